/*
 * Extends the image button with fields for an opening sequence: an image list with a current
 * index, opening and closing speeds, a system timer and a closed event, while the constructor
 * forwards only to the image button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SysTimer = System.Timers.Timer;
namespace MisaTor.PaintControls
{
	public class PaintDistressButton : PaintButton
	{
		private Action closed;
		private readonly List<Image> listImage;
		private bool sprangOpen = false;
		private int idxCurImage = -1;
		private Rectangle innerSektor;
		private readonly SysTimer sysTimer;

		protected int speedOpen;

		protected int speedClose;

		private DateTime lastTick;

		#region Event

		public event Action Closed;
		#endregion Event

		protected Rectangle InnerSektor { get; set; }

		private bool IsOpen => sprangOpen;

		public PaintDistressButton(Image imageUp, Image imageDown, Point location) : base(imageUp, imageDown, location)
		{
		}
	}
}
