// Stand-in for Alvas.Audio's WaveReadWriter (Alvas.Audio.dll can't be had here): writes PCM data to a RIFF/WAVE file
// (a new one with the given format, or appends to an existing one) and reads it back; Close fixes the header sizes.
using System;
using System.IO;
using System.Text;

namespace Alvas.Audio
{
    public class WaveReadWriter : IAudioReader, IDisposable
    {
        private const int HeaderSize = 44;
        private readonly Stream _stream;
        private readonly WaveFormat _format;
        private int _dataLength;

        public string Filename { get; }

        /// <summary>Opens <paramref name="filename"/>: appends to it if it holds a WAV file, else starts it with <paramref name="format"/></summary>
        public WaveReadWriter(string filename, IntPtr format)
            : this(new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite), format)
        {
            Filename = filename;
        }

        public WaveReadWriter(Stream stream, IntPtr format)
        {
            _stream = stream;
            if (stream.Length > 0)
            {
                var reader = new WaveReader(stream);
                IntPtr f = reader.ReadFormat();
                _format = AudioCompressionManager.GetWaveFormat(f);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(f);
                _dataLength = reader.GetLengthInBytes();
                if (stream.Length != HeaderSize + _dataLength)
                    throw new InvalidDataException("Only plain 44-byte-header WAV files can be appended to");
            }
            else
            {
                _format = AudioCompressionManager.GetWaveFormat(format);
                WriteHeader();
            }
        }

        public void WriteData(byte[] data)
        {
            _stream.Seek(0, SeekOrigin.End);
            _stream.Write(data, 0, data.Length);
            _dataLength += data.Length;
        }

        public IntPtr ReadFormat() => AudioCompressionManager.ToPtr(_format);

        public byte[] ReadData() => ReadData(0, _dataLength);

        public byte[] ReadData(int skipBytes, int readBytes)
        {
            skipBytes = Math.Max(0, Math.Min(skipBytes, _dataLength));
            var data = new byte[Math.Max(0, Math.Min(readBytes, _dataLength - skipBytes))];
            _stream.Position = HeaderSize + skipBytes;
            int n = 0, k;
            while (n < data.Length && (k = _stream.Read(data, n, data.Length - n)) > 0)
                n += k;
            return data;
        }

        public int GetDurationInMS() => _format.nAvgBytesPerSec > 0 ? (int)((long)_dataLength * 1000 / _format.nAvgBytesPerSec) : 0;

        public void Close()
        {
            if (!_stream.CanWrite)
                return;
            WriteHeader();
            _stream.Dispose();
        }

        public void Dispose() => Close();

        private void WriteHeader()
        {
            _stream.Position = 0;
            var w = new BinaryWriter(_stream, Encoding.ASCII, true);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            w.Write(36 + _dataLength);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16);
            w.Write(_format.wFormatTag);
            w.Write(_format.nChannels);
            w.Write(_format.nSamplesPerSec);
            w.Write(_format.nAvgBytesPerSec);
            w.Write(_format.nBlockAlign);
            w.Write(_format.wBitsPerSample);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(_dataLength);
            w.Flush();
        }
    }
}
