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

		public bool IsPushed { get; }
		public bool IsSelectable { get; set; }

		public bool IsSelected { get; set; } = false;
		public bool IsSelectedOrDown { get; }

		public Color BackLight { get; set; }
		public bool ShownAsPushed { get; set; }
		protected bool PushingTimerEnabled { set; get; }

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
	}
}
