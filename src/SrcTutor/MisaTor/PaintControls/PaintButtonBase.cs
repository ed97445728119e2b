using System;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls
{
	public abstract class PaintButtonBase : PaintControl
	{
		#region Event

		/// <summary>
		/// wird ausgelöst, wenn der Button eine bestimmte Zeit  lang ununterbrochen gedrückt bleibt;
		/// </summary>
		public event Action<int> Pushed;

		public event Action<PushTimerEventArgs> PushedEx;
		/// <summary>
		/// wird ausgelöst, wenn Taste über Mouse oder Schnittstelle gedrückt wird
		/// </summary>
		public event Action<PaintButtonBase> MouseDown;

		public event Action<PaintButtonBase> MouseUp;
		public event Action<PaintButtonBase> Selected;

		#endregion Event

		protected static Keys PushedKey { get; private set; }
		public Cursor CursorOver { get; set; }
		public int MouseUpTime { get; set; }
		public bool IgnoreUntilUp { private get; set; }
		public bool IsDown { get; set; }
		protected bool IsMouseDown { get; set; }

		public bool IsPushed => IsDown || ShownAsPushed;
		public bool IsSelectable { get; set; }

		public bool IsSelected { get; set; } = false;
		public bool IsSelectedOrDown => IsSelected || IsDown;

		public Color BackLight { get; set; }
		public bool ShownAsPushed { get; set; }
		protected bool PushingTimerEnabled { set; get; } = true;

		#region Fields

		private Action<int> onKeyPressAction;
		private Action<PushTimerEventArgs> onKeyPressExAction;
		private Action<PaintButtonBase> keyDownAction;
		private Action<PaintButtonBase> keyUpAction;
		private Action<PaintButtonBase> keySelectAction;
		private Timer pushTimer;

		/// <summary>
		/// zeit die Button gedrückt wurde
		/// </summary>
		protected int pushTimeCounter;

		/// <summary>
		/// Zeit nachdem wiederholt von Pushed ausgelöst wird.
		/// </summary>
		private const int TimePushedInterval = 5000;

		private static Keys pushedKey;
		private Cursor oldCursor;
		private int MouseUpTicks;
		private bool WithinSector;
		private bool WithinSectorDown;
		private bool IsSelectable2;
		private bool IsSelected2;
		protected SolidBrush BackLightBrush;
		private bool pushActive;
		#endregion Fields

		/// <summary>
		/// Intervall (ms), in dem die Zeit des Gedrückthaltens gezählt wird.
		/// </summary>
		private const int PushTimerInterval = 100;

		public override void OnMouseEnter(MouseEventArgs e)
		{
			if (CursorOver != null && Stage?.Control != null)
			{
				oldCursor = Stage.Control.Cursor;
				Stage.Control.Cursor = CursorOver;
			}
		}

		public override void OnMouseLeave(MouseEventArgs e)
		{
			if (oldCursor != null && Stage?.Control != null)
				Stage.Control.Cursor = oldCursor;
			oldCursor = null;
		}

		public override void OnMouseDown(MouseEventArgs e)
		{
			if (!Visible || e.Button != MouseButtons.Left)
				return;
			IsMouseDown = true;
			IsDown = true;
			pushTimeCounter = 0;
			if (PushingTimerEnabled)
			{
				if (pushTimer == null)
				{
					pushTimer = new Timer { Interval = PushTimerInterval };
					pushTimer.Tick += PushTimer_Tick;
				}
				pushTimer.Start();
			}
			MouseDown?.Invoke(this);
			Invalidate();
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
			if (!IsMouseDown)
				return;
			IsMouseDown = false;
			IsDown = false;
			pushTimer?.Stop();
			if (IsSelectable)
			{
				IsSelected = !IsSelected;
				Selected?.Invoke(this);
			}
			MouseUp?.Invoke(this);
			Invalidate();
		}

		/// <summary>
		/// zählt die Zeit des Gedrückthaltens; nach <see cref="TimePushedInterval"/> ms (und danach wiederholt) wird Pushed ausgelöst.
		/// </summary>
		private void PushTimer_Tick(object sender, EventArgs e)
		{
			pushTimeCounter += PushTimerInterval;
			var args = new PushTimerEventArgs { TimeMS = pushTimeCounter };
			PushedEx?.Invoke(args);
			if (args.Cancel)
				pushTimer.Stop();
			if (pushTimeCounter % TimePushedInterval == 0)
				Pushed?.Invoke(pushTimeCounter);
		}
	}
}
