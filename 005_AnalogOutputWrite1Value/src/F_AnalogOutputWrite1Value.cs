/*
 * Lets the user point the form at a module by IP address, confirm it answers an analog output
 * status query, and then write one value to a chosen analog output channel. The two web service
 * clients are created on Load, given their URL by B_StartSample_Click, and then used by
 * B_AOWrite_Click and timer1_Tick, which polls the status every 300 ms while the sample runs.
 * Start has to succeed before writing is possible, because it alone enables the channel group, the
 * write button and the timer. Stop, and any failed poll, put the form back into its stopped state
 * without contacting the module.
 */
using MXCommon_WebReference = AnalogOutputSingleMode.MXCommon_WebReference;
using MSXE351x_WebReference = AnalogOutputSingleMode.MSXE351x_WebReference;
namespace AnalogOutputWrite1Value
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class F_AnalogOutputWrite1Value : System.Windows.Forms.Form
    {
        /// <summary>
        /// The SelectedIndex of each of these combo boxes is sent as a raw number in
        /// B_AOWrite_Click, so the order of their items is significant: for example "Current" is
        /// index 1 and is sent as output type 1.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_Channel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CB_OutputType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CB_Polarity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CB_TriggerMask;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CB_TriggerEdge;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Read only when the trigger mask index is 1, which is also the only case in which
        /// CB_TriggerMask_SelectedIndexChanged enables this box.
        /// </summary>
        private System.Windows.Forms.TextBox TB_TriggerCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_Value;
        
        /// <summary>
        /// Both clients are created in the Load handler. In the code shown, MX_Common only carries
        /// the Timeout and the URL, which is then copied to MSXE351x, and every module call goes
        /// through MSXE351x.
        /// </summary>
        MXCommon_WebReference.MXCommon        MX_Common;
        MSXE351x_WebReference.MSXE351x        MSXE351x;
        /// <summary>
        /// Shared by the Start handler and timer1_Tick, and overwritten by each status call.
        /// </summary>
        MSXE351x_WebReference.DefaultResponse Response; // Structure used to receive error code of function

        private System.Windows.Forms.Button B_StopSample;
        private System.Windows.Forms.Button B_StartSample;

        // Constructeur de la classe, différent de la version Web Form mais contient les mêmes définitions
        public F_AnalogOutputWrite1Value()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components owns timer1, because the designer creates it with this.components, so
            // disposing components also disposes the timer.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        //**********************************************
        // Application entry point definition
        //**********************************************
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // STAThread is required for a Windows Forms message loop; the loop runs until this
            // form closes.
            System.Windows.Forms.Application.Run(new F_AnalogOutputWrite1Value());
        }

        private void F_AnalogOutputWrite1Value_Load(object sender, System.EventArgs e)
        {

            // Each client is created once per form, but it has no URL until Start builds one, so
            // no call may be made before that.
            MX_Common = new MXCommon_WebReference.MXCommon();
            MSXE351x = new MSXE351x_WebReference.MSXE351x();

            // The SOAP client Timeout is in milliseconds, so a call that gets no answer within 2 s
            // throws, and the catch blocks of the callers report it.
            MX_Common.Timeout = 2000 ;
            MSXE351x.Timeout  = 2000 ;

            // Initial stopped state: only Start is usable.
            GB_Channel.Enabled  = false ;
            B_AOWrite.Enabled   = false ;
            B_StartSample.Enabled = true ;
            B_StopSample.Enabled = false ;            
        }

        private void F_AnalogOutputWrite1Value_Closed(object sender, System.EventArgs e)
        {
            // The references are only dropped and a collection is forced; the clients are not
            // disposed.
            if(MSXE351x != null)
            {
                // Disconnection from fonction library
                MSXE351x = null ;
            }

            if(MX_Common != null)
            {
                // Disconnection from the communication engine
                MX_Common = null ;
            }

            System.GC.Collect() ;
        }

        void B_StartSample_Click(object sender, System.EventArgs e)
        {
            
			UInt64 ulReference = 0;
			UInt64 ulMessageType = 0;

			// An empty box is rejected first with the generic message, before any number is
			// parsed.
			if((TB_IPAddress_0.Text.ToString() == "")||
				(TB_IPAddress_1.Text.ToString() == "")||
				(TB_IPAddress_2.Text.ToString() == "")||
				(TB_IPAddress_3.Text.ToString() == ""))
			{
				MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
				return ;
			}
            // Rejects text that is not an unsigned decimal number (letters, spaces, a sign, too
            // many digits), so the Convert.ToUInt64 calls below cannot throw.
            ulong ippart;
            if (!ulong.TryParse(TB_IPAddress_0.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(TB_IPAddress_1.Text, System.Globalization.NumberStyles.None, null, out ippart) ||
                !ulong.TryParse(TB_IPAddress_2.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(TB_IPAddress_3.Text, System.Globalization.NumberStyles.None, null, out ippart))
            {
                MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                return ;
            }
            // Each octet must be below 256. With MaxLength 3 a box can hold up to "999", so "300"
            // in the first box leads to the "part 1" message. The octets are checked in order, so
            // only the first bad part is reported.
            if((Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) >= 0)&&
               (Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) < 256))
            {
                if((Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) >= 0)&&
                   (Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) < 256))
                {
                    if((Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) >= 0)&&
                       (Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) < 256))
                    {
                        if((Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) >= 0)&&
                           (Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) < 256))
                        {
                            // Create the URL string for the module
                            MX_Common.Url = "http://" + TB_IPAddress_0.Text + "." +
                                                        TB_IPAddress_1.Text + "." +
                                                        TB_IPAddress_2.Text + "." +
                                                        TB_IPAddress_3.Text + ":5555" ;
                            MSXE351x.Url = MX_Common.Url;

                            // A status request with first argument 0 serves as the connection
                            // test; only a zero return code moves the form into its running state.
                            try
                            {
                                // Get the status of the analog output
                                Response = MSXE351x.AnalogOutputGetStatus(0, out ulMessageType, out ulReference) ;

                                // Check if the function return an error code
                                if(Response.iReturnValue != 0)
                                {
                                    // On an error code the controls stay in the stopped state, so
                                    // the user can correct the address and press Start again.
                                    MessageBox.Show("AnalogOutputGetStatus Error : "+Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    B_StartSample.Enabled  = false;
                                    B_StopSample.Enabled   = true ;
                                    B_AOWrite.Enabled = true ;
                                    GB_Channel.Enabled = true ;

                                    // Start analog output polling in timer
                                    timer1.Enabled = true;

                                    // Update Status information
                                    L_AOInfo.Visible = true;
                                    // Message type 0 means ready, 1 means waiting for a trigger,
                                    // and any other value is shown as the diagnose text.
                                    // timer1_Tick uses the same mapping.
                                    if(ulMessageType == 0)
                                    {
                                        L_AOInfo.Text = "Analog output ready to receive a new value ...";
                                    }
                                    else if(ulMessageType == 1)
                                    {
                                        L_AOInfo.Text = "Analog output wait for a trigger ...";
                                    }
                                    else
                                    {
                                        L_AOInfo.Text = "Analog output not available for normal mode (Diagnose Problem ...)";
                                    }
                                }
                            }
                            catch(Exception excep)
                            {
                                // A timeout or an unreachable host ends here. Nothing has been
                                // enabled yet, but the URL set above remains on both clients.
                                MessageBox.Show("AnalogOutputGetStatus Exception occur : "+excep.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("The IP address (part 4) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                            return ;
                        }
                    }
                    else
                    {
                        MessageBox.Show("The IP address (part 3) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                        return ;
                    }
                }
                else
                {
                    MessageBox.Show("The IP address (part 2) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                    return ;
                }
            }
            else
            {
                MessageBox.Show("The IP address (part 1) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
            }
        }


        /// <summary>
        /// Selecting all the text on entry means that typing replaces the whole octet instead of
        /// adding to it.
        /// </summary>
        void TB_IPAddress_0_Enter(object sender, System.EventArgs e)
        {
        	TB_IPAddress_0.SelectAll() ;
        }

        void TB_IPAddress_1_Enter(object sender, System.EventArgs e)
        {
        	TB_IPAddress_1.SelectAll() ;
        }

        void TB_IPAddress_2_Enter(object sender, System.EventArgs e)
        {
        	TB_IPAddress_2.SelectAll() ;
        }

        void TB_IPAddress_3_Enter(object sender, System.EventArgs e)
        {
        	TB_IPAddress_3.SelectAll() ;
        }

        /// <summary>
        /// Only the user interface and the timer are reset; the module is not told anything.
        /// timer1_Tick also calls this handler when a poll fails.
        /// </summary>
        void B_StopSample_Click(object sender, System.EventArgs e)
        {
        	// Update buttons
            B_StartSample.Enabled  = true;
            B_StopSample.Enabled   = false ;
            B_AOWrite.Enabled = false ;
            GB_Channel.Enabled = false ;
            // Disabling the timer stops further status polls until Start succeeds again.
            timer1.Enabled = false ;
            L_AOInfo.Text = "" ;
            L_AOInfo.Visible = false;
        }

        /// <summary>
        /// Builds the channel configuration from the controls, validates the two text fields, and
        /// makes a single write call; a validation failure returns before anything is sent.
        /// </summary>
        private void B_AOWrite_Click(object sender, System.EventArgs e)
        {
            int iSysErrno;
            int iReturn = 0;

			UInt64 ulChannel = 0;
			UInt64 ulOutputType = 0;
			UInt64 ulPolarity = 0;
			UInt64 ulTriggerMask = 0;
			UInt64 ulTriggerEdge = 0;
			UInt64 ulTriggerCount = 0;
			UInt64 ulValue = 0;

			// Create configuration for a channel
            ulChannel = (UInt64)CB_Channel.SelectedIndex;

            ulOutputType = (UInt64)CB_OutputType.SelectedIndex;
            ulPolarity   = (UInt64)CB_Polarity.SelectedIndex;

            ulTriggerMask = (UInt64)CB_TriggerMask.SelectedIndex;
            // Only "Digital input trigger" (index 1) reads an edge and a count. With "Synchro
            // trigger" (index 2), mask 2 is sent with an edge and a count of 0.
            if(ulTriggerMask == 1)
            {
                // The edge index is shifted by one, so Rising becomes 1, Falling 2 and Both 3.
                ulTriggerEdge  = (UInt64)CB_TriggerEdge.SelectedIndex + 1;
                try
                {
                    // Text that is not an unsigned base-10 number, such as "abc", "-1" or a value
                    // above UInt64.MaxValue, throws here, so the write is abandoned with a
                    // message.
                    ulTriggerCount = Convert.ToUInt64(TB_TriggerCount.Text.ToString(),10);
                }
                catch
                {
                    MessageBox.Show("Incorrect value in field \"Trigger Count\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                    return ;
                }
            }

            try
            {
                // The same parsing applies to the value: for example "-5" or "1.5" are rejected
                // and nothing is written.
                ulValue = Convert.ToUInt64(TB_Value.Text.ToString(),10);
            }
            catch
            {
                MessageBox.Show("Incorrect value in field \"Value to write\"", "Input error", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                return ;
            }
			try
			{
				// The last three inputs are always 0. The iSysErrno result is received but not
				// read.
				iReturn = MSXE351x.AnalogOutputWrite1Value(
					ulChannel,					// Channel number
					ulOutputType,				// Output type (voltage or intensity)
					ulPolarity,					// Polarity of the values to be written
					ulTriggerMask,				// Input trigger masks
					ulTriggerEdge,				// Triggering edge
					ulTriggerCount,				// Number of edges
					ulValue,					// Value to write
					0,							// Absolute crossing
					0,							// Relative crossing
					0,							// Per-thousand
					out iSysErrno) ;
                // Check if the function return an error code
                if(iReturn != 0)
                {
                    // A non-zero code is only reported; the running state and the timer are left
                    // unchanged.
                    MessageBox.Show("AnalogOutputWrite1Value Error : "+iReturn.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch(Exception excep)
            {
                MessageBox.Show("AnalogOutputWrite1Value Exception occur : "+excep.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs every 300 ms (the designer interval) on the UI thread, so a module that does not
        /// answer can block the form for up to the 2 s timeout on each tick.
        /// </summary>
        void timer1_Tick(object sender, System.EventArgs e)
        {
			UInt64 ulReference = 0;
			UInt64 ulMessageType = 0;

			try
			{
				// Get the status of the analog output
				Response = MSXE351x.AnalogOutputGetStatus(0, out ulMessageType, out ulReference) ;

				// Check if the function return an error code
                if(Response.iReturnValue != 0)
                {
                    // The form is stopped before the message box opens, because a Forms timer
                    // keeps ticking while a modal box pumps messages, and the boxes would
                    // otherwise pile up.
                    B_StopSample_Click(sender, e);
                    MessageBox.Show("AnalogOutputGetStatus Error : "+Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
					// Update Status information
                    L_AOInfo.Visible = true;                    
					if(ulMessageType == 0)
					{
						L_AOInfo.Text = "Analog output ready to receive a new value ...";
					}
					else if(ulMessageType == 1)
					{
						L_AOInfo.Text = "Analog output wait for a trigger ...";
					}
					else
					{
						L_AOInfo.Text = "Analog output not available for normal mode (Diagnose Problem ...)";
					}
                }
			}
			catch(Exception excep)
			{
                // A polling exception, such as a lost connection, also returns the form to the
                // stopped state before the message is shown.
                B_StopSample_Click(sender, e);
                MessageBox.Show("AnalogOutputGetStatus Exception occur : "+excep.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
         }

        void CB_TriggerMask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The edge and count controls are enabled under the same condition (index 1) that
            // B_AOWrite_Click uses to read them.
            if(CB_TriggerMask.SelectedIndex == 1)
            {
                CB_TriggerEdge.Enabled = true ;
                TB_TriggerCount.Enabled  = true ;
            }
            else
            {
                CB_TriggerEdge.Enabled = false ;
                TB_TriggerCount.Enabled  = false ;
            }
        }

        void TB_Value_TextChanged(object sender, System.EventArgs e)
        {
        }

	}
}
