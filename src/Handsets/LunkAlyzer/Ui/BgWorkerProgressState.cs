// ReSharper disable once CheckNamespace

using System;

namespace LunkAlyzer.Ui
{
    /// <summary>
    /// Holds a worker progress state and four port values. The parameterless constructor leaves
    /// ProgressInfo at WorkerRunning, the zero member of State.
    /// </summary>
    internal class BgWorkerProgressState
    {
        public enum State{WorkerRunning=0,WorkerCanceled,WorkerReceivedData}
        public BgWorkerProgressState()
        {
            
        }

        public BgWorkerProgressState(State s)
        {
            ProgressInfo = s;
        }

        public State ProgressInfo { get; set; }

        public Int32 Port0Data { get; set; }
        public Int32 Port1Data { get; set; }
        public Int32 Port2Data { get; set; }
        public Int32 Port3Data { get; set; }
    }
}
