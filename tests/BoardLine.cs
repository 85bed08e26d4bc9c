using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // A serial line for one test: the board stand-in (or nothing) behind a pseudo-terminal that
    // socat links as a /dev/ttyUSB name, so that the program's port list shows it.
    public sealed class BoardLine : IDisposable
    {
        static int next = 70;
        public readonly string Port = "/dev/ttyUSB" + Interlocked.Increment(ref next);
        readonly Process socat;
        readonly List<string> received = new List<string>();

        // options null: nothing answers on the line.
        public BoardLine(string options = "")
        {
            EvletixSerial.SerialEventPump.Start();
            File.Delete(Port); // a link left by a killed run
            string far = options == null
                ? "pty,raw,echo=0,link=/tmp/evletix-nothing-" + Port.Substring(5)
                : "EXEC:\"mono " + Environment.GetEnvironmentVariable("EVLETIX_BOARD") + " " + options + "\"";
            socat = new Process
            {
                StartInfo = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " " + far)
                { UseShellExecute = false, RedirectStandardError = true }
            };
            socat.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (received) received.Add(e.Data); };
            socat.Start();
            socat.BeginErrorReadLine();
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
            for (int i = 0; options != null && i < 300; i++) // the stand-in starting under mono
            {
                lock (received) if (received.Contains("board: ready")) break;
                Thread.Sleep(50);
            }
        }

        // The lines the stand-in received.
        public List<string> Received
        {
            get { lock (received) return received.Where(l => l.StartsWith("board <- ")).Select(l => l.Substring(9)).ToList(); }
        }

        public void Dispose()
        {
            try { socat.Kill(); socat.WaitForExit(2000); File.Delete(Port); } catch (Exception) { }
        }
    }

    public static class BoardDriving
    {
        // Picks the line's port from the drop-down and presses OPEN; waits for the "Read Device
        // Configuration?" question and answers it with answer; null where none comes.
        public static void Open(this FormDriver ui, BoardLine line, string answer = "No")
        {
            ComboBox ports = ui.Get<ComboBox>("comboBox_Comport_PortSelection");
            FormDriver.Raise(ports, "OnDropDown");
            ports.SelectedItem = line.Port;
            FormDriver.Raise(ports, "OnDropDownClosed");
            ui.Answer(() => ui.Click("button_Comport_PortSelection_Open"),
                box => box.BeginInvoke(new MethodInvoker(() =>
                    ((Button)FormDriver.Find(box, c => c is Button && c.Text.Replace("&", "") == answer)).PerformClick())),
                "Connected to", answer == null ? 0 : 30000);
        }
    }
}
