/*
 * Drives the whole form against a board process on a BoardLine, whose options pick product,
 * firmware, coded flag and a faulty LBT checksum, or against a line where nothing answers. Each
 * test opens the port through BoardDriving.Open and then works the form's own buttons and boxes.
 * Results are checked in the message log, in the controls the replies fill and in the command
 * lines the board printed as received.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class BoardTests
    {
        [Fact]
        public void Open_ConnectsToTheBoard_AndCloseClosesThePort()
        {
            // The default options give an EVLETIX2 with firmware V2.01 and coded flag 1, matching
            // the form's only compatible version, so OPEN should pass.
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                // Later rounds get the question while the log already scrolls; a box shown from the serial thread froze the UI then.
                for (int round = 0; round < 10; round++)
                {
                    ui.Open(line);
                    Assert.True(ui.WaitFor("Connected to EVLETIX2 (Firmware Version: V2.01)"), ui.Log + string.Join("\n", line.Received));
                    Assert.Contains("Port OPENED!\n Connecting to Device.....  Verifiying EVLETIX Firmware and CCP Compatibility..... PASSED!", ui.Log);
                    // Received keeps only the board's "board <- " lines with that prefix cut off,
                    // so this looks for the product query exactly as sent.
                    Assert.Contains("$GPID", line.Received);
                    Assert.True(ui["button_ReadConfig"].Enabled);
                    Assert.True(ui.HasTab("tabPage_LBT"));
                    ui.Click("button_Comport_PortSelection_Close");
                    Assert.EndsWith("Port CLOSED!\n", ui.Log);
                }

                // The line gone while the port is open, as when the adapter is pulled: CLOSE fails but releases the port.
                using (var pulled = new BoardLine())
                {
                    // The second line takes a fresh /dev/ttyUSB name from the shared counter, so
                    // it cannot clash with the first.
                    ui.Open(pulled);
                    Assert.True(ui.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                    // Disposing kills socat and deletes the link while the form still holds the
                    // port; Dispose catches every exception, so the using's own later Dispose ends
                    // quietly.
                    pulled.Dispose();
                    System.Threading.Thread.Sleep(500);
                    ui.Click("button_Comport_PortSelection_Close");
                    Assert.EndsWith("ERROR!\n", ui.Log);
                    Assert.False(ui.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                }
            }
        }

        [Fact]
        public void Open_OldFirmware_FailsAndClosesThePort()
        {
            // V1.00 is not in the form's list of compatible versions, which holds only V2.01.
            using (var line = new BoardLine("--firmware V1.00"))
            using (var ui = new FormDriver())
            {
                // A null answer makes Open wait for no question, as a failed check never asks
                // about reading.
                ui.Open(line, null);
                Assert.True(ui.WaitFor("EVLETIX Firmware V1.00 and CCP V2.01 Not Compatible!"));
                Assert.Contains("Compatibility..... FAILED!", ui.Log);
                Assert.True(ui.WaitFor("Port CLOSED!"));
                Assert.False(ui.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
            }
        }

        [Fact]
        public void Open_UnknownProduct_FailsAndClosesThePort()
        {
            // The $PID checksum is the product's first three characters plus the coded flag's
            // first: for OTHER, 79 + 84 + 72 + 49 = 284, so the reply itself is well formed and
            // only the name is refused.
            using (var line = new BoardLine("--product OTHER"))
            using (var ui = new FormDriver())
            {
                ui.Open(line, null);
                Assert.True(ui.WaitFor(" Unknown Product 'OTHER' !"));
                Assert.True(ui.WaitFor("Port CLOSED!"));
            }
        }

        [Fact]
        public void Open_UncodedBoard_DisablesRead()
        {
            // The coded flag also changes the $PID checksum: 'E' 69 + 'V' 86 + 'L' 76 + '0' 48 =
            // 279 instead of 280.
            using (var line = new BoardLine("--coded 0"))
            using (var ui = new FormDriver())
            {
                ui.Open(line, null);
                Assert.True(ui.WaitFor(" DEVICE APPEARS UNCODED!"));
                ui.Pump(100);
                // An uncoded board has READ shut off while WRITE stays usable.
                Assert.False(ui["button_ReadConfig"].Enabled);
                Assert.True(ui["button_WriteConfig"].Enabled);
            }
        }

        [Fact]
        public void Open_NothingOnTheLine_SaysNoReply_AndABadPortFailsToOpen()
        {
            // With null options socat only opens a second pseudo-terminal, so commands go nowhere
            // and nothing replies.
            using (var line = new BoardLine(null))
            using (var ui = new FormDriver())
            {
                ui.Open(line, null);
                Assert.EndsWith(" Connecting to Device..... NO REPLY FROM UNIT\n", ui.Log);
                // READ sets deviceNotFound and only a reply clears it, so with no board it ends in
                // READ ERROR after its full run of pauses.
                ui.Click("button_ReadConfig");
                Assert.EndsWith(" Reading from Device..... READ ERROR!\n", ui.Log);
                ui.Click("button_WriteConfig");
                Assert.EndsWith(" Writing to Device..... WRITE ERROR!\n", ui.Log);
                ui.Click("button_Comport_PortSelection_Close");

                // Dispose deletes the /dev/ttyUSB link while its name stays selected in the
                // drop-down, so OPEN now fails.
                line.Dispose(); // the device goes away while still picked
                ui.Click("button_Comport_PortSelection_Open");
                Assert.Contains("FAILED TO OPEN COM PORT\n CHECK CONNECTION & 'COM' SELECTION!", ui.Log);
            }
        }

        [Fact]
        public void Read_AnsweredYesAtOpen_BringsTheBoardSettingsIntoEveryTab()
        {
            string path = OfflineTests.TempConfigPath();
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                // Answering Yes starts a READ right after the handshake.
                ui.Open(line, "Yes");
                // READ sends fourteen tags with 200 + 250 ms of pauses each, plus 200 ms of
                // wake-up and a last 250 ms: 6,750 ms, hence the 15-second wait.
                Assert.True(ui.WaitFor(" Reading from Device..... OK!", 15000));
                ui.Pump(300);
                // The expected values follow the board's factory records, such as ID FACTORY-01,
                // the U record's 19200, E and 1234567, and Z2's RIC 0200016.
                Assert.Equal("FACTORY-01", ui["textBox_Identification"].Text);
                Assert.Equal("19200", ui["comboBox_Comport_PortSettings_BaudRate"].Text);
                Assert.Equal("Even", ui["comboBox_Comport_PortSettings_Parity"].Text);
                Assert.Equal("Numeric", ui["comboBox_Protocol_Settings_EncoderType"].Text);
                Assert.Equal("1234567", ui["textBox_Protocol_Settings_Address"].Text);
                Assert.Equal("Tone Only", ui["comboBox_Zones_Zone4_DecoderType"].Text);
                Assert.Equal("Normally Closed", ui["comboBox_Zones_Zone1_StandbyState"].Text);
                Assert.Equal("Z1 OPENED", ui["textBox_Zones_Zone1_OpenMessage"].Text);
                Assert.Equal("3 Repeats", ui["comboBox_Zones_Zone1_RepeatAmount"].Text);
                Assert.Equal("0200016", ui["textBox_Zones_Zone2_Ric"].Text);
                Assert.Equal("Z4 CLOSED", ui["textBox_Zones_Zone4_CloseMessage"].Text);
                Assert.Equal("01 Hrs", ui["comboBox_System_TestCall_RepeatTime_Hrs"].Text);
                Assert.Equal("02 Mins", ui["comboBox_System_TestCall_RepeatTime_Mins"].Text);
                Assert.Equal("05 Secs", ui["comboBox_System_TestCall_RepeatTime_Secs"].Text);
                Assert.Equal("FACTORY RESET", ui["textBox_System_ResetCall_Message"].Text);
                Assert.Equal("5V/6.0V", ui["comboBox_System_ShutdownPower_NominalSupply"].Text);
                Assert.Equal("FACTORY LOW", ui["textBox_System_LowPowerCall_Message"].Text);
                // The FQV record's three numbers 91, 230 and 102 come back as 459.5000 on this
                // EVLETIX2.
                Assert.Equal("459.5000", ui["textBox_TxSettings_Frequency"].Text);
                Assert.Equal(200, ui.Get<TrackBar>("trackBar_TxSettings_Calibration_PowerLevel").Value);
                Assert.Equal(30, ui.Get<TrackBar>("trackBar_TxSettings_Calibration_FrequencyOffset").Value);
                Assert.True(ui.Get<CheckBox>("checkBox_Enable_LBT").Checked);
                Assert.Equal("-80", ui["maskedTextBox_Offset"].Text);
                Assert.Equal("5", ui["maskedTextBox_WaitTime"].Text);
                Assert.Equal("Scope", ui["comboBox_Protocol_ProtocolSelection"].Text);
                // Z1's record opens with D and the other zones' with E, which shows as Zone 1's
                // box checked and the rest clear.
                Assert.True(ui.Get<CheckBox>("checkBox_Zones_Zone1_NoRepeatCancel").Checked);
                foreach (string zone in new[] { "2", "3", "4" })
                    Assert.False(ui.Get<CheckBox>("checkBox_Zones_Zone" + zone + "_NoRepeatCancel").Checked);

                ui.Click("button_WriteConfig");
                Assert.EndsWith(" Writing to Device..... OK!\n", ui.Log);
                Assert.Contains(line.Received, l => l.StartsWith("$SZ1,D,"));
                Assert.Contains(line.Received, l => l.StartsWith("$SZ2,E,"));

                // Saving, then loading into a new form, shows the read values survive a
                // configuration file.
                ui.Answer(() => ui.Click("button_SaveConfig"), d => OfflineTests.Choose(d, path));
                string[] saved = File.ReadAllLines(path);
                Assert.Contains("PROTOCOL SELECT,Scope", saved);
                Assert.Contains("ZONES ZONE1 ALLOW REPEATS WITHOUT CANCEL,Enabled", saved);
            }
            using (var ui = new FormDriver())
            {
                ui.Answer(() => ui.Click("button_LoadConfig"), d => OfflineTests.Choose(d, path));
                Assert.EndsWith(" Loading Configuration File..... OK!\n", ui.Log);
                Assert.True(ui.Get<CheckBox>("checkBox_Zones_Zone1_NoRepeatCancel").Checked);
            }
            File.Delete(path);
        }

        [Fact]
        public void Write_SendsEverySetting_AndReadBringsThemBack()
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                // The board keeps $SID only if the checksum adds the first ten characters: W 87, R
                // 82, I 73, T 84, T 84, E 69, N 78, _ 95, 0 48, 1 49 make 749.
                ui.Type("textBox_Identification", "WRITTEN_01");
                ui.Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text = "4800";
                ui.Get<ComboBox>("comboBox_Protocol_Settings_EncoderType").Text = "Tone Only";
                ui.Type("textBox_Zones_Zone3_Ric", "0300024");
                ui.Type("textBox_Zones_Zone3_CloseMessage", "Z3 WRITTEN");
                ui.Get<ComboBox>("comboBox_System_ShutdownPower_NominalSupply").Text = "9.0V";
                ui.Type("textBox_TxSettings_Frequency", "458.5");
                ui.Type("maskedTextBox_WaitTime", "7");
                ui.Click("button_WriteConfig");
                Assert.EndsWith(" Writing to Device..... OK!\n", ui.Log);
                Assert.Contains("$SID,WRITTEN_01,749,", line.Received);

                // Each control is changed again without writing, so the READ that follows must
                // restore what the board kept from the write.
                ui.Type("textBox_Identification", "CHANGED_01");
                ui.Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text = "9600";
                ui.Get<ComboBox>("comboBox_Protocol_Settings_EncoderType").Text = "Alpha";
                ui.Type("textBox_Zones_Zone3_Ric", "0100024");
                ui.Type("textBox_Zones_Zone3_CloseMessage", "CHANGED");
                ui.Get<ComboBox>("comboBox_System_ShutdownPower_NominalSupply").Text = "12.0V";
                ui.Type("textBox_TxSettings_Frequency", "459.1");
                ui.Type("maskedTextBox_WaitTime", "2");
                ui.Click("button_ReadConfig");
                Assert.EndsWith(" Reading from Device..... OK!\n", ui.Log);
                ui.Pump(300);
                Assert.Equal("WRITTEN_01", ui["textBox_Identification"].Text);
                Assert.Equal("4800", ui["comboBox_Comport_PortSettings_BaudRate"].Text);
                Assert.Equal("Tone Only", ui["comboBox_Protocol_Settings_EncoderType"].Text);
                Assert.Equal("0300024", ui["textBox_Zones_Zone3_Ric"].Text);
                Assert.Equal("Z3 WRITTEN", ui["textBox_Zones_Zone3_CloseMessage"].Text);
                Assert.Equal("9.0V", ui["comboBox_System_ShutdownPower_NominalSupply"].Text);
                Assert.Equal("458.5000", ui["textBox_TxSettings_Frequency"].Text);
                Assert.Equal("7", ui["maskedTextBox_WaitTime"].Text);
            }
        }

        [Fact]
        public void Write_RefusedByTheBoard_SaysWriteError()
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                // The board splits commands on commas, so this $SZ2 gets one field too many; Z2
                // takes ten values plus a checksum, and the board answers ERROR!.
                ui.Type("textBox_Zones_Zone2_CloseMessage", "ONE, TWO");
                ui.Click("button_WriteConfig");
                Assert.Contains(" Writing to Device..... WRITE ERROR!\n", ui.Log);
                // The board's ERROR! reaches onErrorResponse, which logs this line in red.
                Assert.True(ui.WaitFor(" DEVICE REPLIED ERROR!"));
            }
        }

        [Fact]
        public void Write_ShortRicFromAFile_SaysWriteError_AndUnlocksTheForm()
        {
            string path = OfflineTests.TempConfigPath();
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Answer(() => ui.Click("button_SaveConfig"), d => OfflineTests.Choose(d, path));
                // The saved default Zone 2 RIC is cut to two characters; the board's checksum of a
                // RIC field needs seven, so from two it yields none and a $SZ2 carrying it gets
                // ERROR!.
                File.WriteAllText(path, File.ReadAllText(path).Replace("ZONES ZONE2 RIC,0100016", "ZONES ZONE2 RIC,16"));
                ui.Answer(() => ui.Click("button_LoadConfig"), d => OfflineTests.Choose(d, path));
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                ui.Click("button_WriteConfig");
                Assert.Contains(" Writing to Device..... WRITE ERROR!\n", ui.Log);
                // After the failed write the tab control and buttons must be enabled again.
                Assert.True(ui["tabControl_Main"].Enabled);
                Assert.True(ui["button_WriteConfig"].Enabled);
            }
            File.Delete(path);
        }

        [Fact]
        public void Send_PagesAScopeMessage_AndRefusesOtherText()
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                // Text not starting with $ is taken by the board as a Scope message, logged as
                // paged out and answered OK!.
                ui["textBox_Message"].Text = "A0100008Hello";
                ui.Click("button_SendMessage");
                ui.Pump(300);
                Assert.Contains("A0100008Hello", line.Received);

                // Text not in Scope format is refused with an error and the box is cleared.
                ui["textBox_Message"].Text = "XYZ";
                ui.Click("button_SendMessage");
                Assert.EndsWith(" ERROR: MESSAGE MUST BE IN SCOPE PROTOCOL FORMAT!\n", ui.Log);
                Assert.Equal("", ui["textBox_Message"].Text);

                ui.Click("button_SendMessage");
                Assert.EndsWith(" Please Enter a Message (Scope Protocol)\n", ui.Log);
            }
        }

        [Fact]
        public void MalformedAnswer_ShowsItsExceptionInRed_AndTheNextLineIsRead()
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                // The board counts every character of a message, ^ included, so this write is
                // accepted, but its replies join fields with ^, so the read Z1 reply gains an
                // extra field.
                ui.Type("textBox_Zones_Zone1_CloseMessage", "A^B");
                ui.Click("button_WriteConfig");
                Assert.EndsWith(" Writing to Device..... OK!\n", ui.Log);
                ui.Click("button_ReadConfig");
                ui.Pump(300);
                RichTextBox box = ui.Get<RichTextBox>("richTextBox_MessageBox");
                // The shifted field puts text where the form expects a number, and the exception's
                // message is logged.
                int at = box.Text.IndexOf("Input string was not in a correct format.");
                Assert.True(at >= 0, box.Text);
                box.Select(at, 5);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), box.SelectionColor.ToArgb());
                // Z2's RIC still arrives, so the malformed Z1 reply stopped only itself.
                Assert.Equal("0100016", ui["textBox_Zones_Zone2_Ric"].Text); // the next reply still lands
                Assert.Equal("A", ui["textBox_Zones_Zone1_CloseMessage"].Text.Substring(0, 1));
            }
        }
    }
}
