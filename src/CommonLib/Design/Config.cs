using System.Windows.Forms;

namespace CommonLib.Design
{
    public static class Config
    {
        /// <summary>Der Titel der Anwendung für Fenster und Meldungen.</summary>
        public static string GetAppTitle()
        {
            return Application.ProductName;
        }
    }
}
