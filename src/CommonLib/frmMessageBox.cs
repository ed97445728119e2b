/*
 * Builds a modal message dialog with system icons, German button captions and a size that follows
 * the wrapped text. The constructor fixes the order: InitializeComponent creates the controls,
 * SetIcon picks image and sound, and SetButtons fills the button list. SetSize then measures
 * against that list and the label's position. When shown, the dialog logs the message and plays
 * the chosen sound.
 */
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

    internal MessageDialog(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string diagnosticHash)
    {
        _message = message;
        _caption = caption;
        _mbButtons = buttons;
        _mbIcon = icon;
        _diagnosticHash = diagnosticHash;
        // InitializeComponent reads the maximum width for the label's wrap limit, so both sizes
        // must be set before it runs.
        _maxSizeOfSizeBox = new System.Drawing.Size(560, 480);
        _minSizeOfSizeBox = new System.Drawing.Size(280, 120);
        _listButtons = new List<Button>();
        InitializeComponent();
        Text = _caption;
        messageLabel.Text = _message;
        SetIcon();
        SetButtons();
        SetSize();
    }

    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        iconPictureBox = new PictureBox { Size = new System.Drawing.Size(32, 32), Location = new System.Drawing.Point(12, 12), SizeMode = PictureBoxSizeMode.Zoom };
        messageLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(56, 12), MaximumSize = new System.Drawing.Size(_maxSizeOfSizeBox.Width - 70, 0) };
        separatorPictureBox = new PictureBox { Dock = DockStyle.Bottom, Height = 2, Image = CommonLib.Generics.NewMessageBox.SeparatorBlau, SizeMode = PictureBoxSizeMode.StretchImage };
        panelMessage = new Panel { Dock = DockStyle.Fill };
        panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 42, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6, 8, 6, 6) };
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        button4 = new Button();
        button5 = new Button();
        checkBox1 = new CheckBox { Visible = false };
        panelMessage.Controls.Add(iconPictureBox);
        panelMessage.Controls.Add(messageLabel);
        Controls.Add(panelMessage);
        Controls.Add(separatorPictureBox);
        Controls.Add(panelButtons);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>Die Box wächst mit dem (umgebrochenen) Text, zwischen Mindest- und Höchstgröße.</summary>
    void SetSize()
    {
        // Monos Label bricht in GetPreferredSize nicht um: der Text wird selbst gemessen.
        var text = TextRenderer.MeasureText(messageLabel.Text, messageLabel.Font, new System.Drawing.Size(messageLabel.MaximumSize.Width, 0), TextFormatFlags.WordBreak);
        messageLabel.AutoSize = false;
        messageLabel.Size = text;
        // Example for YesNo with text measured at 300 by 45: buttonsWidth = 24 + 2·94 = 212, width
        // = max(56 + 300 + 12, 212) = 368, and height = max(57, 44) + 12 + 2 + 42 = 113. The clamp
        // raises the height to the 120 minimum, giving 368 by 120.
        var buttonsWidth = 24 + _listButtons.Count * 94;
        var width = System.Math.Max(messageLabel.Left + text.Width + 12, buttonsWidth);
        var height = System.Math.Max(12 + text.Height, iconPictureBox.Bottom) + 12 + separatorPictureBox.Height + panelButtons.Height;
        ClientSize = new System.Drawing.Size(
            System.Math.Min(System.Math.Max(width, _minSizeOfSizeBox.Width), _maxSizeOfSizeBox.Width),
            System.Math.Min(System.Math.Max(height, _minSizeOfSizeBox.Height), _maxSizeOfSizeBox.Height));
    }

    /// <summary>
    /// Error, Hand and Stop share one enum value, as do Exclamation and Warning, and Information
    /// and Asterisk. Any other value, such as None, hides the icon and leaves the sound null.
    /// </summary>
    void SetIcon()
    {
        switch (_mbIcon)
        {
            case MessageBoxIcon.Error:
                Image = System.Drawing.SystemIcons.Error.ToBitmap();
                _viewSound = SystemSounds.Hand;
                break;
            case MessageBoxIcon.Exclamation:
                Image = System.Drawing.SystemIcons.Exclamation.ToBitmap();
                _viewSound = SystemSounds.Exclamation;
                break;
            case MessageBoxIcon.Question:
                Image = System.Drawing.SystemIcons.Question.ToBitmap();
                _viewSound = SystemSounds.Question;
                break;
            case MessageBoxIcon.Information:
                Image = System.Drawing.SystemIcons.Information.ToBitmap();
                _viewSound = SystemSounds.Asterisk;
                break;
            default:
                iconPictureBox.Visible = false;
                messageLabel.Left = iconPictureBox.Left;
                break;
        }
    }

    void SetButtons()
    {
        switch (_mbButtons)
        {
            case MessageBoxButtons.OKCancel:
                AddButton(button1, "OK", DialogResult.OK);
                AddButton(button2, "Abbrechen", DialogResult.Cancel);
                break;
            case MessageBoxButtons.AbortRetryIgnore:
                AddButton(button1, "Abbrechen", DialogResult.Abort);
                AddButton(button2, "Wiederholen", DialogResult.Retry);
                AddButton(button3, "Ignorieren", DialogResult.Ignore);
                break;
            case MessageBoxButtons.YesNoCancel:
                AddButton(button1, "Ja", DialogResult.Yes);
                AddButton(button2, "Nein", DialogResult.No);
                AddButton(button3, "Abbrechen", DialogResult.Cancel);
                break;
            case MessageBoxButtons.YesNo:
                AddButton(button1, "Ja", DialogResult.Yes);
                AddButton(button2, "Nein", DialogResult.No);
                break;
            case MessageBoxButtons.RetryCancel:
                AddButton(button1, "Wiederholen", DialogResult.Retry);
                AddButton(button2, "Abbrechen", DialogResult.Cancel);
                break;
            default:
                AddButton(button1, "OK", DialogResult.OK);
                break;
        }
        // Every branch adds at least one button, so index 0 exists; Enter triggers the first
        // button, which for AbortRetryIgnore is Abort.
        AcceptButton = _listButtons[0];
        // Esc maps to the button with a Cancel result, else to the only button of an OK box. For
        // YesNo and AbortRetryIgnore it stays null, and Esc triggers no button.
        CancelButton = _listButtons.Find(b => b.DialogResult == DialogResult.Cancel) ?? (_listButtons.Count == 1 ? _listButtons[0] : null);

        // Rechts nach links: der letzte Knopf steht ganz rechts.
        for (var i = _listButtons.Count - 1; i >= 0; i--)
            panelButtons.Controls.Add(_listButtons[i]);
    }

    void AddButton(Button button, string text, DialogResult result)
    {
        button.Text = text;
        button.DialogResult = result;
        button.Size = new System.Drawing.Size(88, 24);
        _listButtons.Add(button);
    }

    protected override void OnShown(System.EventArgs e)
    {
        base.OnShown(e);
        // Example: caption Fehler, message Datei fehlt and hash A1 log as "MessageBox Fehler:
        // Datei fehlt (A1)"; a null hash drops the parentheses.
        _log.Info($"MessageBox {_caption}: {_message}" + (_diagnosticHash != null ? $" ({_diagnosticHash})" : ""));
        _viewSound?.Play();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            components?.Dispose();
        base.Dispose(disposing);
    }
}
