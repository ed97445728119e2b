using System;
using System.Collections.Generic;
using System.IO;
using Sound;
namespace M330;

/// <summary>
/// Die Soundkarte des M330: lädt Tondateien einmal und spielt sie über ihren Kanal ab.
/// </summary>
public sealed class Soundkarte
{
    private static readonly Soundkarte Kanal = new Soundkarte();
    private static readonly Dictionary<string, SoundDatei> Geladen = new Dictionary<string, SoundDatei>(StringComparer.OrdinalIgnoreCase);

    /// <summary>Lädt eine Tondatei aus dem Verzeichnis (einmal je Dateiname).</summary>
    public static SoundDatei Load(string verzeichnis, string datei, bool wiederholen)
    {
        lock (Geladen)
        {
            SoundDatei sound;
            if (!Geladen.TryGetValue(datei, out sound))
            {
                sound = new SoundDatei(null, Path.Combine(verzeichnis, datei), wiederholen) { SoundKanal = Kanal };
                Geladen[datei] = sound;
            }
            return sound;
        }
    }

    /// <summary>Die geladene Tondatei oder null.</summary>
    internal static SoundDatei Get(string datei)
    {
        lock (Geladen)
        {
            SoundDatei sound;
            return Geladen.TryGetValue(datei, out sound) ? sound : null;
        }
    }

    public void Play(SoundDatei sound)
    {
        sound.Stop();
        sound.Play();
    }
}
