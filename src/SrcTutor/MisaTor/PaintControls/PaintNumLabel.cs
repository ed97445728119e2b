/*
 * Shows one of two images, chosen by IsSecondary; setting that flag to either value also makes the
 * label visible again.
 */
using System.Drawing;

namespace MisaTor.PaintControls
{
	public class PaintNumLabel : PaintImage
	{
		private bool isSecondary = false;
		private readonly Image secondary;
		public bool IsSecondary
		{
			get { return isSecondary; }
			set
			{
				isSecondary = value;
				this.Visible = true;
			}
		}
		public PaintNumLabel(Image image, Image secondary, Point location) : base(image, location)
		{
			this.secondary = secondary;
		}

		protected override Image Image
		{
			get { return isSecondary ? secondary : image; }
		}
	}
}
