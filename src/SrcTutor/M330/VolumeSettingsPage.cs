/*
 * Settings page with a progress bar and a stored volume level; Type lists Volume, RxSpVolume, SQL
 * and BackLight.
 */
using System;
using M330.Display;
namespace M330;

sealed class VolumeSettingsPage : SettingsPageBase
{
    private readonly DProgress _progress;
    private int _volumeLevel;

    public int VolumeLevel
    {
        get { return _volumeLevel; }
        set { _volumeLevel = value; }
    }

    public enum Type
    {
        Volume,
        RxSpVolume,
        SQL,
        BackLight
    }
}
