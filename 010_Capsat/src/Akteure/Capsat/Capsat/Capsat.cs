using System;
using System.ComponentModel;
using Aufgaben;
using Aufgaben.Teilaufgaben;
using CommonLib.Attributes;
using FunkCommon;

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

    public bool IsPowerON { get; set; }

    public override bool IsCallSignVisible { get; set; }

    public override bool IsSecondary { get; set; }

    public override object Einstellungen { get; set; }

    public override bool IsOwnNumberVisible { get; set; }

    public Aufgaben.Interface.AufgabenGerateTyp AufgabenGerateTyp {
      get;
    }

    public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis;

    public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis;

    public int[] ErlaubteTasten { get; set; }
  }
}
