/*
 * Declares a base for map windows whose members let a caller load a map, check points and tracks,
 * ask for redraws at a position, exchange settings as bytes and request route points. Each virtual
 * member does nothing or returns false, null or an empty string until a subclass overrides it.
 */
using System.Windows.Forms;

namespace Shared
{
    public class WindowMapMod
    {

        /// <summary>
        /// Запрос объекта универсал контрола
        /// </summary>
        public virtual UserControl GetUserControl()
        {
            return null;
        }

        public virtual bool LoadMap(string pathmap)
        {
            return false;
        }

        public virtual void DrawMap()
        {

        }

        /// <summary>
        /// Takes position, speed and course as TheTrackData carries them, so a track sample can be
        /// passed field by field.
        /// </summary>
        public virtual void DrawMap(double Lat, double Lng, double speed, double azimut)
        {

        }

        public virtual void LoadChpArray(GrupCheckPoint[] arraycheckpoint)
        {

        }

        public virtual void LoadTrackArray(GrupTrackData[] gruptrackdata)
        {

        }

        public virtual string GetFullMapPath()
        {
            return "";
        }

        public virtual byte[] GetSettingsMap()
        {
            return null;
        }

        public virtual void SetSettingsMap(byte[] arraysettings)
        {

        }

        /// <summary>
        /// Получить прямые указания по картографии
        /// </summary>
        public virtual LatLonDouble[] GetDrivingDirections(double Lat1, double Lon1, double Lat2, double Lon2)
        {
            return null;
        }

        public virtual LatLonDouble[] GetDrivingDirections()
        {
            return null;
        }

        public virtual void ChangeStatusForm(FormWindowState formwindowsstate)
        {

        }
    }
}
