using System;
using System.Media;

namespace Sound
{
   public partial class PlayerWrapper : MarshalByRefObject, IMediaPlayer {
      readonly SoundPlayer soundPlayer = new SoundPlayer();

      /// <summary>Lädt die WAV-Datei <paramref name="sdir"/> und spielt sie ab</summary>
      public void Play(string sdir) {
         soundPlayer.SoundLocation = sdir;
         soundPlayer.Load();
         Start();
      }

      /// <summary>Spielt die geladene Datei (erneut) ab</summary>
      public void Start() {
         soundPlayer.Play();
      }

      public void Stop() {
         soundPlayer.Stop();
      }
   }
}
