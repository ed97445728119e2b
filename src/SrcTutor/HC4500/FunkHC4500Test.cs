/*
 * Declares a FunkHC4500B variant holding a device holder and status panel.
 */
namespace HC4500
{
    public class FunkHC4500Test : FunkHC4500B
    {
        private readonly RadioDeviceHolder _deviceHolder;

        private DeviceStatusPanel StatusPanel { get; }
    }
}
