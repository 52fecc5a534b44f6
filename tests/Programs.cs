/*
 * Launches built programs with redirected input and output, finds their executables relative to
 * the test output folder, and lets tests wait for output or force a program to end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    // Starts the built programs of the parts and reads what they print.
    static class Programs
    {
        public static Process Start(string fileName, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(fileName, arguments);
            // Redirecting the streams requires UseShellExecute to be false.
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            return Process.Start(start);
        }

        /// <summary>
        /// Goes four folders up from the test's base directory, so "Client" gives &lt;that
        /// folder&gt;/Client/bin/Debug/net48/Client.exe.
        /// </summary>
        public static string Exe(string name)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../..", name, "bin/Debug/net48", name + ".exe"));
        }

        // Reads the program's output up to the first line that holds text, failing after a minute.
        public static void ReadUntil(Process process, string text)
        {
            // Reading on a task lets the timeout fire even when the program stops printing without
            // closing its output.
            Task<string> read = Task.Run(() =>
            {
                StringBuilder lines = new StringBuilder();
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    lines.AppendLine(line);
                    if (line.Contains(text)) break;
                }
                return lines.ToString();
            });
            Assert.True(read.Wait(60000), "no \"" + text + "\" within a minute");
            // Also fails when the output ended without the text, since the loop then stops at
            // null.
            Assert.Contains(text, read.Result);
        }

        public static void End(Process process)
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
