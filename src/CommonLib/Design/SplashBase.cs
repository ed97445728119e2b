using System.Windows.Forms;

namespace CommonLib.Design
{
    /// <summary>
    /// Die Grundlage des Startbildes der Anwendung.
    /// </summary>
    public class SplashBase : Form
    {
    }
}
