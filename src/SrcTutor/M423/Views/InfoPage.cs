/*
 * Information page that draws a header in the top row, body text split at '\n' from the third
 * character row down, and a footer in the bottom row. Header, Body, Footer and DeviceKind can be
 * set only inside the class. A Timer, a tick counter and a completion flag are held beside them,
 * and the Completed event is typed to hand an InfoPage to its listeners.
 */
using System;
using System.Timers;
namespace M423.Views;

/// <summary>
/// </summary>
internal sealed class InfoPage : MisaTor.Advanced.DPage {
  #region Felder
  private readonly Timer timer;
  private bool isCompleted;
  private string header;
  private string body;
  private string footer;
  private M423.InternalM423Type deviceKind;
  private int tickCount;
  #endregion Felder

  #region Properties

  public event Action<InfoPage> Completed;

  public string Header {
    get;
    private set;
  }

  public string Body {
    get;
    private set;
  }

  public string Footer {
    get;
    private set;
  }

  public M423.InternalM423Type DeviceKind {
    get;
    private set;
  }
  #endregion Properties

  /// <summary>
  /// Kopf oben, Text darunter (Zeilen an '\n'), Fuß in der letzten Zeile
  /// </summary>
  protected override MisaTor.Advanced.Raster GetRasterForDisplay() {
    var raster = new MisaTor.Advanced.Raster(M423Display.Breite, M423Display.Hoehe);
    raster.DrawRaster(RasterCache.Instance.GetText(Header), System.Drawing.Point.Empty);
    // A null Body becomes an empty string, which Split turns into one empty line rather than none.
    string[] zeilen = (Body ?? string.Empty).Split('\n');
    for (int i = 0; i < zeilen.Length; i++) {
      // Line i goes to character row i + 2, which leaves row 1 blank under the header. TrimEnd
      // drops the '\r' that "\r\n" breaks leave behind, so "A\r\nB" draws "A" in row 2 and "B" in
      // row 3.
      raster.DrawRaster(RasterCache.Instance.GetText(zeilen[i].TrimEnd('\r')), new System.Drawing.Point(0, (i + 2) * RasterCache.ZeichenHoehe));
    }
    // The footer starts one character height above the bottom edge, so it fills the last row; it
    // is drawn after all body lines.
    raster.DrawRaster(RasterCache.Instance.GetText(Footer), new System.Drawing.Point(0, M423Display.Hoehe - RasterCache.ZeichenHoehe));
    return raster;
  }
}
