using System.Drawing;
using System.Windows.Forms;

namespace CommonLib.Design
{
    /// <summary>
    /// Das Design eines Kunden (aus der Design.dll), das FunkCommon.Design.DesignManager lädt.
    /// </summary>
    public interface IDesignBase
    {
        Image KundenLogo { get; }
        string KundenWebAddress { get; }
        string LogoToolTip { get; }

        Image GetBackgroundImage(string name);
        Form GetAboutForm(string lizenzVersionText);
        SplashBase GetStartForm(string text);
        IDesignBaseStarthinweis GetStarthinweisForm(string text);
    }

    /// <summary>
    /// Das Fenster mit dem Starthinweis eines Designs.
    /// </summary>
    public interface IDesignBaseStarthinweis
    {
    }
}
