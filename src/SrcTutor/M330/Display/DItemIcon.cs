/*
 * None is 0 and the default. The other members number upward in declaration order, so reordering
 * them changes stored values.
 */
namespace M330.Display
{
    public enum DItemIcon
    {
        None,
        IconCheck,
        IconMailNew,
        IconMailOld,
        BigIconShip,
        BigIconShip2,
        BigIconShipDistress,
        BigIconShipLog,
        BigIconSatellite,
        BigIconRadio,
        BigIconTools,
        BigIconInfo,
        VelneTixLogo
    }
}
