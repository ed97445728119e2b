// Stand-in for winmm.dll (MCI string commands, PlaySound, waveOutGetNumDevs) and kernel32's GetShortPathName:
// the P/Invokes fail under Mono. It takes the same calls and keeps the real state of each opened device
// (file, playing/paused/stopped, looping, volume; length read from the WAV header, position from the clock).
// It makes no sound.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Winmm
{
    public static class WinmmDll
    {
        public const int MCIERR_INVALID_DEVICE_NAME = 263;
        public const int MCIERR_UNRECOGNIZED_COMMAND = 261;
        public const int MCIERR_FILE_NOT_FOUND = 275;
        public const int MCIERR_DUPLICATE_ALIAS = 289;

        private const int SND_ASYNC = 0x0001, SND_NODEFAULT = 0x0002, SND_LOOP = 0x0008, SND_FILENAME = 0x00020000;

        private static readonly object Lock = new object();
        private static readonly Dictionary<string, MciDevice> Devices = new Dictionary<string, MciDevice>(StringComparer.OrdinalIgnoreCase);
        private static int _nextId;

        /// <summary>The sound PlaySound plays now (null: none), and whether it loops.</summary>
        public static string PlaySoundName { get; private set; }
        public static bool PlaySoundLooping { get; private set; }

        public static int waveOutGetNumDevs() => 1;

        public static int GetShortPathName(string longPath, StringBuilder shortPath, int cchBuffer)
        {
            shortPath?.Clear().Append(longPath);
            return longPath.Length;
        }

        public static int PlaySound(string name, int mod, int flags)
        {
            lock (Lock)
            {
                if (string.IsNullOrEmpty(name))
                {
                    PlaySoundName = null;
                    PlaySoundLooping = false;
                    return 1;
                }
                if ((flags & SND_FILENAME) != 0 && !File.Exists(name))
                    return 0;
                if ((flags & SND_LOOP) != 0 && (flags & SND_ASYNC) == 0)
                    return 0;
                PlaySoundName = name;
                PlaySoundLooping = (flags & SND_LOOP) != 0;
                return 1;
            }
        }

        public static int mciGetErrorString(int fdwError, StringBuilder lpszErrorText, int cchErrorText)
        {
            string text;
            switch (fdwError)
            {
                case 0: text = "The specified command was carried out."; break;
                case MCIERR_UNRECOGNIZED_COMMAND: text = "The driver cannot recognize the specified command."; break;
                case MCIERR_INVALID_DEVICE_NAME: text = "The specified device is not open or is not recognized by MCI."; break;
                case MCIERR_FILE_NOT_FOUND: text = "Cannot find the specified file. Make sure the path and filename are correct."; break;
                case MCIERR_DUPLICATE_ALIAS: text = "The specified alias is already being used in this application. Use a unique alias."; break;
                default: text = "Unknown MCI error " + fdwError + "."; break;
            }
            lpszErrorText?.Clear().Append(text.Length > cchErrorText && cchErrorText > 0 ? text.Substring(0, cchErrorText) : text);
            return 1;
        }

        /// <summary>MCI string commands: open "file" [type t] alias a, play a [from n] [repeat], pause, resume, stop,
        /// seek a to start, setaudio a volume to n, status a mode|length|position|volume, close a|all.</summary>
        public static int mciSendString(string lpszCommand, StringBuilder lpszReturnString, int cchReturn, IntPtr hwndCallback)
        {
            lpszReturnString?.Clear();
            List<string> words = Split(lpszCommand);
            if (words.Count < 2)
                return MCIERR_UNRECOGNIZED_COMMAND;
            string verb = words[0].ToLowerInvariant();
            lock (Lock)
            {
                if (verb == "open")
                    return Open(words, lpszReturnString);
                if (verb == "close" && words[1].Equals("all", StringComparison.OrdinalIgnoreCase))
                {
                    Devices.Clear();
                    return 0;
                }
                if (!Devices.TryGetValue(words[1], out MciDevice device))
                    return MCIERR_INVALID_DEVICE_NAME;
                string result = null;
                switch (verb)
                {
                    case "play":
                        int from = words.IndexOf("from");
                        device.Play(from > 0 && from + 1 < words.Count ? long.Parse(words[from + 1]) : device.Position,
                                    words.Contains("repeat"));
                        break;
                    case "pause": device.Pause(); break;
                    case "resume": if (device.Mode == "paused") device.Play(device.Position, device.Looping); break;
                    case "stop": device.Pause(); device.Mode = "stopped"; break;
                    case "seek": device.Pause(); device.Mode = "stopped"; device.Seek(words.Contains("end") ? device.LengthMs : 0); break;
                    case "setaudio":
                        if (words.Count < 5 || !words[2].Equals("volume", StringComparison.OrdinalIgnoreCase))
                            return MCIERR_UNRECOGNIZED_COMMAND;
                        device.Volume = Math.Max(0, Math.Min(1000, int.Parse(words[words.Count - 1])));
                        break;
                    case "status":
                        switch (words.Count > 2 ? words[2].ToLowerInvariant() : "")
                        {
                            case "mode": result = device.Mode; break;
                            case "length": result = device.LengthMs.ToString(); break;
                            case "position": result = device.Position.ToString(); break;
                            case "volume": result = device.Volume.ToString(); break;
                            default: return MCIERR_UNRECOGNIZED_COMMAND;
                        }
                        break;
                    case "close": Devices.Remove(words[1]); break;
                    default: return MCIERR_UNRECOGNIZED_COMMAND;
                }
                if (result != null)
                    lpszReturnString?.Append(result);
                return 0;
            }
        }

        private static int Open(List<string> words, StringBuilder ret)
        {
            string file = words[1];
            int aliasAt = words.FindIndex(w => w.Equals("alias", StringComparison.OrdinalIgnoreCase));
            string alias = aliasAt > 0 && aliasAt + 1 < words.Count ? words[aliasAt + 1] : file;
            if (!File.Exists(file))
                return MCIERR_FILE_NOT_FOUND;
            if (Devices.ContainsKey(alias))
                return MCIERR_DUPLICATE_ALIAS;
            var device = new MciDevice { Id = ++_nextId, File = file, LengthMs = WaveLengthMs(file) };
            Devices[alias] = device;
            ret?.Append(device.Id);
            return 0;
        }

        /// <summary>Length of a RIFF/WAVE file in ms (data bytes / byte rate); 0 if it is no WAV file.</summary>
        public static long WaveLengthMs(string file)
        {
            try
            {
                using (var r = new BinaryReader(File.OpenRead(file)))
                {
                    if (new string(r.ReadChars(4)) != "RIFF") return 0;
                    r.ReadInt32();
                    if (new string(r.ReadChars(4)) != "WAVE") return 0;
                    int byteRate = 0;
                    while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                    {
                        string id = new string(r.ReadChars(4));
                        int size = r.ReadInt32();
                        if (id == "fmt ")
                        {
                            r.ReadInt16(); r.ReadInt16(); r.ReadInt32();
                            byteRate = r.ReadInt32();
                            r.BaseStream.Seek(size - 12, SeekOrigin.Current);
                        }
                        else if (id == "data")
                            return byteRate > 0 ? (long)size * 1000 / byteRate : 0;
                        else
                            r.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                    }
                }
            }
            catch (EndOfStreamException) { }
            return 0;
        }

        private static List<string> Split(string command)
        {
            var words = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false;
            foreach (char c in command ?? "")
            {
                if (c == '"') { quoted = !quoted; continue; }
                if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (sb.Length > 0) { words.Add(sb.ToString()); sb.Clear(); }
                    continue;
                }
                sb.Append(c);
            }
            if (sb.Length > 0) words.Add(sb.ToString());
            return words;
        }

        private sealed class MciDevice
        {
            public int Id;
            public string File;
            public long LengthMs;
            public int Volume = 1000;
            public bool Looping;
            private string _mode = "stopped";
            private long _startPos;
            private readonly Stopwatch _clock = new Stopwatch();

            public string Mode
            {
                get { Update(); return _mode; }
                set { _mode = value; }
            }

            public long Position
            {
                get
                {
                    Update();
                    long pos = _startPos + _clock.ElapsedMilliseconds;
                    return Looping && LengthMs > 0 ? pos % LengthMs : Math.Min(pos, LengthMs);
                }
            }

            public void Play(long from, bool repeat)
            {
                _startPos = Math.Min(Math.Max(0, from), LengthMs);
                Looping = repeat;
                _mode = "playing";
                _clock.Restart();
            }

            public void Pause()
            {
                if (_mode != "playing") return;
                long pos = Position;
                _clock.Reset();
                _startPos = pos;
                _mode = "paused";
            }

            public void Seek(long pos)
            {
                _clock.Reset();
                _startPos = pos;
            }

            private void Update()
            {
                if (_mode == "playing" && !Looping && _startPos + _clock.ElapsedMilliseconds >= LengthMs)
                {
                    _clock.Reset();
                    _startPos = LengthMs;
                    _mode = "stopped";
                }
            }
        }
    }
}
