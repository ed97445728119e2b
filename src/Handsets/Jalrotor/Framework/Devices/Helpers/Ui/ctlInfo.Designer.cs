using System;
using System.Windows.Forms;
using System.Drawing;

namespace Jalrotor.Framework.Devices.Helpers.Ui
{
    [Serializable]
    public class ctlInfo : UserControl
    {
        public ctlInfo()
        {
            InitializeComponent();
        }

        #region public interface

        public System.Drawing.Color HeaderTextColor
        {
            get { return header.ForeColor; }
            set { header.ForeColor = value; }
        }

        public System.Drawing.Color ContentTextColor
        {
            get { return content.ForeColor; }
            set { content.ForeColor = value; }
        }

        public void SetColor(System.Drawing.Color colorHeaderAndContent)
        {
            SetColor(colorHeaderAndContent, colorHeaderAndContent);
        }

        public void SetColor(System.Drawing.Color headerColor, System.Drawing.Color contentColor)
        {
            ContentTextColor = contentColor;
            HeaderTextColor = headerColor;
        }

        public String HeaderText
        {
            get { return header.Text; }
            set { header.Text = value; }
        }

        public Font HeaderFont
        {
            get { return header.Font; }
            set { header.Font = value; }
        }

        public Font ContentFont
        {
            get { return content.Font; }
            set { content.Font = value; }
        }

        public String ContentText
        {
            get { return content.Text; }
            set { content.Text = value; }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox header;
        protected System.Windows.Forms.Label content;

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
            this.header = new System.Windows.Forms.GroupBox();
            this.content = new System.Windows.Forms.Label();
            this.header.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.header.Controls.Add(this.content);
            this.header.Font = new System.Drawing.Font("Terminator Two", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.Red;
            this.header.Location = new System.Drawing.Point(3, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(170, 50);
            this.header.TabIndex = 9;
            this.header.TabStop = false;
            this.header.Text = "Rundenzeit";
            // 
            // content
            // 
            this.content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.content.Font = new System.Drawing.Font("Terminator Two", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.content.ForeColor = System.Drawing.Color.Red;
            this.content.Location = new System.Drawing.Point(13, 14);
            this.content.Name = "content";
            this.content.Size = new System.Drawing.Size(151, 27);
            this.content.TabIndex = 7;
            this.content.Text = "5 sec";
            this.content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctlInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.header);
            this.Name = "ctlInfo";
            this.Size = new System.Drawing.Size(176, 57);
            this.header.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }

}
