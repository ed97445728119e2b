/*
 * Draws an info text in black, wrapped inside the control's rectangle, and draws nothing until
 * both the text and the font are set; only the class itself can set the text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MisaTor.PaintControls
{
	public class PaintInfoLabel : PaintControl
	{
		private string infoText;

		public string InfoText
		{
			get { return infoText; }
			private set { infoText = value; }
		}

		private Font infoFont;
		public Font InfoFont
		{
			get { return infoFont; }
			set { infoFont = value; }
		}
		private readonly Bitmap bmp;

		public override void OnPaint(Graphics g)
		{
			if (Visible && infoText != null && infoFont != null)
				g.DrawString(infoText, infoFont, Brushes.Black, Rect);
		}
	}
}
