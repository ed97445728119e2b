using System;
using System.ComponentModel;
using System.Drawing;
#pragma warning disable CS0105 // Using directive appeared previously in this namespace
#pragma warning restore CS0105 // Using directive appeared previously in this namespace
using System.Windows.Forms;

namespace Jalrotor.Framework.Devices.Helpers.Ui
{
    public class ctlBcdBand : System.Windows.Forms.UserControl
    {
        public ctlBcdBand()
        {
            InitializeComponent();
            this.UpdateValue();
        }

        #region STaticData


        private int m_intValue = 0;
          # region innerData

        public int BcdIndex { get; set; }
        public int IntValue
        {
            get { return this.m_intValue; }
            set
            {
                this.m_intValue = value;
                Int32 shr = 4 * this.BcdIndex;
                Int32 val = this.m_intValue >> shr;

                val &= 0x0F;

                this.BcdValue = (byte)val;
            }
        }
        private Byte m_byteValue = 0;
        public Byte ByteValue
        {
            get { return this.m_byteValue; }
            set
            {
                this.m_byteValue = value;
                Int32 shr = 4 * this.BcdIndex;
                Int32 val = this.m_byteValue >> shr;

                val &= 0x0F;

                this.BcdValue = (byte)val;
            }
        }

        private Byte m_BcdValue = 0x00;
        private Byte BcdValue
        {
            get { return m_BcdValue; }
            set
            {
                this.m_BcdValue = value;
                this.UpdateValue();
            }
        }

        private void UpdateValue()
        {
            this.labByteVal.Text = this.BcdValue.ToString();
            this.SetPic(this.picBit1, this.labBit1, this.BcdValue, 0);
            this.SetPic(this.picBit2, this.labBit2, this.BcdValue, 1);
            this.SetPic(this.picBit3, this.labBit3, this.BcdValue, 2);
            this.SetPic(this.picBit4, this.labBit4, this.BcdValue, 3);
        }

        #endregion

        #region Event Detection


        #endregion

        #endregion

        #region Functions


        private bool SetPic(PictureBox pic, Label lab, Byte val,
                           Int32 iBit2Test)
        {
            if (TestBit(val, iBit2Test))
            {
                pic.Image = this.img.Images[0];
                lab.ForeColor = Color.Green;

                return true;
            }
            else
            {
                pic.Image = this.img.Images[1];
                lab.ForeColor = Color.Gray;
            }

            return false;
        }


        private static bool TestBit(Byte val, Int32 iBit2Test)
        {
            byte bTst = 1;

            bTst = (byte)(bTst << iBit2Test);

            if ((val & bTst) > 0)
                return (true);
            else
                return (false);
        }

        #endregion

        private void pictureBox3_Click(object sender, EventArgs e)
        {
        }

