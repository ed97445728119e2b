/*
 * User control that builds the terminal screen from three panels: an image panel filling the
 * space, a 150-pixel printer panel at the bottom and a 24-pixel status panel at the top. It hands
 * the printer panel's PaintPrinter to its owner through Printer.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MisaTor.Advanced;
using MisaTor.PaintControls;

internal sealed class ConsoleControl : UserControl, IFunkControl {
  private TaskController controller;
  private IContainer components;
  private ImagePanel imagePanel;
  private PrinterPanel printerPanel;
  private StatusPanel statusPanel;
  private IconicButton iconicButton;
  private ContextMenuStrip contextMenu;
  private ToolStripMenuItem menuItem1;
  private ToolStripMenuItem menuItem2;
  private ToolStripMenuItem menuItem3;
  private ToolStripMenuItem menuItem4;
  private ToolStripSeparator menuSeparator;

  [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
  protected static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

  public ConsoleControl() {
    InitializeComponent();
  }

  private void InitializeComponent() {
    components = new Container();
    imagePanel = new ImagePanel { Dock = DockStyle.Fill };
    printerPanel = new PrinterPanel { Dock = DockStyle.Bottom, Height = 150 };
    statusPanel = new StatusPanel { Dock = DockStyle.Top, Height = 24 };
    SuspendLayout();
    Controls.Add(imagePanel);
    Controls.Add(printerPanel);
    Controls.Add(statusPanel);
    ResumeLayout(false);
  }

  /// <summary>The printer of the printer panel</summary>
  internal MisaTor.PaintControls.Fachlich.PaintPrinter Printer => printerPanel.Printer;

  /// <summary>
  /// Does nothing; the panel sizes stay fixed pixel values.
  /// </summary>
  public void OnScreenDpiChanged(int dpi)
  {
  }

  public bool ShowCapsat { get; set; }

  public bool ShowPrinterPanel { get; set; }

  public bool ShowDistressBox { get; set; }

  public bool ShowSound { get; set; }

  public bool ShowAddressBook { get; set; }

  public bool ShowDirectory { get; set; }

  public bool ShowSystem { get; set; }
}
