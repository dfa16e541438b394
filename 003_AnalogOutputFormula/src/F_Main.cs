/*
 * Windows Forms front end that drives a remote analog output generator through two web service
 * proxies, MX_Common and MSXE351x. The user types four address octets; Connect validates them,
 * points both proxies at that host on port 5555 and probes it with AnalogOutputGetStatus, enabling
 * the configuration groups only if that succeeds. Picking a preset formula fills the formula text,
 * X range and time step from the chosen sampling rate and frequency. Start validates the numeric
 * fields, quietly stops the channel, sets the sampling rate, uploads the formula with the channel
 * settings and then starts generation. Stop and form closing halt the channel, and B_Stop.Enabled
 * doubles as the "generator running" flag.
 */
using MXCommon_WebReference = AnalogOutputSingleMode.MXCommon_WebReference;
using MSXE351x_WebReference = AnalogOutputSingleMode.MSXE351x_WebReference;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

namespace AnalogOutputFormula
{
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
		private System.Windows.Forms.GroupBox GB_Formula;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox CB_Frequency;
		private System.Windows.Forms.ComboBox CB_Formula;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox TB_XEnd;
		private System.Windows.Forms.TextBox TB_XStart;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox TB_TimeStep;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox TB_Cycles;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox TB_Formula;
		private System.Windows.Forms.Button B_Start;
		private System.Windows.Forms.Button B_Stop;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Created in the Load handler; Connect sets its Url and copies it to MSXE351x, so both
		/// proxies always target the same host.
		/// </summary>
		private MXCommon_WebReference.MXCommon MX_Common;
		private MSXE351x_WebReference.MSXE351x MSXE351x;
		/// <summary>
		/// Holds the last DefaultResponse; only iReturnValue is read, right after each call that
		/// sets it.
		/// </summary>
		private MSXE351x_WebReference.DefaultResponse Response;

		/// <summary>
		/// Device code for the hardware trigger action, passed to GeneratorInitFormula; the default
		/// 1 matches the combo's initial "Rising front" entry, and
		/// CB_TriggerAction_SelectedIndexChanged keeps it in step with later selections.
		/// </summary>
		private ulong ulTriggerAction = 1;

