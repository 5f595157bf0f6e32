/*
 * Runs Instaladordriver.exe under mono twice, once from its build folder and once from the temp
 * folder. Each run must find the driver setup that matches the operating system's bitness in the
 * build folder, exit with 0 and print the setup's text.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class InstaladordriverTests
    {
        [Fact]
        public void StartsTheDriverSetupOfThisBitnessFromItsOwnFolderAndWaitsForIt()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // A 64-bit system expects the x64 setup and any other the x86 one; both paths are
            // relative to the build folder.
            string setup = Environment.Is64BitOperatingSystem ? "driver/x64/driverx64.exe" : "driver/x86/driverx86.exe";
            Assert.True(File.Exists(Path.Combine(folder, setup)));

            // From its build folder, as the README starts it, and from any other folder.
            foreach (string workingDirectory in new[] { folder, Path.GetTempPath() })
            {
                var run = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "Instaladordriver.exe") + "\"")
                {
                    WorkingDirectory = workingDirectory,
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                };
                // MONO_IOMAP=all is mono's setting for case-insensitive path lookup with either
                // slash, so the forward-slash setup paths still resolve.
                run.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process p = Process.Start(run))
                {
                    // All output is read before WaitForExit, so a child that fills the redirected
                    // pipe cannot deadlock the wait.
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Equal(0, p.ExitCode);
                    Assert.Contains("Stand-in for the camera driver setup", output);
                }
            }
        }
    }
}
