/*
 * Controls the receive side of a radio set. It owns one output per AusgabeType, forwards volume,
 * squelch and channel settings to all of them, routes each incoming SprechfunkDaten to the output
 * for its type, and plays squelch noise when the squelch is open. Start must be called before data
 * is played, and Stop silences everything again. CheckRauschen alone decides whether noise plays.
 * It runs after every change that can affect noise and records when the noise state last changed,
 * which IsSqlTestValidForSending uses. BusyChanged reports general activity changes, while
 * AufgabenBusyEvent reports only noise changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FunkCommon.Sprechfunk;
using FunkCommon.VhfChannels;
using Sound;

namespace FunkCommon.FunkShared
{
    public class EmpfangsController : IEmpfangsController
    {
        private int _volume;
        /// <summary>
        /// Squelch level. Noise plays while it is below _sqlGrenze, so the start value 1000 keeps
        /// noise off unless the threshold is higher.
        /// </summary>
        private int _sql = 1000;
        private bool _isRauschen;
        private int _channel = 16;
        private readonly Control _parentControl;
        private Rectangle _maxControlRectangle;
        /// <summary>
        /// Holds at most one output per type, and AddAusgabeControl rejects a second one.
        /// </summary>
        private readonly Dictionary<AusgabeType, ISprechfunkAusgabe> _ausgabeListe = new Dictionary<AusgabeType, ISprechfunkAusgabe>();
        /// <summary>
        /// Number of raw volume steps that maps to 100 percent. It must not be 0, because
        /// VolumeInProzent divides by it.
        /// </summary>
        private readonly int _volumeSteps;
        private readonly int _sqlGrenze;
        /// <summary>
        /// False until Start. While false, incoming data is dropped and noise stays off.
        /// </summary>
        private bool IsAktiv { get; set; }

        /// <summary>
        /// UTC time of the last squelch-noise state change. MinValue means there has been none
        /// since construction or the last channel change.
        /// </summary>
        private DateTime _sqlTestCheckTime = DateTime.MinValue;
        private static readonly TimeSpan SqlTestCheckTimeTolerance = TimeSpan.FromSeconds(10);

        public ISprechfunkAusgabe AktAusgabe { get; private set; }

        public event EventHandler BusyChanged;
        
        public event EventHandler AufgabenBusyEvent;

        private void NotifyBusyChanged()
        {
            BusyChanged?.Invoke(this, EventArgs.Empty);
        }

        private void NotifyAufgabenBusyEvent()
        {
            AufgabenBusyEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// True while noise plays or the current output is replaying.
        /// </summary>
        public bool IsBusy => IsRauschen || (AktAusgabe != null && AktAusgabe.IsWiedergabe);

        protected SoundDatei SqlRauschen { get; set; }
        
        /// <summary>
        /// While noise plays, the test counts as valid. Otherwise the send must start less than 10
        /// seconds after the last noise change: with a change at T, a send at T+7s is valid and one
        /// at T+12s is not. With no change recorded (MinValue), the test is never valid.
        /// startedSendTime should be UTC to match the stored time.
        /// </summary>
        public bool IsSqlTestValidForSending(DateTime startedSendTime)
        {
            if (IsRauschen)
            {
                return true;
            }

            return (startedSendTime - _sqlTestCheckTime) < SqlTestCheckTimeTolerance;
        }

        public DateTime SqlCheckTime => _sqlTestCheckTime;

        private void SetSqlTest()
        {
            _sqlTestCheckTime = DateTime.UtcNow;
        }

        private void ResetSqlTest()
        {
            _sqlTestCheckTime = DateTime.MinValue;
        }

        public EmpfangsController(int aSqlGrenze, int volumeSteps)
            : this(aSqlGrenze, volumeSteps, null)
        { }


        public EmpfangsController(int aSqlGrenze, int volumeSteps, Control parentControl)
        {
            this._volumeSteps = volumeSteps;
            this._sqlGrenze = aSqlGrenze;
            this._parentControl = parentControl;
        }



        /// <summary>
        /// Reapplies the stored volume and squelch to every output before deciding noise, so
        /// outputs and noise match the stored settings.
        /// </summary>
        public void Start()
        {
            IsAktiv = true;
            SetVolume(_volume);
            SetSQL(_sql);
            CheckRauschen();
            NotifyBusyChanged();
        }

        /// <summary>
        /// With IsAktiv false, CheckRauschen turns any noise off.
        /// </summary>
        public void Stop()
        {
            IsAktiv = false;
            AktAusgabe?.Abbrechen();
            CheckRauschen();
            NotifyBusyChanged();
        }

        /// <summary>
        /// Ignored while inactive or when no output is registered for the data type. The frequency
        /// is converted to a channel in the ship-receive direction. A result of 0 skips playback,
        /// but the output still becomes AktAusgabe. CheckRauschen afterwards turns noise off if the
        /// output started replaying.
        /// </summary>
        public void EmpfangeDaten(SprechfunkDaten meldung, Rectangle maxRectangle)
        {
            if (IsAktiv && _ausgabeListe.ContainsKey(meldung.DatenTyp))
            {
                AktAusgabe = _ausgabeListe[meldung.DatenTyp];
                int channel = VhfChannelFrequencyConverter.GetChannelOfFrequency(meldung.Frequency, VhfChannelDirection.ShipRx);
                AktAusgabe.SetMaxRechteck(maxRectangle);
                if (channel != 0)
                {
                    AktAusgabe.Empfange(meldung.Daten, channel);
                }
                CheckRauschen();
            }
        }

        /// <summary>
        /// Returns false and changes nothing if an output of that type already exists. A WinForms
        /// output is added to the parent only when one was given, and is sized to the stored
        /// maximum rectangle. The new output gets the current squelch, volume percent and _channel,
        /// and its start and end events are wired so busy state and noise follow its playback.
        /// </summary>
        public bool AddAusgabeControl(ISprechfunkAusgabe ausgabe)
        {
            if (!_ausgabeListe.ContainsKey(ausgabe.Typ))
            {
                if (_parentControl != null && ausgabe is Control)
                {
                    Control ctrl = (Control)ausgabe;
                    _parentControl.Controls.Add((Control)ausgabe);
                    SetRectangleToControl(ctrl);
                }
                ausgabe.AusgabeBeendet += OnAusgabeBeendet;
                ausgabe.AusgabeGestartet += OnAusgabeGestartet;
                _ausgabeListe.Add(ausgabe.Typ, ausgabe);
                ausgabe.SetSql(_sql, _sqlGrenze);
                ausgabe.SetVolume(VolumeInProzent);
                ausgabe.SetFrequency(_channel);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the raw step value, while outputs and the noise sound receive the clamped
        /// percentage.
        /// </summary>
        public void SetVolume(int volume)
        {
            _volume = volume;
            if (SqlRauschen != null)
            {
                SqlRauschen.SetVolume(VolumeInProzent);
            }
            foreach (ISprechfunkAusgabe ausgabe in _ausgabeListe.Values)
            {
                ausgabe.SetVolume(VolumeInProzent);           
            }
        }

        /// <summary>
        /// Each output receives the level together with the threshold. The noise state and busy
        /// listeners are updated afterwards.
        /// </summary>
        public void SetSQL(int sql)
        {
            _sql = sql;
            foreach (ISprechfunkAusgabe ausgabe in _ausgabeListe.Values)
            {
                ausgabe.SetSql(sql, this._sqlGrenze);
            }
            CheckRauschen();
            NotifyBusyChanged();
        }

        /// <summary>
        /// Clearing the test time makes IsSqlTestValidForSending return false unless noise is
        /// playing, until the noise state next changes.
        /// </summary>
        public void SetCurrentChannel(int channel)
        {
            ResetSqlTest();
            Console.WriteLine("Setze den Empfangscontroller Channel auf: " + channel);
            foreach (ISprechfunkAusgabe ausgabe in _ausgabeListe.Values)
            {
                ausgabe.SetFrequency(channel);
            }
        }

        /// <summary>
        /// True when at least one output can receive the channel, and false when there are no
        /// outputs.
        /// </summary>
        public bool IsEmpfangPossible(int channel)
        {
            foreach (ISprechfunkAusgabe ausgabe in _ausgabeListe.Values)
            {
                if (ausgabe.IsEmpfangPossible(channel))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Outputs that are not Controls become null in the cast and are skipped.
        /// </summary>
        public void SetMaxRectangle(Rectangle rectangle)
        {
            this._maxControlRectangle = rectangle;
            foreach (var ausgabe in _ausgabeListe.Values)
            {
                SetRectangleToControl(ausgabe as Control);
            }
        }

      
        /// <summary>
        /// Integer percentage of _volume over _volumeSteps, clamped to 0..100. With 8 steps, volume
        /// 3 gives 300/8 = 37, and volume 10 gives 125, which is clamped to 100.
        /// </summary>
        private int VolumeInProzent
        {
            get
            {
                int result = _volume * 100 / _volumeSteps;
                if (result > 100)
                {
                    result = 100;
                }
                if (result < 0)
                {
                    result = 0;
                }
                return result;
            }
        }



        private void OnAusgabeGestartet(ISprechfunkAusgabe ausgabe)
        {
            NotifyBusyChanged();
        }


        /// <summary>
        /// Clears AktAusgabe whichever output ended, then lets noise resume if the squelch is open.
        /// </summary>
        private void OnAusgabeBeendet(ISprechfunkAusgabe sender)
        {
            AktAusgabe = null;
            CheckRauschen();
            NotifyBusyChanged();
        }

        private void SetRectangleToControl(Control control)
        {
            if (control != null)
            {
                control.Location = this._maxControlRectangle.Location;
                control.Size = this._maxControlRectangle.Size;
            }
        }

        /// <summary>
        /// Noise plays only when the squelch level is below the threshold, no output is replaying
        /// and the controller is active. With threshold 500, level 300 gives noise and 1000 does
        /// not. Only an actual change stamps the test time and raises AufgabenBusyEvent.
        /// </summary>
        private void CheckRauschen()
        {
            bool rauschen = _sql < this._sqlGrenze;
            if (AktAusgabe != null && AktAusgabe.IsWiedergabe)
            {
                rauschen = false;
            }
            if (!IsAktiv)
            {
                rauschen = false;
            }
            if (IsRauschen != rauschen)
            {
                SetSqlTest();
                IsRauschen = rauschen;
                NotifyAufgabenBusyEvent();
            }
        }

        /// <summary>
        /// Changing to off also stamps _sqlTestCheckTime. The noise sound, if one is set, is
        /// started or stopped on every assignment.
        /// </summary>
        private bool IsRauschen
        {
            get { return _isRauschen; }
            set
            {
                if (_isRauschen != value)
                {
                    _isRauschen = value;
                    if (!_isRauschen)
                    {
                        _sqlTestCheckTime = DateTime.UtcNow;
                    }
                }

                if (SqlRauschen != null)
                {
                    if (value)
                    {
                        SqlRauschen.Play();
                    }
                    else
                    {
                        SqlRauschen.Stop();
                    }
                }
            }
        }
    }


    
}
