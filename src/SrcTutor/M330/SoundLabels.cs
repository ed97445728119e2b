/*
 * Short display labels for volume, squelch, channel and backlight settings.
 */
namespace M330;
internal static class SoundLabels
{
    public const string Volume = "VOL";
    public const string Squelch = "SQL";
    public const string Channel = "CHAN";
    public const string Backlight = "Backlight";
}
