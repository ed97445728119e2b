/*
 * Minimal base for drawn display controls: a free tag object, an overridable text and a Paint
 * event that Invalidate raises.
 */
using System.Windows.Forms;

namespace M330.Display {
    public abstract class DControl {
        private object tag;
        private string text;

        public object Tag {
            get { return this.tag; }
            set { this.tag = value; }
        }

        public virtual string Text {
            get { return this.text; }
            set { this.text = value; }
        }

        /// <summary>Meldet, dass das Control neu gezeichnet werden muss.</summary>
        public event System.Action Paint;

        public void Invalidate() {
            // When there are no subscribers the null-conditional call does nothing, so Invalidate
            // can be called before anything listens.
            this.Paint?.Invoke();
        }
    }
}
