/*
 * Settings for one ocean region: the region, an address, a password and an enable flag, all
 * settable without validation.
 */
namespace GalleLix.Capsat.ConsoleGui;
using FunkCommon.Brasavio;

internal sealed class RegionConfig {
  private OceanRegion region;
  private string address;
  private string password;
  private bool isEnabled;

  public OceanRegion Region { get; set; }

  public string Address { get; set; }

  public string Password { get; set; }

  public bool IsEnabled { get; set; }
}
