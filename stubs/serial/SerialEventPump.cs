// Stand-in for the Windows serial driver's event thread. Mono never raises
// SerialPort.DataReceived on Linux, so this background thread does: while an open SerialPort
// held by an open form has bytes waiting, it calls the port's internal OnDataReceived, one event
// at a time, as the driver would. The program's own code stays as it is.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace EvletixSerial
{
    public static class SerialEventPump
    {
        static readonly MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo eventArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);
        static Thread thread;

        public static void Start()
        {
            if (thread != null) return;
            thread = new Thread(Run) { IsBackground = true, Name = "serial events" };
            thread.Start();
        }

        static void Run()
        {
            while (true)
            {
                bool raised = false;
                foreach (SerialPort port in OpenPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, new[] { eventArgs.Invoke(new object[] { SerialData.Chars }) });
                            raised = true;
                        }
                    }
                    catch (Exception) { } // the port closed meanwhile
                }
                if (!raised) Thread.Sleep(10);
            }
        }

        static List<SerialPort> OpenPorts()
        {
            var ports = new List<SerialPort>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                        if (field.FieldType == typeof(SerialPort))
                            ports.Add((SerialPort)field.GetValue(form));
            }
            catch (InvalidOperationException) { } // a form opened or closed meanwhile
            return ports;
        }
    }
}
