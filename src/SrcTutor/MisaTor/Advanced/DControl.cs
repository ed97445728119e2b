/*
 * Base class of the dot-raster controls: it keeps position and size in one rectangle, plus flags
 * for visibility, focus, enabling, transparency and repainting, and each subclass supplies the
 * Raster. Invalidate raises Paint with the current raster when repainting is allowed and then
 * calls the parent's Invalidate. A change therefore climbs the Parent chain, and each container
 * rebuilds its composite on the way up.
 */
namespace MisaTor.Advanced
{
    using System;
    using System.Drawing;

    public abstract class DControl
    {
        private bool allowRepaint;

        /// <summary>
        /// Backing store that subclasses fill and return from Raster, as DContainerControl does.
        /// </summary>
        protected Raster raster;

        private Rectangle rect;

        private bool visible;

        private object tag;

        private DControl parent;

        private Anchor anchor;

        private bool hasFocus;

        private bool enabled;

        private bool transparent;

        public abstract Raster Raster { get; }

        /// <summary>
        /// A new control may repaint and is visible and enabled; focus, transparency, parent and
        /// anchor start at their defaults.
        /// </summary>
        protected DControl()
        {
            this.allowRepaint = true;
            this.visible = true;
            this.enabled = true;
        }

        /// <summary>
        /// meldet das neue Raster über <see cref="Paint"/> und lässt den Parent neu zusammensetzen
        /// </summary>
        public virtual void Invalidate()
        {
            // Paint receives whatever the virtual Raster property returns, so the subclass's
            // override decides what is reported.
            if (this.allowRepaint)
                this.Paint?.Invoke(this.Raster);
            // The parent is invalidated even when this control may not repaint, so the parent's
            // composite still updates. Parent links must not form a cycle, or this recursion never
            // ends.
            this.parent?.Invalidate();
        }

        public virtual bool AllowRepaint
        {
            get
            {
                return this.allowRepaint;
            }

            set
            {
                this.allowRepaint = value;
            }
        }

        public event Action<Raster> Paint;

        protected Rectangle Rect
        {
            get
            {
                return this.rect;
            }

            set
            {
                this.rect = value;
            }
        }

        public int Width => this.rect.Width;

        public int Height => this.rect.Height;

        public Point Location
        {
            get
            {
                return this.rect.Location;
            }

            set
            {
                // This works because rect is a field: assigning a member of a struct field changes
                // the stored rectangle in place.
                this.rect.Location = value;
            }
        }

        public virtual Size Size
        {
            get
            {
                return this.rect.Size;
            }

            set
            {
                this.rect.Size = value;
            }
        }

        public bool Visible
        {
            get
            {
                return this.visible;
            }

            // Setting Visible triggers no repaint; containers only read it on their next
            // Invalidate.
            set
            {
                this.visible = value;
            }
        }

        public object Tag
        {
            get
            {
                return this.tag;
            }

            set
            {
                this.tag = value;
            }
        }

        public DControl Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                this.parent = value;
            }
        }

        public Anchor Anchor
        {
            get
            {
                return this.anchor;
            }

            set
            {
                this.anchor = value;
            }
        }

        public bool HasFocus
        {
            get
            {
                return this.hasFocus;
            }

            set
            {
                this.hasFocus = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                this.enabled = value;
            }
        }

        public bool Transparent
        {
            get
            {
                return this.transparent;
            }

            set
            {
                this.transparent = value;
            }
        }
    }
}
