using System;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using Shared.Lizenz;

/// <summary>
/// Die Lizenzprüfung beim Start: ohne gültige Lizenz kommt das Lizenzfenster; wird es ohne Lizenz geschlossen,
/// endet das Programm.
/// </summary>
internal static class StartupGate
{
    /// <param name="showWindow">Das Lizenzfenster auch bei gültiger Lizenz zeigen.</param>
    internal static void Run(bool showWindow)
    {
        if (!Check(showWindow))
        {
            LogHelper.Write(LogManager.Main, "Keine gültige Lizenz: Programmende");
            Environment.Exit(0);
        }
    }

    /// <summary>Fragt ohne gültige Lizenz den Schlüssel ab; true, wenn danach eine gültige Lizenz vorliegt.</summary>
    internal static bool Check(bool showWindow)
    {
        if (LicenseGate.Current == null || showWindow)
        {
            LogHelper.Write(LogManager.Main, "Lizenzfenster");
            using (var window = new LicenseWindow())
            {
                window.ShowDialog();
            }
        }

        LicenseData licence = LicenseGate.Current;
        if (licence == null)
            return false;

        LicenseRadioMode.Init(RadioMode(licence.ProductCode), RadioMode(licence.ProductCode), Application.ProductName, licence.Company);
        return true;
    }

    /// <summary>Die Funkgeräte, die die Lizenz des Produkts freigibt.</summary>
    private static LicenseRadioModeType RadioMode(string productCode)
    {
        switch (productCode)
        {
            case ProductCodes.Sr4Code:
            case ProductCodes.S4eCode:
                return LicenseRadioModeType.Src;
            case ProductCodes.LrcCode:
            case ProductCodes.Lr4Code:
                return LicenseRadioModeType.Lrc;
            case ProductCodes.Ut4Code:
                return LicenseRadioModeType.Ubi;
            default:
                return LicenseRadioModeType.None;
        }
    }
}
