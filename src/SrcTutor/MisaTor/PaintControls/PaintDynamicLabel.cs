/*
 * Draws a background image with a text over it in black, at the control's top edge and indented by
 * SeitenAbstand from the left edge.
 */
using CommonLib.Log;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace MisaTor.PaintControls
{
	public class PaintDynamicLabel : PaintImage
	{
		private static readonly ILog logger = new Log4NetAdapter(typeof(PaintDynamicLabel));
		private readonly Font font;
		private readonly int freqX;
		private readonly int answX;
		/// <summary>
		/// Evaluates to 428.
		/// </summary>
		public int MaxTextWidth = 32 * 14 - 20;
		private Image imgText;
		public int SeitenAbstand = 5;
		private string text;
		public PaintDynamicLabel(Image image, Point location, Font font) : base(image, location)
		{
			this.font = font;
		}

		public override void OnPaint(Graphics g)
		{
			base.OnPaint(g);
			if (Visible && !string.IsNullOrEmpty(text))
				g.DrawString(text, font, Brushes.Black, Location.X + SeitenAbstand, Location.Y);
		}

		public string Text
		{
			get { return text; }
			set
			{
				// Only a changed value replaces the text and resets imgText; setting the same text
				// again leaves both as they are.
				if (value != text)
				{
					text = value;
					imgText = null;
				}
			}
		}
	}
}
