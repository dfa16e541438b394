namespace AnalogOutputWrite1Value
{
    partial class F_AnalogOutputWrite1Value
    {
        private System.Windows.Forms.GroupBox GB_AOInfo;
        private System.Windows.Forms.Label L_AOInfo;
        private System.Windows.Forms.GroupBox GB_Help;
        private System.Windows.Forms.Label L_Help;
        private System.Windows.Forms.GroupBox GB_Description;
        private System.Windows.Forms.Label L_Description;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_IPAddress_3;
        private System.Windows.Forms.TextBox TB_IPAddress_2;
        private System.Windows.Forms.TextBox TB_IPAddress_1;
        private System.Windows.Forms.TextBox TB_IPAddress_0;
        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.GroupBox GB_Channel;
        private System.Windows.Forms.Button B_AOWrite;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnalogOutputWrite1Value));
            this.GB_AOInfo = new System.Windows.Forms.GroupBox();
            this.L_AOInfo = new System.Windows.Forms.Label();
            this.GB_Help = new System.Windows.Forms.GroupBox();
            this.L_Help = new System.Windows.Forms.Label();
            this.GB_Description = new System.Windows.Forms.GroupBox();
            this.L_Description = new System.Windows.Forms.Label();
            this.B_StopSample = new System.Windows.Forms.Button();
            this.B_StartSample = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_IPAddress_3 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_2 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_1 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_0 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.GB_Channel = new System.Windows.Forms.GroupBox();
            this.TB_Value = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_TriggerCount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_TriggerEdge = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_TriggerMask = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_Polarity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_OutputType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_Channel = new System.Windows.Forms.ComboBox();
            this.B_AOWrite = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GB_AOInfo.SuspendLayout();
            this.GB_Help.SuspendLayout();
            this.GB_Description.SuspendLayout();
            this.GB_Channel.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_AOInfo
            // 
            this.GB_AOInfo.Controls.Add(this.L_AOInfo);
            this.GB_AOInfo.Location = new System.Drawing.Point(16, 488);
            this.GB_AOInfo.Name = "GB_AOInfo";
            this.GB_AOInfo.Size = new System.Drawing.Size(544, 48);
            this.GB_AOInfo.TabIndex = 45;
            this.GB_AOInfo.TabStop = false;
            this.GB_AOInfo.Text = "Analog Output information";
            // 
            // L_AOInfo
            // 
            this.L_AOInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_AOInfo.ForeColor = System.Drawing.Color.Black;
            this.L_AOInfo.Location = new System.Drawing.Point(8, 16);
            this.L_AOInfo.Name = "L_AOInfo";
            this.L_AOInfo.Size = new System.Drawing.Size(528, 24);
            this.L_AOInfo.TabIndex = 0;
            this.L_AOInfo.Visible = false;
            // 
            // GB_Help
            // 
            this.GB_Help.Controls.Add(this.L_Help);
            this.GB_Help.Location = new System.Drawing.Point(16, 88);
            this.GB_Help.Name = "GB_Help";
            this.GB_Help.Size = new System.Drawing.Size(544, 56);
            this.GB_Help.TabIndex = 44;
            this.GB_Help.TabStop = false;
            this.GB_Help.Text = "Help";
            // 
            // L_Help
            // 
            this.L_Help.Location = new System.Drawing.Point(8, 16);
            this.L_Help.Name = "L_Help";
            this.L_Help.Size = new System.Drawing.Size(528, 32);
            this.L_Help.TabIndex = 0;
            this.L_Help.Text = "You must first enter the IP address of the MSX-E351x module, than click on button " +
                "\"Start the sample\" and than you write a value to an output with \"Write Value\".";
            // 
            // GB_Description
            // 
            this.GB_Description.Controls.Add(this.L_Description);
            this.GB_Description.Location = new System.Drawing.Point(16, 16);
            this.GB_Description.Name = "GB_Description";
            this.GB_Description.Size = new System.Drawing.Size(544, 64);
            this.GB_Description.TabIndex = 43;
            this.GB_Description.TabStop = false;
            this.GB_Description.Text = "Description";
            // 
            // L_Description
            // 
            this.L_Description.Location = new System.Drawing.Point(8, 16);
            this.L_Description.Name = "L_Description";
            this.L_Description.Size = new System.Drawing.Size(528, 40);
            this.L_Description.TabIndex = 0;
            this.L_Description.Text = "This sample  permit to write a value to an analog output.";
            // 
            // B_StopSample
            // 
            this.B_StopSample.Enabled = false;
            this.B_StopSample.Location = new System.Drawing.Point(272, 184);
            this.B_StopSample.Name = "B_StopSample";
            this.B_StopSample.Size = new System.Drawing.Size(288, 24);
            this.B_StopSample.TabIndex = 42;
            this.B_StopSample.Text = "Stop the sample";
            this.B_StopSample.Click += new System.EventHandler(this.B_StopSample_Click);
            // 
            // B_StartSample
            // 
            this.B_StartSample.Location = new System.Drawing.Point(16, 184);
            this.B_StartSample.Name = "B_StartSample";
            this.B_StartSample.Size = new System.Drawing.Size(248, 24);
            this.B_StartSample.TabIndex = 40;
            this.B_StartSample.Text = "Start the sample";
            this.B_StartSample.Click += new System.EventHandler(this.B_StartSample_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(384, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 16);
            this.label3.TabIndex = 39;
            this.label3.Text = "-";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(328, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(272, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 16);
            this.label2.TabIndex = 37;
            this.label2.Text = "-";
            // 
            // TB_IPAddress_3
            // 
            this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_3.Location = new System.Drawing.Point(400, 152);
            this.TB_IPAddress_3.MaxLength = 3;
            this.TB_IPAddress_3.Name = "TB_IPAddress_3";
            this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_3.TabIndex = 36;
            this.TB_IPAddress_3.Enter += new System.EventHandler(this.TB_IPAddress_3_Enter);
            // 
            // TB_IPAddress_2
            // 
            this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_2.Location = new System.Drawing.Point(344, 152);
            this.TB_IPAddress_2.MaxLength = 3;
            this.TB_IPAddress_2.Name = "TB_IPAddress_2";
            this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_2.TabIndex = 35;
            this.TB_IPAddress_2.Enter += new System.EventHandler(this.TB_IPAddress_2_Enter);
            // 
            // TB_IPAddress_1
            // 
            this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_1.Location = new System.Drawing.Point(288, 152);
            this.TB_IPAddress_1.MaxLength = 3;
            this.TB_IPAddress_1.Name = "TB_IPAddress_1";
            this.TB_IPAddress_1.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_1.TabIndex = 34;
            this.TB_IPAddress_1.Enter += new System.EventHandler(this.TB_IPAddress_1_Enter);
            // 
            // TB_IPAddress_0
            // 
            this.TB_IPAddress_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TB_IPAddress_0.Location = new System.Drawing.Point(232, 152);
            this.TB_IPAddress_0.MaxLength = 3;
            this.TB_IPAddress_0.Name = "TB_IPAddress_0";
            this.TB_IPAddress_0.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_0.TabIndex = 33;
            this.TB_IPAddress_0.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(16, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(208, 16);
            this.label19.TabIndex = 32;
            this.label19.Text = "IP address of the MSX-E351x module :";
            // 
            // GB_Channel
            // 
            this.GB_Channel.Controls.Add(this.TB_Value);
            this.GB_Channel.Controls.Add(this.label10);
            this.GB_Channel.Controls.Add(this.TB_TriggerCount);
            this.GB_Channel.Controls.Add(this.label9);
            this.GB_Channel.Controls.Add(this.label8);
            this.GB_Channel.Controls.Add(this.CB_TriggerEdge);
            this.GB_Channel.Controls.Add(this.label7);
            this.GB_Channel.Controls.Add(this.CB_TriggerMask);
            this.GB_Channel.Controls.Add(this.label6);
            this.GB_Channel.Controls.Add(this.CB_Polarity);
            this.GB_Channel.Controls.Add(this.label5);
            this.GB_Channel.Controls.Add(this.CB_OutputType);
            this.GB_Channel.Controls.Add(this.label4);
            this.GB_Channel.Controls.Add(this.CB_Channel);
            this.GB_Channel.Location = new System.Drawing.Point(16, 224);
            this.GB_Channel.Name = "GB_Channel";
            this.GB_Channel.Size = new System.Drawing.Size(216, 256);
            this.GB_Channel.TabIndex = 46;
            this.GB_Channel.TabStop = false;
            this.GB_Channel.Text = "Channel configuration";
            // 
            // TB_Value
            // 
            this.TB_Value.Location = new System.Drawing.Point(96, 216);
            this.TB_Value.Name = "TB_Value";
            this.TB_Value.Size = new System.Drawing.Size(100, 20);
            this.TB_Value.TabIndex = 13;
            this.TB_Value.Text = "0";
            this.TB_Value.TextChanged += new System.EventHandler(this.TB_Value_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 16);
            this.label10.TabIndex = 12;
            this.label10.Text = "Value to write :";
            // 
            // TB_TriggerCount
            // 
            this.TB_TriggerCount.Enabled = false;
            this.TB_TriggerCount.Location = new System.Drawing.Point(96, 184);
            this.TB_TriggerCount.Name = "TB_TriggerCount";
            this.TB_TriggerCount.Size = new System.Drawing.Size(100, 20);
            this.TB_TriggerCount.TabIndex = 11;
            this.TB_TriggerCount.Text = "1";
            // 
            // label9
            // 
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(8, 192);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "Trigger Count :";
            // 
            // label8
            // 
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(8, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 23);
            this.label8.TabIndex = 9;
            this.label8.Text = "Trigger edge :";
            // 
            // CB_TriggerEdge
            // 
            this.CB_TriggerEdge.Enabled = false;
            this.CB_TriggerEdge.Items.AddRange(new object[] {
            "Rising edge",
            "Falling edge",
            "Both edge"});
            this.CB_TriggerEdge.Location = new System.Drawing.Point(96, 160);
            this.CB_TriggerEdge.Name = "CB_TriggerEdge";
            this.CB_TriggerEdge.Size = new System.Drawing.Size(104, 21);
            this.CB_TriggerEdge.TabIndex = 8;
            this.CB_TriggerEdge.Text = "Rising edge";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 23);
            this.label7.TabIndex = 7;
            this.label7.Text = "Trigger mask :";
            // 
            // CB_TriggerMask
            // 
            this.CB_TriggerMask.Items.AddRange(new object[] {
            "No trigger",
            "Digital input trigger",
            "Synchro trigger"});
            this.CB_TriggerMask.Location = new System.Drawing.Point(96, 128);
            this.CB_TriggerMask.Name = "CB_TriggerMask";
            this.CB_TriggerMask.Size = new System.Drawing.Size(104, 21);
            this.CB_TriggerMask.TabIndex = 6;
            this.CB_TriggerMask.Text = "No trigger";
            this.CB_TriggerMask.SelectedIndexChanged += new System.EventHandler(this.CB_TriggerMask_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 23);
            this.label6.TabIndex = 5;
            this.label6.Text = "Polarity :";
            // 
            // CB_Polarity
            // 
            this.CB_Polarity.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity.Location = new System.Drawing.Point(96, 96);
            this.CB_Polarity.Name = "CB_Polarity";
            this.CB_Polarity.Size = new System.Drawing.Size(104, 21);
            this.CB_Polarity.TabIndex = 4;
            this.CB_Polarity.Text = "Unipolar";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "Output type :";
            // 
            // CB_OutputType
            // 
            this.CB_OutputType.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType.Location = new System.Drawing.Point(96, 64);
            this.CB_OutputType.Name = "CB_OutputType";
            this.CB_OutputType.Size = new System.Drawing.Size(104, 21);
            this.CB_OutputType.TabIndex = 2;
            this.CB_OutputType.Text = "Voltage";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "Channel : ";
            // 
            // CB_Channel
            // 
            this.CB_Channel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.CB_Channel.Location = new System.Drawing.Point(96, 32);
            this.CB_Channel.Name = "CB_Channel";
            this.CB_Channel.Size = new System.Drawing.Size(104, 21);
            this.CB_Channel.TabIndex = 0;
            this.CB_Channel.Text = "0";
            // 
            // B_AOWrite
            // 
            this.B_AOWrite.Location = new System.Drawing.Point(320, 329);
            this.B_AOWrite.Name = "B_AOWrite";
            this.B_AOWrite.Size = new System.Drawing.Size(152, 46);
            this.B_AOWrite.TabIndex = 47;
            this.B_AOWrite.Text = "Write Value";
            this.B_AOWrite.Click += new System.EventHandler(this.B_AOWrite_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // F_AnalogOutputWrite1Value
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 550);
            this.Controls.Add(this.B_AOWrite);
            this.Controls.Add(this.GB_Channel);
            this.Controls.Add(this.GB_AOInfo);
            this.Controls.Add(this.GB_Help);
            this.Controls.Add(this.GB_Description);
            this.Controls.Add(this.B_StopSample);
            this.Controls.Add(this.B_StartSample);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_IPAddress_3);
            this.Controls.Add(this.TB_IPAddress_2);
            this.Controls.Add(this.TB_IPAddress_1);
            this.Controls.Add(this.TB_IPAddress_0);
            this.Controls.Add(this.label19);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_AnalogOutputWrite1Value";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSX-E351x : Write 1 analog output sample";
            this.Closed += new System.EventHandler(this.F_AnalogOutputWrite1Value_Closed);
            this.Load += new System.EventHandler(this.F_AnalogOutputWrite1Value_Load);
            this.GB_AOInfo.ResumeLayout(false);
            this.GB_Help.ResumeLayout(false);
            this.GB_Description.ResumeLayout(false);
            this.GB_Channel.ResumeLayout(false);
            this.GB_Channel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
