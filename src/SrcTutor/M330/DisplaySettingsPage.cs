/*
 * Settings page with a progress bar and a stored level; Type lists BackLight, Contrast and
 * SqlLevel.
 */
using System;
using M330.Display;
namespace M330;

sealed class DisplaySettingsPage : TitledPage
{
    private const string BusyText = "BUSY";
    private readonly DProgress _progress;
    private int _level;

    public int Level
    {
        get { return _level; }
        set { _level = value; }
    }

    public enum Type
    {
        BackLight,
        Contrast,
        SqlLevel
    }
}
