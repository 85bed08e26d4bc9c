// Stand-in for the EVLETIX board: the device at the far end of the serial line. socat runs it
// with its standard input and output joined to a pseudo-terminal whose other end the program
// opens as a serial port. Commands arrive as lines ending "\r"; answers end "\r\n". It keeps
// the settings that $S... commands write, checking each checksum by the rule the program's
// receive handler uses for the matching reply, and answers every $G... read from them.
// Every line it receives is printed on standard error.
// Options: --product NAME (EVLETIX2), --firmware VERSION (V2.01), --coded 0|1 (1), --rssi N (-87),
// --lbt-fault (its $LBT answers carry a wrong checksum, as a fault on the line would).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace EvletixBoard
{
    static class Board
    {
        // One letter a field, saying how the field counts in the checksum:
        // i its number, c its first character, r its first seven characters, m all its
        // characters, d its first ten characters.
        static readonly Dictionary<string, string> Layouts = new Dictionary<string, string>
        {
            { "ID", "d" }, { "U", "iicicccrc" },
            { "Z1", "cccrccmmii" }, { "Z2", "cccrccmmii" }, { "Z3", "cccrccmmii" }, { "Z4", "cccrccmmii" },
            { "TST", "cccrccmii" }, { "RST", "cccrccmii" }, { "BTS", "cccrccmii" }, { "BTL", "cccrccmii" },
            { "FQV", "iii" }, { "PWR", "i" }, { "FQO", "i" }, { "LBT", "mmmm" },
        };

        // Factory settings, unlike the program's defaults so that a READ shows.
        static readonly Dictionary<string, string[]> Settings = new Dictionary<string, string[]>
        {
            { "ID", new[] { "FACTORY-01" } },
            { "U", new[] { "19200", "7", "E", "2", "0", "N", "V", "1234567", "B" } },
            { "Z1", new[] { "D", "A", "V", "0200008", "B", "C", "Z1 CLOSED", "Z1 OPENED", "3", "10" } },
            { "Z2", new[] { "E", "A", "F", "0200016", "C", "O", "Z2 CLOSED", "Z2 OPENED", "2", "15" } },
            { "Z3", new[] { "E", "A", "N", "0200024", "A", "O", "Z3 CLOSED", "Z3 OPENED", "1", "20" } },
            { "Z4", new[] { "E", "T", "F", "0200032", "D", "C", "Z4 CLOSED", "Z4 OPENED", "4", "25" } },
            { "TST", new[] { "E", "A", "V", "2000008", "B", "0", "FACTORY TEST", "0", "3725" } },
            { "RST", new[] { "E", "A", "N", "0200040", "C", "0", "FACTORY RESET", "0", "0" } },
            { "BTS", new[] { "E", "A", "F", "0200048", "A", "B", "FACTORY SHUTDOWN", "0", "0" } },
            { "BTL", new[] { "E", "A", "F", "0200056", "B", "C", "FACTORY LOW", "0", "0" } },
            { "FQV", new[] { "91", "230", "102" } }, // 459.5 MHz on an EVLETIX2: 0x5BE666
            { "PWR", new[] { "200" } },
            { "FQO", new[] { "30" } },
            { "LBT", new[] { "E", "-80", "-90", "5" } },
        };

        static string product = "EVLETIX2", firmware = "V2.01", coded = "1", rssi = "-87";
        static bool txTest, rxTest, lbtFault;
        static readonly Stream output = Console.OpenStandardOutput();

        static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--product") product = args[i + 1];
                else if (args[i] == "--firmware") firmware = args[i + 1];
                else if (args[i] == "--coded") coded = args[i + 1];
                else if (args[i] == "--rssi") rssi = args[i + 1];
            }
            lbtFault = args.Contains("--lbt-fault");
            Console.Error.WriteLine("board: ready");
            Stream input = Console.OpenStandardInput();
            var line = new List<byte>();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '\n') continue;
                if (b != '\r') { line.Add((byte)b); continue; }
                string text = Encoding.ASCII.GetString(line.ToArray());
                line.Clear();
                Console.Error.WriteLine("board <- " + text);
                string answer = Handle(text);
                if (answer != null) Answer(answer);
            }
        }

        static void Answer(string text)
        {
            Console.Error.WriteLine("board -> " + text);
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        static string Handle(string line)
        {
            if (line == "" || line == "$$$") return null;
            if (!line.StartsWith("$"))
            {
                Console.Error.WriteLine("board: paging out " + line); // a Scope message
                return "OK!";
            }
            string[] fields = line.Split(',');
            string command = fields[0];
            List<string> values = fields.Skip(1).ToList();
            if (values.Count > 0 && values[values.Count - 1] == "") values.RemoveAt(values.Count - 1);

            if (command == "$GPID")
            {
                int sum = product.Take(3).Sum(ch => ch) + (coded.Length > 0 ? coded[0] : 0);
                return "$PID^" + product + "^" + firmware + "^" + coded + "^" + sum;
            }
            if (command == "$GOC") return "$OC^" + (txTest ? "E" : "D");
            if (command == "$GRXT") return "$RXT^" + (rxTest ? "E" : "D");
            if (command == "$GSS") return "$SS^" + rssi;
            if (command == "$SOC" && values.Count >= 1) { txTest = values[0] == "E"; return "OK!"; }
            if (command == "$SRXT" && values.Count >= 1) { rxTest = values[0] == "E"; return "OK!"; }
            if (command == "$STM") { txTest = rxTest = false; return "OK!"; }
            if (command.StartsWith("$OC") && command.Length >= 4 && "01234".IndexOf(command[3]) >= 0)
            {
                Console.Error.WriteLine("board: carrier " + (command[3] == '0' ? "off" : "output " + command.Substring(3)));
                return "OK!";
            }
            if (command.StartsWith("$G") && Layouts.ContainsKey(command.Substring(2)))
            {
                string tag = command.Substring(2);
                string[] kept = Settings[tag];
                int? sum = Checksum(Layouts[tag], kept);
                if (tag == "LBT") return "$LBT^" + string.Join("^", kept) + "^" + (lbtFault ? sum + 1 : sum) + "^";
                return "$" + tag + "^" + string.Join("^", kept) + "^" + sum;
            }
            if (command.StartsWith("$S") && Layouts.ContainsKey(command.Substring(2)))
            {
                string tag = command.Substring(2);
                string layout = Layouts[tag];
                if (values.Count != layout.Length + 1) return "ERROR!";
                string[] kept = values.Take(layout.Length).ToArray();
                int? sum = Checksum(layout, kept);
                int given;
                if (sum == null || !int.TryParse(values[layout.Length], out given) || given != sum) return "ERROR!";
                Settings[tag] = kept;
                return "OK!";
            }
            return "ERROR!";
        }

        // The checksum of a reply laid out as the receive handler reads it; null where a field
        // is too short or not a number.
        static int? Checksum(string layout, string[] fields)
        {
            try
            {
                int sum = 0;
                for (int i = 0; i < layout.Length; i++)
                {
                    string f = fields[i];
                    switch (layout[i])
                    {
                        case 'i': sum += int.Parse(f); break;
                        case 'c': sum += f[0]; break;
                        case 'r': for (int k = 0; k < 7; k++) sum += f[k]; break;
                        case 'd': for (int k = 0; k < 10; k++) sum += f[k]; break;
                        case 'm': sum += f.Sum(ch => ch); break;
                    }
                }
                return sum;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
