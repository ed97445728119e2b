/*
 * Turns IconicButton into a close button by hiding its three state images and its size from the
 * property grid, from editor member lists and from designer serialization, so forms designed with
 * it neither show nor store these values.
 */
namespace MisaTor.Advanced
{
    using System.ComponentModel;
    using System.Drawing;

    public class CloseButton : IconicButton
    {
        /// <summary>
        /// As auto-properties, these overrides keep their values in their own backing fields and
        /// don't run IconicButton's setters, so assigning them doesn't call ShowImage.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Image ImageUp { get; set; }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Image ImageOver { get; set; }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Image ImageDown { get; set; }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }

            set
            {
                base.Size = value;
            }
        }
    }
}
