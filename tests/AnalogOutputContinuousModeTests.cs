/*
 * Runs the continuous-update example with console output captured and checks what it prints. It
 * expects an object path line first and an opening line. It expects 8192 lines starting with "For
 * ", the last one for 65536 samples, carrying eight comma-separated values each between 0 and 10.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class AnalogOutputContinuousModeTests
    {
        [Fact]
        public void ContinuousUpdateWrites65536ValuesAndPrints8192Lines()
        {
            var output = new StringWriter();
            TextWriter previous = Console.Out;
            // Console.Out is swapped before the run and restored in finally, so an example that
            // throws still leaves the console as it was for later tests.
            Console.SetOut(output);
            try
            {
                new AnalogOutputContinuousMode.AnalogOutputContinuousMode().ExecuteContinuousUpdateExample();
            }
            finally
            {
                Console.SetOut(previous);
            }
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("Object Path: ", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("Opening: "));
            string[] samples = lines.Where(l => l.StartsWith("For ")).ToArray();
            Assert.Equal(8192, samples.Length);
            Assert.StartsWith("For 65536 Samples", samples.Last());
            double[] values = samples.Last().Split(':')[1].Split(',').Select(double.Parse).ToArray();
            Assert.Equal(8, values.Length);
            Assert.All(values, v => Assert.InRange(v, 0, 10));
        }
    }
}
