/*
 * Checks the formula form after connecting. It covers the presets, which fill formula, X range and
 * time step from sampling rate and frequency, and start and stop, which send channel-masked calls.
 * It also covers the wait window during a long user formula, module error text, local input
 * checks, the help window and stopping the generator on close. Control state is read through
 * Ui.Get and module calls through the lines StandIn logs.
 */
using System.Linq;
using System.Windows.Forms;
using AnalogOutputFormula;
using Xunit;

namespace Tests
{
    public class AnalogOutputFormulaTests
    {
        /// <summary>
        /// Builds the form and runs its connect handler through Connected; each test here starts
        /// from this.
        /// </summary>
        static Ui<F_Main> Connected()
        {
            return Ui<F_Main>.Connected(() => new F_Main(), "B_Connect_Click");
        }

        static string Text(Ui<F_Main> ui, string control)
        {
            return ui.Get(f => ui.Control<Control>(control).Text);
        }

        static void Select(Ui<F_Main> ui, string combo, int index)
        {
            // Setting SelectedIndex raises the combo box's SelectedIndexChanged, so the form's
            // preset and rate handlers react as they would to a user's pick.
            ui.Run(() => ui.Control<ComboBox>(combo).SelectedIndex = index);
        }

        [Fact]
        public void ConnectEnablesTheFormulaAndStart()
        {
            using (var ui = Connected())
            {
                Assert.Empty(ui.Messages);
                Assert.True(ui.Get(f => ui.Control<Button>("B_Start").Enabled && ui.Control<GroupBox>("GB_Formula").Enabled));
            }
        }

        [Fact]
        public void ThePresetsFillFormulaXRangeAndTimeStepFromSamplingRateAndFrequency()
        {
            using (var ui = Connected())
            {
                Select(ui, "CB_Formula", 1);
                // Preset 1 at the default rate and frequency is a 20-point sine: X runs 0..19 and
                // each step advances 360/20 degrees.
                Assert.Equal("ULONG (((sin ((360 / 20) * X) + 1) * MAXOUT) / 2)", Text(ui, "TB_Formula"));
                Assert.Equal(new[] { "0", "19", "1" }, new[] { Text(ui, "TB_XStart"), Text(ui, "TB_XEnd"), Text(ui, "TB_TimeStep") });
                Assert.False(ui.Get(f => ui.Control<TextBox>("TB_Formula").Enabled));

                // Rate index 1 with frequency index 2 rescales the sine to 400 points, so X end
                // becomes 399 and the divisor in the formula 400.
                Select(ui, "CB_SamplingRate", 1);
                Select(ui, "CB_Frequency", 2);
                Assert.Equal("ULONG (((sin ((360 / 400) * X) + 1) * MAXOUT) / 2)", Text(ui, "TB_Formula"));
                Assert.Equal("399", Text(ui, "TB_XEnd"));

                Select(ui, "CB_Formula", 2);
                // Preset 2 is a square wave over X 0..9 with time step 40; preset 3 is a triangle
                // over -200..199 at these rate settings.
                Assert.Equal("BOOL(ULONG(X / (10-5))) * MAXOUT", Text(ui, "TB_Formula"));
                Assert.Equal(new[] { "0", "9", "40" }, new[] { Text(ui, "TB_XStart"), Text(ui, "TB_XEnd"), Text(ui, "TB_TimeStep") });

                Select(ui, "CB_Formula", 3);
                Assert.Equal("(200- abs (X)) * (MAXOUT / 200)", Text(ui, "TB_Formula"));
                Assert.Equal(new[] { "-200", "199", "1" }, new[] { Text(ui, "TB_XStart"), Text(ui, "TB_XEnd"), Text(ui, "TB_TimeStep") });

                Select(ui, "CB_SamplingRate", 2);
                // A change of sampling rate resets the formula choice to index 0 and reopens the
                // formula and prescaler boxes for free input.
                Assert.Equal(0, ui.Get(f => ui.Control<ComboBox>("CB_Formula").SelectedIndex));
                Assert.True(ui.Get(f => ui.Control<TextBox>("TB_Formula").Enabled && ui.Control<TextBox>("TB_Prescaller").Enabled));
            }
        }

        [Fact]
        public void StartWithAPresetSendsItAndStopStopsTheChannel()
        {
            using (var ui = Connected())
            {
                // At the default rate, preset 3 is the triangle with 10 in place of 200 and X
                // -10..9; channel 3 becomes channel mask 8 (1 << 3) in both start and stop.
                Select(ui, "CB_Formula", 3);
                Select(ui, "CB_Channel", 3);
                ui.Handler("B_Start_Click");
                Assert.Empty(ui.Messages);
                string init = StandIn.Last("GeneratorInitFormula");
                Assert.Contains("ulChannel=3, ", init);
                Assert.Contains("ulTimeSteps=1, ", init);
                Assert.Contains("lXStartValue=-10, lXEndValue=9, ", init);
                Assert.Contains("; formula \"(10- abs (X)) * (MAXOUT / 10)\" on channel 3", init);
                Assert.Contains("ulChannelMask=8, ", StandIn.Last("GeneratorStart"));
                Assert.True(ui.Get(f => ui.Control<Button>("B_Stop").Enabled && !ui.Control<GroupBox>("GB_Formula").Enabled));

                // Clearing the StandIn log first keeps the next GeneratorStop check on a line
                // logged by the stop click.
                StandIn.Clear();
                ui.Handler("B_Stop_Click");
                Assert.Contains("ulChannelMask=8, ", StandIn.Last("GeneratorStop"));
                Assert.True(ui.Get(f => ui.Control<Button>("B_Start").Enabled && ui.Control<GroupBox>("GB_Formula").Enabled));
            }
        }

