namespace Sequence
{
    partial class SequenceForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequenceForm));
            this.systemIPLabel = new System.Windows.Forms.Label();
            this.ipTextBox0 = new System.Windows.Forms.TextBox();
            this.ipTextBox3 = new System.Windows.Forms.TextBox();
            this.ipTextBox2 = new System.Windows.Forms.TextBox();
            this.ipTextBox1 = new System.Windows.Forms.TextBox();
            this.channelGroupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.allICPCheckBox = new System.Windows.Forms.CheckBox();
            this.allLabel = new System.Windows.Forms.Label();
            this.allCouplingComboBox = new System.Windows.Forms.ComboBox();
            this.allChannelsCheckBox = new System.Windows.Forms.CheckBox();
            this.allConnectionComboBox = new System.Windows.Forms.ComboBox();
            this.allGainComboBox = new System.Windows.Forms.ComboBox();
            this.icpCheckBox7 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox6 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox5 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox4 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox3 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox2 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox1 = new System.Windows.Forms.CheckBox();
            this.icpCheckBox0 = new System.Windows.Forms.CheckBox();
            this.ICPLabel = new System.Windows.Forms.Label();
            this.couplingComboBox7 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox6 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox5 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox4 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox3 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox2 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox1 = new System.Windows.Forms.ComboBox();
            this.couplingComboBox0 = new System.Windows.Forms.ComboBox();
            this.couplingLabel = new System.Windows.Forms.Label();
            this.connectionComboBox7 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox6 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox5 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox4 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox3 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox2 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox1 = new System.Windows.Forms.ComboBox();
            this.connectionComboBox0 = new System.Windows.Forms.ComboBox();
            this.connectionLabel = new System.Windows.Forms.Label();
            this.gainComboBox7 = new System.Windows.Forms.ComboBox();
            this.gainComboBox6 = new System.Windows.Forms.ComboBox();
            this.gainComboBox5 = new System.Windows.Forms.ComboBox();
            this.gainComboBox4 = new System.Windows.Forms.ComboBox();
            this.gainComboBox3 = new System.Windows.Forms.ComboBox();
            this.gainComboBox2 = new System.Windows.Forms.ComboBox();
            this.gainComboBox1 = new System.Windows.Forms.ComboBox();
            this.gainLabel = new System.Windows.Forms.Label();
            this.gainComboBox0 = new System.Windows.Forms.ComboBox();
            this.selectionLabel = new System.Windows.Forms.Label();
            this.channelSelectionCheckBox7 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox6 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox5 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox4 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox3 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox2 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox1 = new System.Windows.Forms.CheckBox();
            this.channelSelectionCheckBox0 = new System.Windows.Forms.CheckBox();
            this.channel7Label = new System.Windows.Forms.Label();
            this.channel6Label = new System.Windows.Forms.Label();
            this.channel5Label = new System.Windows.Forms.Label();
            this.channel4Label = new System.Windows.Forms.Label();
            this.channel3Label = new System.Windows.Forms.Label();
            this.channel2Label = new System.Windows.Forms.Label();
            this.channel1Label = new System.Windows.Forms.Label();
            this.channel0label = new System.Windows.Forms.Label();
            this.channelLabel = new System.Windows.Forms.Label();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.frequencyComboBox = new System.Windows.Forms.ComboBox();
            this.hzLabel = new System.Windows.Forms.Label();
            this.numberOfAcquisitionLabel = new System.Windows.Forms.Label();
            this.nbrOfSequenceTextBox = new System.Windows.Forms.TextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.packetCountToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.displayTimer = new System.Windows.Forms.Timer(this.components);
            this.saveDataCheckBox = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertRawFileToCsvFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareTriggerGroupBox = new System.Windows.Forms.GroupBox();
            this.hardwareTriggerCountLabel = new System.Windows.Forms.Label();
            this.fallingEdgeHardwareTrigger = new System.Windows.Forms.CheckBox();
            this.risingEdgeHardwareTrigger = new System.Windows.Forms.CheckBox();
            this.hardwareTriggerCountTextBox = new System.Windows.Forms.TextBox();
            this.DataFrameConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.hardwareTriggerDataFrameCheckBox = new System.Windows.Forms.CheckBox();
            this.SequenceCounterDataFrameCheckBox = new System.Windows.Forms.CheckBox();
            this.timestampDataFrameCheckBox = new System.Windows.Forms.CheckBox();
            this.sequenceConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.csvFileGroupBox = new System.Windows.Forms.GroupBox();
            this.triggerGroupBox = new System.Windows.Forms.GroupBox();
            this.SoftwareTriggerCheckBox = new System.Windows.Forms.CheckBox();
            this.hardwareTriggerCheckBox = new System.Windows.Forms.CheckBox();
            this.dataFrameValuesGroupBox = new System.Windows.Forms.GroupBox();
            this.displayTextBox = new System.Windows.Forms.TextBox();
            this.timestampValue = new System.Windows.Forms.Label();
            this.hardwareTiggerStatusValue = new System.Windows.Forms.Label();
            this.sequenceStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.channelGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.hardwareTriggerGroupBox.SuspendLayout();
            this.DataFrameConfigurationGroupBox.SuspendLayout();
            this.sequenceConfigurationGroupBox.SuspendLayout();
            this.csvFileGroupBox.SuspendLayout();
            this.triggerGroupBox.SuspendLayout();
            this.dataFrameValuesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // systemIPLabel
            // 
            this.systemIPLabel.AutoSize = true;
            this.systemIPLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.systemIPLabel.Location = new System.Drawing.Point(12, 34);
            this.systemIPLabel.Name = "systemIPLabel";
            this.systemIPLabel.Size = new System.Drawing.Size(55, 13);
            this.systemIPLabel.TabIndex = 0;
            this.systemIPLabel.Text = "System ip:";
            // 
            // ipTextBox0
            // 
            this.ipTextBox0.Location = new System.Drawing.Point(73, 31);
            this.ipTextBox0.Name = "ipTextBox0";
            this.ipTextBox0.Size = new System.Drawing.Size(44, 20);
            this.ipTextBox0.TabIndex = 1;
            // 
            // ipTextBox3
            // 
            this.ipTextBox3.Location = new System.Drawing.Point(223, 31);
            this.ipTextBox3.Name = "ipTextBox3";
            this.ipTextBox3.Size = new System.Drawing.Size(44, 20);
            this.ipTextBox3.TabIndex = 4;
            // 
            // ipTextBox2
            // 
            this.ipTextBox2.Location = new System.Drawing.Point(173, 31);
            this.ipTextBox2.Name = "ipTextBox2";
            this.ipTextBox2.Size = new System.Drawing.Size(44, 20);
            this.ipTextBox2.TabIndex = 3;
            // 
            // ipTextBox1
            // 
            this.ipTextBox1.Location = new System.Drawing.Point(123, 31);
            this.ipTextBox1.Name = "ipTextBox1";
            this.ipTextBox1.Size = new System.Drawing.Size(44, 20);
            this.ipTextBox1.TabIndex = 2;
            // 
            // channelGroupBox
            // 
            this.channelGroupBox.Controls.Add(this.panel1);
            this.channelGroupBox.Controls.Add(this.icpCheckBox7);
            this.channelGroupBox.Controls.Add(this.icpCheckBox6);
            this.channelGroupBox.Controls.Add(this.icpCheckBox5);
            this.channelGroupBox.Controls.Add(this.icpCheckBox4);
            this.channelGroupBox.Controls.Add(this.icpCheckBox3);
            this.channelGroupBox.Controls.Add(this.icpCheckBox2);
            this.channelGroupBox.Controls.Add(this.icpCheckBox1);
            this.channelGroupBox.Controls.Add(this.icpCheckBox0);
            this.channelGroupBox.Controls.Add(this.ICPLabel);
            this.channelGroupBox.Controls.Add(this.couplingComboBox7);
            this.channelGroupBox.Controls.Add(this.couplingComboBox6);
            this.channelGroupBox.Controls.Add(this.couplingComboBox5);
            this.channelGroupBox.Controls.Add(this.couplingComboBox4);
            this.channelGroupBox.Controls.Add(this.couplingComboBox3);
            this.channelGroupBox.Controls.Add(this.couplingComboBox2);
            this.channelGroupBox.Controls.Add(this.couplingComboBox1);
            this.channelGroupBox.Controls.Add(this.couplingComboBox0);
            this.channelGroupBox.Controls.Add(this.couplingLabel);
            this.channelGroupBox.Controls.Add(this.connectionComboBox7);
            this.channelGroupBox.Controls.Add(this.connectionComboBox6);
            this.channelGroupBox.Controls.Add(this.connectionComboBox5);
            this.channelGroupBox.Controls.Add(this.connectionComboBox4);
            this.channelGroupBox.Controls.Add(this.connectionComboBox3);
            this.channelGroupBox.Controls.Add(this.connectionComboBox2);
            this.channelGroupBox.Controls.Add(this.connectionComboBox1);
            this.channelGroupBox.Controls.Add(this.connectionComboBox0);
            this.channelGroupBox.Controls.Add(this.connectionLabel);
            this.channelGroupBox.Controls.Add(this.gainComboBox7);
            this.channelGroupBox.Controls.Add(this.gainComboBox6);
            this.channelGroupBox.Controls.Add(this.gainComboBox5);
            this.channelGroupBox.Controls.Add(this.gainComboBox4);
            this.channelGroupBox.Controls.Add(this.gainComboBox3);
            this.channelGroupBox.Controls.Add(this.gainComboBox2);
            this.channelGroupBox.Controls.Add(this.gainComboBox1);
            this.channelGroupBox.Controls.Add(this.gainLabel);
            this.channelGroupBox.Controls.Add(this.gainComboBox0);
            this.channelGroupBox.Controls.Add(this.selectionLabel);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox7);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox6);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox5);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox4);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox3);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox2);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox1);
            this.channelGroupBox.Controls.Add(this.channelSelectionCheckBox0);
            this.channelGroupBox.Controls.Add(this.channel7Label);
            this.channelGroupBox.Controls.Add(this.channel6Label);
            this.channelGroupBox.Controls.Add(this.channel5Label);
            this.channelGroupBox.Controls.Add(this.channel4Label);
            this.channelGroupBox.Controls.Add(this.channel3Label);
            this.channelGroupBox.Controls.Add(this.channel2Label);
            this.channelGroupBox.Controls.Add(this.channel1Label);
            this.channelGroupBox.Controls.Add(this.channel0label);
            this.channelGroupBox.Controls.Add(this.channelLabel);
            this.channelGroupBox.Location = new System.Drawing.Point(14, 59);
            this.channelGroupBox.Name = "channelGroupBox";
            this.channelGroupBox.Size = new System.Drawing.Size(845, 192);
            this.channelGroupBox.TabIndex = 5;
            this.channelGroupBox.TabStop = false;
            this.channelGroupBox.Text = "Channels";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.allICPCheckBox);
            this.panel1.Controls.Add(this.allLabel);
            this.panel1.Controls.Add(this.allCouplingComboBox);
            this.panel1.Controls.Add(this.allChannelsCheckBox);
            this.panel1.Controls.Add(this.allConnectionComboBox);
            this.panel1.Controls.Add(this.allGainComboBox);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(72, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(78, 169);
            this.panel1.TabIndex = 90;
            // 
            // allICPCheckBox
            // 
            this.allICPCheckBox.AutoSize = true;
            this.allICPCheckBox.Location = new System.Drawing.Point(5, 145);
            this.allICPCheckBox.Name = "allICPCheckBox";
            this.allICPCheckBox.Size = new System.Drawing.Size(15, 14);
            this.allICPCheckBox.TabIndex = 89;
            this.allICPCheckBox.UseVisualStyleBackColor = true;
            this.allICPCheckBox.CheckedChanged += new System.EventHandler(this.allICPCheckBox_CheckedChanged);
            // 
            // allLabel
            // 
            this.allLabel.AutoSize = true;
            this.allLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allLabel.Location = new System.Drawing.Point(2, 5);
            this.allLabel.Name = "allLabel";
            this.allLabel.Size = new System.Drawing.Size(18, 13);
            this.allLabel.TabIndex = 83;
            this.allLabel.Text = "All";
            // 
            // allCouplingComboBox
            // 
            this.allCouplingComboBox.FormattingEnabled = true;
            this.allCouplingComboBox.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.allCouplingComboBox.Location = new System.Drawing.Point(5, 114);
            this.allCouplingComboBox.Name = "allCouplingComboBox";
            this.allCouplingComboBox.Size = new System.Drawing.Size(67, 21);
            this.allCouplingComboBox.TabIndex = 88;
            this.allCouplingComboBox.SelectedIndexChanged += new System.EventHandler(this.allCouplingComboBox_SelectedIndexChanged);
            // 
            // allChannelsCheckBox
            // 
            this.allChannelsCheckBox.AutoSize = true;
            this.allChannelsCheckBox.Checked = true;
            this.allChannelsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allChannelsCheckBox.Location = new System.Drawing.Point(5, 33);
            this.allChannelsCheckBox.Name = "allChannelsCheckBox";
            this.allChannelsCheckBox.Size = new System.Drawing.Size(15, 14);
            this.allChannelsCheckBox.TabIndex = 84;
            this.allChannelsCheckBox.UseVisualStyleBackColor = true;
            this.allChannelsCheckBox.CheckedChanged += new System.EventHandler(this.allChannelsCheckBox_CheckedChanged);
            // 
            // allConnectionComboBox
            // 
            this.allConnectionComboBox.FormattingEnabled = true;
            this.allConnectionComboBox.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.allConnectionComboBox.Location = new System.Drawing.Point(5, 86);
            this.allConnectionComboBox.Name = "allConnectionComboBox";
            this.allConnectionComboBox.Size = new System.Drawing.Size(67, 21);
            this.allConnectionComboBox.TabIndex = 87;
            this.allConnectionComboBox.SelectedIndexChanged += new System.EventHandler(this.allConnectionComboBox_SelectedIndexChanged);
            // 
            // allGainComboBox
            // 
            this.allGainComboBox.FormattingEnabled = true;
            this.allGainComboBox.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.allGainComboBox.Location = new System.Drawing.Point(5, 58);
            this.allGainComboBox.Name = "allGainComboBox";
            this.allGainComboBox.Size = new System.Drawing.Size(67, 21);
            this.allGainComboBox.TabIndex = 86;
            this.allGainComboBox.SelectedIndexChanged += new System.EventHandler(this.allGainComboBox_SelectedIndexChanged);
            // 
            // icpCheckBox7
            // 
            this.icpCheckBox7.AutoSize = true;
            this.icpCheckBox7.Location = new System.Drawing.Point(771, 159);
            this.icpCheckBox7.Name = "icpCheckBox7";
            this.icpCheckBox7.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox7.TabIndex = 82;
            this.icpCheckBox7.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox6
            // 
            this.icpCheckBox6.AutoSize = true;
            this.icpCheckBox6.Location = new System.Drawing.Point(683, 159);
            this.icpCheckBox6.Name = "icpCheckBox6";
            this.icpCheckBox6.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox6.TabIndex = 81;
            this.icpCheckBox6.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox5
            // 
            this.icpCheckBox5.AutoSize = true;
            this.icpCheckBox5.Location = new System.Drawing.Point(595, 159);
            this.icpCheckBox5.Name = "icpCheckBox5";
            this.icpCheckBox5.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox5.TabIndex = 80;
            this.icpCheckBox5.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox4
            // 
            this.icpCheckBox4.AutoSize = true;
            this.icpCheckBox4.Location = new System.Drawing.Point(507, 159);
            this.icpCheckBox4.Name = "icpCheckBox4";
            this.icpCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox4.TabIndex = 79;
            this.icpCheckBox4.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox3
            // 
            this.icpCheckBox3.AutoSize = true;
            this.icpCheckBox3.Location = new System.Drawing.Point(419, 159);
            this.icpCheckBox3.Name = "icpCheckBox3";
            this.icpCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox3.TabIndex = 78;
            this.icpCheckBox3.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox2
            // 
            this.icpCheckBox2.AutoSize = true;
            this.icpCheckBox2.Location = new System.Drawing.Point(331, 159);
            this.icpCheckBox2.Name = "icpCheckBox2";
            this.icpCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox2.TabIndex = 77;
            this.icpCheckBox2.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox1
            // 
            this.icpCheckBox1.AutoSize = true;
            this.icpCheckBox1.Location = new System.Drawing.Point(242, 159);
            this.icpCheckBox1.Name = "icpCheckBox1";
            this.icpCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox1.TabIndex = 76;
            this.icpCheckBox1.UseVisualStyleBackColor = true;
            // 
            // icpCheckBox0
            // 
            this.icpCheckBox0.AutoSize = true;
            this.icpCheckBox0.Location = new System.Drawing.Point(155, 159);
            this.icpCheckBox0.Name = "icpCheckBox0";
            this.icpCheckBox0.Size = new System.Drawing.Size(15, 14);
            this.icpCheckBox0.TabIndex = 75;
            this.icpCheckBox0.UseVisualStyleBackColor = true;
            // 
            // ICPLabel
            // 
            this.ICPLabel.AutoSize = true;
            this.ICPLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ICPLabel.Location = new System.Drawing.Point(38, 159);
            this.ICPLabel.Name = "ICPLabel";
            this.ICPLabel.Size = new System.Drawing.Size(24, 13);
            this.ICPLabel.TabIndex = 74;
            this.ICPLabel.Text = "ICP";
            // 
            // couplingComboBox7
            // 
            this.couplingComboBox7.FormattingEnabled = true;
            this.couplingComboBox7.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox7.Location = new System.Drawing.Point(771, 128);
            this.couplingComboBox7.Name = "couplingComboBox7";
            this.couplingComboBox7.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox7.TabIndex = 73;
            // 
            // couplingComboBox6
            // 
            this.couplingComboBox6.FormattingEnabled = true;
            this.couplingComboBox6.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox6.Location = new System.Drawing.Point(683, 128);
            this.couplingComboBox6.Name = "couplingComboBox6";
            this.couplingComboBox6.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox6.TabIndex = 72;
            // 
            // couplingComboBox5
            // 
            this.couplingComboBox5.FormattingEnabled = true;
            this.couplingComboBox5.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox5.Location = new System.Drawing.Point(595, 128);
            this.couplingComboBox5.Name = "couplingComboBox5";
            this.couplingComboBox5.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox5.TabIndex = 71;
            // 
            // couplingComboBox4
            // 
            this.couplingComboBox4.FormattingEnabled = true;
            this.couplingComboBox4.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox4.Location = new System.Drawing.Point(507, 128);
            this.couplingComboBox4.Name = "couplingComboBox4";
            this.couplingComboBox4.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox4.TabIndex = 70;
            // 
            // couplingComboBox3
            // 
            this.couplingComboBox3.FormattingEnabled = true;
            this.couplingComboBox3.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox3.Location = new System.Drawing.Point(419, 128);
            this.couplingComboBox3.Name = "couplingComboBox3";
            this.couplingComboBox3.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox3.TabIndex = 69;
            // 
            // couplingComboBox2
            // 
            this.couplingComboBox2.FormattingEnabled = true;
            this.couplingComboBox2.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox2.Location = new System.Drawing.Point(331, 128);
            this.couplingComboBox2.Name = "couplingComboBox2";
            this.couplingComboBox2.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox2.TabIndex = 68;
            // 
            // couplingComboBox1
            // 
            this.couplingComboBox1.FormattingEnabled = true;
            this.couplingComboBox1.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox1.Location = new System.Drawing.Point(242, 128);
            this.couplingComboBox1.Name = "couplingComboBox1";
            this.couplingComboBox1.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox1.TabIndex = 67;
            // 
            // couplingComboBox0
            // 
            this.couplingComboBox0.FormattingEnabled = true;
            this.couplingComboBox0.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.couplingComboBox0.Location = new System.Drawing.Point(155, 128);
            this.couplingComboBox0.Name = "couplingComboBox0";
            this.couplingComboBox0.Size = new System.Drawing.Size(67, 21);
            this.couplingComboBox0.TabIndex = 66;
            // 
            // couplingLabel
            // 
            this.couplingLabel.AutoSize = true;
            this.couplingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.couplingLabel.Location = new System.Drawing.Point(14, 131);
            this.couplingLabel.Name = "couplingLabel";
            this.couplingLabel.Size = new System.Drawing.Size(48, 13);
            this.couplingLabel.TabIndex = 65;
            this.couplingLabel.Text = "Coupling";
            // 
            // connectionComboBox7
            // 
            this.connectionComboBox7.FormattingEnabled = true;
            this.connectionComboBox7.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox7.Location = new System.Drawing.Point(771, 100);
            this.connectionComboBox7.Name = "connectionComboBox7";
            this.connectionComboBox7.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox7.TabIndex = 64;
            // 
            // connectionComboBox6
            // 
            this.connectionComboBox6.FormattingEnabled = true;
            this.connectionComboBox6.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox6.Location = new System.Drawing.Point(683, 100);
            this.connectionComboBox6.Name = "connectionComboBox6";
            this.connectionComboBox6.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox6.TabIndex = 63;
            // 
            // connectionComboBox5
            // 
            this.connectionComboBox5.FormattingEnabled = true;
            this.connectionComboBox5.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox5.Location = new System.Drawing.Point(595, 100);
            this.connectionComboBox5.Name = "connectionComboBox5";
            this.connectionComboBox5.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox5.TabIndex = 62;
            // 
            // connectionComboBox4
            // 
            this.connectionComboBox4.FormattingEnabled = true;
            this.connectionComboBox4.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox4.Location = new System.Drawing.Point(507, 100);
            this.connectionComboBox4.Name = "connectionComboBox4";
            this.connectionComboBox4.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox4.TabIndex = 60;
            // 
            // connectionComboBox3
            // 
            this.connectionComboBox3.FormattingEnabled = true;
            this.connectionComboBox3.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox3.Location = new System.Drawing.Point(419, 100);
            this.connectionComboBox3.Name = "connectionComboBox3";
            this.connectionComboBox3.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox3.TabIndex = 59;
            // 
            // connectionComboBox2
            // 
            this.connectionComboBox2.FormattingEnabled = true;
            this.connectionComboBox2.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox2.Location = new System.Drawing.Point(331, 100);
            this.connectionComboBox2.Name = "connectionComboBox2";
            this.connectionComboBox2.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox2.TabIndex = 57;
            // 
            // connectionComboBox1
            // 
            this.connectionComboBox1.FormattingEnabled = true;
            this.connectionComboBox1.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox1.Location = new System.Drawing.Point(243, 100);
            this.connectionComboBox1.Name = "connectionComboBox1";
            this.connectionComboBox1.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox1.TabIndex = 55;
            // 
            // connectionComboBox0
            // 
            this.connectionComboBox0.FormattingEnabled = true;
            this.connectionComboBox0.Items.AddRange(new object[] {
            "SE",
            "DIFF"});
            this.connectionComboBox0.Location = new System.Drawing.Point(155, 100);
            this.connectionComboBox0.Name = "connectionComboBox0";
            this.connectionComboBox0.Size = new System.Drawing.Size(67, 21);
            this.connectionComboBox0.TabIndex = 54;
            // 
            // connectionLabel
            // 
            this.connectionLabel.AutoSize = true;
            this.connectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectionLabel.Location = new System.Drawing.Point(1, 103);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(61, 13);
            this.connectionLabel.TabIndex = 61;
            this.connectionLabel.Text = "Connection";
            // 
            // gainComboBox7
            // 
            this.gainComboBox7.FormattingEnabled = true;
            this.gainComboBox7.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox7.Location = new System.Drawing.Point(771, 72);
            this.gainComboBox7.Name = "gainComboBox7";
            this.gainComboBox7.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox7.TabIndex = 53;
            // 
            // gainComboBox6
            // 
            this.gainComboBox6.FormattingEnabled = true;
            this.gainComboBox6.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox6.Location = new System.Drawing.Point(683, 72);
            this.gainComboBox6.Name = "gainComboBox6";
            this.gainComboBox6.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox6.TabIndex = 52;
            // 
            // gainComboBox5
            // 
            this.gainComboBox5.FormattingEnabled = true;
            this.gainComboBox5.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox5.Location = new System.Drawing.Point(595, 72);
            this.gainComboBox5.Name = "gainComboBox5";
            this.gainComboBox5.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox5.TabIndex = 51;
            // 
            // gainComboBox4
            // 
            this.gainComboBox4.FormattingEnabled = true;
            this.gainComboBox4.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox4.Location = new System.Drawing.Point(507, 72);
            this.gainComboBox4.Name = "gainComboBox4";
            this.gainComboBox4.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox4.TabIndex = 50;
            // 
            // gainComboBox3
            // 
            this.gainComboBox3.FormattingEnabled = true;
            this.gainComboBox3.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox3.Location = new System.Drawing.Point(419, 72);
            this.gainComboBox3.Name = "gainComboBox3";
            this.gainComboBox3.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox3.TabIndex = 49;
            // 
            // gainComboBox2
            // 
            this.gainComboBox2.FormattingEnabled = true;
            this.gainComboBox2.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox2.Location = new System.Drawing.Point(331, 72);
            this.gainComboBox2.Name = "gainComboBox2";
            this.gainComboBox2.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox2.TabIndex = 48;
            // 
            // gainComboBox1
            // 
            this.gainComboBox1.FormattingEnabled = true;
            this.gainComboBox1.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox1.Location = new System.Drawing.Point(243, 72);
            this.gainComboBox1.Name = "gainComboBox1";
            this.gainComboBox1.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox1.TabIndex = 47;
            // 
            // gainLabel
            // 
            this.gainLabel.AutoSize = true;
            this.gainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gainLabel.Location = new System.Drawing.Point(33, 75);
            this.gainLabel.Name = "gainLabel";
            this.gainLabel.Size = new System.Drawing.Size(29, 13);
            this.gainLabel.TabIndex = 58;
            this.gainLabel.Text = "Gain";
            // 
            // gainComboBox0
            // 
            this.gainComboBox0.FormattingEnabled = true;
            this.gainComboBox0.Items.AddRange(new object[] {
            "x1",
            "x10",
            "x100"});
            this.gainComboBox0.Location = new System.Drawing.Point(155, 72);
            this.gainComboBox0.Name = "gainComboBox0";
            this.gainComboBox0.Size = new System.Drawing.Size(67, 21);
            this.gainComboBox0.TabIndex = 46;
            // 
            // selectionLabel
            // 
            this.selectionLabel.AutoSize = true;
            this.selectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectionLabel.Location = new System.Drawing.Point(11, 47);
            this.selectionLabel.Name = "selectionLabel";
            this.selectionLabel.Size = new System.Drawing.Size(51, 13);
            this.selectionLabel.TabIndex = 56;
            this.selectionLabel.Text = "Selection";
            // 
            // channelSelectionCheckBox7
            // 
            this.channelSelectionCheckBox7.AutoSize = true;
            this.channelSelectionCheckBox7.Location = new System.Drawing.Point(771, 47);
            this.channelSelectionCheckBox7.Name = "channelSelectionCheckBox7";
            this.channelSelectionCheckBox7.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox7.TabIndex = 44;
            this.channelSelectionCheckBox7.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox6
            // 
            this.channelSelectionCheckBox6.AutoSize = true;
            this.channelSelectionCheckBox6.Location = new System.Drawing.Point(683, 47);
            this.channelSelectionCheckBox6.Name = "channelSelectionCheckBox6";
            this.channelSelectionCheckBox6.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox6.TabIndex = 42;
            this.channelSelectionCheckBox6.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox5
            // 
            this.channelSelectionCheckBox5.AutoSize = true;
            this.channelSelectionCheckBox5.Location = new System.Drawing.Point(595, 47);
            this.channelSelectionCheckBox5.Name = "channelSelectionCheckBox5";
            this.channelSelectionCheckBox5.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox5.TabIndex = 40;
            this.channelSelectionCheckBox5.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox4
            // 
            this.channelSelectionCheckBox4.AutoSize = true;
            this.channelSelectionCheckBox4.Location = new System.Drawing.Point(507, 47);
            this.channelSelectionCheckBox4.Name = "channelSelectionCheckBox4";
            this.channelSelectionCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox4.TabIndex = 38;
            this.channelSelectionCheckBox4.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox3
            // 
            this.channelSelectionCheckBox3.AutoSize = true;
            this.channelSelectionCheckBox3.Location = new System.Drawing.Point(419, 47);
            this.channelSelectionCheckBox3.Name = "channelSelectionCheckBox3";
            this.channelSelectionCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox3.TabIndex = 36;
            this.channelSelectionCheckBox3.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox2
            // 
            this.channelSelectionCheckBox2.AutoSize = true;
            this.channelSelectionCheckBox2.Location = new System.Drawing.Point(331, 47);
            this.channelSelectionCheckBox2.Name = "channelSelectionCheckBox2";
            this.channelSelectionCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox2.TabIndex = 34;
            this.channelSelectionCheckBox2.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox1
            // 
            this.channelSelectionCheckBox1.AutoSize = true;
            this.channelSelectionCheckBox1.Location = new System.Drawing.Point(243, 47);
            this.channelSelectionCheckBox1.Name = "channelSelectionCheckBox1";
            this.channelSelectionCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox1.TabIndex = 31;
            this.channelSelectionCheckBox1.UseVisualStyleBackColor = true;
            // 
            // channelSelectionCheckBox0
            // 
            this.channelSelectionCheckBox0.AutoSize = true;
            this.channelSelectionCheckBox0.Location = new System.Drawing.Point(155, 47);
            this.channelSelectionCheckBox0.Name = "channelSelectionCheckBox0";
            this.channelSelectionCheckBox0.Size = new System.Drawing.Size(15, 14);
            this.channelSelectionCheckBox0.TabIndex = 29;
            this.channelSelectionCheckBox0.UseVisualStyleBackColor = true;
            // 
            // channel7Label
            // 
            this.channel7Label.AutoSize = true;
            this.channel7Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel7Label.Location = new System.Drawing.Point(768, 19);
            this.channel7Label.Name = "channel7Label";
            this.channel7Label.Size = new System.Drawing.Size(55, 13);
            this.channel7Label.TabIndex = 45;
            this.channel7Label.Text = "Channel 7";
            // 
            // channel6Label
            // 
            this.channel6Label.AutoSize = true;
            this.channel6Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel6Label.Location = new System.Drawing.Point(680, 19);
            this.channel6Label.Name = "channel6Label";
            this.channel6Label.Size = new System.Drawing.Size(55, 13);
            this.channel6Label.TabIndex = 43;
            this.channel6Label.Text = "Channel 6";
            // 
            // channel5Label
            // 
            this.channel5Label.AutoSize = true;
            this.channel5Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel5Label.Location = new System.Drawing.Point(592, 19);
            this.channel5Label.Name = "channel5Label";
            this.channel5Label.Size = new System.Drawing.Size(55, 13);
            this.channel5Label.TabIndex = 41;
            this.channel5Label.Text = "Channel 5";
            // 
            // channel4Label
            // 
            this.channel4Label.AutoSize = true;
            this.channel4Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel4Label.Location = new System.Drawing.Point(504, 19);
            this.channel4Label.Name = "channel4Label";
            this.channel4Label.Size = new System.Drawing.Size(55, 13);
            this.channel4Label.TabIndex = 39;
            this.channel4Label.Text = "Channel 4";
            // 
            // channel3Label
            // 
            this.channel3Label.AutoSize = true;
            this.channel3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel3Label.Location = new System.Drawing.Point(416, 19);
            this.channel3Label.Name = "channel3Label";
            this.channel3Label.Size = new System.Drawing.Size(55, 13);
            this.channel3Label.TabIndex = 37;
            this.channel3Label.Text = "Channel 3";
            // 
            // channel2Label
            // 
            this.channel2Label.AutoSize = true;
            this.channel2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel2Label.Location = new System.Drawing.Point(328, 19);
            this.channel2Label.Name = "channel2Label";
            this.channel2Label.Size = new System.Drawing.Size(55, 13);
            this.channel2Label.TabIndex = 35;
            this.channel2Label.Text = "Channel 2";
            // 
            // channel1Label
            // 
            this.channel1Label.AutoSize = true;
            this.channel1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel1Label.Location = new System.Drawing.Point(240, 19);
            this.channel1Label.Name = "channel1Label";
            this.channel1Label.Size = new System.Drawing.Size(55, 13);
            this.channel1Label.TabIndex = 33;
            this.channel1Label.Text = "Channel 1";
            // 
            // channel0label
            // 
            this.channel0label.AutoSize = true;
            this.channel0label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel0label.Location = new System.Drawing.Point(152, 19);
            this.channel0label.Name = "channel0label";
            this.channel0label.Size = new System.Drawing.Size(55, 13);
            this.channel0label.TabIndex = 32;
            this.channel0label.Text = "Channel 0";
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelLabel.Location = new System.Drawing.Point(16, 19);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(46, 13);
            this.channelLabel.TabIndex = 30;
            this.channelLabel.Text = "Channel";
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frequencyLabel.Location = new System.Drawing.Point(8, 27);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(57, 13);
            this.frequencyLabel.TabIndex = 6;
            this.frequencyLabel.Text = "Frequency";
            // 
            // frequencyComboBox
            // 
            this.frequencyComboBox.FormattingEnabled = true;
            this.frequencyComboBox.Items.AddRange(new object[] {
            "1000.00",
            "1280.00",
            "1562.50",
            "1600.00",
            "1666.67",
            "2000.00",
            "2500.00",
            "3125.00",
            "3200.00",
            "3333.33",
            "4000.00",
            "5000.00",
            "6250.00",
            "6400.00",
            "6666.67",
            "8000.00",
            "10000.00",
            "12500.00",
            "12800.00",
            "13333.33",
            "16000.00",
            "16666.67",
            "20000.00",
            "25000.00",
            "32000.00",
            "33333.33",
            "40000.00",
            "50000.00",
            "64000.00",
            "66666.67",
            "80000.00",
            "100000.00",
            "128000.00"});
            this.frequencyComboBox.Location = new System.Drawing.Point(196, 20);
            this.frequencyComboBox.Name = "frequencyComboBox";
            this.frequencyComboBox.Size = new System.Drawing.Size(121, 21);
            this.frequencyComboBox.TabIndex = 7;
            // 
            // hzLabel
            // 
            this.hzLabel.AutoSize = true;
            this.hzLabel.Location = new System.Drawing.Point(327, 23);
            this.hzLabel.Name = "hzLabel";
            this.hzLabel.Size = new System.Drawing.Size(20, 13);
            this.hzLabel.TabIndex = 8;
            this.hzLabel.Text = "Hz";
            // 
            // numberOfAcquisitionLabel
            // 
            this.numberOfAcquisitionLabel.AutoSize = true;
            this.numberOfAcquisitionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberOfAcquisitionLabel.Location = new System.Drawing.Point(8, 56);
            this.numberOfAcquisitionLabel.Name = "numberOfAcquisitionLabel";
            this.numberOfAcquisitionLabel.Size = new System.Drawing.Size(182, 13);
            this.numberOfAcquisitionLabel.TabIndex = 9;
            this.numberOfAcquisitionLabel.Text = "Number of acquisition  (0 continuous)";
            // 
            // nbrOfSequenceTextBox
            // 
            this.nbrOfSequenceTextBox.Location = new System.Drawing.Point(196, 53);
            this.nbrOfSequenceTextBox.Name = "nbrOfSequenceTextBox";
            this.nbrOfSequenceTextBox.Size = new System.Drawing.Size(121, 20);
            this.nbrOfSequenceTextBox.TabIndex = 10;
            this.nbrOfSequenceTextBox.Text = "0";
            this.nbrOfSequenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(15, 468);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(421, 23);
            this.startButton.TabIndex = 13;
            this.startButton.Text = "Start sequence acquisition";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(442, 468);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(417, 23);
            this.stopButton.TabIndex = 14;
            this.stopButton.Text = "Stop sequence acquisition";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.packetCountToolStripStatusLabel,
            this.progressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 632);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(865, 22);
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // packetCountToolStripStatusLabel
            // 
            this.packetCountToolStripStatusLabel.Name = "packetCountToolStripStatusLabel";
            this.packetCountToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            // 
            // displayTimer
            // 
            this.displayTimer.Interval = 10;
            this.displayTimer.Tick += new System.EventHandler(this.displayTimer_Tick);
            // 
            // saveDataCheckBox
            // 
            this.saveDataCheckBox.AutoSize = true;
            this.saveDataCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.saveDataCheckBox.Location = new System.Drawing.Point(19, 29);
            this.saveDataCheckBox.Name = "saveDataCheckBox";
            this.saveDataCheckBox.Size = new System.Drawing.Size(131, 17);
            this.saveDataCheckBox.TabIndex = 17;
            this.saveDataCheckBox.Text = "Save data in RAW file";
            this.saveDataCheckBox.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(865, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.convertRawFileToCsvFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // convertRawFileToCsvFileToolStripMenuItem
            // 
            this.convertRawFileToCsvFileToolStripMenuItem.Name = "convertRawFileToCsvFileToolStripMenuItem";
            this.convertRawFileToCsvFileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.convertRawFileToCsvFileToolStripMenuItem.Text = "Convert RAW file to CSV file";
            this.convertRawFileToCsvFileToolStripMenuItem.Click += new System.EventHandler(this.convertRawFileToCsvFileToolStripMenuItem_Click);
            // 
            // hardwareTriggerGroupBox
            // 
            this.hardwareTriggerGroupBox.Controls.Add(this.hardwareTriggerCountLabel);
            this.hardwareTriggerGroupBox.Controls.Add(this.fallingEdgeHardwareTrigger);
            this.hardwareTriggerGroupBox.Controls.Add(this.risingEdgeHardwareTrigger);
            this.hardwareTriggerGroupBox.Controls.Add(this.hardwareTriggerCountTextBox);
            this.hardwareTriggerGroupBox.Location = new System.Drawing.Point(11, 42);
            this.hardwareTriggerGroupBox.Name = "hardwareTriggerGroupBox";
            this.hardwareTriggerGroupBox.Size = new System.Drawing.Size(280, 70);
            this.hardwareTriggerGroupBox.TabIndex = 19;
            this.hardwareTriggerGroupBox.TabStop = false;
            this.hardwareTriggerGroupBox.Text = "Hardware trigger configuration";
            // 
            // hardwareTriggerCountLabel
            // 
            this.hardwareTriggerCountLabel.AutoSize = true;
            this.hardwareTriggerCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.hardwareTriggerCountLabel.Location = new System.Drawing.Point(161, 23);
            this.hardwareTriggerCountLabel.Name = "hardwareTriggerCountLabel";
            this.hardwareTriggerCountLabel.Size = new System.Drawing.Size(115, 13);
            this.hardwareTriggerCountLabel.TabIndex = 82;
            this.hardwareTriggerCountLabel.Text = "Hardware trigger count";
            // 
            // fallingEdgeHardwareTrigger
            // 
            this.fallingEdgeHardwareTrigger.AutoSize = true;
            this.fallingEdgeHardwareTrigger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.fallingEdgeHardwareTrigger.Location = new System.Drawing.Point(15, 45);
            this.fallingEdgeHardwareTrigger.Name = "fallingEdgeHardwareTrigger";
            this.fallingEdgeHardwareTrigger.Size = new System.Drawing.Size(84, 17);
            this.fallingEdgeHardwareTrigger.TabIndex = 79;
            this.fallingEdgeHardwareTrigger.Text = "Falling Edge";
            this.fallingEdgeHardwareTrigger.UseVisualStyleBackColor = true;
            // 
            // risingEdgeHardwareTrigger
            // 
            this.risingEdgeHardwareTrigger.AutoSize = true;
            this.risingEdgeHardwareTrigger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.risingEdgeHardwareTrigger.Location = new System.Drawing.Point(15, 23);
            this.risingEdgeHardwareTrigger.Name = "risingEdgeHardwareTrigger";
            this.risingEdgeHardwareTrigger.Size = new System.Drawing.Size(83, 17);
            this.risingEdgeHardwareTrigger.TabIndex = 78;
            this.risingEdgeHardwareTrigger.Text = "Rising Edge";
            this.risingEdgeHardwareTrigger.UseVisualStyleBackColor = true;
            // 
            // hardwareTriggerCountTextBox
            // 
            this.hardwareTriggerCountTextBox.Location = new System.Drawing.Point(115, 20);
            this.hardwareTriggerCountTextBox.Name = "hardwareTriggerCountTextBox";
            this.hardwareTriggerCountTextBox.Size = new System.Drawing.Size(40, 20);
            this.hardwareTriggerCountTextBox.TabIndex = 11;
            this.hardwareTriggerCountTextBox.Text = "1";
            // 
            // DataFrameConfigurationGroupBox
            // 
            this.DataFrameConfigurationGroupBox.Controls.Add(this.hardwareTriggerDataFrameCheckBox);
            this.DataFrameConfigurationGroupBox.Controls.Add(this.SequenceCounterDataFrameCheckBox);
            this.DataFrameConfigurationGroupBox.Controls.Add(this.timestampDataFrameCheckBox);
            this.DataFrameConfigurationGroupBox.Location = new System.Drawing.Point(442, 342);
            this.DataFrameConfigurationGroupBox.Name = "DataFrameConfigurationGroupBox";
            this.DataFrameConfigurationGroupBox.Size = new System.Drawing.Size(417, 120);
            this.DataFrameConfigurationGroupBox.TabIndex = 20;
            this.DataFrameConfigurationGroupBox.TabStop = false;
            this.DataFrameConfigurationGroupBox.Text = "Data frame configuration";
            // 
            // hardwareTriggerDataFrameCheckBox
            // 
            this.hardwareTriggerDataFrameCheckBox.AutoSize = true;
            this.hardwareTriggerDataFrameCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.hardwareTriggerDataFrameCheckBox.Location = new System.Drawing.Point(19, 60);
            this.hardwareTriggerDataFrameCheckBox.Name = "hardwareTriggerDataFrameCheckBox";
            this.hardwareTriggerDataFrameCheckBox.Size = new System.Drawing.Size(243, 17);
            this.hardwareTriggerDataFrameCheckBox.TabIndex = 91;
            this.hardwareTriggerDataFrameCheckBox.Text = "Send the hardware trigger status with the data";
            this.hardwareTriggerDataFrameCheckBox.UseVisualStyleBackColor = true;
            // 
            // SequenceCounterDataFrameCheckBox
            // 
            this.SequenceCounterDataFrameCheckBox.AutoSize = true;
            this.SequenceCounterDataFrameCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.SequenceCounterDataFrameCheckBox.Location = new System.Drawing.Point(19, 40);
            this.SequenceCounterDataFrameCheckBox.Name = "SequenceCounterDataFrameCheckBox";
            this.SequenceCounterDataFrameCheckBox.Size = new System.Drawing.Size(222, 17);
            this.SequenceCounterDataFrameCheckBox.TabIndex = 90;
            this.SequenceCounterDataFrameCheckBox.Text = "Send the sequence counter with the data";
            this.SequenceCounterDataFrameCheckBox.UseVisualStyleBackColor = true;
            // 
            // timestampDataFrameCheckBox
            // 
            this.timestampDataFrameCheckBox.AutoSize = true;
            this.timestampDataFrameCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.timestampDataFrameCheckBox.Location = new System.Drawing.Point(19, 20);
            this.timestampDataFrameCheckBox.Name = "timestampDataFrameCheckBox";
            this.timestampDataFrameCheckBox.Size = new System.Drawing.Size(226, 17);
            this.timestampDataFrameCheckBox.TabIndex = 89;
            this.timestampDataFrameCheckBox.Text = "Send an absolute time stamp with the data";
            this.timestampDataFrameCheckBox.UseVisualStyleBackColor = true;
            // 
            // sequenceConfigurationGroupBox
            // 
            this.sequenceConfigurationGroupBox.Controls.Add(this.csvFileGroupBox);
            this.sequenceConfigurationGroupBox.Controls.Add(this.frequencyLabel);
            this.sequenceConfigurationGroupBox.Controls.Add(this.frequencyComboBox);
            this.sequenceConfigurationGroupBox.Controls.Add(this.hzLabel);
            this.sequenceConfigurationGroupBox.Controls.Add(this.numberOfAcquisitionLabel);
            this.sequenceConfigurationGroupBox.Controls.Add(this.nbrOfSequenceTextBox);
            this.sequenceConfigurationGroupBox.Location = new System.Drawing.Point(15, 257);
            this.sequenceConfigurationGroupBox.Name = "sequenceConfigurationGroupBox";
            this.sequenceConfigurationGroupBox.Size = new System.Drawing.Size(844, 79);
            this.sequenceConfigurationGroupBox.TabIndex = 21;
            this.sequenceConfigurationGroupBox.TabStop = false;
            this.sequenceConfigurationGroupBox.Text = "Sequence configuration";
            // 
            // csvFileGroupBox
            // 
            this.csvFileGroupBox.Controls.Add(this.saveDataCheckBox);
            this.csvFileGroupBox.Location = new System.Drawing.Point(427, 8);
            this.csvFileGroupBox.Name = "csvFileGroupBox";
            this.csvFileGroupBox.Size = new System.Drawing.Size(410, 61);
            this.csvFileGroupBox.TabIndex = 18;
            this.csvFileGroupBox.TabStop = false;
            this.csvFileGroupBox.Text = "RAW recording file configuration";
            // 
            // triggerGroupBox
            // 
            this.triggerGroupBox.Controls.Add(this.SoftwareTriggerCheckBox);
            this.triggerGroupBox.Controls.Add(this.hardwareTriggerCheckBox);
            this.triggerGroupBox.Controls.Add(this.hardwareTriggerGroupBox);
            this.triggerGroupBox.Location = new System.Drawing.Point(15, 342);
            this.triggerGroupBox.Name = "triggerGroupBox";
            this.triggerGroupBox.Size = new System.Drawing.Size(421, 120);
            this.triggerGroupBox.TabIndex = 22;
            this.triggerGroupBox.TabStop = false;
            this.triggerGroupBox.Text = "Trigger configuration";
            // 
            // SoftwareTriggerCheckBox
            // 
            this.SoftwareTriggerCheckBox.AutoSize = true;
            this.SoftwareTriggerCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.SoftwareTriggerCheckBox.Location = new System.Drawing.Point(298, 19);
            this.SoftwareTriggerCheckBox.Name = "SoftwareTriggerCheckBox";
            this.SoftwareTriggerCheckBox.Size = new System.Drawing.Size(100, 17);
            this.SoftwareTriggerCheckBox.TabIndex = 91;
            this.SoftwareTriggerCheckBox.Text = "Software trigger";
            this.SoftwareTriggerCheckBox.UseVisualStyleBackColor = true;
            // 
            // hardwareTriggerCheckBox
            // 
            this.hardwareTriggerCheckBox.AutoSize = true;
            this.hardwareTriggerCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.hardwareTriggerCheckBox.Location = new System.Drawing.Point(26, 19);
            this.hardwareTriggerCheckBox.Name = "hardwareTriggerCheckBox";
            this.hardwareTriggerCheckBox.Size = new System.Drawing.Size(104, 17);
            this.hardwareTriggerCheckBox.TabIndex = 90;
            this.hardwareTriggerCheckBox.Text = "Hardware trigger";
            this.hardwareTriggerCheckBox.UseVisualStyleBackColor = true;
            this.hardwareTriggerCheckBox.CheckedChanged += new System.EventHandler(this.hardwareTriggerCheckBox_CheckedChanged);
            // 
            // dataFrameValuesGroupBox
            // 
            this.dataFrameValuesGroupBox.Controls.Add(this.displayTextBox);
            this.dataFrameValuesGroupBox.Controls.Add(this.timestampValue);
            this.dataFrameValuesGroupBox.Controls.Add(this.hardwareTiggerStatusValue);
            this.dataFrameValuesGroupBox.Location = new System.Drawing.Point(14, 497);
            this.dataFrameValuesGroupBox.Name = "dataFrameValuesGroupBox";
            this.dataFrameValuesGroupBox.Size = new System.Drawing.Size(844, 133);
            this.dataFrameValuesGroupBox.TabIndex = 106;
            this.dataFrameValuesGroupBox.TabStop = false;
            this.dataFrameValuesGroupBox.Text = "Data frame values";
            // 
            // displayTextBox
            // 
            this.displayTextBox.Location = new System.Drawing.Point(9, 22);
            this.displayTextBox.Multiline = true;
            this.displayTextBox.Name = "displayTextBox";
            this.displayTextBox.Size = new System.Drawing.Size(829, 105);
            this.displayTextBox.TabIndex = 108;
            // 
            // timestampValue
            // 
            this.timestampValue.AutoSize = true;
            this.timestampValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timestampValue.Location = new System.Drawing.Point(574, 25);
            this.timestampValue.Name = "timestampValue";
            this.timestampValue.Size = new System.Drawing.Size(10, 13);
            this.timestampValue.TabIndex = 107;
            this.timestampValue.Text = " ";
            // 
            // hardwareTiggerStatusValue
            // 
            this.hardwareTiggerStatusValue.AutoSize = true;
            this.hardwareTiggerStatusValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hardwareTiggerStatusValue.Location = new System.Drawing.Point(276, 25);
            this.hardwareTiggerStatusValue.Name = "hardwareTiggerStatusValue";
            this.hardwareTiggerStatusValue.Size = new System.Drawing.Size(10, 13);
            this.hardwareTiggerStatusValue.TabIndex = 106;
            this.hardwareTiggerStatusValue.Text = " ";
            // 
            // sequenceStatusTimer
            // 
            this.sequenceStatusTimer.Tick += new System.EventHandler(this.sequenceStatusTimer_Tick);
            // 
            // SequenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(865, 654);
            this.Controls.Add(this.dataFrameValuesGroupBox);
            this.Controls.Add(this.triggerGroupBox);
            this.Controls.Add(this.sequenceConfigurationGroupBox);
            this.Controls.Add(this.DataFrameConfigurationGroupBox);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.channelGroupBox);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.ipTextBox1);
            this.Controls.Add(this.ipTextBox2);
            this.Controls.Add(this.ipTextBox3);
            this.Controls.Add(this.ipTextBox0);
            this.Controls.Add(this.systemIPLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SequenceForm";
            this.Text = "Sample: Sequence acquisition";
            this.Load += new System.EventHandler(this.SequenceForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SequenceForm_FormClosing);
            this.channelGroupBox.ResumeLayout(false);
            this.channelGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.hardwareTriggerGroupBox.ResumeLayout(false);
            this.hardwareTriggerGroupBox.PerformLayout();
            this.DataFrameConfigurationGroupBox.ResumeLayout(false);
            this.DataFrameConfigurationGroupBox.PerformLayout();
            this.sequenceConfigurationGroupBox.ResumeLayout(false);
            this.sequenceConfigurationGroupBox.PerformLayout();
            this.csvFileGroupBox.ResumeLayout(false);
            this.csvFileGroupBox.PerformLayout();
            this.triggerGroupBox.ResumeLayout(false);
            this.triggerGroupBox.PerformLayout();
            this.dataFrameValuesGroupBox.ResumeLayout(false);
            this.dataFrameValuesGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label systemIPLabel;
        private System.Windows.Forms.TextBox ipTextBox0;
        private System.Windows.Forms.TextBox ipTextBox3;
        private System.Windows.Forms.TextBox ipTextBox2;
        private System.Windows.Forms.TextBox ipTextBox1;
        private System.Windows.Forms.GroupBox channelGroupBox;
        private System.Windows.Forms.ComboBox connectionComboBox7;
        private System.Windows.Forms.ComboBox connectionComboBox6;
        private System.Windows.Forms.ComboBox connectionComboBox5;
        private System.Windows.Forms.ComboBox connectionComboBox4;
        private System.Windows.Forms.ComboBox connectionComboBox3;
        private System.Windows.Forms.ComboBox connectionComboBox2;
        private System.Windows.Forms.ComboBox connectionComboBox1;
        private System.Windows.Forms.ComboBox connectionComboBox0;
        private System.Windows.Forms.Label connectionLabel;
        private System.Windows.Forms.ComboBox gainComboBox7;
        private System.Windows.Forms.ComboBox gainComboBox6;
        private System.Windows.Forms.ComboBox gainComboBox5;
        private System.Windows.Forms.ComboBox gainComboBox4;
        private System.Windows.Forms.ComboBox gainComboBox3;
        private System.Windows.Forms.ComboBox gainComboBox2;
        private System.Windows.Forms.ComboBox gainComboBox1;
        private System.Windows.Forms.Label gainLabel;
        private System.Windows.Forms.ComboBox gainComboBox0;
        private System.Windows.Forms.Label selectionLabel;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox7;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox6;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox5;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox4;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox3;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox2;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox1;
        private System.Windows.Forms.CheckBox channelSelectionCheckBox0;
        private System.Windows.Forms.Label channel7Label;
        private System.Windows.Forms.Label channel6Label;
        private System.Windows.Forms.Label channel5Label;
        private System.Windows.Forms.Label channel4Label;
        private System.Windows.Forms.Label channel3Label;
        private System.Windows.Forms.Label channel2Label;
        private System.Windows.Forms.Label channel1Label;
        private System.Windows.Forms.Label channel0label;
        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.ComboBox frequencyComboBox;
        private System.Windows.Forms.Label hzLabel;
        private System.Windows.Forms.Label numberOfAcquisitionLabel;
        private System.Windows.Forms.TextBox nbrOfSequenceTextBox;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Label couplingLabel;
        private System.Windows.Forms.ComboBox couplingComboBox0;
        private System.Windows.Forms.ComboBox couplingComboBox7;
        private System.Windows.Forms.ComboBox couplingComboBox6;
        private System.Windows.Forms.ComboBox couplingComboBox5;
        private System.Windows.Forms.ComboBox couplingComboBox4;
        private System.Windows.Forms.ComboBox couplingComboBox3;
        private System.Windows.Forms.ComboBox couplingComboBox2;
        private System.Windows.Forms.ComboBox couplingComboBox1;
        private System.Windows.Forms.Label ICPLabel;
        private System.Windows.Forms.CheckBox icpCheckBox7;
        private System.Windows.Forms.CheckBox icpCheckBox6;
        private System.Windows.Forms.CheckBox icpCheckBox5;
        private System.Windows.Forms.CheckBox icpCheckBox4;
        private System.Windows.Forms.CheckBox icpCheckBox3;
        private System.Windows.Forms.CheckBox icpCheckBox2;
        private System.Windows.Forms.CheckBox icpCheckBox1;
        private System.Windows.Forms.CheckBox icpCheckBox0;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Timer displayTimer;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.CheckBox saveDataCheckBox;
        private System.Windows.Forms.ToolStripStatusLabel packetCountToolStripStatusLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertRawFileToCsvFileToolStripMenuItem;
        private System.Windows.Forms.GroupBox hardwareTriggerGroupBox;
        private System.Windows.Forms.TextBox hardwareTriggerCountTextBox;
        private System.Windows.Forms.Label hardwareTriggerCountLabel;
        private System.Windows.Forms.CheckBox fallingEdgeHardwareTrigger;
        private System.Windows.Forms.CheckBox risingEdgeHardwareTrigger;
        private System.Windows.Forms.GroupBox DataFrameConfigurationGroupBox;
        private System.Windows.Forms.CheckBox hardwareTriggerDataFrameCheckBox;
        private System.Windows.Forms.CheckBox SequenceCounterDataFrameCheckBox;
        private System.Windows.Forms.CheckBox timestampDataFrameCheckBox;
        private System.Windows.Forms.GroupBox sequenceConfigurationGroupBox;
        private System.Windows.Forms.GroupBox triggerGroupBox;
        private System.Windows.Forms.CheckBox SoftwareTriggerCheckBox;
        private System.Windows.Forms.CheckBox hardwareTriggerCheckBox;
        private System.Windows.Forms.CheckBox allChannelsCheckBox;
        private System.Windows.Forms.Label allLabel;
        private System.Windows.Forms.CheckBox allICPCheckBox;
        private System.Windows.Forms.ComboBox allCouplingComboBox;
        private System.Windows.Forms.ComboBox allConnectionComboBox;
        private System.Windows.Forms.ComboBox allGainComboBox;
        private System.Windows.Forms.GroupBox dataFrameValuesGroupBox;
        private System.Windows.Forms.TextBox displayTextBox;
        private System.Windows.Forms.Label timestampValue;
        private System.Windows.Forms.Label hardwareTiggerStatusValue;
        private System.Windows.Forms.GroupBox csvFileGroupBox;
        private System.Windows.Forms.Timer sequenceStatusTimer;
        private System.Windows.Forms.Panel panel1;
    }
}
