using System.Windows.Forms;
using MisaTor.Advanced;
using MisaTor.Appearance;
using MisaTor.General;
using MisaTor.PaintControls.Fachlich;
using HC4500.Properties;
using Sound.AdjustableLoopWav;
using MisaTor.PaintControls;
using CommonLib.RegistrySettings;

namespace HC4500
{
	public partial class CtrlPrinter : PaintUserControl
	{
		internal PaintPrinter Printer { get; }
	}
}
