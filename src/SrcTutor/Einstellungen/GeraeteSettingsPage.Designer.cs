namespace Src_Tutor.Einstellungen {
    partial class GeraeteSettingsPage {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeraeteSettingsPage));
            this.tcGeraete = new System.Windows.Forms.TabControl();
            this.tpFunkI = new System.Windows.Forms.TabPage();
            this.primarySettingsControl = new Src_Tutor.Einstellungen.GeraetSettings();
            this.tpFunkII = new System.Windows.Forms.TabPage();
            this.secondarySettingsControl = new Src_Tutor.Einstellungen.GeraetSettings();
            this.tpEasyFunk = new System.Windows.Forms.TabPage();
            this.tpKuestenFunkStelle = new System.Windows.Forms.TabPage();
            this.tcGeraete.SuspendLayout();
            this.tpFunkI.SuspendLayout();
            this.tpFunkII.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcGeraete
            // 
            this.tcGeraete.Controls.Add(this.tpFunkI);
            this.tcGeraete.Controls.Add(this.tpFunkII);
            this.tcGeraete.Controls.Add(this.tpEasyFunk);
            this.tcGeraete.Controls.Add(this.tpKuestenFunkStelle);
            resources.ApplyResources(this.tcGeraete, "tcGeraete");
            this.tcGeraete.Name = "tcGeraete";
            this.tcGeraete.SelectedIndex = 0;
            // 
            // tpFunkI
            // 
            this.tpFunkI.Controls.Add(this.primarySettingsControl);
            resources.ApplyResources(this.tpFunkI, "tpFunkI");
            this.tpFunkI.Name = "tpFunkI";
            this.tpFunkI.UseVisualStyleBackColor = true;
            // 
            // primarySettingsControl
            // 
            resources.ApplyResources(this.primarySettingsControl, "primarySettingsControl");
            this.primarySettingsControl.IsDirty = false;
            this.primarySettingsControl.Name = "primarySettingsControl";
            this.primarySettingsControl.DirtyChanged += new System.Action<CommonLib.Interfaces.ISettingsPage>(this.ControlsDirtyChanged);
            // 
            // tpFunkII
            // 
            this.tpFunkII.Controls.Add(this.secondarySettingsControl);
            resources.ApplyResources(this.tpFunkII, "tpFunkII");
            this.tpFunkII.Name = "tpFunkII";
            this.tpFunkII.UseVisualStyleBackColor = true;
            // 
            // secondarySettingsControl
            // 
            resources.ApplyResources(this.secondarySettingsControl, "secondarySettingsControl");
            this.secondarySettingsControl.IsDirty = false;
            this.secondarySettingsControl.Name = "secondarySettingsControl";
            this.secondarySettingsControl.DirtyChanged += new System.Action<CommonLib.Interfaces.ISettingsPage>(this.ControlsDirtyChanged);
            // 
            // tpEasyFunk
            // 
            resources.ApplyResources(this.tpEasyFunk, "tpEasyFunk");
            this.tpEasyFunk.Name = "tpEasyFunk";
            this.tpEasyFunk.UseVisualStyleBackColor = true;
            // 
            // tpKuestenFunkStelle
            // 
            resources.ApplyResources(this.tpKuestenFunkStelle, "tpKuestenFunkStelle");
            this.tpKuestenFunkStelle.Name = "tpKuestenFunkStelle";
            this.tpKuestenFunkStelle.UseVisualStyleBackColor = true;
            // 
            // GeraeteSettingsPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcGeraete);
            this.Name = "GeraeteSettingsPage";
            this.tcGeraete.ResumeLayout(false);
            this.tpFunkI.ResumeLayout(false);
            this.tpFunkI.PerformLayout();
            this.tpFunkII.ResumeLayout(false);
            this.tpFunkII.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcGeraete;
        private System.Windows.Forms.TabPage tpFunkI;
        private GeraetSettings primarySettingsControl;
        private System.Windows.Forms.TabPage tpFunkII;
        private GeraetSettings secondarySettingsControl;
        private System.Windows.Forms.TabPage tpEasyFunk;
        private System.Windows.Forms.TabPage tpKuestenFunkStelle;
    }
}
