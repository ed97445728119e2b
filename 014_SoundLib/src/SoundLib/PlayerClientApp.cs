using System;
using System.Media;

namespace Sound
{
   public partial class PlayerWrapper : MarshalByRefObject, IMediaPlayer {
      readonly SoundPlayer soundPlayer = new SoundPlayer();
   }
}
