using System.ComponentModel;
using MisaTor.PaintControls;
using MisaTor.PaintControls.Fachlich;

internal sealed class PrinterPanel : PaintUserControl {
  private TaskController controller;
  private IContainer components;

  public PaintPrinter Printer { get; }

  public bool ShowPrinter { private get; set; }
}
