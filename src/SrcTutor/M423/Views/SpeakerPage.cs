/*
 * Soft key page that holds a Speaker choice of HORN or PublicAddress, set only inside the class,
 * and a settable IsEnabled flag.
 */
namespace M423.Views;
internal sealed class SpeakerPage : SoftKeyPage {
  #region Felder
  private SpeakerType speaker;
  private bool isEnabled;
  #endregion Felder

  #region Properties
  public SpeakerType Speaker {
    get;
    private set;
  }

  public bool IsEnabled {
    get;
    set;
  }
  #endregion Properties

  public enum SpeakerType {
    HORN = 0,
    PublicAddress = 1
  }
}
