/*
 * Per-call trace data (method name and return value) plus static storage shared by all instances:
 * a directory, a queue of TraceObject entries and a limit constant of 100.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;

namespace CommonLib.Generics
{
    public partial class SrcTrace : IDisposable
    {
        #region Eigenschaften: ReturnValue und MethodName für die Debugseite und die Debuglog
        string MethodName { get; set; }
        public object ReturnValue { get; set; }
        #endregion

        #region Parameter für RaiseEvent
        const int _maxCountTraceObjects = 100;
        static readonly DirectoryInfo _dirInfo;
        static readonly Queue<TraceObject> _queue;
        #endregion

        // Auswertung FileName und LineNr.
        string _filename;
        object _output;

        /// <summary>
        /// The body is empty, so a using block around an instance releases nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
