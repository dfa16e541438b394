/*
 * Runs DeviceStandIn.exe under mono as a child process and keeps every line it writes to standard
 * output or error in one list that the tests search. Start replaces any running process and clears
 * the list, so lookups see only lines from the current process. Wait and Last poll that list for
 * the newest matching line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Tests
{
    /// <summary>Starts the device stand-in on 127.0.0.1 for the tests and collects the lines it prints.</summary>
    public static class StandIn
    {
        static Process process;
        static readonly List<string> lines = new List<string>();

        /// <summary>
        /// Registered once per domain, so the child process is killed when the test domain unloads.
        /// </summary>
        static StandIn()
        {
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
        }

        /// <summary>Starts a new stand-in, so each test begins with a device in its power-on state.</summary>
        public static void Start(string args = "")
        {
            Stop();
            string exe = Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "DeviceStandIn.exe");
            // UseShellExecute false is needed for output redirection. Both streams feed the same
            // list through handlers that take its lock.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginErrorReadLine();
            // Waits up to 30 seconds for a line containing "listening". Once the process has
            // exited, the predicate fits any captured line, so an early exit ends the wait and is
            // reported with all output.
            Wait(l => l.Contains("listening") || process.HasExited, 30);
            if (process.HasExited)
                throw new InvalidOperationException("The stand-in did not start: " + string.Join("\n", lines));
        }

        public static void Stop()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                // Waiting for the exit keeps a dying process from overlapping the next one.
                process.WaitForExit();
            }
            process = null;
            lock (lines) lines.Clear();
        }

        /// <summary>The newest line that fits, waiting up to some seconds for it.</summary>
        public static string Wait(Func<string, bool> fits, int seconds = 5)
        {
            // Makes seconds * 20 tries 50 ms apart, so 5 seconds gives 100 tries. The lock is held
            // only during the search, never during the sleep, so the output handlers can keep
            // adding lines.
            for (int i = 0; i < seconds * 20; i++)
            {
                lock (lines)
                {
                    string line = lines.LastOrDefault(fits);
                    if (line != null)
                        return line;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("The stand-in printed no such line");
        }

        public static string Last(string operation)
        {
            // The "(" stops a shorter name from matching a longer one; AnalogOutputWrite would
            // otherwise match AnalogOutputWriteMoreValues lines.
            return Wait(l => l.StartsWith(operation + "("));
        }

        public static void Clear()
        {
            lock (lines) lines.Clear();
        }
    }
}
