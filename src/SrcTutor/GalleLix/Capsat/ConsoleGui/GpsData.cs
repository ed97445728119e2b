/*
 * Declares GPS tracking state: a primary and a secondary GPS device, a lock object and a
 * StateChanged event carrying Idle, Searching or Locked.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using FunkCommon.GPS;

internal sealed class GpsCoordinator {
  private EventHandler<GpsState> stateChanged;
  private readonly object syncRoot;
  private IGPSGeraet gpsDevice;
  private IGPSGeraet secondaryGpsDevice;
  private GpsState state;

  public event EventHandler<GpsState> StateChanged;

  public GpsState State { get; private set; }

  public enum GpsState {
    Idle = 0,
    Searching = 1,
    Locked = 2
  }
}
