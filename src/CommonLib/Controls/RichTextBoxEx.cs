/*
 * RichTextBox subclass with public properties holding a hint string and its color.
 */
using System.Drawing;

namespace CommonLib.Controls
{
    public class RichTextBoxEx : System.Windows.Forms.RichTextBox
    {
        Color m_colorHint;
        string m_hint;

        public Color HintColor { get; set; }

        public string Hint { get; set; }
    }
}
