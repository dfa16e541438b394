/*
 * Drives the diagnose form through the Ui helper and checks its controls, its message boxes and
 * the calls StandIn logs. A normal start enables the write button and polling every 300 ms. A
 * fault given as "--fault 1,4" shows both masks and enables rearm until a rearm and a tick clear
 * it. Bad addresses and an unreachable module are each refused with a message, and the timer stays
 * off.
 */
using System.Windows.Forms;
using AnalogOutputDiagnose;
using Xunit;

namespace Tests
{
    public class AnalogOutputDiagnoseTests
    {
        [Fact]
        public void StartWritePollAndStopAgainstTheStandIn()
        {
            using (var ui = Ui<F_AnalogOutputDiagnose>.Connected(() => new F_AnalogOutputDiagnose(), "B_StartSample_Click"))
            {
                Assert.Empty(ui.Messages);
                Assert.True(ui.Get(f => ui.Control<Timer>("timer1").Enabled && ui.Control<Button>("B_AOWrite").Enabled));
                Assert.Equal(300, ui.Get(f => ui.Control<Timer>("timer1").Interval));
                Assert.Equal("No diagnose problem", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));
                Assert.False(ui.Get(f => ui.Control<Button>("B_Rearm").Enabled));

                ui.Handler("B_AOWrite_Click");
                Assert.Empty(ui.Messages);
                // With no field changed, the write goes out on channel 0 with no trigger and value
                // 32767, as the logged call shows.
                Assert.Contains("ulChannel=0, ulOutputType=0, ulPolarity=0, ulTriggerMask=0, ulTriggerEdgeSelection=0, ulTriggerCount=0, ulValue=32767", StandIn.Last("AnalogOutputWrite1Value"));

                ui.Handler("timer1_Tick");
                Assert.Contains("-> iReturnValue=0, ulOverTemperature=0, ulShortCircuitOROpenLoad=0", StandIn.Last("AnalogOutputDiagnostic"));

                ui.Handler("B_StopSample_Click");
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled || ui.Control<Button>("B_AOWrite").Enabled));
                Assert.True(ui.Get(f => ui.Control<Button>("B_StartSample").Enabled));
            }
        }

        [Fact]
        public void AFaultIsShownAndRearmClearsIt()
        {
            // StandIn is started with a fault option before the form is built, so the first poll
            // after start reports over-temperature mask 1 and short-circuit or open-load mask 4.
            StandIn.Start("--fault 1,4");
            using (var ui = new Ui<F_AnalogOutputDiagnose>(() => new F_AnalogOutputDiagnose()))
            {
                ui.TypeIp("127.0.0.1");
                ui.Handler("B_StartSample_Click");
                Assert.Equal("Diagnose problem : Over temperature mask:1 CC or open load mask:4", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));
                Assert.True(ui.Get(f => ui.Control<Button>("B_Rearm").Enabled));

                ui.Handler("B_Rearm_Click");
                ui.Handler("timer1_Tick");
                Assert.Empty(ui.Messages);
                Assert.Equal("No diagnose problem", ui.Get(f => ui.Control<Label>("L_AOInfo").Text));
                Assert.False(ui.Get(f => ui.Control<Button>("B_Rearm").Enabled));
            }
        }

        /// <summary>
        /// Double dots and an embedded space give the general message; a part above 255 names its
        /// position, here part 2 for the value 300.
        /// </summary>
        [Theory]
        [InlineData("127..0.1", "IP address error: The IP address you enter is not valid, please try again.")]
        [InlineData("127.0.0. 1", "IP address error: The IP address you enter is not valid, please try again.")]
        [InlineData("127.300.0.1", "IP address error: The IP address (part 2) you enter is not valid, please try again.")]
        public void ABadAddressIsRefusedBeforeAnyCall(string ip, string message)
        {
            using (var ui = new Ui<F_AnalogOutputDiagnose>(() => new F_AnalogOutputDiagnose()))
            {
                ui.TypeIp(ip);
                ui.Handler("B_StartSample_Click");
                Assert.Equal(message, ui.TakeMessage());
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled));
            }
        }

        [Fact]
        public void NoModuleAtTheAddressShowsTheException()
        {
            StandIn.Stop();
            using (var ui = new Ui<F_AnalogOutputDiagnose>(() => new F_AnalogOutputDiagnose()))
            {
                ui.TypeIp("127.0.0.1");
                ui.Handler("B_StartSample_Click");
                // Only the message prefix is fixed; the exception text after it depends on how the
                // connection failed.
                Assert.StartsWith("Function error: AnalogOutputDiagnostic Exception occur : ", ui.TakeMessage());
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled));
            }
        }
    }
}
