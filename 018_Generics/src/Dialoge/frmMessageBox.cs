using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;

/// <summary>
/// Erzeugt ein Aussehen der MessageBox wie sie die <see cref="CommonLib.Generics.NewMessageBox"/> sonst anzeigt. Es wird versucht die Texte bei der 
/// Größe der Box entsprechend umzubrechen.
/// </summary>
internal sealed class MessageDialog : Form
{
    static readonly CommonLib.Log.ILog _log = CommonLib.Log.LogManager.MakeLogger();

    readonly System.Drawing.Size _maxSizeOfSizeBox;
    readonly System.Drawing.Size _minSizeOfSizeBox;
    readonly string _message;
    readonly string _diagnosticHash;
    readonly MessageBoxButtons _mbButtons;
    readonly MessageBoxIcon _mbIcon;
    SystemSound _viewSound;
    readonly List<Button> _listButtons;
    readonly string _caption;
    private System.ComponentModel.IContainer components;
    private PictureBox iconPictureBox;
    private Label messageLabel;
    private PictureBox separatorPictureBox;
    private Panel panelMessage;
    private Panel panelButtons;
    private Button button1;
    private Button button2;
    private Button button3;
    private Button button4;
    private CheckBox checkBox1;
    private Button button5;

    System.Drawing.Image Image { set => iconPictureBox.Image = value; }
}
