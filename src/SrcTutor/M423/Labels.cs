/*
 * Gathers fixed text for keys, radio controls and soft keys as string constants, plus three lookup
 * tables from Keys to text and a two-value code kind.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace M423;

internal static class KeyLabels
{
    /// <summary>
    /// Each map turns a Keys value into label text; reading a key absent from a map through the
    /// indexer throws, so TryGetValue suits keys that may be missing.
    /// </summary>
    private static readonly Dictionary<Keys, string> firstKeyMap;
    private static readonly Dictionary<Keys, string> secondKeyMap;
    private static readonly Dictionary<Keys, string> thirdKeyMap;

    public const string LinksLabel = "LINKS";
    public const string RightLabel = "RECHTS";
    public const string UpLabel = "UP";
    public const string DownLabel = "DOWN";
    public const string FinishLabel = "FINISH";
    /// <summary>
    /// SpaceLabel and several soft key labels are wrapped in braces, so code that compares label
    /// text must include the braces.
    /// </summary>
    public const string SpaceLabel = "{SPACE}";
}

internal static class Codes
{
    /// <summary>
    /// First and Second are 0 and 1, so First is also the default value of an unset CodeKind field.
    /// </summary>
    public enum CodeKind
    {
        First = 0,
        Second = 1,
    }
}

internal static class RadioLabels
{
    public const string VolumeLabel = "VOL";
    public const string SquelchLabel = "SQL";
    public const string ChannelLabel = "CHAN";
    public const string BacklightLabel = "Backlight";
}

internal static class SoftKeyLabels
{
    public const string CallLabel = "CALL";
    public const string EXIT = "EXIT";
    public const string BackLabel = "BACK";
    public const string EnterLabel = "ENT";
    public const string ChangeLabel = "CHG";
    public const string OkLabel = "OK";
    public const string NumericLabel = "123";
    public const string AlphaLabel = "ABC";
    public const string SymbolLabel = "!$?";
    public const string AddLabel = "ADD";
    public const string EditLabel = "EDIT";
    public const string DeleteLabel = "DEL";
    public const string ScanLabel = "SCAN";
    public const string DwLabel = "DW";
    public const string HiLoLabel = "{HI/LO}";
    /// <summary>
    /// This and RadioLabels.ChannelLabel hold the same text, as do InfoLabel and InfoAltLabel, and
    /// FinishAltLabel and KeyLabels.FinishLabel, so matching a label by its text cannot tell these
    /// constants apart.
    /// </summary>
    public const string ChannelLabel = "CHAN";
    public const string PaLabel = "PA";
    public const string RxSpeakerLabel = "{RXSPKR}";
    public const string HornLabel = "HORN";
    public const string IncomingLabel = "INCM";
    public const string AquaLabel = "AQUA";
    public const string StarLabel = "{STAR}";
    public const string NameLabel = "NAME";
    public const string BacklightLabel = "BKLT";
    public const string LogLabel = "LOG";
    public const string AlarmOffLabel = "ALARM OFF";
    public const string IgnoreLabel = "IGN";
    public const string InfoLabel = "INFO";
    public const string AcceptLabel = "ACPT";
    public const string AckLabel = "ACK";
    public const string Channel16Label = "{CH 16}";
    public const string PauseLabel = "PAUSE";
    public const string InfoAltLabel = "INFO";
    public const string CancelLabel = "CANCEL";
    public const string ResendLabel = "RESEND";
    public const string ContinueLabel = "CONTINUE";
    public const string FinishAltLabel = "FINISH";
    public const string ResumeCountdownLabel = "RESUME COUNTDOWN";
}
