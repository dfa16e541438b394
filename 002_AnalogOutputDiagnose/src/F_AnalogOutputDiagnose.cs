/*
 * A Windows Forms sample that checks the analog output diagnostics of an MSX-E351x module through
 * two SOAP proxies, both pointed at port 5555 of the address the user types. Load creates the
 * proxies. Start validates the four address parts, sets the URL and runs one diagnostic call. If
 * that call succeeds, Start enables writing, stopping and a 300 ms polling timer. Each timer tick
 * repeats the diagnostic, updates the info label and turns the Rearm button on or off. The
 * handlers share the proxies, the Response field and the buttons' Enabled flags, and any failure
 * during polling routes through the Stop handler.
 */
using MXCommon_WebReference = AnalogOutputSingleMode.MXCommon_WebReference;
using MSXE351x_WebReference = AnalogOutputSingleMode.MSXE351x_WebReference;
using System;
using System.Windows.Forms;

namespace AnalogOutputDiagnose
{
     public partial class F_AnalogOutputDiagnose : Form
     {
      /// <summary>
      /// Builds every control and wires every event handler through the designer part of this
      /// partial class.
      /// </summary>
      public F_AnalogOutputDiagnose()
       {
        InitializeComponent();
       }

      /// <summary>
      /// Windows Forms needs a single-threaded apartment. Application.Run pumps messages until this
      /// form closes.
      /// </summary>
      [STAThread]
      private static void Main()
       {
        Application.Run(new F_AnalogOutputDiagnose());
       }

      /// <summary>
      /// The proxies must exist before Start or the timer uses them. Start then gives them their
      /// URL.
      /// </summary>
      private void F_AnalogOutputDiagnose_Load(object sender, EventArgs e)
       {
        // Instanciate object
        MX_Common = new MXCommon_WebReference.MXCommon();
        MSXE351x = new MSXE351x_WebReference.MSXE351x();
        // Timeout is in milliseconds, so an unreachable module makes a call throw after about 2 s.
        // The callers catch and report that exception.
        MX_Common.Timeout = 2000;
        MSXE351x.Timeout = 2000;
        // Buttons Enabled setting
        B_AOWrite.Enabled = false;
        // Only Start is usable at first, because the other buttons need the URL and the successful
        // first diagnostic that Start provides.
        B_StartSample.Enabled = true;
        B_StopSample.Enabled = false;
        B_Rearm.Enabled = false;
       }

      /// <summary>
      /// Drops both proxy references and forces a collection once the form has closed.
      /// </summary>
      private void F_AnalogOutputDiagnose_Closed(object sender, EventArgs e)
       {
        // Detach object from object
        if (MSXE351x != null) MSXE351x = null;
        if (MX_Common != null) MX_Common = null;
        // Begin Garbage Collector
        GC.Collect(); 
       }

