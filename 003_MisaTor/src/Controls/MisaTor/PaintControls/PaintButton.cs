using CommonLib;
using System.Drawing;
using System.Windows.Forms;
namespace MisaTor.PaintControls
{
	public class PaintButton : PaintButtonBase
	{
		protected Image imageUp;
		protected readonly Image imageDown;
		/// <summary>
		/// wenn true wird die Sektorfläche (wenn gesetzt) zum backlight hinzugefügt.
		/// </summary>
		protected bool UseSectorForBacklight { get; set; } = false;
		private bool ShowUp;
	}
}
