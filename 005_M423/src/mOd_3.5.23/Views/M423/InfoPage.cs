using System;
using System.Timers;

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
}
