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
