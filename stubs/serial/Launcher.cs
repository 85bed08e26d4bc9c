// Stand-in start for Mono on Linux: starts the serial event thread (SerialEventPump) that the
// Windows driver would provide, then runs the program's own Program.Main.
using System;

namespace EvletixSerial
{
    static class Launcher
    {
        [STAThread]
        static void Main()
        {
            SerialEventPump.Start();
            typeof(VelneZa.Form_Main).Assembly.EntryPoint.Invoke(null, new object[0]);
        }
    }
}
