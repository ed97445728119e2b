using Src_Tutor.Properties;

namespace Src_Tutor.Einstellungen {
    partial class GeraetSettings {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeraetSettings));
            this.gbRadioChoosing = new System.Windows.Forms.GroupBox();
            this.labelZusatzInfo = new System.Windows.Forms.Label();
            this.cbRadioType = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panelSettings = new CommonLib.Controls.DoubleBufferedPanel();
            this.gbRadioChoosing.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRadioChoosing
            // 
            resources.ApplyResources(this.gbRadioChoosing, "gbRadioChoosing");
            this.gbRadioChoosing.Controls.Add(this.labelZusatzInfo);
            this.gbRadioChoosing.Controls.Add(this.cbRadioType);
            this.gbRadioChoosing.Controls.Add(this.label22);
            this.gbRadioChoosing.Name = "gbRadioChoosing";
            this.gbRadioChoosing.TabStop = false;
            // 
            // labelZusatzInfo
            // 
            resources.ApplyResources(this.labelZusatzInfo, "labelZusatzInfo");
            this.labelZusatzInfo.BackColor = System.Drawing.Color.MistyRose;
            this.labelZusatzInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelZusatzInfo.ForeColor = System.Drawing.Color.Black;
            this.labelZusatzInfo.Name = "labelZusatzInfo";
            // 
            // cbRadioType
            // 
            resources.ApplyResources(this.cbRadioType, "cbRadioType");
            this.cbRadioType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRadioType.FormattingEnabled = true;
            this.cbRadioType.Name = "cbRadioType";
            this.cbRadioType.SelectedIndexChanged += new System.EventHandler(this.RadioModelChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // panelSettings
            // 
            resources.ApplyResources(this.panelSettings, "panelSettings");
            this.panelSettings.Name = "panelSettings";
            // 
            // GeraetSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelSettings);
            this.Controls.Add(this.gbRadioChoosing);
            this.Name = "GeraetSettings";
            this.gbRadioChoosing.ResumeLayout(false);
            this.gbRadioChoosing.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbRadioChoosing;
        private System.Windows.Forms.ComboBox cbRadioType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelZusatzInfo;
        private CommonLib.Controls.DoubleBufferedPanel panelSettings;
    }
}
