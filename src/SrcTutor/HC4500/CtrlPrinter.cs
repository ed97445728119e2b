using System.Windows.Forms;
using MisaTor.Advanced;
using MisaTor.PaintControls.Fachlich;
using HC4500.Properties;
using MisaTor.PaintControls;

namespace HC4500
{
	public partial class CtrlPrinter : PaintUserControl
	{
		internal PaintPrinter Printer { get; }

		public CommonLib.RadioPainter RadioPainter { get; set; }

		public CtrlPrinter()
		{
			InitializeComponent();
			Printer = new PaintPrinter(ClientRectangle);
		}

		/// <summary>
		/// Geladen zeichnet das Control den Drucker (das Papier füllt das Control)
		/// </summary>
		private void CtrlPrinter_Load(object sender, System.EventArgs e)
		{
			PaintGeraet = Printer;
		}
	}
}
