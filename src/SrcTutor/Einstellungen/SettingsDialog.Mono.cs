using System.Drawing;

namespace Src_Tutor.Einstellungen
{
    public partial class SettingsDialog
    {
        /// <summary>Die DPI des Bildschirms (Mono hat Control.DeviceDpi nicht).</summary>
        private new int DeviceDpi
        {
            get
            {
                using (Graphics g = CreateGraphics())
                    return (int)g.DpiX;
            }
        }
    }
}
