namespace Src_Tutor.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class SrcTutorRes
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Src_Tutor.Properties.SrcTutorRes", typeof(SrcTutorRes).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name) => (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);

        private static global::System.Drawing.Icon GetIcon(string name) => (global::System.Drawing.Icon)ResourceManager.GetObject(name, resourceCulture);

        private static string GetText(string name) => ResourceManager.GetString(name, resourceCulture);

        public static global::System.Drawing.Bitmap check_mark => GetBitmap("check_mark");
        public static global::System.Drawing.Icon ClientStarted => GetIcon("ClientStarted");
        public static global::System.Drawing.Bitmap EasyFunkHfIcon => GetBitmap("EasyFunkHfIcon");
        public static global::System.Drawing.Bitmap EasyFunkHfIconHd => GetBitmap("EasyFunkHfIconHd");
        public static global::System.Drawing.Bitmap EasyFunkIcon => GetBitmap("EasyFunkIcon");
        public static global::System.Drawing.Bitmap EasyFunkIconHd => GetBitmap("EasyFunkIconHd");
        public static global::System.Drawing.Bitmap feedbackIcon => GetBitmap("feedbackIcon");
        public static string FormMain_CouldNotSaveUserSettings => GetText("FormMain_CouldNotSaveUserSettings");
        public static string FormMain_Fehler => GetText("FormMain_Fehler");
        public static global::System.Drawing.Bitmap funkgeraetI => GetBitmap("funkgeraetI");
        public static global::System.Drawing.Bitmap funkgeraetII => GetBitmap("funkgeraetII");
        public static global::System.Drawing.Bitmap IconAufgabenSettings => GetBitmap("IconAufgabenSettings");
        public static global::System.Drawing.Bitmap IconAufgabenSettingsHd => GetBitmap("IconAufgabenSettingsHd");
        public static global::System.Drawing.Bitmap IconGeraeteSettings => GetBitmap("IconGeraeteSettings");
        public static global::System.Drawing.Bitmap IconGeraeteSettingsHd => GetBitmap("IconGeraeteSettingsHd");
        public static global::System.Drawing.Bitmap IconHandbuch => GetBitmap("IconHandbuch");
        public static global::System.Drawing.Bitmap IconHandbuchKlein => GetBitmap("IconHandbuchKlein");
        public static global::System.Drawing.Bitmap IconHandbuchKleinHd => GetBitmap("IconHandbuchKleinHd");
        public static global::System.Drawing.Bitmap IconHelp => GetBitmap("IconHelp");
        public static global::System.Drawing.Bitmap IconHelpHd => GetBitmap("IconHelpHd");
        public static global::System.Drawing.Bitmap IconNewPlayer => GetBitmap("IconNewPlayer");
        public static global::System.Drawing.Bitmap IconPhoneOver => GetBitmap("IconPhoneOver");
        public static global::System.Drawing.Bitmap IconSrcFragenkatalog => GetBitmap("IconSrcFragenkatalog");
        public static global::System.Drawing.Bitmap IconSrcVokabeln => GetBitmap("IconSrcVokabeln");
        public static string ids_CouldNotOpenManual_Text => GetText("ids_CouldNotOpenManual_Text");
        public static string ids_CouldNotOpenManual_Title => GetText("ids_CouldNotOpenManual_Title");
        public static global::System.Drawing.Bitmap info => GetBitmap("info");
        public static global::System.Drawing.Bitmap InfoBg => GetBitmap("InfoBg");
        public static global::System.Drawing.Bitmap infoHd => GetBitmap("infoHd");
        public static global::System.Drawing.Bitmap Journal => GetBitmap("Journal");
        public static global::System.Drawing.Bitmap Kopf => GetBitmap("Kopf");
        public static global::System.Drawing.Bitmap KopfKlein => GetBitmap("KopfKlein");
        public static global::System.Drawing.Bitmap Lock => GetBitmap("Lock");
        public static global::System.Drawing.Bitmap LockHd => GetBitmap("LockHd");
        public static global::System.Drawing.Bitmap Logo => GetBitmap("Logo");
        public static global::System.Drawing.Bitmap M505Aufgaben => GetBitmap("M505Aufgaben");
        public static global::System.Drawing.Bitmap M505FreeWork => GetBitmap("M505FreeWork");
        public static global::System.Drawing.Bitmap Microphone => GetBitmap("Microphone");
        public static global::System.Drawing.Bitmap MicrophoneHd => GetBitmap("MicrophoneHd");
        public static global::System.Drawing.Bitmap Network => GetBitmap("Network");
        public static global::System.Drawing.Bitmap Network_ConnectTo => GetBitmap("Network_ConnectTo");
        public static global::System.Drawing.Bitmap sateliteIcon => GetBitmap("sateliteIcon");
        public static global::System.Drawing.Bitmap sateliteIconHd => GetBitmap("sateliteIconHd");
        public static global::System.Drawing.Icon ServerStarted => GetIcon("ServerStarted");
        public static global::System.Drawing.Bitmap settings_32 => GetBitmap("settings_32");
        public static global::System.Drawing.Bitmap settings_48 => GetBitmap("settings_48");
        public static global::System.Drawing.Icon SrcTutorIIb => GetIcon("SrcTutorIIb");
        public static string STR_ApplicationCouldntStart => GetText("STR_ApplicationCouldntStart");
        public static string STR_AskRadioSettings => GetText("STR_AskRadioSettings");
        public static string STR_Fehler => GetText("STR_Fehler");
        public static string STR_GeraeteNotFoundText => GetText("STR_GeraeteNotFoundText");
        public static string STR_HandMicroErkannt => GetText("STR_HandMicroErkannt");
        public static string STR_HandMicroErkanntText => GetText("STR_HandMicroErkanntText");
        public static string STR_HandMicroGetrennt => GetText("STR_HandMicroGetrennt");
        public static string STR_HandMicroGetrenntText => GetText("STR_HandMicroGetrenntText");
        public static string STR_HelpBtnAufgaben => GetText("STR_HelpBtnAufgaben");
        public static string STR_HelpBtnClient => GetText("STR_HelpBtnClient");
        public static string STR_HelpBtnContextHelp => GetText("STR_HelpBtnContextHelp");
        public static string STR_HelpBtnEasyFunk => GetText("STR_HelpBtnEasyFunk");
        public static string STR_HelpBtnFreiesUeben => GetText("STR_HelpBtnFreiesUeben");
        public static string STR_HelpBtnHandbuch => GetText("STR_HelpBtnHandbuch");
        public static string STR_HelpBtnPlayer => GetText("STR_HelpBtnPlayer");
        public static string STR_HelpBtnPrimary => GetText("STR_HelpBtnPrimary");
        public static string STR_HelpBtnSecondary => GetText("STR_HelpBtnSecondary");
        public static string STR_HelpBtnSeefunkKatalog => GetText("STR_HelpBtnSeefunkKatalog");
        public static string STR_HelpBtnSeefunkVokabeln => GetText("STR_HelpBtnSeefunkVokabeln");
        public static string STR_HelpBtnServer => GetText("STR_HelpBtnServer");
        public static string STR_HelpBtnTheory => GetText("STR_HelpBtnTheory");
        public static string STR_HelpBtnUkwTransmission => GetText("STR_HelpBtnUkwTransmission");
        public static string STR_HelpFormMain => GetText("STR_HelpFormMain");
        public static string STR_HelpLeitfaden => GetText("STR_HelpLeitfaden");
        public static string STR_Hint => GetText("STR_Hint");
        public static string STR_IfYouChangeMode => GetText("STR_IfYouChangeMode");
        public static string STR_IfYouEndAppNow => GetText("STR_IfYouEndAppNow");
        public static string STR_KeineAufgabenSettings => GetText("STR_KeineAufgabenSettings");
        public static string STR_KeineGeraeteSettings => GetText("STR_KeineGeraeteSettings");
        public static string STR_Language_Deutsch => GetText("STR_Language_Deutsch");
        public static string STR_Language_Englisch => GetText("STR_Language_Englisch");
        public static string STR_Language_French => GetText("STR_Language_French");
        public static string STR_LanguageChanged_Message => GetText("STR_LanguageChanged_Message");
        public static string STR_LanguageChanged_Title => GetText("STR_LanguageChanged_Title");
        public static string STR_LicencingFailed => GetText("STR_LicencingFailed");
        public static string STR_LicenseExpired => GetText("STR_LicenseExpired");
        public static string STR_LicenseExpireSoon => GetText("STR_LicenseExpireSoon");
        public static string STR_LicenseInfo => GetText("STR_LicenseInfo");
        public static string STR_LicenseInUse => GetText("STR_LicenseInUse");
        public static string STR_LicenseNotValid => GetText("STR_LicenseNotValid");
        public static string STR_LicenseNotValidText => GetText("STR_LicenseNotValidText");
        public static string STR_LicenseValidUntil => GetText("STR_LicenseValidUntil");
        public static string STR_LicenseValidUntil2 => GetText("STR_LicenseValidUntil2");
        public static string STR_LicFehler => GetText("STR_LicFehler");
        public static string STR_LicFehlerCap => GetText("STR_LicFehlerCap");
        public static string STR_LoadError => GetText("STR_LoadError");
        public static string STR_ModeFree => GetText("STR_ModeFree");
        public static string STR_ModeNetwork => GetText("STR_ModeNetwork");
        public static string STR_ModeTasks => GetText("STR_ModeTasks");
        public static string STR_NetConfigNotStarted => GetText("STR_NetConfigNotStarted");
        public static string STR_NetConnected => GetText("STR_NetConnected");
        public static string STR_NetConnection => GetText("STR_NetConnection");
        public static string STR_NetConnectionActive => GetText("STR_NetConnectionActive");
        public static string STR_NetConnectionBroken => GetText("STR_NetConnectionBroken");
        public static string STR_NetConnectionNowActive => GetText("STR_NetConnectionNowActive");
        public static string STR_NetServerConnected => GetText("STR_NetServerConnected");
        public static string STR_NoCommercialUse => GetText("STR_NoCommercialUse");
        public static string STR_OdkAutomatisch => GetText("STR_OdkAutomatisch");
        public static string STR_PleaseUseUsbStick => GetText("STR_PleaseUseUsbStick");
        public static string STR_RadioModelRemark => GetText("STR_RadioModelRemark");
        public static string STR_ReallyChangeMode => GetText("STR_ReallyChangeMode");
        public static string STR_ReallyCloseApp => GetText("STR_ReallyCloseApp");
        public static string STR_RestartAppForChange => GetText("STR_RestartAppForChange");
        public static string STR_WarningClientLicence => GetText("STR_WarningClientLicence");
        public static string STR_WarningClientLicence2 => GetText("STR_WarningClientLicence2");
        public static string STR_YouDisconnectServer => GetText("STR_YouDisconnectServer");
        public static string STR_YouWillDisconnectAll => GetText("STR_YouWillDisconnectAll");
    }
}
