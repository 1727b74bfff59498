/*
 * Runs the built program as a separate mono process from the test output folder and checks that
 * the configured search reports a population of 50 and its 200th iteration, both on standard
 * output and in a debug.txt file beside it. The assembly attribute turns off xUnit's parallel test
 * runs for the whole test assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace nGSO.Tests
{
    public class ConsoleStartTests
    {
        [Fact]
        public void MonoNgsoDllRunsTheConfiguredSearchAndTracesToConsoleAndDebugFile()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // debug.txt is deleted first, so the later read can only find text written by this
            // run.
            File.Delete(Path.Combine(folder, "debug.txt"));
            var start = new ProcessStartInfo("mono", "nGSO.dll")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                // All output is read before WaitForExit, so the child process never blocks on a
                // full redirected pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal(0, process.ExitCode);
                Assert.Contains("Population: 50", output);
                Assert.Contains("Iteration 200: best fitness", output);
                string debug = File.ReadAllText(Path.Combine(folder, "debug.txt"));
                Assert.Contains("Population: 50", debug);
                Assert.Contains("Iteration 200: best fitness", debug);
            }
        }
    }
}
