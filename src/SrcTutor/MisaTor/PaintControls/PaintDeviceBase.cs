/*
 * Groups child controls into a device that paints them shifted by its own location and passes
 * mouse events on to them. Each incoming mouse position is made relative to the device and then
 * hit-tested against the children from last to first, so the last-added visible child on top wins.
 * The control pressed at mouse-down keeps getting moves and the release even after the pointer
 * leaves it, and the hovered control is tracked so that leave and enter can be sent. Two
 * properties walk nested devices depth-first and list the leaf controls or the selected buttons.
 */
using CommonLib.Log;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MisaTor.PaintControls
{
	public abstract class PaintDeviceBase : PaintControl
	{
		public readonly PaintControlList Controls;

		PaintControl focusedControl = null;

		PaintControl hoveredControl = null;
		private readonly DeviceState stateStore;
		Dictionary<int, PaintControl> controlsById;
		private ConcurrentDictionary<Keys, PaintButtonBase> buttonsByKey;
		bool movingAllowedFlag = false;
		public virtual bool MovingAllowed => false;
		public bool AllowKeyboard { get; set; } = true;

		protected PaintDeviceBase()
		{
			Controls = new PaintControlList(this);
			stateStore = new DeviceState();
		}

		/// <summary>
		/// zeichnet die sichtbaren Controls des Geräts (Koordinaten relativ zum Gerät)
		/// </summary>
		public override void OnPaint(Graphics g)
		{
			if (!Visible)
				return;
			// Saving and then restoring the graphics state keeps this translation from shifting
			// whatever the caller paints afterwards.
			GraphicsState state = g.Save();
			g.TranslateTransform(Location.X, Location.Y);
			foreach (PaintControl c in Controls)
				if (c.Visible)
					c.OnPaint(g);
			g.Restore(state);
		}

		public override void OnMouseDown(MouseEventArgs e)
		{
			MouseEventArgs local = ToLocal(e);
			focusedControl = ControlAt(local.Location);
			focusedControl?.OnMouseDown(local);
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
			// The control captured at mouse-down gets the release even if the pointer ended
			// elsewhere; with no capture, the control under the pointer gets it.
			PaintControl c = focusedControl ?? ControlAt(ToLocal(e).Location);
			focusedControl = null;
			c?.OnMouseUp(ToLocal(e));
		}

		public override void OnMouseMove(MouseEventArgs e)
		{
			MouseEventArgs local = ToLocal(e);
			PaintControl c = ControlAt(local.Location);
			// Leave goes to the old control before enter goes to the new one, and both get
			// device-relative coordinates.
			if (c != hoveredControl)
			{
				hoveredControl?.OnMouseLeave(local);
				hoveredControl = c;
				hoveredControl?.OnMouseEnter(local);
			}
			(focusedControl ?? hoveredControl)?.OnMouseMove(local);
		}

		public override void OnMouseLeave(MouseEventArgs e)
		{
			hoveredControl?.OnMouseLeave(ToLocal(e));
			hoveredControl = null;
		}

		public override void OnMouseWheal(MouseEventArgs e)
		{
			MouseEventArgs local = ToLocal(e);
			ControlAt(local.Location)?.OnMouseWheal(local);
		}

		/// <summary>
		/// das oberste sichtbare Control unter dem Punkt (Koordinaten relativ zum Gerät)
		/// </summary>
		protected PaintControl ControlAt(Point p)
		{
			for (int i = Controls.Count - 1; i >= 0; i--)
				if (Controls[i].Visible && Controls[i].Contains(p))
					return Controls[i];
			return null;
		}

		private MouseEventArgs ToLocal(MouseEventArgs e)
		{
			// Example: for a device at (100, 50), a click at (130, 60) becomes (30, 10).
			return new MouseEventArgs(e.Button, e.Clicks, e.X - Location.X, e.Y - Location.Y, e.Delta);
		}

		#region Properties
		public IEnumerable<PaintControl> RecursiveControls
		{
			get
			{
				foreach (PaintControl c in Controls)
				{
					if (c is PaintDeviceBase device)
					{
						foreach (PaintControl child in device.RecursiveControls)
							yield return child;
					}
					else
					{
						yield return c;
					}
				}
			}
		}

		public IEnumerable<PaintButtonBase> SelectedButtons
		{
			get
			{
				foreach (PaintControl c in Controls)
				{
					if (c is PaintDeviceBase device)
					{
						foreach (PaintButtonBase b in device.SelectedButtons)
							yield return b;
					}
					else if (c is PaintButtonBase button && button.IsSelected)
					{
						yield return button;
					}
				}
			}
		}
		#endregion
	}
}
