/*
 * Lists the host services a module can call: check-point loading, messages, discrete inputs and
 * outputs, analog inputs, counters, 1-Wire temperature, fuel level sensors, RS485 exchange and GPS
 * position. Every member is virtual and returns false, zero, an empty string or null until an
 * application subclass overrides it.
 */
namespace Shared
{
	/// <summary>
	/// Здесь собраны методы и свойства для доступа из проекта модуля
	/// </summary>
	public class NaviApplicationBase
	{
		public virtual bool LoadNewChpArray(GrupCheckPoint[] newchparray)
		{
			return false;
		}

		public virtual int GetMsgState()
		{
			return 0;
		}

		public virtual string GetMessage()
		{
			return "";
		}

		public virtual bool SendMessage(byte[] buffer, int count)
		{
			return false;
		}

		public virtual bool[] GetArrayDiscreteInput()
		{
			return null;
		}

		public virtual bool GetDiscreteInput(int index)
		{
			return false;
		}

		public virtual bool SetDiscreteOutput(int index, bool state)
		{
			return false;
		}

		public virtual int[] GetArrayAnalogInput()
		{
			return null;
		}

		public virtual int GetAnalogInput(int index)
		{
			return 0;
		}

		public virtual int GetCounter(int index)
		{
			return 0;
		}

		/// <returns>Температура в  градусах Це</returns>
		public virtual double Get1WireT(int index)
		{
			return 0;
		}

		/// <summary>
		/// Получить массив уровней глубув толива
		/// </summary>
		public virtual int[] GetArrayLLS()
		{
			return null;
		}

		public virtual int GetLLS(int index)
		{
			return 0;
		}


		public virtual bool SendRS485(byte[] buffer, int count)
		{
			return false;
		}

		public virtual byte[] WaitRS485Answer()
		{
			return null;
		}

		/// <summary>
		/// Returns null in the base, so callers reading the GPS position should check for null
		/// before using Lat or Lng.
		/// </summary>
		public virtual TheTrackData GetGPS()
		{
			return null;
		}
	}
}
