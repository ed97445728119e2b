/*
 * Contract for sound output: play a SoundType, set volume, toggle mute, press, release or set the
 * state of KeyOption keys, and stop.
 */
using M330.Logic;
namespace M330;

internal interface ISoundController
{
    void PlaySound(SoundType soundType);
    void SetVolume(int volume);
    bool IsMuted { get; set; }
    void SetKeyState(KeyOption option, bool pressed);
    void Press(KeyOption option);
    void Release();
    void Stop();
}
