using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class InstaladordriverTests
    {
        [Fact]
        public void StartsTheDriverSetupOfThisBitnessFromTheCurrentFolderAndWaitsForIt()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string setup = Environment.Is64BitOperatingSystem ? "driver/x64/driverx64.exe" : "driver/x86/driverx86.exe";
            Assert.True(File.Exists(Path.Combine(folder, setup)));

            var run = new ProcessStartInfo("mono", "Instaladordriver.exe")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            run.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(run))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                Assert.Contains("Stand-in for the camera driver setup", output);
            }
        }
    }
}
