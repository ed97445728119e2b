// Stand-in for the FS.FSControls library's FSSimpleHtmlView (a control that shows simple HTML), which can't be had here.
// Its only user, 015's FormAufgabenHinweis, holds it as a field and calls no member: a plain Control, nothing more.
using System.Windows.Forms;

namespace FS.FSControls
{
    public class FSSimpleHtmlView : Control
    {
    }
}
