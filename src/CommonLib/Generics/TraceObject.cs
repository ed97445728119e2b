/*
 * Data for one debug log entry: method name, parameters, return value, thread id, time stamp,
 * trace kind, file name, line and output text.
 */
using System;
using System.Windows.Forms;

namespace CommonLib.Generics
{
    /// <summary>
    ///  Enthält alle wichtigen Infos für den einen Debuglog-Eintrag
    /// </summary>
    public class TraceObject
    {
        string _methodenName;

        public string MethodName { get; set; }

        object[] _parameter;
        object _returnValue;
        string _threadId;
        DateTime _timestamp;
        KindOfTrace _traceKind;
        string _filename;
        int _lineNr;
        string _output;

        public object[] Parameter { get; set; }
        public object ReturnValue { get; set; }
        public string ThreadID { get; set; }
        /// <summary>
        /// The setter is private, so only the class itself can set the time stamp, unlike every
        /// other property here.
        /// </summary>
        public DateTime TimeStamp { get; private set; }
        public KindOfTrace TraceKind { get; set; }
        public string FileName { get; set; }
        public int Line { get; set; }
        public string Output { get; set; }
    }
}
