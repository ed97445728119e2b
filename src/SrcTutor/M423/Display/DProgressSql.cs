/*
 * Progress control that adds a settable ShowBusyIcon flag to the DProgress value state.
 */
namespace M423.Display {
  public class DProgressSql : DProgress {
    #region Felder
    private bool showBusyIcon;
    #endregion Felder

    #region Properties
    public bool ShowBusyIcon {
      get;
      set;
    }
    #endregion Properties
  }
}
