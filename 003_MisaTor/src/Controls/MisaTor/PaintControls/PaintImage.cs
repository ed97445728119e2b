using System.Drawing;

namespace MisaTor.PaintControls
{
	public class PaintImage : PaintControl
	{
		protected readonly Image image;
		protected virtual Image Image => image;
	}
}
