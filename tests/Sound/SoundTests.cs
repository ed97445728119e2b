using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Alvas.Audio;
using Sound;
using SprechfunkAudioControls;
using SprechfunkAudioControls.Alvas;
using Video;
using WMPLib;
using Xunit;

namespace SrcTutor.Tests.Sound
{
    /// <summary>Forms and clock-timed players: not in parallel with other tests' UI threads</summary>
    [CollectionDefinition("Sound", DisableParallelization = true)]
    public class SoundCollection { }

    [Collection("Sound")]
    public class SoundTests
    {
        /// <summary>SoundDatei with its MCI alias, to ask the device for its state</summary>
        private sealed class ProbedSoundDatei : SoundDatei
        {
            public ProbedSoundDatei(string file, bool repeat) : base(null, file, repeat) { }

            public string Mode
            {
                get
                {
                    var ret = new StringBuilder(64);
                    int err = Winmm.WinmmDll.mciSendString("status " + Alias + " mode", ret, ret.Capacity, IntPtr.Zero);
                    return err == 0 ? ret.ToString() : "error " + err;
                }
            }
        }

        private static string TempFile(string ext, byte[] content)
        {
            string path = Path.Combine(Path.GetTempPath(), "soundtest_" + Guid.NewGuid().ToString("N") + ext);
            File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>16-bit mono PCM WAV of the given length (a ramp, so every sample is known)</summary>
        private static byte[] Wav(int rate, int ms)
        {
            int n = rate * ms / 1000;
            var s = new MemoryStream();
            var w = new BinaryWriter(s);
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + n * 2); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(n * 2);
            for (int i = 0; i < n; i++) w.Write((short)(i % 2000 - 1000));
            return s.ToArray();
        }

        [Theory]
        [InlineData(false, "stopped")]
        [InlineData(true, "playing")]
        public void SoundDatei_PlaysOnceOrLooped_AndStops(bool repeat, string modeAfterFileEnd)
        {
            string file = TempFile(".wav", Wav(8000, 200));
            using (var sound = new ProbedSoundDatei(file, repeat))
            {
                sound.Play();
                Assert.Equal("playing", sound.Mode);
                Thread.Sleep(400);
                Assert.Equal(modeAfterFileEnd, sound.Mode);
                sound.Stop();
                Assert.Equal("stopped", sound.Mode);
            }
            File.Delete(file);
        }

        [Fact]
        public void SoundDatei_MissingFile_IsNotOpenedAndPlayDoesNothing()
        {
            using (var sound = new ProbedSoundDatei(Path.Combine(Path.GetTempPath(), "fehlt.wav"), true))
            {
                sound.Play();
                sound.SetVolume(50);
                Assert.Equal("error " + Winmm.WinmmDll.MCIERR_INVALID_DEVICE_NAME, sound.Mode);
                Assert.Equal(0, sound.Volume);
            }
        }

        [Fact]
        public void VideoPlayer_LoadsPlaysPausesStops()
        {
            string file = TempFile(".wav", Wav(8000, 3000));
            using (var form = new VideoPlayer(null))
            {
                form.Show();
                IAufgabenPlayer player = form;
                player.LoadMedia(file, "Aufgabe 1");
                Assert.Equal(3.0, form.CurrentMedia.Duration, 2);
                Assert.Equal("Aufgabe 1", form.Text);

                player.Play();
                Assert.Equal(WMPPlayState.wmppsPlaying, form.State);
                Thread.Sleep(100);
                player.Pause();
                Assert.Equal(WMPPlayState.wmppsPaused, form.State);
                double pos = form.Position;
                Assert.InRange(pos, 0.05, 1.0);
                Thread.Sleep(100);
                Assert.Equal(pos, form.Position);

                player.Stop();
                Assert.Equal(WMPPlayState.wmppsStopped, form.State);
                Assert.Equal(0, form.Position);
                form.Close();
            }
            File.Delete(file);
        }

        [Fact]
        public void VideoPlayer_PlayToLimit_PausesAtTheLimit()
        {
            string file = TempFile(".wav", Wav(8000, 3000));
            using (var form = new VideoPlayer(null))
            {
                form.Show();
                IAufgabenPlayer player = form;
                player.LoadMedia(file, "Aufgabe 2");
                player.Play(0.3);
                var until = DateTime.UtcNow.AddSeconds(1.5);
                while (DateTime.UtcNow < until && form.State == WMPPlayState.wmppsPlaying)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Equal(WMPPlayState.wmppsPaused, form.State);
                Assert.InRange(form.Position, 0.3, 0.6);
                player.Play(); // the limit is reached: stays
                Assert.Equal(WMPPlayState.wmppsPaused, form.State);
                form.Close();
            }
            File.Delete(file);
        }

        /// <summary>MPEG-1 Layer III, 128 kbit/s, 44.1 kHz, mono: silent frames of 417 bytes, 1152 samples each</summary>
        private static byte[] Mp3(int frames)
        {
            var data = new byte[frames * 417];
            for (int f = 0; f < frames; f++)
            {
                data[f * 417] = 0xFF; data[f * 417 + 1] = 0xFB; data[f * 417 + 2] = 0x90; data[f * 417 + 3] = 0xC4;
            }
            return data;
        }

        [Fact]
        public void MusterLoesungPlayerEx_PlaysMp3_AndReportsPosition()
        {
            string file = TempFile(".mp3", Mp3(40));
            using (var player = new MusterLoesungPlayerEx())
            {
                player.Open(file);
                Assert.Equal(40 * 1152 * 1000 / 44100, player.Duration);
                player.Play();
                Thread.Sleep(150);
                Assert.Equal(PlayerState.Play, player.State);
                Assert.InRange(player.Position, 100, 1000);
                player.Pause();
                long pos = player.Position;
                Thread.Sleep(100);
                Assert.Equal(PlayerState.Pause, player.State);
                Assert.Equal(pos, player.Position);
                player.Play();
                Thread.Sleep(1100);
                Assert.Equal(PlayerState.Initial, player.State); // played to the end
            }
            File.Delete(file);
        }

        [Fact]
        public void BackgroundSoundData_SuppliesNoiseCyclically_AndDistortion()
        {
            byte[] wav = Wav(8000, 250); // 16 bytes per ms, 4000 data bytes
            byte[] pcm = wav.Skip(44).ToArray();
            var data = new BackgroundSoundData(new WaveReader(new MemoryStream(wav)), 1);

            Assert.Equal(pcm.Take(1600), data.NextNoise(100));
            Assert.Equal(pcm.Skip(1600).Concat(pcm.Take(800)), data.NextNoise(200)); // wraps at the file end
            Assert.False(data.IsDistorted);

            data.DistortionEnabled = true; // at most 1 s to the next distortion
            byte[] distorted = data.NextNoise(1000);
            Assert.True(data.IsDistorted);
            short original = BitConverter.ToInt16(pcm, 800 + 2);
            Assert.Equal(Math.Max(short.MinValue, Math.Min(short.MaxValue, original * 8)), BitConverter.ToInt16(distorted, 2));
        }
    }
}
