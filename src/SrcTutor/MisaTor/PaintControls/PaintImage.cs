/*
 * Draws one fixed image at its location, sized to that image; subclasses can change the drawn
 * image by overriding Image.
 */
using System.Drawing;

namespace MisaTor.PaintControls
{
	public class PaintImage : PaintControl
	{
		protected readonly Image image;
		protected virtual Image Image => image;

		public PaintImage(Image image, Point location)
		{
			this.image = image;
			Rect = new Rectangle(location, image?.Size ?? Size.Empty);
		}

		public override void OnPaint(Graphics g)
		{
			if (Visible && Image != null)
				g.DrawImage(Image, Rect);
		}
	}
}
