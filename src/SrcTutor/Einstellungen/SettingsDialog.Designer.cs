namespace Src_Tutor.Einstellungen
{
    partial class SettingsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
            this.tsBtnLeiste = new System.Windows.Forms.ToolStrip();
            this.tsbCommonSettings = new System.Windows.Forms.ToolStripButton();
            this.tsbAufgabenSettings = new System.Windows.Forms.ToolStripButton();
            this.tsbGeraeteSettings = new System.Windows.Forms.ToolStripButton();
            this.tsbSprechFunkSettings = new System.Windows.Forms.ToolStripButton();
            this.pStage = new System.Windows.Forms.Panel();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lSeparator = new System.Windows.Forms.Label();
            this.pbSeparator = new System.Windows.Forms.PictureBox();
            this.tsBtnLeiste.SuspendLayout();
            this.flpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).BeginInit();
            this.SuspendLayout();
            // 
            // tsBtnLeiste
            // 
            resources.ApplyResources(this.tsBtnLeiste, "tsBtnLeiste");
            this.tsBtnLeiste.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBtnLeiste.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsBtnLeiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCommonSettings,
            this.tsbAufgabenSettings,
            this.tsbGeraeteSettings,
            this.tsbSprechFunkSettings});
            this.tsBtnLeiste.Name = "tsBtnLeiste";
            this.tsBtnLeiste.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsBtnLeiste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsBtnLeiste_KeyDown);
            // 
            // tsbCommonSettings
            // 
            resources.ApplyResources(this.tsbCommonSettings, "tsbCommonSettings");
            this.tsbCommonSettings.AutoToolTip = false;
            this.tsbCommonSettings.Image = global::Src_Tutor.Properties.SrcTutorRes.settings_32;
            this.tsbCommonSettings.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.tsbCommonSettings.Name = "tsbCommonSettings";
            this.tsbCommonSettings.Click += new System.EventHandler(this.OneSettingButtonClicked);
            // 
            // tsbAufgabenSettings
            // 
            resources.ApplyResources(this.tsbAufgabenSettings, "tsbAufgabenSettings");
            this.tsbAufgabenSettings.AutoToolTip = false;
            this.tsbAufgabenSettings.Image = global::Src_Tutor.Properties.SrcTutorRes.IconAufgabenSettings;
            this.tsbAufgabenSettings.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbAufgabenSettings.Name = "tsbAufgabenSettings";
            this.tsbAufgabenSettings.Click += new System.EventHandler(this.OneSettingButtonClicked);
            // 
            // tsbGeraeteSettings
            // 
            resources.ApplyResources(this.tsbGeraeteSettings, "tsbGeraeteSettings");
            this.tsbGeraeteSettings.AutoToolTip = false;
            this.tsbGeraeteSettings.Image = global::Src_Tutor.Properties.SrcTutorRes.IconGeraeteSettings;
            this.tsbGeraeteSettings.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbGeraeteSettings.Name = "tsbGeraeteSettings";
            this.tsbGeraeteSettings.Click += new System.EventHandler(this.OneSettingButtonClicked);
            // 
            // tsbSprechFunkSettings
            // 
            resources.ApplyResources(this.tsbSprechFunkSettings, "tsbSprechFunkSettings");
            this.tsbSprechFunkSettings.AutoToolTip = false;
            this.tsbSprechFunkSettings.Image = global::Src_Tutor.Properties.SrcTutorRes.Microphone;
            this.tsbSprechFunkSettings.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbSprechFunkSettings.Name = "tsbSprechFunkSettings";
            this.tsbSprechFunkSettings.Click += new System.EventHandler(this.OneSettingButtonClicked);
            // 
            // pStage
            // 
            resources.ApplyResources(this.pStage, "pStage");
            this.pStage.Name = "pStage";
            // 
            // flpButtons
            // 
            resources.ApplyResources(this.flpButtons, "flpButtons");
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnOK);
            this.flpButtons.Name = "flpButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lSeparator
            // 
            resources.ApplyResources(this.lSeparator, "lSeparator");
            this.lSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lSeparator.Name = "lSeparator";
            // 
            // pbSeparator
            // 
            resources.ApplyResources(this.pbSeparator, "pbSeparator");
            this.pbSeparator.Name = "pbSeparator";
            this.pbSeparator.TabStop = false;
            // 
            // SettingsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbSeparator);
            this.Controls.Add(this.pStage);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.lSeparator);
            this.Controls.Add(this.tsBtnLeiste);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SettingsDialog_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsDialog_FormClosing);
            this.tsBtnLeiste.ResumeLayout(false);
            this.tsBtnLeiste.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip tsBtnLeiste;
        private System.Windows.Forms.ToolStripButton tsbCommonSettings;
        private System.Windows.Forms.Panel pStage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.ToolStripButton tsbAufgabenSettings;
        private System.Windows.Forms.Label lSeparator;
        private System.Windows.Forms.ToolStripButton tsbGeraeteSettings;
        private System.Windows.Forms.ToolStripButton tsbSprechFunkSettings;
        private System.Windows.Forms.PictureBox pbSeparator;
    }
}