        private void ctlBcdBand_Load(object sender, EventArgs e)
        {
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picBit4;
        private System.Windows.Forms.PictureBox picBit1;
        private System.Windows.Forms.PictureBox picBit2;
        private System.Windows.Forms.PictureBox picBit3;
        private System.Windows.Forms.Label labBit1;
        private System.Windows.Forms.Label labBit2;
        private System.Windows.Forms.Label labBit4;
        private System.Windows.Forms.Label labBit3;
        private System.Windows.Forms.Label labByteVal;
        private System.Windows.Forms.ImageList img;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlBcdBand));
            this.labBit1 = new System.Windows.Forms.Label();
            this.labBit2 = new System.Windows.Forms.Label();
            this.labBit4 = new System.Windows.Forms.Label();
            this.labBit3 = new System.Windows.Forms.Label();
            this.labByteVal = new System.Windows.Forms.Label();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.picBit3 = new System.Windows.Forms.PictureBox();
            this.picBit2 = new System.Windows.Forms.PictureBox();
            this.picBit1 = new System.Windows.Forms.PictureBox();
            this.picBit4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBit4)).BeginInit();
            this.SuspendLayout();
            // 
            // labBit1
            // 
            this.labBit1.AutoSize = true;
            this.labBit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBit1.Location = new System.Drawing.Point(63, 20);
            this.labBit1.Name = "labBit1";
            this.labBit1.Size = new System.Drawing.Size(14, 13);
            this.labBit1.TabIndex = 4;
            this.labBit1.Text = "1";
            // 
            // labBit2
            // 
            this.labBit2.AutoSize = true;
            this.labBit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBit2.Location = new System.Drawing.Point(43, 20);
            this.labBit2.Name = "labBit2";
            this.labBit2.Size = new System.Drawing.Size(14, 13);
            this.labBit2.TabIndex = 5;
            this.labBit2.Text = "2";
            // 
            // labBit4
            // 
            this.labBit4.AutoSize = true;
            this.labBit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBit4.Location = new System.Drawing.Point(3, 20);
            this.labBit4.Name = "labBit4";
            this.labBit4.Size = new System.Drawing.Size(14, 13);
            this.labBit4.TabIndex = 6;
            this.labBit4.Text = "8";
            // 
            // labBit3
            // 
            this.labBit3.AutoSize = true;
            this.labBit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBit3.Location = new System.Drawing.Point(23, 20);
            this.labBit3.Name = "labBit3";
            this.labBit3.Size = new System.Drawing.Size(14, 13);
            this.labBit3.TabIndex = 7;
            this.labBit3.Text = "4";
            // 
            // labByteVal
            // 
            this.labByteVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labByteVal.Location = new System.Drawing.Point(3, 37);
            this.labByteVal.Name = "labByteVal";
            this.labByteVal.Size = new System.Drawing.Size(74, 19);
            this.labByteVal.TabIndex = 8;
            this.labByteVal.Text = "1";
            this.labByteVal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img
            // 
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.White;
            this.img.Images.SetKeyName(0, "green.png");
            this.img.Images.SetKeyName(1, "gray.png");
            // 
            // picBit3
            // 
            this.picBit3.Image = global::Jalrotor.Framework.Devices.Properties.Resources.gray;
            this.picBit3.Location = new System.Drawing.Point(23, 3);
            this.picBit3.Name = "picBit3";
            this.picBit3.Size = new System.Drawing.Size(14, 14);
            this.picBit3.TabIndex = 3;
            this.picBit3.TabStop = false;
            // 
            // picBit2
            // 
            this.picBit2.Image = global::Jalrotor.Framework.Devices.Properties.Resources.green;
            this.picBit2.Location = new System.Drawing.Point(43, 3);
            this.picBit2.Name = "picBit2";
            this.picBit2.Size = new System.Drawing.Size(14, 14);
            this.picBit2.TabIndex = 2;
            this.picBit2.TabStop = false;
            this.picBit2.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // picBit1
            // 
            this.picBit1.Image = global::Jalrotor.Framework.Devices.Properties.Resources.green;
            this.picBit1.Location = new System.Drawing.Point(63, 3);
            this.picBit1.Name = "picBit1";
            this.picBit1.Size = new System.Drawing.Size(14, 14);
            this.picBit1.TabIndex = 1;
            this.picBit1.TabStop = false;
            // 
            // picBit4
            // 
            this.picBit4.Image = global::Jalrotor.Framework.Devices.Properties.Resources.green;
            this.picBit4.Location = new System.Drawing.Point(3, 3);
            this.picBit4.Name = "picBit4";
            this.picBit4.Size = new System.Drawing.Size(14, 14);
            this.picBit4.TabIndex = 0;
            this.picBit4.TabStop = false;
            // 
            // ctlBcdBand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.labByteVal);
            this.Controls.Add(this.labBit3);
            this.Controls.Add(this.labBit4);
            this.Controls.Add(this.labBit2);
            this.Controls.Add(this.labBit1);
            this.Controls.Add(this.picBit3);
            this.Controls.Add(this.picBit2);
            this.Controls.Add(this.picBit1);
            this.Controls.Add(this.picBit4);
            this.Name = "ctlBcdBand";
            this.Size = new System.Drawing.Size(80, 52);
            this.Load += new System.EventHandler(this.ctlBcdBand_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBit4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
