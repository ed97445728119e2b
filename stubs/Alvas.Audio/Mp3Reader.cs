// Stand-in for Alvas.Audio's Mp3Reader (Alvas.Audio.dll can't be had here): reads an MP3 (MPEG-1/2/2.5 Layer III)
// stream for real, frame by frame: it hands out the compressed data as Alvas does, a format whose byte rate is
// the stream's own, and the duration summed from the frame headers. No decoding (the players here make no sound).
using System;
using System.Collections.Generic;
using System.IO;

namespace Alvas.Audio
{
    public class Mp3Reader : IAudioReader
    {
        private static readonly int[] BitratesV1 = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 0 };
        private static readonly int[] BitratesV2 = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160, 0 };
        private static readonly int[] SampleRates = { 44100, 48000, 32000, 0 };

        private readonly Stream _stream;
        private readonly byte[] _data;
        private readonly long _durationMs;
        private readonly int _channels = 2;
        private readonly int _sampleRate;

        public Mp3Reader(Stream stream)
        {
            _stream = stream;
            var all = new MemoryStream();
            stream.CopyTo(all);
            byte[] b = all.ToArray();
            int pos = 0;
            if (b.Length >= 10 && b[0] == 'I' && b[1] == 'D' && b[2] == '3')
                pos = 10 + ((b[6] & 0x7f) << 21 | (b[7] & 0x7f) << 14 | (b[8] & 0x7f) << 7 | (b[9] & 0x7f));
            int start = -1, end = pos;
            long samples = 0;
            while (pos + 4 <= b.Length)
            {
                if (b[pos] != 0xff || (b[pos + 1] & 0xe0) != 0xe0 || ((b[pos + 1] >> 1) & 3) != 1)
                {
                    pos++;
                    continue;
                }
                int version = (b[pos + 1] >> 3) & 3; // 3: MPEG-1, 2: MPEG-2, 0: MPEG-2.5
                int bitrate = (version == 3 ? BitratesV1 : BitratesV2)[b[pos + 2] >> 4];
                int rate = SampleRates[(b[pos + 2] >> 2) & 3];
                if (version == 1 || bitrate == 0 || rate == 0)
                {
                    pos++;
                    continue;
                }
                rate = version == 3 ? rate : version == 2 ? rate / 2 : rate / 4;
                int padding = (b[pos + 2] >> 1) & 1;
                int length = (version == 3 ? 144000 : 72000) * bitrate / rate + padding;
                if (start < 0)
                {
                    start = pos;
                    _sampleRate = rate;
                    _channels = (b[pos + 3] >> 6) == 3 ? 1 : 2;
                }
                samples += version == 3 ? 1152 : 576;
                pos += length;
                end = Math.Min(pos, b.Length);
            }
            if (start < 0)
                throw new InvalidDataException("No MP3 frames");
            _data = new byte[end - start];
            Array.Copy(b, start, _data, 0, _data.Length);
            _durationMs = samples * 1000 / _sampleRate;
        }

        /// <summary>MPEGLAYER3WAVEFORMAT (as a WAVEFORMATEX; tag 0x55)</summary>
        public IntPtr ReadFormat() => AudioCompressionManager.ToPtr(new WaveFormat
        {
            wFormatTag = 0x55,
            nChannels = (short)_channels,
            nSamplesPerSec = _sampleRate,
            nAvgBytesPerSec = (int)(_durationMs > 0 ? _data.Length * 1000L / _durationMs : 0),
            nBlockAlign = 1,
        });

        public byte[] ReadData() => (byte[])_data.Clone();

        public byte[] ReadData(int skipBytes, int readBytes)
        {
            skipBytes = Math.Max(0, Math.Min(skipBytes, _data.Length));
            var r = new byte[Math.Max(0, Math.Min(readBytes, _data.Length - skipBytes))];
            Array.Copy(_data, skipBytes, r, 0, r.Length);
            return r;
        }

        public int GetDurationInMS() => (int)_durationMs;

        public void Close() => _stream.Dispose();

        /// <summary>Length of a WAV or MP3 file in ms, read from the file (0 for other files).</summary>
        internal static long FileLengthMs(string file)
        {
            try
            {
                using (var s = File.OpenRead(file))
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext == ".wav")
                        return new WaveReader(s).GetDurationInMS();
                    if (ext == ".mp3")
                        return new Mp3Reader(s).GetDurationInMS();
                }
            }
            catch (InvalidDataException) { }
            catch (EndOfStreamException) { }
            return 0;
        }
    }
}
