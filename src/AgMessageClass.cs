/*
 * Holds one message text with its arrival time, part position and kind.
 */
using System;

namespace Shared
{
    public enum AgMessageType { SimpleMessage, ChpMessage }

    public class AgMessageClass
    {
        public string _AgMessage;
        public DateTime _Arrived;
        public int _PartNumber;
        public int _PartsTotal;
        public AgMessageType _mtype;

        public AgMessageClass() 
        {
            _PartNumber = _PartsTotal = 0;
            _mtype = AgMessageType.SimpleMessage;
            // Arrival is stamped with local clock time when the object is built.
            _Arrived = DateTime.Now;
            _AgMessage = "";
        }
    }
}
