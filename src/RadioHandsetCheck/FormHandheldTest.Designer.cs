namespace RadioHandsetCheck
{
    public partial class FormHandheldTest
    {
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
            this.groupBoxHandset = new System.Windows.Forms.GroupBox();
            this.labelHandset = new System.Windows.Forms.Label();
            this.comboBoxHandset = new System.Windows.Forms.ComboBox();
            this.labelDevice = new System.Windows.Forms.Label();
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.groupBoxIndicators = new System.Windows.Forms.GroupBox();
            this.labelIndicator1 = new System.Windows.Forms.Label();
            this.labelIndicator2 = new System.Windows.Forms.Label();
            this.labelIndicator3 = new System.Windows.Forms.Label();
            this.groupBoxLog = new System.Windows.Forms.GroupBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.groupBoxHandset.SuspendLayout();
            this.groupBoxIndicators.SuspendLayout();
            this.groupBoxLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHandset
            // 
            this.groupBoxHandset.Controls.Add(this.labelHandset);
            this.groupBoxHandset.Controls.Add(this.comboBoxHandset);
            this.groupBoxHandset.Controls.Add(this.labelDevice);
            this.groupBoxHandset.Controls.Add(this.comboBoxDevice);
            this.groupBoxHandset.Controls.Add(this.buttonRefresh);
            this.groupBoxHandset.Controls.Add(this.buttonConnect);
            this.groupBoxHandset.Controls.Add(this.buttonDisconnect);
            this.groupBoxHandset.Location = new System.Drawing.Point(12, 12);
            this.groupBoxHandset.Name = "groupBoxHandset";
            this.groupBoxHandset.Size = new System.Drawing.Size(460, 110);
            this.groupBoxHandset.TabIndex = 0;
            this.groupBoxHandset.TabStop = false;
            this.groupBoxHandset.Text = "Handset";
            // 
            // labelHandset
            // 
            this.labelHandset.AutoSize = true;
            this.labelHandset.Location = new System.Drawing.Point(10, 25);
            this.labelHandset.Name = "labelHandset";
            this.labelHandset.Size = new System.Drawing.Size(50, 13);
            this.labelHandset.TabIndex = 0;
            this.labelHandset.Text = "Handset:";
            // 
            // comboBoxHandset
            // 
            this.comboBoxHandset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHandset.Location = new System.Drawing.Point(70, 22);
            this.comboBoxHandset.Name = "comboBoxHandset";
            this.comboBoxHandset.Size = new System.Drawing.Size(280, 21);
            this.comboBoxHandset.TabIndex = 1;
            this.comboBoxHandset.SelectedIndexChanged += new System.EventHandler(this.comboBoxHandset_SelectedIndexChanged);
            // 
            // labelDevice
            // 
            this.labelDevice.AutoSize = true;
            this.labelDevice.Location = new System.Drawing.Point(10, 52);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(44, 13);
            this.labelDevice.TabIndex = 2;
            this.labelDevice.Text = "Device:";
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevice.Location = new System.Drawing.Point(70, 49);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(280, 21);
            this.comboBoxDevice.TabIndex = 3;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(360, 47);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(90, 23);
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(70, 78);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(135, 23);
            this.buttonConnect.TabIndex = 5;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(215, 78);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(135, 23);
            this.buttonDisconnect.TabIndex = 6;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // groupBoxIndicators
            // 
            this.groupBoxIndicators.Controls.Add(this.labelIndicator1);
            this.groupBoxIndicators.Controls.Add(this.labelIndicator2);
            this.groupBoxIndicators.Controls.Add(this.labelIndicator3);
            this.groupBoxIndicators.Location = new System.Drawing.Point(12, 128);
            this.groupBoxIndicators.Name = "groupBoxIndicators";
            this.groupBoxIndicators.Size = new System.Drawing.Size(460, 60);
            this.groupBoxIndicators.TabIndex = 1;
            this.groupBoxIndicators.TabStop = false;
            this.groupBoxIndicators.Text = "Indicators";
            // 
            // labelIndicator1
            // 
            this.labelIndicator1.BackColor = System.Drawing.Color.Gray;
            this.labelIndicator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIndicator1.Location = new System.Drawing.Point(10, 22);
            this.labelIndicator1.Name = "labelIndicator1";
            this.labelIndicator1.Size = new System.Drawing.Size(140, 28);
            this.labelIndicator1.TabIndex = 0;
            this.labelIndicator1.Text = "PTT";
            this.labelIndicator1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIndicator2
            // 
            this.labelIndicator2.BackColor = System.Drawing.Color.Gray;
            this.labelIndicator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIndicator2.Location = new System.Drawing.Point(160, 22);
            this.labelIndicator2.Name = "labelIndicator2";
            this.labelIndicator2.Size = new System.Drawing.Size(140, 28);
            this.labelIndicator2.TabIndex = 1;
            this.labelIndicator2.Text = "Channel up";
            this.labelIndicator2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIndicator3
            // 
            this.labelIndicator3.BackColor = System.Drawing.Color.Gray;
            this.labelIndicator3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIndicator3.Location = new System.Drawing.Point(310, 22);
            this.labelIndicator3.Name = "labelIndicator3";
            this.labelIndicator3.Size = new System.Drawing.Size(140, 28);
            this.labelIndicator3.TabIndex = 2;
            this.labelIndicator3.Text = "Channel down";
            this.labelIndicator3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxLog
            // 
            this.groupBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLog.Controls.Add(this.textBoxLog);
            this.groupBoxLog.Location = new System.Drawing.Point(12, 194);
            this.groupBoxLog.Name = "groupBoxLog";
            this.groupBoxLog.Size = new System.Drawing.Size(460, 200);
            this.groupBoxLog.TabIndex = 2;
            this.groupBoxLog.TabStop = false;
            this.groupBoxLog.Text = "Log";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.TabIndex = 0;
            // 
            // FormHandheldTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 406);
            this.Controls.Add(this.groupBoxHandset);
            this.Controls.Add(this.groupBoxIndicators);
            this.Controls.Add(this.groupBoxLog);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FormHandheldTest";
            this.Text = "Radio Handset Check";
            this.groupBoxHandset.ResumeLayout(false);
            this.groupBoxHandset.PerformLayout();
            this.groupBoxIndicators.ResumeLayout(false);
            this.groupBoxLog.ResumeLayout(false);
            this.groupBoxLog.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
