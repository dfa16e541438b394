/*
 * A Windows Forms sample that drives an MSX-E351x module through two web service proxies, reached
 * at the IP address typed into four octet boxes. The start button checks the address, points both
 * proxies at it on port 5555, and starts the watchdog. On success it enables the output and stop
 * buttons and starts a 250 ms timer. Each tick reads the watchdog status and value into a label. A
 * failed or throwing read stops polling and calls the stop handler, so the timer, the stop button
 * and a poll failure all share one path back to the idle button state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AnalogOutputSingleMode.MXCommon_WebReference;
using AnalogOutputSingleMode.MSXE351x_WebReference;

namespace Watchdog
{
	/// <summary>
	/// Description résumée de Watchdog.
	/// </summary>
	public class F_Watchdog : System.Windows.Forms.Form
	{

        /// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Both proxies are created in the Load handler and released in the Closed handler, so
		/// every button and timer handler expects them to be non-null. Their Url is only set when
		/// the start button accepts an address.
		/// </summary>
		private MXCommon MX_Common = null;
        private MSXE351x MSXE351x = null;

        /// <summary>
        /// Stores the function results.
        /// </summary>
        private DefaultResponse Response;

        /// <summary>
        /// The four octet boxes, in order 0 to 3 from left to right. MaxLength 3 caps each at three
        /// characters, so the start handler only has to reject values from 256 to 999.
        /// </summary>
        private System.Windows.Forms.TextBox TB_IPAddress_3;
        private System.Windows.Forms.TextBox TB_IPAddress_2;
        private System.Windows.Forms.TextBox TB_IPAddress_1;
        private System.Windows.Forms.TextBox TB_IPAddress_0;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox GB_Help;
        private System.Windows.Forms.Label L_Help;
        private System.Windows.Forms.GroupBox GB_Description;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.GroupBox GB_WatchdogInfo;
        private System.Windows.Forms.Label L_WatchdogInfo;
        /// <summary>
        /// The stop and output buttons start disabled and the start button enabled. The start and
        /// stop handlers swap these states on success, so at most one of start and stop can be
        /// clicked at a time.
        /// </summary>
        private System.Windows.Forms.Button B_StopAndReleaseWatchdog;
        private System.Windows.Forms.Button B_SetAnalogOutputValue;
        private System.Windows.Forms.Button B_InitAndStartWatchdog;
        /// <summary>
        /// Ticks every 250 ms while enabled. It is switched on only after a successful start, and
        /// switched off by a successful stop or by a failed poll.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        public F_Watchdog()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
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

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Watchdog));
            this.TB_IPAddress_3 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_2 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_1 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_0 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.B_StopAndReleaseWatchdog = new System.Windows.Forms.Button();
            this.B_SetAnalogOutputValue = new System.Windows.Forms.Button();
            this.B_InitAndStartWatchdog = new System.Windows.Forms.Button();
            this.GB_Help = new System.Windows.Forms.GroupBox();
            this.L_Help = new System.Windows.Forms.Label();
            this.GB_Description = new System.Windows.Forms.GroupBox();
            this.L_Description = new System.Windows.Forms.Label();
            this.GB_WatchdogInfo = new System.Windows.Forms.GroupBox();
            this.L_WatchdogInfo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GB_Help.SuspendLayout();
            this.GB_Description.SuspendLayout();
            this.GB_WatchdogInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_IPAddress_3
            // 
            this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_3.Location = new System.Drawing.Point(400, 152);
            this.TB_IPAddress_3.MaxLength = 3;
            this.TB_IPAddress_3.Name = "TB_IPAddress_3";
            this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_3.TabIndex = 22;
            this.TB_IPAddress_3.Enter += new System.EventHandler(this.TB_IPAddress_3_Enter);
            // 
            // TB_IPAddress_2
            // 
            this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_2.Location = new System.Drawing.Point(344, 152);
            this.TB_IPAddress_2.MaxLength = 3;
            this.TB_IPAddress_2.Name = "TB_IPAddress_2";
            this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_2.TabIndex = 21;
            this.TB_IPAddress_2.Enter += new System.EventHandler(this.TB_IPAddress_2_Enter);
            // 
            // TB_IPAddress_1
            // 
            this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_1.Location = new System.Drawing.Point(288, 152);
            this.TB_IPAddress_1.MaxLength = 3;
            this.TB_IPAddress_1.Name = "TB_IPAddress_1";
            this.TB_IPAddress_1.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_1.TabIndex = 20;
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
            this.TB_IPAddress_0.TabIndex = 19;
            this.TB_IPAddress_0.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(16, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(208, 16);
            this.label19.TabIndex = 18;
            this.label19.Text = "IP address of the MSX-E351x module :";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(272, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "-";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(328, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 16);
            this.label1.TabIndex = 24;
            this.label1.Text = "-";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(384, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "-";
            // 
            // B_StopAndReleaseWatchdog
            // 
            this.B_StopAndReleaseWatchdog.Enabled = false;
            this.B_StopAndReleaseWatchdog.Location = new System.Drawing.Point(408, 184);
            this.B_StopAndReleaseWatchdog.Name = "B_StopAndReleaseWatchdog";
            this.B_StopAndReleaseWatchdog.Size = new System.Drawing.Size(152, 24);
            this.B_StopAndReleaseWatchdog.TabIndex = 28;
            this.B_StopAndReleaseWatchdog.Text = "Stop and release watchdog";
            this.B_StopAndReleaseWatchdog.Click += new System.EventHandler(this.B_StopAndReleaseWatchdog_Click);
            // 
            // B_SetAnalogOutputValue
            // 
            this.B_SetAnalogOutputValue.Enabled = false;
            this.B_SetAnalogOutputValue.Location = new System.Drawing.Point(208, 184);
            this.B_SetAnalogOutputValue.Name = "B_SetAnalogOutputValue";
            this.B_SetAnalogOutputValue.Size = new System.Drawing.Size(184, 24);
            this.B_SetAnalogOutputValue.TabIndex = 27;
            this.B_SetAnalogOutputValue.Text = "Set the first analog output to 10 V";
            this.B_SetAnalogOutputValue.Click += new System.EventHandler(this.B_SetAnalogOutputValue_Click);
            // 
            // B_InitAndStartWatchdog
            // 
            this.B_InitAndStartWatchdog.Location = new System.Drawing.Point(16, 184);
            this.B_InitAndStartWatchdog.Name = "B_InitAndStartWatchdog";
            this.B_InitAndStartWatchdog.Size = new System.Drawing.Size(176, 24);
            this.B_InitAndStartWatchdog.TabIndex = 26;
            this.B_InitAndStartWatchdog.Text = "Initialise and start the watchdog";
            this.B_InitAndStartWatchdog.Click += new System.EventHandler(this.B_InitAndStartWatchdog_Click);
            // 
            // GB_Help
            // 
            this.GB_Help.Controls.Add(this.L_Help);
            this.GB_Help.Location = new System.Drawing.Point(16, 88);
            this.GB_Help.Name = "GB_Help";
            this.GB_Help.Size = new System.Drawing.Size(544, 56);
            this.GB_Help.TabIndex = 30;
            this.GB_Help.TabStop = false;
            this.GB_Help.Text = "Help";
            // 
            // L_Help
            // 
            this.L_Help.Location = new System.Drawing.Point(8, 16);
            this.L_Help.Name = "L_Help";
            this.L_Help.Size = new System.Drawing.Size(528, 32);
            this.L_Help.TabIndex = 0;
            this.L_Help.Text = "You must first enter the IP address of the MSX-E351x module, than click on button" +
                " \"Initialise and start the watchdog\" and than you trigger the watchdog with \"Set" +
                " the first analog output to 10V\".";
            // 
            // GB_Description
            // 
            this.GB_Description.Controls.Add(this.L_Description);
            this.GB_Description.Location = new System.Drawing.Point(16, 16);
            this.GB_Description.Name = "GB_Description";
            this.GB_Description.Size = new System.Drawing.Size(544, 64);
            this.GB_Description.TabIndex = 29;
            this.GB_Description.TabStop = false;
            this.GB_Description.Text = "Description";
            // 
            // L_Description
            // 
            this.L_Description.Location = new System.Drawing.Point(8, 16);
            this.L_Description.Name = "L_Description";
            this.L_Description.Size = new System.Drawing.Size(528, 40);
            this.L_Description.TabIndex = 0;
            this.L_Description.Text = "This sample  test the analog output watchdog.";
            // 
            // GB_WatchdogInfo
            // 
            this.GB_WatchdogInfo.Controls.Add(this.L_WatchdogInfo);
            this.GB_WatchdogInfo.Location = new System.Drawing.Point(16, 224);
            this.GB_WatchdogInfo.Name = "GB_WatchdogInfo";
            this.GB_WatchdogInfo.Size = new System.Drawing.Size(544, 48);
            this.GB_WatchdogInfo.TabIndex = 31;
            this.GB_WatchdogInfo.TabStop = false;
            this.GB_WatchdogInfo.Text = "Watchdog information";
            // 
            // L_WatchdogInfo
            // 
            this.L_WatchdogInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_WatchdogInfo.ForeColor = System.Drawing.Color.Black;
            this.L_WatchdogInfo.Location = new System.Drawing.Point(8, 16);
            this.L_WatchdogInfo.Name = "L_WatchdogInfo";
            this.L_WatchdogInfo.Size = new System.Drawing.Size(528, 26);
            this.L_WatchdogInfo.TabIndex = 0;
            this.L_WatchdogInfo.Text = "Watchdog status: 0,value: 0.";
            this.L_WatchdogInfo.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // F_Watchdog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 286);
            this.Controls.Add(this.GB_WatchdogInfo);
            this.Controls.Add(this.GB_Help);
            this.Controls.Add(this.GB_Description);
            this.Controls.Add(this.B_StopAndReleaseWatchdog);
            this.Controls.Add(this.B_SetAnalogOutputValue);
            this.Controls.Add(this.B_InitAndStartWatchdog);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_IPAddress_3);
            this.Controls.Add(this.TB_IPAddress_2);
            this.Controls.Add(this.TB_IPAddress_1);
            this.Controls.Add(this.TB_IPAddress_0);
            this.Controls.Add(this.label19);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Watchdog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSX-E351x : Watchdog Sample";
            this.Closed += new System.EventHandler(this.F_Watchdog_Closed);
            this.Load += new System.EventHandler(this.F_Watchdog_Load);
            this.GB_Help.ResumeLayout(false);
            this.GB_Description.ResumeLayout(false);
            this.GB_WatchdogInfo.ResumeLayout(false);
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
			// Runs the form on the STA thread until it closes. Load and Closed bracket the
			// lifetime of the proxies.
			Application.Run(new F_Watchdog());
		}

        /// <summary>
        /// Creates both proxies before any user action can reach them, and gives each the same
        /// Timeout of 2000.
        /// </summary>
        private void F_Watchdog_Load(object sender, System.EventArgs e)
        {
			MX_Common = new MXCommon();
            MSXE351x = new MSXE351x();

            // Set timeouts
            MX_Common.Timeout = 2000;
            MSXE351x.Timeout = 2000;
        }

        /// <summary>
        /// Drops the references to both proxies and forces a garbage collection. It does not call
        /// any stop function, so a watchdog still running on the module is left as it is.
        /// </summary>
        private void F_Watchdog_Closed(object sender, System.EventArgs e)
        {
            if( MSXE351x != null )
            {
                MSXE351x = null;
            }

			if( MX_Common != null )
            {
                MX_Common = null;
            }

            // Call the garbage collector
            System.GC.Collect();
        }

        /// <summary>
        /// Validates the four octets in three stages: none empty, each a plain digit string, then
        /// each below 256. Only then does it build the address and start the watchdog. Any
        /// rejection shows a message and changes no state.
        /// </summary>
        private void B_InitAndStartWatchdog_Click(object sender, System.EventArgs e)
        {
            int sysErrno, res = 0;

            // Test all inputs
            if( this.TB_IPAddress_0.Text.ToString() == "" || this.TB_IPAddress_1.Text.ToString() == "" || this.TB_IPAddress_2.Text.ToString() == "" || this.TB_IPAddress_3.Text.ToString() == "" )
            {
                MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            // Refuse text that is not an unsigned decimal number, since Convert.ToUInt64 below
            // throws on it.
            ulong ippart;
            // NumberStyles.None accepts only digits, so "+1", " 1" and "-1" are refused here. The
            // parsed value in ippart is discarded; only the success of each parse is used.
            if( !ulong.TryParse(this.TB_IPAddress_0.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(this.TB_IPAddress_1.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(this.TB_IPAddress_2.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(this.TB_IPAddress_3.Text, System.Globalization.NumberStyles.None, null, out ippart) )
            {
                MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            // Test all inputs
            if( System.Convert.ToUInt64(this.TB_IPAddress_0.Text.ToString(),10) >= 0 && System.Convert.ToUInt64(this.TB_IPAddress_0.Text.ToString(),10) < 256 )
            {
                if( System.Convert.ToUInt64(this.TB_IPAddress_1.Text.ToString(),10) >= 0 && System.Convert.ToUInt64(this.TB_IPAddress_1.Text.ToString(),10) < 256 )
                {
                    if( System.Convert.ToUInt64(this.TB_IPAddress_2.Text.ToString(),10) >= 0 && System.Convert.ToUInt64(this.TB_IPAddress_2.Text.ToString(),10) < 256 )
                    {
                        if( System.Convert.ToUInt64(this.TB_IPAddress_3.Text.ToString(),10) >= 0 && System.Convert.ToUInt64(this.TB_IPAddress_3.Text.ToString(),10) < 256 )
                        {
                            MX_Common.Url = "http://" + this.TB_IPAddress_0.Text + "." + this.TB_IPAddress_1.Text + "." + this.TB_IPAddress_2.Text + "." + this.TB_IPAddress_3.Text + ":5555";
                            // Both proxies must point at the same module, so the service proxy
                            // takes the Url just built for the common proxy.
                            MSXE351x.Url = MX_Common.Url;

                            try
                            {
                                // Call the function
                                res = MSXE351x.IOWatchdogInitAndStart(1,2000,0,0, out sysErrno);

                                // Test if the function is succeed
                                if( res != 0 )
                                {
                                    MessageBox.Show("IOWatchdogInitAndStart Error : " + res.ToString(),"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    // After a successful start, a second start is blocked, and
                                    // both the output write and the stop are offered.
                                    B_InitAndStartWatchdog.Enabled = false;
                                    B_SetAnalogOutputValue.Enabled = true;
                                    B_StopAndReleaseWatchdog.Enabled = true;

                                    // Polling begins only after the start call reports 0, so the
                                    // tick handler never reads the status of a watchdog that was
                                    // not started.
                                    timer1.Enabled = true;

                                    L_WatchdogInfo.Visible = true;
                                    // Cleared so no text from an earlier run shows before the
                                    // first tick writes the new status.
                                    L_WatchdogInfo.Text = "";

                                }
                            }
                            catch (Exception exc)
                            {
                                // A thrown call leaves the buttons and timer as they were, so the
                                // user can correct the address and retry.
                                MessageBox.Show("IOWatchdogInitAndStart Exception occur : " + exc.Message,"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            MessageBox.Show("The IP address (part 4) you enter is not valid, please try again.", "IP address error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("The IP address (part 3) you enter is not valid, please try again.", "IP address error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("The IP address (part 2) you enter is not valid, please try again.", "IP address error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                MessageBox.Show("The IP address (part 1) you enter is not valid, please try again.", "IP address error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Selecting the whole box when it gains focus lets typing replace the old octet instead of
        /// adding to it. The other three handlers do the same for their boxes.
        /// </summary>
        private void TB_IPAddress_0_Enter(object sender, System.EventArgs e)
        {
            TB_IPAddress_0.SelectAll();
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

        /// <summary>
        /// Polls the module once per timer tick. On success it shows the status bits and value, and
        /// on any failure it takes the same shutdown path as the stop button.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            UInt64 ctrlData, value, info;

            int outVal;
            string formatedData;
            UInt64 i;

       		try
			{
				// The result object is kept in the Response field. Its iReturnValue decides
				// between the error path and the display path.
				Response = MSXE351x.IOWatchdogGetStatusAndValue(0, out ctrlData, out value, out info);

                // Test if the function is succeed
                if( Response.iReturnValue != 0 )
                {
                    // Polling is stopped before any message box opens. A Windows Forms timer keeps
                    // ticking while a modal box is shown, so this order keeps further ticks from
                    // stacking more boxes, also when the stop call fails.
                    timer1.Enabled = false;
                    // Reuses the stop handler, passing on the timer's sender and arguments, which
                    // that handler does not read. If the stop call itself fails, its own message
                    // box also appears, and the buttons stay in the running state.
                    this.B_StopAndReleaseWatchdog_Click(sender, e);
                    
                    MessageBox.Show("IOWatchdogGetStatusAndValue Error : " + Response.iReturnValue.ToString(),"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
                else
                {
					// Convert the ctrlData to an int
                    outVal = (int)ctrlData;
					
					// The loop below builds a two-character string, highest bit first, from the
					// low two bits of ctrlData. For ctrlData 1 the text is "01", for 2 it is "10",
					// and for 3 it is "11". Higher bits are not shown.
					formatedData = "";

					
					// Format the data to be easy to read according to the number
					// of chanels 
					for ( i=2; i>0; i--)
					{
						// On i = 2 this tests bit 1 (mask 2), and on i = 1 it tests bit 0 (mask
						// 1), which gives the most-significant-first order.
						if( ( outVal & (1<<((int)(i - 1)))) != 0 )
							formatedData = formatedData + "1";
						else
							formatedData = formatedData + "0";
						
					}

					
					// Display the data
					L_WatchdogInfo.Text = "Watchdog status: " + formatedData + ", value: " + value.ToString();

                }
			}
			catch (Exception exc)
			{
                // A thrown poll, for example one with no reply within the proxy Timeout, is
                // handled like an error code. Polling stops first, then the stop handler runs,
                // then the message appears.
                timer1.Enabled = false;
                this.B_StopAndReleaseWatchdog_Click(sender, e);
                
                    MessageBox.Show("IOWatchdogGetStatusAndValue Exception occur : " + exc.Message,"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
        }

        /// <summary>
        /// Only enabled between a successful start and a stop. A failure shows a message and leaves
        /// every button and the timer unchanged.
        /// </summary>
        private void B_SetAnalogOutputValue_Click(object sender, System.EventArgs e)
        {
            int sysErrno;
            int res = 0;

            try
            {
                //We write 32767 (10V) in the register located at Module 0,
                //Channel 1 to test the watchdog function.
                res = MSXE351x.AnalogOutputWrite1Value(0, 0, 0, 0, 0, 0, 32767, 0, 0, 0, out sysErrno);
                
                // Test if the function is succeed
                if( res !=0 )
                {
                    MessageBox.Show("AnalogOutputWrite1Value Error : " + res.ToString(),"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("AnalogOutputWrite1Value Exception occur : " + exc.Message,"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Also called from the tick handler after a failed poll. Only a zero result restores the
        /// idle state; an error code or an exception shows a message and keeps the buttons and
        /// timer as they were.
        /// </summary>
        private void B_StopAndReleaseWatchdog_Click(object sender, System.EventArgs e)
        {
            int sysErrno;
            int res = 0;

            try
            {
                res = MSXE351x.IOWatchdogStopAndRelease(0, out sysErrno);

                // Test if the function is succeed
                if( res != 0 )
                {
                    MessageBox.Show("IOWatchdogStopAndRelease Error : " + res.ToString(),"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
                else
                {

                    B_InitAndStartWatchdog.Enabled = true;
                    B_SetAnalogOutputValue.Enabled = false;
                    B_StopAndReleaseWatchdog.Enabled = false;

                    // When entered from a tick, the timer is already off. Turning it off here
                    // covers the case where the user clicks the stop button.
                    timer1.Enabled = false;
                    
                    L_WatchdogInfo.Text = "";
                    L_WatchdogInfo.Visible = false;

                }
            }
            catch (Exception exc)
            {
                    MessageBox.Show("IOWatchdogStopAndRelease Exception occur : " + exc.Message,"Function error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }
    }
}
