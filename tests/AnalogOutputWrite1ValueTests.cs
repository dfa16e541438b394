/*
 * Tests the single-value write form. Start enables polling, writes carry channel, trigger mask,
 * edge and count, and each timer tick shows whether the output waits for a trigger or is ready.
 * Stop disables polling and writing. Bad field text and bad addresses are refused with messages.
 */
using System.Windows.Forms;
using AnalogOutputWrite1Value;
using Xunit;

namespace Tests
{
    public class AnalogOutputWrite1ValueTests
    {
        /// <summary>
        /// Each test starts from a form whose start handler has already run through Connected.
        /// </summary>
        static Ui<F_AnalogOutputWrite1Value> Started()
        {
            return Ui<F_AnalogOutputWrite1Value>.Connected(() => new F_AnalogOutputWrite1Value(), "B_StartSample_Click");
        }

        [Fact]
        public void StartWriteWithEachTriggerPollAndStop()
        {
            using (var ui = Started())
            {
                Assert.Empty(ui.Messages);
                Assert.Equal("Analog output ready to receive a new value ...", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));
                Assert.True(ui.Get(f => ui.Control<Timer>("timer1").Enabled));

                // Channel 3, mask index 1, edge index 2 and count 5 go out as ulTriggerMask=1,
                // ulTriggerEdgeSelection=3 and ulTriggerCount=5, so the edge is sent as its index
                // plus one.
                ui.Run(() => { ui.Control<ComboBox>("CB_Channel").SelectedIndex = 3; ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 1; ui.Control<ComboBox>("CB_TriggerEdge").SelectedIndex = 2; });
                ui.SetText(("TB_TriggerCount", "5"), ("TB_Value", "40000"));
                ui.Handler("B_AOWrite_Click");
                Assert.Contains("ulChannel=3, ulOutputType=0, ulPolarity=0, ulTriggerMask=1, ulTriggerEdgeSelection=3, ulTriggerCount=5, ulValue=40000", StandIn.Last("AnalogOutputWrite1Value"));
                ui.Handler("timer1_Tick");
                Assert.Equal("Analog output wait for a trigger ...", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));

                // With mask index 2, edge and count go out as 0 although count 5 is still typed;
                // mask 0 likewise sends edge 0.
                ui.Run(() => ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 2);
                ui.Handler("B_AOWrite_Click");
                Assert.Contains("ulTriggerMask=2, ulTriggerEdgeSelection=0, ulTriggerCount=0, ulValue=40000", StandIn.Last("AnalogOutputWrite1Value"));

                ui.Run(() => ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 0);
                ui.Handler("B_AOWrite_Click");
                Assert.Contains("ulTriggerMask=0, ulTriggerEdgeSelection=0", StandIn.Last("AnalogOutputWrite1Value"));
                // After a write without trigger, the next tick reports the output ready again.
                ui.Handler("timer1_Tick");
                Assert.Equal("Analog output ready to receive a new value ...", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));
                Assert.Empty(ui.Messages);

                ui.Handler("B_StopSample_Click");
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled || ui.Control<Button>("B_AOWrite").Enabled));
            }
        }

        /// <summary>
        /// Non-numeric text and an empty count are refused by the form, naming the field's label.
        /// 70000 passes that check and is refused by the module with code -1.
        /// </summary>
        [Theory]
        [InlineData("TB_Value", "12x", "Input error: Incorrect value in field \"Value to write\"")]
        [InlineData("TB_Value", "70000", "Function error: AnalogOutputWrite1Value Error : -1")]
        [InlineData("TB_TriggerCount", "", "Input error: Incorrect value in field \"Trigger Count\"")]
        public void ABadValueIsReported(string field, string value, string message)
        {
            using (var ui = Started())
            {
                // Trigger mask 1 is selected in every case because that is the only mask here
                // whose count is sent, which the empty-count case needs.
                ui.Run(() => ui.Control<ComboBox>("CB_TriggerMask").SelectedIndex = 1);
                ui.SetText((field, value));
                ui.Handler("B_AOWrite_Click");
                Assert.Equal(message, ui.TakeMessage());
            }
        }

        [Theory]
        [InlineData("127.0..1", "IP address error: The IP address you enter is not valid, please try again.")]
        [InlineData("127.0.0.256", "IP address error: The IP address (part 4) you enter is not valid, please try again.")]
        [InlineData("127.0. 0.1", "IP address error: The IP address you enter is not valid, please try again.")]
        public void ABadAddressIsRefused(string ip, string message)
        {
            using (var ui = new Ui<F_AnalogOutputWrite1Value>(() => new F_AnalogOutputWrite1Value()))
            {
                ui.TypeIp(ip);
                ui.Handler("B_StartSample_Click");
                Assert.Equal(message, ui.TakeMessage());
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled));
            }
        }
    }
}
