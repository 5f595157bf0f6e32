using System;

namespace Instaladordriver
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            if (Environment.Is64BitOperatingSystem)
            {
                // The driver folder lies beside the executable, whatever the working directory.
                p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"driver\x64\driverx64.exe";
            }
            else
            {
                p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"driver\x86\driverx86.exe";
            }

            p.Start();
            // Blocks until the installer exits.
            p.WaitForExit();
        }
    }
}
