/*
 * Drives one analog output channel of a networked device through two web-service proxies.
 * B_Connect_Click points both proxies at the typed address and probes the device, and only a good
 * probe unlocks the settings and the start button. The grid of time steps and values is filled by
 * hand or from a CSV file read through ODBC, and a nonzero fixed time step leaves the time-step
 * column unused. B_Start_Click validates input, stops the channel, sets the sampling rate, packs
 * the grid into one of two arrays, then initialises and starts the generator, which B_Stop_Click
 * releases. Control enabled states double as the run state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace AnalogOutputSingleMode
{
	/// <summary>
	/// The single form of the program; besides the controls it holds the two service proxies
	/// created in Load and the last reply of the connection probe.
	/// </summary>
	public class F_Main : System.Windows.Forms.Form
	{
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
		private System.Windows.Forms.Button B_Connect;
		private System.Windows.Forms.ComboBox CB_Channel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox CB_OutputType;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox CB_Polarity;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox CB_TriggerGate;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox GB_Action;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox CB_TriggerAction;
		private System.Windows.Forms.GroupBox GB_SamplingRate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox CB_SamplingRate;
		private System.Windows.Forms.TextBox TB_Prescaller;
		private System.Windows.Forms.GroupBox GB_StopState;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox CB_StopMode0;
		private System.Windows.Forms.ComboBox CB_StopMode1;
		private System.Windows.Forms.GroupBox GB_Datas;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox TB_FixedTimeStep;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox TB_Cycles;
		private System.Windows.Forms.Button B_Start;
		private System.Windows.Forms.Button B_Stop;
		private System.Windows.Forms.Button B_LoadSCV;
		private System.Windows.Forms.OpenFileDialog CSVOpenDialog;
		private System.Windows.Forms.DataGridView DGW_Datas;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Service proxies created in Load; only B_Connect_Click points their Url at a device, and
		/// the controls that call them stay disabled until that probe succeeds.
		/// </summary>
		AnalogOutputSingleMode.MXCommon_WebReference.MXCommon MX_Common;
		AnalogOutputSingleMode.MSXE351x_WebReference.MSXE351x MSXE351x;
		/// <summary>
		/// Holds only the reply of the status probe in B_Connect_Click; the generator calls return
		/// plain integer codes instead.
		/// </summary>
		AnalogOutputSingleMode.MSXE351x_WebReference.DefaultResponse Response;

		public F_Main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
			this.GB_Help = new System.Windows.Forms.GroupBox();
			this.L_Help = new System.Windows.Forms.Label();
			this.GB_Description = new System.Windows.Forms.GroupBox();
			this.L_Description = new System.Windows.Forms.Label();
			this.B_Connect = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.TB_IPAddress_3 = new System.Windows.Forms.TextBox();
			this.TB_IPAddress_2 = new System.Windows.Forms.TextBox();
			this.TB_IPAddress_1 = new System.Windows.Forms.TextBox();
			this.TB_IPAddress_0 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.GB_Channel = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.CB_Polarity = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.CB_OutputType = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CB_Channel = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.CB_TriggerGate = new System.Windows.Forms.ComboBox();
			this.GB_Action = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.CB_TriggerAction = new System.Windows.Forms.ComboBox();
			this.GB_SamplingRate = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.CB_SamplingRate = new System.Windows.Forms.ComboBox();
			this.TB_Prescaller = new System.Windows.Forms.TextBox();
			this.GB_StopState = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.CB_StopMode1 = new System.Windows.Forms.ComboBox();
			this.CB_StopMode0 = new System.Windows.Forms.ComboBox();
			this.GB_Datas = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.B_LoadSCV = new System.Windows.Forms.Button();
			this.TB_Cycles = new System.Windows.Forms.TextBox();
			this.DGW_Datas = new System.Windows.Forms.DataGridView();
			this.label17 = new System.Windows.Forms.Label();
			this.TB_FixedTimeStep = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.B_Start = new System.Windows.Forms.Button();
			this.B_Stop = new System.Windows.Forms.Button();
			this.CSVOpenDialog = new System.Windows.Forms.OpenFileDialog();
			this.GB_Help.SuspendLayout();
			this.GB_Description.SuspendLayout();
			this.GB_Channel.SuspendLayout();
			this.GB_Action.SuspendLayout();
			this.GB_SamplingRate.SuspendLayout();
			this.GB_StopState.SuspendLayout();
			this.GB_Datas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGW_Datas)).BeginInit();
			this.SuspendLayout();
			// 
			// GB_Help
			// 
			this.GB_Help.Controls.Add(this.L_Help);
			this.GB_Help.Location = new System.Drawing.Point(16, 88);
			this.GB_Help.Name = "GB_Help";
			this.GB_Help.Size = new System.Drawing.Size(621, 56);
			this.GB_Help.TabIndex = 44;
			this.GB_Help.TabStop = false;
			this.GB_Help.Text = "Help";
			// 
			// L_Help
			// 
			this.L_Help.Location = new System.Drawing.Point(8, 16);
			this.L_Help.Name = "L_Help";
			this.L_Help.Size = new System.Drawing.Size(594, 32);
			this.L_Help.TabIndex = 0;
			this.L_Help.Text = "You must first enter the IP address of the MSX-E351x system, then click on the bu" +
				"tton \"Connect\".";
			// 
			// GB_Description
			// 
			this.GB_Description.Controls.Add(this.L_Description);
			this.GB_Description.Location = new System.Drawing.Point(16, 16);
			this.GB_Description.Name = "GB_Description";
			this.GB_Description.Size = new System.Drawing.Size(621, 64);
			this.GB_Description.TabIndex = 43;
			this.GB_Description.TabStop = false;
			this.GB_Description.Text = "Description";
			// 
			// L_Description
			// 
			this.L_Description.Location = new System.Drawing.Point(8, 16);
			this.L_Description.Name = "L_Description";
			this.L_Description.Size = new System.Drawing.Size(598, 30);
			this.L_Description.TabIndex = 0;
			this.L_Description.Text = "This sample permits to write the analog values via a CSV file or an user predefin" +
				"ed value sequence";
			// 
			// B_Connect
			// 
			this.B_Connect.Location = new System.Drawing.Point(447, 150);
			this.B_Connect.Name = "B_Connect";
			this.B_Connect.Size = new System.Drawing.Size(171, 32);
			this.B_Connect.TabIndex = 40;
			this.B_Connect.Text = "Connect";
			this.B_Connect.Click += new System.EventHandler(this.B_Connect_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(384, 157);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(8, 16);
			this.label3.TabIndex = 39;
			this.label3.Text = "-";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(328, 157);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(8, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "-";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(272, 157);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(8, 16);
			this.label2.TabIndex = 37;
			this.label2.Text = "-";
			// 
			// TB_IPAddress_3
			// 
			this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_3.Location = new System.Drawing.Point(400, 157);
			this.TB_IPAddress_3.MaxLength = 3;
			this.TB_IPAddress_3.Name = "TB_IPAddress_3";
			this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_3.TabIndex = 36;
			this.TB_IPAddress_3.Enter += new System.EventHandler(this.TB_IPAddress_3_Enter);
			// 
			// TB_IPAddress_2
			// 
			this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_2.Location = new System.Drawing.Point(344, 157);
			this.TB_IPAddress_2.MaxLength = 3;
			this.TB_IPAddress_2.Name = "TB_IPAddress_2";
			this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_2.TabIndex = 35;
			this.TB_IPAddress_2.Enter += new System.EventHandler(this.TB_IPAddress_2_Enter);
			// 
			// TB_IPAddress_1
			// 
			this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_1.Location = new System.Drawing.Point(288, 157);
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
			this.TB_IPAddress_0.Location = new System.Drawing.Point(232, 157);
			this.TB_IPAddress_0.MaxLength = 3;
			this.TB_IPAddress_0.Name = "TB_IPAddress_0";
			this.TB_IPAddress_0.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_0.TabIndex = 33;
			this.TB_IPAddress_0.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(18, 157);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(208, 16);
			this.label19.TabIndex = 32;
			this.label19.Text = "IP address of the MSX-E351x system :";
			// 
			// GB_Channel
			// 
			this.GB_Channel.Controls.Add(this.label6);
			this.GB_Channel.Controls.Add(this.CB_Polarity);
			this.GB_Channel.Controls.Add(this.label5);
			this.GB_Channel.Controls.Add(this.CB_OutputType);
			this.GB_Channel.Controls.Add(this.label4);
			this.GB_Channel.Controls.Add(this.CB_Channel);
			this.GB_Channel.Enabled = false;
			this.GB_Channel.Location = new System.Drawing.Point(16, 188);
			this.GB_Channel.Name = "GB_Channel";
			this.GB_Channel.Size = new System.Drawing.Size(264, 108);
			this.GB_Channel.TabIndex = 46;
			this.GB_Channel.TabStop = false;
			this.GB_Channel.Text = "Channel configuration";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 76);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Polarity :";
			// 
			// CB_Polarity
			// 
			this.CB_Polarity.Items.AddRange(new object[] {
															 "Unipolar",
															 "Bipolar"});
			this.CB_Polarity.Location = new System.Drawing.Point(96, 73);
			this.CB_Polarity.Name = "CB_Polarity";
			this.CB_Polarity.Size = new System.Drawing.Size(78, 21);
			this.CB_Polarity.TabIndex = 4;
			this.CB_Polarity.Text = "Unipolar";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Output type :";
			// 
			// CB_OutputType
			// 
			this.CB_OutputType.Items.AddRange(new object[] {
															   "Voltage",
															   "Current"});
			this.CB_OutputType.Location = new System.Drawing.Point(96, 46);
			this.CB_OutputType.Name = "CB_OutputType";
			this.CB_OutputType.Size = new System.Drawing.Size(78, 21);
			this.CB_OutputType.TabIndex = 2;
			this.CB_OutputType.Text = "Voltage";
			this.CB_OutputType.SelectedIndexChanged += new System.EventHandler(this.CB_OutputType_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 13);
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
			this.CB_Channel.Location = new System.Drawing.Point(96, 19);
			this.CB_Channel.Name = "CB_Channel";
			this.CB_Channel.Size = new System.Drawing.Size(78, 21);
			this.CB_Channel.TabIndex = 0;
			this.CB_Channel.Text = "0";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(133, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Extern gate/trigger source:";
			// 
			// CB_TriggerGate
			// 
			this.CB_TriggerGate.Items.AddRange(new object[] {
																"Disabled",
																"Hardware trigger",
																"Synchro trigger (one shot)"});
			this.CB_TriggerGate.Location = new System.Drawing.Point(167, 19);
			this.CB_TriggerGate.Name = "CB_TriggerGate";
			this.CB_TriggerGate.Size = new System.Drawing.Size(163, 21);
			this.CB_TriggerGate.TabIndex = 6;
			this.CB_TriggerGate.Text = "Disabled";
			this.CB_TriggerGate.SelectedIndexChanged += new System.EventHandler(this.CB_TriggerGate_SelectedIndexChanged);
			// 
			// GB_Action
			// 
			this.GB_Action.Controls.Add(this.label10);
			this.GB_Action.Controls.Add(this.label7);
			this.GB_Action.Controls.Add(this.CB_TriggerAction);
			this.GB_Action.Controls.Add(this.CB_TriggerGate);
			this.GB_Action.Enabled = false;
			this.GB_Action.Location = new System.Drawing.Point(288, 188);
			this.GB_Action.Name = "GB_Action";
			this.GB_Action.Size = new System.Drawing.Size(349, 108);
			this.GB_Action.TabIndex = 46;
			this.GB_Action.TabStop = false;
			this.GB_Action.Text = "Extern gate/trigger configuration";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 49);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(152, 13);
			this.label10.TabIndex = 7;
			this.label10.Text = "Hardware trigger input acction:";
			// 
			// CB_TriggerAction
			// 
			this.CB_TriggerAction.Enabled = false;
			this.CB_TriggerAction.Items.AddRange(new object[] {
																  "Rising front trigger (one shot)",
																  "Falling front trigger (one shot)",
																  "Both front trigger (one shot)",
																  "High level gate",
																  "Low level gate"});
			this.CB_TriggerAction.Location = new System.Drawing.Point(166, 46);
			this.CB_TriggerAction.Name = "CB_TriggerAction";
			this.CB_TriggerAction.Size = new System.Drawing.Size(164, 21);
			this.CB_TriggerAction.TabIndex = 6;
			this.CB_TriggerAction.Text = "Rising front trigger (one shot)";
			// 
			// GB_SamplingRate
			// 
			this.GB_SamplingRate.Controls.Add(this.label8);
			this.GB_SamplingRate.Controls.Add(this.label9);
			this.GB_SamplingRate.Controls.Add(this.CB_SamplingRate);
			this.GB_SamplingRate.Controls.Add(this.TB_Prescaller);
			this.GB_SamplingRate.Enabled = false;
			this.GB_SamplingRate.Location = new System.Drawing.Point(288, 302);
			this.GB_SamplingRate.Name = "GB_SamplingRate";
			this.GB_SamplingRate.Size = new System.Drawing.Size(349, 83);
			this.GB_SamplingRate.TabIndex = 46;
			this.GB_SamplingRate.TabStop = false;
			this.GB_SamplingRate.Text = "Sampling rate";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 52);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(59, 13);
			this.label8.TabIndex = 7;
			this.label8.Text = "Prescaller :";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 22);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(112, 13);
			this.label9.TabIndex = 7;
			this.label9.Text = "Sampling rate source :";
			// 
			// CB_SamplingRate
			// 
			this.CB_SamplingRate.Items.AddRange(new object[] {
																 "20 kHz",
																 "40 kHz",
																 "Synchro trigger",
																 "High hardware trigger input edge",
																 "Low hardware trigger input edge",
																 "High/low hardware trigger input edge"});
			this.CB_SamplingRate.Location = new System.Drawing.Point(126, 19);
			this.CB_SamplingRate.Name = "CB_SamplingRate";
			this.CB_SamplingRate.Size = new System.Drawing.Size(204, 21);
			this.CB_SamplingRate.TabIndex = 6;
			this.CB_SamplingRate.Text = "20 kHz";
			this.CB_SamplingRate.SelectedIndexChanged += new System.EventHandler(this.CB_SamplingRate_SelectedIndexChanged);
			// 
			// TB_Prescaller
			// 
			this.TB_Prescaller.Enabled = false;
			this.TB_Prescaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_Prescaller.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_Prescaller.Location = new System.Drawing.Point(126, 49);
			this.TB_Prescaller.MaxLength = 20;
			this.TB_Prescaller.Name = "TB_Prescaller";
			this.TB_Prescaller.Size = new System.Drawing.Size(204, 20);
			this.TB_Prescaller.TabIndex = 33;
			this.TB_Prescaller.Text = "0";
			this.TB_Prescaller.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// GB_StopState
			// 
			this.GB_StopState.Controls.Add(this.label11);
			this.GB_StopState.Controls.Add(this.label13);
			this.GB_StopState.Controls.Add(this.CB_StopMode1);
			this.GB_StopState.Controls.Add(this.CB_StopMode0);
			this.GB_StopState.Enabled = false;
			this.GB_StopState.Location = new System.Drawing.Point(16, 302);
			this.GB_StopState.Name = "GB_StopState";
			this.GB_StopState.Size = new System.Drawing.Size(264, 83);
			this.GB_StopState.TabIndex = 46;
			this.GB_StopState.TabStop = false;
			this.GB_StopState.Text = "Stop state";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 49);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(188, 13);
			this.label11.TabIndex = 5;
			this.label11.Text = "Set to 0V/0mA after a stop command :";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 22);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(179, 13);
			this.label13.TabIndex = 1;
			this.label13.Text = "Set to 0V/0mA after write all values :";
			// 
			// CB_StopMode1
			// 
			this.CB_StopMode1.Items.AddRange(new object[] {
															  "No",
															  "Yes"});
			this.CB_StopMode1.Location = new System.Drawing.Point(201, 46);
			this.CB_StopMode1.Name = "CB_StopMode1";
			this.CB_StopMode1.Size = new System.Drawing.Size(47, 21);
			this.CB_StopMode1.TabIndex = 0;
			this.CB_StopMode1.Text = "No";
			// 
			// CB_StopMode0
			// 
			this.CB_StopMode0.Items.AddRange(new object[] {
															  "No",
															  "Yes"});
			this.CB_StopMode0.Location = new System.Drawing.Point(201, 19);
			this.CB_StopMode0.Name = "CB_StopMode0";
			this.CB_StopMode0.Size = new System.Drawing.Size(47, 21);
			this.CB_StopMode0.TabIndex = 0;
			this.CB_StopMode0.Text = "No";
			// 
			// GB_Datas
			// 
			this.GB_Datas.Controls.Add(this.textBox1);
			this.GB_Datas.Controls.Add(this.B_LoadSCV);
			this.GB_Datas.Controls.Add(this.TB_Cycles);
			this.GB_Datas.Controls.Add(this.DGW_Datas);
			this.GB_Datas.Controls.Add(this.label17);
			this.GB_Datas.Controls.Add(this.TB_FixedTimeStep);
			this.GB_Datas.Controls.Add(this.label18);
			this.GB_Datas.Enabled = false;
			this.GB_Datas.Location = new System.Drawing.Point(16, 391);
			this.GB_Datas.Name = "GB_Datas";
			this.GB_Datas.Size = new System.Drawing.Size(621, 229);
			this.GB_Datas.TabIndex = 46;
			this.GB_Datas.TabStop = false;
			this.GB_Datas.Text = "Output values";
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(15, 71);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(289, 39);
			this.textBox1.TabIndex = 49;
			this.textBox1.Text = "You have the possibility to load a CSV file or to fill the table manually";
			// 
			// B_LoadSCV
			// 
			this.B_LoadSCV.Location = new System.Drawing.Point(11, 115);
			this.B_LoadSCV.Name = "B_LoadSCV";
			this.B_LoadSCV.Size = new System.Drawing.Size(289, 29);
			this.B_LoadSCV.TabIndex = 47;
			this.B_LoadSCV.Text = "Load CSV file";
			this.B_LoadSCV.UseVisualStyleBackColor = true;
			this.B_LoadSCV.Click += new System.EventHandler(this.B_LoadSCV_Click);
			// 
			// TB_Cycles
			// 
			this.TB_Cycles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_Cycles.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_Cycles.Location = new System.Drawing.Point(201, 19);
			this.TB_Cycles.MaxLength = 20;
			this.TB_Cycles.Name = "TB_Cycles";
			this.TB_Cycles.Size = new System.Drawing.Size(103, 20);
			this.TB_Cycles.TabIndex = 33;
			this.TB_Cycles.Text = "0";
			this.TB_Cycles.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// DGW_Datas
			// 
			this.DGW_Datas.AllowUserToResizeRows = false;
			this.DGW_Datas.BackgroundColor = System.Drawing.Color.White;
			this.DGW_Datas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGW_Datas.Location = new System.Drawing.Point(315, 19);
			this.DGW_Datas.Name = "DGW_Datas";
			this.DGW_Datas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.DGW_Datas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DGW_Datas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DGW_Datas.ShowCellErrors = false;
			this.DGW_Datas.ShowCellToolTips = false;
			this.DGW_Datas.Size = new System.Drawing.Size(287, 204);
			this.DGW_Datas.TabIndex = 48;
			this.DGW_Datas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGW_Datas_CellValidating);
			this.DGW_Datas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGW_Datas_CellEndEdit);
			this.DGW_Datas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGW_Datas_DataError);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 48);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(83, 13);
			this.label17.TabIndex = 5;
			this.label17.Text = "Fixed time step :";
			// 
			// TB_FixedTimeStep
			// 
			this.TB_FixedTimeStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_FixedTimeStep.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_FixedTimeStep.Location = new System.Drawing.Point(201, 45);
			this.TB_FixedTimeStep.MaxLength = 20;
			this.TB_FixedTimeStep.Name = "TB_FixedTimeStep";
			this.TB_FixedTimeStep.Size = new System.Drawing.Size(103, 20);
			this.TB_FixedTimeStep.TabIndex = 33;
			this.TB_FixedTimeStep.Text = "0";
			this.TB_FixedTimeStep.TextChanged += new System.EventHandler(this.TB_FixedTimeStep_TextChanged);
			this.TB_FixedTimeStep.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(12, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(183, 13);
			this.label18.TabIndex = 5;
			this.label18.Text = "Number of cycle(s), 0 for continuous :";
			// 
			// B_Start
			// 
			this.B_Start.Enabled = false;
			this.B_Start.Location = new System.Drawing.Point(31, 626);
			this.B_Start.Name = "B_Start";
			this.B_Start.Size = new System.Drawing.Size(289, 32);
			this.B_Start.TabIndex = 40;
			this.B_Start.Text = "Start the sample";
			this.B_Start.Click += new System.EventHandler(this.B_Start_Click);
			// 
			// B_Stop
			// 
			this.B_Stop.Enabled = false;
			this.B_Stop.Location = new System.Drawing.Point(329, 626);
			this.B_Stop.Name = "B_Stop";
			this.B_Stop.Size = new System.Drawing.Size(289, 32);
			this.B_Stop.TabIndex = 40;
			this.B_Stop.Text = "Stop the sample";
			this.B_Stop.Click += new System.EventHandler(this.B_Stop_Click);
			// 
			// CSVOpenDialog
			// 
			this.CSVOpenDialog.DefaultExt = "txt csv";
			this.CSVOpenDialog.FileName = "*.csv";
			this.CSVOpenDialog.Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt";
			// 
			// F_Main
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(659, 680);
			this.Controls.Add(this.GB_SamplingRate);
			this.Controls.Add(this.GB_Action);
			this.Controls.Add(this.GB_Datas);
			this.Controls.Add(this.GB_StopState);
			this.Controls.Add(this.GB_Channel);
			this.Controls.Add(this.GB_Help);
			this.Controls.Add(this.B_Start);
			this.Controls.Add(this.GB_Description);
			this.Controls.Add(this.B_Stop);
			this.Controls.Add(this.B_Connect);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TB_IPAddress_3);
			this.Controls.Add(this.TB_IPAddress_2);
			this.Controls.Add(this.TB_IPAddress_1);
			this.Controls.Add(this.TB_IPAddress_0);
			this.Controls.Add(this.label19);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "F_Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "C# MSX-E351x : Analog output access generator, single mode";
			this.Load += new System.EventHandler(this.F_AnalogOutputSingleMode_Load);
			this.Closed += new System.EventHandler(this.F_AnalogOutputSingleMode_Closed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
			this.GB_Help.ResumeLayout(false);
			this.GB_Description.ResumeLayout(false);
			this.GB_Channel.ResumeLayout(false);
			this.GB_Channel.PerformLayout();
			this.GB_Action.ResumeLayout(false);
			this.GB_Action.PerformLayout();
			this.GB_SamplingRate.ResumeLayout(false);
			this.GB_SamplingRate.PerformLayout();
			this.GB_StopState.ResumeLayout(false);
			this.GB_StopState.PerformLayout();
			this.GB_Datas.ResumeLayout(false);
			this.GB_Datas.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGW_Datas)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on the single-threaded apartment WinForms needs; Load creates
			// the proxies before any button can be used.
			Application.Run(new F_Main());
		}

		/// <summary>
		/// Creates the proxies and binds an empty two-column integer table to the grid; the grid
		/// has no columns before this binding, so handlers that index Columns[0], such as
		/// TB_FixedTimeStep_TextChanged, depend on it having run.
		/// </summary>
		private void F_AnalogOutputSingleMode_Load(object sender, System.EventArgs e)
		{
			DataTable DataTable = new DataTable();   
			
			MX_Common = new AnalogOutputSingleMode.MXCommon_WebReference.MXCommon();
			MSXE351x = new AnalogOutputSingleMode.MSXE351x_WebReference.MSXE351x();
			// Timeout is in milliseconds, so a device that does not answer makes each call fail
			// after about two seconds instead of the proxy default.
			MX_Common.Timeout = 2000;
			MSXE351x.Timeout = 2000;

			// DataGridView datas
			DataTable.Columns.Add("Time step", typeof(Int32));
			// Both columns are Int32, so non-numeric entries fail at commit time through
			// DataError, while range limits are checked separately in CellValidating.
			DataTable.Columns.Add("Analog value", typeof(Int32));
			DGW_Datas.DataSource = DataTable;

			// DataGridView column size
			DGW_Datas.Columns[0].Width = DGW_Datas.Width / 2 - 30;
			// Each column gets half the grid width less 30 pixels; with the designer width of 287,
			// integer division gives 143 - 30 = 113 pixels per column.
			DGW_Datas.Columns[1].Width = DGW_Datas.Width / 2 - 30;
		}

		/// <summary>
		/// Drops both proxy references and forces a collection once the form has closed; a
		/// generator still running on the device is not stopped here, that choice is made in
		/// F_Main_FormClosing.
		/// </summary>
		private void F_AnalogOutputSingleMode_Closed(object sender, System.EventArgs e)
		{	
			if (MSXE351x != null)
			{
				MSXE351x = null;
			}
			if (MX_Common != null)
			{
				MX_Common = null;
			}

			System.GC.Collect();  
		}

		private void CB_OutputType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Polarity applies only to voltage output (index 0); choosing Current greys it out,
			// though its last index is still sent to GeneratorInitSingle.
			CB_Polarity.Enabled = CB_OutputType.SelectedIndex == 0;
		}

		/// <summary>
		/// The action list matters only for index 1, Hardware trigger; other gate choices disable
		/// it, yet its index is still passed on start.
		/// </summary>
		private void CB_TriggerGate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Trigger enable or not
			CB_TriggerAction.Enabled = CB_TriggerGate.SelectedIndex == 1;
		}

		/// <summary>
		/// Indices 0 and 1 are the internal 20 kHz and 40 kHz clocks; any external source (2 to 5)
		/// uses the prescaler, which B_Start_Click then requires to be at least 1.
		/// </summary>
		private void CB_SamplingRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Prescaller enable or not
			TB_Prescaller.Enabled = CB_SamplingRate.SelectedIndex > 1;
		}

		private void TB_IPAddress_0_Enter(object sender, System.EventArgs e)
		{
			// Select the entered box: IPAddress 0, or the prescaler, cycles or fixed time step box
			((TextBox)sender).SelectAll();
		}
		private void TB_IPAddress_1_Enter(object sender, System.EventArgs e)
		{
			// Select IPAddress 1
			TB_IPAddress_1.SelectAll();
		}
		private void TB_IPAddress_2_Enter(object sender, System.EventArgs e)
		{
			// Select IPAddress 2
			TB_IPAddress_2.SelectAll();
		}

		private void TB_IPAddress_3_Enter(object sender, System.EventArgs e)
		{
			// Select IPAddress 3
			TB_IPAddress_3.SelectAll();
		}

		/// <summary>
		/// Parses Value as an Int32; on failure it shows a message, points the user at sObject and
		/// throws ApplicationException so the caller's try block abandons the whole action. sObject
		/// may be null (no focus change), a TextBox, which gets focus, or a
		/// DataGridViewTextBoxCell, whose grid is scrolled to the cell and made current. iValue is
		/// 0 whenever the method throws.
		/// </summary>
		private void TestValue(Object sObject, string Value, out Int32 iValue)
		{
			try 
			{
				// Convert.ToInt32 throws on empty text, letters, decimals or values beyond Int32,
				// such as "3.5" or "99999999999"; all of them land in the catch below.
				iValue = System.Convert.ToInt32(Value);
			}              
			catch
			{
				iValue = 0;
				MessageBox.Show("Value format error", this.Text);
				if (sObject != null)
				{
					// Anything that is not a grid text cell is cast to TextBox, so callers may
					// pass only those two kinds of object or null.
					if (sObject.GetType() != typeof(DataGridViewTextBoxCell))
					{
						((TextBox)sObject).Focus();
					}
					else
					{
						((DataGridViewTextBoxCell)sObject).DataGridView.FirstDisplayedScrollingRowIndex = ((DataGridViewTextBoxCell)sObject).RowIndex;
						((DataGridViewTextBoxCell)sObject).DataGridView.FirstDisplayedScrollingColumnIndex = ((DataGridViewTextBoxCell)sObject).ColumnIndex;
						((DataGridViewTextBoxCell)sObject).DataGridView.Refresh();
						((DataGridViewTextBoxCell)sObject).DataGridView.CurrentCell = ((DataGridViewTextBoxCell)sObject).DataGridView.Rows[((DataGridViewTextBoxCell)sObject).RowIndex].Cells[((DataGridViewTextBoxCell)sObject).ColumnIndex];
					}
				}
				// A new exception without the original detail; callers only rely on one being
				// thrown.
				throw new ApplicationException();
			}
		}

		/// <summary>
		/// Range overload with inclusive bounds: Min 0 and Max 255 accept 0 and 255 but reject 256.
		/// A parse failure in the inner call has already shown its message, so the outer catch only
		/// zeroes iValue and rethrows; an out-of-range value shows its own message, and its throw
		/// lands in that same catch, giving one message per bad input.
		/// </summary>
		private void TestValue(Object sObject, string Value, Int32 Min, Int32 Max, out Int32 iValue)
		{
			try 
			{
				TestValue(sObject, Value, out iValue);
				if (iValue < Min || iValue > Max)
				{
					MessageBox.Show("Value out of range", this.Text);
					if (sObject != null)
					{
						if (sObject.GetType() != typeof(DataGridViewTextBoxCell))
						{
							((TextBox)sObject).Focus();
						}
						else
						{
							((DataGridViewTextBoxCell)sObject).DataGridView.FirstDisplayedScrollingRowIndex = ((DataGridViewTextBoxCell)sObject).RowIndex;
							((DataGridViewTextBoxCell)sObject).DataGridView.FirstDisplayedScrollingColumnIndex = ((DataGridViewTextBoxCell)sObject).ColumnIndex;
							((DataGridViewTextBoxCell)sObject).DataGridView.Refresh();
							((DataGridViewTextBoxCell)sObject).DataGridView.CurrentCell = ((DataGridViewTextBoxCell)sObject).DataGridView.Rows[((DataGridViewTextBoxCell)sObject).RowIndex].Cells[((DataGridViewTextBoxCell)sObject).ColumnIndex];
						}
					}
					throw new ApplicationException();
				}
			}
			catch
			{
				iValue = 0;
				throw new ApplicationException();
			}
		}

		/// <summary>
		/// Lower-bound-only overload with the same pattern as the one above: one message, focus on
		/// the bad input, iValue 0 and an ApplicationException.
		/// </summary>
		private void TestValue(Object sObject, string Value, Int32 Min, out Int32 iValue)
		{
			try 
			{
				TestValue(sObject, Value, out iValue);
				if (iValue < Min)
				{
					MessageBox.Show("Value out of range", this.Text);
					if (sObject != null)
					{
						if (sObject.GetType() != typeof(DataGridViewTextBoxCell))
						{
							((TextBox)sObject).Focus();
						}
						else
						{
							((DataGridViewTextBoxCell)sObject).DataGridView.FirstDisplayedScrollingRowIndex = ((DataGridViewTextBoxCell)sObject).RowIndex;
							((DataGridViewTextBoxCell)sObject).DataGridView.FirstDisplayedScrollingColumnIndex = ((DataGridViewTextBoxCell)sObject).ColumnIndex;
							((DataGridViewTextBoxCell)sObject).DataGridView.Refresh();
							((DataGridViewTextBoxCell)sObject).DataGridView.CurrentCell = ((DataGridViewTextBoxCell)sObject).DataGridView.Rows[((DataGridViewTextBoxCell)sObject).RowIndex].Cells[((DataGridViewTextBoxCell)sObject).ColumnIndex];
						}
					}
					throw new ApplicationException();
				}
			}
			catch
			{
				iValue = 0;
				throw new ApplicationException();
			}
		}

		/// <summary>
		/// Validates the four address octets, builds the service URL and probes the device with a
		/// status query on channel 0; only a zero return code enables the configuration groups and
		/// B_Start.
		/// </summary>
		private void B_Connect_Click(object sender, System.EventArgs e)
		{
			UInt64 Status = 0;
			UInt64 Info = 0;
			Int32 Input;
			Int32 Input1;
			Int32 Input2;
			Int32 Input3 = 0;

			// Empty boxes get their own warning before parsing, since TestValue would only report
			// a format error.
			if (TB_IPAddress_0.Text.ToString() == "" || TB_IPAddress_1.Text.ToString() == "" || TB_IPAddress_2.Text.ToString() == "" || TB_IPAddress_3.Text.ToString() == "")
			{
				MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try 
			{
				// Each octet must parse to 0..255; a failure shows a message, focuses the
				// offending box and throws to the empty outer catch before anything has changed.
				TestValue(TB_IPAddress_0, TB_IPAddress_0.Text, 0, 255, out Input);
				TestValue(TB_IPAddress_1, TB_IPAddress_1.Text, 0, 255, out Input1);
				TestValue(TB_IPAddress_2, TB_IPAddress_2.Text, 0, 255, out Input2);
				TestValue(TB_IPAddress_3, TB_IPAddress_3.Text, 0, 255, out Input3);
				// From here B_Start stays disabled unless the probe below succeeds, so a failed
				// reconnect leaves it unusable.
				B_Start.Enabled = false;

				// The URL uses the text as typed on port 5555, so "010" stays "010" although it
				// validated as 10; both proxies share this URL.
				MX_Common.Url = "http://" + TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "." + TB_IPAddress_3.Text + ":5555";
				MSXE351x.Url = MX_Common.Url;

				// Test communication
				try 
				{
					// The status and info values are not used, only the return code tells whether
					// the device answered correctly.
					Response = MSXE351x.AnalogOutputGetStatus(0, out Status, out Info);
					
					if (Response.iReturnValue != 0)
					{
						MessageBox.Show("AnalogOutputGetStatus Error : " + Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						GB_Channel.Enabled = true;
						GB_Action.Enabled = true;
						GB_StopState.Enabled = true;
						GB_SamplingRate.Enabled = true;
						GB_Datas.Enabled = true;
						B_Start.Enabled = true;
						B_Stop.Enabled = false;
					}
				}
				catch (Exception E)
				{
					// Timeouts and network failures arrive here as exceptions, distinct from a
					// device error code, and leave B_Start disabled.
					MessageBox.Show("AnalogOutputGetStatus Exception occur : " + E.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}              
			catch
			{
			}
		}

		/// <summary>
		/// B_Stop is enabled only after a successful GeneratorStart, so it marks a running
		/// generator. The close goes ahead with either answer; Yes first releases the channel
		/// through B_Stop_Click with a null sender, which skips the control updates and error
		/// messages.
		/// </summary>
		private void F_Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (B_Stop.Enabled)
			{
				if (MessageBox.Show("Stop the generator?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					B_Stop_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Reads a CSV or text file through the ODBC text driver into a new table and swaps it into
		/// the grid only if the whole file reads cleanly. Two integer columns are taken as time
		/// step and value pairs; if the first data row has no readable second column, the file is
		/// read as a single list of values, each with time step 1.
		/// </summary>
		private void B_LoadSCV_Click(object sender, System.EventArgs e)
		{
			// Counts rows whose first column is non-null; null rows are skipped and not counted.
			Int32 ReadCounter = 0;
			// Starts true and can only switch to false on the first counted row.
			bool FirstArrayIsTimeStep = true;
			bool CSVFileError = false;
			DataTable DataTable = new DataTable();   
			Int32 TempValue = 0;
			Int32 TempIndex = 0;

			// if the CSV file is downloaded
			if (CSVOpenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// load values from the CSV file
				OdbcConnection DbConnection = null;
				try 
				{
					// The driver treats the file's directory as the database and each file in it
					// as a table, so the directory goes in Dbq and the file name becomes the table
					// name below.
					string sConnection = "Driver={Microsoft Text Driver (*.txt; *.csv)}; Dbq=" + Path.GetDirectoryName(CSVOpenDialog.FileName) + "; Extensions=asc,csv,txt; ";
					DbConnection = new OdbcConnection(sConnection);
					// Doubling any closing bracket keeps a file name containing ] inside the
					// bracketed identifier.
					OdbcCommand DbCommand = new OdbcCommand("SELECT * FROM [" + Path.GetFileName(CSVOpenDialog.FileName).Replace("]", "]]") + "]");
					DbCommand.Connection = DbConnection;

					DbConnection.Open();
					// SequentialAccess requires the columns of a row to be read in order, which
					// the loop does: column 0 first, then column 1.
					OdbcDataReader DbReader = DbCommand.ExecuteReader(CommandBehavior.SequentialAccess);

					DataTable.Columns.Add("Time step", typeof(Int32));
					DataTable.Columns.Add("Analog value", typeof(Int32));

					while (!CSVFileError && DbReader.Read())
					{
						// if table values is not null
						if (!DbReader.IsDBNull(0))
						{
							try 
							{
								// GetInt32 throws if the first column is not an integer, which
								// ends the load as an unknown format.
								TempIndex = DbReader.GetInt32(0);
								try 
								{
									// A row 10,500 adds (10, 500); in a single-column file the
									// first row 500 fails on column 1, switches the mode and adds
									// (1, 500), and later rows skip column 1 entirely.
									if (FirstArrayIsTimeStep)
									{
										TempValue = DbReader.GetInt32(1);
										DataTable.Rows.Add(TempIndex, TempValue);
									}
									else
									{
										DataTable.Rows.Add(1, TempIndex);
									}
								} 
								catch 
								{
									// if table have a unique value
									if (FirstArrayIsTimeStep && ReadCounter == 0)
									{
										// I'm a table of value, not a table of two values, set the time step to 1 and fill the first row
										FirstArrayIsTimeStep = false;
										DataTable.Rows.Add(1, TempIndex);
									}
									else
									{
										// A missing second column after two-column rows have been
										// read is inconsistent, so the load stops and the partly
										// filled table is discarded.
										MessageBox.Show("File format error", this.Text);
										CSVFileError = true;
									}
								}
							} 
							catch
							{
								// unknown format
								MessageBox.Show("File format error", this.Text);
								CSVFileError = true;
							}
							// The row is counted even when it failed, but a failure also ends the
							// loop through CSVFileError.
							ReadCounter++;
						}
					}
					
					DbReader.Close();
					DbConnection.Close();
				} 
				catch 
				{ 
					// can't access to the CSV's file
					if (DbConnection != null)
						DbConnection.Close();
					MessageBox.Show("File access error", this.Text);
					CSVFileError = true;
				}
				
				// if the CSV file is empty, unknow format
				if (ReadCounter == 0 && !CSVFileError)
				{
					// A file with no non-null first-column values leaves the grid as it was.
					MessageBox.Show("File format error", this.Text);
					return;
				}
				
				// if all is ok
				if (!CSVFileError)
				{
					// fill the datagridview and set the grid
					DGW_Datas.DataSource = null;
					// Rows.Clear is not allowed while the grid is bound, so the old table is
					// detached first; rebinding recreates both columns, so their widths are set
					// again as in Load.
					DGW_Datas.Rows.Clear();
					DGW_Datas.DataSource = DataTable;
					DGW_Datas.Columns[0].Width = DGW_Datas.Width / 2 - 30;
					DGW_Datas.Columns[1].Width = DGW_Datas.Width / 2 - 30;

					// set the fixed time step to 0 if there are time step in the table or to 1 if it is table of value
					if (FirstArrayIsTimeStep)
					{
						// A two-column file supplies its own time steps, so the fixed step is
						// forced to 0; when the text changes, TB_FixedTimeStep_TextChanged makes
						// column 0 editable again.
						try 
						{
							if (System.Convert.ToInt32(TB_FixedTimeStep.Text) != 0)
							{
								TB_FixedTimeStep.Text = "0";
							}
						}
						catch
						{
							TB_FixedTimeStep.Text = "0";
						}
					}
					else
					{
						// A single-column file has no time steps of its own, so a zero or
						// unreadable fixed step becomes 1 while any other value is kept.
						try 
						{
							if (System.Convert.ToInt32(TB_FixedTimeStep.Text) == 0)
							{
								TB_FixedTimeStep.Text = "1";
							}
						}
						catch
						{
							TB_FixedTimeStep.Text = "1";
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps the time-step column in step with the fixed time step: a nonzero value makes
		/// B_Start_Click send only the analog column, so column 0 is locked and greyed, and zero
		/// unlocks it and copies column 1's colours back. Empty text is ignored while typing; an
		/// invalid value shows TestValue's message, refocuses the box and is swallowed, leaving the
		/// column as it was.
		/// </summary>
		private void TB_FixedTimeStep_TextChanged(object sender, System.EventArgs e)
		{
			Int32 iValue = 0;

			try 
			{
				if (TB_FixedTimeStep.Text != "")
				{
					// The limit 65535 matches the 16-bit time steps of the grid; B_Start_Click
					// only rechecks the lower bound.
					TestValue(TB_FixedTimeStep, TB_FixedTimeStep.Text, 0, 65535, out iValue);

					if (iValue != 0)
					{
						DGW_Datas.Columns[0].ReadOnly = true;
						DGW_Datas.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
						DGW_Datas.Columns[0].DefaultCellStyle.ForeColor = Color.DarkGray;
					}
					else
					{
						DGW_Datas.Columns[0].ReadOnly = false;
						DGW_Datas.Columns[0].DefaultCellStyle.BackColor = DGW_Datas.Columns[1].DefaultCellStyle.BackColor;
						DGW_Datas.Columns[0].DefaultCellStyle.ForeColor = DGW_Datas.Columns[1].DefaultCellStyle.ForeColor;
					}
				}
			} 
			catch 
			{
			}
		}

		/// <summary>
		/// When a value is entered in a row whose time step is still blank, the time step becomes
		/// 1, the smallest value CellValidating allows; DBNull in a new bound row prints as an
		/// empty string, so it matches too.
		/// </summary>
		private void DGW_Datas_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// if the time step of the last value is not a number then the time step forced to minimun
			if (e.ColumnIndex == 1 && DGW_Datas.Rows[e.RowIndex].Cells[0].Value != null && DGW_Datas.Rows[e.RowIndex].Cells[0].Value.ToString() == "")
			{
				DGW_Datas.Rows[e.RowIndex].Cells[0].Value = 1;
			}
		}

		/// <summary>
		/// Checks each edited cell against its range: time step 1..65535, analog value 0..65535.
		/// Only an empty entry in the last row, the blank new-row placeholder, skips the check, so
		/// leaving that row empty raises no message; an empty entry in any other row fails parsing.
		/// sObject is null, so TestValue shows its message without moving focus.
		/// </summary>
		private void DGW_Datas_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
			Int32 iValue;

			// control the maximun value of time step/analog value
			if (e.FormattedValue.ToString() != "" || e.RowIndex < DGW_Datas.RowCount - 1)
			{
				// 1 <= time step <= 65535
				if (e.ColumnIndex == 0)
				{
					// if overflow 
					try 
					{
						TestValue(null, e.FormattedValue.ToString(), 1, 65535, out iValue);
					}
					catch 
					{
						// A bad entry is committed and then replaced, time step with 1 and value
						// with 0, instead of cancelling the edit. EndEdit validates again under Mono,
						// so the handler is off meanwhile, and Cancel keeps the grid from committing
						// the bad entry again over the replacement.
						DGW_Datas.CellValidating -= DGW_Datas_CellValidating;
						DGW_Datas.EndEdit();							   
						DGW_Datas.CellValidating += DGW_Datas_CellValidating;
						DGW_Datas.Rows[e.RowIndex].Cells[0].Value = 1;
						e.Cancel = true;
					}
				}
				else
				{
					// if overflow
					try 
					{
						TestValue(null, e.FormattedValue.ToString(), 0, 65535, out iValue);
					}
					catch 
					{
						DGW_Datas.CellValidating -= DGW_Datas_CellValidating;
						DGW_Datas.EndEdit();							   
						DGW_Datas.CellValidating += DGW_Datas_CellValidating;
						// Same replacement as for the time step: an analog value of 70000 is over
						// 65535 and leaves 0 in the cell.
						DGW_Datas.Rows[e.RowIndex].Cells[1].Value = 0;
						e.Cancel = true;
					}
				}
			}
		}

		private void DGW_Datas_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			// Suppresses the grid's own exception for values the Int32 columns cannot hold; the
			// user already gets TestValue's message from CellValidating.
			e.ThrowException = false;
		}

		/// <summary>
		/// Runs the start sequence: validate settings, release the channel, set the sampling rate,
		/// build the value array, initialise the generator, start it. Each device step runs only if
		/// the one before returned 0, and a failure ends with a message and leaves the controls
		/// ready for another start.
		/// </summary>
		private void B_Start_Click(object sender, System.EventArgs e)
		{
			Int32 ReturnValue = 0;
			Int32 Prescaller = 0;
			Int32 iCycles = 0;
			Int32 FixedTimeStep = 0;
			Int32 DeviceError = 0;
			UInt16[] Array = null;
			UInt64[] FastArray = null;
			Int32 TimeStep = 0;
			Int32 AnalogValue = 0;

			// Validation failures throw out to the empty catch at the end, after TestValue has
			// shown the message and focused the box.
			try 
			{
				// if the sampling rate source is not an internal clock
				if (CB_SamplingRate.SelectedIndex > 1)
				{
					// Prescaller must be >= 1
					TestValue(TB_Prescaller, TB_Prescaller.Text, 1, out Prescaller);
				}
				// cycles >= 0
				TestValue(TB_Cycles, TB_Cycles.Text, 0, out iCycles);
				// fixed time step >= 0
				TestValue(TB_FixedTimeStep, TB_FixedTimeStep.Text, 0, out FixedTimeStep);

				// B_Stop_Click with a null sender releases the generator on the selected channel
				// without touching the controls or showing errors, so each start begins from a
				// released channel. The sampling-rate source is passed as its list index, and
				// Prescaller stays 0 for the internal clocks.
				try 
				{
					// stop device
					B_Stop_Click(null, null);

					// generateur init sample frequency
					ReturnValue = MSXE351x.GeneratorInitSamplingRate((UInt64)CB_SamplingRate.SelectedIndex, (UInt64)Prescaller, 0, 0, out DeviceError);
					
					if (ReturnValue != 0)
					{
						MessageBox.Show("GeneratorInitSamplingRate Error : " + ReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						// fill list of values
						try 
						{
							// if the array of values is not null (the last row is the blank new-row placeholder)
							if (DGW_Datas.Rows.Count > 1)
							{
								// create a list of active values
								if (FixedTimeStep == 0)
								{
									// The grid's last row is the blank new-row placeholder, so it
									// is left out.
									FastArray = new UInt64[DGW_Datas.Rows.Count - 1];
									for (Int32 i = 0; i < DGW_Datas.Rows.Count - 1; ++i)
									{
										// fill the list of values : SSSS SSSS SSSS SSSS AAAA AAAA AAAA AAAA where s = itemcount and a = analog value
										TestValue(DGW_Datas.Rows[i].Cells[0], DGW_Datas.Rows[i].Cells[0].Value.ToString(), 1, 65535, out TimeStep);
										TestValue(DGW_Datas.Rows[i].Cells[1], DGW_Datas.Rows[i].Cells[1].Value.ToString(), 0, 65535, out AnalogValue);
										// The time step fills the upper 16 bits and the value the
										// lower 16: time step 3 and value 1000 give 3 << 16 | 1000
										// = 196608 + 1000 = 197608, or 0x303E8.
										FastArray[i] = System.Convert.ToUInt32(TimeStep) << 16 | System.Convert.ToUInt32(AnalogValue);
									}
								}
								else
								{
									// create a list of values
									Array = new UInt16[DGW_Datas.Rows.Count - 1];
									// With a fixed time step only column 1 is sent and column 0 is
									// neither read nor validated, so exactly one of FastArray and
									// Array is non-null in the init call.
									for (Int32 i = 0; i < DGW_Datas.Rows.Count - 1; ++i)
									{
										TestValue(DGW_Datas.Rows[i].Cells[1], DGW_Datas.Rows[i].Cells[1].Value.ToString(), 0, 65535, out AnalogValue);
										// The cell value is converted directly; the TestValue call
										// above ensures it lies in 0..65535 and stops the loop
										// otherwise.
										Array[i] = System.Convert.ToUInt16(DGW_Datas.Rows[i].Cells[1].Value);
									}
								}
							}
							else
							{
								MessageBox.Show("Sampling array is empty", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}
						catch 
						{
							// A bad cell has already been reported and scrolled into view by
							// TestValue; the channel stays released with only its sampling rate
							// set.
							return;
						}

						// init the generator with the list of values specified before
						ReturnValue = MSXE351x.GeneratorInitSingle((UInt64)CB_Channel.SelectedIndex, (UInt64)CB_OutputType.SelectedIndex, (UInt64)CB_Polarity.SelectedIndex, (UInt64)iCycles, (UInt64)FixedTimeStep, (UInt64)CB_TriggerGate.SelectedIndex, (UInt64)(CB_TriggerAction.SelectedIndex + 1), (UInt64)(CB_StopMode0.SelectedIndex + CB_StopMode1.SelectedIndex * 2), FastArray, Array, 0, 0, out DeviceError);

						// In the init call above, the stop mode packs the two stop-state lists as
						// bits: "after write all values" adds 1 and "after a stop command" adds 2,
						// so No/Yes gives 0 + 1 * 2 = 2 and Yes/Yes gives 3. The trigger action
						// index is shifted by one, so its first entry is sent as 1.
						try 
						{
							if (ReturnValue != 0)
							{
								MessageBox.Show("GeneratorInitSingle Error : " + ReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							else
							{
								// start the generator for the selected channel
								try 
								{
									// The channel is sent as a one-bit mask: channel 3 gives 1 <<
									// 3 = 8.
									ReturnValue = MSXE351x.GeneratorStart(1UL << CB_Channel.SelectedIndex, 0, 0, out DeviceError);
									
									if (ReturnValue != 0)
									{
										MessageBox.Show("GeneratorStart Error : " + ReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									}
									else
									{
										// Interface GUI
										B_Start.Enabled = false;
										// Locking the channel group while running keeps CB_Channel
										// fixed, so the later stop call builds the same mask as
										// this start.
										B_Stop.Enabled = true;
										GB_Channel.Enabled = false;
										GB_Action.Enabled = false;
										GB_StopState.Enabled = false;
										GB_SamplingRate.Enabled = false;
										GB_Datas.Enabled = false;
										B_Start.Enabled = false;
										B_Connect.Enabled = false;
									}
								}
								catch (Exception E)
								{
									MessageBox.Show("GeneratorStart Exception occur : " + E.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
						}
						catch (Exception E)
						{
							MessageBox.Show("GeneratorInitSingle Exception occur : " + E.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
				catch (Exception E)
				{
					MessageBox.Show("GeneratorInitSamplingRate Exception occur : " + E.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Releases the generator on the selected channel. A non-null sender means the user pressed
		/// Stop, so the controls return to the configured state and errors are shown; a null
		/// sender, from B_Start_Click or F_Main_FormClosing, skips both, so these internal calls
		/// neither change the controls nor report failures.
		/// </summary>
		private void B_Stop_Click(object sender, System.EventArgs e)
		{
			Int32 DeviceError = 0;
			Int32 ReturnValue = 0;

			// interface GUI
			if (sender != null)
			{
				B_Start.Enabled = true;
				B_Stop.Enabled = false;
				GB_Channel.Enabled = true;
				GB_Action.Enabled = true;
				GB_StopState.Enabled = true;
				GB_SamplingRate.Enabled = true;
				GB_Datas.Enabled = true;
				B_Start.Enabled = true;
				B_Connect.Enabled = true;
			}
			// stop the generator
			try 
			{
				// Also called when no generator runs, as B_Start_Click does before every start;
				// with a null sender any error code is then ignored.
				ReturnValue = MSXE351x.GeneratorStopAndRelease(1UL << CB_Channel.SelectedIndex, 0, 0, out DeviceError);
				
				if (ReturnValue != 0 && sender != null)
				{
					MessageBox.Show("GeneratorStopAndRelease Error : " + ReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception E)
			{
				// display exception message only if the B_Stop button is pressed
				if (sender != null)
				{
					MessageBox.Show("GeneratorStopAndRelease Exception occur : " + E.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
