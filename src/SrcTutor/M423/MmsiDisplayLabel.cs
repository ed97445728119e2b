/*
 * MMSI label whose CreateParams override returns the base parameters unchanged.
 */
using System.Windows.Forms;
using MisaTor;
namespace M423;

sealed class MmsiDisplayLabel : MmsiLabel
{
    protected override CreateParams CreateParams
    {
        get { return base.CreateParams; }
    }
}
