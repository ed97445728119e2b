using System.Collections.Generic;
using System.Globalization;
using CommonLib.Log;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using HC4500.Logic;
using HC4500.Settings;

namespace HC4500
{
    /// <summary>
    /// Die Steuerung der HC4500: Einstellungen, Ein/Aus, Sprechtaste, Kanalwahl und empfangene RENBELIX-Anrufe
    /// (die der Drucker ausdruckt). Das Gerät zeigt sie über <see cref="IRadioDevice"/>.
    /// </summary>
    internal sealed class DeviceSession : IDeviceContext, IRenbelixCallHandler
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DeviceSession));

        private readonly List<ISprechfunkAusgabe> _audio;
        private readonly IRadioDevice _radio;
        private Hc4500Settings _settings = new Hc4500Settings();

        public DeviceSession(List<ISprechfunkAusgabe> audio, IRadioDevice radio)
        {
            _audio = audio;
            _radio = radio;
            DeviceType = HC4500Type.HC4500B;
        }

        /// <summary>Einstellungen (ohne: die Grundeinstellungen mit den Kanaltabellen)</summary>
        public Hc4500Settings Settings
        {
            get { return _settings; }
            set { _settings = value ?? new Hc4500Settings(); }
        }

        public HC4500Type DeviceType { get; set; }

        /// <summary>Eine Taste des Geräts</summary>
        public void HandleAction(ActionHC4500 action)
        {
            switch (action)
            {
                case ActionHC4500.BtnPowerUp:
                    SetPower(!_radio.IsPowerOn);
                    break;
                case ActionHC4500.MicTx_Down:
                case ActionHC4500.MicTx_Up:
                    bool ptt = action == ActionHC4500.MicTx_Down && _radio.IsPowerOn;
                    _radio.IsPtt = ptt;
                    _radio.PttShowAsPushed = ptt;
                    _radio.SetLEDs(_radio.IsPowerOn, ptt, _radio.CallLED);
                    break;
            }
        }

        /// <summary>Schaltet das Gerät ein bzw. aus; ausgeschaltet verstummen seine Sprechfunkausgaben</summary>
        public void SetPower(bool on)
        {
            if (on == _radio.IsPowerOn)
            {
                return;
            }
            _radio.SetDisplayIsPowerOn(on);
            _radio.SetLEDs(on, false, false);
            _radio.AlarmLED = false;
            if (!on)
            {
                _radio.IsPtt = false;
                foreach (ISprechfunkAusgabe ausgabe in _audio)
                {
                    ausgabe.Abbrechen();
                }
            }
            Log.Info("HC4500 " + (on ? "ein" : "aus"));
        }

        /// <summary>Wechselt um <paramref name="step"/> Kanäle in der Kanalliste des Sprechfunks</summary>
        public void SelectChannel(int step)
        {
            List<ChannelItem> channels = Settings.GwKwSettings.Channels;
            if (!_radio.IsPowerOn || channels.Count == 0)
            {
                return;
            }
            int index = channels.FindIndex(c => c.Channel == Settings.GwKwSettings.CurrentChannelName);
            ChannelItem channel = channels[((index < 0 ? 0 : index + step) % channels.Count + channels.Count) % channels.Count];
            Settings.GwKwSettings.CurrentChannelName = channel.Channel;
            Settings.GwKwSettings.CurrentChannelMode = channel.Mode;
            Settings.GwKwSettings.RxFrequency = channel.RxFrequency;
            Settings.GwKwSettings.TxFrequency = channel.TxFrequency;
        }

        /// <summary>
        /// Ein empfangener RENBELIX-Anruf: Anruf-LED (bei Not auch Alarm-LED) und, wenn eingestellt, der Ausdruck
        /// </summary>
        public bool HandleRenbelixCall(GwKwRenbelixCall call)
        {
            if (!_radio.IsPowerOn)
            {
                return false;
            }
            _radio.SetLEDs(true, _radio.TxLED, true);
            _radio.AlarmLED = call.Priority == ePriority.Distress || call.CallType == eRenbelixCallTyp.Distress;
            if (Settings.PrintRenbelix)
            {
                _radio.UiPrinter.Printer.Print(PrintText(call));
            }
            return true;
        }

        /// <summary>Der Ausdruck eines Anrufs, eine Angabe je Zeile</summary>
        private static string PrintText(GwKwRenbelixCall call)
        {
            var lines = new List<string>
            {
                MessageFieldPrefixes.RenbelixPrefix + " " + call.CallType,
                MessageFieldPrefixes.FromPrefix + " " + call.Sender,
                MessageFieldPrefixes.CategoryPrefix + " " + call.Priority
            };
            if (!call.Destination.IsEmpty())
            {
                lines.Insert(2, MessageFieldPrefixes.ToPrefix + " " + call.Destination);
            }
            if (call.RxWorkFrequency > 0)
            {
                lines.Add(MessageFieldPrefixes.WorkPrefix + " " + Khz(call.RxWorkFrequency) + "/" + Khz(call.TxWorkFrequency) + " kHz");
            }
            return string.Join("\n", lines);
        }

        private static string Khz(int hz)
        {
            return (hz / 1000m).ToString("0.0", CultureInfo.InvariantCulture);
        }
    }
}
