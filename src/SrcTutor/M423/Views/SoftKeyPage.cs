using M423.Display;
namespace M423.Views;

internal abstract class SoftKeyPage : MisaTor.Advanced.DPage {
  #region Felder
  private readonly DSoftKeys softKeys;
  #endregion Felder

  #region Properties

  public DSoftKeys SoftKeys {
    get {
      return softKeys;
    }
  }

  protected DSoftKeys ActiveSoftKeys {
    get;
  }
  #endregion Properties

  /// <summary>
  /// leeres Raster in Größe der Anzeige; die Seiten schreiben ihre Zeilen hinein
  /// </summary>
  protected override MisaTor.Advanced.Raster GetRasterForDisplay() {
    return new MisaTor.Advanced.Raster(M423Display.Breite, M423Display.Hoehe);
  }

  /// <summary>
  /// schreibt <paramref name="text"/> in Zeile <paramref name="zeile"/> (8 Punkte hoch) ab Spalte <paramref name="spalte"/> (6 Punkte breit);
  /// <paramref name="faktor"/> vergrößert die Zeichen
  /// </summary>
  protected static void Schreibe(MisaTor.Advanced.Raster raster, string text, int zeile, int spalte = 0, int faktor = 1) {
    MisaTor.Advanced.Raster zeichen = RasterCache.Instance.GetText(text);
    for (int y = 0; y < zeichen.PixelCountHeight * faktor; y++) {
      for (int x = 0; x < zeichen.PixelCountWidth * faktor; x++) {
        if (zeichen[x / faktor, y / faktor]) {
          raster[spalte * RasterCache.ZeichenBreite + x, zeile * RasterCache.ZeichenHoehe + y] = true;
        }
      }
    }
  }
}
