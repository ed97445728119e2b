using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrotor.Framework.Devices.Helpers.Ui
{
    public class ctlBigInfo : ctlInfo
    {
        public ctlBigInfo()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.header.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.header.Location = new System.Drawing.Point(3, 3);
            this.header.Size = new System.Drawing.Size(269, 77);
            // 
            // content
            // 
            this.content.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.content.Location = new System.Drawing.Point(6, 18);
            this.content.Size = new System.Drawing.Size(257, 56);
            // 
            // ctlBigInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctlBigInfo";
            this.Size = new System.Drawing.Size(278, 87);
            this.header.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
