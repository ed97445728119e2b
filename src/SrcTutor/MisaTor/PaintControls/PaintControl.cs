using System;
using System.Drawing;
using System.Windows.Forms;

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

    public virtual void OnMouseEnter(MouseEventArgs e) { }
    public virtual void OnMouseLeave(MouseEventArgs e) { }

    public virtual void OnMouseDown(MouseEventArgs e) { }
    public virtual void OnMouseMove(MouseEventArgs e) { }
    public virtual void OnMouseUp(MouseEventArgs e) { }
    public virtual void OnMouseWheal(MouseEventArgs e) { }

    /// <summary>
    /// liegt der Punkt (in Koordinaten des Parents) im Sektor bzw. im Rechteck des Controls?
    /// </summary>
    public virtual bool Contains(Point p)
    {
      Rectangle r = Sektor.Width > 0 && Sektor.Height > 0 ? new Rectangle(Location.X + Sektor.X, Location.Y + Sektor.Y, Sektor.Width, Sektor.Height) : Rect;
      return r.Contains(p);
    }

    /// <summary>
    /// zeichnet das Control neu (über das Gerät bzw. das Steuerelement, in dem es steht)
    /// </summary>
    public virtual void Invalidate()
    {
      if (Parent != null)
        Parent.Invalidate();
      else
        Stage?.Control?.Invalidate();
    }

    /// <summary>
    /// Länge in Bildpunkten, mit dem Skalierungsfaktor umgerechnet
    /// </summary>
    protected int Skaliert(int wert) => (int)(wert * ScaleFactor);

    #region properties

    public StageData Stage { get { return Parent != null ? Parent.Stage : setStage; } set { setStage = value; } }
    
    public Rectangle Rect { get; protected set; }
    /// <summary>
    /// wenn entweder X oder Y null wird die Breite bzw. Höhe des Bitmaps genommen
    /// </summary>
    public Rectangle Sektor { get; set; }

    public int Width => Rect.Width;

    public int Height => Rect.Height;

    public Point Location { get { return Rect.Location; } set { Rect = new Rectangle(value, Rect.Size); } }

    public Point LocationAbsolute => Parent == null ? Location : new Point(Parent.LocationAbsolute.X + Location.X, Parent.LocationAbsolute.Y + Location.Y);

    public Size Size => Rect.Size;

    public Cursor Cursor { get; set; }

    public bool Visible { get; set; } = true;

    public object Tag { get; set; }

    public virtual PaintControl Parent { get; set; }

    public Func<string> GetHelpText { get; set; }

    public bool IsInteractive { get; set; }
    
    public float ScaleFactor { get; set; } = 1.0F;

    #endregion
  }
}
