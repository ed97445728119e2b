using System.ComponentModel;
using System.Threading;

namespace CommonLib.Controls
{
    /// <summary>
    /// Ein BackgroundWorker, dessen laufende Arbeit sich abbrechen lässt (der Arbeits-Thread wird beendet).
    /// </summary>
    public class AbortableBgWorker : BackgroundWorker
    {
        private Thread workerThread;

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            workerThread = Thread.CurrentThread;
            try
            {
                base.OnDoWork(e);
            }
            catch (ThreadAbortException)
            {
                e.Cancel = true;
                Thread.ResetAbort();
            }
            finally
            {
                workerThread = null;
            }
        }

        public void Abort()
        {
            workerThread?.Abort();
        }
    }
}
