namespace FunkCommon.Renbelix
{
    partial class GwKwRenbelixCallEditControl
    {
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
        private void InitializeComponent()
        {
			System.Windows.Forms.Label lblPriority;
			System.Windows.Forms.Label lblChannel;
			System.Windows.Forms.Label lblRxWorkFrequency;
			System.Windows.Forms.Label lblTxWorkFrequency;
			System.Windows.Forms.Label lblMmsiSender;
			System.Windows.Forms.Label lblMmsiSendTo;
			System.Windows.Forms.Label lblMMSIDistress;
			System.Windows.Forms.Label lblDistressType;
			System.Windows.Forms.Label lblIndAckn;
			System.Windows.Forms.Label lblNoComplyReason;
			System.Windows.Forms.Label lblLong;
			System.Windows.Forms.Label lblLat;
			System.Windows.Forms.Label lblPositionAndTime;
			System.Windows.Forms.Label lblCallType;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenbelixCallEditControl));
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCreateNew = new System.Windows.Forms.Button();
			this.cmbRenbelixCallType = new System.Windows.Forms.ComboBox();
			this.panelPriority = new System.Windows.Forms.Panel();
			lblPriority = new System.Windows.Forms.Label();
			this.cmbPriority = new System.Windows.Forms.ComboBox();
			this.panelChannel = new System.Windows.Forms.Panel();
			this.panelWorkFrequency = new System.Windows.Forms.Panel();
			lblRxWorkFrequency = new System.Windows.Forms.Label();
			this.cmbRxWorkFrequency = new System.Windows.Forms.ComboBox();
			lblTxWorkFrequency = new System.Windows.Forms.Label();
			this.cmbTxWorkFrequency = new System.Windows.Forms.ComboBox();
			this.cmbRenbelixFrequency = new System.Windows.Forms.ComboBox();
			lblChannel = new System.Windows.Forms.Label();
			this.panelSenderMMSI = new System.Windows.Forms.Panel();
			this.mmsiSender = new MisaTor.MMSIEditControl();
			lblMmsiSender = new System.Windows.Forms.Label();
			this.panelSendToMMSI = new System.Windows.Forms.Panel();
			this.mmsiSendTo = new MisaTor.MMSIEditControl();
			lblMmsiSendTo = new System.Windows.Forms.Label();
			this.panelDistressMMSI = new System.Windows.Forms.Panel();
			this.mmsiDistress = new MisaTor.MMSIEditControl();
			lblMMSIDistress = new System.Windows.Forms.Label();
			this.panelDistressType = new System.Windows.Forms.Panel();
			lblDistressType = new System.Windows.Forms.Label();
			this.cmbDistressType = new System.Windows.Forms.ComboBox();
			this.panelAckn = new System.Windows.Forms.Panel();
			lblIndAckn = new System.Windows.Forms.Label();
			this.cmbIndAckn = new System.Windows.Forms.ComboBox();
			this.panelNoComplyReason = new System.Windows.Forms.Panel();
			lblNoComplyReason = new System.Windows.Forms.Label();
			this.cmbNoComplyReason = new System.Windows.Forms.ComboBox();
			this.panelPosition = new System.Windows.Forms.Panel();
			this.positionControl = new PositionEditControl();
			this.chkEmptyPosition = new System.Windows.Forms.CheckBox();
			lblLong = new System.Windows.Forms.Label();
			lblLat = new System.Windows.Forms.Label();
			lblPositionAndTime = new System.Windows.Forms.Label();
			this.timePosition = new MisaTor.TimeEditControl();
			lblCallType = new System.Windows.Forms.Label();
			this.flowLayoutPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelPriority.SuspendLayout();
			this.panelChannel.SuspendLayout();
			this.panelWorkFrequency.SuspendLayout();
			this.panelSenderMMSI.SuspendLayout();
			this.panelSendToMMSI.SuspendLayout();
			this.panelDistressMMSI.SuspendLayout();
			this.panelDistressType.SuspendLayout();
			this.panelAckn.SuspendLayout();
			this.panelNoComplyReason.SuspendLayout();
			this.panelPosition.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPriority
			// 
			lblPriority.AutoSize = true;
			lblPriority.Location = new System.Drawing.Point(50, 5);
			lblPriority.Name = "lblPriority";
			lblPriority.Size = new System.Drawing.Size(45, 13);
			lblPriority.TabIndex = 13;
			lblPriority.Text = "Priorität:";
			lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblChannel
			// 
			lblChannel.AutoSize = true;
			lblChannel.Location = new System.Drawing.Point(27, 6);
			lblChannel.Name = "lblChannel";
			lblChannel.Size = new System.Drawing.Size(68, 13);
			lblChannel.TabIndex = 14;
			lblChannel.Text = "RENBELIX-Frequenz (kHz):";
			lblChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMmsiSender
			// 
			lblMmsiSender.AutoSize = true;
			lblMmsiSender.Location = new System.Drawing.Point(20, 7);
			lblMmsiSender.Name = "lblMmsiSender";
			lblMmsiSender.Size = new System.Drawing.Size(75, 13);
			lblMmsiSender.TabIndex = 21;
			lblMmsiSender.Text = "Sender MMSI:";
			lblMmsiSender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMmsiSendTo
			// 
			lblMmsiSendTo.AutoSize = true;
			lblMmsiSendTo.Location = new System.Drawing.Point(3, 7);
			lblMmsiSendTo.Name = "lblMmsiSendTo";
			lblMmsiSendTo.Size = new System.Drawing.Size(92, 13);
			lblMmsiSendTo.TabIndex = 21;
			lblMmsiSendTo.Text = "Empfänger MMSI:";
			lblMmsiSendTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMMSIDistress
			// 
			lblMMSIDistress.AutoSize = true;
			lblMMSIDistress.Location = new System.Drawing.Point(17, 7);
			lblMMSIDistress.Name = "lblMMSIDistress";
			lblMMSIDistress.Size = new System.Drawing.Size(78, 13);
			lblMMSIDistress.TabIndex = 24;
			lblMMSIDistress.Text = "Distress MMSI:";
			lblMMSIDistress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDistressType
			// 
			lblDistressType.AutoSize = true;
			lblDistressType.Location = new System.Drawing.Point(43, 8);
			lblDistressType.Name = "lblDistressType";
			lblDistressType.Size = new System.Drawing.Size(52, 13);
			lblDistressType.TabIndex = 11;
			lblDistressType.Text = "Notfallart:";
			lblDistressType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIndAckn
			// 
			lblIndAckn.AutoSize = true;
			lblIndAckn.Location = new System.Drawing.Point(50, 8);
			lblIndAckn.Name = "lblIndAckn";
			lblIndAckn.Size = new System.Drawing.Size(46, 13);
			lblIndAckn.TabIndex = 17;
			lblIndAckn.Text = "Antwort:";
			lblIndAckn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNoComplyReason
			// 
			lblNoComplyReason.AutoSize = true;
			lblNoComplyReason.Location = new System.Drawing.Point(56, 5);
			lblNoComplyReason.Name = "lblNoComplyReason";
			lblNoComplyReason.Size = new System.Drawing.Size(39, 13);
			lblNoComplyReason.TabIndex = 15;
			lblNoComplyReason.Text = "Grund:";
			lblNoComplyReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLong
			// 
			lblLong.AutoSize = true;
			lblLong.Location = new System.Drawing.Point(108, 67);
			lblLong.Name = "lblLong";
			lblLong.Size = new System.Drawing.Size(40, 13);
			lblLong.TabIndex = 30;
			lblLong.Text = "Länge:";
			lblLong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLat
			// 
			lblLat.AutoSize = true;
			lblLat.Location = new System.Drawing.Point(111, 36);
			lblLat.Name = "lblLat";
			lblLat.Size = new System.Drawing.Size(37, 13);
			lblLat.TabIndex = 29;
			lblLat.Text = "Breite:";
			lblLat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPositionAndTime
			// 
			lblPositionAndTime.AutoSize = true;
			lblPositionAndTime.Location = new System.Drawing.Point(8, 36);
			lblPositionAndTime.Name = "lblPositionAndTime";
			lblPositionAndTime.Size = new System.Drawing.Size(28, 13);
			lblPositionAndTime.TabIndex = 28;
			lblPositionAndTime.Text = "Zeit:";
			lblPositionAndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCallType
			// 
			lblCallType.AutoSize = true;
			lblCallType.Location = new System.Drawing.Point(22, 6);
			lblCallType.Name = "lblCallType";
			lblCallType.Size = new System.Drawing.Size(73, 13);
			lblCallType.TabIndex = 12;
			lblCallType.Text = "RENBELIX-Call Typ:";
			lblCallType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel.Controls.Add(this.panel1);
			this.flowLayoutPanel.Controls.Add(this.panelPriority);
			this.flowLayoutPanel.Controls.Add(this.panelChannel);
			this.flowLayoutPanel.Controls.Add(this.panelWorkFrequency);
			this.flowLayoutPanel.Controls.Add(this.panelSenderMMSI);
			this.flowLayoutPanel.Controls.Add(this.panelSendToMMSI);
			this.flowLayoutPanel.Controls.Add(this.panelDistressMMSI);
			this.flowLayoutPanel.Controls.Add(this.panelDistressType);
			this.flowLayoutPanel.Controls.Add(this.panelAckn);
			this.flowLayoutPanel.Controls.Add(this.panelNoComplyReason);
			this.flowLayoutPanel.Controls.Add(this.panelPosition);
			this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel.Location = new System.Drawing.Point(3, 5);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new System.Drawing.Size(285, 412);
			this.flowLayoutPanel.TabIndex = 21;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonCreateNew);
			this.panel1.Controls.Add(lblCallType);
			this.panel1.Controls.Add(this.cmbRenbelixCallType);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(276, 29);
			this.panel1.TabIndex = 0;
			// 
			// buttonCreateNew
			// 
			this.buttonCreateNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCreateNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCreateNew.BackgroundImage")));
			this.buttonCreateNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonCreateNew.Location = new System.Drawing.Point(246, 0);
			this.buttonCreateNew.Name = "buttonCreateNew";
			this.buttonCreateNew.Size = new System.Drawing.Size(26, 26);
			this.buttonCreateNew.TabIndex = 13;
			this.buttonCreateNew.UseVisualStyleBackColor = true;
			this.buttonCreateNew.Click += new System.EventHandler(this.buttonCreateNew_Click);
			// 
			// cmbRenbelixCallType
			// 
			this.cmbRenbelixCallType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbRenbelixCallType.DisplayMember = "Name";
			this.cmbRenbelixCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRenbelixCallType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbRenbelixCallType.FormattingEnabled = true;
			this.cmbRenbelixCallType.Location = new System.Drawing.Point(98, 1);
			this.cmbRenbelixCallType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.cmbRenbelixCallType.Name = "cmbRenbelixCallType";
			this.cmbRenbelixCallType.Size = new System.Drawing.Size(141, 24);
			this.cmbRenbelixCallType.TabIndex = 11;
			this.cmbRenbelixCallType.ValueMember = "Value";
			this.cmbRenbelixCallType.SelectedIndexChanged += new System.EventHandler(this.cmbRenbelixCallType_SelectedIndexChanged);
			// 
			// panelPriority
			// 
			this.panelPriority.Controls.Add(lblPriority);
			this.panelPriority.Controls.Add(this.cmbPriority);
			this.panelPriority.Location = new System.Drawing.Point(3, 38);
			this.panelPriority.Name = "panelPriority";
			this.panelPriority.Size = new System.Drawing.Size(276, 30);
			this.panelPriority.TabIndex = 3;
			// 
			// cmbPriority
			// 
			this.cmbPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbPriority.DisplayMember = "Name";
			this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbPriority.FormattingEnabled = true;
			this.cmbPriority.Location = new System.Drawing.Point(98, 0);
			this.cmbPriority.Name = "cmbPriority";
			this.cmbPriority.Size = new System.Drawing.Size(173, 24);
			this.cmbPriority.TabIndex = 12;
			this.cmbPriority.ValueMember = "Value";
			// 
			// panelWorkFrequency
			// 
			this.panelWorkFrequency.Controls.Add(lblRxWorkFrequency);
			this.panelWorkFrequency.Controls.Add(this.cmbRxWorkFrequency);
			this.panelWorkFrequency.Controls.Add(lblTxWorkFrequency);
			this.panelWorkFrequency.Controls.Add(this.cmbTxWorkFrequency);
			this.panelWorkFrequency.Location = new System.Drawing.Point(3, 110);
			this.panelWorkFrequency.Name = "panelWorkFrequency";
			this.panelWorkFrequency.Size = new System.Drawing.Size(276, 60);
			this.panelWorkFrequency.TabIndex = 5;
			// 
			// lblRxWorkFrequency
			// 
			lblRxWorkFrequency.AutoSize = true;
			lblRxWorkFrequency.Location = new System.Drawing.Point(3, 6);
			lblRxWorkFrequency.Name = "lblRxWorkFrequency";
			lblRxWorkFrequency.Size = new System.Drawing.Size(120, 13);
			lblRxWorkFrequency.TabIndex = 15;
			lblRxWorkFrequency.Text = "Arbeitsfrequenz RX (kHz):";
			// 
			// cmbRxWorkFrequency
			// 
			this.cmbRxWorkFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbRxWorkFrequency.FormattingEnabled = true;
			this.cmbRxWorkFrequency.Location = new System.Drawing.Point(140, 0);
			this.cmbRxWorkFrequency.Name = "cmbRxWorkFrequency";
			this.cmbRxWorkFrequency.Size = new System.Drawing.Size(100, 26);
			this.cmbRxWorkFrequency.TabIndex = 14;
			// 
			// lblTxWorkFrequency
			// 
			lblTxWorkFrequency.AutoSize = true;
			lblTxWorkFrequency.Location = new System.Drawing.Point(3, 36);
			lblTxWorkFrequency.Name = "lblTxWorkFrequency";
			lblTxWorkFrequency.Size = new System.Drawing.Size(120, 13);
			lblTxWorkFrequency.TabIndex = 16;
			lblTxWorkFrequency.Text = "Arbeitsfrequenz TX (kHz):";
			// 
			// cmbTxWorkFrequency
			// 
			this.cmbTxWorkFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbTxWorkFrequency.FormattingEnabled = true;
			this.cmbTxWorkFrequency.Location = new System.Drawing.Point(140, 30);
			this.cmbTxWorkFrequency.Name = "cmbTxWorkFrequency";
			this.cmbTxWorkFrequency.Size = new System.Drawing.Size(100, 26);
			this.cmbTxWorkFrequency.TabIndex = 15;
			// 
			// cmbRenbelixFrequency
			// 
			this.cmbRenbelixFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbRenbelixFrequency.FormattingEnabled = true;
			this.cmbRenbelixFrequency.Location = new System.Drawing.Point(140, 0);
			this.cmbRenbelixFrequency.Name = "cmbRenbelixFrequency";
			this.cmbRenbelixFrequency.Size = new System.Drawing.Size(100, 26);
			this.cmbRenbelixFrequency.TabIndex = 13;
			// 
			// panelChannel
			// 
			this.panelChannel.Controls.Add(this.cmbRenbelixFrequency);
			this.panelChannel.Controls.Add(lblChannel);
			this.panelChannel.Location = new System.Drawing.Point(3, 74);
			this.panelChannel.Name = "panelChannel";
			this.panelChannel.Size = new System.Drawing.Size(276, 30);
			this.panelChannel.TabIndex = 4;
			// 
			// panelSenderMMSI
			// 
			this.panelSenderMMSI.Controls.Add(this.mmsiSender);
			this.panelSenderMMSI.Controls.Add(lblMmsiSender);
			this.panelSenderMMSI.Location = new System.Drawing.Point(3, 110);
			this.panelSenderMMSI.Name = "panelSenderMMSI";
			this.panelSenderMMSI.Size = new System.Drawing.Size(276, 30);
			this.panelSenderMMSI.TabIndex = 5;
			// 
			// mmsiSender
			// 
			this.mmsiSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mmsiSender.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.mmsiSender.Location = new System.Drawing.Point(98, 0);
			this.mmsiSender.Margin = new System.Windows.Forms.Padding(0);
			this.mmsiSender.Mask = "000000000";
			this.mmsiSender.Name = "mmsiSender";
			this.mmsiSender.PromptChar = '0';
			this.mmsiSender.ResetOnPrompt = false;
			this.mmsiSender.ResetOnSpace = false;
			this.mmsiSender.Size = new System.Drawing.Size(80, 24);
			this.mmsiSender.TabIndex = 20;
			this.mmsiSender.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panelSendToMMSI
			// 
			this.panelSendToMMSI.Controls.Add(this.mmsiSendTo);
			this.panelSendToMMSI.Controls.Add(lblMmsiSendTo);
			this.panelSendToMMSI.Location = new System.Drawing.Point(3, 146);
			this.panelSendToMMSI.Name = "panelSendToMMSI";
			this.panelSendToMMSI.Size = new System.Drawing.Size(276, 30);
			this.panelSendToMMSI.TabIndex = 6;
			// 
			// mmsiSendTo
			// 
			this.mmsiSendTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mmsiSendTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.mmsiSendTo.Location = new System.Drawing.Point(98, 0);
			this.mmsiSendTo.Margin = new System.Windows.Forms.Padding(0);
			this.mmsiSendTo.Mask = "000000000";
			this.mmsiSendTo.Name = "mmsiSendTo";
			this.mmsiSendTo.PromptChar = '0';
			this.mmsiSendTo.ResetOnPrompt = false;
			this.mmsiSendTo.ResetOnSpace = false;
			this.mmsiSendTo.Size = new System.Drawing.Size(80, 24);
			this.mmsiSendTo.TabIndex = 20;
			this.mmsiSendTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panelDistressMMSI
			// 
			this.panelDistressMMSI.Controls.Add(this.mmsiDistress);
			this.panelDistressMMSI.Controls.Add(lblMMSIDistress);
			this.panelDistressMMSI.Location = new System.Drawing.Point(3, 182);
			this.panelDistressMMSI.Name = "panelDistressMMSI";
			this.panelDistressMMSI.Size = new System.Drawing.Size(276, 30);
			this.panelDistressMMSI.TabIndex = 7;
			// 
			// mmsiDistress
			// 
			this.mmsiDistress.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mmsiDistress.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.mmsiDistress.Location = new System.Drawing.Point(98, 0);
			this.mmsiDistress.Margin = new System.Windows.Forms.Padding(0);
			this.mmsiDistress.Mask = "000000000";
			this.mmsiDistress.Name = "mmsiDistress";
			this.mmsiDistress.PromptChar = '0';
			this.mmsiDistress.ResetOnPrompt = false;
			this.mmsiDistress.ResetOnSpace = false;
			this.mmsiDistress.Size = new System.Drawing.Size(80, 24);
			this.mmsiDistress.TabIndex = 23;
			this.mmsiDistress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panelDistressType
			// 
			this.panelDistressType.Controls.Add(lblDistressType);
			this.panelDistressType.Controls.Add(this.cmbDistressType);
			this.panelDistressType.Location = new System.Drawing.Point(3, 218);
			this.panelDistressType.Name = "panelDistressType";
			this.panelDistressType.Size = new System.Drawing.Size(276, 30);
			this.panelDistressType.TabIndex = 8;
			// 
			// cmbDistressType
			// 
			this.cmbDistressType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbDistressType.DisplayMember = "Name";
			this.cmbDistressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDistressType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbDistressType.FormattingEnabled = true;
			this.cmbDistressType.Location = new System.Drawing.Point(98, 0);
			this.cmbDistressType.Name = "cmbDistressType";
			this.cmbDistressType.Size = new System.Drawing.Size(173, 24);
			this.cmbDistressType.TabIndex = 10;
			this.cmbDistressType.ValueMember = "Value";
			// 
			// panelAckn
			// 
			this.panelAckn.Controls.Add(lblIndAckn);
			this.panelAckn.Controls.Add(this.cmbIndAckn);
			this.panelAckn.Location = new System.Drawing.Point(3, 254);
			this.panelAckn.Name = "panelAckn";
			this.panelAckn.Size = new System.Drawing.Size(276, 30);
			this.panelAckn.TabIndex = 9;
			// 
			// cmbIndAckn
			// 
			this.cmbIndAckn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbIndAckn.DisplayMember = "Name";
			this.cmbIndAckn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIndAckn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbIndAckn.FormattingEnabled = true;
			this.cmbIndAckn.Location = new System.Drawing.Point(98, 3);
			this.cmbIndAckn.Name = "cmbIndAckn";
			this.cmbIndAckn.Size = new System.Drawing.Size(173, 24);
			this.cmbIndAckn.TabIndex = 16;
			this.cmbIndAckn.ValueMember = "Value";
			// 
			// panelNoComplyReason
			// 
			this.panelNoComplyReason.Controls.Add(lblNoComplyReason);
			this.panelNoComplyReason.Controls.Add(this.cmbNoComplyReason);
			this.panelNoComplyReason.Location = new System.Drawing.Point(3, 290);
			this.panelNoComplyReason.Name = "panelNoComplyReason";
			this.panelNoComplyReason.Size = new System.Drawing.Size(276, 30);
			this.panelNoComplyReason.TabIndex = 10;
			// 
			// cmbNoComplyReason
			// 
			this.cmbNoComplyReason.DisplayMember = "Name";
			this.cmbNoComplyReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNoComplyReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbNoComplyReason.FormattingEnabled = true;
			this.cmbNoComplyReason.Location = new System.Drawing.Point(98, 0);
			this.cmbNoComplyReason.Name = "cmbNoComplyReason";
			this.cmbNoComplyReason.Size = new System.Drawing.Size(173, 24);
			this.cmbNoComplyReason.TabIndex = 14;
			this.cmbNoComplyReason.ValueMember = "Value";
			// 
			// panelPosition
			// 
			this.panelPosition.Controls.Add(this.positionControl);
			this.panelPosition.Controls.Add(this.chkEmptyPosition);
			this.panelPosition.Controls.Add(lblLong);
			this.panelPosition.Controls.Add(lblLat);
			this.panelPosition.Controls.Add(lblPositionAndTime);
			this.panelPosition.Controls.Add(this.timePosition);
			this.panelPosition.Location = new System.Drawing.Point(3, 326);
			this.panelPosition.Name = "panelPosition";
			this.panelPosition.Size = new System.Drawing.Size(276, 83);
			this.panelPosition.TabIndex = 11;
			// 
			// positionControl
			// 
			this.positionControl.AutoSize = true;
			this.positionControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.positionControl.Location = new System.Drawing.Point(151, 29);
			this.positionControl.Margin = new System.Windows.Forms.Padding(0);
			this.positionControl.Name = "positionControl";
			this.positionControl.Size = new System.Drawing.Size(120, 51);
			this.positionControl.TabIndex = 32;
			// 
			// chkEmptyPosition
			// 
			this.chkEmptyPosition.AutoSize = true;
			this.chkEmptyPosition.Location = new System.Drawing.Point(11, 3);
			this.chkEmptyPosition.Name = "chkEmptyPosition";
			this.chkEmptyPosition.Size = new System.Drawing.Size(183, 17);
			this.chkEmptyPosition.TabIndex = 31;
			this.chkEmptyPosition.Text = "Keine Angabe von Position / Zeit";
			this.chkEmptyPosition.UseVisualStyleBackColor = true;
			this.chkEmptyPosition.CheckedChanged += new System.EventHandler(this.chkEmptyPosition_CheckedChanged);
			// 
			// timePosition
			// 
			this.timePosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timePosition.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.timePosition.Location = new System.Drawing.Point(42, 29);
			this.timePosition.Mask = "00:00";
			this.timePosition.Name = "timePosition";
			this.timePosition.ResetOnPrompt = false;
			this.timePosition.ResetOnSpace = false;
			this.timePosition.Size = new System.Drawing.Size(45, 24);
			this.timePosition.TabIndex = 27;
			this.timePosition.Text = "0000";
			this.timePosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.timePosition.Time = new System.DateTime(2012, 10, 5, 0, 0, 0, 0);
			this.timePosition.ValidatingType = typeof(System.DateTime);
			// 
			// GwKwRenbelixCallEditControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.flowLayoutPanel);
			this.Name = "RenbelixCallEditControl";
			this.Size = new System.Drawing.Size(293, 419);
			this.Load += new System.EventHandler(this.RenbelixCallEditControl_Load);
			this.flowLayoutPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panelPriority.ResumeLayout(false);
			this.panelPriority.PerformLayout();
			this.panelChannel.ResumeLayout(false);
			this.panelChannel.PerformLayout();
			this.panelWorkFrequency.ResumeLayout(false);
			this.panelWorkFrequency.PerformLayout();
			this.panelSenderMMSI.ResumeLayout(false);
			this.panelSenderMMSI.PerformLayout();
			this.panelSendToMMSI.ResumeLayout(false);
			this.panelSendToMMSI.PerformLayout();
			this.panelDistressMMSI.ResumeLayout(false);
			this.panelDistressMMSI.PerformLayout();
			this.panelDistressType.ResumeLayout(false);
			this.panelDistressType.PerformLayout();
			this.panelAckn.ResumeLayout(false);
			this.panelAckn.PerformLayout();
			this.panelNoComplyReason.ResumeLayout(false);
			this.panelNoComplyReason.PerformLayout();
			this.panelPosition.ResumeLayout(false);
			this.panelPosition.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel panelPriority;
        protected System.Windows.Forms.ComboBox cmbPriority;
        private System.Windows.Forms.Panel panelChannel;
        private System.Windows.Forms.Panel panelWorkFrequency;
        private System.Windows.Forms.ComboBox cmbRxWorkFrequency;
        private System.Windows.Forms.ComboBox cmbTxWorkFrequency;
        private System.Windows.Forms.ComboBox cmbRenbelixFrequency;
        private System.Windows.Forms.Panel panelSenderMMSI;
        private MisaTor.MMSIEditControl mmsiSender;
        private System.Windows.Forms.Panel panelSendToMMSI;
        private MisaTor.MMSIEditControl mmsiSendTo;
        private System.Windows.Forms.Panel panelDistressMMSI;
        private MisaTor.MMSIEditControl mmsiDistress;
        private System.Windows.Forms.Panel panelDistressType;
        protected System.Windows.Forms.ComboBox cmbDistressType;
        private System.Windows.Forms.Panel panelAckn;
        protected System.Windows.Forms.ComboBox cmbIndAckn;
        private System.Windows.Forms.Panel panelNoComplyReason;
        protected System.Windows.Forms.ComboBox cmbNoComplyReason;
        private System.Windows.Forms.Panel panelPosition;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCreateNew;
        protected System.Windows.Forms.ComboBox cmbRenbelixCallType;
        private MisaTor.TimeEditControl timePosition;
        private PositionEditControl positionControl;
        private System.Windows.Forms.CheckBox chkEmptyPosition;
    } // class GwKwRenbelixCallEditControl
} // namespace
