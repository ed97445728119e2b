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
    }
}
