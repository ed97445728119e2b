/*
 * Paint control that owns one PaintPrinter drawn on a 640×150 area, which matches the panel's
 * 150-pixel height in ConsoleControl, and registers it as the painted device.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System.ComponentModel;
using MisaTor.PaintControls;
using MisaTor.PaintControls.Fachlich;

internal sealed class PrinterPanel : PaintUserControl {
  private TaskController controller;
  private IContainer components;

  public PrinterPanel() {
    Printer = new PaintPrinter(new System.Drawing.Rectangle(0, 0, 640, 150));
    PaintGeraet = Printer;
  }

  public PaintPrinter Printer { get; }

  public bool ShowPrinter { private get; set; }
}
