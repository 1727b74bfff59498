/*
 * Entry point that sets up trace output, runs the GSO engine with configuration from the
 * application settings, and ends the process with exit code 0.
 */
using nGSO.Config;
using nGSO.KnapsackProblem;
using nGSO.Utils;
using System;
using System.Diagnostics;
using System.IO;

namespace nGSO
{
    public class Program
    {
        public static void Main(string[] args)
        {
            SetDebugToFile();
            IGsoEngine gsoEngine = new GsoEngine(new GsoConfig());
            gsoEngine.StartGSOSolving();

            Environment.Exit(0);
        }

        private static void SetDebugToFile()
        {
            // File.Create overwrites any existing debug.txt in the working directory. AutoFlush
            // writes each trace message out right away.
            FileStream debugLog = File.Create("debug.txt");
            TextWriterTraceListener trace = new TextWriterTraceListener(debugLog);
            Debug.Listeners.Add(trace);
            Trace.Listeners.Add(new ConsoleTraceListener());
            Trace.AutoFlush = true;
            Console.WriteLine("Debug file created " + debugLog.Name);
        }
    }
}
