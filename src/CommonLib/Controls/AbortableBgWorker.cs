using System.ComponentModel;

namespace CommonLib.Controls
{
    /// <summary>
    /// Ein BackgroundWorker für Arbeiten, die abgebrochen werden können.
    /// </summary>
    public class AbortableBgWorker : BackgroundWorker
    {
    }
}
