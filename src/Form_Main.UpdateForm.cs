/*
 * Recomputes which controls on the main form are enabled, and forces some control values, from
 * whether the serial port is open and from the text currently shown in the zone, system, region
 * and password controls; invalid combinations are rewritten and reported as yellow warnings in the
 * message box. Every rule compares exact, case-sensitive display strings such as "RUC", "0
 * Repeats" or "Tone Only", so a combo item with different wording falls through to the default
 * branch. When the test mode password is entered on an EVLETIX2 board, update_Form also writes
 * four commands to the serial port and sleeps between them. The load and save buttons run file
 * dialogs and finish their status line with OK, ERROR or CANCELED. Two helpers read single
 * "name,value" lines from a configuration file and throw InvalidDataException on any mismatch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace VelneZa
{
    public partial class Form_Main : Form
    {

        // Enables/Disables Form Controls Appropriately; Should be Called Whenever a Control is Edited by the User
        public void update_Form()
        {
            // Update Form Controls, Especially Enable/Disable Control:
            // Update Transmit Controls
            if (serialPort1.IsOpen) // If connected
            {
                // The port selection combo is set here and again in the selection block below with
                // the same values; the later assignment is the one that stands, so both blocks
                // must agree if either is changed.
                comboBox_Comport_PortSelection.Enabled = false; // Disable Port Selection
                buttons_ReadWriteSend_Enable(true);
                textBox_Message.Enabled = true;
            }
            else // If not connected
            {
                comboBox_Comport_PortSelection.Enabled = true; // Enable Port Selection
                buttons_ReadWriteSend_Enable(false);
                textBox_Message.Enabled = false;
            }
                        
            // Update Selection Controls
            if (serialPort1.IsOpen)
            {
                button_Comport_PortSelection_Open.Enabled = false; // Disable Port Open Button if Already Open
                button_Comport_PortSelection_Close.Enabled = true; // Enable Port Close Button if Open
                comboBox_Comport_PortSelection.Enabled = false;
            }
            else
            {
                // SelectedIndex is -1 when no list item is chosen, so the Open button stays
                // disabled until the user picks a port.
                button_Comport_PortSelection_Open.Enabled = !(comboBox_Comport_PortSelection.SelectedIndex == -1); // Enabled Port Open Button if Valid Port Selected
                button_Comport_PortSelection_Close.Enabled = false; // Disable Port Close Button if Closed
                comboBox_Comport_PortSelection.Enabled = true;
            }

            // An empty address box is refilled with "as received", so after any call the box is
            // never blank, and clearing it by hand brings back this default text.
            if (textBox_Protocol_Settings_Address.Text.Equals(""))
                textBox_Protocol_Settings_Address.Text = "as received";

            //Zones
            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC") || comboBox_Zones_Zone1_RepeatAmount.Text.Equals("0 Repeats"))
            {
                // With "RUC" or "0 Repeats" the no-repeat-cancel box is both disabled and
                // unchecked, so a checked value cannot survive while the box is greyed out. For
                // any other repeat amount the box is only re-enabled and keeps its previous tick
                // state. Zones 2 to 4 below follow the same rule.
                checkBox_Zones_Zone1_NoRepeatCancel.Enabled = false;
                checkBox_Zones_Zone1_NoRepeatCancel.Checked = false;
            }
            else
                checkBox_Zones_Zone1_NoRepeatCancel.Enabled = true;

            if (comboBox_Zones_Zone2_RepeatAmount.Text.Equals("RUC") || comboBox_Zones_Zone2_RepeatAmount.Text.Equals("0 Repeats"))
            {
                checkBox_Zones_Zone2_NoRepeatCancel.Enabled = false;
                checkBox_Zones_Zone2_NoRepeatCancel.Checked = false;
            }
            else
                checkBox_Zones_Zone2_NoRepeatCancel.Enabled = true;

            if (comboBox_Zones_Zone3_RepeatAmount.Text.Equals("RUC") || comboBox_Zones_Zone3_RepeatAmount.Text.Equals("0 Repeats"))
            {
                checkBox_Zones_Zone3_NoRepeatCancel.Enabled = false;
                checkBox_Zones_Zone3_NoRepeatCancel.Checked = false;
            }
            else
                checkBox_Zones_Zone3_NoRepeatCancel.Enabled = true;

            if (comboBox_Zones_Zone4_RepeatAmount.Text.Equals("RUC") || comboBox_Zones_Zone4_RepeatAmount.Text.Equals("0 Repeats"))
            {
                checkBox_Zones_Zone4_NoRepeatCancel.Enabled = false;
                checkBox_Zones_Zone4_NoRepeatCancel.Checked = false;
            }
            else
                checkBox_Zones_Zone4_NoRepeatCancel.Enabled = true;

            // When zone 1 is "RUC", any of zones 2 to 4 set to "Change of State" is forced back to
            // "Normally Open". Each zone is checked separately, and unlike the numeric-message
            // warning further down, nothing looks for an existing line, so two offending zones
            // produce the same warning twice in one call.
            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC") && comboBox_Zones_Zone2_StandbyState.Text.Equals("Change of State"))
            {
                comboBox_Zones_Zone2_StandbyState.Text = "Normally Open";
                // SelectionColor is set immediately before AppendText so that the appended warning
                // is drawn in yellow; every coloured status line in this file uses the same
                // pattern.
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText(" WARNING: When 'RUC' Enabled, Zones 2, 3 and 4 Can't be Set as 'Change of State'!\r\n");
            }
            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC") && comboBox_Zones_Zone3_StandbyState.Text.Equals("Change of State"))
            {
                comboBox_Zones_Zone3_StandbyState.Text = "Normally Open";
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText(" WARNING: When 'RUC' Enabled, Zones 2, 3 and 4 Can't be Set as 'Change of State'!\r\n");
            }
            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC") && comboBox_Zones_Zone4_StandbyState.Text.Equals("Change of State"))
            {
                comboBox_Zones_Zone4_StandbyState.Text = "Normally Open";
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText(" WARNING: When 'RUC' Enabled, Zones 2, 3 and 4 Can't be Set as 'Change of State'!\r\n");
            }

            // check if zones are numeric and don't contain special characters
            bool invalid_msg = false;
            // invalid_msg records whether any of the twelve checked messages (open and close text
            // for four zones, plus four system calls) was rejected, so that a single warning is
            // printed after all the checks. Only fields whose decoder type reads exactly "Numeric"
            // are tested with HasSpecialCharacters.
            if (comboBox_Zones_Zone1_DecoderType.Text.Equals("Numeric"))
            {
                if(HasSpecialCharacters(textBox_Zones_Zone1_CloseMessage.Text))
                {
                    // A rejected message is overwritten, not trimmed: the user's text is lost and
                    // replaced by the string of characters that the warning below lists as
                    // allowed.
                    textBox_Zones_Zone1_CloseMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
                if(HasSpecialCharacters(textBox_Zones_Zone1_OpenMessage.Text))
                {
                    textBox_Zones_Zone1_OpenMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if (comboBox_Zones_Zone2_DecoderType.Text.Equals("Numeric"))
            {
                if(HasSpecialCharacters(textBox_Zones_Zone2_CloseMessage.Text))
                {
                    textBox_Zones_Zone2_CloseMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
                if (HasSpecialCharacters(textBox_Zones_Zone2_OpenMessage.Text))
                {
                    textBox_Zones_Zone2_OpenMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if (comboBox_Zones_Zone3_DecoderType.Text.Equals("Numeric"))
            {
                if(HasSpecialCharacters(textBox_Zones_Zone3_CloseMessage.Text))
                {
                    textBox_Zones_Zone3_CloseMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
                if(HasSpecialCharacters(textBox_Zones_Zone3_OpenMessage.Text))
                {
                    textBox_Zones_Zone3_OpenMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if (comboBox_Zones_Zone4_DecoderType.Text.Equals("Numeric"))
            {
                if(HasSpecialCharacters(textBox_Zones_Zone4_CloseMessage.Text))
                {
                    textBox_Zones_Zone4_CloseMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
                if(HasSpecialCharacters(textBox_Zones_Zone4_OpenMessage.Text))
                {
                    textBox_Zones_Zone4_OpenMessage.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            // System
            if (comboBox_System_TestCall_DecoderType.Text.Equals("Numeric"))
            {
                // Each of the four system calls has one message and follows the same overwrite
                // rule as the zones.
                if (HasSpecialCharacters(textBox_System_TestCall_Message.Text))
                {
                    textBox_System_TestCall_Message.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if (comboBox_System_ShutdownPower_DecoderType.Text.Equals("Numeric"))
            {
                if (HasSpecialCharacters(textBox_System_ShutdownPower_Message.Text))
                {
                    textBox_System_ShutdownPower_Message.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if (comboBox_System_ResetCall_DecoderType.Text.Equals("Numeric"))
            {
                if (HasSpecialCharacters(textBox_System_ResetCall_Message.Text))
                {
                    textBox_System_ResetCall_Message.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if(comboBox_System_LowPowerCall_DecoderType.Text.Equals("Numeric"))
            {
                if (HasSpecialCharacters(textBox_System_LowPowerCall_Message.Text))
                {
                    textBox_System_LowPowerCall_Message.Text = "0123456789AU-[ ]";
                    invalid_msg = true;
                }
            }
            if(invalid_msg)
            {
                // Lines splits the box text at line breaks, and the warning is appended with
                // "\r\n", so on later calls the exact line, including its leading space, is found
                // and the numeric warning is shown only once for as long as it stays in the box.
                if (!richTextBox_MessageBox.Lines.Contains(" WARNING: Numeric Messages Can Only Contain the Following Characters: 0123456789AU-[ ]"))
                {
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText(" WARNING: Numeric Messages Can Only Contain the Following Characters: 0123456789AU-[ ]\r\n");
                }
            }




            // Zone Repeat Enable
            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("0 Repeats"))
                comboBox_Zones_Zone1_RepeatTime.Enabled = false;
            else
                comboBox_Zones_Zone1_RepeatTime.Enabled = true;

            // As with zone 1 just above, any repeat amount other than exactly "0 Repeats",
            // including "RUC", enables the repeat-time combo.
            if (comboBox_Zones_Zone2_RepeatAmount.Text.Equals("0 Repeats"))
                comboBox_Zones_Zone2_RepeatTime.Enabled = false;
            else
                comboBox_Zones_Zone2_RepeatTime.Enabled = true;

            if (comboBox_Zones_Zone3_RepeatAmount.Text.Equals("0 Repeats"))
                comboBox_Zones_Zone3_RepeatTime.Enabled = false;
            else
                comboBox_Zones_Zone3_RepeatTime.Enabled = true;

            if (comboBox_Zones_Zone4_RepeatAmount.Text.Equals("0 Repeats"))
                comboBox_Zones_Zone4_RepeatTime.Enabled = false;
            else
                comboBox_Zones_Zone4_RepeatTime.Enabled = true;

            // RUC Behavior
            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC"))
            {
                // With zone 1 on "RUC", zones 2 to 4 are forced to "0 Repeats", take zone 1's
                // repeat time and have their repeat amount locked. This runs after the repeat-time
                // and no-repeat-cancel checks above, so those controls for zones 2 to 4 were set
                // from the previous text and reflect "0 Repeats" only on the next call to
                // update_Form.
                comboBox_Zones_Zone2_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone2_RepeatTime.Text = comboBox_Zones_Zone1_RepeatTime.Text;
                comboBox_Zones_Zone2_RepeatAmount.Enabled = false;
                comboBox_Zones_Zone3_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone3_RepeatTime.Text = comboBox_Zones_Zone1_RepeatTime.Text;
                comboBox_Zones_Zone3_RepeatAmount.Enabled = false;
                comboBox_Zones_Zone4_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone4_RepeatTime.Text = comboBox_Zones_Zone1_RepeatTime.Text;
                comboBox_Zones_Zone4_RepeatAmount.Enabled = false;
            }
            else
            {
                // When RUC is off, zones 2 to 4 get their repeat-amount combos back, although a
                // "Change of State" check below may lock one again in the same call.
                comboBox_Zones_Zone2_RepeatAmount.Enabled = true;
                comboBox_Zones_Zone3_RepeatAmount.Enabled = true;
                comboBox_Zones_Zone4_RepeatAmount.Enabled = true;
            }
            if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Change of State"))
            {
                // "Change of State" forces the zone to "0 Repeats" and locks both of its repeat
                // combos. This runs after the RUC block, so if zone 1 is switched from "RUC" to
                // Change of State, zones 2 to 4 stay locked until the next update_Form call.
                comboBox_Zones_Zone1_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone1_RepeatAmount.Enabled = false;
                comboBox_Zones_Zone1_RepeatTime.Enabled = false;
            }
            else
            {
                // Only zone 1 re-enables its repeat amount here. Zones 2 to 4 get theirs back from
                // the RUC else branch above, which is why their blocks below have no else.
                comboBox_Zones_Zone1_RepeatAmount.Enabled = true;
            }
            if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Change of State"))
            {
                comboBox_Zones_Zone2_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone2_RepeatAmount.Enabled = false;
                comboBox_Zones_Zone2_RepeatTime.Enabled = false;
            }
            if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Change of State"))
            {
                comboBox_Zones_Zone3_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone3_RepeatAmount.Enabled = false;
                comboBox_Zones_Zone3_RepeatTime.Enabled = false;
            }
            if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Change of State"))
            {
                comboBox_Zones_Zone4_RepeatAmount.Text = "0 Repeats";
                comboBox_Zones_Zone4_RepeatAmount.Enabled = false;
                comboBox_Zones_Zone4_RepeatTime.Enabled = false;
            }

            // Message Field Enables
            if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Normally Open"))
            {
                // Normally Open enables only the close message, Normally Closed only the open
                // message, and Change of State enables both; "Tone Only" then disables both
                // whatever the state. A standby text matching none of the three leaves both boxes
                // as they were. For example, zone 1 on "Normally Closed" with decoder "Numeric"
                // ends with the close message disabled and the open message enabled.
                textBox_Zones_Zone1_CloseMessage.Enabled = true;
                textBox_Zones_Zone1_OpenMessage.Enabled = false;

                if (comboBox_Zones_Zone1_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone1_CloseMessage.Enabled = false;
                    textBox_Zones_Zone1_OpenMessage.Enabled = false;
                }
            }
            else if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Normally Closed"))
            {
                textBox_Zones_Zone1_CloseMessage.Enabled = false;
                textBox_Zones_Zone1_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone1_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone1_CloseMessage.Enabled = false;
                    textBox_Zones_Zone1_OpenMessage.Enabled = false;
                }
            }

            if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Change of State"))
            {
                textBox_Zones_Zone1_CloseMessage.Enabled = true;
                textBox_Zones_Zone1_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone1_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone1_CloseMessage.Enabled = false;
                    textBox_Zones_Zone1_OpenMessage.Enabled = false;
                }
            }

            // Zones 2, 3 and 4 repeat the same table with their own controls.
            if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Normally Open"))
            {
                textBox_Zones_Zone2_CloseMessage.Enabled = true;
                textBox_Zones_Zone2_OpenMessage.Enabled = false;

                if (comboBox_Zones_Zone2_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone2_CloseMessage.Enabled = false;
                    textBox_Zones_Zone2_OpenMessage.Enabled = false;
                }
            }
            else if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Normally Closed"))
            {
                textBox_Zones_Zone2_CloseMessage.Enabled = false;
                textBox_Zones_Zone2_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone2_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone2_CloseMessage.Enabled = false;
                    textBox_Zones_Zone2_OpenMessage.Enabled = false;
                }
            }

            if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Change of State"))
            {
                textBox_Zones_Zone2_CloseMessage.Enabled = true;
                textBox_Zones_Zone2_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone2_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone2_CloseMessage.Enabled = false;
                    textBox_Zones_Zone2_OpenMessage.Enabled = false;
                }
            }

            if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Normally Open"))
            {
                textBox_Zones_Zone3_CloseMessage.Enabled = true;
                textBox_Zones_Zone3_OpenMessage.Enabled = false;

                if (comboBox_Zones_Zone3_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone3_CloseMessage.Enabled = false;
                    textBox_Zones_Zone3_OpenMessage.Enabled = false;
                }
            }
            else if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Normally Closed"))
            {
                textBox_Zones_Zone3_CloseMessage.Enabled = false;
                textBox_Zones_Zone3_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone3_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone3_CloseMessage.Enabled = false;
                    textBox_Zones_Zone3_OpenMessage.Enabled = false;
                }
            }

            if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Change of State"))
            {
                textBox_Zones_Zone3_CloseMessage.Enabled = true;
                textBox_Zones_Zone3_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone3_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone3_CloseMessage.Enabled = false;
                    textBox_Zones_Zone3_OpenMessage.Enabled = false;
                }
            }

            if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Normally Open"))
            {
                textBox_Zones_Zone4_CloseMessage.Enabled = true;
                textBox_Zones_Zone4_OpenMessage.Enabled = false;

                if (comboBox_Zones_Zone4_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone4_CloseMessage.Enabled = false;
                    textBox_Zones_Zone4_OpenMessage.Enabled = false;
                }
            }
            else if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Normally Closed"))
            {
                textBox_Zones_Zone4_CloseMessage.Enabled = false;
                textBox_Zones_Zone4_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone4_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone4_CloseMessage.Enabled = false;
                    textBox_Zones_Zone4_OpenMessage.Enabled = false;
                }
            }

            if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Change of State"))
            {
                textBox_Zones_Zone4_CloseMessage.Enabled = true;
                textBox_Zones_Zone4_OpenMessage.Enabled = true;

                if (comboBox_Zones_Zone4_DecoderType.Text.Equals("Tone Only"))
                {
                    textBox_Zones_Zone4_CloseMessage.Enabled = false;
                    textBox_Zones_Zone4_OpenMessage.Enabled = false;
                }
            }


            //System
            if (checkBox_System_TestCall_Enable.Checked)
            {
                // The test call settings follow the enable checkbox as one group; the message box
                // may be disabled again below when the decoder is "Tone Only".
                comboBox_System_TestCall_RepeatTime_Hrs.Enabled = true;
                comboBox_System_TestCall_RepeatTime_Mins.Enabled = true;
                comboBox_System_TestCall_RepeatTime_Secs.Enabled = true;
                comboBox_System_TestCall_DecoderType.Enabled = true;
                comboBox_System_TestCall_BaudRate.Enabled = true;
                textBox_System_TestCall_Ric.Enabled = true;
                comboBox_System_TestCall_BeepType.Enabled = true;
                textBox_System_TestCall_Message.Enabled = true;
            }
            else
            {
                comboBox_System_TestCall_RepeatTime_Hrs.Enabled = false;
                comboBox_System_TestCall_RepeatTime_Mins.Enabled = false;
                comboBox_System_TestCall_RepeatTime_Secs.Enabled = false;
                comboBox_System_TestCall_DecoderType.Enabled = false;
                comboBox_System_TestCall_BaudRate.Enabled = false;
                textBox_System_TestCall_Ric.Enabled = false;
                comboBox_System_TestCall_BeepType.Enabled = false;
                textBox_System_TestCall_Message.Enabled = false;
            }

            // The test call interval cannot be under five seconds: when hours and minutes both
            // read "00", a seconds value from "00 Secs" to "04 Secs" is raised to "05 Secs". For
            // example, 00 Hrs, 00 Mins, 03 Secs becomes 00 Hrs, 00 Mins, 05 Secs, while 00 Hrs, 01
            // Mins, 03 Secs is left alone. This runs even when the test call is disabled.
            if (comboBox_System_TestCall_RepeatTime_Hrs.Text.Equals("00 Hrs") && comboBox_System_TestCall_RepeatTime_Mins.Text.Equals("00 Mins"))
            {
                if (comboBox_System_TestCall_RepeatTime_Secs.Text.Equals("00 Secs") || comboBox_System_TestCall_RepeatTime_Secs.Text.Equals("01 Secs") ||
                    comboBox_System_TestCall_RepeatTime_Secs.Text.Equals("02 Secs") || comboBox_System_TestCall_RepeatTime_Secs.Text.Equals("03 Secs") ||
                    comboBox_System_TestCall_RepeatTime_Secs.Text.Equals("04 Secs"))
                {
                    comboBox_System_TestCall_RepeatTime_Secs.Text = "05 Secs";
                }
            }

            // The two threshold labels are chosen from the four listed nominal supplies; any other
            // supply text leaves the labels showing their previous values.
            if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("3.0V"))
            {
                label_System_ShutdownPower_LowPower.Text = "Low Level: 2.5V";
                label_System_ShutdownPower_ShutdownPower.Text = "Shutdown Level: 2.3V";
            }
            else if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("5V/6.0V"))
            {
                label_System_ShutdownPower_LowPower.Text = "Low Level: 4.5V";
                label_System_ShutdownPower_ShutdownPower.Text = "Shutdown Level: 4.0V";
            }
            else if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("9.0V"))
            {
                label_System_ShutdownPower_LowPower.Text = "Low Level: 7.5V";
                label_System_ShutdownPower_ShutdownPower.Text = "Shutdown Level: 7.0V";
            }
            else if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("12.0V"))
            {
                label_System_ShutdownPower_LowPower.Text = "Low Level: 10.5V";
                label_System_ShutdownPower_ShutdownPower.Text = "Shutdown Level: 10.0V";
            }

            // Reset call settings follow their enable checkbox in the same way as the test call
            // above.
            if (checkBox_System_ResetCall_Enable.Checked)
            {
                comboBox_System_ResetCall_DecoderType.Enabled = true;
                comboBox_System_ResetCall_BaudRate.Enabled = true;
                textBox_System_ResetCall_Ric.Enabled = true;
                comboBox_System_ResetCall_BeepType.Enabled = true;
                textBox_System_ResetCall_Message.Enabled = true;
            }
            else
            {
                comboBox_System_ResetCall_DecoderType.Enabled = false;
                comboBox_System_ResetCall_BaudRate.Enabled = false;
                textBox_System_ResetCall_Ric.Enabled = false;
                comboBox_System_ResetCall_BeepType.Enabled = false;
                textBox_System_ResetCall_Message.Enabled = false;
            }


            // Disable messages if Tone Only
            if (comboBox_System_TestCall_DecoderType.Text.Equals("Tone Only"))
                textBox_System_TestCall_Message.Enabled = false;
            // Test and reset call messages are only ever disabled here, because their enabled
            // state comes from the enable checkboxes above. The shutdown and low-power messages
            // have no enable checkbox in this method, so their else branches re-enable them.
            if (comboBox_System_ShutdownPower_DecoderType.Text.Equals("Tone Only"))
                textBox_System_ShutdownPower_Message.Enabled = false;
            else
                textBox_System_ShutdownPower_Message.Enabled = true;
            if (comboBox_System_ResetCall_DecoderType.Text.Equals("Tone Only"))
                textBox_System_ResetCall_Message.Enabled = false;
            if(comboBox_System_LowPowerCall_DecoderType.Text.Equals("Tone Only"))
                textBox_System_LowPowerCall_Message.Enabled = false;
            else
                textBox_System_LowPowerCall_Message.Enabled = true;

            // TxSettings
            if (comboBox_TxSettings_FrequencySettings_Region_Select.Text.Equals("United Kingdom"))
            {
                // Only "United Kingdom" has a frequency text. Clear before AppendText stops the
                // text from growing on each call, and any other region leaves the previous text in
                // place.
                textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.Clear();
                textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.AppendText("Freq: 433 - 434.8 MHz\tFreq: 458 - 459 MHz");
            }


            // Password Enables...
            bool passwordEnable = false;
            // Both flags stay false while the port is closed, so the calibration groups, the
            // transmit group and the Test Mode tab are unavailable without a connection. The test
            // mode password is compared first and also grants everything that the calibration
            // password grants.
            bool testModeEnable = false;
            if (serialPort1.IsOpen)
            {
                if (textBox_TxSettings_Calibration_Password.Text.Equals(test_mode_password)) // Set to Test Mode Password
                {
                    testModeEnable = true;
                    passwordEnable = true;
                }
                else
                    passwordEnable = textBox_TxSettings_Calibration_Password.Text.Equals(calibration_password); // Set to Calibration Password
            }
            groupBox_TxSettings_Calibration_PowerLevel.Enabled = passwordEnable;
            groupBox_TxSettings_Calibration_FrequencyOffset.Enabled = passwordEnable;
            // The transmit group is gated by the password as well, not only by the port being
            // open.
            groupBox_Transmit.Enabled = passwordEnable;

            // The Test Mode tab appears only when the test mode password matches while the port is
            // open and the board is an EVLETIX2. Every call to update_Form in that state sends the
            // four queries below again.
            if (testModeEnable && board_model == board_model_t.EVLETIX2)
            {
                // The Contains check keeps the tab from being added twice, because this branch
                // runs on every call while test mode is active.
                if (!tabControl_Main.TabPages.Contains(tabPage_TestMode))
                {
                    tabControl_Main.TabPages.Add(tabPage_TestMode);
                }
                // The writes are spaced by fixed sleeps that total 900 ms (200 + 250 + 200 + 250),
                // and the calling thread is blocked for that time on every update_Form call in
                // this state. No replies are read here.
                serialPort1.Write("$$$\r"); // E2P Save
                Thread.Sleep(200);
                serialPort1.Write("$GOC,\r"); // Get Current Tone Output
                Thread.Sleep(250);
                serialPort1.Write("$$$\r"); // E2P Save
                Thread.Sleep(200);
                serialPort1.Write("$GRXT,\r"); // Get RxTest Status
                Thread.Sleep(250);

                // Each test-mode checkbox is disabled while the other one is checked, so the Tx
                // and Rx test modes cannot both be switched on from the form.
                checkBox_TxTestMode.Enabled = !checkBox_RxTestMode.Checked;
                checkBox_RxTestMode.Enabled = !checkBox_TxTestMode.Checked;
            }
            else
            {
                // Leaving test mode, including closing the port or entering a different password,
                // removes the Test Mode tab on the next update_Form call.
                tabControl_Main.TabPages.Remove(tabPage_TestMode);
            }

            // The LBT tab exists only for EVLETIX2 boards, whatever the password state. The Contains
            // test stops the tab from being added twice.
            if (board_model == board_model_t.EVLETIX2)
            {
                if (!tabControl_Main.TabPages.Contains(tabPage_LBT))
                {
                    tabControl_Main.TabPages.Add(tabPage_LBT);
                }
            }
            else
            {
                tabControl_Main.TabPages.Remove(tabPage_LBT);
            }
        }



        /// <summary>
        /// Asks for a file and passes its path to LoadConfig_FromFile. A false result is reported
        /// as a red ERROR plus a yellow warning, and then LoadConfig_Default is called.
        /// </summary>
        private void button_LoadConfig_Click(object sender, EventArgs e)
        {
            // Load Settings
            richTextBox_MessageBox.AppendText(" Loading Configuration File..... ");

            // Set Filter
            openFileDialog_LoadConfig.Filter = "EVLETIX Files (*.evletix)|*.EVLETIX";

            // ShowDialog blocks until the dialog closes, and any result other than OK, such as
            // Cancel, is reported as CANCELED. The status word completes the " Loading
            // Configuration File..... " line, which was written without a line break.
            DialogResult result = openFileDialog_LoadConfig.ShowDialog();

            if (result == DialogResult.OK)
            {
                string file_path = openFileDialog_LoadConfig.FileName;

                if(LoadConfig_FromFile(file_path))
                {
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText("OK!\r\n");
                }
                else
                {
                    richTextBox_MessageBox.SelectionColor = Color.Red;
                    richTextBox_MessageBox.AppendText("ERROR!\r\n");
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText(" WARNING: FILE NOT COMPATIBLE, DEFAULTS LOADED INSTEAD!\r\n");
                    // Defaults are loaded only after both status lines have been written.
                    LoadConfig_Default();
                }
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText("CANCELED!\r\n");
            }

        }

        /// <summary>
        /// Works like loading, except that a false result from SaveConfig_ToFile only reports ERROR
        /// and nothing on the form is reset.
        /// </summary>
        private void button_SaveConfig_Click(object sender, EventArgs e)
        {
            // Save Settings
            richTextBox_MessageBox.AppendText(" Saving Configuration..... ");

            // Set Filter
            saveFileDialog_SaveConfig.Filter = "EVLETIX Files (*.evletix)|*.EVLETIX";

            DialogResult result = saveFileDialog_SaveConfig.ShowDialog();

            if (result == DialogResult.OK)
            {
                string file_path = saveFileDialog_SaveConfig.FileName;

                if (SaveConfig_ToFile(file_path))
                {
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText("OK!\r\n");
                }
                else
                {
                    richTextBox_MessageBox.SelectionColor = Color.Red;
                    richTextBox_MessageBox.AppendText("ERROR!\r\n");
                }
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText("CANCELED!\r\n");
            }

        }


        /// <summary>
        /// Reads one "name,value" line and returns everything after the last comma. A null line is
        /// reported as end of file. The name is found by a substring search over the whole line,
        /// not by comparing the first field. For example, "Zone1 Repeat Time,30 Secs" with
        /// value_name "Zone1 Repeat Time" returns "30 Secs", and a line "A,B,C" that contains the
        /// name returns "C".
        /// </summary>
        private string read_config_line_text(string line, string value_name)
        {
            if (line != null)
            {
                string[] line_parts = line.Split(',');
                // A line with no comma splits into one part and is rejected before the name is
                // checked, so a line holding only the name throws "line has no value" rather than
                // reporting the name as missing.
                if (line_parts.Length < 2)
                {
                    throw new InvalidDataException("'" + value_name + "' line has no value");
                }
                if (line.Contains(value_name))
                    return line_parts.Last();
                else
                    throw new InvalidDataException("Missing '" + value_name + "'");
            }
            else
            {
                throw new InvalidDataException("End of file; expecting '" + value_name + "'");
            }
        }

        /// <summary>
        /// Uses the same layout and checks as read_config_line_text, but the last field must be
        /// exactly "Enabled" or "Disabled": the comparison is case-sensitive and allows no
        /// surrounding spaces, so "enabled" or "Yes" throws InvalidDataException naming the field.
        /// </summary>
        private bool read_config_line_bool(string line, string value_name)
        {
            if (line != null)
            {
                string[] line_parts = line.Split(',');
                if (line_parts.Length < 2)
                {
                    throw new InvalidDataException("'" + value_name + "' line has no value");
                }
                if (line.Contains(value_name))
                {
                    if (line_parts.Last() == "Enabled")
                    {
                        return true;
                    }
                    else if (line_parts.Last() == "Disabled")
                    {
                        return false;
                    }
                    else
                        throw new InvalidDataException("'" + value_name + "' must be either 'Enabled' or 'Disabled'");
                }
                else
                    throw new InvalidDataException("Missing '" + value_name + "'");
            }
            else
            {
                throw new InvalidDataException("End of file; expecting '" + value_name + "'");
            }
        }
    }
}
