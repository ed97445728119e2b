using CommonLib.Log;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
