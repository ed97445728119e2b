/*
 * Holds a bitmap together with its bounds and an X, Y position as read-only values.
 */
using System.Drawing;

namespace MisaTor.PaintControls
{
	public class Sprite
	{
		private Rectangle sektor;
		private Bitmap bitmap;
		public Rectangle Bounds { get; private set; }
		public Bitmap Image { get; private set; }

		public int X { get; }

		public int Y { get; }
	}
}
