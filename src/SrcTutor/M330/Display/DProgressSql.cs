using CommonLib.Log;
using CommonLib;

namespace M330.Display
{
    public class DProgressSql : DProgress
    {
        private bool _showBusyIcon;

        /// <summary>
        /// Gibt an ob das BUSY-Signal anzeigt werden soll
        /// </summary>
        public bool ShowBusyIcon
        {
            get { return _showBusyIcon; }
            // Unlike Value, this setter does not call Invalidate.
            set { _showBusyIcon = value; }
        }
    }
}
