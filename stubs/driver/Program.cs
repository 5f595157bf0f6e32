// Stand-in for the Windows camera driver setup (driver\x64\driverx64.exe and driver\x86\driverx86.exe)
// that Instaladordriver starts. The real setup installs a Windows driver and can't be had here: this
// one only says what it is and ends with 0.
using System;

namespace DriverStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("Stand-in for the camera driver setup: no driver is installed on this machine.");
            return 0;
        }
    }
}
