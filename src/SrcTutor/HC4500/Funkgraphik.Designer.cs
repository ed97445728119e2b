namespace HC4500
{
    partial class FunkHC4500B
    {
        #region Designer unterstützte Methoden
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHC4500B = new DeviceStatusPanel();
            this.ctrlPrinter = new HC4500.CtrlPrinter();
            this.laPrint = new MisaTor.Advanced.IconicButton();
            this.menuSpeaker = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuSpeakerNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSpeakerHigh = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.laPrint)).BeginInit();
            this.menuSpeaker.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlHC4500B
            // 
            this.ctrlHC4500B.ContextMenuStrip = this.menuSpeaker;
            this.ctrlHC4500B.Location = new System.Drawing.Point(10, 40);
            this.ctrlHC4500B.Name = "ctrlHC4500B";
            this.ctrlHC4500B.Size = new System.Drawing.Size(530, 350);
            this.ctrlHC4500B.ActionRequested += new System.Action<HC4500.Logic.ActionHC4500>(this.ctrlHC4500B_ActionRequested);
            // 
            // ctrlPrinter
            // 
            this.ctrlPrinter.Location = new System.Drawing.Point(555, 40);
            this.ctrlPrinter.Name = "ctrlPrinter";
            this.ctrlPrinter.Size = new System.Drawing.Size(325, 192);
            // 
            // laPrint
            // 
            this.laPrint.ImageUp = HC4500.Properties.Resources.Image01;
            this.laPrint.Location = new System.Drawing.Point(555, 240);
            this.laPrint.Name = "laPrint";
            this.laPrint.Size = new System.Drawing.Size(32, 32);
            this.laPrint.Click += new System.EventHandler(this.laPrint_Click);
            // 
            // menuSpeaker
            // 
            this.menuSpeaker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.contextMenuSpeakerNormal, this.contextMenuSpeakerHigh });
            this.menuSpeaker.Name = "menuSpeaker";
            // 
            // contextMenuSpeakerNormal
            // 
            this.contextMenuSpeakerNormal.Checked = true;
            this.contextMenuSpeakerNormal.Name = "contextMenuSpeakerNormal";
            this.contextMenuSpeakerNormal.Text = "Normal";
            this.contextMenuSpeakerNormal.Click += new System.EventHandler(this.contextMenuSpeaker_Click);
            // 
            // contextMenuSpeakerHigh
            // 
            this.contextMenuSpeakerHigh.Name = "contextMenuSpeakerHigh";
            this.contextMenuSpeakerHigh.Text = "High";
            this.contextMenuSpeakerHigh.Click += new System.EventHandler(this.contextMenuSpeaker_Click);
            // 
            // FunkHC4500B
            // 
            this.BackColor = System.Drawing.Color.Tomato;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "FunkHC4500B";
            this.RadioPainter = CommonLib.RadioPainter.Standard;
            this.SelectedIdentTab = 0;
            this.Size = new System.Drawing.Size(890, 400);
            this.Controls.Add(this.ctrlHC4500B);
            this.Controls.Add(this.ctrlPrinter);
            this.Controls.Add(this.laPrint);
            ((System.ComponentModel.ISupportInitialize)(this.laPrint)).EndInit();
            this.menuSpeaker.ResumeLayout(false);
            this.ResumeLayout(false);
            this.Selected += new MisaTor.PaintControls.FunkAccessories.RadioItemHandler(this.DeviceLibrary_Selected);
            this.Deselected += new MisaTor.PaintControls.FunkAccessories.RadioItemHandler(this.DeviceLibrary_Deselected);
        }
        #endregion
    }
}
