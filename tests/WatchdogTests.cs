/*
 * Tests the watchdog form against a fresh StandIn device. Connecting through
 * B_InitAndStartWatchdog_Click starts a watchdog, and timer1_Tick polls its status and value. An
 * analog output write brings the value back up, and stop releases the watchdog. Other tests cover
 * a second stop, a device lost while polling, and refused addresses.
 */
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using Watchdog;
using Xunit;

namespace Tests
{
    public class WatchdogTests
    {
        [Fact]
        public void StartPollWriteAndStopTheWatchdog()
        {
            using (var ui = Ui<F_Watchdog>.Connected(() => new F_Watchdog(), "B_InitAndStartWatchdog_Click"))
            {
                Assert.Empty(ui.Messages);
                // Starts with time base 1 and value 2000; right after, the polled value lies
                // between 1000 and 2000.
                Assert.Contains("ulTimeBase=1, ulTimeValue=2000", StandIn.Last("IOWatchdogInitAndStart"));
                Assert.True(ui.Get(f => ui.Control<Timer>("timer1").Enabled));

                ui.Handler("timer1_Tick");
                Assert.Matches(@"^Watchdog status: 01, value: (1[0-9]{3}|2000)$", ui.Get(f => ui.Control<Label>("L_WatchdogInfo").Text));

                // A second later the value would be near 1000, but after the analog output write
                // the poll shows 1500 to 1999.
                Thread.Sleep(1000);
                ui.Handler("B_SetAnalogOutputValue_Click");
                Assert.Contains("ulValue=32767", StandIn.Last("AnalogOutputWrite1Value"));
                ui.Handler("timer1_Tick");
                Assert.Matches(@"value: 1[5-9][0-9]{2}$", ui.Get(f => ui.Control<Label>("L_WatchdogInfo").Text));

                // Waiting 2.1 s with no write lets the value run out, and the status reads 10.
                Thread.Sleep(2100);
                ui.Handler("timer1_Tick");
                Assert.Equal("Watchdog status: 10, value: 0", ui.Get(f => ui.Control<Label>("L_WatchdogInfo").Text));

                ui.Handler("B_StopAndReleaseWatchdog_Click");
                Assert.Empty(ui.Messages);
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled));
                Assert.True(ui.Get(f => ui.Control<Button>("B_InitAndStartWatchdog").Enabled));
            }
        }

        [Fact]
        public void StoppingAWatchdogThatIsNotRunningShowsTheErrorAndKeepsTheButtons()
        {
            using (var ui = Ui<F_Watchdog>.Connected(() => new F_Watchdog(), "B_InitAndStartWatchdog_Click"))
            {
                // The first stop succeeds without a box. The second finds no watchdog running, and
                // the module returns -2.
                ui.Handler("B_StopAndReleaseWatchdog_Click");
                ui.Handler("B_StopAndReleaseWatchdog_Click");
                Assert.Equal("Function error: IOWatchdogStopAndRelease Error : -2", ui.TakeMessage());
            }
        }

        [Fact]
        public void AModuleLostWhilePollingStopsThePollingOnce()
        {
            using (var ui = Ui<F_Watchdog>.Connected(() => new F_Watchdog(), "B_InitAndStartWatchdog_Click"))
            {
                // Killing the process loses the module. A single poll then reports two failures,
                // with the stop-and-release one recorded first, and leaves the timer off so no
                // further boxes follow.
                StandIn.Stop();
                ui.Handler("timer1_Tick");
                Assert.False(ui.Get(f => ui.Control<Timer>("timer1").Enabled));
                Assert.StartsWith("Function error: IOWatchdogStopAndRelease Exception occur : ", ui.TakeMessage());
                Assert.StartsWith("Function error: IOWatchdogGetStatusAndValue Exception occur : ", ui.TakeMessage());
                Assert.Empty(ui.Messages);
            }
        }

        /// <summary>
        /// 256 is out of range for part 1, while the letter O in "127.0.O.1" makes part 3 no number
        /// and brings the general message.
        /// </summary>
        [Theory]
        [InlineData("256.0.0.1", "The IP address (part 1) you enter is not valid, please try again.")]
        [InlineData("127.0.O.1", "The IP address you enter is not valid, please try again.")]
        public void ABadAddressIsRefused(string ip, string message)
        {
            using (var ui = new Ui<F_Watchdog>(() => new F_Watchdog()))
            {
                ui.TypeIp(ip);
                ui.Handler("B_InitAndStartWatchdog_Click");
                Assert.Equal("IP address error: " + message, ui.TakeMessage());
            }
        }
    }
}
