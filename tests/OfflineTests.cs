/*
 * Exercises the main form with no board attached. Each test builds a FormDriver, changes controls
 * through it, and checks control text and the message log written by the form's handlers. Steps
 * that open a file dialog pass the button click to FormDriver.Answer together with Choose, which
 * fills in the dialog's file name and confirms it, so the handler carries on once the dialog
 * closes. Tests that write a file take their own path from TempConfigPath and delete it after the
 * driver is disposed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class OfflineTests
    {
        [Fact]
        public void Start_OpensWithDefaultsAndNoBoardTabs()
        {
            // Leaving the using block disposes the driver, which closes and disposes the form, so
            // each test starts from a fresh form with default values.
            using (var ui = new FormDriver())
            {
                Assert.Equal("Serial_No.", ui["textBox_Identification"].Text);
                Assert.Equal("9600", ui["comboBox_Comport_PortSettings_BaudRate"].Text);
                Assert.Equal("None", ui["comboBox_Comport_PortSettings_Parity"].Text);
                Assert.Equal("0100008", ui["textBox_Zones_Zone1_Ric"].Text);
                Assert.Equal("Scope", ui["comboBox_Protocol_ProtocolSelection"].Text);
                // Only these six configuration tabs exist at start; ServiceTests later looks for
                // further tabs such as tabPage_TestMode with HasTab once a board is connected.
                var tabs = ui.Get<TabControl>("tabControl_Main").TabPages.Cast<TabPage>().Select(t => t.Name).ToList();
                Assert.Equal(new[] { "tabPage_ComPort", "tabPage_Protocol", "tabPage_Defaults", "tabPage_Zones", "tabPage_System", "tabPage_TxSettings" }, tabs);
                // Reading the configuration is disabled while no port is open, and ServiceTests
                // clicks it only after connecting.
                Assert.False(ui["button_ReadConfig"].Enabled);
            }
        }

        // Types a file name into the open file dialog and confirms it.
        internal static void Choose(Form dialog, string path)
        {
            // The file name box is picked as an exact ComboBox, not a subclass, whose text has no
            // "(*." filter pattern, which tells it apart from the file type list.
            FormDriver.Find(dialog, c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*.")).Text = path;
            ((Button)FormDriver.Find(dialog, c => c is Button && (c.Text == "Save" || c.Text == "Open"))).PerformClick();
        }

        internal static string TempConfigPath()
        {
            // Path.GetRandomFileName gives each call a different name in the temp folder, so tests
            // and repeated runs never share a file.
            return Path.Combine(Path.GetTempPath(), "evletix-test-" + Path.GetRandomFileName() + ".evletix");
        }

        [Fact]
        public void SaveThenLoad_BringsBackTheSavedValues()
        {
            string path = TempConfigPath();
            using (var ui = new FormDriver())
            {
                // Type raises OnLeave so the identification check runs; SAVED_0001 has ten
                // characters and no space, so it passes that check and is kept.
                ui.Type("textBox_Identification", "SAVED_0001");
                ui.Get<ComboBox>("comboBox_Zones_Zone2_BeepType").Text = "B";
                ui.Type("textBox_System_TestCall_Message", "SAVED, TEST");
                // The same path goes into the dialog for both the save and the later load, so the
                // load reads back exactly the file just written.
                ui.Answer(() => ui.Click("button_SaveConfig"), d => Choose(d, path));
                Assert.EndsWith(" Saving Configuration..... OK!\n", ui.Log);
                Assert.StartsWith("EVLETIX CONFIGURATION FILE V2.01", File.ReadAllText(path));

                // All three values are changed before loading, so each assertion below fails
                // unless the load really restores it.
                ui.Type("textBox_Identification", "CHANGED_01");
                ui.Get<ComboBox>("comboBox_Zones_Zone2_BeepType").Text = "C";
                ui.Type("textBox_System_TestCall_Message", "CHANGED");
                ui.Answer(() => ui.Click("button_LoadConfig"), d => Choose(d, path));
                Assert.EndsWith(" Loading Configuration File..... OK!\n", ui.Log);
                Assert.Equal("SAVED_0001", ui["textBox_Identification"].Text);
                Assert.Equal("B", ui["comboBox_Zones_Zone2_BeepType"].Text);
                // The comma inside "SAVED, TEST" must survive the round trip, even though file
                // lines such as IDENTIFICATION,OTHER_0001 put a comma between the name and the
                // value.
                Assert.Equal("SAVED, TEST", ui["textBox_System_TestCall_Message"].Text);
            }
            File.Delete(path);
        }

        /// <summary>
        /// A wrong version number and a wrong file name in the header both count as incompatible.
        /// </summary>
        [Theory]
        [InlineData("EVLETIX CONFIGURATION FILE V1.00")]
        [InlineData("SOME OTHER FILE V2.01")]
        public void Load_IncompatibleFile_LoadsDefaultsAndWarns(string header)
        {
            string path = TempConfigPath();
            // The file has a valid identification line after the header, yet the field ends as
            // Serial_No. and not OTHER_0001, which shows that a bad header alone makes the form
            // load defaults.
            File.WriteAllText(path, header + "\r\nIDENTIFICATION,OTHER_0001\r\n");
            using (var ui = new FormDriver())
            {
                ui.Type("textBox_Identification", "CHANGED_01");
                ui.Answer(() => ui.Click("button_LoadConfig"), d => Choose(d, path));
                Assert.Contains("ERROR!\n WARNING: FILE NOT COMPATIBLE, DEFAULTS LOADED INSTEAD!", ui.Log);
                Assert.Equal("Serial_No.", ui["textBox_Identification"].Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void Load_CancelledDialog_SaysCanceled()
        {
            using (var ui = new FormDriver())
            {
                ui.Type("textBox_Identification", "CHANGED_01");
                // Cancel is clicked instead of choosing a file, and the typed value must stay
                // untouched.
                ui.Answer(() => ui.Click("button_LoadConfig"), d => ((Button)FormDriver.Find(d, c => c is Button && c.Text == "Cancel")).PerformClick());
                Assert.EndsWith("CANCELED!\n", ui.Log);
                Assert.Equal("CHANGED_01", ui["textBox_Identification"].Text);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SetAll_CopiesDefaultsIntoEveryZoneAndCall(bool resetStrings)
        {
            // With the reset box clear, the close message typed for Zone 3 survives Set All; with
            // it checked, the message goes back to its zone default.
            using (var ui = new FormDriver())
            {
                ui.Type("textBox_Zones_Zone3_CloseMessage", "MY MESSAGE");
                ui.Get<ComboBox>("comboBox_Defaults_BeepType").Text = "C";
                ui.Get<ComboBox>("comboBox_Defaults_BaudRate").Text = "2400";
                ui.Type("textBox_Defaults_Ric", "0123456");
                ui.Get<CheckBox>("checkBox_Defaults_ResetStrings").Checked = resetStrings;
                ui.Click("button_Defaults_SetAll");
                // The four zones and the four system calls each have BeepType, BaudRate and Ric
                // controls named by the same pattern, so one loop checks all eight groups.
                foreach (string part in new[] { "Zones_Zone1", "Zones_Zone2", "Zones_Zone3", "Zones_Zone4", "System_TestCall", "System_ResetCall", "System_ShutdownPower", "System_LowPowerCall" })
                {
                    Assert.Equal("C", ui["comboBox_" + part + "_BeepType"].Text);
                    Assert.Equal("2400", ui["comboBox_" + part + "_BaudRate"].Text);
                    Assert.Equal("0123456", ui["textBox_" + part + "_Ric"].Text);
                }
                Assert.Equal(resetStrings ? "EVLETIX Zone 3 Closed!" : "MY MESSAGE", ui["textBox_Zones_Zone3_CloseMessage"].Text);
            }
        }

        [Fact]
        public void RucOnZone1_SetsZones2To4ToNoRepeatsAndLocksThem()
        {
            using (var ui = new FormDriver())
            {
                // Zone 4 is moved off 0 Repeats first, so the later reset to 0 Repeats can be
                // seen.
                ui.Get<ComboBox>("comboBox_Zones_Zone4_RepeatAmount").Text = "3 Repeats";
                ui.Get<ComboBox>("comboBox_Zones_Zone1_RepeatAmount").Text = "RUC";
                foreach (string zone in new[] { "Zone2", "Zone3", "Zone4" })
                {
                    Assert.Equal("0 Repeats", ui["comboBox_Zones_" + zone + "_RepeatAmount"].Text);
                    Assert.False(ui["comboBox_Zones_" + zone + "_RepeatAmount"].Enabled);
                }
            }
        }

        [Fact]
        public void FieldChecks_OnLeavingAField()
        {
            using (var ui = new FormDriver())
            {
                // A short address is padded with leading zeros to seven digits, so 12 becomes
                // 0000012.
                ui.Type("textBox_Zones_Zone1_Ric", "12");
                Assert.Equal("0000012", ui["textBox_Zones_Zone1_Ric"].Text);

                // 2007665 is above the upper bound 2007663 in the error message, so the field
                // falls back to 0000008.
                ui.Type("textBox_Zones_Zone1_Ric", "2007665");
                Assert.Equal("0000008", ui["textBox_Zones_Zone1_Ric"].Text);
                Assert.Contains(" ERROR: INVALID ADDRESS!\n ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663;", ui.Log);

                // SHORT has five characters instead of ten, so the default Serial_No. comes back.
                ui.Type("textBox_Identification", "SHORT");
                Assert.Equal("Serial_No.", ui["textBox_Identification"].Text);
                Assert.Contains(" ERROR: IDENTIFICATION STRING MUST BE 10 CHARACTERS LONG & CONTAIN NO SPACES!", ui.Log);

                ui.Type("textBox_TxSettings_Frequency", "abc");
                Assert.Equal("459.100", ui["textBox_TxSettings_Frequency"].Text);
                Assert.Contains(" ERROR: THIS FIELD CANNOT CONTAIN LETTERS OR BE LEFT BLANK!", ui.Log);

                // 15 is outside the range 2 to 10 and the field ends at 10.
                ui.Type("maskedTextBox_WaitTime", "15");
                Assert.Equal("10", ui["maskedTextBox_WaitTime"].Text);
                Assert.Contains(" WAIT TIME MUST BE FROM 2 - 10", ui.Log);

                // An empty close message is refilled with that zone's default text.
                ui.Type("textBox_Zones_Zone2_CloseMessage", "");
                Assert.Equal("EVLETIX Zone 2 Closed!", ui["textBox_Zones_Zone2_CloseMessage"].Text);
                Assert.Contains(" WARNING: Field Cannot be Left Blank!", ui.Log);
            }
        }

        [Fact]
        public void LogoLabel_ShowsCredits()
        {
            using (var ui = new FormDriver())
            {
                // The label's protected OnClick is raised by reflection, and the test expects a
                // credit line in the log.
                FormDriver.Raise(ui["label_ScopeLogo"], "OnClick");
                Assert.Contains("Jane Doe MMXXI", ui.Log);
            }
        }
    }
}
