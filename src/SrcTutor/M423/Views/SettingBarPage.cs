using M423.Display;
namespace M423.Views;

/// <summary>
/// </summary>
sealed class SettingBarPage : TextPage {
  #region Felder

  private readonly DProgress progress;
  #endregion Felder

  #region Konstanten
  private const string BusyText = "BUSY";
  #endregion Konstanten

  public int Amount {
    get;
    set;
  }

  /// <summary>
  /// Gibt an bzw. bestimmt den Typ der Kanaleinstellung in der obersten Zeile
  /// </summary>
  public enum Type {
    /// <summary>Anzeige LCD Backlight</summary>
    BackLight = 0,

    /// <summary>Anzeige LCD Contrast</summary>
    Contrast = 1,

    /// <summary>Anzeige SQL-Level</summary>
    SqlLevel = 2
  }
}
