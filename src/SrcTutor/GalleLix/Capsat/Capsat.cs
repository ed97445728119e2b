/*
 * Device control that owns a TaskController and shows a ConsoleControl filling an 800×600 client
 * area. SetIsPowerOn stores the power state, enables or disables the console and powers the
 * console's printer. ResetPrinter and ResetFilesystem put the printer settings and the device's
 * input and output folders back to a start state. The task interfaces are served by events, a
 * settings object and an allowed-key array that callers set directly.
 */
using System;
using System.ComponentModel;
using Aufgaben;
using Aufgaben.Teilaufgaben;
using CommonLib.Attributes;
using FunkCommon;
using GalleLix.Capsat.ConsoleGui;

namespace GalleLix.Capsat {
  [FunkModel("Capsat (Brasavio C)", Wave.HFMF, ModelLicence.GalleLix)]
  public class Capsat : BasisBrasavioGeraet, IStorageExecutor, IFunkGeraetAufgaben, IAufgabePrinterSupport, IAufgabeFilesystemSupport {
#pragma warning disable 649, 169, 67
    internal readonly TaskController Device;
    private EventHandler<AufgabenEreignisEventArgs> aufgabenEreignis;
    private EventHandler<AufgabenWarteEreignisEventArgs> aufgabenWarteEreignis;
    private int[] erlaubteTasten;
    private IContainer components;
    private ConsoleControl console;

    /// <summary>
    /// InitializeComponent must run before SetIsPowerOn, because SetIsPowerOn dereferences console.
    /// The device therefore starts with a disabled console and an unpowered printer.
    /// </summary>
    public Capsat() {
      Device = new TaskController();
      InitializeComponent();
      SetIsPowerOn(false);
    }

    private void InitializeComponent() {
      components = new Container();
      console = new ConsoleControl { Dock = System.Windows.Forms.DockStyle.Fill };
      SuspendLayout();
      Controls.Add(console);
      ClientSize = new System.Drawing.Size(800, 600);
      Text = "Capsat";
      ResumeLayout(false);
    }

    protected override void Dispose(bool disposing) {
      // Only the components container is released here; base.Dispose runs on both the disposing
      // and the finalizer path.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>Power of the terminal: its console and printer work only when on</summary>
    public void SetIsPowerOn(bool isPowerOn) {
      IsPowerON = isPowerOn;
      console.Enabled = isPowerOn;
      // Printer power follows the terminal switch. SetPrinterPower can also be called on its own
      // to change the printer without touching the console.
      SetPrinterPower(isPowerOn);
    }

    public void SetPrinterPower(bool isPowerOn) {
      console.Printer.IsPower = isPowerOn;
    }

    public void ResetPrinter() {
      console.Printer.SetPitch(MisaTor.PaintControls.Fachlich.PaintPrinter.ePitch.Pitch10);
      console.Printer.SetMode(MisaTor.PaintControls.Fachlich.PaintPrinter.eMode.NLQ);
    }

    /// <summary>Empties the terminal's input and output folders</summary>
    public void ResetFilesystem() {
      foreach (var directory in new[] { Device.InputDirectory, Device.OutputDirectory }) {
        // A null directory falls back to an empty array, so a missing folder is skipped instead of
        // throwing.
        foreach (var file in directory?.GetFiles() ?? new Logic.VirtualFileSystem.IFileInfo[0]) {
          file.Delete();
        }
      }
    }

    public void WerfeAlleAufgabenWarteEreignisse() {
      // Raised with type KeinInhalt and a null payload; with no subscribers the null-conditional
      // call does nothing.
      AufgabenWarteEreignis?.Invoke(this, new AufgabenWarteEreignisEventArgs(AufgabenWarteEreignisTyp.KeinInhalt, null));
    }

    public void AlleTastenErlauben() {
      ErlaubteTasten = null;
    }

    public System.Collections.Generic.ICollection<Src_Tutor.Aufgaben.AufgabenCollection> GetAufgabenCollectionList() {
      // Returns a new empty list on each call.
      return new System.Collections.Generic.List<Src_Tutor.Aufgaben.AufgabenCollection>();
    }

    public void SetOnlyInternalEinstellungen(object einstellungen) {
      Einstellungen = einstellungen;
    }

    public bool IsPowerON { get; set; }

    public override bool IsCallSignVisible { get; set; }

    public override bool IsSecondary { get; set; }

    public override object Einstellungen { get; set; }

    public override bool IsOwnNumberVisible { get; set; }

    public Aufgaben.Interface.AufgabenGerateTyp AufgabenGerateTyp {
      get;
    } = Aufgaben.Interface.AufgabenGerateTyp.Brasavio;

    public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis;

    public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis;

    public int[] ErlaubteTasten { get; set; }
  }
}
