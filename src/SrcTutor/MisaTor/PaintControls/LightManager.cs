/*
 * Holds a light's level, maximum, colour, brush and power flag as plain properties, with red and
 * white as its off and full-on colours.
 */
using System.Drawing;

namespace MisaTor.PaintControls
{
	public class LightManager
	{
		public static readonly Color Color_OFF = Color.Red;
		public static readonly Color Color_MaxON = Color.White;

		int levelAbsolut = 0;
		int maxAbsolut = 0;
		SolidBrush brush = null;
		private bool isDirty = true;

		public int Level { get; private set; }
		public int Max { private get; set; }
		public Color LightColor { get; private set; }
		public SolidBrush LightBrush { get; private set; }
		public bool IsPower { get; set; }
	}
}
