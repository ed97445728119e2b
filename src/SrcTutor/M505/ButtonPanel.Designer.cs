using System.Windows.Forms;

namespace M505;

internal sealed partial class ButtonPanel : MisaTor.PaintControls.PaintUserControl
{
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region Vom Komponenten-Designer generierter Code
    public MisaTor.Advanced.IconicButton IconButton;
    #endregion
}
