/*
 * Draws a button from two images at a fixed location: the down image while the button is pushed or
 * selected, otherwise the up image.
 */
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

		public PaintButton(Image imageUp, Image imageDown, Point location)
		{
			this.imageUp = imageUp;
			this.imageDown = imageDown;
			// The bounds take the up image's size, and with no up image the rectangle is empty, so
			// hit-testing finds nothing unless a sector is set.
			Rect = new Rectangle(location, imageUp?.Size ?? Size.Empty);
		}

		public override void OnPaint(Graphics g)
		{
			if (!Visible)
				return;
			// With no down image the up image is drawn, so the button then looks the same when
			// pressed.
			Image image = (IsPushed || IsSelected) && imageDown != null ? imageDown : imageUp;
			if (image != null)
				g.DrawImage(image, Rect);
		}
	}
}
