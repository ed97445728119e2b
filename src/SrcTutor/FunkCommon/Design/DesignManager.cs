/*
 * Loads an optional branding plug-in, Design.dll from the application base directory, once per
 * process. It then hands out the plug-in's background image, about, splash and start-notice forms
 * and toolbar logo. The first exported type that implements an interface named IDesignBase is
 * instantiated and kept in design. If the file is absent or loading fails, design stays null,
 * every getter returns null, and the logo label is left untouched. Except in GetStarthinweisForm,
 * exceptions from the plug-in are logged and turned into a null result.
 */
using CommonLib.Design;
using CommonLib.Log;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FunkCommon.Design
{
    public class DesignManager
    {
        private const string DesignFile = "Design.dll";
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.Design.DesignManager");

        /// <summary>
        /// Assigned by the static constructor, so the first use of DesignManager is what loads the
        /// plug-in.
        /// </summary>
        public static DesignManager Instance { get; private set; }

        static DesignManager()
        {
            Instance = new DesignManager();
        }

        private IDesignBase design;

        private DesignManager() 
        {
            LadeDesignBase();
        }

        private void LadeDesignBase()
        {
            try
            {
                var designPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DesignFile);
                // LoadFile throws for a missing or invalid file; the catch below logs it and
                // leaves design null.
                var designAssemblie = Assembly.LoadFile(designPath);
                var types = designAssemblie.GetExportedTypes();
                foreach (var type in types)
                {
                    // The interface is matched by name only: if it is not the referenced
                    // IDesignBase, the as cast yields null and the loop still stops.
                    // CreateInstance needs a public parameterless constructor, or it throws into
                    // the catch.
                    if (type.GetInterface("IDesignBase") != null)
                    {
                        design = Activator.CreateInstance(type) as IDesignBase;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("LadeDesignBase", ex);
            }
        }

        public Image GetBackgroundImage()
        {
            Image retValue = null;
            try
            {
                retValue = design?.GetBackgroundImage("");
            }
            catch (Exception ex)
            {
                Log.InfoFormat("DesignManager.GetBackgroundImage: {0}", ex);
            }
            return retValue;
        }

        public Form GetAboutForm(String lizenzVersionText)
        {
            Form retValue = null;
            try
            {
                if (design != null)
                {
                    retValue = design.GetAboutForm(lizenzVersionText);
                }
            }
            catch (Exception ex)
            {
                Log.InfoFormat("DesignManager.GetAboutForm: {0}", ex);
            }
            return retValue;
        }

        public SplashBase GetStartForm()
        {
            SplashBase retValue = null;
            try
            {
                if (design != null)
                {
                    retValue = design.GetStartForm(string.Empty);
                    if (retValue != null)
                    {
                        // The splash is forced on top and centered on screen, overriding whatever
                        // the plug-in set.
                        retValue.TopMost = true;
                        retValue.StartPosition = FormStartPosition.CenterScreen;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.InfoFormat("DesignManager.GetStartForm: {0}", ex);
            }
            return retValue;
        }

        /// <summary>
        /// This method has no try/catch, so plug-in exceptions reach the caller. Only a result that
        /// is a Form has its position adjusted.
        /// </summary>
        public IDesignBaseStarthinweis GetStarthinweisForm()
        {
            IDesignBaseStarthinweis retValue = null;
            if (design != null)
            {
                retValue = design.GetStarthinweisForm("");
                var form = retValue as Form;
                if (form != null)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }
            }
            return retValue;
        }

        public void SetDesignLogoToLabel(ToolStripLabel labelLogo)
        {
            try
            {
                if (design != null && design.KundenLogo != null)
                {
                    SetKundenLogo(labelLogo, design.KundenLogo, design.KundenWebAddress, design.LogoToolTip);
                }
            }
            catch (Exception ex)
            {
                Log.InfoFormat("DesignManager.SetDesignLogo2Label: {0}", ex);
            }
        }

        private void SetKundenLogo(ToolStripLabel labelLogo, Image icon, string link, string toolTip)
        {
            if (icon != null)
            {
                labelLogo.Image = icon;
                labelLogo.ImageAlign = ContentAlignment.MiddleCenter;
                labelLogo.ImageScaling = ToolStripItemImageScaling.None;
                try
                {
                    // The Uri constructor serves only as a check: a relative, malformed or null
                    // link throws and leaves the logo as a plain image, while a valid link is kept
                    // in Tag.
                    new Uri(link);
                    labelLogo.IsLink = true;
                    labelLogo.Tag = link;
                }
                catch (Exception ex)
                {
                    labelLogo.IsLink = false;
                    Log.InfoFormat("DesignManager.SetKundenLogo: {0}", ex);
                }
            }
            // The tooltip is assigned even when icon is null.
            labelLogo.ToolTipText = toolTip;
        }
    }
}
