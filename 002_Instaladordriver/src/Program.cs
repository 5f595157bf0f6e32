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
                // Path depends on the process working directory, not the executable's folder, so
                // launching from elsewhere looks for the driver folder there.
                p.StartInfo.FileName = Environment.CurrentDirectory + @"\driver\x64\driverx64.exe";
            }
            else
            {
                p.StartInfo.FileName = Environment.CurrentDirectory + @"\driver\x86\driverx86.exe";
            }

            p.Start();
            // Blocks until the installer exits.
            p.WaitForExit();
        }
    }
}
