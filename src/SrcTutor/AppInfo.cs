/*
 * Exposes one shared instance with a title and a version text, both read from resources, and an
 * IsEnabled flag that is true only when the settings-window capability is on and the simulated
 * device type is realerAblaufHessenFunk.
 */
using System;
using CommonLib;
using FunkCommon;
using Src_Tutor.Properties;

internal sealed class AppInfo {
    public static AppInfo Instance { get; } = new AppInfo();
    public String Title { get; } = SrcTutorRes.STR_OdkAutomatisch;
    public String Version { get; } = SrcTutorRes.STR_RadioModelRemark;

    internal Boolean IsEnabled {
        get {
            // The switch has a single case, so a disabled capability and every other device type
            // both fall through to false.
            if (ProductCodes.IsFeatureEnabled(ProductCodes.Capability.EinstellungenFenster)) {
                switch (GlobalSchalter.GeraeteTypSimulierteFunkstelle) {
                    case EasyFunkInterface.GeraeteTyp.realerAblaufHessenFunk:
                        return true;
                }
            }

            return false;
        }
    }
}
