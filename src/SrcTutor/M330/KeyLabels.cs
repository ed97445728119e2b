/*
 * Static catalogue of key labels: three dictionaries map WinForms Keys to label strings for plain,
 * shifted and function keys, and string constants name the left, right, up, down, finish, space,
 * backspace, delete and escape labels. The dictionary references are fixed, but their entries can
 * still change.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace M330;

internal static class KeyLabels
{
    private static readonly Dictionary<Keys, string> _keyLabels;
    private static readonly Dictionary<Keys, string> _shiftKeyLabels;
    private static readonly Dictionary<Keys, string> _functionKeyLabels;
    public const string LinksLabel = "LINKS";
    public const string RightLabel = "RECHTS";
    public const string UpLabel = "UP";
    public const string DownLabel = "DOWN";
    public const string FinishLabel = "FINISH";
    public const string SpaceLabel = "{SPACE}";
    public const string BackspaceLabel = "{BACKSPACE}";
    public const string DeleteLabel = "DELETE";
    public const string EscapeLabel = "{ESCAPE}";
}
