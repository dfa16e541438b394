/*
 * Drives the sequence acquisition form end to end. A test starts StandIn, types the address, and
 * selects channels, gains, data-frame words and frequency. It then presses start and calls
 * displayTimer_Tick repeatedly until the expected sequence count shows. Status is read by calling
 * sequenceStatusTimer_Tick by name. Other tests cover the module closing the data connection,
 * saving a run to a raw file and converting it to split CSV files, address boxes that persist
 * between runs, and refused input.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sequence;
using Xunit;

namespace Tests
{
    public class SequenceTests
    {
        /// <summary>
        /// Starts a fresh StandIn and fills ipTextBox0 to ipTextBox3, but presses no button.
        /// </summary>
        static Ui<SequenceForm> Opened()
        {
            StandIn.Start();
            var ui = new Ui<SequenceForm>(() => new SequenceForm());
            ui.TypeIp("127.0.0.1", "ipTextBox");
            return ui;
        }

        /// <summary>Channels 0, 2 and 5 at gains x1, x10, x100, with the timestamp and sequence counter words.</summary>
        static void Configure(Ui<SequenceForm> ui, string count, int frequencyIndex)
        {
            ui.Run(() =>
            {
                // Checks exactly channels 0, 2 and 5, giving channel mask 1 + 4 + 32 = 37. Gain
                // indexes 0, 1 and 2 appear as gains 1, 10 and 100 in the start call.
                for (int i = 0; i < 8; i++)
                    ui.Control<CheckBox>("channelSelectionCheckBox" + i).Checked = i == 0 || i == 2 || i == 5;
                ui.Control<ComboBox>("gainComboBox2").SelectedIndex = 1;
                ui.Control<ComboBox>("gainComboBox5").SelectedIndex = 2;
                ui.Control<CheckBox>("timestampDataFrameCheckBox").Checked = true;
                ui.Control<CheckBox>("SequenceCounterDataFrameCheckBox").Checked = true;
                ui.Control<CheckBox>("hardwareTriggerDataFrameCheckBox").Checked = false;
                ui.Control<ComboBox>("frequencyComboBox").SelectedIndex = frequencyIndex;
                ui.Control<TextBox>("nbrOfSequenceTextBox").Text = count;
            });
        }

        /// <summary>
        /// Forces one display refresh, then returns the display text and the packet count label
        /// joined by "|", so one Contains can search both.
        /// </summary>
        static string Shown(Ui<SequenceForm> ui)
        {
            ui.Handler("displayTimer_Tick");
            return ui.Get(f => ui.Control<TextBox>("displayTextBox").Text + "|" + ui.Control<ToolStripStatusLabel>("packetCountToolStripStatusLabel").Text);
        }

        /// <summary>
        /// Polls for about five seconds (100 tries 50 ms apart). It returns the last text even if
        /// the expected part never appeared, so the caller's assertion shows what was displayed.
        /// </summary>
        static string WaitForShown(Ui<SequenceForm> ui, string expected)
        {
            string shown = "";
            for (int i = 0; i < 100 && !shown.Contains(expected); i++)
            {
                System.Threading.Thread.Sleep(50);
                shown = Shown(ui);
            }
            return shown;
        }

        /// <summary>
        /// A new GUID directory under the temp path for each call keeps runs apart; only the
        /// directory is created, not the file.
        /// </summary>
        static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "sequence-test-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        [Fact]
        public void AFiniteSequenceIsShownCountedAndEnds()
        {
            using (var ui = Opened())
            {
                Configure(ui, "50", 0);
                // Connection combo 2 at index 1 sets bit 2 of the connection mask, sent as 4.
                ui.Run(() => ui.Control<ComboBox>("connectionComboBox2").SelectedIndex = 1);
                ui.Handler("startButton_Click");
                Assert.Empty(ui.Messages);
                string start = StandIn.Last("AnalogInputInitAndStartSequence");
                // Frequency index 0 goes out as dFrequency 1000.
                Assert.Contains("ulChannelMask=37, ulNbrOfSequence=50, ulDelayMode=0, dFrequency=1000, pulGain=[[1,0,10,0,0,100,0,0]]", start);
                Assert.Contains("ulDataFormat=5, ulCouplingMask=0, ulConnectionMask=4, ", start);

                // With 50 sequences the counter starts at 0, so the last one shown is 49. Channel
                // 1 is not selected and shows a dash.
                string shown = WaitForShown(ui, "Number of sequences received: 50");
                Assert.Contains("sequence counter = 49", shown);
                Assert.Contains("channel 0 = 00.01 V", shown);
                Assert.Contains("channel 1 = -", shown);
                Assert.Contains("channel 2 = 00.03 V", shown);
                Assert.Contains("channel 5 = 00.06 V", shown);
                Assert.Matches(@"ts = \d+ tus = \d{6}", shown);

                // Once every sequence has arrived, the status poll reports the end and swaps the
                // buttons back.
                ui.Handler("sequenceStatusTimer_Tick");
                Assert.Equal("Sequence end", ui.Get(f => ui.Control<ToolStripStatusLabel>("statusLabel").Text));
                Assert.True(ui.Get(f => ui.Control<Button>("startButton").Enabled && !ui.Control<Button>("stopButton").Enabled));
            }
        }

        [Fact]
        public void StopEndsAContinuousRun()
        {
            using (var ui = Opened())
            {
                // A count of 0 with frequency index 16 keeps running; waiting for 4096 sequences
                // confirms data keeps flowing.
                Configure(ui, "0", 16);
                ui.Handler("startButton_Click");
                ui.Handler("sequenceStatusTimer_Tick");
                Assert.Equal("Sequence running", ui.Get(f => ui.Control<ToolStripStatusLabel>("statusLabel").Text));
                Assert.Contains("Number of sequences received: 4096", WaitForShown(ui, "Number of sequences received: 4096"));

                ui.Handler("stopButton_Click");
                Assert.Empty(ui.Messages);
                Assert.Equal("Sequence stopped.", ui.Get(f => ui.Control<ToolStripStatusLabel>("statusLabel").Text));
                Assert.True(ui.Get(f => ui.Control<Button>("startButton").Enabled));
                // After a stop, the next status poll finds no sequence rather than an ended one.
                ui.Handler("sequenceStatusTimer_Tick");
                Assert.Equal("No sequence running", ui.Get(f => ui.Control<ToolStripStatusLabel>("statusLabel").Text));
            }
        }

        [Fact]
        public void TheReceiverEndsWhenTheModuleClosesTheDataConnection()
        {
            // Plays the module's data port; port 0 lets the system pick a free port, which is read
            // back from LocalEndpoint.
            var module = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            module.Start();
            var client = new DataClient("127.0.0.1", ((System.Net.IPEndPoint)module.LocalEndpoint).Port, 16, 0, null);
            // Started off the test's own context, so the worker reports its end on the thread pool.
            Assert.Equal(0, System.Threading.Tasks.Task.Run(() => client.StartListening()).Result);
            // Accepting and at once closing the connection ends the data stream from the module's
            // side.
            module.AcceptSocket().Close();
            // The client's private BackgroundWorker is read by reflection and waited on for up to
            // two seconds (100 × 20 ms).
            var worker = (System.ComponentModel.BackgroundWorker)typeof(DataClient).GetField("worker", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(client);
            for (int i = 0; i < 100 && worker.IsBusy; i++)
                System.Threading.Thread.Sleep(20);
            // IsBusy is captured before Close, so the result shows the worker ending on its own,
            // not Close stopping it.
            bool busy = worker.IsBusy;
            client.Close();
            module.Stop();
            Assert.False(busy);
        }

        [Fact]
        public void ARunSavedToARawFileConvertsToCsvSplitByTheLinesAsked()
        {
            string raw = Temp("run.raw"), csv = Path.Combine(Path.GetDirectoryName(raw), "run.csv");
            using (var ui = Opened())
            {
                Configure(ui, "20", 0);
                ui.Run(() => ui.Control<CheckBox>("saveDataCheckBox").Checked = true);
                ui.OtherDialog = dialog => Ui<SequenceForm>.AnswerFileDialog(dialog, raw);
                ui.Handler("startButton_Click");
                WaitForShown(ui, "Number of sequences received: 20");
                ui.Handler("sequenceStatusTimer_Tick");
                Assert.Equal("Sequence end", ui.Get(f => ui.Control<ToolStripStatusLabel>("statusLabel").Text));
                // The file holds 16 + 12 bytes ahead of 20 sequences of six 4-byte words: 16 + 12
                // + 480 = 508.
                Assert.Equal(16 + 3 * 4 + 20 * 6 * 4, new FileInfo(raw).Length);

                // The queue answers the file dialogs in order, raw file first and CSV target
                // second; the line count dialog gets 8.
                var files = new System.Collections.Generic.Queue<string>(new[] { raw, csv });
                ui.OtherDialog = dialog =>
                {
                    if (dialog is getNumberOfLines)
                    {
                        dialog.Controls.OfType<NumericUpDown>().Single().Value = 8;
                        dialog.Controls.OfType<Button>().Single().PerformClick();
                        return true;
                    }
                    return Ui<SequenceForm>.AnswerFileDialog(dialog, files.Dequeue());
                };
                ui.Handler("convertRawFileToCsvFileToolStripMenuItem_Click");
                Assert.Empty(ui.Messages);
            }
            string[] first = File.ReadAllLines(csv);
            Assert.Equal("ts;tus;sequenceNumber;Channel 0(V);Channel 2(V);Channel 5(V);", first[0]);
            // The first CSV has the header plus 8 rows. Row 3 is the third data row, sequence 2,
            // and its values round to 0.01, 0.03 and 0.06 V after rounding to 4 places.
            Assert.Equal(9, first.Length);
            string[] row = first[3].Split(';');
            Assert.Equal("2", row[2]);
            Assert.Equal(new[] { 0.01, 0.03, 0.06 }, row.Skip(3).Take(3).Select(v => Math.Round(double.Parse(v), 4)));
            // The remaining 12 rows go to run1.csv and run2.csv, and the last one ends at sequence
            // 19.
            Assert.Equal(8, File.ReadAllLines(Path.Combine(Path.GetDirectoryName(csv), "run1.csv")).Length);
            Assert.Equal("19", File.ReadAllLines(Path.Combine(Path.GetDirectoryName(csv), "run2.csv")).Last().Split(';')[2]);
        }

        [Fact]
        public void TheIpBoxesComeBackOnTheNextStart()
        {
            // Leaving this using block closes the form, and the reload below shows the four boxes
            // were stored in the settings.
            using (var ui = new Ui<SequenceForm>(() => new SequenceForm()))
                ui.TypeIp("127.0.0.2", "ipTextBox");
            Type settings = typeof(SequenceForm).Assembly.GetType("Sequence.Properties.Settings");
            object defaults = settings.GetProperty("Default").GetValue(null);
            // Reload makes Settings.Default read the stored values again instead of keeping those
            // in memory.
            settings.GetMethod("Reload").Invoke(defaults, null);
            using (var ui = new Ui<SequenceForm>(() => new SequenceForm()))
            {
                Assert.Equal("127.0.0.2", string.Join(".", Enumerable.Range(0, 4).Select(i => ui.Get(f => ui.Control<TextBox>("ipTextBox" + i).Text))));
                ui.TypeIp("127.0.0.1", "ipTextBox");
            }
        }

        [Theory]
        [InlineData("127.0.0.", "10", "Invalid ip address.")]
        [InlineData("127.0.0.1", "ten", "Invalid number of sequence : ")]
        public void AnInvalidAddressOrSequenceCountIsRefused(string ip, string count, string message)
        {
            using (var ui = Opened())
            {
                ui.TypeIp(ip, "ipTextBox");
                ui.SetText(("nbrOfSequenceTextBox", count));
                ui.Handler("startButton_Click");
                // The refusal box has an empty caption, so Ui records it starting with ": ". The
                // count message continues with more text, hence StartsWith.
                Assert.StartsWith(": " + message, ui.TakeMessage());
                Assert.True(ui.Get(f => ui.Control<Button>("startButton").Enabled));
            }
        }
    }
}
