/*
 * ToolStripSplitButton subclass with a public Checked flag, a switch for the drop-down button's
 * visibility, a dark-theme flag and one professional color table shared by all instances.
 */
using System.Windows.Forms;

namespace CommonLib.Controls
{
    public class ToolStripSplitButtonCheckable : ToolStripSplitButton
    {
        static ProfessionalColorTable _professionalColorTable;
        bool _visibleButtons;
        int _textRightSetbackOffset;

        public bool Checked { get; set; }

        bool IsDarkTheme { get; }

        static ProfessionalColorTable ProfessionalColorTable { get => _professionalColorTable; }

        public bool DropDownButtonVisible { get; set; }
    }
}
