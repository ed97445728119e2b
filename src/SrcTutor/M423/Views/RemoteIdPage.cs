namespace M423.Views;
/// <summary>
/// </summary>
sealed class RemoteIdPage : TextPage {
  #region Felder
  private const string TitleText = "REMOTE ID";
  private const int MinId = 1;
  private const int MaxId = 69;
  private int remoteNumber;
  #endregion Felder

  /// <summary>
  /// Aktuelle Teilnehmer Id
  /// </summary>
  public int RemoteNumber {
    get;
    set;
  }
}
