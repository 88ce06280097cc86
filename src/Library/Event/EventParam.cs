/*
 * Defines event arguments that pair an integer event id with a Hashtable of named parameters, plus
 * integer id constants grouped as start/end pairs for three tables.
 */
using System;

using System.Collections;
using SolvoRio;

namespace SolvoRio.Library.Event
{
    /// <summary>
    /// Event arguments carrying an event id and its parameters.
    /// </summary>
    public class EventParam : System.EventArgs
    {
        private Hashtable _param = new Hashtable();
        private int _eventID;

        public Hashtable Param
        {
            get { return _param; }
            set { _param = value; }
        }

        public int EventID
        {
            get { return _eventID; }
            set { _eventID = value; }
        }

        /// <summary>
        /// The default empty Hashtable is replaced by the argument, so passing null leaves Param
        /// null.
        /// </summary>
        public EventParam(int eventID, Hashtable param)
        {
            _param = param;
            _eventID = eventID;
        }
    }


    /// <summary>
    /// Ids run on from 1001001, and each table's end id is one above its start id.
    /// </summary>
    public class WSEventID
    {
        public const int TABLE1_START = 1001001;
        public const int TABLE1_END = 1001002;
        public const int TABLE2_START = 1001003;
        public const int TABLE2_END = 1001004;
        public const int TABLE3_START = 1001005;
        public const int TABLE3_END = 1001006;
    }
}
