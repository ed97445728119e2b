namespace MisaTor.M503DS100
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MisaTor.Advanced;

    /// <summary>
    /// M503 und DS100 nebeneinander; über das Kontextmenü lassen sie sich tauschen und das M503 umdrehen.
    /// </summary>
    public partial class CtrlM503DS100
    {
        public CtrlM503DS100()
        {
            this.InitializeComponent();
        }

        public void OnScreenDpiChanged(int dpi)
        {
            this.ctrlM503.OnScreenDpiChanged(dpi);
            this.ctrlDS100.OnScreenDpiChanged(dpi);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlM503 = new CtrlM503();
            this.ctrlDS100 = new CtrlDS100();
            this.switchBack503Button = new IconicButton();
            this.contextMenuStripM503DS100 = new ContextMenuStrip(this.components);
            this.tsmiFlip503 = new ToolStripMenuItem();
            this.tsmiExchangeDevices = new ToolStripMenuItem();
            this.SuspendLayout();
            this.ctrlM503.Location = new Point(0, 0);
            this.ctrlM503.Name = "ctrlM503";
            this.ctrlM503.OnShownSpeaker += (s, e) => this.SpeakerShownChanged?.Invoke(true);
            this.ctrlM503.OnHiddenSpeaker += (s, e) => this.SpeakerShownChanged?.Invoke(false);
            this.ctrlDS100.Location = new Point(this.ctrlM503.Width, 0);
            this.ctrlDS100.Name = "ctrlDS100";
            this.switchBack503Button.ImageUp = M503Res.IconBitmap20;
            this.switchBack503Button.ImageOver = M503Res.IconBitmap19;
            this.switchBack503Button.ImageDown = M503Res.IconBitmap18;
            this.switchBack503Button.Location = new Point(4, 4);
            this.switchBack503Button.Name = "switchBack503Button";
            this.switchBack503Button.Size = new Size(24, 24);
            this.switchBack503Button.Visible = false;
            this.switchBack503Button.Click += (s, e) => this.Flip503(false);
            this.tsmiFlip503.Name = "tsmiFlip503";
            this.tsmiFlip503.Text = "M503 umdrehen";
            this.tsmiFlip503.Click += (s, e) => this.Flip503(true);
            this.tsmiExchangeDevices.Name = "tsmiExchangeDevices";
            this.tsmiExchangeDevices.Text = "Geräte tauschen";
            this.tsmiExchangeDevices.Click += (s, e) => this.IsExchangedDevices = !this.IsExchangedDevices;
            this.contextMenuStripM503DS100.Items.AddRange(new ToolStripItem[] { this.tsmiFlip503, this.tsmiExchangeDevices });
            this.contextMenuStripM503DS100.Name = "contextMenuStripM503DS100";
            this.Controls.Add(this.switchBack503Button);
            this.Controls.Add(this.ctrlM503);
            this.Controls.Add(this.ctrlDS100);
            this.ContextMenuStrip = this.contextMenuStripM503DS100;
            this.Name = "CtrlM503DS100";
            this.Size = new Size(this.ctrlM503.Width + this.ctrlDS100.Width, Math.Max(this.ctrlM503.Height, this.ctrlDS100.Height));
            this.ResumeLayout(false);
        }

        /// <summary>
        /// umgedreht ist das M503 verborgen, die Taste zum Zurückdrehen sichtbar
        /// </summary>
        private void Flip503(bool umdrehen)
        {
            this.ctrlM503.Visible = !umdrehen;
            this.switchBack503Button.Visible = umdrehen;
        }
    }
}
