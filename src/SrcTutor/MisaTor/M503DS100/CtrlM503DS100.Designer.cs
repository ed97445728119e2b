namespace MisaTor.M503DS100
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using MisaTor.Advanced;
    using MisaTor.PaintControls;

    public partial class CtrlM503DS100 : UserControl, IFunkControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        [DllImport("user32.dll", SetLastError = true)]
        protected static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        public event Action<bool> DevicesExchanged;

        public event Action<bool> SpeakerShownChanged;

        public CtrlDS100 DS100 => this.ctrlDS100;

        public CtrlM503 M503 => this.ctrlM503;

        public bool IsCallSignVisible { get; }

        /// <summary>
        /// getauscht steht das DS100 links, das M503 rechts
        /// </summary>
        public bool IsExchangedDevices
        {
            get
            {
                return this.isExchangedDevices;
            }

            set
            {
                if (this.isExchangedDevices == value)
                    return;
                this.isExchangedDevices = value;
                this.ctrlDS100.Left = value ? 0 : this.ctrlM503.Width;
                this.ctrlM503.Left = value ? this.ctrlDS100.Width : 0;
                this.DevicesExchanged?.Invoke(value);
            }
        }

        private bool isExchangedDevices;

        private CtrlDS100 ctrlDS100;

        private CtrlM503 ctrlM503;

        private IconicButton switchBack503Button;

        private ContextMenuStrip contextMenuStripM503DS100;

        private ToolStripMenuItem tsmiFlip503;

        private ToolStripMenuItem tsmiExchangeDevices;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class M503Res
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(typeof(M503Res));
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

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

        internal static global::System.Drawing.Bitmap IconBitmap01
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap02
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap03
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap04
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap05
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_13", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap06
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap07
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap08
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap09
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap10
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap11
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap12
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap13
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap14
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap15
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_bg_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string StringResource1
        {
            get
            {
                return global::MisaTor.M503DS100.M503Res.ResourceManager.GetString("MAIN_MENU_ctrlm503_DS100_callsign", global::MisaTor.M503DS100.M503Res.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap16
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_Callsign_Larg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap17
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_Callsign_Small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap18
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_BACK_SWITCH_DOWN", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap19
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_BACK_SWITCH_OVER", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap20
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_DS100_BACK_SWITCH_UP", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap21
        {
            get
            {
                object obj = ResourceManager.GetObject("MAIN_MENU_ctrlm503_262", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap22
        {
            get
            {
                object obj = ResourceManager.GetObject("S1_irgendwas", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap23
        {
            get
            {
                object obj = ResourceManager.GetObject("S1_irgendwas_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconBitmap24
        {
            get
            {
                object obj = ResourceManager.GetObject("S1_OFF", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string StringResource2
        {
            get
            {
                return global::MisaTor.M503DS100.M503Res.ResourceManager.GetString("M503_KEY", global::MisaTor.M503DS100.M503Res.resourceCulture);
            }
        }
    }
}
