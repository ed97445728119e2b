using System.Windows.Forms;
using MisaTor;

sealed class MmsiDisplayLabel : MmsiLabel
{
    protected override CreateParams CreateParams
    {
        get { return base.CreateParams; }
    }
}
