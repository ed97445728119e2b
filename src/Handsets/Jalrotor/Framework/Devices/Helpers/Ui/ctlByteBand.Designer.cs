namespace Jalrotor.Framework.Devices.Helpers.Ui
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ctlByteBand : UserControl
    {
        #region public interface

        public ctlByteBand()
        {
            this.InitializeComponent();
        }

        private int m_intValue = 0;
        public int IntValue
        {
            get { return m_intValue; }
            set {
                m_intValue = value;
                ctlBcdBandHN.IntValue = value;
                ctlBcdBandLN.IntValue = value;
                this.lblByte.Text = value.ToString();
            }
        }

        #endregion

        private void lblByte_Click(object sender, System.EventArgs e)
        {
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ctlBcdBand ctlBcdBandHN;
        private ctlBcdBand ctlBcdBandLN;
        private System.Windows.Forms.Label lblByte;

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
            this.lblByte = new System.Windows.Forms.Label();
            this.ctlBcdBandLN = new ctlBcdBand();
            this.ctlBcdBandHN = new ctlBcdBand();
            this.SuspendLayout();
            // 
            // lblByte
            // 
            this.lblByte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByte.Location = new System.Drawing.Point(1, 58);
            this.lblByte.Name = "lblByte";
            this.lblByte.Size = new System.Drawing.Size(167, 19);
            this.lblByte.TabIndex = 2;
            this.lblByte.Text = "label1";
            this.lblByte.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblByte.Click += new System.EventHandler(this.lblByte_Click);
            // 
            // ctlBcdBandLN
            // 
            this.ctlBcdBandLN.BackColor = System.Drawing.Color.Transparent;
            this.ctlBcdBandLN.BcdIndex = 0;
            this.ctlBcdBandLN.ByteValue = ((byte)(0));
            this.ctlBcdBandLN.IntValue = 0;
            this.ctlBcdBandLN.Location = new System.Drawing.Point(86, 0);
            this.ctlBcdBandLN.Name = "ctlBcdBandLN";
            this.ctlBcdBandLN.Size = new System.Drawing.Size(80, 55);
            this.ctlBcdBandLN.TabIndex = 1;
            // 
            // ctlBcdBandHN
            // 
            this.ctlBcdBandHN.BackColor = System.Drawing.Color.Transparent;
            this.ctlBcdBandHN.BcdIndex = 1;
            this.ctlBcdBandHN.ByteValue = ((byte)(0));
            this.ctlBcdBandHN.IntValue = 0;
            this.ctlBcdBandHN.Location = new System.Drawing.Point(0, 0);
            this.ctlBcdBandHN.Name = "ctlBcdBandHN";
            this.ctlBcdBandHN.Size = new System.Drawing.Size(80, 55);
            this.ctlBcdBandHN.TabIndex = 0;
            // 
            // ctlByteBand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblByte);
            this.Controls.Add(this.ctlBcdBandLN);
            this.Controls.Add(this.ctlBcdBandHN);
            this.Name = "ctlByteBand";
            this.Size = new System.Drawing.Size(168, 78);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
