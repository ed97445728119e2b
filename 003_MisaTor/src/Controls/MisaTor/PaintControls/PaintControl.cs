using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib.Helper;

namespace MisaTor.PaintControls
{
  public abstract class PaintControl
  {
    private StageData setStage;

    private Rectangle setRect;
    private Rectangle setSektor;

    private bool visible;
    private object tag;
    private PaintControl parent;

    private Func<string> getHelpText;
    private bool enabled;

    public abstract void OnPaint(Graphics g);

    public abstract void OnMouseEnter(MouseEventArgs e);
    public abstract void OnMouseLeave(MouseEventArgs e);

    public abstract void OnMouseDown(MouseEventArgs e);
    public abstract void OnMouseMove(MouseEventArgs e);
    public abstract void OnMouseUp(MouseEventArgs e);
    public abstract void OnMouseWheal(MouseEventArgs e);

    #region properties

    public StageData Stage { get; private set; }
    
    public Rectangle Rect { get; protected set; }
    /// <summary>
    /// wenn entweder X oder Y null wird die Breite bzw. Höhe des Bitmaps genommen
    /// </summary>
    public Rectangle Sektor { get; set; }

    public int Width { get; }

    public int Height { get; }

    public Point Location { get; set; }

    public Point LocationAbsolute { get; }

    public Size Size { get; }

    public Cursor Cursor { get; set; }

    public bool Visible { get; set; }

    public object Tag { get; set; }

    public virtual PaintControl Parent { get; set; }

    public Func<string> GetHelpText { get; set; }

    public bool IsInteractive { get; set; }
    
    public float ScaleFactor { get; set; } = 1.0F;

    #endregion
  }
}
