using System;

namespace Shared
{
    /// <summary>
    /// Snapshot of one device's inputs; arrays stay null until a caller assigns them.
    /// </summary>
    public class StateDeviceAG
    {
        /// <summary>
        /// Номер последовательного порта используемого устройством
        /// </summary>
        public int SerialDevice;

        /// <summary>
        /// массив дискретных входов
        /// </summary>
        public bool[] DiscreteInputs;

        /// <summary>
        /// Массив аналоговых входов
        /// первые 4 входа с аналого-цифрового преобразователя 
        /// следующие два - счетчики импульсов x - счетчик импульсов, (1/2 - циклов в секунду)
        /// следующие два - датчики температуры 1Wire
        /// </summary>
        public int[] AnalogInputs;

        /// <summary>
        /// массив входов от топливных датчиков
        /// </summary>
        public int[] LLSLevel;

    }
    /// <summary>
    /// Plain mutable coordinate pair in degrees; new instances start at 0,0 until assigned.
    /// </summary>
    public class LatLonDouble
    {
        public double Latitude;
        public double Longitude;
    }
    /// <summary>
    /// One GPS fix; the constructor takes lon and azimut but stores them as Lng and
    /// DirectionCourse.
    /// </summary>
    public class TheTrackData
    {
        #region Fields (5) 

        public double DirectionCourse;
        public DateTime datatime;
        public double Lat;
        public double Lng;
        public double Speed;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Argument order is lat, lon, time, speed, azimut, so swapping lat and lon compiles
        /// silently.
        /// </summary>
        public TheTrackData(double lat, double lon, DateTime dt, double speed, double azimut)
        {
            this.Lat = lat;
            this.Lng = lon;
            this.datatime = dt;
            this.Speed = speed;
            this.DirectionCourse = azimut;

        }

        #endregion Constructors 
    }
}
