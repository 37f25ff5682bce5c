using System;
using System.Diagnostics;
using System.IO;

namespace RadioTool.Tests
{
    /// <summary>
    /// Runs RadioToolCLI.exe from the build folder as a user does, with RADIO_AIR pointing at an
    /// air file (or at none), and returns what it printed.
    /// </summary>
    static class Cli
    {
        internal static readonly string BuildFolder = AppDomain.CurrentDomain.BaseDirectory;

        internal static string Run(string args, string air = null)
        {
            var psi = new ProcessStartInfo("mono", "RadioToolCLI.exe " + args)
            {
                WorkingDirectory = BuildFolder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            psi.EnvironmentVariables["RADIO_AIR"] = air ?? Path.Combine(BuildFolder, "no-such-air-file");
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Exception($"RadioToolCLI {args} exited with {p.ExitCode}: {errors}");
                return output.Replace("\r\n", "\n");
            }
        }

        /// <summary>A fresh air file holding the given lines.</summary>
        internal static string Air(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
