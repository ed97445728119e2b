/*
 * Builds a device form with five tabs, each holding one docked control, under a banner image, and
 * takes the tab titles and the image from the resources class.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin.Logic;

namespace GalleLix.TalsaLin
{
    public class TalsaLinForm : BasisFunkGeraet, IGeraetPartnerNumbersResolver
    {
        private static readonly ILog Log = null;

        public event Action<object, IList<BasisFunkGeraet>> PartnerRequested;

        private ReceiveWorker receiveWorker;

        private static readonly LesSettings DefaultSettings = new LesSettings();

        private LesSettings settings;

        private TabControl tabControl;
        private TabPage tabPage1;
        private LesSendControl lesSendControl;
        private LesReceiveControl lesReceiveControl;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private LesEgcControl lesEgcControl;
        private TabPage tabPage4;
        private LesOptionsControl lesOptionsControl;
        private TabPage tabPage5;
        private LesSimpleSend lesSimpleSend;
        private PictureBox pictureBox;

        public TalsaLinForm()
        {
            // Each new form starts out referencing the one shared static object, so changes made
            // to its properties can be seen by every form that still holds it.
            settings = DefaultSettings;
            InitializeComponent();
        }

        /// <summary>
        /// The tab control is added before the picture box, so the top-docked image takes its strip
        /// first and the filled tab control takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new TabControl { Dock = DockStyle.Fill };
            tabPage1 = new TabPage(Properties.Resources.Text01);
            tabPage2 = new TabPage(Properties.Resources.Text02);
            tabPage3 = new TabPage(Properties.Resources.Text03);
            tabPage4 = new TabPage(Properties.Resources.Text04);
            tabPage5 = new TabPage(Properties.Resources.Text05);
            lesSendControl = new LesSendControl { Dock = DockStyle.Fill };
            lesReceiveControl = new LesReceiveControl { Dock = DockStyle.Fill };
            lesEgcControl = new LesEgcControl { Dock = DockStyle.Fill };
            lesOptionsControl = new LesOptionsControl { Dock = DockStyle.Fill };
            lesSimpleSend = new LesSimpleSend { Dock = DockStyle.Fill };
            pictureBox = new PictureBox { Dock = DockStyle.Top, Height = 48, Image = Properties.Resources.Image01, SizeMode = PictureBoxSizeMode.Zoom };
            SuspendLayout();
            tabPage1.Controls.Add(lesSendControl);
            tabPage2.Controls.Add(lesReceiveControl);
            tabPage3.Controls.Add(lesEgcControl);
            tabPage4.Controls.Add(lesOptionsControl);
            tabPage5.Controls.Add(lesSimpleSend);
            tabControl.TabPages.AddRange(new[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5 });
            Controls.Add(tabControl);
            Controls.Add(pictureBox);
            ClientSize = new System.Drawing.Size(800, 600);
            Text = "TalsaLin";
            ResumeLayout(false);
        }

        public override object Einstellungen { get; set; }

        public bool AufgabenModus { get; set; } = false;
    }
}