		public F_Main()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Libérer les ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du Concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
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
			this.GB_Formula = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.TB_Formula = new System.Windows.Forms.TextBox();
			this.TB_Cycles = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TB_TimeStep = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.TB_XEnd = new System.Windows.Forms.TextBox();
			this.TB_XStart = new System.Windows.Forms.TextBox();
			this.CB_Frequency = new System.Windows.Forms.ComboBox();
			this.CB_Formula = new System.Windows.Forms.ComboBox();
			this.B_Start = new System.Windows.Forms.Button();
			this.B_Stop = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.GB_Help.SuspendLayout();
			this.GB_Description.SuspendLayout();
			this.GB_Channel.SuspendLayout();
			this.GB_Action.SuspendLayout();
			this.GB_SamplingRate.SuspendLayout();
			this.GB_StopState.SuspendLayout();
			this.GB_Formula.SuspendLayout();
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
			this.L_Help.Text = "You must first enter the IP address of the MSX-E351x system, than click on button" +
				" \"Connect\".";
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
			this.L_Description.Text = "This sample  permit to write the analog values via a math formula";
			// 
			// B_Connect
			// 
			this.B_Connect.Location = new System.Drawing.Point(447, 150);
			this.B_Connect.Name = "B_Connect";
			this.B_Connect.Size = new System.Drawing.Size(190, 32);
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
			this.CB_TriggerAction.SelectedIndexChanged += new System.EventHandler(this.CB_TriggerAction_SelectedIndexChanged);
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
			// GB_Formula
			// 
			this.GB_Formula.Controls.Add(this.label20);
			this.GB_Formula.Controls.Add(this.label18);
			this.GB_Formula.Controls.Add(this.label17);
			this.GB_Formula.Controls.Add(this.label16);
			this.GB_Formula.Controls.Add(this.label15);
			this.GB_Formula.Controls.Add(this.TB_Formula);
			this.GB_Formula.Controls.Add(this.TB_Cycles);
			this.GB_Formula.Controls.Add(this.label12);
			this.GB_Formula.Controls.Add(this.TB_TimeStep);
			this.GB_Formula.Controls.Add(this.label14);
			this.GB_Formula.Controls.Add(this.TB_XEnd);
			this.GB_Formula.Controls.Add(this.TB_XStart);
			this.GB_Formula.Controls.Add(this.CB_Frequency);
			this.GB_Formula.Controls.Add(this.CB_Formula);
			this.GB_Formula.Enabled = false;
			this.GB_Formula.Location = new System.Drawing.Point(16, 391);
			this.GB_Formula.Name = "GB_Formula";
			this.GB_Formula.Size = new System.Drawing.Size(621, 132);
			this.GB_Formula.TabIndex = 46;
			this.GB_Formula.TabStop = false;
			this.GB_Formula.Text = "Formula";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(12, 100);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(26, 13);
			this.label20.TabIndex = 5;
			this.label20.Text = "Y = ";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(12, 74);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(183, 13);
			this.label18.TabIndex = 5;
			this.label18.Text = "Number of cycle(s), 0 for continuous :";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(422, 74);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(59, 13);
			this.label17.TabIndex = 5;
			this.label17.Text = "Time step :";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(422, 48);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(73, 13);
			this.label16.TabIndex = 5;
			this.label16.Text = "X end value  :";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(422, 22);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(75, 13);
			this.label15.TabIndex = 5;
			this.label15.Text = "X start value  :";
			// 
			// TB_Formula
			// 
			this.TB_Formula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_Formula.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_Formula.Location = new System.Drawing.Point(44, 97);
			this.TB_Formula.MaxLength = 400;
			this.TB_Formula.Name = "TB_Formula";
			this.TB_Formula.Size = new System.Drawing.Size(562, 20);
			this.TB_Formula.TabIndex = 33;
			this.TB_Formula.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// TB_Cycles
			// 
			this.TB_Cycles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_Cycles.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_Cycles.Location = new System.Drawing.Point(201, 71);
			this.TB_Cycles.MaxLength = 20;
			this.TB_Cycles.Name = "TB_Cycles";
			this.TB_Cycles.Size = new System.Drawing.Size(103, 20);
			this.TB_Cycles.TabIndex = 33;
			this.TB_Cycles.Text = "0";
			this.TB_Cycles.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 49);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(63, 13);
			this.label12.TabIndex = 5;
			this.label12.Text = "Frequency :";
			// 
			// TB_TimeStep
			// 
			this.TB_TimeStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_TimeStep.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_TimeStep.Location = new System.Drawing.Point(503, 71);
			this.TB_TimeStep.MaxLength = 20;
			this.TB_TimeStep.Name = "TB_TimeStep";
			this.TB_TimeStep.Size = new System.Drawing.Size(103, 20);
			this.TB_TimeStep.TabIndex = 33;
			this.TB_TimeStep.Text = "1";
			this.TB_TimeStep.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(12, 22);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(95, 13);
			this.label14.TabIndex = 1;
			this.label14.Text = "Formula selection :";
			// 
			// TB_XEnd
			// 
			this.TB_XEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_XEnd.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_XEnd.Location = new System.Drawing.Point(503, 45);
			this.TB_XEnd.MaxLength = 20;
			this.TB_XEnd.Name = "TB_XEnd";
			this.TB_XEnd.Size = new System.Drawing.Size(103, 20);
			this.TB_XEnd.TabIndex = 33;
			this.TB_XEnd.Text = "0";
			this.TB_XEnd.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// TB_XStart
			// 
			this.TB_XStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_XStart.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_XStart.Location = new System.Drawing.Point(503, 19);
			this.TB_XStart.MaxLength = 20;
			this.TB_XStart.Name = "TB_XStart";
			this.TB_XStart.Size = new System.Drawing.Size(103, 20);
			this.TB_XStart.TabIndex = 33;
			this.TB_XStart.Text = "0";
			this.TB_XStart.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
			// 
			// CB_Frequency
			// 
			this.CB_Frequency.Enabled = false;
			this.CB_Frequency.Items.AddRange(new object[] {
																											"1000 Hz",
																											"500 Hz",
																											"100 Hz",
																											"50 Hz",
																											"10 Hz",
																											"5 Hz",
																											"1 Hz"});
			this.CB_Frequency.Location = new System.Drawing.Point(201, 46);
			this.CB_Frequency.Name = "CB_Frequency";
			this.CB_Frequency.Size = new System.Drawing.Size(103, 21);
			this.CB_Frequency.TabIndex = 0;
			this.CB_Frequency.Text = "1000 Hz";
			this.CB_Frequency.SelectedIndexChanged += new System.EventHandler(this.CB_Frequency_SelectedIndexChanged);
			// 
			// CB_Formula
			// 
			this.CB_Formula.Items.AddRange(new object[] {
																										"User selection",
																										"Sinus",
																										"Square",
																										"Triangle"});
			this.CB_Formula.Location = new System.Drawing.Point(201, 19);
			this.CB_Formula.Name = "CB_Formula";
			this.CB_Formula.Size = new System.Drawing.Size(103, 21);
			this.CB_Formula.TabIndex = 0;
			this.CB_Formula.Text = "User selection";
			this.CB_Formula.SelectedIndexChanged += new System.EventHandler(this.CB_Formula_SelectedIndexChanged);
			// 
			// B_Start
			// 
			this.B_Start.Enabled = false;
			this.B_Start.Location = new System.Drawing.Point(16, 541);
			this.B_Start.Name = "B_Start";
			this.B_Start.Size = new System.Drawing.Size(190, 32);
			this.B_Start.TabIndex = 40;
			this.B_Start.Text = "Start the sample";
			this.B_Start.Click += new System.EventHandler(this.B_Start_Click);
			// 
			// B_Stop
			// 
			this.B_Stop.Enabled = false;
			this.B_Stop.Location = new System.Drawing.Point(447, 541);
			this.B_Stop.Name = "B_Stop";
			this.B_Stop.Size = new System.Drawing.Size(190, 32);
			this.B_Stop.TabIndex = 40;
			this.B_Stop.Text = "Stop the sample";
			this.B_Stop.Click += new System.EventHandler(this.B_Stop_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(231, 541);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(190, 32);
			this.button1.TabIndex = 40;
			this.button1.Text = "Formula help";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// F_Main
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(657, 614);
			this.Controls.Add(this.GB_SamplingRate);
			this.Controls.Add(this.GB_Action);
			this.Controls.Add(this.GB_Formula);
			this.Controls.Add(this.GB_StopState);
			this.Controls.Add(this.GB_Channel);
			this.Controls.Add(this.GB_Help);
			this.Controls.Add(this.GB_Description);
			this.Controls.Add(this.B_Stop);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.B_Start);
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
			this.Text = "C# MSX-E351x : Analog output access via math formula";
			this.Load += new System.EventHandler(this.F_AnalogOutputFormula_Load);
			this.Closed += new System.EventHandler(this.F_AnalogOutputFormula_Closed);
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
			this.GB_Formula.ResumeLayout(false);
			this.GB_Formula.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new F_Main());
		}

		private void F_AnalogOutputFormula_Load(object sender, System.EventArgs e)
		{
			// Every other handler uses these proxies without a null check, so they must exist
			// before Connect or Start can run.
			MX_Common = new MXCommon_WebReference.MXCommon();
			MSXE351x = new MSXE351x_WebReference.MSXE351x();

			// 2000 ms is the baseline call timeout; B_Start_Click raises MSXE351x.Timeout for long
			// formulas and then restores the value saved from here.
			MX_Common.Timeout = 2000;
			MSXE351x.Timeout = 2000;
		
		}

		private void F_AnalogOutputFormula_Closed(object sender, System.EventArgs e)
		{
			if(MSXE351x != null)
				MSXE351x = null;
      
			if(MX_Common != null)
				MX_Common = null;
        
			// References were dropped just above, so this forced collection lets the proxies be
			// reclaimed at once.
			System.GC.Collect();
		}

		private void CB_OutputType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Polarity is only meaningful for voltage output (index 0); for current it is greyed
			// out, but its index is still sent to GeneratorInitFormula.
			CB_Polarity.Enabled = CB_OutputType.SelectedIndex == 0;
		}

		private void CB_TriggerGate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The trigger action applies only to "Hardware trigger" (index 1); with "Disabled" or
			// "Synchro trigger" the stored ulTriggerAction is sent unchanged.
			CB_TriggerAction.Enabled = CB_TriggerGate.SelectedIndex == 1;
		}

		private void CB_SamplingRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices 0 and 1 are the internal 20 and 40 kHz clocks; anything above is an external
			// source that needs a prescaler and has no known rate, so the presets cannot be
			// computed and the formula is forced back to "User selection".
			TB_Prescaller.Enabled = CB_SamplingRate.SelectedIndex > 1;
			
			if(CB_SamplingRate.SelectedIndex > 1)
				CB_Formula.SelectedIndex = 0;
			else TestUserFormualSelection();
		}

		private void CB_Formula_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 ("User selection") lets the user edit X range, step and formula; the presets
			// instead enable only the frequency and derive the rest in TestUserFormualSelection.
			TB_XStart.Enabled = CB_Formula.SelectedIndex == 0;
			TB_XEnd.Enabled = TB_XStart.Enabled;
			TB_TimeStep.Enabled = TB_XStart.Enabled;
			CB_Frequency.Enabled = !TB_XStart.Enabled;
			TB_Formula.Enabled = TB_XStart.Enabled;
			
			TestUserFormualSelection();
		}

		private void CB_Frequency_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TestUserFormualSelection();
		}

		/// <summary>
		/// Casting sender lets one handler select the text of whichever box is entered.
		/// </summary>
		private void TB_IPAddress_0_Enter(object sender, System.EventArgs e)
		{
			// Also the Enter handler of the prescaler, formula, cycles, time step and X boxes
			((TextBox)sender).SelectAll();

		}

		private void TB_IPAddress_1_Enter(object sender, System.EventArgs e)
		{
			TB_IPAddress_1.SelectAll();
		}

		private void TB_IPAddress_2_Enter(object sender, System.EventArgs e)
		{
			TB_IPAddress_2.SelectAll();
		}

		private void TB_IPAddress_3_Enter(object sender, System.EventArgs e)
		{
			TB_IPAddress_3.SelectAll();		
		}


		//Test value
		private void TestValue(TextBox sObject, string Value, out int iValue)
		{
			// Any parse failure, including an empty string, shows a message, focuses the offending
			// box and throws ApplicationException so the calling click handler stops at its outer
			// catch.
			try
			{
				iValue = Convert.ToInt32(Value);
			}
			catch
			{
				iValue = 0;
				MessageBox.Show("Value format error", this.Text);
				sObject.Focus();
				throw new System.ApplicationException();
			}
		}


		/// <summary>
		/// Bounds are inclusive. The catch also receives the exception from the inner overload, so
		/// the message is shown only once and the caller always gets a fresh ApplicationException
		/// with iValue zeroed.
		/// </summary>
		private void TestValue(TextBox sObject, string Value, int Min, int Max, out int iValue)
		{
			try
			{
				TestValue(sObject, Value, out iValue);			
    
				if(iValue < Min || iValue > Max)
				{
					MessageBox.Show("Value out of range", this.Text);
					sObject.Focus();
					throw new System.ApplicationException();
				}
			}
			catch
			{
				iValue = 0;
				throw new System.ApplicationException();
			}
		}


		/// <summary>
		/// Same as the range overload but with only an inclusive lower bound.
		/// </summary>
		private void TestValue(TextBox sObject, string Value, int Min, out int iValue)
		{
			try
			{
				TestValue(sObject, Value, out iValue);			
    
				if(iValue < Min)
				{
					MessageBox.Show("Value out of range", this.Text);
					sObject.Focus();
					throw new System.ApplicationException();
				}
			}
			catch
			{
				iValue = 0;
				throw new System.ApplicationException();
			}
		}


		
		/// <summary>
		/// Fills the preset fields; samples per period are ulSampling (20 or 40, read as kHz) times
		/// 1000 divided by the frequency, and every listed frequency divides 1000 exactly. Index 0
		/// matches no case and leaves the user's fields untouched.
		/// </summary>
		private void TestUserFormualSelection()
		{
			UInt64[] aulFequency = new UInt64[7] {1000,500,100,50,10,5,1};
			// Index 0 gives 20 and index 1 gives 40; higher indices never matter here, because
			// they force the formula to index 0.
			UInt64 ulSampling = (ulong)CB_SamplingRate.SelectedIndex * 20 + 20;
			UInt64 ulAt_Hz = aulFequency[CB_Frequency.SelectedIndex];
			int iFormula = CB_Formula.SelectedIndex;

			switch(iFormula)
			{
				// Example at 20 kHz and 1000 Hz: 20 * (1000/1000) = 20 samples, so the formula
				// steps 360/20 per X and X runs 0 to 19; at 1 Hz it runs 0 to 19999.
				case 1:
					//Sinus
					TB_Formula.Text = "ULONG (((sin ((360 / " + (ulSampling * (1000/ulAt_Hz)) + ") * X) + 1) * MAXOUT) / 2)";
					TB_TimeStep.Text = "1";
					TB_XStart.Text = "0";
					TB_XEnd.Text = Convert.ToString(ulSampling * (1000/ulAt_Hz) - 1);
					break;
				// Ten X points (0 to 9) each held for a tenth of the period; at 20 kHz and 1000 Hz
				// the step is 20 / 10 = 2.
				case 2:
					//Square
					TB_Formula.Text = "BOOL(ULONG(X / (10-5))) * MAXOUT";
					TB_XStart.Text = "0";
					TB_XEnd.Text = "9";
					TB_TimeStep.Text = Convert.ToString(ulSampling * 1000 / ulAt_Hz / 10);
					break;
				// Half a period each side of zero: at 20 kHz and 1000 Hz half is 10, X runs -10 to
				// 9 (20 points) and the formula is (10 - abs(X)) * (MAXOUT / 10).
				case 3:
					//Triangle
					TB_Formula.Text = "(" + ulSampling * 1000 / ulAt_Hz / 2 + "- abs (X)) * (MAXOUT / " + ulSampling * 1000 / ulAt_Hz / 2 + ")";
					TB_TimeStep.Text = "1";
					TB_XStart.Text = "-" + ulSampling * 1000 / ulAt_Hz / 2;
					TB_XEnd.Text = Convert.ToString(ulSampling * 1000 / ulAt_Hz / 2 - 1);
					break;
			}
		}





		private void B_Connect_Click(object sender, System.EventArgs e)
		{
			UInt64 ulAnalogConfiguratio = 0;
			UInt64 ulStopValue = 0;
			int iIPAddress0,iIPAddress1,iIPAddress2,iIPAddress3;
			// Empty boxes get their own address-specific message before the numeric checks.
			if(TB_IPAddress_0.Text.ToString() == "" || TB_IPAddress_1.Text.ToString() == "" ||
				TB_IPAddress_2.Text.ToString() == "" || TB_IPAddress_3.Text.ToString() == "")
			{
				System.Windows.Forms.MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error",
					System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			else
			{
				try
				{
				
					TestValue(TB_IPAddress_0, TB_IPAddress_0.Text, 0, 255, out iIPAddress0);
					TestValue(TB_IPAddress_1, TB_IPAddress_1.Text, 0, 255, out iIPAddress1);
					TestValue(TB_IPAddress_2, TB_IPAddress_2.Text, 0, 255, out iIPAddress2);
					TestValue(TB_IPAddress_3, TB_IPAddress_3.Text, 0, 255, out iIPAddress3);
					
					// Disabled before the probe so a failed connection leaves Start unavailable.
					B_Start.Enabled = false;
					// Built from the typed text rather than the parsed integers, so an octet such
					// as "010" goes into the URL as entered.
					MX_Common.Url = "http://" + TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "."+ TB_IPAddress_3.Text + ":5555";
					MSXE351x.Url = MX_Common.Url;
				
					try
					{
						// Used only as a reachability probe; the returned configuration and stop
						// value are ignored.
						Response = MSXE351x.AnalogOutputGetStatus(0, out ulAnalogConfiguratio, out ulStopValue);	
						if(Response.iReturnValue != 0)
							System.Windows.Forms.MessageBox.Show("AnalogOutputGetStatus Error : " + Response.iReturnValue.ToString(), "Function error",
							System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
						else
						{
							GB_Channel.Enabled = true;
							GB_Action.Enabled = true;
							GB_StopState.Enabled = true;
							GB_SamplingRate.Enabled = true;
							GB_Formula.Enabled = true;
							B_Start.Enabled = true;
							B_Stop.Enabled = false;
						}
					}
					catch(Exception _Ex)
					{
						System.Windows.Forms.MessageBox.Show("AnalogOutputGetStatus Exception occur : " + _Ex.Message,
							"Function error", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
					}
				}
				catch
				{
					
				}
			}
		}



		private void B_Start_Click(object sender, System.EventArgs e)
		{
			int iPrescaler = 0,iXStart = 0,iXEnd = 0,iCycles = 0,iTimeStep = 0, iErrorCode = 0;
			int iTimeOut = 2000;
			int iSysErrno = 0;
			UInt64 ulFormulaData = 0, ulFormulaSize = 0;
			byte[] sFormulaError = new byte[400];
			ASCIIEncoding asEncoding = new ASCIIEncoding();
			// The formula is sent as NUL-terminated ASCII; characters outside ASCII become '?'.
			byte[] m_sFormula = asEncoding.GetBytes(TB_Formula.Text + "\x00");
			Wait WaitObject = null;

			try
			{
				// The prescaler is only validated for external sources; with the internal clocks
				// it stays 0.
				if(CB_SamplingRate.SelectedIndex > 1)
					TestValue(TB_Prescaller, TB_Prescaller.Text, 1, out iPrescaler);

				TestValue(TB_XStart, TB_XStart.Text, out iXStart);
				TestValue(TB_XEnd, TB_XEnd.Text, out iXEnd);
				TestValue(TB_Cycles, TB_Cycles.Text, 0, out iCycles);
				TestValue(TB_TimeStep, TB_TimeStep.Text, 1, out iTimeStep);		
				
				
				try
				{
					// A null sender makes B_Stop_Click stop the selected channel without touching
					// the UI or showing errors, clearing any running generation before
					// reconfiguring.
					B_Stop_Click(null,null);
					
					iErrorCode = MSXE351x.GeneratorInitSamplingRate((UInt64)CB_SamplingRate.SelectedIndex, (UInt64)iPrescaler, 0, 0, out iSysErrno);
					
					if(iErrorCode != 0)
						System.Windows.Forms.MessageBox.Show("GeneratorInitSamplingRate Error : " + iErrorCode.ToString(), "Function error",
							System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
					else
					{
						try
						{
							//For long formul set a large timeout
							iTimeOut = MSXE351x.Timeout;
							// Upload time is assumed to grow with the number of X points at 10 ms
							// each: X from -10000 to 9999 gives 199990 ms. Values at or below 2000
							// fall back to 2000 and skip the Wait window.
							MSXE351x.Timeout = Math.Abs(iXEnd - iXStart) * 10;
							
							if(MSXE351x.Timeout <= 2000)
								MSXE351x.Timeout = 2000;
							else
								WaitObject = new Wait(true);
							
							// The stop mode packs the two Yes/No combos as bits: "after all
							// values" is bit 0 and "after stop" is bit 1, so both Yes gives 3.
							Response = MSXE351x.GeneratorInitFormula((UInt64)CB_Channel.SelectedIndex, 
								(UInt64)CB_OutputType.SelectedIndex, (UInt64)CB_Polarity.SelectedIndex, 
								(UInt64)iCycles, (UInt64)iTimeStep, (UInt64)CB_TriggerGate.SelectedIndex, ulTriggerAction,
								(UInt64)((CB_StopMode0.SelectedIndex) + (CB_StopMode1.SelectedIndex *2)), 
								iXStart, iXEnd, m_sFormula, 0, 0, out sFormulaError, out ulFormulaData, out ulFormulaSize);

							// -21 is the one code for which the device's formula error text in
							// sFormulaError is added to the message.
							if(Response.iReturnValue == -21)
								System.Windows.Forms.MessageBox.Show("GeneratorInitFormula Error : " + Response.iReturnValue.ToString() + "\n" + 
									asEncoding.GetString(sFormulaError), "Function error",System.Windows.Forms.MessageBoxButtons.OK,
									System.Windows.Forms.MessageBoxIcon.Exclamation);
							else if(Response.iReturnValue != 0)
								System.Windows.Forms.MessageBox.Show("GeneratorInitFormula Error : " + Response.iReturnValue.ToString(),
									"Function error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
							else
							{
								try
								{
									// The channel is passed as a bit mask: channel 3 gives 1 << 3
									// = 8.
									iErrorCode = MSXE351x.GeneratorStart(1ul << CB_Channel.SelectedIndex, 0, 0, out iSysErrno);

									if(iErrorCode != 0)
										System.Windows.Forms.MessageBox.Show("GeneratorStart Error : " + iErrorCode.ToString(), "Function error",
											System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
									else	
									{
										B_Start.Enabled = false;
										B_Stop.Enabled = true;
										GB_Channel.Enabled = false;
										GB_Action.Enabled = false;
										GB_StopState.Enabled = false;
										GB_SamplingRate.Enabled = false;
										GB_Formula.Enabled = false;
										B_Start.Enabled = false;
										B_Connect.Enabled = false;
									}
								}
								catch(Exception _Ex)
								{
									System.Windows.Forms.MessageBox.Show("GeneratorStart Exception occur : " + _Ex.Message, "Function error",
										System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
								}
							}
						}
						catch(Exception _Ex)
						{
							System.Windows.Forms.MessageBox.Show("GeneratorInitFormula Exception occur : " + _Ex.Message, "Function error",
								System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
						}

						// Placed after the inner try so the Wait window is closed and the timeout
						// restored whether the formula call succeeded, failed or threw.
						if(WaitObject != null)
						{
							WaitObject.End();
							WaitObject.Close();
						}
						MSXE351x.Timeout = iTimeOut;
					}
				}
				catch(Exception _Ex)
				{
					System.Windows.Forms.MessageBox.Show("GeneratorInitSamplingRate Exception occur : " + _Ex.Message,
						"Function error", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
			}
			catch
			{

			}
		}

		private void B_Stop_Click(object sender, System.EventArgs e)
		{
			int iSysErrno = 0;
			int iErrorCode = 0;

			// A null sender marks an internal call from Start or form closing: the UI is left as
			// is and errors stay silent.
			if(sender != null)
			{
				// The controls are re-enabled before the remote call, so the form becomes editable
				// again even if stopping fails.
				B_Start.Enabled = true;
				B_Stop.Enabled = false;
				GB_Channel.Enabled = true;
				GB_Action.Enabled = true;
				GB_StopState.Enabled = true;
				GB_SamplingRate.Enabled = true;
				GB_Formula.Enabled = true;
				B_Start.Enabled = true;
				B_Connect.Enabled = true;
			}


			try
			{
				// Stops only the channel currently selected in CB_Channel, which is the one Start
				// used because the channel group stays disabled while running.
				iErrorCode = MSXE351x.GeneratorStop(1ul << CB_Channel.SelectedIndex, 0, 0, out iSysErrno);
				
				if(iErrorCode != 0 && sender != null)
					System.Windows.Forms.MessageBox.Show("GeneratorStart Error : " + iErrorCode.ToString(), "Function error",
						System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			catch(Exception _Ex)
			{
				if(sender != null)
					System.Windows.Forms.MessageBox.Show("GeneratorStart Exception occur : " + _Ex.Message, "Function error",
						System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		private void F_Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// B_Stop is enabled only after a successful GeneratorStart, so the prompt appears only
			// while a generation is running.
			if(B_Stop.Enabled)
				if(System.Windows.Forms.MessageBox.Show("Stop the generator?", this.Text, 
					System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == 
					System.Windows.Forms.DialogResult.Yes)
					B_Stop_Click(null,null);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Opens a new, non-modal help window on every click.
			FormulaHelp FormHelp = new FormulaHelp();
			FormHelp.Show();
		}

		

		private void CB_TriggerAction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maps list positions to device codes; the gate entries skip 4, so indices 3 and 4
			// become 5 and 6. A selection of -1 leaves the previous code.
			switch(CB_TriggerAction.SelectedIndex)
			{
				case 0:
					ulTriggerAction = 1;
					break;
				case 1:
					ulTriggerAction = 2;
					break;
				case 2:
					ulTriggerAction = 3;
					break;
				case 3:
					ulTriggerAction = 5;
					break;
				case 4: 
					ulTriggerAction = 6;
					break;
			}
		}
	}
}
