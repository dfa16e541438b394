/*
 * A Windows Forms window that writes values to up to eight analog outputs at once through
 * web-service proxies. Loading creates the two proxies with a two-second timeout and disables
 * everything but the start button. The start click checks the four typed IP octets, points both
 * proxies at that host, and after a successful status query enables the channel and trigger
 * groups, the write button and the polling timer. While running, the timer polls the output status
 * and drops back to the stopped state on any error. The write click gathers the checked channels
 * into a bit mask and three eight-slot arrays and sends them, with the trigger settings, in a
 * single call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnalogOutputWriteMoreValues
{
	public class F_AnalogOutputWriteMoreValues : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button B_AOWrite;
        private System.Windows.Forms.GroupBox GB_Channel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_TriggerCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CB_TriggerEdge;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CB_TriggerMask;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox GB_AOInfo;
        private System.Windows.Forms.Label L_AOInfo;
        private System.Windows.Forms.GroupBox GB_Help;
        private System.Windows.Forms.Label L_Help;
        private System.Windows.Forms.GroupBox GB_Description;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.Button B_StopSample;
        private System.Windows.Forms.Button B_StartSample;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_IPAddress_3;
        private System.Windows.Forms.TextBox TB_IPAddress_2;
        private System.Windows.Forms.TextBox TB_IPAddress_1;
        private System.Windows.Forms.TextBox TB_IPAddress_0;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// One combo per channel 0 to 7; at write time its SelectedIndex is sent as the output
        /// type, so item order fixes the code: Voltage is 0 and Current is 1.
        /// </summary>
        private ADDIControls.AddiComboBox CB_OutputType0;
        private ADDIControls.AddiComboBox CB_OutputType1;
        private ADDIControls.AddiComboBox CB_OutputType2;
        private ADDIControls.AddiComboBox CB_OutputType3;
        private ADDIControls.AddiComboBox CB_OutputType4;
        private ADDIControls.AddiComboBox CB_OutputType5;
        private ADDIControls.AddiComboBox CB_OutputType6;
        private ADDIControls.AddiComboBox CB_OutputType7;
        /// <summary>
        /// Per-channel polarity combos; their SelectedIndex is sent as is, so Unipolar is 0 and
        /// Bipolar is 1.
        /// </summary>
        private ADDIControls.AddiComboBox CB_Polarity0;
        private ADDIControls.AddiComboBox CB_Polarity1;
        private ADDIControls.AddiComboBox CB_Polarity2;
        private ADDIControls.AddiComboBox CB_Polarity3;
        private ADDIControls.AddiComboBox CB_Polarity4;
        private ADDIControls.AddiComboBox CB_Polarity5;
        private ADDIControls.AddiComboBox CB_Polarity6;
        private ADDIControls.AddiComboBox CB_Polarity7;
        /// <summary>
        /// Per-channel value boxes, parsed as base-10 unsigned text only when the write button is
        /// clicked; MaxLength 5 limits the typed digits.
        /// </summary>
        private ADDIControls.AddiTextBox TB_Value0;
        private ADDIControls.AddiTextBox TB_Value1;
        private ADDIControls.AddiTextBox TB_Value2;
        private ADDIControls.AddiTextBox TB_Value3;
        private ADDIControls.AddiTextBox TB_Value4;
        private ADDIControls.AddiTextBox TB_Value5;
        private ADDIControls.AddiTextBox TB_Value6;
        private ADDIControls.AddiTextBox TB_Value7;
        /// <summary>
        /// The Index set on each channel checkbox in InitializeComponent is what
        /// CHB_Channel_CheckStateChanged switches on to find that channel's controls.
        /// </summary>
        private ADDIControls.AddiCheckBox CHB_Ch0;
        /// <summary>
        /// Polls the output status every 300 ms while the sample is running; enabled only by a
        /// successful start and disabled by B_StopSample_Click.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox GB_Trigger;
        /// <summary>
        /// Created in the Load handler; the start click builds the URL on this proxy and then
        /// copies it to MSXE351x, so both always target the same host.
        /// </summary>
        private AnalogOutputSingleMode.MXCommon_WebReference.MXCommon MX_Common;
        private AnalogOutputWriteMoreValues.MSXE351x_WebReference.MSXE351x MSXE351x;
        /// <summary>
        /// Holds the reply of the last status query; it is shared by the start click and the timer
        /// tick and is overwritten on each call.
        /// </summary>
        private AnalogOutputWriteMoreValues.MSXE351x_WebReference.DefaultResponse	Response;
        private ADDIControls.AddiCheckBox CHB_Ch7;
        private ADDIControls.AddiCheckBox CHB_Ch6;
        private ADDIControls.AddiCheckBox CHB_Ch5;
        private ADDIControls.AddiCheckBox CHB_Ch4;
        private ADDIControls.AddiCheckBox CHB_Ch3;
        private ADDIControls.AddiCheckBox CHB_Ch2;
        private ADDIControls.AddiCheckBox CHB_Ch1;
        private System.ComponentModel.IContainer components;

        public F_AnalogOutputWriteMoreValues()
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
            // components owns timer1 because the timer was created with it, so disposing the
            // container also disposes the timer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        ///-----------------------------------------------------------------------------------
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnalogOutputWriteMoreValues));
            this.B_AOWrite = new System.Windows.Forms.Button();
            this.GB_Channel = new System.Windows.Forms.GroupBox();
            this.CHB_Ch7 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch6 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch5 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch4 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch3 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch2 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch1 = new ADDIControls.AddiCheckBox();
            this.CHB_Ch0 = new ADDIControls.AddiCheckBox();
            this.TB_Value7 = new ADDIControls.AddiTextBox();
            this.TB_Value6 = new ADDIControls.AddiTextBox();
            this.TB_Value5 = new ADDIControls.AddiTextBox();
            this.TB_Value4 = new ADDIControls.AddiTextBox();
            this.TB_Value3 = new ADDIControls.AddiTextBox();
            this.TB_Value2 = new ADDIControls.AddiTextBox();
            this.TB_Value1 = new ADDIControls.AddiTextBox();
            this.CB_Polarity7 = new ADDIControls.AddiComboBox();
            this.CB_Polarity6 = new ADDIControls.AddiComboBox();
            this.CB_Polarity5 = new ADDIControls.AddiComboBox();
            this.CB_Polarity4 = new ADDIControls.AddiComboBox();
            this.CB_Polarity3 = new ADDIControls.AddiComboBox();
            this.CB_Polarity2 = new ADDIControls.AddiComboBox();
            this.CB_Polarity1 = new ADDIControls.AddiComboBox();
            this.TB_Value0 = new ADDIControls.AddiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_OutputType7 = new ADDIControls.AddiComboBox();
            this.CB_OutputType6 = new ADDIControls.AddiComboBox();
            this.CB_OutputType5 = new ADDIControls.AddiComboBox();
            this.CB_OutputType4 = new ADDIControls.AddiComboBox();
            this.CB_OutputType3 = new ADDIControls.AddiComboBox();
            this.CB_OutputType2 = new ADDIControls.AddiComboBox();
            this.CB_OutputType1 = new ADDIControls.AddiComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_Polarity0 = new ADDIControls.AddiComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_OutputType0 = new ADDIControls.AddiComboBox();
            this.TB_TriggerCount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_TriggerEdge = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_TriggerMask = new System.Windows.Forms.ComboBox();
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GB_Trigger = new System.Windows.Forms.GroupBox();
            this.GB_Channel.SuspendLayout();
            this.GB_AOInfo.SuspendLayout();
            this.GB_Help.SuspendLayout();
            this.GB_Description.SuspendLayout();
            this.GB_Trigger.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_AOWrite
            // 
            this.B_AOWrite.Location = new System.Drawing.Point(264, 384);
            this.B_AOWrite.Name = "B_AOWrite";
            this.B_AOWrite.Size = new System.Drawing.Size(288, 24);
            this.B_AOWrite.TabIndex = 62;
            this.B_AOWrite.Text = "Write Values";
            this.B_AOWrite.Click += new System.EventHandler(this.B_AOWrite_Click);
            // 
            // GB_Channel
            // 
            this.GB_Channel.Controls.Add(this.CHB_Ch7);
            this.GB_Channel.Controls.Add(this.CHB_Ch6);
            this.GB_Channel.Controls.Add(this.CHB_Ch5);
            this.GB_Channel.Controls.Add(this.CHB_Ch4);
            this.GB_Channel.Controls.Add(this.CHB_Ch3);
            this.GB_Channel.Controls.Add(this.CHB_Ch2);
            this.GB_Channel.Controls.Add(this.CHB_Ch1);
            this.GB_Channel.Controls.Add(this.CHB_Ch0);
            this.GB_Channel.Controls.Add(this.TB_Value7);
            this.GB_Channel.Controls.Add(this.TB_Value6);
            this.GB_Channel.Controls.Add(this.TB_Value5);
            this.GB_Channel.Controls.Add(this.TB_Value4);
            this.GB_Channel.Controls.Add(this.TB_Value3);
            this.GB_Channel.Controls.Add(this.TB_Value2);
            this.GB_Channel.Controls.Add(this.TB_Value1);
            this.GB_Channel.Controls.Add(this.CB_Polarity7);
            this.GB_Channel.Controls.Add(this.CB_Polarity6);
            this.GB_Channel.Controls.Add(this.CB_Polarity5);
            this.GB_Channel.Controls.Add(this.CB_Polarity4);
            this.GB_Channel.Controls.Add(this.CB_Polarity3);
            this.GB_Channel.Controls.Add(this.CB_Polarity2);
            this.GB_Channel.Controls.Add(this.CB_Polarity1);
            this.GB_Channel.Controls.Add(this.TB_Value0);
            this.GB_Channel.Controls.Add(this.label4);
            this.GB_Channel.Controls.Add(this.CB_OutputType7);
            this.GB_Channel.Controls.Add(this.CB_OutputType6);
            this.GB_Channel.Controls.Add(this.CB_OutputType5);
            this.GB_Channel.Controls.Add(this.CB_OutputType4);
            this.GB_Channel.Controls.Add(this.CB_OutputType3);
            this.GB_Channel.Controls.Add(this.CB_OutputType2);
            this.GB_Channel.Controls.Add(this.CB_OutputType1);
            this.GB_Channel.Controls.Add(this.label10);
            this.GB_Channel.Controls.Add(this.label6);
            this.GB_Channel.Controls.Add(this.CB_Polarity0);
            this.GB_Channel.Controls.Add(this.label5);
            this.GB_Channel.Controls.Add(this.CB_OutputType0);
            this.GB_Channel.Location = new System.Drawing.Point(8, 215);
            this.GB_Channel.Name = "GB_Channel";
            this.GB_Channel.Size = new System.Drawing.Size(744, 161);
            this.GB_Channel.TabIndex = 61;
            this.GB_Channel.TabStop = false;
            this.GB_Channel.Text = "Channel configuration";
            // 
            // CHB_Ch7
            // 
            this.CHB_Ch7.Index = ((uint)(7u));
            this.CHB_Ch7.Location = new System.Drawing.Point(656, 32);
            this.CHB_Ch7.Name = "CHB_Ch7";
            this.CHB_Ch7.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch7.TabIndex = 44;
            this.CHB_Ch7.Text = "Ch 7";
            this.CHB_Ch7.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch6
            // 
            this.CHB_Ch6.Index = ((uint)(6u));
            this.CHB_Ch6.Location = new System.Drawing.Point(576, 32);
            this.CHB_Ch6.Name = "CHB_Ch6";
            this.CHB_Ch6.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch6.TabIndex = 43;
            this.CHB_Ch6.Text = "Ch 6";
            this.CHB_Ch6.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch5
            // 
            this.CHB_Ch5.Index = ((uint)(5u));
            this.CHB_Ch5.Location = new System.Drawing.Point(496, 32);
            this.CHB_Ch5.Name = "CHB_Ch5";
            this.CHB_Ch5.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch5.TabIndex = 42;
            this.CHB_Ch5.Text = "Ch 5";
            this.CHB_Ch5.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch4
            // 
            this.CHB_Ch4.Index = ((uint)(4u));
            this.CHB_Ch4.Location = new System.Drawing.Point(416, 32);
            this.CHB_Ch4.Name = "CHB_Ch4";
            this.CHB_Ch4.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch4.TabIndex = 41;
            this.CHB_Ch4.Text = "Ch 4";
            this.CHB_Ch4.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch3
            // 
            this.CHB_Ch3.Index = ((uint)(3u));
            this.CHB_Ch3.Location = new System.Drawing.Point(336, 32);
            this.CHB_Ch3.Name = "CHB_Ch3";
            this.CHB_Ch3.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch3.TabIndex = 40;
            this.CHB_Ch3.Text = "Ch 3";
            this.CHB_Ch3.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch2
            // 
            this.CHB_Ch2.Index = ((uint)(2u));
            this.CHB_Ch2.Location = new System.Drawing.Point(256, 32);
            this.CHB_Ch2.Name = "CHB_Ch2";
            this.CHB_Ch2.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch2.TabIndex = 39;
            this.CHB_Ch2.Text = "Ch 2";
            this.CHB_Ch2.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch1
            // 
            this.CHB_Ch1.Index = ((uint)(1u));
            this.CHB_Ch1.Location = new System.Drawing.Point(176, 32);
            this.CHB_Ch1.Name = "CHB_Ch1";
            this.CHB_Ch1.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch1.TabIndex = 38;
            this.CHB_Ch1.Text = "Ch 1";
            this.CHB_Ch1.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // CHB_Ch0
            // 
            this.CHB_Ch0.Checked = true;
            this.CHB_Ch0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_Ch0.Index = ((uint)(0u));
            this.CHB_Ch0.Location = new System.Drawing.Point(96, 32);
            this.CHB_Ch0.Name = "CHB_Ch0";
            this.CHB_Ch0.Size = new System.Drawing.Size(72, 24);
            this.CHB_Ch0.TabIndex = 37;
            this.CHB_Ch0.Text = "Ch 0";
            this.CHB_Ch0.CheckStateChanged += new System.EventHandler(this.CHB_Channel_CheckStateChanged);
            // 
            // TB_Value7
            // 
            this.TB_Value7.Enabled = false;
            this.TB_Value7.Index = ((uint)(7u));
            this.TB_Value7.Location = new System.Drawing.Point(656, 128);
            this.TB_Value7.MaxLength = 5;
            this.TB_Value7.Name = "TB_Value7";
            this.TB_Value7.Size = new System.Drawing.Size(80, 20);
            this.TB_Value7.TabIndex = 36;
            this.TB_Value7.Text = "0";
            // 
            // TB_Value6
            // 
            this.TB_Value6.Enabled = false;
            this.TB_Value6.Index = ((uint)(6u));
            this.TB_Value6.Location = new System.Drawing.Point(576, 128);
            this.TB_Value6.MaxLength = 5;
            this.TB_Value6.Name = "TB_Value6";
            this.TB_Value6.Size = new System.Drawing.Size(80, 20);
            this.TB_Value6.TabIndex = 35;
            this.TB_Value6.Text = "0";
            // 
            // TB_Value5
            // 
            this.TB_Value5.Enabled = false;
            this.TB_Value5.Index = ((uint)(5u));
            this.TB_Value5.Location = new System.Drawing.Point(496, 128);
            this.TB_Value5.MaxLength = 5;
            this.TB_Value5.Name = "TB_Value5";
            this.TB_Value5.Size = new System.Drawing.Size(80, 20);
            this.TB_Value5.TabIndex = 34;
            this.TB_Value5.Text = "0";
            // 
            // TB_Value4
            // 
            this.TB_Value4.Enabled = false;
            this.TB_Value4.Index = ((uint)(4u));
            this.TB_Value4.Location = new System.Drawing.Point(416, 128);
            this.TB_Value4.MaxLength = 5;
            this.TB_Value4.Name = "TB_Value4";
            this.TB_Value4.Size = new System.Drawing.Size(80, 20);
            this.TB_Value4.TabIndex = 33;
            this.TB_Value4.Text = "0";
            // 
            // TB_Value3
            // 
            this.TB_Value3.Enabled = false;
            this.TB_Value3.Index = ((uint)(3u));
            this.TB_Value3.Location = new System.Drawing.Point(336, 128);
            this.TB_Value3.MaxLength = 5;
            this.TB_Value3.Name = "TB_Value3";
            this.TB_Value3.Size = new System.Drawing.Size(80, 20);
            this.TB_Value3.TabIndex = 32;
            this.TB_Value3.Text = "0";
            // 
            // TB_Value2
            // 
            this.TB_Value2.Enabled = false;
            this.TB_Value2.Index = ((uint)(2u));
            this.TB_Value2.Location = new System.Drawing.Point(256, 128);
            this.TB_Value2.MaxLength = 5;
            this.TB_Value2.Name = "TB_Value2";
            this.TB_Value2.Size = new System.Drawing.Size(80, 20);
            this.TB_Value2.TabIndex = 31;
            this.TB_Value2.Text = "0";
            // 
            // TB_Value1
            // 
            this.TB_Value1.Enabled = false;
            this.TB_Value1.Index = ((uint)(1u));
            this.TB_Value1.Location = new System.Drawing.Point(176, 128);
            this.TB_Value1.MaxLength = 5;
            this.TB_Value1.Name = "TB_Value1";
            this.TB_Value1.Size = new System.Drawing.Size(80, 20);
            this.TB_Value1.TabIndex = 30;
            this.TB_Value1.Text = "0";
            // 
            // CB_Polarity7
            // 
            this.CB_Polarity7.Enabled = false;
            this.CB_Polarity7.Index = ((uint)(7u));
            this.CB_Polarity7.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity7.Location = new System.Drawing.Point(656, 96);
            this.CB_Polarity7.Name = "CB_Polarity7";
            this.CB_Polarity7.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity7.TabIndex = 29;
            this.CB_Polarity7.Text = "Unipolar";
            // 
            // CB_Polarity6
            // 
            this.CB_Polarity6.Enabled = false;
            this.CB_Polarity6.Index = ((uint)(6u));
            this.CB_Polarity6.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity6.Location = new System.Drawing.Point(576, 96);
            this.CB_Polarity6.Name = "CB_Polarity6";
            this.CB_Polarity6.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity6.TabIndex = 28;
            this.CB_Polarity6.Text = "Unipolar";
            // 
            // CB_Polarity5
            // 
            this.CB_Polarity5.Enabled = false;
            this.CB_Polarity5.Index = ((uint)(5u));
            this.CB_Polarity5.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity5.Location = new System.Drawing.Point(496, 96);
            this.CB_Polarity5.Name = "CB_Polarity5";
            this.CB_Polarity5.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity5.TabIndex = 27;
            this.CB_Polarity5.Text = "Unipolar";
            // 
            // CB_Polarity4
            // 
            this.CB_Polarity4.Enabled = false;
            this.CB_Polarity4.Index = ((uint)(4u));
            this.CB_Polarity4.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity4.Location = new System.Drawing.Point(416, 96);
            this.CB_Polarity4.Name = "CB_Polarity4";
            this.CB_Polarity4.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity4.TabIndex = 26;
            this.CB_Polarity4.Text = "Unipolar";
            // 
            // CB_Polarity3
            // 
            this.CB_Polarity3.Enabled = false;
            this.CB_Polarity3.Index = ((uint)(3u));
            this.CB_Polarity3.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity3.Location = new System.Drawing.Point(336, 96);
            this.CB_Polarity3.Name = "CB_Polarity3";
            this.CB_Polarity3.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity3.TabIndex = 25;
            this.CB_Polarity3.Text = "Unipolar";
            // 
            // CB_Polarity2
            // 
            this.CB_Polarity2.Enabled = false;
            this.CB_Polarity2.Index = ((uint)(2u));
            this.CB_Polarity2.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity2.Location = new System.Drawing.Point(256, 96);
            this.CB_Polarity2.Name = "CB_Polarity2";
            this.CB_Polarity2.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity2.TabIndex = 24;
            this.CB_Polarity2.Text = "Unipolar";
            // 
            // CB_Polarity1
            // 
            this.CB_Polarity1.Enabled = false;
            this.CB_Polarity1.Index = ((uint)(1u));
            this.CB_Polarity1.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity1.Location = new System.Drawing.Point(176, 96);
            this.CB_Polarity1.Name = "CB_Polarity1";
            this.CB_Polarity1.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity1.TabIndex = 23;
            this.CB_Polarity1.Text = "Unipolar";
            // 
            // TB_Value0
            // 
            this.TB_Value0.Index = ((uint)(0u));
            this.TB_Value0.Location = new System.Drawing.Point(96, 128);
            this.TB_Value0.MaxLength = 5;
            this.TB_Value0.Name = "TB_Value0";
            this.TB_Value0.Size = new System.Drawing.Size(80, 20);
            this.TB_Value0.TabIndex = 22;
            this.TB_Value0.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 23);
            this.label4.TabIndex = 21;
            this.label4.Text = "Channel :";
            // 
            // CB_OutputType7
            // 
            this.CB_OutputType7.Enabled = false;
            this.CB_OutputType7.Index = ((uint)(7u));
            this.CB_OutputType7.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType7.Location = new System.Drawing.Point(656, 64);
            this.CB_OutputType7.Name = "CB_OutputType7";
            this.CB_OutputType7.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType7.TabIndex = 20;
            this.CB_OutputType7.Text = "Voltage";
            // 
            // CB_OutputType6
            // 
            this.CB_OutputType6.Enabled = false;
            this.CB_OutputType6.Index = ((uint)(6u));
            this.CB_OutputType6.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType6.Location = new System.Drawing.Point(576, 64);
            this.CB_OutputType6.Name = "CB_OutputType6";
            this.CB_OutputType6.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType6.TabIndex = 19;
            this.CB_OutputType6.Text = "Voltage";
            // 
            // CB_OutputType5
            // 
            this.CB_OutputType5.Enabled = false;
            this.CB_OutputType5.Index = ((uint)(5u));
            this.CB_OutputType5.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType5.Location = new System.Drawing.Point(496, 64);
            this.CB_OutputType5.Name = "CB_OutputType5";
            this.CB_OutputType5.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType5.TabIndex = 18;
            this.CB_OutputType5.Text = "Voltage";
            // 
            // CB_OutputType4
            // 
            this.CB_OutputType4.Enabled = false;
            this.CB_OutputType4.Index = ((uint)(4u));
            this.CB_OutputType4.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType4.Location = new System.Drawing.Point(416, 64);
            this.CB_OutputType4.Name = "CB_OutputType4";
            this.CB_OutputType4.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType4.TabIndex = 17;
            this.CB_OutputType4.Text = "Voltage";
            // 
            // CB_OutputType3
            // 
            this.CB_OutputType3.Enabled = false;
            this.CB_OutputType3.Index = ((uint)(3u));
            this.CB_OutputType3.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType3.Location = new System.Drawing.Point(336, 64);
            this.CB_OutputType3.Name = "CB_OutputType3";
            this.CB_OutputType3.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType3.TabIndex = 16;
            this.CB_OutputType3.Text = "Voltage";
            // 
            // CB_OutputType2
            // 
            this.CB_OutputType2.Enabled = false;
            this.CB_OutputType2.Index = ((uint)(2u));
            this.CB_OutputType2.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType2.Location = new System.Drawing.Point(256, 64);
            this.CB_OutputType2.Name = "CB_OutputType2";
            this.CB_OutputType2.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType2.TabIndex = 15;
            this.CB_OutputType2.Text = "Voltage";
            // 
            // CB_OutputType1
            // 
            this.CB_OutputType1.Enabled = false;
            this.CB_OutputType1.Index = ((uint)(1u));
            this.CB_OutputType1.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType1.Location = new System.Drawing.Point(176, 64);
            this.CB_OutputType1.Name = "CB_OutputType1";
            this.CB_OutputType1.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType1.TabIndex = 14;
            this.CB_OutputType1.Text = "Voltage";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 16);
            this.label10.TabIndex = 12;
            this.label10.Text = "Value to write :";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 23);
            this.label6.TabIndex = 5;
            this.label6.Text = "Polarity :";
            // 
            // CB_Polarity0
            // 
            this.CB_Polarity0.Index = ((uint)(0u));
            this.CB_Polarity0.Items.AddRange(new object[] {
            "Unipolar",
            "Bipolar"});
            this.CB_Polarity0.Location = new System.Drawing.Point(96, 96);
            this.CB_Polarity0.Name = "CB_Polarity0";
            this.CB_Polarity0.Size = new System.Drawing.Size(80, 21);
            this.CB_Polarity0.TabIndex = 4;
            this.CB_Polarity0.Text = "Unipolar";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "Output type :";
            // 
            // CB_OutputType0
            // 
            this.CB_OutputType0.Index = ((uint)(0u));
            this.CB_OutputType0.Items.AddRange(new object[] {
            "Voltage",
            "Current"});
            this.CB_OutputType0.Location = new System.Drawing.Point(96, 64);
            this.CB_OutputType0.Name = "CB_OutputType0";
            this.CB_OutputType0.Size = new System.Drawing.Size(80, 21);
            this.CB_OutputType0.TabIndex = 2;
            this.CB_OutputType0.Text = "Voltage";
            // 
            // TB_TriggerCount
            // 
            this.TB_TriggerCount.Enabled = false;
            this.TB_TriggerCount.Location = new System.Drawing.Point(96, 64);
            this.TB_TriggerCount.Name = "TB_TriggerCount";
            this.TB_TriggerCount.Size = new System.Drawing.Size(80, 20);
            this.TB_TriggerCount.TabIndex = 11;
            this.TB_TriggerCount.Text = "1";
            // 
            // label9
            // 
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(16, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "Trigger Count :";
            // 
            // label8
            // 
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(16, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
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
            this.CB_TriggerEdge.Location = new System.Drawing.Point(96, 40);
            this.CB_TriggerEdge.Name = "CB_TriggerEdge";
            this.CB_TriggerEdge.Size = new System.Drawing.Size(80, 21);
            this.CB_TriggerEdge.TabIndex = 8;
            this.CB_TriggerEdge.Text = "Rising edge";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 16);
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
            this.CB_TriggerMask.Location = new System.Drawing.Point(96, 16);
            this.CB_TriggerMask.Name = "CB_TriggerMask";
            this.CB_TriggerMask.Size = new System.Drawing.Size(80, 21);
            this.CB_TriggerMask.TabIndex = 6;
            this.CB_TriggerMask.Text = "No trigger";
            this.CB_TriggerMask.SelectedIndexChanged += new System.EventHandler(this.CB_TriggerMask_SelectedIndexChanged);
            // 
            // GB_AOInfo
            // 
            this.GB_AOInfo.Controls.Add(this.L_AOInfo);
            this.GB_AOInfo.Location = new System.Drawing.Point(8, 479);
            this.GB_AOInfo.Name = "GB_AOInfo";
            this.GB_AOInfo.Size = new System.Drawing.Size(544, 48);
            this.GB_AOInfo.TabIndex = 60;
            this.GB_AOInfo.TabStop = false;
            this.GB_AOInfo.Text = "Analog Output information";
            // 
            // L_AOInfo
            // 
            this.L_AOInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.L_AOInfo.ForeColor = System.Drawing.Color.Black;
            this.L_AOInfo.Location = new System.Drawing.Point(8, 16);
            this.L_AOInfo.Name = "L_AOInfo";
            this.L_AOInfo.Size = new System.Drawing.Size(528, 26);
            this.L_AOInfo.TabIndex = 0;
            this.L_AOInfo.Visible = false;
            // 
            // GB_Help
            // 
            this.GB_Help.Controls.Add(this.L_Help);
            this.GB_Help.Location = new System.Drawing.Point(8, 79);
            this.GB_Help.Name = "GB_Help";
            this.GB_Help.Size = new System.Drawing.Size(544, 56);
            this.GB_Help.TabIndex = 59;
            this.GB_Help.TabStop = false;
            this.GB_Help.Text = "Help";
            // 
            // L_Help
            // 
            this.L_Help.Location = new System.Drawing.Point(8, 16);
            this.L_Help.Name = "L_Help";
            this.L_Help.Size = new System.Drawing.Size(528, 32);
            this.L_Help.TabIndex = 0;
            this.L_Help.Text = @"You must first enter the IP address of the MSX-E351x module, than click on button ""Start the sample"" and than you write values to the outputs with ""Write Values"".";
            // 
            // GB_Description
            // 
            this.GB_Description.Controls.Add(this.L_Description);
            this.GB_Description.Location = new System.Drawing.Point(8, 7);
            this.GB_Description.Name = "GB_Description";
            this.GB_Description.Size = new System.Drawing.Size(544, 64);
            this.GB_Description.TabIndex = 58;
            this.GB_Description.TabStop = false;
            this.GB_Description.Text = "Description";
            // 
            // L_Description
            // 
            this.L_Description.Location = new System.Drawing.Point(8, 16);
            this.L_Description.Name = "L_Description";
            this.L_Description.Size = new System.Drawing.Size(528, 40);
            this.L_Description.TabIndex = 0;
            this.L_Description.Text = "This sample  permit to write value to several analog output.";
            // 
            // B_StopSample
            // 
            this.B_StopSample.Enabled = false;
            this.B_StopSample.Location = new System.Drawing.Point(264, 175);
            this.B_StopSample.Name = "B_StopSample";
            this.B_StopSample.Size = new System.Drawing.Size(288, 24);
            this.B_StopSample.TabIndex = 57;
            this.B_StopSample.Text = "Stop the sample";
            this.B_StopSample.Click += new System.EventHandler(this.B_StopSample_Click);
            // 
            // B_StartSample
            // 
            this.B_StartSample.Location = new System.Drawing.Point(8, 175);
            this.B_StartSample.Name = "B_StartSample";
            this.B_StartSample.Size = new System.Drawing.Size(248, 24);
            this.B_StartSample.TabIndex = 56;
            this.B_StartSample.Text = "Start the sample";
            this.B_StartSample.Click += new System.EventHandler(this.B_StartSample_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(376, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 16);
            this.label3.TabIndex = 55;
            this.label3.Text = "-";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(320, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 16);
            this.label1.TabIndex = 54;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(264, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 16);
            this.label2.TabIndex = 53;
            this.label2.Text = "-";
            // 
            // TB_IPAddress_3
            // 
            this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_3.Location = new System.Drawing.Point(392, 143);
            this.TB_IPAddress_3.MaxLength = 3;
            this.TB_IPAddress_3.Name = "TB_IPAddress_3";
            this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_3.TabIndex = 52;
            this.TB_IPAddress_3.Enter += new System.EventHandler(this.TB_IPAddress_3_Enter);
            // 
            // TB_IPAddress_2
            // 
            this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_2.Location = new System.Drawing.Point(336, 143);
            this.TB_IPAddress_2.MaxLength = 3;
            this.TB_IPAddress_2.Name = "TB_IPAddress_2";
            this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_2.TabIndex = 51;
            this.TB_IPAddress_2.Enter += new System.EventHandler(this.TB_IPAddress_2_Enter);
            // 
            // TB_IPAddress_1
            // 
            this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_1.Location = new System.Drawing.Point(280, 143);
            this.TB_IPAddress_1.MaxLength = 3;
            this.TB_IPAddress_1.Name = "TB_IPAddress_1";
            this.TB_IPAddress_1.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_1.TabIndex = 50;
            this.TB_IPAddress_1.Enter += new System.EventHandler(this.TB_IPAddress_1_Enter);
            // 
            // TB_IPAddress_0
            // 
            this.TB_IPAddress_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TB_IPAddress_0.Location = new System.Drawing.Point(224, 143);
            this.TB_IPAddress_0.MaxLength = 3;
            this.TB_IPAddress_0.Name = "TB_IPAddress_0";
            this.TB_IPAddress_0.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_0.TabIndex = 49;
            this.TB_IPAddress_0.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label19.Location = new System.Drawing.Point(8, 143);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(208, 16);
            this.label19.TabIndex = 48;
            this.label19.Text = "IP address of the MSX-E351x module :";
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GB_Trigger
            // 
            this.GB_Trigger.Controls.Add(this.label7);
            this.GB_Trigger.Controls.Add(this.CB_TriggerMask);
            this.GB_Trigger.Controls.Add(this.TB_TriggerCount);
            this.GB_Trigger.Controls.Add(this.label9);
            this.GB_Trigger.Controls.Add(this.label8);
            this.GB_Trigger.Controls.Add(this.CB_TriggerEdge);
            this.GB_Trigger.Location = new System.Drawing.Point(8, 384);
            this.GB_Trigger.Name = "GB_Trigger";
            this.GB_Trigger.Size = new System.Drawing.Size(192, 96);
            this.GB_Trigger.TabIndex = 63;
            this.GB_Trigger.TabStop = false;
            this.GB_Trigger.Text = "Trigger configuration";
            // 
            // F_AnalogOutputWriteMoreValues
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(760, 534);
            this.Controls.Add(this.GB_Trigger);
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
            this.Name = "F_AnalogOutputWriteMoreValues";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSX-E351x : Write more analog values sample";
            this.Closed += new System.EventHandler(this.F_AnalogOutputWriteMoreValues_Closed);
            this.Load += new System.EventHandler(this.F_AnalogOutputWriteMoreValues_Load);
            this.GB_Channel.ResumeLayout(false);
            this.GB_Channel.PerformLayout();
            this.GB_AOInfo.ResumeLayout(false);
            this.GB_Help.ResumeLayout(false);
            this.GB_Description.ResumeLayout(false);
            this.GB_Trigger.ResumeLayout(false);
            this.GB_Trigger.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        ///-----------------------------------------------------------------------------------

        /// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the form's message loop on the STA thread until the window closes.
			Application.Run(new F_AnalogOutputWriteMoreValues());
		}

		///-----------------------------------------------------------------------------------

		private void F_AnalogOutputWriteMoreValues_Load(object sender, System.EventArgs e)
		{
			// The proxies are created on Load, before any button can be clicked, so every handler
			// can use them without a null check.
			MX_Common = new AnalogOutputSingleMode.MXCommon_WebReference.MXCommon();
			MSXE351x  = new AnalogOutputWriteMoreValues.MSXE351x_WebReference.MSXE351x();
		
			// With a 2000 ms timeout an unreachable host makes the start or tick call throw within
			// about two seconds, which lands in their catch blocks.
			MX_Common.Timeout	= 2000;
			MSXE351x.Timeout	= 2000;

			// Same stopped state that B_StopSample_Click restores, so the channel settings cannot
			// be changed before a connection is confirmed.
			GB_Channel.Enabled  = false;
			GB_Trigger.Enabled	= false;
			B_AOWrite.Enabled	= false;
			B_StartSample.Enabled	= true;
			B_StopSample.Enabled	= false;			         		
		}
		///-----------------------------------------------------------------------------------

		private void F_AnalogOutputWriteMoreValues_Closed(object sender, System.EventArgs e)
		{
			// Drops both proxy references and then forces a collection.
			if (MSXE351x != null)
			{ MSXE351x = null; }

			if (MX_Common != null)
			{ MX_Common = null; }

			GC.Collect();	
		}
		///-----------------------------------------------------------------------------------

		private void B_StartSample_Click(object sender, System.EventArgs e)
		{
            UInt64 ulStatusReg = 0;
            UInt64 ulCommandReg = 0;
                
			// Empty octets are refused before any parsing.
			if (TB_IPAddress_0.Text    .ToString () == "" ||
				TB_IPAddress_1.Text    .ToString () == "" ||
				TB_IPAddress_2.Text    .ToString () == "" ||
				TB_IPAddress_3.Text    .ToString () == "")
			{
			  MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
			  return;
			}

			// Convert.ToUInt64 throws on non-numeric text, on a leading minus sign, or on a value
			// too large for UInt64, so such text is refused first. The >= 0 test is always
			// true for an unsigned value, so only the < 256 bound actually limits the octet.
			ulong ippart;
			if (!ulong.TryParse(TB_IPAddress_0.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(TB_IPAddress_1.Text, System.Globalization.NumberStyles.None, null, out ippart) ||
				!ulong.TryParse(TB_IPAddress_2.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(TB_IPAddress_3.Text, System.Globalization.NumberStyles.None, null, out ippart))
			{
			  MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
			  return;
			}
			// Each octet is tested in turn and the first one outside 0 to 255 names its position
			// in the message; for example, a third octet of 300 with the first two valid gives the
			// part 3 message.
			if (Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) >= 0 && Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) < 256)
            {
			  if (Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) >= 0 && Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) < 256)
              {
			    if (Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) >= 0 && Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) < 256)
                {
			      if (Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) >= 0 && Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) < 256)
				  {
				    // The URL is plain http with the four octets joined by dots and a fixed port.
				    MX_Common.Url  = "http://" + TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "." + TB_IPAddress_3.Text + ":5555";
					MSXE351x.Url = MX_Common.Url;

					try
                    { 
					  // A single status query serves as the connectivity check; the UI switches to
					  // running only when it returns 0.
					  Response = MSXE351x.AnalogOutputGetStatus(0, out ulStatusReg, out ulCommandReg);

					  if (Response.iReturnValue != 0)
						MessageBox.Show ("AnalogOutputGetStatus Error : " + Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
					  else
                      {
				        // Enables the settings and the timer together, so polling starts only once
				        // the write controls are live.
				        B_StartSample.Enabled		    = false;
					    B_StopSample.Enabled			= true;
					    B_AOWrite.Enabled			    = true;
				        GB_Channel.Enabled		        = true;
					    GB_Trigger.Enabled		        = true;
						timer1.Enabled					= true;

						L_AOInfo.Visible				= true;
						// Status 0 shows ready, 1 shows waiting for a trigger, and any other value
						// shows the diagnose text; timer1_Tick uses the same mapping.
						if (ulStatusReg == 0)					
							L_AOInfo.Text	= "Analog output ready to receive a new value ...";
						else
						{
							if (ulStatusReg == 1)					
								L_AOInfo.Text	= "Analog output wait for a trigger ...";										
							else
								L_AOInfo.Text	= "Analog output not available for normal mode (Diagnose Problem ...)";										
						}
					  }
					}
					catch(Exception ex)
					{
					  // A timeout or connection failure arrives here, and the UI stays in its
					  // stopped state.
					  MessageBox.Show ("AnalogOutputGetStatus Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
					}
				  }				
				  else
                  {
				    MessageBox.Show ("The IP address (part 4) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
				    return;
				  }
                }				
				else
                {
				  MessageBox.Show ("The IP address (part 3) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
				  return;
				}
              }
			  else
              {
				MessageBox.Show ("The IP address (part 2) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
				return;
			  }
            }			
		    else
			{
			  MessageBox.Show ("The IP address (part 1) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
			}
		}
		///-----------------------------------------------------------------------------------

		private void TB_IPAddress_0_Enter(object sender, System.EventArgs e)
		{
			// Selecting the whole octet on focus lets typing replace it instead of appending to
			// it.
			TB_IPAddress_0.SelectAll();
		}
		///-----------------------------------------------------------------------------------

		private void TB_IPAddress_1_Enter(object sender, System.EventArgs e)
		{
			TB_IPAddress_1.SelectAll();
		}
		///-----------------------------------------------------------------------------------

		private void TB_IPAddress_2_Enter(object sender, System.EventArgs e)
		{
			TB_IPAddress_2.SelectAll();
		}
		///-----------------------------------------------------------------------------------

		private void TB_IPAddress_3_Enter(object sender, System.EventArgs e)
		{
			TB_IPAddress_3.SelectAll();
		}
		///-----------------------------------------------------------------------------------
	
		private void B_StopSample_Click(object sender, System.EventArgs e)
		{
			// Restores the state set on Load; timer1_Tick also calls this on any error, so it must
			// not depend on its sender or arguments.
			B_StartSample.Enabled		    = true;
			B_StopSample.Enabled			= false;
			B_AOWrite.Enabled			    = false;
		    GB_Channel.Enabled		        = false;
			GB_Trigger.Enabled		        = false;
			// Stopping the timer here ends polling, so a later status change is not shown until
			// Start is clicked again.
			timer1.Enabled					= false;

			// The label is cleared and hidden so a stale status is not left on screen after
			// stopping.
			L_AOInfo.Text					= "";
			L_AOInfo.Visible				= false;
		}
		///-----------------------------------------------------------------------------------

		private void timer1_Tick(object sender, System.EventArgs e)
		{
            UInt64 ulStatusReg = 0;
            UInt64 ulCommandReg = 0;
                
			try
			{ 
				Response = MSXE351x.AnalogOutputGetStatus(0, out ulStatusReg, out ulCommandReg);

				if (Response.iReturnValue != 0)
				{
					// The UI is stopped before the modal box appears, because the form timer keeps
					// ticking while a message box is open and would otherwise stack further error
					// boxes.
					B_StopSample_Click(sender, e);
					MessageBox.Show ("AnalogOutputGetStatus Error : " + Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
				}
				else
				{
					// Setting Visible again on each tick brings the label back if anything hid it.
					L_AOInfo.Visible				= true;

					if (ulStatusReg == 0)					
						L_AOInfo.Text	= "Analog output ready to receive a new value ...";
					else
					{
						if (ulStatusReg == 1)					
							L_AOInfo.Text	= "Analog output wait for a trigger ...";										
						else
							L_AOInfo.Text	= "Analog output not available for normal mode (Diagnose Problem ...)";										
					}
				}
			}
			catch(Exception ex)
			{
				// Exceptions such as a timeout take the same path as an error code: stop first,
				// then report.
				B_StopSample_Click(sender, e);
				MessageBox.Show ("AnalogOutputGetStatus Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
		}
		///-----------------------------------------------------------------------------------

		private void CB_TriggerMask_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 1 is the digital input trigger, the only mode whose edge and count the write
			// click reads, so only then are those two fields editable.
			if (CB_TriggerMask.SelectedIndex == 1)
			{
				CB_TriggerEdge.Enabled	= true;
				TB_TriggerCount.Enabled	= true;
			}
			else
			{
				CB_TriggerEdge.Enabled	= false;
				TB_TriggerCount.Enabled	= false;
			}
		}
		///-----------------------------------------------------------------------------------

		private void CHB_Channel_CheckStateChanged(object sender, System.EventArgs e)
		{
			// One handler is shared by all eight channel checkboxes; the cast requires the sender
			// to be one of them.
			ADDIControls.AddiCheckBox CHB;
			CHB = (ADDIControls.AddiCheckBox)sender;

			// Index values 0 to 7 come from InitializeComponent; any other value falls to default
			// and changes nothing.
			switch (CHB.Index)
			{
				case 0 :
					// The channel's controls are disabled rather than cleared, so their values
					// come back if the box is checked again.
					CB_OutputType0.Enabled	= CHB.Checked;
					CB_Polarity0.Enabled	= CHB.Checked;
					TB_Value0.Enabled		= CHB.Checked;
					break;
				
				case 1 :
					CB_OutputType1.Enabled	= CHB.Checked;
					CB_Polarity1.Enabled	= CHB.Checked;
					TB_Value1.Enabled		= CHB.Checked;
					break;
				
				case 2 :
					CB_OutputType2.Enabled	= CHB.Checked;
					CB_Polarity2.Enabled	= CHB.Checked;
					TB_Value2.Enabled		= CHB.Checked;
					break;
				
				case 3 :
					CB_OutputType3.Enabled	= CHB.Checked;
					CB_Polarity3.Enabled	= CHB.Checked;
					TB_Value3.Enabled		= CHB.Checked;
					break;
				
				case 4 :
					CB_OutputType4.Enabled	= CHB.Checked;
					CB_Polarity4.Enabled	= CHB.Checked;
					TB_Value4.Enabled		= CHB.Checked;
					break;
				
				case 5 :
					CB_OutputType5.Enabled	= CHB.Checked;
					CB_Polarity5.Enabled	= CHB.Checked;
					TB_Value5.Enabled		= CHB.Checked;
					break;
				
				case 6 :
					CB_OutputType6.Enabled	= CHB.Checked;
					CB_Polarity6.Enabled	= CHB.Checked;
					TB_Value6.Enabled		= CHB.Checked;
					break;
				
				case 7 :
					CB_OutputType7.Enabled	= CHB.Checked;
					CB_Polarity7.Enabled	= CHB.Checked;
					TB_Value7.Enabled		= CHB.Checked;
					break;
				
				default :
					break;
			}
		}
		///-----------------------------------------------------------------------------------

		private void B_AOWrite_Click(object sender, System.EventArgs e)
		{
			int		iStatusReg, iReturnValue;
			UInt64	ulOutputMask, ulTriggerMask, ulTriggerEdge, ulTriggerCount;

			// Four eight-slot arrays, one slot per channel; slots of unchecked channels stay 0
			// because new ulong arrays start zeroed.
			MSXE351x_WebReference.unsignedLong8FixedArrayParam aulOutputType		= new MSXE351x_WebReference.unsignedLong8FixedArrayParam();
			MSXE351x_WebReference.unsignedLong8FixedArrayParam aulPolarity			= new MSXE351x_WebReference.unsignedLong8FixedArrayParam();
			MSXE351x_WebReference.unsignedLong8FixedArrayParam aulValueToWrite		= new MSXE351x_WebReference.unsignedLong8FixedArrayParam();
			MSXE351x_WebReference.unsignedLong8FixedArrayParam aulOutputValueRead	= new MSXE351x_WebReference.unsignedLong8FixedArrayParam();

			aulOutputType.ulValue		= new ulong[8];
			aulPolarity.ulValue			= new ulong[8];
			aulValueToWrite.ulValue		= new ulong[8];
			aulOutputValueRead.ulValue	= new ulong[8];
			
			// Edge and count stay 0 unless the digital input trigger is selected; the trigger mask
			// is always assigned after the loop.
			ulOutputMask    = 0;
			ulTriggerEdge   = 0;
			ulTriggerCount  = 0;

			//***** Set structure information *****
			for(ulong i=0; i<8; i++)
			{
				// The switch on the loop index selects the controls belonging to channel i.
				switch(i)
				{
					case 0 :
						if (CHB_Ch0.Checked == true)
						{
							// Each checked channel sets bit i of the mask; for example, channels 0
							// and 3 checked give 0x01 | 0x08 = 0x09.
							ulOutputMask					|= 0x01;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType0.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity0.SelectedIndex);

							// A parse failure shows a message and ends the click, so nothing is
							// written.
							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value0.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;

					// Same as channel 0 but with bit 0x02; the remaining cases follow the pattern
					// up to bit 0x80 for channel 7.
					case 1 :
						if (CHB_Ch1.Checked == true)
						{
							// A parse failure on a later channel returns after the earlier slots
							// are already filled, but nothing is sent.
							ulOutputMask					|= 0x02;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType1.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity1.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value1.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;

					case 2 :
						if (CHB_Ch2.Checked == true)
						{
							ulOutputMask					|= 0x04;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType2.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity2.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value2.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;
	
					case 3 :
						if (CHB_Ch3.Checked == true)
						{
							ulOutputMask					|= 0x08;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType3.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity3.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value3.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;

					case 4 :
						if (CHB_Ch4.Checked == true)
						{
							ulOutputMask					|= 0x10;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType4.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity4.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value4.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;
	
					case 5 :
						if (CHB_Ch5.Checked == true)
						{
							ulOutputMask					|= 0x20;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType5.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity5.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value5.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;
	
					case 6 :
						if (CHB_Ch6.Checked == true)
						{
							ulOutputMask					|= 0x40;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType6.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity6.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value6.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;

					case 7 :
						if (CHB_Ch7.Checked == true)
						{
							ulOutputMask					|= 0x80;
							aulOutputType.ulValue[i]		 = (UInt64)(CB_OutputType7.SelectedIndex);
							aulPolarity.ulValue[i]			 = (UInt64)(CB_Polarity7.SelectedIndex);

							try
							{ aulValueToWrite.ulValue[i]	 = Convert.ToUInt64(TB_Value7.Text.ToString(), 10); }
							catch
							{ MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
						}
						break;

					default :
						break;
				}
			}

			// The selected index becomes the trigger mask directly: 0 no trigger, 1 digital input,
			// 2 synchro, in item order.
			ulTriggerMask		= (UInt64)(CB_TriggerMask.SelectedIndex);

			if (ulTriggerMask == 1)	// Only a digital input trigger
			{
				// Adding 1 maps the edge items to 1, 2 and 3, so the first item, Rising edge, is
				// sent as 1, never as 0.
				ulTriggerEdge	= (UInt64)(CB_TriggerEdge.SelectedIndex + 1);	// Don't take ACTIVE_LOW_TO_HIGH value for Trigger edge param
				// Non-numeric or negative text ends the click before the write is attempted.
				try
				{ ulTriggerCount	= Convert.ToUInt64(TB_TriggerCount.Text.ToString(), 10); }
				catch
				{ MessageBox.Show("Incorrect value in field \"Trigger Count\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
			}

			try
			{ 
				// Mask, type, polarity, trigger settings and values are sent in one call; the
				// three time parameters are always passed as 0.
				iReturnValue = MSXE351x.AnalogOutputWriteMoreValues(ulOutputMask								//ulOutputMask				 
															   ,aulOutputType								//aulOutputType			
															   ,aulPolarity									//aulPolarity	
															   ,ulTriggerMask								//ulTriggerMask	
															   ,ulTriggerEdge								//ulTriggerEdge	
															   ,ulTriggerCount								//ulTriggerCount	
															   ,aulValueToWrite								//aulValueToWrite
															   ,0											//ulMasterStartTime	
															   ,0											//ulSlaveRtcTime	
															   ,0											//ulSlaveWaitTime	
                                                               ,aulOutputValueRead							//aulOutputValueRead		
	                                                           ,out iStatusReg);							//ulStatusReg			

				// A nonzero return is only reported; the UI stays running and the timer keeps
				// polling.
				if (iReturnValue != 0)
					MessageBox.Show ("AnalogOutputWriteMoreValues Error : " + iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			catch(Exception ex)
			{
				// A timeout or transport failure is reported here without changing the UI state.
				MessageBox.Show ("AnalogOutputWriteMoreValues Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
		}
		///-----------------------------------------------------------------------------------
	}	// End class
}	// End namespace
