/*
 * Draws a background image with the MMSI string over it in black at the control's top-left corner.
 * No text is drawn while the string is null or empty.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using CommonLib.Log;

namespace MisaTor.PaintControls
{
	public class PaintMmsiLabel : PaintImage
	{
		private readonly Font font;
		private readonly int freqX;
		private readonly int answX;
		private string mmsi;
		public PaintMmsiLabel(Image image, Point location, Font font) : base(image, location)
		{
			this.font = font;
		}

		public override void OnPaint(Graphics g)
		{
			base.OnPaint(g);
			if (Visible && !string.IsNullOrEmpty(mmsi))
				g.DrawString(mmsi, font, Brushes.Black, Location.X, Location.Y);
		}

		public string MMSI
		{
			get { return mmsi; }
			set
			{
				if (value != mmsi)
				{
					mmsi = value;
				}
			}
		}
	}
}
