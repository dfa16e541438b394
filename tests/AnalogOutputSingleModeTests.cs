/*
 * Checks the single-mode form: connect and address checks, CSV loading into the time-step/value
 * grid, the fixed time step box and cell validation. It also checks start, stop and close, which
 * send generator calls. LoadCsv answers the file dialog with a file from the data folder, and
 * module calls are read from the lines StandIn logs.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AnalogOutputSingleMode;
using Xunit;

namespace Tests
{
    public class AnalogOutputSingleModeTests
    {
        static Ui<F_Main> Connected()
        {
            return Ui<F_Main>.Connected(() => new F_Main(), "B_Connect_Click");
        }

        /// <summary>Clicks Load CSV and answers the open-file dialog as a user would: file name, then Open.</summary>
        static void LoadCsv(Ui<F_Main> ui, string file)
        {
            // The data folder sits three directories above the folder holding the test assembly.
            string path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AnalogOutputSingleModeTests).Assembly.Location), "..", "..", "..", "data", file));
            // OtherDialog is set before the click so the open-file dialog the handler shows is
            // answered with this path.
            ui.OtherDialog = dialog => Ui<F_Main>.AnswerFileDialog(dialog, path);
            ui.Handler("B_LoadSCV_Click");
        }

        static string Cell(Ui<F_Main> ui, int row, int column)
        {
            return ui.Get(f => System.Convert.ToString(ui.Control<DataGridView>("DGW_Datas").Rows[row].Cells[column].Value));
        }

        /// <summary>The event the grid raises when a user leaves an edited cell.</summary>
        static DataGridViewCellValidatingEventArgs Validating(int column, int row, string text)
        {
            // DataGridViewCellValidatingEventArgs has no public constructor, so reflection builds
            // one from column index, row index and proposed text, in that order.
            return (DataGridViewCellValidatingEventArgs)System.Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { column, row, text }, null);
        }

        [Fact]
        public void ConnectEnablesTheSettingsAndStart()
        {
            using (var ui = Connected())
            {
                Assert.Empty(ui.Messages);
                Assert.True(ui.Get(f => ui.Control<Button>("B_Start").Enabled && ui.Control<GroupBox>("GB_Datas").Enabled));
                Assert.False(ui.Get(f => ui.Control<Button>("B_Stop").Enabled));
            }
        }

        [Theory]
        [InlineData("127.0.0.", "IP address error: The IP address you enter is not valid, please try again.")]
        [InlineData("127.0.300.1", "AnalogOutputSingleMode: Value out of range")]
        [InlineData("127.0.x.1", "AnalogOutputSingleMode: Value format error")]
        public void ABadAddressIsRefused(string ip, string message)
        {
            using (var ui = new Ui<F_Main>(() => new F_Main()))
            {
                string caption = ui.Get(f => f.Text);
                ui.TypeIp(ip);
                ui.Handler("B_Connect_Click");
                // The program name in the expected text is replaced by the caption read at run
                // time.
                Assert.Equal(message.Replace("AnalogOutputSingleMode", caption), ui.TakeMessage());
                Assert.Empty(ui.Messages);
                Assert.False(ui.Get(f => ui.Control<Button>("B_Start").Enabled));
            }
        }

        [Fact]
        public void LoadingATwoColumnFileFillsBothColumnsAndStartSendsThePackedList()
        {
            using (var ui = Connected())
            {
                // Four is typed as the fixed step, yet loading a two-column file sets it back to
                // 0.
                ui.SetText(("TB_FixedTimeStep", "4"));
                LoadCsv(ui, "steps.csv");
                Assert.Empty(ui.Messages);
                // The grid counts four rows for the three points sent later; the extra is the
                // empty new-row line, which is also the one row left after a failed load.
                Assert.Equal(4, ui.Get(f => ui.Control<DataGridView>("DGW_Datas").Rows.Count));
                Assert.Equal("2", Cell(ui, 1, 0));
                Assert.Equal("32767", Cell(ui, 1, 1));
                Assert.Equal("0", ui.Get(f => ui.Control<TextBox>("TB_FixedTimeStep").Text));

                ui.Run(() => ui.Control<ComboBox>("CB_SamplingRate").SelectedIndex = 1);
                ui.Handler("B_Start_Click");
                Assert.Empty(ui.Messages);
                Assert.Contains("ulSelection=1, ulPrescaller=0", StandIn.Last("GeneratorInitSamplingRate"));
                string init = StandIn.Last("GeneratorInitSingle");
                Assert.Contains("ulFixedSteps=0", init);
                // Each point is packed as step * 65536 + value: (1,100) gives 65636, (2,32767)
                // gives 163839 and (3,65535) gives 262143.
                Assert.Contains("pulDatas=[65636,163839,262143]", init);
                Assert.EndsWith("(time step,value): (1,100) (2,32767) (3,65535)", init);
                Assert.Contains("ulChannelMask=1, ", StandIn.Last("GeneratorStart"));
                Assert.True(ui.Get(f => ui.Control<Button>("B_Stop").Enabled));

                ui.Handler("B_Stop_Click");
                // Stop in this form logs GeneratorStopAndRelease for mask 1, not the GeneratorStop
                // the formula form sends.
                Assert.Contains("ulChannelMask=1, ", StandIn.Last("GeneratorStopAndRelease"));
                Assert.True(ui.Get(f => ui.Control<Button>("B_Start").Enabled && !ui.Control<Button>("B_Stop").Enabled));
            }
        }

        [Fact]
        public void LoadingAOneColumnFileSetsStepOneAndStartSendsThePlainList()
        {
            using (var ui = Connected())
            {
                // A one-column file numbers its rows 1, 2, 3 as steps and sets the fixed step to
                // 1. Start then sends only the values 10, 20, 30 under puDatas, and channel 2
                // gives mask 4.
                LoadCsv(ui, "values.csv");
                Assert.Empty(ui.Messages);
                Assert.Equal("1", Cell(ui, 2, 0));
                Assert.Equal("30", Cell(ui, 2, 1));
                Assert.Equal("1", ui.Get(f => ui.Control<TextBox>("TB_FixedTimeStep").Text));

                ui.Run(() => ui.Control<ComboBox>("CB_Channel").SelectedIndex = 2);
                ui.Handler("B_Start_Click");
                string init = StandIn.Last("GeneratorInitSingle");
                Assert.Contains("ulChannel=2, ", init);
                Assert.Contains("ulFixedSteps=1", init);
                Assert.Contains("puDatas=[10,20,30]", init);
                Assert.Contains("ulChannelMask=4, ", StandIn.Last("GeneratorStart"));
            }
        }

        [Fact]
        public void AMalformedFileIsAFormatError()
        {
            using (var ui = Connected())
            {
                string caption = ui.Get(f => f.Text);
                LoadCsv(ui, "malformed.csv");
                Assert.Equal(caption + ": File format error", ui.TakeMessage());
                Assert.Equal(1, ui.Get(f => ui.Control<DataGridView>("DGW_Datas").Rows.Count));
            }
        }

        [Fact]
        public void ANonZeroFixedTimeStepGreysTheStepColumnAndAnOutOfRangeCellIsReplaced()
        {
            using (var ui = Connected())
            {
                LoadCsv(ui, "steps.csv");
                ui.SetText(("TB_FixedTimeStep", "3"));
                // Any non-zero fixed step makes the step column read-only and light grey; setting
                // it back to 0 makes the column editable again.
                Assert.True(ui.Get(f => ui.Control<DataGridView>("DGW_Datas").Columns[0].ReadOnly));
                Assert.Equal(Color.LightGray, ui.Get(f => ui.Control<DataGridView>("DGW_Datas").Columns[0].DefaultCellStyle.BackColor));
                ui.SetText(("TB_FixedTimeStep", "0"));
                Assert.False(ui.Get(f => ui.Control<DataGridView>("DGW_Datas").Columns[0].ReadOnly));

                // Value 70000 is above 65535 and becomes 0; step 0 is below 1 and becomes 1. Each
                // refusal queues its own range message, and the two are taken in order.
                ui.Handler("DGW_Datas_CellValidating", Validating(1, 0, "70000"));
                Assert.Equal("0", Cell(ui, 0, 1));
                ui.Handler("DGW_Datas_CellValidating", Validating(0, 1, "0"));
                Assert.Equal("1", Cell(ui, 1, 0));
                Assert.EndsWith(": Value out of range", ui.TakeMessage());
                Assert.EndsWith(": Value out of range", ui.TakeMessage());
            }
        }

        [Fact]
        public void StartingWithAnEmptyGridSaysSo()
        {
            using (var ui = Connected())
            {
                // Start on a grid with no data rows shows the empty-array message and leaves Stop
                // disabled.
                ui.Handler("B_Start_Click");
                Assert.EndsWith(": Sampling array is empty", ui.TakeMessage());
                Assert.False(ui.Get(f => ui.Control<Button>("B_Stop").Enabled));
            }
        }

        [Fact]
        public void ClosingWhileRunningAsksAndStopsTheGenerator()
        {
            // Not in a using block, because the form is closed within the test; Dispose runs after
            // the checks.
            var ui = Connected();
            LoadCsv(ui, "steps.csv");
            ui.Handler("B_Start_Click");
            StandIn.Clear();
            // Yes to the close prompt makes the form stop and release channel 0, logged as mask 1.
            ui.Answer = DialogResult.Yes;
            ui.Run(() => ui.Form.Close());
            Assert.EndsWith(": Stop the generator?", ui.TakeMessage());
            Assert.Contains("ulChannelMask=1, ", StandIn.Last("GeneratorStopAndRelease"));
            ui.Dispose();
        }
    }
}
