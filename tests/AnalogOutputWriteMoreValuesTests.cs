/*
 * Tests the analog output form against a freshly started StandIn device. Each test connects
 * through B_StartSample_Click via Ui.Connected, sets controls on the form's UI thread and calls a
 * handler by name. It then checks the message boxes Ui recorded and the newest call line StandIn
 * captured. The write tests trace how checked channels, per-channel combo indexes, trigger
 * settings and typed values become the arguments of AnalogOutputWriteMoreValues. Bad input is
 * refused before any call is made.
 */
using System.Windows.Forms;
using AnalogOutputWriteMoreValues;
using Xunit;

namespace Tests
{
    public class AnalogOutputWriteMoreValuesTests
    {
        /// <summary>
        /// Each call starts a new StandIn process, so captured lines and device state from earlier
        /// tests are gone.
        /// </summary>
        static Ui<F_AnalogOutputWriteMoreValues> Started()
        {
            return Ui<F_AnalogOutputWriteMoreValues>.Connected(() => new F_AnalogOutputWriteMoreValues(), "B_StartSample_Click");
        }

        [Fact]
        public void StartPollAndStop()
        {
            using (var ui = Started())
            {
                Assert.Empty(ui.Messages);
                Assert.Equal("Analog output ready to receive a new value ...", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));
                ui.Handler("timer1_Tick");
                // One poll issues AnalogOutputGetStatus, and the printed line carries the return
                // code and status after the arrow.
                Assert.Contains("-> iReturnValue=0, ulStatus=0", StandIn.Last("AnalogOutputGetStatus"));
                ui.Handler("B_StopSample_Click");
                // Stopping turns off both the poll timer and the write button.
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled || ui.Control<Button>("B_AOWrite").Enabled));
            }
        }

        [Fact]
        public void TickingAChannelEnablesItsThreeControls()
        {
            using (var ui = Started())
            {
                ui.Run(() => ui.Control<CheckBox>("CHB_Ch5").CheckState = CheckState.Checked);
                Assert.True(ui.Get(f => ui.Control<Control>("CB_OutputType5").Enabled && ui.Control<Control>("CB_Polarity5").Enabled && ui.Control<Control>("TB_Value5").Enabled));
                ui.Run(() => ui.Control<CheckBox>("CHB_Ch5").CheckState = CheckState.Unchecked);
                Assert.False(ui.Get(f => ui.Control<Control>("CB_OutputType5").Enabled || ui.Control<Control>("CB_Polarity5").Enabled || ui.Control<Control>("TB_Value5").Enabled));
            }
        }

        [Fact]
        public void WriteValuesSendsTheMaskAndEachCheckedChannelWithEachTrigger()
        {
            using (var ui = Started())
            {
                ui.Run(() =>
                {
                    ui.Control<CheckBox>("CHB_Ch2").CheckState = CheckState.Checked;
                    ui.Control<CheckBox>("CHB_Ch7").CheckState = CheckState.Checked;
                    ui.Control<ComboBox>("CB_OutputType2").SelectedIndex = 1;
                    ui.Control<ComboBox>("CB_Polarity7").SelectedIndex = 1;
                });
                ui.SetText(("TB_Value0", "100"), ("TB_Value2", "200"), ("TB_Value7", "65535"));

                ui.Run(() => ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 0);
                ui.Handler("B_AOWrite_Click");
                Assert.Empty(ui.Messages);
                // Channel 0 counts as checked although the test never ticks it: mask 133 = 1 + 4 +
                // 128 sets bits 0, 2 and 7. Each array has eight slots, one per channel. Combo
                // index 1 becomes 1 in that channel's slot, and unchecked channels send 0.
                Assert.Contains("ulChannelMask=133, pulOutputType=[[0,0,1,0,0,0,0,0]], pulPolarity=[[0,0,0,0,0,0,0,1]], ulTriggerMask=0, ulTriggerEdgeSelection=0, ulTriggerCount=0, pulValue=[[100,0,200,0,0,0,0,65535]]",
                    StandIn.Last("AnalogOutputWriteMoreValues"));

                // Edge index 1 is sent as 2, and the typed count 3 is passed on while trigger mask
                // 1 is chosen.
                ui.Run(() => { ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 1; ui.Control<ComboBox>("CB_TriggerEdge").SelectedIndex = 1; });
                ui.SetText(("TB_TriggerCount", "3"));
                ui.Handler("B_AOWrite_Click");
                Assert.Contains("ulTriggerMask=1, ulTriggerEdgeSelection=2, ulTriggerCount=3", StandIn.Last("AnalogOutputWriteMoreValues"));
                ui.Handler("timer1_Tick");
                Assert.Equal("Analog output wait for a trigger ...", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));

                ui.Run(() => ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 2);
                ui.Handler("B_AOWrite_Click");
                // With trigger mask 2, the edge and count go out as 0 even though the edge combo
                // and count box still hold index 1 and 3.
                Assert.Contains("ulTriggerMask=2, ulTriggerEdgeSelection=0, ulTriggerCount=0", StandIn.Last("AnalogOutputWriteMoreValues"));
                Assert.Empty(ui.Messages);
            }
        }

        [Theory]
        [InlineData("TB_Value0", "abc", "Value to write")]
        [InlineData("TB_TriggerCount", "-1", "Trigger Count")]
        public void AFieldThatDoesNotParseIsReportedAndNothingIsWritten(string field, string text, string label)
        {
            using (var ui = Started())
            {
                // Trigger mask 1 puts the trigger count into the call, so both fields of this
                // theory get parsed.
                ui.Run(() => ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 1);
                ui.SetText((field, text));
                ui.Handler("B_AOWrite_Click");
                Assert.Equal("Input error: Incorrect value in field \"" + label + "\"", ui.TakeMessage());
                // A one-second wait that times out proves no AnalogOutputWriteMoreValues line was
                // printed. StandIn.Start in Started had already cleared earlier lines.
                Assert.Throws<System.TimeoutException>(() => StandIn.Wait(l => l.StartsWith("AnalogOutputWriteMoreValues("), 1));
            }
        }

        [Fact]
        public void AValueOutOfRangeShowsTheModuleError()
        {
            using (var ui = Started())
            {
                // 70000 is above the 65535 written successfully elsewhere, yet it gets past the
                // form's own parsing. The refusal comes from the call's return code -1, shown
                // under the "Function error" caption.
                ui.SetText(("TB_Value0", "70000"));
                ui.Handler("B_AOWrite_Click");
                Assert.Equal("Function error: AnalogOutputWriteMoreValues Error : -1", ui.TakeMessage());
            }
        }

        /// <summary>
        /// A part above 255 is named by its position (part 3), while a part that is not a plain
        /// number, such as -1, gets the general message.
        /// </summary>
        [Theory]
        [InlineData("127.0.999.1", "The IP address (part 3) you enter is not valid, please try again.")]
        [InlineData("127.0.-1.1", "The IP address you enter is not valid, please try again.")]
        public void ABadAddressIsRefused(string ip, string message)
        {
            // Built without Connected, so no StandIn is started; only the address check is
            // exercised.
            using (var ui = new Ui<F_AnalogOutputWriteMoreValues>(() => new F_AnalogOutputWriteMoreValues()))
            {
                ui.TypeIp(ip);
                ui.Handler("B_StartSample_Click");
                Assert.Equal("IP address error: " + message, ui.TakeMessage());
            }
        }
    }
}
