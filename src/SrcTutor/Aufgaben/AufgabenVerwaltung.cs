/*
 * Starts exercises from exercise files and follows them until they end. Collections read through
 * TaskExecutor are cached per file path in _files. StarteAufgabenSync finds the requested exercise
 * by ID, copies or reuses it, stores it in _aufgabe and awaits its start. AufgabeGestartet then
 * hooks the exercise's Beendet event, which clears _aufgabe, stops the timeout timer and raises
 * the callbacks and events. _aufgabe is the shared state here: IsRunning, ResetTimer and the timer
 * handler all test it. Both the selection dialog and the public start methods end up in
 * StarteAufgabenSync.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

using Aufgaben;
using Aufgaben.Ausfueherung;
using Aufgaben.Einstellungen;
using Aufgaben.Interface;
using CommonLib;
using CommonLib.Generics;
using CommonLib.Log;
using CommonLib.Telegram;
using CommonLib.Util;

using FunkCommon;
using FunkCommon.Ais;
using FunkCommon.Benutzer;
using FunkCommon.Renbelix;



namespace Src_Tutor.Aufgaben
{
    public class AufgabenVerwaltung
    {
        static readonly ILog _log = LogManager.GetLogger(typeof(AufgabenVerwaltung));

        /// <summary>
        /// Keys are file paths compared case-insensitively, so paths that differ only in case share
        /// one entry. This class adds entries but never removes them, so a file is read once and
        /// later edits to it are not seen by StarteAufgabenSync.
        /// </summary>
        private readonly ConcurrentDictionary<string, ICollection<AufgabenCollection>> _files = new ConcurrentDictionary< string, ICollection<AufgabenCollection>>(StringComparer.CurrentCultureIgnoreCase);
        /// <summary>
        /// Windows Forms timer, so its ticks run on the UI thread. SetAufgabeTimerProTestStart
        /// replaces it, and StopTimer sets it back to null.
        /// </summary>
        private System.Windows.Forms.Timer _timerAufgabeTimeout;

        // Wird aufgerufen wenn eine Aufgabe gestartet wird
        private Action _aufgabeStartet;

        // Wird aufgerufen wenn eine Aufgabe beendet wird
        private Action _aufgabeBeenden;

        // Die aktuell vom Benutzer zu bearbeitende Aufgabe
        private IAufgabe _aufgabe;

        // Die Daten des angemeldeten Benutzers
        private readonly Benutzerdaten _funkAusbildungBenutzerdaten;

        // Das parent Fenster auf dem wir unsere Sub-Windows darstellen
        private readonly Form _parentForm;

        // Zuständig für die GUI Elemente der Aufgabenverwaltung
        private readonly AufgabenForm _aufgabenverwaltung;

        private readonly IAufgabenVideoPlayer _aufgabenVideoPlayer;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr GetFocus();

        private string DataBaseFolderAufenthaltsende
        {
            get
            {
                return FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderAufenthaltsende;
            }
        }

        private string DataBaseFolderSchulPool
        {
            get
            {
                return FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderSchulPool;
            }
        }

        private string DataBaseFolderAerzteKrankenhaus
        {
            get
            {
                return FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderAerzteKrankenhaus;
            }
        }

        /// <summary>
        /// Reads collections from files, reports file sizes and computes the file group for
        /// CloseApplicationVorschau.
        /// </summary>
        private TaskExecutor _aufgabenController = new TaskExecutor();

        /// <summary>
        /// Only stores the collaborators; no file is read and no timer is created until a start or
        /// timer method runs.
        /// </summary>
        public AufgabenVerwaltung(Form parentForm, AufgabenForm aufgabenverwaltung, Action aufgabeStartet, Action aufgabeBeenden, Benutzerdaten funkAusbildungBenutzerdaten, IAufgabenVideoPlayer aufgabenVideoPlayer)
        {
            _aufgabeStartet = aufgabeStartet;
            _aufgabeBeenden = aufgabeBeenden;
            _funkAusbildungBenutzerdaten = funkAusbildungBenutzerdaten;
            _parentForm = parentForm;
            _aufgabenverwaltung = aufgabenverwaltung;
            _aufgabenVideoPlayer = aufgabenVideoPlayer;
        }

        /// <summary>
        /// Initialisiert die Aufgabenverwaltung.
        /// </summary>
        public bool Initialize()
        {
            CleanUp();
            return true;
        }

        /// <summary>
        /// Aufgabe wird gerade ausgeführt
        /// </summary>
        public bool IsRunning
        {
            // True from the moment StarteAufgabenSync assigns _aufgabe until the Beendet handler
            // or a rejected start clears it.
            get
            {
                return _aufgabe != null;
            }
        }

        private void CleanUp()
        {
            Trace.WriteLine("Aufgabenverwaltung - CleanUp", LogLevel.Info.ToString());
        }

        /// <summary>
        /// Has an event-handler signature so it can be wired to a control event. It reads every
        /// exercise file afresh for the dialog instead of using the _files cache.
        /// </summary>
        public void ZeigeAufgabe(object sender, EventArgs args)
        {
            // Die Aufgaben des Schul-Pools und die importierten zur Auswahl anbieten und die gewählte aus ihrer Datei starten
            var dateien = new[] { DataBaseFolderSchulPool, AufgabenSettingsPage.AufgabenFolder }.Where(System.IO.Directory.Exists).SelectMany(ordner => System.IO.Directory.GetFiles(ordner, "*" + AufgabenDefines.FileExtension));
            // ToList fixes one set of collection objects per file; both the dialog and the file
            // lookup below use that set, so the chosen exercise can be traced back to its file.
            var collections = dateien.ToDictionary(datei => datei, datei => _aufgabenController.ReadCollectionsFrom(datei).ToList());
            using (var auswahl = new FormAufgabenAuswahl(_funkAusbildungBenutzerdaten, collections.Values.SelectMany(c => c)))
            {
                // Cancelling the dialog, or confirming without a selection, starts nothing.
                if (auswahl.ShowDialog(_parentForm) != DialogResult.OK || auswahl.Selection == null)
                    return;
                // Takes the first file whose collections contain the chosen exercise; First throws
                // InvalidOperationException if none does.
                var aufgabenDatei = collections.First(c => c.Value.Any(collection => collection.m_liste.Contains(auswahl.Auswahl))).Key;
                // The task is discarded, so the handler returns at once while the start continues,
                // and the start's result code is not examined.
                _ = ZeigeAufgabe(new AufgabenRequest(aufgabenDatei, new AufgabenId(auswahl.Selection)));
            }
        }

        /// <summary>
        /// Startet die angeforderte Aufgabe.
        /// </summary>
        /// <param name="ausfuehrungRequest"></param>
        /// <returns></returns>
        public async Task<bool> ZeigeAufgabe(AufgabenRequest ausfuehrungRequest)
        {
            await StarteAufgabenSync(ausfuehrungRequest);

            return true;
        }

        /// <summary>
        /// Sucht die Aufgabe der Anfrage in der Aufgabendatei und startet sie
        /// </summary>
        /// <param name="ausfuehrungRequest"></param>
        /// <returns></returns>
        private async Task<AppAusfuehrungAuthentifizierung> StarteAufgabenSync(AufgabenRequest ausfuehrungRequest, bool resetValueOnStart = true, bool showResultOnClose = true)
        {
            if (!_files.TryGetValue(ausfuehrungRequest.AufgabenDatei, out var aufgabenCollection))
            {
                // An empty result is not cached, so a later request reads the file again.
                aufgabenCollection = _aufgabenController.ReadCollectionsFrom(ausfuehrungRequest.AufgabenDatei).ToList();
                if (aufgabenCollection == null || aufgabenCollection.Count == 0)
                {
                    return AppAusfuehrungAuthentifizierung.AufgabenDateiNichtGefunden;
                }
                _files[ausfuehrungRequest.AufgabenDatei] = aufgabenCollection;
            }

            var result = AppAusfuehrungAuthentifizierung.AufgabeNichtGefunden;
            foreach (var collection in aufgabenCollection)
            {
                var fileAufgabeId = ausfuehrungRequest.FileAufgabeId;
                // The ID is adjusted per collection to that collection's CurrentCulture, which is
                // the same UI culture for every collection.
                if (fileAufgabeId.IsLocalized)
                {
                    //Die Aufgaben ID kann lokalisierten Inhalt haben, deswegen hier zur Sprache passend akzeptieren.
                    fileAufgabeId = fileAufgabeId.Change(collection.CurrentCulture);
                }
                // Matched with ==, so the match follows the equality the ID type defines.
                var neueAufgabe = collection.m_liste.FirstOrDefault(x => x.m_aufgabenID == fileAufgabeId);

                if (neueAufgabe != null)
                {
                    result = AppAusfuehrungAuthentifizierung.Erlaubt;
                    // Bei einer Fortsetzung wird die geladene Aufgabe direkt verwendet
                    if (!resetValueOnStart)
                    {
                        _aufgabe = neueAufgabe;
                    }
                    else
                    {
                        var stopWatchDeepCopy = Stopwatch.StartNew();
                        // Anzahl der Testelemente aus der Dateigröße ableiten
                        long fileLength = _aufgabenController.GetFileSize(ausfuehrungRequest.AufgabenDatei);
                        // One test item per full 100,000 bytes: a 250,000-byte file gives 2, and a
                        // 50,000-byte file gives 0, which the next line raises to 1. The count is
                        // set on the cached instance before copying, so the copy carries it.
                        neueAufgabe.TestItemCount = (int)(fileLength / 100000);
                        neueAufgabe.TestItemCount = neueAufgabe.TestItemCount < 1 ? 1 : neueAufgabe.TestItemCount;
                        // The run works on a deep copy, so the cached exercise keeps its start
                        // values for the next request.
                        _aufgabe = neueAufgabe.DeepCopy();

                        Trace.WriteLine("Timing Aufgaben DeepCopy : " + stopWatchDeepCopy.GetElapsedTimeStr(), LogLevel.Info.ToString());
                    }


                    _aufgabe.ResetValuesOnAufgabenStart = resetValueOnStart;
                    _aufgabe.AuthentifizierungResult = result;
                    // The device is taken from the form at every start, so a restarted exercise
                    // uses the current device.
                    _aufgabe.Geraet = _aufgabenverwaltung.Geraet;
                    // Removing before adding keeps a single ZeigeMeldung subscription when the
                    // same instance is started again, as happens on the continuation path.
                    _aufgabe.MeldungAngefordert -= ZeigeMeldung;
                    _aufgabe.MeldungAngefordert += ZeigeMeldung;

                    if (_aufgabe.AuthentifizierungResult == AppAusfuehrungAuthentifizierung.Erlaubt)
                    {
                        try
                        {
                            result = await _aufgabe.StarteAufgabeAsync(resetValueOnStart, showResultOnClose);
                            // Only an allowed start registers end handling and raises the start
                            // callbacks; any other result clears _aufgabe, so IsRunning turns
                            // false.
                            if (result == AppAusfuehrungAuthentifizierung.Erlaubt)
                                AufgabeGestartet(showResultOnClose);
                            else
                                _aufgabe = null;
                        }
                        catch (MethodAccessException)
                        {

                        }


                    }

                    // Stops at the first collection that holds the ID; later collections in the
                    // file are not searched.
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Both events are raised from AufgabeGestartet and the Beendet handler, each right after
        /// the matching constructor callback.
        /// </summary>
        public event Action AufgabeStarted;
        public event Action AufgabeBeendet;

        /// <summary>
        /// Zeigt die Meldung einer Teilaufgabe im Meldungsfenster
        /// </summary>
        private void ZeigeMeldung(AufgabeMessage message)
        {
            // Each message gets its own non-modal window, owned by the parent form when there is
            // one and disposed when it closes.
            var form = new FormTeilAufgabeMeldung(message);
            form.FormClosed += (s, e) => form.Dispose();
            if (_parentForm != null)
                form.Show(_parentForm);
            else
                form.Show();
        }

        /// <summary>
        /// Zeigt dem Benutzer das Ergebnis der beendeten Aufgabe und ihrer Teilaufgaben
        /// </summary>
        private void ZeigeErgebnis(AusfuehrungArgs args)
        {
            // The first line states pass or fail, then one line follows per result, each shown
            // through its ToString. A result's Text is added in brackets when set. For example, a
            // failed run with r1 having Text x and r2 having none reads Aufgabe nicht erfüllt, r1
            // (x), r2 on three lines.
            var text = (args.IstErfuellt ? "Aufgabe erfüllt" : "Aufgabe nicht erfüllt") + Environment.NewLine + string.Join(Environment.NewLine, args.Resultate.Select(r => r + (r.Text != null ? " (" + r.Text + ")" : null)));
            NewMessageBox.Show(text, args.Aufgabe?.ToString(), MessageBoxButtons.OK, args.IstErfuellt ? MessageBoxIcon.Information : MessageBoxIcon.Warning, null);
        }

        /// <summary>
        /// Die Aufgabe laeuft: melden und auf ihr Ende warten
        /// </summary>
        private void AufgabeGestartet(bool showResultOnClose)
        {
            // The running exercise is captured so the handler can tell whether it still belongs to
            // the current run: if a newer exercise has replaced _aufgabe, an older Beendet does
            // nothing.
            var aufgabe = _aufgabe;
            aufgabe.Beendet += args =>
            {
                if (_aufgabe != aufgabe) return;
                // The timer is stopped and _aufgabe cleared before the callbacks run, so the
                // callbacks already see IsRunning false. The result dialog comes last, and only
                // when showResultOnClose is set.
                StopTimer();
                _aufgabe = null;
                _aufgabeBeenden?.Invoke();
                AufgabeBeendet?.Invoke();
                if (showResultOnClose)
                    ZeigeErgebnis(args);
            };
            // The start callbacks run after the Beendet handler is attached, so an end raised from
            // inside them is still handled.
            _aufgabeStartet?.Invoke();
            AufgabeStarted?.Invoke();
        }

        /// <summary>
        /// Wird vom Broadcast-Server gerufen. Es wird eine Aufgabe gestartet
        /// </summary>
        /// <param name="args"></param>
        /// <param name="resetValueOnStart"></param>

        public async Task<AppAusfuehrungAuthentifizierung> VorbereitungsAufgabeStarten(AusfuehrungArgs args, bool resetValueOnStart)
        {
            AppAusfuehrungAuthentifizierung result = AppAusfuehrungAuthentifizierung.AufgabeNichtGefunden;

            result = await StarteAufgabenSync(args.AufgabenRequest, resetValueOnStart);

            return result;

        }

        /// <summary>
        /// Wird vom Broadcast-Server gerufen. Es wird eine Aufgabe gestartet
        /// </summary>
        /// <param name="args"></param>
        public AppAusfuehrungAuthentifizierung VorbereitungsAufgabeStarten(AusfuehrungArgs args)
        {
            AppAusfuehrungAuthentifizierung authentifizierung = AppAusfuehrungAuthentifizierung.AufgabeNichtGefunden;
            authentifizierung = VorbereitungsAufgabeStarten(args, false).GetAwaiter().GetResult();
            return authentifizierung;
        }

        /// <summary>
        /// Prüfungsstart
        /// </summary>
        private void SetAufgabeTimerProTestStart(string id)
        {
            // Any previous timer is stopped first, so only one timer ticks. The new timer fires
            // every 10 seconds and repeats until StopTimer runs, which the Beendet handler calls.
            StopTimer();

            _timerAufgabeTimeout = new Timer();
            _timerAufgabeTimeout.Tag = this;
            _timerAufgabeTimeout.Tick += ChangeAufgabeTimerTag;
            _timerAufgabeTimeout.Interval = 10 * 1000;
            _timerAufgabeTimeout.Enabled = true;
        }

        /// <summary>
        /// Ermittelt die Aufgaben-Dateigruppe zum Schließen der Vorschau.
        /// </summary>
        public void CloseApplicationVorschau(string AufgabDateiGruppe)
        {
            this._aufgabenController.CalculateAufgabenDateiGruppe(AufgabDateiGruppe);
        }

        /// <summary>
        /// Timeout zurücksetzen.
        /// </summary>
        public void ResetTimer()
        {
            // Restarts the 10-second window from now, but only while an exercise runs; with none
            // running, no timer is created.
            if (_aufgabe != null)
            {
                SetAufgabeTimerProTestStart(_aufgabe.ID);
            }
        }

        /// <summary>
        /// Timer-handling
        /// </summary>
        public void InitialiseTimer()
        {
            // Creates a 60-second timer only when none exists, and leaves it disabled. A later
            // SetAufgabeTimerProTestStart replaces it with an enabled 10-second timer.
            if (_timerAufgabeTimeout == null)
            {
                _timerAufgabeTimeout = new Timer();
                _timerAufgabeTimeout.Tag = this;
                _timerAufgabeTimeout.Tick += ChangeAufgabeTimerTag;
                _timerAufgabeTimeout.Interval = 60 * 1000;
            }
        }

        /// <summary>
        /// Timer - handling
        /// </summary>
        private void ChangeAufgabeTimerTag(object sender, EventArgs e)
        {
            // A tick with no running exercise does nothing; otherwise the exercise is stopped with
            // status TimeOut.
            if (_aufgabe != null)
            {
                // Die Aufgabe wurde nicht rechtzeitig beendet
                _aufgabe.StopAufgabe(TelegramStatus.TimeOut);
            }
        }

        /// <summary>
        /// Timer - handling
        /// </summary>
        private void StopTimer()
        {
            // Does nothing when no timer exists, so it can be called repeatedly. The handler is
            // detached before the reference is dropped.
            if (_timerAufgabeTimeout == null) return;
            _timerAufgabeTimeout.Enabled = false;
            _timerAufgabeTimeout.Tag = null;
            _timerAufgabeTimeout.Tick -= ChangeAufgabeTimerTag;
            _timerAufgabeTimeout = null;
        }
    }
}
