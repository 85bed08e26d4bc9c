/*
 * Saves the form's settings to a text file with one setting per line, converts transmitter
 * frequencies between MHz text and hex register text for two board models, drives transmit tests
 * and calibration over serialPort1, and checks or restores fields as the user edits them.
 * SaveConfig_ToFile reads each setting control's current Text or Checked state and calls
 * update_Form only after the file is written. Many of the change handlers do nothing but call
 * update_Form, so the form is refreshed after each edit. ConvertToFreq and ConvertToHexString run
 * the same per-model formulas in opposite directions, both chosen by the shared board_model field.
 * Every serial command is preceded by a "$$$\r" write, with 100 ms Thread.Sleep pauses between
 * writes that block the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics; 
 
namespace VelneZa
{
    public partial class Form_Main : Form
    {
         /// <summary>
         /// Writes a header line, then "KEY,value" pairs in a fixed order: port, protocol, four
         /// zones, system calls, TX frequency and LBT. Returns true only after every line is
         /// written, the writer is closed and update_Form is called. Any exception from opening or
         /// writing is reported in the message box and the console and gives false, with
         /// update_Form skipped.
         /// </summary>
         public bool SaveConfig_ToFile(string filePath)
        {
            // Declared outside the try so the finally block can dispose it; it stays null when the
            // constructor throws, which the null check in finally allows for.
            System.IO.StreamWriter wtr = null;

            try
            {
                // Creates the file or overwrites an existing one; a bad path, a missing folder or
                // denied access throws here and goes to the catch.
                wtr = new System.IO.StreamWriter(filePath);



                // The first line is a fixed header naming the format version, and the setting
                // lines follow it.
                wtr.WriteLine("EVLETIX CONFIGURATION FILE V2.01");
                // Values are the controls' displayed Text written as-is after the comma, so an
                // empty box gives a line ending in the comma, e.g. "IDENTIFICATION,".
                wtr.WriteLine("IDENTIFICATION," + textBox_Identification.Text);

                wtr.WriteLine("PORT BAUD RATE," + comboBox_Comport_PortSettings_BaudRate.Text);
                wtr.WriteLine("PORT DATA BITS," + comboBox_Comport_PortSettings_DataBits.Text);
                wtr.WriteLine("PORT PARITY," + comboBox_Comport_PortSettings_Parity.Text);
                wtr.WriteLine("PORT STOP BITS," + comboBox_Comport_PortSettings_StopBits.Text);

                wtr.WriteLine("PROTOCOL SELECT," + comboBox_Protocol_ProtocolSelection.Text);
                wtr.WriteLine("PROTOCOL ENCODER TYPE," + comboBox_Protocol_Settings_EncoderType.Text);
                wtr.WriteLine("PROTOCOL BAUD RATE," + comboBox_Protocol_Settings_BaudRate.Text);
                wtr.WriteLine("PROTOCOL ADDRESS," + textBox_Protocol_Settings_Address.Text);
                wtr.WriteLine("PROTOCOL BEEP TYPE," + comboBox_Protocol_Settings_BeepType.Text);

                // Check boxes are saved as the words Enabled or Disabled rather than True or
                // False; the same pattern is used for every flag below.
                if (checkBox_Zones_Zone1_NoRepeatCancel.Checked)
                {
                    wtr.WriteLine("ZONES ZONE1 ALLOW REPEATS WITHOUT CANCEL,Enabled");
                }
                else
                {
                    wtr.WriteLine("ZONES ZONE1 ALLOW REPEATS WITHOUT CANCEL,Disabled");
                }
                wtr.WriteLine("ZONES ZONE1 DECODER TYPE," + comboBox_Zones_Zone1_DecoderType.Text);
                wtr.WriteLine("ZONES ZONE1 BAUD RATE," + comboBox_Zones_Zone1_BaudRate.Text);
                wtr.WriteLine("ZONES ZONE1 RIC," + textBox_Zones_Zone1_Ric.Text);
                wtr.WriteLine("ZONES ZONE1 BEEP TYPE," + comboBox_Zones_Zone1_BeepType.Text);
                // The key says TRIGGER STATE but the value comes from the StandbyState combo box.
                wtr.WriteLine("ZONES ZONE1 TRIGGER STATE," + comboBox_Zones_Zone1_StandbyState.Text);

                wtr.WriteLine("ZONES ZONE1 REPEAT AMOUNT," + comboBox_Zones_Zone1_RepeatAmount.Text);
                wtr.WriteLine("ZONES ZONE1 REPEAT TIME," + comboBox_Zones_Zone1_RepeatTime.Text);
                wtr.WriteLine("ZONES ZONE1 CLOSED MESSAGE," + textBox_Zones_Zone1_CloseMessage.Text);
                wtr.WriteLine("ZONES ZONE1 OPEN MESSAGE," + textBox_Zones_Zone1_OpenMessage.Text);

                // Zones 2 to 4 repeat zone 1's ten keys in the same order, differing only in the
                // zone number in the key and the controls they read.
                if (checkBox_Zones_Zone2_NoRepeatCancel.Checked)
                {
                    wtr.WriteLine("ZONES ZONE2 ALLOW REPEATS WITHOUT CANCEL,Enabled");
                }
                else
                {
                    wtr.WriteLine("ZONES ZONE2 ALLOW REPEATS WITHOUT CANCEL,Disabled");
                }
                wtr.WriteLine("ZONES ZONE2 DECODER TYPE," + comboBox_Zones_Zone2_DecoderType.Text);
                wtr.WriteLine("ZONES ZONE2 BAUD RATE," + comboBox_Zones_Zone2_BaudRate.Text);
                wtr.WriteLine("ZONES ZONE2 RIC," + textBox_Zones_Zone2_Ric.Text);
                wtr.WriteLine("ZONES ZONE2 BEEP TYPE," + comboBox_Zones_Zone2_BeepType.Text);
                wtr.WriteLine("ZONES ZONE2 TRIGGER STATE," + comboBox_Zones_Zone2_StandbyState.Text);

                wtr.WriteLine("ZONES ZONE2 REPEAT AMOUNT," + comboBox_Zones_Zone2_RepeatAmount.Text);
                wtr.WriteLine("ZONES ZONE2 REPEAT TIME," + comboBox_Zones_Zone2_RepeatTime.Text);
                wtr.WriteLine("ZONES ZONE2 CLOSED MESSAGE," + textBox_Zones_Zone2_CloseMessage.Text);
                wtr.WriteLine("ZONES ZONE2 OPEN MESSAGE," + textBox_Zones_Zone2_OpenMessage.Text);

                if (checkBox_Zones_Zone3_NoRepeatCancel.Checked)
                {
                    wtr.WriteLine("ZONES ZONE3 ALLOW REPEATS WITHOUT CANCEL,Enabled");
                }
                else
                {
                    wtr.WriteLine("ZONES ZONE3 ALLOW REPEATS WITHOUT CANCEL,Disabled");
                }
                wtr.WriteLine("ZONES ZONE3 DECODER TYPE," + comboBox_Zones_Zone3_DecoderType.Text);
                wtr.WriteLine("ZONES ZONE3 BAUD RATE," + comboBox_Zones_Zone3_BaudRate.Text);
                wtr.WriteLine("ZONES ZONE3 RIC," + textBox_Zones_Zone3_Ric.Text);
                wtr.WriteLine("ZONES ZONE3 BEEP TYPE," + comboBox_Zones_Zone3_BeepType.Text);
                wtr.WriteLine("ZONES ZONE3 TRIGGER STATE," + comboBox_Zones_Zone3_StandbyState.Text);

                wtr.WriteLine("ZONES ZONE3 REPEAT AMOUNT," + comboBox_Zones_Zone3_RepeatAmount.Text);
                wtr.WriteLine("ZONES ZONE3 REPEAT TIME," + comboBox_Zones_Zone3_RepeatTime.Text);
                wtr.WriteLine("ZONES ZONE3 CLOSED MESSAGE," + textBox_Zones_Zone3_CloseMessage.Text);
                wtr.WriteLine("ZONES ZONE3 OPEN MESSAGE," + textBox_Zones_Zone3_OpenMessage.Text);

                if (checkBox_Zones_Zone4_NoRepeatCancel.Checked)
                {
                    wtr.WriteLine("ZONES ZONE4 ALLOW REPEATS WITHOUT CANCEL,Enabled");
                }
                else
                {
                    wtr.WriteLine("ZONES ZONE4 ALLOW REPEATS WITHOUT CANCEL,Disabled");
                }
                wtr.WriteLine("ZONES ZONE4 DECODER TYPE," + comboBox_Zones_Zone4_DecoderType.Text);
                wtr.WriteLine("ZONES ZONE4 BAUD RATE," + comboBox_Zones_Zone4_BaudRate.Text);
                wtr.WriteLine("ZONES ZONE4 RIC," + textBox_Zones_Zone4_Ric.Text);
                wtr.WriteLine("ZONES ZONE4 BEEP TYPE," + comboBox_Zones_Zone4_BeepType.Text);
                wtr.WriteLine("ZONES ZONE4 TRIGGER STATE," + comboBox_Zones_Zone4_StandbyState.Text);

                wtr.WriteLine("ZONES ZONE4 REPEAT AMOUNT," + comboBox_Zones_Zone4_RepeatAmount.Text);
                wtr.WriteLine("ZONES ZONE4 REPEAT TIME," + comboBox_Zones_Zone4_RepeatTime.Text);
                wtr.WriteLine("ZONES ZONE4 CLOSED MESSAGE," + textBox_Zones_Zone4_CloseMessage.Text);
                wtr.WriteLine("ZONES ZONE4 OPEN MESSAGE," + textBox_Zones_Zone4_OpenMessage.Text);

                if (checkBox_System_EnableLED.Checked)
                {
                    wtr.WriteLine("SYSTEM LED ENABLE,Enabled");
                }
                else
                {
                    wtr.WriteLine("SYSTEM LED ENABLE,Disabled");
                }

                if (checkBox_System_TestCall_Enable.Checked)
                {
                    wtr.WriteLine("SYSTEM TEST CALL ENABLE,Enabled");
                }
                else
                {
                    wtr.WriteLine("SYSTEM TEST CALL ENABLE,Disabled");
                }
                // The test call repeat interval is saved as three separate values for hours,
                // minutes and seconds, not as one total.
                wtr.WriteLine("SYSTEM TEST CALL REPEAT TIME HRS," + comboBox_System_TestCall_RepeatTime_Hrs.Text);
                wtr.WriteLine("SYSTEM TEST CALL REPEAT TIME MINS," + comboBox_System_TestCall_RepeatTime_Mins.Text);
                wtr.WriteLine("SYSTEM TEST CALL REPEAT TIME SECS," + comboBox_System_TestCall_RepeatTime_Secs.Text);
                wtr.WriteLine("SYSTEM TEST CALL DECODER TYPE," + comboBox_System_TestCall_DecoderType.Text);
                wtr.WriteLine("SYSTEM TEST CALL BAUD RATE," + comboBox_System_TestCall_BaudRate.Text);
                wtr.WriteLine("SYSTEM TEST CALL RIC," + textBox_System_TestCall_Ric.Text);
                wtr.WriteLine("SYSTEM TEST CALL BEEP TYPE," + comboBox_System_TestCall_BeepType.Text);
                wtr.WriteLine("SYSTEM TEST CALL MESSAGE," + textBox_System_TestCall_Message.Text);

                // The reset call group has an enable flag plus the same five call fields as the
                // test call (decoder, baud, RIC, beep, message), without a repeat time.
                if (checkBox_System_ResetCall_Enable.Checked)
                {
                    wtr.WriteLine("SYSTEM RESET CALL ENABLE,Enabled");
                }
                else
                {
                    wtr.WriteLine("SYSTEM RESET CALL ENABLE,Disabled");
                }
                wtr.WriteLine("SYSTEM RESET CALL DECODER TYPE," + comboBox_System_ResetCall_DecoderType.Text);
                wtr.WriteLine("SYSTEM RESET CALL BAUD RATE," + comboBox_System_ResetCall_BaudRate.Text);
                wtr.WriteLine("SYSTEM RESET CALL RIC," + textBox_System_ResetCall_Ric.Text);
                wtr.WriteLine("SYSTEM RESET CALL BEEP TYPE," + comboBox_System_ResetCall_BeepType.Text);
                wtr.WriteLine("SYSTEM RESET CALL MESSAGE," + textBox_System_ResetCall_Message.Text);


                // The shutdown power and low power groups have no enable line; shutdown power adds
                // a nominal supply value ahead of the same five call fields.
                wtr.WriteLine("SYSTEM SHUTDOWN POWER NOMINAL SUPPLY," + comboBox_System_ShutdownPower_NominalSupply.Text);
                wtr.WriteLine("SYSTEM SHUTDOWN POWER DECODER TYPE," + comboBox_System_ShutdownPower_DecoderType.Text);
                wtr.WriteLine("SYSTEM SHUTDOWN POWER BAUD RATE," + comboBox_System_ShutdownPower_BaudRate.Text);
                wtr.WriteLine("SYSTEM SHUTDOWN POWER RIC," + textBox_System_ShutdownPower_Ric.Text);
                wtr.WriteLine("SYSTEM SHUTDOWN POWER BEEP TYPE," + comboBox_System_ShutdownPower_BeepType.Text);
                wtr.WriteLine("SYSTEM SHUTDOWN POWER MESSAGE," + textBox_System_ShutdownPower_Message.Text);



                wtr.WriteLine("SYSTEM LOW POWER CALL DECODER TYPE," + comboBox_System_LowPowerCall_DecoderType.Text);
                wtr.WriteLine("SYSTEM LOW POWER CALL BAUD RATE," + comboBox_System_LowPowerCall_BaudRate.Text);
                wtr.WriteLine("SYSTEM LOW POWER CALL RIC," + textBox_System_LowPowerCall_Ric.Text);
                wtr.WriteLine("SYSTEM LOW POWER CALL BEEP TYPE," + comboBox_System_LowPowerCall_BeepType.Text);
                wtr.WriteLine("SYSTEM LOW POWER CALL MESSAGE," + textBox_System_LowPowerCall_Message.Text);



                // This is the MHz text that textBox_TxSettings_Frequency_Leave checks, saved as
                // typed rather than converted to hex.
                wtr.WriteLine("TX SETTINGS FREQUENCY," + textBox_TxSettings_Frequency.Text);

                // The LBT values come from masked text boxes, and their Text is written as-is.
                wtr.WriteLine("LBT RSSI OFFSET," + maskedTextBox_Offset.Text);
                wtr.WriteLine("LBT CS THRESHOLD," + maskedTextBox_Threshold.Text);
                wtr.WriteLine("LBT WAIT TIME," + maskedTextBox_WaitTime.Text);
                // The LBT flag uses the same Enabled or Disabled words, chosen through the
                // conditional operator.
                wtr.WriteLine("LBT ENABLE," + (checkBox_Enable_LBT.Checked ? "Enabled" : "Disabled"));

                // Close flushes the buffered lines to disk, so the Dispose call in finally has
                // nothing left to do on this path.
                wtr.Close();
            }
            catch (Exception f)
            {
                // The failure text is appended in red; return false still runs the finally block,
                // so the writer is disposed before the method leaves.
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                this.richTextBox_MessageBox.AppendText("\r\n" + f.Message + "\r\n");                 //warn of the problem
                Console.WriteLine("Exception: " + f.Message);
                return false;
            }
            
            finally
            {
                if (wtr != null)
                    wtr.Dispose();
            }
            
            // Reached only when every write and the close succeeded.
            update_Form();
            return true;
        }

        /// <summary>
        /// Turns a hex register string into MHz text with four decimals, using a formula chosen by
        /// board_model. For EVLETIX1 the result is also moved onto a 0.0005 MHz step. A fourth
        /// decimal of 1 or 2 becomes 0; 3, 4, 6 or 7 becomes 5; 8 or 9 rounds up to the next
        /// 0.0010; 0 and 5 are kept.
        /// </summary>
        public string ConvertToFreq(string Fqv_Str)
        {
            // Parses the text as base 16; text that is not hex throws here, and nothing in this
            // method catches it.
            double FreqNumeric = Convert.ToInt32(Fqv_Str, 16);
            string FreqString, FreqAdjusted;



            // EVLETIX1 formula: MHz = ((N / 2 + 0.5) / 32768 + 0.75) * 7.3728. Example: 0x7FFF gives
            // 16383.5 + 0.5 = 16384, then 16384 / 32768 + 0.75 = 1.25, then 1.25 * 7.3728 = 9.216.
            if (board_model == board_model_t.EVLETIX1)
            {

                FreqNumeric = (FreqNumeric / 2);             //divide by 2
                FreqNumeric = FreqNumeric + 0.5;
                FreqNumeric = (FreqNumeric) / 32768 + 0.75;           
                FreqNumeric = (FreqNumeric * 7372800) / 1000000;

                // Rounded to four decimals before any text work; ToString then drops trailing
                // zeros, e.g. 433.1 prints as "433.1".
                FreqNumeric = Math.Round(FreqNumeric, 4);
                FreqString = FreqNumeric.ToString();


                // Zeros are appended until the text is eight characters, which gives four decimals
                // for a three-digit whole part: "433" becomes "433.0000" and "433.1" becomes
                // "433.1000".
                if (FreqString.Length == 3)
                    FreqString = FreqString + ".0000";
                if (FreqString.Length == 4)
                    FreqString = FreqString + "0000";
                if (FreqString.Length == 5)
                    FreqString = FreqString + "000";
                if (FreqString.Length == 6)
                    FreqString = FreqString + "00";
                if (FreqString.Length == 7)
                    FreqString = FreqString + "0";

                FreqAdjusted = string.Format("{0:###.####}", FreqString);

                // A fourth decimal of 0 or 5 already lies on the 0.0005 step, so the padded text
                // is returned at once; e.g. "433.1235" comes back unchanged.
                if (FreqString.EndsWith("0") || FreqString.EndsWith("5"))
                {
                    if (FreqAdjusted.Length == 3)
                        FreqAdjusted = FreqAdjusted + ".0000";
                    if (FreqAdjusted.Length == 4)
                        FreqAdjusted = FreqAdjusted + "0000";
                    if (FreqAdjusted.Length == 5)
                        FreqAdjusted = FreqAdjusted + "000";
                    if (FreqAdjusted.Length == 6)
                        FreqAdjusted = FreqAdjusted + "00";
                    if (FreqAdjusted.Length == 7)
                        FreqAdjusted = FreqAdjusted + "0";

                    return FreqAdjusted;
                }

                // In eight-character text this is the fourth decimal, the digit the switch below
                // replaces.
                char lastDigit = FreqString[FreqString.Length - 1];

                switch (lastDigit)
                {
                    // Insert at index 7 puts the new digit before the old fourth decimal, and
                    // Remove then drops the old one, so "433.1231" becomes "433.12301" and then
                    // "433.1230".
                    case '1':
                        FreqString = FreqString.Insert(7, "0");
                        FreqString = FreqString.Remove((FreqString.Length) - 1);
                        break;

                    case '2':
                        FreqString = FreqString.Insert(7, "0");
                        FreqString = FreqString.Remove((FreqString.Length) - 1);
                        break;

                    // Digits 3 and 4 move up to 5, and digits 6 and 7 below move down to 5, e.g.
                    // "433.1233" and "433.1237" both become "433.1235".
                    case '3':
                        FreqString = FreqString.Insert(7, "5");
                        FreqString = FreqString.Remove((FreqString.Length) - 1);
                        break;

                    case '4':
                        FreqString = FreqString.Insert(7, "5");
                        FreqString = FreqString.Remove((FreqString.Length) - 1);
                        break;

                    case '6':
                        FreqString = FreqString.Insert(7, "5");
                        FreqString = FreqString.Remove((FreqString.Length) - 1);
                        break;

                    case '7':
                        FreqString = FreqString.Insert(7, "5");
                        FreqString = FreqString.Remove((FreqString.Length) - 1);
                        break;

                    // For 8 and 9, 0.0002 or 0.0001 is added to the rounded number and the text
                    // is rebuilt from the double, rounded again to four decimals. The new text is
                    // not padded until the block below.
                    case '8':
                        // For example 433.1238 plus 0.0002 is 433.124, and 433.1239 plus 0.0001 is
                        // also 433.124, whose text "433.124" is seven characters.
                        FreqNumeric = Math.Round(FreqNumeric + 0.0002, 4);     
                        FreqString = FreqNumeric.ToString();
                        break;

                    case '9':
                        FreqNumeric = Math.Round(FreqNumeric + 0.0001, 4);     
                        FreqString = FreqNumeric.ToString();
                        break;
                }
                FreqAdjusted = string.Format("{0:###.####}", FreqString);

                // The seven-character "433.124" gets one "0" and comes back as "433.1240"; text
                // from the digit cases above is already eight characters and passes through
                // unchanged.
                if (FreqAdjusted.Length == 3)
                    FreqAdjusted = FreqAdjusted + ".0000";
                if (FreqAdjusted.Length == 4)
                    FreqAdjusted = FreqAdjusted + "0000";
                if (FreqAdjusted.Length == 5)
                    FreqAdjusted = FreqAdjusted + "000";
                if (FreqAdjusted.Length == 6)
                    FreqAdjusted = FreqAdjusted + "00";
                if (FreqAdjusted.Length == 7)
                    FreqAdjusted = FreqAdjusted + "0";
            }
            else
            {
                // Non-EVLETIX1 formula: MHz = N * 40 / 8 / 65536, which is N * 5 / 65536. Example:
                // 0x5BD1EC = 6017516 gives about 459.100036, shown as "459.1000".
                FreqNumeric = FreqNumeric * 40;                    
                FreqNumeric = FreqNumeric / 8;                    
                FreqNumeric = FreqNumeric / Math.Pow(2, 16);       
                // Rounding to four places and then formatting with "F4" always yields exactly four
                // decimals, so this branch needs none of the padding used for EVLETIX1.
                FreqNumeric = Math.Round(FreqNumeric, 4);              
                FreqAdjusted = FreqNumeric.ToString("F4");
 

            }

            // Both branches end here with FreqAdjusted, except the EVLETIX1 case for 0 or 5, which
            // returned earlier.
            return FreqAdjusted;
        }

        public string ConvertToHexString(string CarrierMhz_Str)
        {
            double CarrierMhz;
            string CarrierHexString = "";
            CarrierMhz = Convert.ToDouble(CarrierMhz_Str);

 

            // EVLETIX1 reverses each step of ConvertToFreq in the opposite order. Example: 9.216 /
            // 7.3728 = 1.25, minus 0.75 gives 0.5, times 32768 gives 16384, minus 0.5 gives
            // 16383.5, times 2 gives 32767, which is 0x7FFF.
            if (board_model == board_model_t.EVLETIX1)
            {

                CarrierMhz = CarrierMhz / 7.3728;                          
                CarrierMhz = CarrierMhz - 0.75;                            
                CarrierMhz = CarrierMhz * 32768;
                CarrierMhz = CarrierMhz - 0.5;
                CarrierMhz = (CarrierMhz * 2);                      
                // Math.Round with no mode rounds a .5 tie to the even neighbour, e.g. 32766.5
                // becomes 32766.
                CarrierMhz = Math.Round(CarrierMhz);

                // Convert.ToInt32 throws an OverflowException when the value is outside the int
                // range.
                int CarrierMhz_Integer = Convert.ToInt32(CarrierMhz);       
                // OR with 1 sets the lowest bit, so the EVLETIX1 result is always odd: 32766
                // becomes 32767 (0x7FFF), while 32767 is unchanged.
                CarrierMhz_Integer = CarrierMhz_Integer | 1;
                // The "X" format gives uppercase hex with no prefix and no leading zeros.
                CarrierHexString = CarrierMhz_Integer.ToString("X");
            }
            else
            {

                // Non-EVLETIX1: N = MHz * 8 * 65536 / 40. Example: 459.1 gives 6017515.52, which
                // rounds to 6017516, or 0x5BD1EC.
                CarrierMhz = CarrierMhz * 8;
                CarrierMhz = CarrierMhz * Math.Pow(2, 16);
                CarrierMhz = CarrierMhz / 40;
                CarrierMhz = Math.Round(CarrierMhz);
                // Uses the same uppercase, unpadded hex format as the EVLETIX1 branch, but forces
                // no bit.
                CarrierHexString = Convert.ToInt32(CarrierMhz).ToString("X");
 

            }
            return CarrierHexString;
        }

        /// <summary>
        /// Locks or unlocks, with one flag, the controls that could change settings during a
        /// transmit test. These are the action buttons (through
        /// buttons_LoadSaveReadWriteSend_Enable with the inverted flag), the five settings tabs,
        /// the frequency group, groupBox16, the four transmit mode radio buttons and the
        /// calibration password box. True disables them all, and false enables them all.
        /// </summary>
        private void disable_controls_during_tx_test(bool disable)
        {

            buttons_LoadSaveReadWriteSend_Enable(!disable);

            tabPage_ComPort.Enabled = !disable;
            tabPage_Defaults.Enabled = !disable;
            tabPage_Protocol.Enabled = !disable;
            tabPage_System.Enabled = !disable;
            tabPage_Zones.Enabled = !disable;
            groupBox_FrequencySettings.Enabled = !disable;
            this.groupBox16.Enabled = !disable;
            // Disabling the four radio buttons is also what radioButton_Tx_CheckedChanged tests to
            // choose between its start and stop branches.
            this.radioButton_Tx512.Enabled = !disable;
            this.radioButton_Tx1200.Enabled = !disable;
            this.radioButton_Tx2400.Enabled = !disable;
            this.radioButton_TxUnmodulated.Enabled = !disable;
            this.textBox_TxSettings_Calibration_Password.Enabled = !disable;
 
        }

        /// <summary>
        /// Handles a change on the transmit mode radio buttons. While all four are enabled, the
        /// checked one picks a "$OCn," command with n from 1 to 4. The controls are then locked,
        /// and a "C" suffix is added when continuous mode is ticked. When any of the four reports
        /// disabled, "$OC0," is sent instead, the controls are unlocked and all four buttons are
        /// unchecked.
        /// </summary>
        private void radioButton_Tx_CheckedChanged(object sender, EventArgs e)
        {
            string command_str;

            // A change event raised while any of the four reports disabled, as after the start
            // branch has locked them, takes the else branch.
            if (radioButton_Tx512.Enabled && radioButton_Tx1200.Enabled && radioButton_Tx2400.Enabled && radioButton_TxUnmodulated.Enabled)
            {
                if (radioButton_Tx512.Checked)
                    command_str = "$OC1,";
                else if (radioButton_Tx1200.Checked)
                    command_str = "$OC2,";
                else if (radioButton_Tx2400.Checked)
                    command_str = "$OC3,";
                else if (radioButton_TxUnmodulated.Checked)
                    command_str = "$OC4,";
                else
                    command_str = "";

                // Only a real mode selection locks the controls; an empty command, as from the
                // event of a button being unchecked, leaves everything as it is and sends nothing.
                if (command_str != "")
                {
                    disable_controls_during_tx_test(true);

                    if (checkBox_TxContinuous.Checked)
                    {
                        // For example, 1200 with continuous ticked gives "$OC2,C", sent as
                        // "$OC2,C\r".
                        command_str = command_str + "C";
                    }
                }
            }
            else
            {
                // The controls are re-enabled before the buttons are unchecked. The change events
                // raised by the unchecking then re-enter this handler with all four enabled and
                // none checked, so nothing further is sent.
                command_str = "$OC0,";
                disable_controls_during_tx_test(false);
                groupBox_Transmit_EnabledChanged(sender, e);
                radioButton_Tx512.Checked = radioButton_Tx1200.Checked = radioButton_Tx2400.Checked = radioButton_TxUnmodulated.Checked = false;
            }

            if (command_str != "")
            {
                command_str = command_str + "\r";
                // Every command is preceded by "$$$\r", and each write is followed by 100 ms of
                // Thread.Sleep on the UI thread, so the form does not respond for about 200 ms.
                serialPort1.Write("$$$\r");
                Thread.Sleep(100);

                serialPort1.Write(command_str);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// When the port is open, puts the device into carrier output with "$OC1,"; a closed port
        /// makes the click do nothing. It disables the action buttons and the whole tab control,
        /// and nothing in this handler re-enables them. Unlike the radio button path, two bare "\r"
        /// writes come before config mode, and the four 100 ms sleeps hold the UI thread for about
        /// 400 ms.
        /// </summary>
        private void button_TxSettings_Calibration_OutputCarrier512_Click(object sender, EventArgs e)
        {

            if (serialPort1.IsOpen)
            {
                buttons_LoadSaveReadWriteSend_Enable(false);

                tabControl_Main.Enabled = false;

                this.serialPort1.Write("\r");                   //wake
                Thread.Sleep(100);

                this.serialPort1.Write("\r");                   //wake
                Thread.Sleep(100);

                this.serialPort1.Write("$$$\r");                //GO TO CONFIG MODE
                Thread.Sleep(100);

                serialPort1.Write("$OC1,\r");                 //OUTPUT CARRIER	
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs the same sequence as the 512 handler but sends "$OC2,".
        /// </summary>
        private void button_TxSettings_Calibration_OutputCarrier1200_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                buttons_LoadSaveReadWriteSend_Enable(false);

                tabControl_Main.Enabled = false;

                this.serialPort1.Write("\r");                   //wake
                Thread.Sleep(100);

                this.serialPort1.Write("\r");                   //wake
                Thread.Sleep(100);

                this.serialPort1.Write("$$$\r");                //GO TO CONFIG MODE
                Thread.Sleep(100);

                serialPort1.Write("$OC2,\r");                 //OUTPUT CARRIER	
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs the same sequence as the 512 handler but sends "$OC3,".
        /// </summary>
        private void button_TxSettings_Calibration_OutputCarrier2400_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                buttons_LoadSaveReadWriteSend_Enable(false);

                tabControl_Main.Enabled = false;

                this.serialPort1.Write("\r");                   //wake
                Thread.Sleep(100);

                this.serialPort1.Write("\r");                   //wake
                Thread.Sleep(100);

                this.serialPort1.Write("$$$\r");                //GO TO CONFIG MODE
                Thread.Sleep(100);

                serialPort1.Write("$OC3,\r");                 //OUTPUT CARRIER	
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Refreshes the form after a zone 1 repeat time change; the other handlers in this file
        /// that only call update_Form do the same for their own controls.
        /// </summary>
        private void comboBox_Zones_Zone1_RepeatTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        /// <summary>
        /// Runs update_Form before checking, then keeps a valid address, zero-padded by padAddress
        /// unless it is the literal "as received". An invalid address gets a red error and yellow
        /// range help in the message box. The box is then emptied, and update_Form runs again so
        /// the form reflects the empty field.
        /// </summary>
        private void textBox_Protocol_Settings_Address_Leave(object sender, EventArgs e)
        {
            update_Form();
            if (checkProtocolAddress_Validity(textBox_Protocol_Settings_Address.Text))
            {
                // When "as received" passes the check it is kept as text rather than padded.
                if (!textBox_Protocol_Settings_Address.Text.Equals("as received"))
                    textBox_Protocol_Settings_Address.Text = padAddress(textBox_Protocol_Settings_Address.Text);
            }
            else
            {

                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                this.richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!\r\n");
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" ADDRESS MUST BE 7 CHARACTERS IN LENGTH AND WITHIN THE RANGES\r\n 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143 OR LEFT BLANK TO SET AS 'as received'\r\n");
                textBox_Protocol_Settings_Address.Text = "";
                update_Form();
            }

        }

        /// <summary>
        /// Empties the address on entry, so the Leave handler checks only what was typed after
        /// focus arrived, and leaving without typing checks an empty string.
        /// </summary>
        private void textBox_Protocol_Settings_Address_Enter(object sender, EventArgs e)
        {
            textBox_Protocol_Settings_Address.Text = "";
        }

        /// <summary>
        /// Only a notice: the value "as received" is kept, with a yellow note about its baud
        /// fallback.
        /// </summary>
        private void comboBox_Protocol_Settings_BaudRate_Leave(object sender, EventArgs e)
        {
            if (comboBox_Protocol_Settings_BaudRate.Text.Equals("as received"))
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" PLEASE NOTE: If 'as received' is selected and no baud character is sent, the baud defaults to 1200\r\n");
            }
        }

        private void comboBox_Zones_Zone1_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone2_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone3_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone4_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        /// <summary>
        /// Returns true when str holds at least one character from the list: every lowercase
        /// letter, the uppercase letters other than A and U, and the listed symbols. Digits,
        /// spaces, A and U are not in the list, so "1234 AU" gives false while "12B" gives true. A
        /// null str throws when IndexOfAny is called.
        /// </summary>
        public static bool HasSpecialCharacters(string str)
        {
            string specialCharacters = "BCDEFGHIJKLMNOPQRSTVWXYZabcdefghijklmnopqrstuvwxyz!£$%^&*{}()_=+@#~?<>,.|\\/";
            char[] specialCharactersArray = specialCharacters.ToCharArray();

            // IndexOfAny gives -1 when no listed character appears, including for an empty string,
            // which therefore returns false.
            int index = str.IndexOfAny(specialCharactersArray);

            if (-1 == index)
                return false;
            else
                return true;
        }

        private void textBox_Zones_Zone1_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_Zones_Zone2_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_Zones_Zone3_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_Zones_Zone4_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        /// <summary>
        /// When the port is open, enters config mode and sends the power level trackbar's value as
        /// "$SPWR,". i starts at 0 and j is added to it, so both fields hold the same number: a
        /// value of 7 sends "$SPWR,7,7,\r".
        /// </summary>
        private void trackBar_TxSettings_Calibration_PowerLevel_Up()
        {
            if (serialPort1.IsOpen)
            {
                int i = 0;
                int j = 0;

                j = trackBar_TxSettings_Calibration_PowerLevel.Value;
                i = i + j;

                this.serialPort1.Write("$$$\r");                   //go to config mode
                Thread.Sleep(100);

                // No pause follows this write, unlike the writes in the transmit handlers.
                this.serialPort1.Write("$SPWR," + j.ToString() + "," + i.ToString() + ",\r");

            }
        }
        /// <summary>
        /// Sending on mouse or key release gives one command per release rather than one per tick
        /// during a drag.
        /// </summary>
        private void trackBar_TxSettings_Calibration_PowerLevel_MouseUp(object sender, MouseEventArgs e)
        {
            trackBar_TxSettings_Calibration_PowerLevel_Up();
        }

        private void trackBar_TxSettings_Calibration_PowerLevel_KeyUp(object sender, KeyEventArgs e)
        {
            trackBar_TxSettings_Calibration_PowerLevel_Up();
        }

        /// <summary>
        /// Follows the same pattern for the frequency offset trackbar with "$SFQO,": a value of 5
        /// sends "$SFQO,5,5,\r".
        /// </summary>
        private void trackBar_TxSettings_Calibration_FrequencyOffset_Up()
        {
            if (serialPort1.IsOpen)
            {
                int i = 0;
                int j = 0;

                j = trackBar_TxSettings_Calibration_FrequencyOffset.Value;
                i = i + j;

                this.serialPort1.Write("$$$\r");                   //go to config mode
                Thread.Sleep(100);

                this.serialPort1.Write("$SFQO," + j.ToString() + "," + i.ToString() + ",\r");

            }
        }
        private void trackBar_TxSettings_Calibration_FrequencyOffset_KeyUp(object sender, KeyEventArgs e)
        {
            trackBar_TxSettings_Calibration_FrequencyOffset_Up();
        }

        private void trackBar_TxSettings_Calibration_FrequencyOffset_MouseUp(object sender, MouseEventArgs e)
        {
            trackBar_TxSettings_Calibration_FrequencyOffset_Up();
        }

        /// <summary>
        /// Clears the box on every entry and switches it to masked input, so each visit starts the
        /// password again and typed characters show as '*'.
        /// </summary>
        private void textBox_TxSettings_Calibration_Password_Enter(object sender, EventArgs e)
        {
            textBox_TxSettings_Calibration_Password.Text = "";
            textBox_TxSettings_Calibration_Password.PasswordChar = '*';
        }

        private void textBox_TxSettings_Calibration_Password_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        /// <summary>
        /// Checks the frequency text when the box is left. Text that does not parse as a number
        /// gets a red error and is reset to "459.100". A number outside both bands, 433.000 to
        /// 434.800 and 458.000 to just under 460.000, gets a band warning but is kept unless it is
        /// also outside 433.000 to 460.000, which adds an invalid warning and the same reset. For
        /// example, 440 is warned and kept, 460 exactly is warned and kept, and 470 is warned twice
        /// and reset.
        /// </summary>
        private void textBox_TxSettings_Frequency_Leave(object sender, EventArgs e)
        {
            float NumericFrequency_value;
            bool uk1stBool, uk2ndBoolBool, validBool;

            // float.TryParse uses the current culture, so the decimal separator typed must match
            // it for the text to count as a number.
            if (float.TryParse(textBox_TxSettings_Frequency.Text, out NumericFrequency_value))      //check number entered is a number!
            {
                uk1stBool = false;
                uk2ndBoolBool = false;
                validBool = false;

                if (NumericFrequency_value >= 433.000 && NumericFrequency_value <= 434.800)             //warn if falls outside of UK regulations
                    uk1stBool = true;

                if (NumericFrequency_value >= 458.000 && NumericFrequency_value < 460.000)
                    uk2ndBoolBool = true;

                if (NumericFrequency_value >= 433.000 && NumericFrequency_value <= 460.000)             //valid range then use				
                    validBool = true;

                if (!uk1stBool && !uk2ndBoolBool)
                {
                    this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                    this.richTextBox_MessageBox.AppendText(" WARNING: FREQUENCY OUTSIDE OF UK BAND!\r\n");
                }

                if (!validBool)
                {
                    this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                    this.richTextBox_MessageBox.AppendText(" WARNING: INVALID FREQUENCY!\r\n");
                    textBox_TxSettings_Frequency.Text = "459.100";         //set default value

                }

            }
            else
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                this.richTextBox_MessageBox.AppendText(" ERROR: THIS FIELD CANNOT CONTAIN LETTERS OR BE LEFT BLANK!\r\n");
                textBox_TxSettings_Frequency.Text = "459.100";         //set default value
            }

        }

        private void comboBox_Zones_Zone1_StandbyState_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone2_StandbyState_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone3_StandbyState_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone4_StandbyState_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        /// <summary>
        /// Clears only the exact prompt text, so a message the user typed is kept when the box is
        /// entered again.
        /// </summary>
        private void textBox_Message_Enter(object sender, EventArgs e)
        {
            if (textBox_Message.Text.Equals("ENTER MESSAGE TO SEND"))
                textBox_Message.Text = "";
        }

        /// <summary>
        /// Opens the fixed web address through Process.Start on each click; any exception it throws
        /// is not caught here.
        /// </summary>
        private void linkLabel_ScopeWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            Process.Start("http://www.transmitter-vendor.example");
        }

        /// <summary>
        /// Leaves all defaulting to SystemDefaults_SetAll.
        /// </summary>
        private void button_Defaults_SetAll_Click(object sender, EventArgs e)
        {
                SystemDefaults_SetAll();
        }

        private void comboBox_System_TestCall_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_System_ShutdownPower_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_System_ResetCall_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_System_LowPowerCall_DecoderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_System_TestCall_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_System_ShutdownPower_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_System_ResetCall_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void textBox_System_LowPowerCall_Message_TextChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        /// <summary>
        /// Checks the default RIC with checkAddress_Validity, which, unlike the protocol address,
        /// has no "as received" case. A valid entry is zero-padded by padAddress. An invalid one
        /// gets the error and range help and is reset to "0000008", the lowest value in the listed
        /// ranges, instead of being emptied.
        /// </summary>
        private void textBox_Defaults_Ric_Leave(object sender, EventArgs e)
        {

            if (checkAddress_Validity(this.textBox_Defaults_Ric.Text))
            {
                this.textBox_Defaults_Ric.Text = this.padAddress(this.textBox_Defaults_Ric.Text);
            }
            else
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                this.richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!\r\n");
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143\r\n");
                this.textBox_Defaults_Ric.Text = "0000008";
            }

        }

        private void comboBox_System_TestCall_RepeatTime_Hrs_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_System_TestCall_RepeatTime_Mins_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_System_TestCall_RepeatTime_Secs_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
       

        /// <summary>
        /// Refills an empty zone 1 closed message with its default text and shows a warning. Only
        /// an exactly empty string counts, so a box holding spaces is kept. The handlers below do
        /// the same for the other zone messages, each restoring its zone's own Closed or Opened
        /// default.
        /// </summary>
        private void textBox_Zones_Zone1_CloseMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone1_CloseMessage.Text.Equals(""))
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! If Tone Only Required, Select 'Tone Only' From Dropdown Box!\r\n");
                textBox_Zones_Zone1_CloseMessage.Text = "EVLETIX Zone 1 Closed!";
            }
        }

        private void textBox_Zones_Zone1_OpenMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone1_OpenMessage.Text.Equals(""))
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! If Tone Only Required, Select 'Tone Only' From Dropdown Box!\r\n");
                textBox_Zones_Zone1_OpenMessage.Text = "EVLETIX Zone 1 Opened!";
            }
        }

        private void textBox_Zones_Zone2_CloseMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone2_CloseMessage.Text.Equals(""))
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! If Tone Only Required, Select 'Tone Only' From Dropdown Box!\r\n");
                textBox_Zones_Zone2_CloseMessage.Text = "EVLETIX Zone 2 Closed!";
            }
        }

        private void textBox_Zones_Zone2_OpenMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone2_OpenMessage.Text.Equals(""))
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! If Tone Only Required, Select 'Tone Only' From Dropdown Box!\r\n");
                textBox_Zones_Zone2_OpenMessage.Text = "EVLETIX Zone 2 Opened!";
            }
        }

        private void textBox_Zones_Zone3_CloseMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone3_CloseMessage.Text.Equals(""))
            {
                this.richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                this.richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! If Tone Only Required, Select 'Tone Only' From Dropdown Box!\r\n");
                textBox_Zones_Zone3_CloseMessage.Text = "EVLETIX Zone 3 Closed!";
            }
        }
    }
}
