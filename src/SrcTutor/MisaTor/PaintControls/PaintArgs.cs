/*
 * Bundles a clip rectangle, a Graphics surface and a display-only flag as read-only properties for
 * painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls
{
	public class PaintArgs
	{
		private readonly PaintEventArgs paintEventArgs;
		private readonly bool displayOnly;

		public Rectangle ClipRect { get; }
		public Graphics Graphics { get; }
		public bool DisplayOnly { get; }
	}
}
