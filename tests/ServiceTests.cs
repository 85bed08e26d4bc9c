/*
 * Covers the service functions reached through the calibration password field: the calibration
 * sliders, transmit tests, test mode and listen-before-talk settings. Each test creates a
 * BoardLine, hands it to ui.Open and waits for the connection line in the log. It then drives the
 * controls and checks either the messages that line collected in Received or the controls after
 * the form has handled the board's answers. Those answers appear only while the UI queue runs, so
 * every check follows a Pump or a WaitFor. Options passed to BoardLine change what the board
 * reports: a different product, a given RSSI value or a faulty LBT answer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Calibration, Test Mode and LBT, behind the service passwords.
    public class ServiceTests
    {
        /// <summary>
        /// The calibration password enables the power, offset and transmit groups; the test mode
        /// password also enables the transmit group and, on a board that supports it, adds the Test
        /// Mode tab.
        /// </summary>
        const string CalibrationPassword = "EVCAL201", TestModePassword = "EVTEST201";

        /// <summary>
        /// Sets the slider and then calls Control.OnMouseUp by reflection, as releasing the mouse
        /// button would, because the form sends the slider value when the mouse is released.
        /// </summary>
        static void Release(FormDriver ui, string trackBar, int value)
        {
            TrackBar bar = ui.Get<TrackBar>(trackBar);
            bar.Value = value;
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        [Fact]
        public void Calibration_OnlyWithThePasswordAndAnOpenPort_SendsPowerAndOffset()
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui["textBox_TxSettings_Calibration_Password"].Text = CalibrationPassword;
                // Even with the right password, the power group stays disabled until a port is
                // open.
                Assert.False(ui["groupBox_TxSettings_Calibration_PowerLevel"].Enabled); // port closed

                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                // A wrong password disables the transmit group again, and entering the correct one
                // brings all three groups back.
                ui["textBox_TxSettings_Calibration_Password"].Text = "WRONG";
                Assert.False(ui["groupBox_Transmit"].Enabled);
                ui["textBox_TxSettings_Calibration_Password"].Text = CalibrationPassword;
                Assert.True(ui["groupBox_TxSettings_Calibration_PowerLevel"].Enabled);
                Assert.True(ui["groupBox_TxSettings_Calibration_FrequencyOffset"].Enabled);
                Assert.True(ui["groupBox_Transmit"].Enabled);
                // The calibration password alone does not add the Test Mode tab.
                Assert.False(ui.HasTab("tabPage_TestMode"));

                // Each release is expected to send a message with its command followed by the
                // value twice, so a power of 123 gives $SPWR,123,123, and an offset of 17 gives
                // $SFQO,17,17,.
                Release(ui, "trackBar_TxSettings_Calibration_PowerLevel", 123);
                Release(ui, "trackBar_TxSettings_Calibration_FrequencyOffset", 17);
                ui.Pump(300);
                Assert.Contains("$SPWR,123,123,", line.Received);
                Assert.Contains("$SFQO,17,17,", line.Received);

                // The sliders are set to 1 without a release, so that ReadConfig must visibly
                // restore 123 and 17 from the board.
                ui.Get<TrackBar>("trackBar_TxSettings_Calibration_PowerLevel").Value = 1;
                ui.Get<TrackBar>("trackBar_TxSettings_Calibration_FrequencyOffset").Value = 1;
                ui.Click("button_ReadConfig");
                ui.Pump(300);
                Assert.Equal(123, ui.Get<TrackBar>("trackBar_TxSettings_Calibration_PowerLevel").Value);
                Assert.Equal(17, ui.Get<TrackBar>("trackBar_TxSettings_Calibration_FrequencyOffset").Value);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TransmitTest_LocksTheForm_AndEndsFromTheForm(bool continuous)
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                ui["textBox_TxSettings_Calibration_Password"].Text = CalibrationPassword;
                TabControl tabs = ui.Get<TabControl>("tabControl_Main");
                tabs.SelectedTab = ui.Get<TabPage>("tabPage_TxSettings");
                CheckBox cont = ui.Get<CheckBox>("checkBox_TxContinuous");
                cont.Checked = continuous;

                // Checking a rate starts a transmit test: with continuous checked the expected
                // message is $OC2,C, otherwise $OC2,.
                ui.Get<RadioButton>("radioButton_Tx1200").Checked = true;
                ui.Pump(200);
                Assert.Contains(continuous ? "$OC2,C" : "$OC2,", line.Received);
                // Every listed button, field, radio button and tab page must be disabled during
                // the test; the name is passed as the assertion message so a failure shows which
                // control was still enabled.
                foreach (string locked in new[] { "button_LoadConfig", "button_SaveConfig", "button_ReadConfig", "button_WriteConfig",
                    "button_SendMessage", "textBox_TxSettings_Calibration_Password", "radioButton_Tx512", "tabPage_ComPort", "tabPage_Zones" })
                    Assert.False(ui[locked].Enabled, locked);
                // Selecting another tab is refused while the test runs, and the selection stays on
                // TxSettings.
                tabs.SelectedTab = ui.Get<TabPage>("tabPage_Zones");
                Assert.Equal("tabPage_TxSettings", tabs.SelectedTab.Name);

                // The continuous box stays enabled during the test, and flipping it in either
                // direction stops the test.
                Assert.True(cont.Enabled);
                cont.Checked = !continuous; // ends the test
                ui.Pump(200);
                // $OC0, must be the last message sent, and all four rate buttons end unchecked.
                Assert.Equal("$OC0,", line.Received.Last());
                Assert.False(new[] { "radioButton_Tx512", "radioButton_Tx1200", "radioButton_Tx2400", "radioButton_TxUnmodulated" }
                    .Any(r => ui.Get<RadioButton>(r).Checked));
                // After the stop, the locked controls are enabled again and the tab switch is now
                // allowed.
                Assert.True(ui["button_WriteConfig"].Enabled);
                Assert.True(ui["tabPage_ComPort"].Enabled);
                tabs.SelectedTab = ui.Get<TabPage>("tabPage_Zones");
                Assert.Equal("tabPage_Zones", tabs.SelectedTab.Name);

                tabs.SelectedTab = ui.Get<TabPage>("tabPage_TxSettings");
                ui.Get<RadioButton>("radioButton_Tx512").Checked = true;
                ui.Pump(200);
                // A new test can start after a stop; 512 sends a message starting with $OC1,.
                Assert.StartsWith("$OC1,", line.Received.Last());
            }
        }

        [Fact]
        public void Evletix1_HasNoTestModeOrLbt_AndNoUnmodulatedOrContinuous()
        {
            // With this option the board reports the other product, whose connection line has
            // "(Firmware" right after the name.
            using (var line = new BoardLine("--product EVLETIX"))
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX (Firmware"));
                // Even the test mode password only enables the transmit group here, while
                // unmodulated, continuous and both extra tabs stay disabled or absent.
                ui["textBox_TxSettings_Calibration_Password"].Text = TestModePassword;
                Assert.True(ui["groupBox_Transmit"].Enabled);
                Assert.False(ui["radioButton_TxUnmodulated"].Enabled);
                Assert.False(ui["checkBox_TxContinuous"].Enabled);
                Assert.False(ui.HasTab("tabPage_TestMode"));
                Assert.False(ui.HasTab("tabPage_LBT"));
            }
        }

        [Fact]
        public void TestMode_TxAndRxBoxesFollowTheBoard_AndClearEndsBoth()
        {
            using (var line = new BoardLine())
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                ui["textBox_TxSettings_Calibration_Password"].Text = TestModePassword;
                // The Test Mode tab appears only after the board has answered, so the test pumps
                // for 1.5 s before looking for it.
                ui.Pump(1500);
                Assert.True(ui.HasTab("tabPage_TestMode"));
                CheckBox tx = ui.Get<CheckBox>("checkBox_TxTestMode"), rx = ui.Get<CheckBox>("checkBox_RxTestMode");

                // Each tick asks the board for both states again; a user waits for the answers.
                tx.Checked = true;
                ui.Pump(1500);
                Assert.Contains("$SOC,E,E", line.Received);
                Assert.True(tx.Checked);
                // While Tx test mode is on, the Rx box is disabled, and the other way round
                // further down.
                Assert.False(rx.Enabled);
                // Tx is switched off and answered first, since Rx cannot be checked while Tx is
                // on.
                tx.Checked = false;
                ui.Pump(1500);
                rx.Checked = true;
                ui.Pump(1500);
                Assert.Contains("$SRXT,E,E,", line.Received);
                Assert.True(rx.Checked);
                Assert.False(tx.Enabled);

                // Clear sends $STM, and once the board's answers have arrived both boxes end
                // unchecked.
                ui.Click("button_clearTestModes");
                ui.Pump(3000);
                Assert.Contains("$STM,", line.Received);
                Assert.False(tx.Checked);
                Assert.False(rx.Checked);
            }
        }

        [Fact]
        public void Lbt_ReadRssi_SetAndGet()
        {
            // The --rssi option sets the value the board reports, which the log then shows as
            // RSSI: -71.
            using (var line = new BoardLine("--rssi -71"))
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                ui.Click("button_Read_RSSI");
                Assert.True(ui.WaitFor(" RSSI: -71"));

                ui.Get<CheckBox>("checkBox_Enable_LBT").Checked = true;
                ui.Type("maskedTextBox_Offset", "-70");
                ui.Type("maskedTextBox_Threshold", "-99");
                // 4 is inside the allowed wait time range of 2 to 10, so it is kept and sent.
                ui.Type("maskedTextBox_WaitTime", "4");
                ui.Click("button_SLBT");
                ui.Pump(200);
                // The message carries E for enabled, then the offset, threshold and wait time as
                // typed, then 428.
                Assert.Contains("$SLBT,E,-70,-99,4,428,", line.Received);

                // The fields are changed only on the form, so Get LBT has to bring back the
                // board's stored values: enabled, -70, -99 and 4.
                ui.Get<CheckBox>("checkBox_Enable_LBT").Checked = false;
                ui.Type("maskedTextBox_Offset", "-1");
                ui.Click("button_GLBT");
                ui.Pump(300);
                Assert.True(ui.Get<CheckBox>("checkBox_Enable_LBT").Checked);
                Assert.Equal("-70", ui["maskedTextBox_Offset"].Text);
                Assert.Equal("-99", ui["maskedTextBox_Threshold"].Text);
                Assert.Equal("4", ui["maskedTextBox_WaitTime"].Text);
            }
        }

        [Fact]
        public void Lbt_AnswerWithAWrongChecksum_LeavesTheFieldsAndIsReported()
        {
            // With --lbt-fault the LBT answer carries a wrong checksum.
            using (var line = new BoardLine("--lbt-fault"))
            using (var ui = new FormDriver())
            {
                ui.Open(line);
                Assert.True(ui.WaitFor("Connected to EVLETIX2"));
                ui.Click("button_GLBT");
                Assert.True(ui.WaitFor(" LBT Checksum Error!"));
                // Both fields keep the values they had before the read, -85 and unchecked, so
                // nothing from the faulty answer was applied.
                Assert.Equal("-85", ui["maskedTextBox_Offset"].Text);
                Assert.False(ui.Get<CheckBox>("checkBox_Enable_LBT").Checked);
            }
        }
    }
}
