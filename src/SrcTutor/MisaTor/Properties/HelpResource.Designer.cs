namespace MisaTor.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class HelpResource
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        // Properties section

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceSource
        {
            get
            {
                global::System.Resources.ResourceManager temp = resourceMan;
                if ((ReferenceEquals(temp, null)))
                {
                    temp = (new global::System.Resources.ResourceManager("MisaTor.Properties.HelpResource", typeof(HelpResource).Assembly));
                    resourceMan = temp;
                }
                return temp;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string HelpText001
        {
            get
            {
                return ResourceSource.GetString("HRCN_Dls_2_PlugIN", resourceCulture);
            }
        }

        internal static string HelpText002
        {
            get
            {
                return ResourceSource.GetString("HRCN_Dls_2_PlugIN1", resourceCulture);
            }
        }

        internal static string HelpText003
        {
            get
            {
                return ResourceSource.GetString("HRCN_Dls_2_PlugIN2", resourceCulture);
            }
        }

        internal static string HelpText004
        {
            get
            {
                return ResourceSource.GetString("HRCN_Dls_2_PlugIN3", resourceCulture);
            }
        }

        internal static string HelpText005
        {
            get
            {
                return ResourceSource.GetString("HRCN_Dls_2_PlugIN4", resourceCulture);
            }
        }

        internal static string HelpText006
        {
            get
            {
                return ResourceSource.GetString("HRCN_Dls_2_PlugIN5", resourceCulture);
            }
        }

        internal static string HelpText007
        {
            get
            {
                return ResourceSource.GetString("HTCN_Btns_ZK9_HFR_Pen1", resourceCulture);
            }
        }

        internal static string HelpText008
        {
            get
            {
                return ResourceSource.GetString("HTCN_Btns_ZK9_MHR_Pen1", resourceCulture);
            }
        }

        internal static string HelpText009
        {
            get
            {
                return ResourceSource.GetString("HTCN_Btns_ZK9_NAV_Pen1", resourceCulture);
            }
        }

        internal static string HelpText010
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1054552170), resourceCulture);
            }
        }

        internal static string HelpText011
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-1098538687), resourceCulture);
            }
        }

        internal static string HelpText012
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-1117260977), resourceCulture);
            }
        }

        internal static string HelpText013
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(23920883), resourceCulture);
            }
        }

        internal static string HelpText014
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-1795859132), resourceCulture);
            }
        }

        internal static string HelpText015
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1103366050), resourceCulture);
            }
        }

        internal static string HelpText016
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-1673243178), resourceCulture);
            }
        }

        internal static string HelpText017
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1065630727), resourceCulture);
            }
        }

        internal static string HelpText018
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-334929501), resourceCulture);
            }
        }

        internal static string HelpText019
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1069056404), resourceCulture);
            }
        }

        internal static string HelpText020
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1038915892), resourceCulture);
            }
        }

        internal static string HelpText021
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-312565894), resourceCulture);
            }
        }

        internal static string HelpText022
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-322171826), resourceCulture);
            }
        }

        internal static string HelpText023
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-883127355), resourceCulture);
            }
        }

        internal static string HelpText024
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1036204006), resourceCulture);
            }
        }

        internal static string HelpText025
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(391458985), resourceCulture);
            }
        }

        internal static string HelpText026
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-1761540102), resourceCulture);
            }
        }

        internal static string HelpText027
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-913867101), resourceCulture);
            }
        }

        internal static string HelpText028
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-554548418), resourceCulture);
            }
        }

        internal static string HelpText029
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-12501580), resourceCulture);
            }
        }

        internal static string HelpText030
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(2074271688), resourceCulture);
            }
        }

        internal static string HelpText031
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-2033491786), resourceCulture);
            }
        }

        internal static string HelpText032
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(-1737225571), resourceCulture);
            }
        }

        internal static string HelpText033
        {
            get
            {
                return ResourceSource.GetString("HTCN_CON_" + MisaTorRes.GetResourceCode(1651183828), resourceCulture);
            }
        }
    }
}
