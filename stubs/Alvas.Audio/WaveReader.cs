// Stand-in for Alvas.Audio's readers (Alvas.Audio.dll, a commercial audio library that can't be had here):
// WaveReader reads a RIFF/WAVE stream for real: its format (as a WAVEFORMATEX in unmanaged memory, as Alvas
// hands it out), its PCM data and its duration.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Alvas.Audio
{
    /// <summary>WAVEFORMATEX</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct WaveFormat
    {
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        public short cbSize;
    }

    public static class AudioCompressionManager
    {
        public const short WAVE_FORMAT_PCM = 1;

        public static IntPtr GetPcmFormat(int channels, int bitsPerSample, int samplesPerSec)
        {
            var wf = new WaveFormat
            {
                wFormatTag = WAVE_FORMAT_PCM,
                nChannels = (short)channels,
                nSamplesPerSec = samplesPerSec,
                wBitsPerSample = (short)bitsPerSample,
                nBlockAlign = (short)(channels * bitsPerSample / 8),
                nAvgBytesPerSec = samplesPerSec * channels * bitsPerSample / 8,
            };
            return ToPtr(wf);
        }

        public static WaveFormat GetWaveFormat(IntPtr format) => Marshal.PtrToStructure<WaveFormat>(format);

        internal static IntPtr ToPtr(WaveFormat wf)
        {
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WaveFormat)));
            Marshal.StructureToPtr(wf, p, false);
            return p;
        }
    }

    public interface IAudioReader
    {
        IntPtr ReadFormat();
        byte[] ReadData();
        byte[] ReadData(int skipBytes, int readBytes);
        int GetDurationInMS();
        void Close();
    }

    public class WaveReader : IAudioReader
    {
        private readonly Stream _stream;
        private WaveFormat _format;
        private long _dataStart = -1;
        private int _dataLength;

        public WaveReader(Stream stream)
        {
            _stream = stream;
            var r = new BinaryReader(stream);
            if (new string(r.ReadChars(4)) != "RIFF")
                throw new InvalidDataException("No RIFF file");
            r.ReadInt32();
            if (new string(r.ReadChars(4)) != "WAVE")
                throw new InvalidDataException("No WAVE file");
            while (_dataStart < 0 && stream.Position + 8 <= stream.Length)
            {
                string id = new string(r.ReadChars(4));
                int size = r.ReadInt32();
                if (id == "fmt ")
                {
                    _format.wFormatTag = r.ReadInt16();
                    _format.nChannels = r.ReadInt16();
                    _format.nSamplesPerSec = r.ReadInt32();
                    _format.nAvgBytesPerSec = r.ReadInt32();
                    _format.nBlockAlign = r.ReadInt16();
                    _format.wBitsPerSample = r.ReadInt16();
                    stream.Seek(size - 16, SeekOrigin.Current);
                }
                else if (id == "data")
                {
                    _dataStart = stream.Position;
                    _dataLength = (int)Math.Min(size, stream.Length - stream.Position);
                }
                else
                    stream.Seek(size + (size & 1), SeekOrigin.Current);
            }
            if (_dataStart < 0 || _format.nAvgBytesPerSec == 0)
                throw new InvalidDataException("WAVE file without fmt or data chunk");
        }

        public IntPtr ReadFormat() => AudioCompressionManager.ToPtr(_format);

        public byte[] ReadData() => ReadData(0, _dataLength);

        public byte[] ReadData(int skipBytes, int readBytes)
        {
            skipBytes = Math.Max(0, Math.Min(skipBytes, _dataLength));
            readBytes = Math.Max(0, Math.Min(readBytes, _dataLength - skipBytes));
            var data = new byte[readBytes];
            _stream.Position = _dataStart + skipBytes;
            int n = 0;
            while (n < readBytes)
            {
                int k = _stream.Read(data, n, readBytes - n);
                if (k <= 0) break;
                n += k;
            }
            return data;
        }

        public int GetDurationInMS() => (int)((long)_dataLength * 1000 / _format.nAvgBytesPerSec);

        public int GetLengthInBytes() => _dataLength;

        public void Close() => _stream.Dispose();
    }
}