     private void B_StartSample_Click(object sender, EventArgs e)
      {
       ulong diagresults;
       ulong diagconfig;
       // The same variable is passed in as the board index 0 and also receives the board number
       // that the call returns.
       ulong boardnumber = 0;
       ulong ippart;
       // Test the IP address entry
       if ((TB_IPAddress_0.Text.ToString() == "") || (TB_IPAddress_1.Text.ToString() == "") ||
         (TB_IPAddress_2.Text.ToString() == "") || (TB_IPAddress_3.Text.ToString() == ""))
        {
         MessageBox.Show("The IP address you enter is not valid, please try again.",
                            "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         return;
        }
       // Rejects text that is not an unsigned decimal number, so the Convert.ToUInt64 calls below
       // cannot throw on letters, spaces or a sign. The parsed value is thrown away; only success
       // matters.
       if (!ulong.TryParse(TB_IPAddress_0.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(TB_IPAddress_1.Text, System.Globalization.NumberStyles.None, null, out ippart) ||
         !ulong.TryParse(TB_IPAddress_2.Text, System.Globalization.NumberStyles.None, null, out ippart) || !ulong.TryParse(TB_IPAddress_3.Text, System.Globalization.NumberStyles.None, null, out ippart))
        {
         MessageBox.Show("The IP address you enter is not valid, please try again.",
                            "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         return;
        }
       // The TryParse checks above guarantee digits only and no overflow, so Convert.ToUInt64
       // cannot throw here. For a ulong only the <= 255 bound can fail. For example, "300" in the
       // first box reaches the part 1 message.
       if ((Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) <= 255))
       {
        if ((Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) <= 255))
        {
         if ((Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) <= 255))
          {
           if ((Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) <= 255))
            {
             // Conext creation
             MX_Common.Url = "http://" + TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "." + TB_IPAddress_3.Text + ":" + "5555";
             MSXE351x.Url = MX_Common.Url;
             // Test the function execution
             try
              {
               // A return value of 0 is the only case that enables the sample. Otherwise the
               // buttons keep their state and the user can retry Start.
               Response = MSXE351x.AnalogOutputDiagnostic(boardnumber, out diagconfig, out diagresults, out boardnumber);
               if (Response.iReturnValue != 0)
                {
                    MessageBox.Show("AnalogOutputDiagnostic Error : " + Response.iReturnValue.ToString(),
                                    "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
               else
               {
                 B_StartSample.Enabled = false;
                 B_StopSample.Enabled = true;
                 B_AOWrite.Enabled = true;
                 // Starts polling. The timer calls timer1_Tick every 300 ms, an interval set in
                 // the designer part.
                 timer1.Enabled = true;
                 L_AOInfo.Visible = true;
                 // Both masks at 0 means no fault. Any nonzero bit shows both masks and allows a
                 // rearm.
                 if ((diagconfig == 0) && (diagresults == 0))
                   L_AOInfo.Text = "No diagnose problem";
                 else
                  {
                   L_AOInfo.Text = "Diagnose problem : Over temperature mask:" + diagconfig.ToString() + " CC or open load mask:" + diagresults.ToString();
                   B_Rearm.Enabled = true;
                  }
               }
              }
             catch (Exception Exp)
              {
               // Timeouts and connection failures land here. The UI stays in its pre-start state.
               MessageBox.Show("AnalogOutputDiagnostic Exception occur : " + Exp.Message,
                                    "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }
            }
           else
            {
             MessageBox.Show("The IP address (part 4) you enter is not valid, please try again.",
                                "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
             return;
            }
          }
         else
          {
           MessageBox.Show("The IP address (part 3) you enter is not valid, please try again.",
                              "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
           return;
          }
        }
       else
        {
         MessageBox.Show("The IP address (part 2) you enter is not valid, please try again.",
                            "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         return;
        }
       }
      else
       {
        // Each range failure names the 1-based box that failed, checked left to right, so only the
        // first bad part is reported.
        MessageBox.Show("The IP address (part 1) you enter is not valid, please try again.",
                           "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
       }
      }

     /// <summary>
     /// Selecting the whole box on focus lets typing replace the old value instead of appending to
     /// it.
     /// </summary>
     private void TB_IPAddress_0_Enter(object sender, EventArgs e)
      {
       TB_IPAddress_0.SelectAll();
      }

     private void TB_IPAddress_1_Enter(object sender, EventArgs e)
      {
       TB_IPAddress_1.SelectAll();
      }

     private void TB_IPAddress_2_Enter(object sender, EventArgs e)
      {
       TB_IPAddress_2.SelectAll();
      }

     private void TB_IPAddress_3_Enter(object sender, EventArgs e)
      {
       TB_IPAddress_3.SelectAll();
      }

     /// <summary>
     /// Returns the UI to its Load state without contacting the module. timer1_Tick also calls this
     /// handler, to stop polling after a failure.
     /// </summary>
     private void B_StopSample_Click(object sender, EventArgs e)
      {
        // Buttons Enabled setting
        B_StartSample.Enabled = true;
        B_StopSample.Enabled = false;
        B_AOWrite.Enabled = false;
        B_Rearm.Enabled = false;
        timer1.Enabled = false;
        L_AOInfo.Text = "";
        L_AOInfo.Visible = false;
       }

     private void B_AOWrite_Click(object sender, EventArgs e)
      {
       int syserrno = 0;
       int Status;
       ulong boardnumber = 0;
       ulong FirstChannel = 0;
       ulong FirstChannelCUWProt = 0;
       ulong ProtCurrVal1Or2 = 0;
       ulong ProtCurrVal8Or16 = 0;
       ulong ProtCurrVal31Or32 = 0;
       // Writes the fixed raw value 32767 to channel 0 of board 0, with every protection and extra
       // argument set to 0.
       ulong FirstValue = 32767; 
       // Test the function execution
       try
        {
         // Returns a status code, where 0 means success. The syserrno it returns is not used.
         Status = MSXE351x.AnalogOutputWrite1Value(boardnumber, FirstChannel, FirstChannelCUWProt,
                                                     ProtCurrVal1Or2, ProtCurrVal8Or16, ProtCurrVal31Or32,
                                                     FirstValue, 0, 0, 0, out syserrno);
         // A nonzero status is only reported. The buttons and the timer keep running.
         if (Status != 0)
         {
          MessageBox.Show("AnalogOutputWrite1Value Error : " + Status.ToString(),
                              "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
        }
       catch (Exception Exp)
        {
         MessageBox.Show("AnalogOutputWrite1Value Exception occur : " + Exp.Message,
                              "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }

     /// <summary>
     /// Repeats the Start diagnostic on every tick. A failure calls the Stop handler before showing
     /// the message. That disables the timer first, because a WinForms timer keeps ticking while
     /// the modal box pumps messages, and further failed ticks would each open another box.
     /// </summary>
     private void timer1_Tick(object sender, EventArgs e)
      {
       ulong diagresults;
       ulong diagconfig;
       ulong boardnumber = 0;
       // Test the function execution
       try
       {
         Response = MSXE351x.AnalogOutputDiagnostic(boardnumber, out diagconfig, out diagresults, out boardnumber);
         if (Response.iReturnValue != 0)
          {
           // Stop the sample
           B_StopSample_Click(sender, e);
           MessageBox.Show("AnalogOutputDiagnostic Error : " + Response.iReturnValue.ToString(),
                           "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
         else
          {
           if ((diagconfig == 0) && (diagresults == 0))
                {
                 // Once the masks read 0 again, for example after a successful rearm, Rearm is
                 // disabled.
                 L_AOInfo.Text = "No diagnose problem";
                 B_Rearm.Enabled = false;
                }
                else
                {
                 L_AOInfo.Text = "Diagnose problem : Over temperature mask:" + diagconfig.ToString() + " CC or open load mask:" + diagresults.ToString();
                 B_Rearm.Enabled = true;
                }
          }
       }
       catch (Exception Exp)
        {
         // Stop the sample
          B_StopSample_Click(sender, e);
          MessageBox.Show("AnalogOutputDiagnostic Exception occur : " + Exp.Message,
                              "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
       }

     /// <summary>
     /// Asks the module to rearm its output diagnostic. The outcome appears only through the next
     /// timer tick, which rereads the masks.
     /// </summary>
     private void B_Rearm_Click(object sender, EventArgs e)
       {
       int syserrno = 0;
       int Status;
       ulong boardnumber = 0;
       // Test the function execution
       try
        {
         Status = MSXE351x.AnalogOutputRearmDiagnostic(boardnumber, out syserrno);
         if (Status != 0)
         {
          MessageBox.Show("AnalogOutputRearmDiagnostic Error : " + Status.ToString(),
                              "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
        }
       catch (Exception Exp)
        {
         MessageBox.Show("AnalogOutputRearmDiagnostic Exception occur : " + Exp.Message,
                              "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
       }

     /// <summary>
     /// This empty handler is subscribed to the description label's Click in the designer part.
     /// Removing it requires removing that subscription too.
     /// </summary>
     private void L_Description_Click(object sender, EventArgs e)
      {

      }
       }
}
