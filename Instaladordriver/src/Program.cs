/*
 * Runs the bundled driver installer that matches the operating system's bitness and waits for it
 * to finish.
 */
using System;

namespace Instaladordriver
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Diagnostics.Process processo = new System.Diagnostics.Process();

            // Checks the OS rather than this process, so a 32-bit build on 64-bit Windows still
            // picks x64.
            if (Environment.Is64BitOperatingSystem)
            {
                // The driver folder lies beside the executable, whatever the working directory.
                processo.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"driver\x64\driverx64.exe";
            }
            else
            {
                processo.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + @"driver\x86\driverx86.exe";
            }

            processo.Start();
            // This program ends only after the installer exits.
            processo.WaitForExit();
        }
    }
}