        [Fact]
        public void StartWithALongUserFormulaShowsTheWaitWindow()
        {
            using (var ui = Connected())
            {
                // A 3000-point user formula is used so that start shows the Wait form while it
                // runs. The click blocks this thread, so another thread samples
                // Application.OpenForms every 5 ms, up to 400 times.
                ui.SetText(("TB_Formula", "X * 2"), ("TB_XStart", "0"), ("TB_XEnd", "2999"), ("TB_TimeStep", "3"));
                bool waitShown = false;
                var watch = new System.Threading.Thread(() =>
                {
                    for (int i = 0; i < 400 && !waitShown; i++)
                    {
                        // OpenForms may change while it is enumerated from this thread, so any
                        // exception is swallowed and the next poll retries.
                        try { waitShown = Application.OpenForms.Cast<Form>().Any(f => f is Wait); } catch { }
                        System.Threading.Thread.Sleep(5);
                    }
                });
                watch.Start();
                ui.Handler("B_Start_Click");
                watch.Join();
                Assert.True(waitShown);
                Assert.Empty(ui.Messages);
                Assert.Contains("; formula \"X * 2\" on channel 0 for X = 0..2999, time step 3", StandIn.Last("GeneratorInitFormula"));
                Assert.DoesNotContain(ui.Get(f => Application.OpenForms.Cast<Form>().ToList()), f => f is Wait);
                // The private MSXE351x field is read by reflection; its Timeout must be 2000 once
                // the long start has returned.
                Assert.Equal(2000, ui.Get(f => ((AnalogOutputSingleMode.MSXE351x_WebReference.MSXE351x)typeof(F_Main).GetField("MSXE351x", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)).Timeout));
            }
        }

        /// <summary>
        /// Formula errors found by the module come back as code -21 plus a text; trailing NUL
        /// characters are trimmed before comparing.
        /// </summary>
        [Theory]
        [InlineData("(X * 2", "Function error: GeneratorInitFormula Error : -21\nUnbalanced brackets")]
        [InlineData(" ", "Function error: GeneratorInitFormula Error : -21\nEmpty formula")]
        public void AFormulaErrorShowsTheModuleText(string formula, string message)
        {
            using (var ui = Connected())
            {
                ui.SetText(("TB_Formula", formula));
                ui.Handler("B_Start_Click");
                Assert.Equal(message, ui.TakeMessage().TrimEnd('\0'));
                Assert.False(ui.Get(f => ui.Control<Button>("B_Stop").Enabled));
            }
        }

        /// <summary>
        /// Time step 0 and a non-numeric X end are refused by the form itself with its caption and
        /// the reason; the short StandIn.Wait must time out because no sampling-rate call was
        /// logged.
        /// </summary>
        [Theory]
        [InlineData("TB_TimeStep", "0", "Value out of range")]
        [InlineData("TB_XEnd", "ten", "Value format error")]
        public void ABadTimeStepOrXValueShowsTheFormsMessage(string box, string text, string message)
        {
            using (var ui = Connected())
            {
                StandIn.Clear();
                ui.SetText((box, text));
                ui.Handler("B_Start_Click");
                Assert.Equal(ui.Get(f => f.Text) + ": " + message, ui.TakeMessage());
                Assert.Throws<System.TimeoutException>(() => StandIn.Wait(l => l.StartsWith("GeneratorInitSamplingRate"), 1));
            }
        }

        [Fact]
        public void FormulaHelpOpensWithItsText()
        {
            using (var ui = Connected())
            {
                // button1 opens FormulaHelp, whose first control is a rich text box holding the
                // syntax text, which must mention MAXOUT.
                ui.Handler("button1_Click");
                FormulaHelp help = ui.Get(f => Application.OpenForms.OfType<FormulaHelp>().Single());
                string text = ui.Get(f => ((RichTextBox)help.Controls[0]).Text);
                Assert.Contains("The expressions may contain number", text);
                Assert.Contains("MAXOUT", text);
                ui.Run(() => help.Close());
            }
        }

        [Fact]
        public void ClosingWhileRunningAsksAndStopsTheGenerator()
        {
            // No using block, because closing the form is the step under test; the helper is
            // disposed only after the checks.
            var ui = Connected();
            ui.SetText(("TB_Formula", "X"));
            ui.Handler("B_Start_Click");
            StandIn.Clear();
            // Answering Yes to the "Stop the generator?" box makes the close stop channel 0,
            // logged as mask 1.
            ui.Answer = DialogResult.Yes;
            ui.Run(() => ui.Form.Close());
            Assert.EndsWith(": Stop the generator?", ui.TakeMessage());
            Assert.Contains("ulChannelMask=1, ", StandIn.Last("GeneratorStop"));
            ui.Dispose();
        }
    }
}
