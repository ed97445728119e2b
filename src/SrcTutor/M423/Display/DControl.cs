/*
 * Base for the display's controls, carrying an arbitrary tag object and a text that derived
 * controls may override.
 */
namespace M423.Display
{
    /// <summary>
    /// Basisklasse für alle DControls.
    /// </summary>
    public abstract class DControl
    {
        private object _tag;
        private string _text;

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public virtual string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Initialised to true, so every control starts visible.
        /// </summary>
        public bool IsVisible { get; set; } = true;
    }
}
