/*
 * Declares a base for message windows whose virtual hooks do nothing or return null unless
 * overridden.
 */
using System.Windows.Forms;

namespace Shared
{
    public class AGStateRecordChanged
    {

        
    }

    public class WindowMessageMod
    {
        /// <summary>
        /// The host argument gives an override access to the application's inputs, messages and
        /// GPS.
        /// </summary>
        public virtual UserControl GetUserControl(NaviApplicationBase applicationClass)
		{
			return null;
		}

        public virtual void EventsChangedSensors(AGStateRecordChanged e)
		{

		}

		public virtual byte[] GetSettingsMod()
		{
			return null;
		}

		public virtual void SetSettingsMod(byte[] arraysettings)
		{

		}

		public virtual void ChangeStatusForm(FormWindowState formwindowsstate)
		{

		}

        public virtual void eventNewMessage()
        {

        }


    }
}
