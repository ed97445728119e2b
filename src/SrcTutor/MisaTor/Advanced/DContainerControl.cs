/*
 * Builds a control's dot raster from child controls. Invalidate draws every visible child's raster
 * at its Location onto a fresh raster the size of the container and stores it. It then lets
 * DControl raise Paint and pass the change on to the parent.
 */
namespace MisaTor.Advanced
{
    public abstract class DContainerControl : DControl
    {
        private DControlList controls;

        public DControlList Controls
        {
            get
            {
                return this.controls;
            }

            private set
            {
                this.controls = value;
            }
        }

        public override bool AllowRepaint
        {
            get
            {
                return base.AllowRepaint;
            }

            set
            {
                base.AllowRepaint = value;
            }
        }

        public override Raster Raster => this.raster;

        protected DContainerControl()
        {
            this.controls = new DControlList(this);
            // Until the first Invalidate, the container reports a 0x0 raster.
            this.raster = Raster.Empty;
        }

        /// <summary>
        /// setzt das Raster aus den sichtbaren Controls zusammen
        /// </summary>
        public override void Invalidate()
        {
            Raster neu = new Raster(this.Width, this.Height);
            // Dots are only ever set, never cleared, so overlapping children merge, and the Raster
            // indexer clips any part that lies outside the container.
            foreach (DControl control in this.controls)
                if (control.Visible)
                    neu.DrawRaster(control.Raster, control.Location);
            // The raster is stored before base.Invalidate so that Paint handlers and the parent
            // read the new one.
            this.raster = neu;
            base.Invalidate();
        }
    }
}
