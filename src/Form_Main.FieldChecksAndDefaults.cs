using System;
using System.Linq;
using System.Windows.Forms;
 
namespace VelneZa
{
    public partial class Form_Main
    {
        //*********DEFAULT VALUES*********
        private void textBox_Identification_Leave(object sender, EventArgs e)
        {
            // Only text shorter than 10 characters or containing a space is refused. The
            // replacement "Serial_No." is itself 10 characters with no space, so it passes the
            // same check.
            if ((textBox_Identification.TextLength < 10) || (textBox_Identification.Text.Contains(" ")))
            {
                textBox_Identification.Text = "Serial_No.";
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: IDENTIFICATION STRING MUST BE 10 CHARACTERS LONG & CONTAIN NO SPACES!" + System.Environment.NewLine);
            }
        }

        private void richTextBox_MessageBox_TextChanged(object sender, EventArgs e)
        {
            // AppendText leaves the caret at the end, so this keeps the newest message in view
            // after every append.
            richTextBox_MessageBox.ScrollToCaret();
        }

        //Zones auto hide/auto populating of contextual fields
        private void comboBox_Zones_Zone1_RepeatAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reapplies the form's show/hide rules after every change of repeat amount.
            update_Form();

            if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC"))
            {

            }
        }

        private void comboBox_Zones_Zone2_RepeatAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone3_RepeatAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_Zones_Zone4_RepeatAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //Validation & Padding of RIC address field
        private void textBox_Zones_Zone1_Ric_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the box. A valid entry is padded to seven digits, e.g. "100"
            // becomes "0000100". An invalid one is replaced by "0000008", the lowest address the
            // check accepts, so the box never keeps a refused value.
            if(checkAddress_Validity(textBox_Zones_Zone1_Ric.Text))
            {
                textBox_Zones_Zone1_Ric.Text = padAddress(textBox_Zones_Zone1_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                // The listed ranges are the allowed span 8 to 2097143 minus the two reserved
                // blocks refused in checkAddress_Validity.
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_Zones_Zone1_Ric.Text = "0000008";
            }

        }

        /// <summary>
        /// Same rule and fallback as Zone 1.
        /// </summary>
        private void textBox_Zones_Zone2_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_Zones_Zone2_Ric.Text))
            {
                textBox_Zones_Zone2_Ric.Text = padAddress(textBox_Zones_Zone2_Ric.Text);
            }
             else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_Zones_Zone2_Ric.Text = "0000008";
            }
        }

        /// <summary>
        /// Same rule and fallback as Zone 1.
        /// </summary>
        private void textBox_Zones_Zone3_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_Zones_Zone3_Ric.Text))
            {
                textBox_Zones_Zone3_Ric.Text = padAddress(textBox_Zones_Zone3_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_Zones_Zone3_Ric.Text = "0000008";
            }
        }

        /// <summary>
        /// Same rule and fallback as Zone 1.
        /// </summary>
        private void textBox_Zones_Zone4_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_Zones_Zone4_Ric.Text))
            {
                textBox_Zones_Zone4_Ric.Text = padAddress(textBox_Zones_Zone4_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_Zones_Zone4_Ric.Text = "0000008";
            }
        }

        /// <summary>
        /// The system call RICs use the same rule and fallback as the zone RICs.
        /// </summary>
        private void textBox_System_TestCall_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_System_TestCall_Ric.Text))
            {
                textBox_System_TestCall_Ric.Text = padAddress(textBox_System_TestCall_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_System_TestCall_Ric.Text = "0000008";
            }
        }

        private void textBox_System_ResetCall_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_System_ResetCall_Ric.Text))
            {
                textBox_System_ResetCall_Ric.Text = padAddress(textBox_System_ResetCall_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_System_ResetCall_Ric.Text = "0000008";
            }
        }

        private void textBox_System_ShutdownPower_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_System_ShutdownPower_Ric.Text))
            {
                textBox_System_ShutdownPower_Ric.Text = padAddress(textBox_System_ShutdownPower_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_System_ShutdownPower_Ric.Text = "0000008";
            }
        }

        private void textBox_System_LowPowerCall_Ric_Leave(object sender, EventArgs e)
        {
            if (checkAddress_Validity(textBox_System_LowPowerCall_Ric.Text))
            {
                textBox_System_LowPowerCall_Ric.Text = padAddress(textBox_System_LowPowerCall_Ric.Text);
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: INVALID ADDRESS!" + System.Environment.NewLine);
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" ADDRESS MUST BE WITHIN THE RANGES 0000008 - 2007663; 2007672 - 2045055; 2045064 - 2097143" + System.Environment.NewLine);
                textBox_System_LowPowerCall_Ric.Text = "0000008";
            }
        }

        //Auto hide/show of contextual fields
        private void checkBox_System_TestCall_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the form's show/hide rules whenever a call is switched on or off.
            update_Form();
        }

        private void checkBox_System_ResetCall_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void checkBox_System_LowPowerCall_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        private void comboBox_System_ShutdownPower_NominalSupply_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
            // Checked after update_Form. Only "3.0V" prints the warning, and it is printed again
            // each time that value is selected.
            if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("3.0V"))
            {
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                richTextBox_MessageBox.AppendText(" WARNING: EVLETIX PCB Must be Physically Modified to Run at 3.0V! (contact Northwind Paging for further details)." + System.Environment.NewLine);
            }
        }

        //******ADDRESS PADDING******
        public string padAddress(string address)
        {
            // Left-pads with zeros to seven characters: "8" gives "0000008" and "" gives
            // "0000000". A string of seven or more characters comes back unchanged, since the loop
            // runs 7 - Length times and not at all when that is zero or less.
            string address_pad = "";

            for (int i = 7 - address.Length; i > 0; i--)
            {
                address_pad += "0";
            }
            return address_pad + address;
        }

        //******ADDRESS RANGE VALIDITY & CALC CHECK******
        public bool checkAddress_Validity(string address)
        {
            // The order matters here. All is true for an empty string, so the empty test must
            // follow it. The 7-character cap keeps int.Parse below 10,000,000, well inside int
            // range.
            if (!address.All(char.IsDigit))
            {
                return false;
            }
            else if (address.Equals(""))
            {
                return false;
            }
            else if (address.Length > 7)
                return false;
            else
            {
                int address_int = int.Parse(address);
                // Accepted: 8 to 2097143 inclusive, except the reserved blocks 2007664–2007671 and
                // 2045056–2045063 (eight addresses each). These are the gaps printed by the Leave
                // handlers. Leading zeros are allowed, e.g. "0000008" parses as 8.
                if (address_int < 8 || address_int > 2097143) //Extended Range
                {
                    return false;
                }
                else if (address_int == 2007664) //Reserved Addresses
                    return false;
                else if (address_int == 2007665)
                    return false;
                else if (address_int == 2007666)
                    return false;
                else if (address_int == 2007667)
                    return false;
                else if (address_int == 2007668)
                    return false;
                else if (address_int == 2007669)
                    return false;
                else if (address_int == 2007670)
                    return false;
                else if (address_int == 2007671)
                    return false;
                else if (address_int == 2045056)
                    return false;
                else if (address_int == 2045057)
                    return false;
                else if (address_int == 2045058)
                    return false;
                else if (address_int == 2045059)
                    return false;
                else if (address_int == 2045060)
                    return false;
                else if (address_int == 2045061)
                    return false;
                else if (address_int == 2045062)
                    return false;
                else if (address_int == 2045063)
                    return false;
                else
                    return true;
            }
        }

        public bool checkProtocolAddress_Validity(string address)
        {
            // Same rules as checkAddress_Validity, plus the literal "as received". That literal is
            // tested first because it would fail the digit check.
            if (address.Equals("as received")) return true;
            else if (!address.All(char.IsDigit))
            {
                return false;
            }
            else if (address.Equals(""))
                return false;
            else if (address.Length > 7)
                return false;
            else
            {
                int address_int = int.Parse(address);
                // The range and reserved blocks here must stay in step with checkAddress_Validity.
                if (address_int < 8 || address_int > 2097143) //Extended Range
                {
                    return false;
                }
                else if (address_int == 2007664) //Reserved Addresses
                    return false;
                else if (address_int == 2007665)
                    return false;
                else if (address_int == 2007666)
                    return false;
                else if (address_int == 2007667)
                    return false;
                else if (address_int == 2007668)
                    return false;
                else if (address_int == 2007669)
                    return false;
                else if (address_int == 2007670)
                    return false;
                else if (address_int == 2007671)
                    return false;
                else if (address_int == 2045056)
                    return false;
                else if (address_int == 2045057)
                    return false;
                else if (address_int == 2045058)
                    return false;
                else if (address_int == 2045059)
                    return false;
                else if (address_int == 2045060)
                    return false;
                else if (address_int == 2045061)
                    return false;
                else if (address_int == 2045062)
                    return false;
                else if (address_int == 2045063)
                    return false;
                else
                    return true;
            }
        }


        //******Send Defined Message******
        private void button_SendMessage_Click(object sender, EventArgs e)
        {
            // Nothing is sent when the port is closed or the box is empty; an empty box only gets
            // a prompt.
            if (serialPort1.IsOpen)
            {
                if (textBox_Message.Text.Length > 0)
                {
                    // Scope format check: the first character must be A, N or T, and the second N,
                    // F, V or a digit. For example "A1..." passes, while "B1..." or a lone "A"
                    // does not. The Length > 1 test guards the Text[1] reads.
                    if (textBox_Message.Text[0].Equals('A') || textBox_Message.Text[0].Equals('N') || textBox_Message.Text[0].Equals('T'))
                    {
                        if (textBox_Message.Text.Length > 1 && (textBox_Message.Text[1].Equals('N') || textBox_Message.Text[1].Equals('F') || textBox_Message.Text[1].Equals('V')
                            || textBox_Message.Text[1].Equals('0') || textBox_Message.Text[1].Equals('1') || textBox_Message.Text[1].Equals('2') || textBox_Message.Text[1].Equals('3') || textBox_Message.Text[1].Equals('4')
                            || textBox_Message.Text[1].Equals('5') || textBox_Message.Text[1].Equals('6') || textBox_Message.Text[1].Equals('7') || textBox_Message.Text[1].Equals('8') || textBox_Message.Text[1].Equals('9')))
                        {
                            // Two bare carriage returns 100 ms apart wake the device, as in READ,
                            // before the message goes out with its own "\r".
                            this.serialPort1.Write("\r");
                            System.Threading.Thread.Sleep(100);

                            this.serialPort1.Write("\r");
                            System.Threading.Thread.Sleep(100);

                            this.serialPort1.Write(textBox_Message.Text + "\r"); //send message
                        }
                        else
                        {
                            richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                            richTextBox_MessageBox.AppendText(" ERROR: MESSAGE MUST BE IN SCOPE PROTOCOL FORMAT!" + System.Environment.NewLine);
                            textBox_Message.Text = "";
                        }
                    }
                    else
                    {
                        richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                        richTextBox_MessageBox.AppendText(" ERROR: MESSAGE MUST BE IN SCOPE PROTOCOL FORMAT!" + System.Environment.NewLine);
                        textBox_Message.Text = "";
                    }
                }
                else
                {
                    richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
                    richTextBox_MessageBox.AppendText(" Please Enter a Message (Scope Protocol)" + System.Environment.NewLine);
                }
            }
        }

      
        //CREDITS INFO CLICK
        private void label_ScopeLogo_Click(object sender, EventArgs e)
        {
            richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Yellow;
            richTextBox_MessageBox.AppendText(" ©Northwind Paging Ltd - Jane Doe MMXXI" + System.Environment.NewLine);
        }

        //*********SYSTEM DEFAULTS SETS ALL********* 
        public void SystemDefaults_SetAll()
        {
            //ZONES
            comboBox_Zones_Zone1_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            // Only decoder type, baud rate, beep type and RIC are copied from the Defaults fields,
            // plus the message strings when ResetStrings is checked. Standby state, repeat
            // settings and enable boxes keep their values.
            comboBox_Zones_Zone1_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_Zones_Zone1_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_Zones_Zone1_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
            {
                textBox_Zones_Zone1_CloseMessage.Text = "EVLETIX Zone 1 Closed!";
                textBox_Zones_Zone1_OpenMessage.Text = "EVLETIX Zone 1 Opened!";
            }

            comboBox_Zones_Zone2_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_Zones_Zone2_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_Zones_Zone2_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_Zones_Zone2_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
            {
                textBox_Zones_Zone2_CloseMessage.Text = "EVLETIX Zone 2 Closed!";
                textBox_Zones_Zone2_OpenMessage.Text = "EVLETIX Zone 2 Opened!";
            }

            comboBox_Zones_Zone3_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_Zones_Zone3_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_Zones_Zone3_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_Zones_Zone3_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
            {
                textBox_Zones_Zone3_CloseMessage.Text = "EVLETIX Zone 3 Closed!";
                textBox_Zones_Zone3_OpenMessage.Text = "EVLETIX Zone 3 Opened!";
            }

            comboBox_Zones_Zone4_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_Zones_Zone4_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_Zones_Zone4_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_Zones_Zone4_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
            {
                textBox_Zones_Zone4_CloseMessage.Text = "EVLETIX Zone 4 Closed!";
                textBox_Zones_Zone4_OpenMessage.Text = "EVLETIX Zone 4 Opened!";
            }

            //SYSTEM
            comboBox_System_TestCall_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_System_TestCall_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_System_TestCall_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_System_TestCall_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
                textBox_System_TestCall_Message.Text = "EVLETIX Test Message!";

            comboBox_System_ShutdownPower_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_System_ShutdownPower_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_System_ShutdownPower_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_System_ShutdownPower_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
                textBox_System_ShutdownPower_Message.Text = "EVLETIX Power Shutdown!";

            comboBox_System_ResetCall_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_System_ResetCall_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_System_ResetCall_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_System_ResetCall_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
                textBox_System_ResetCall_Message.Text = "EVLETIX Reset Message!";

            comboBox_System_LowPowerCall_DecoderType.Text = comboBox_Defaults_DecoderType.Text;
            comboBox_System_LowPowerCall_BaudRate.Text = comboBox_Defaults_BaudRate.Text;
            comboBox_System_LowPowerCall_BeepType.Text = comboBox_Defaults_BeepType.Text;
            textBox_System_LowPowerCall_Ric.Text = textBox_Defaults_Ric.Text;
            if (checkBox_Defaults_ResetStrings.Checked)
                textBox_System_LowPowerCall_Message.Text = "EVLETIX Power Supply Low!";

            // Runs last so the show/hide rules see all the copied values.
            update_Form();
        }

        //*********DEFAULT CONFIGURATION*********
        public void LoadConfig_Default()
        {
            //IDENT
            textBox_Identification.Text = "Serial_No.";

            //COM PORT SETTINGS
            comboBox_Comport_PortSettings_BaudRate.Text = "9600";
            comboBox_Comport_PortSettings_DataBits.Text = "8";
            comboBox_Comport_PortSettings_Parity.Text = "None";
            comboBox_Comport_PortSettings_StopBits.Text = "1";

            //NETWORK PROTOCOL
            comboBox_Protocol_ProtocolSelection.Text = "Scope";

            // checkProtocolAddress_Validity accepts this same "as received" literal.
            comboBox_Protocol_Settings_EncoderType.Text = "as received";
            comboBox_Protocol_Settings_BaudRate.Text = "as received";
            comboBox_Protocol_Settings_BeepType.Text = "as received";
            
            //DEFAULTS
            comboBox_Defaults_DecoderType.Text = "AlphaNumeric";
            // These Defaults tab values are what SystemDefaults_SetAll copies into every zone and
            // call. They differ from the per-zone defaults below (512 vs 1200 baud, beep A vs D).
            comboBox_Defaults_BaudRate.Text = "512";
            comboBox_Defaults_BeepType.Text = "A";
            textBox_Defaults_Ric.Text = "0100000";

            //ZONE 1
            checkBox_Zones_Zone1_NoRepeatCancel.Checked = false;
            comboBox_Zones_Zone1_DecoderType.Text = "AlphaNumeric";
            comboBox_Zones_Zone1_BaudRate.Text = "1200";
            // Default zone and call RICs step by 8, from 0100008 for zone 1 to 0100056 for the low
            // power call. All are seven digits and inside the accepted range, so they need no
            // padding.
            textBox_Zones_Zone1_Ric.Text = "0100008";
            comboBox_Zones_Zone1_BeepType.Text = "D";
            comboBox_Zones_Zone1_StandbyState.Text = "Normally Open";
            comboBox_Zones_Zone1_RepeatAmount.Text = "0 Repeats";
            comboBox_Zones_Zone1_RepeatTime.Text = "5 Secs";
            textBox_Zones_Zone1_CloseMessage.Text = "EVLETIX Zone 1 Closed!";
            textBox_Zones_Zone1_OpenMessage.Text = "EVLETIX Zone 1 Opened!";

            //ZONE 2
            checkBox_Zones_Zone2_NoRepeatCancel.Checked = false;
            comboBox_Zones_Zone2_DecoderType.Text = "AlphaNumeric";
            comboBox_Zones_Zone2_BaudRate.Text = "1200";
            textBox_Zones_Zone2_Ric.Text = "0100016";
            comboBox_Zones_Zone2_BeepType.Text = "D";
            comboBox_Zones_Zone2_StandbyState.Text = "Normally Open";
            comboBox_Zones_Zone2_RepeatAmount.Text = "0 Repeats";
            comboBox_Zones_Zone2_RepeatTime.Text = "5 Secs";
            textBox_Zones_Zone2_CloseMessage.Text = "EVLETIX Zone 2 Closed!";
            textBox_Zones_Zone2_OpenMessage.Text = "EVLETIX Zone 2 Opened!";

            //ZONE 3
            checkBox_Zones_Zone3_NoRepeatCancel.Checked = false;
            comboBox_Zones_Zone3_DecoderType.Text = "AlphaNumeric";
            comboBox_Zones_Zone3_BaudRate.Text = "1200";
            textBox_Zones_Zone3_Ric.Text = "0100024";
            comboBox_Zones_Zone3_BeepType.Text = "D";
            comboBox_Zones_Zone3_StandbyState.Text = "Normally Open";
            comboBox_Zones_Zone3_RepeatAmount.Text = "0 Repeats";
            comboBox_Zones_Zone3_RepeatTime.Text = "5 Secs";
            textBox_Zones_Zone3_CloseMessage.Text = "EVLETIX Zone 3 Closed!";
            textBox_Zones_Zone3_OpenMessage.Text = "EVLETIX Zone 3 Opened!";

            //ZONE 4
            checkBox_Zones_Zone4_NoRepeatCancel.Checked = false;
            comboBox_Zones_Zone4_DecoderType.Text = "AlphaNumeric";
            comboBox_Zones_Zone4_BaudRate.Text = "1200";
            textBox_Zones_Zone4_Ric.Text = "0100032";
            comboBox_Zones_Zone4_BeepType.Text = "D";
            comboBox_Zones_Zone4_StandbyState.Text = "Normally Open";
            comboBox_Zones_Zone4_RepeatAmount.Text = "0 Repeats";
            comboBox_Zones_Zone4_RepeatTime.Text = "5 Secs";
            textBox_Zones_Zone4_CloseMessage.Text = "EVLETIX Zone 4 Closed!";
            textBox_Zones_Zone4_OpenMessage.Text = "EVLETIX Zone 4 Opened!";

            //SYSTEM INFO
            checkBox_System_EnableLED.Checked = true;

            //SYSTEM: CALLS
            checkBox_System_TestCall_Enable.Checked = false;
            comboBox_System_TestCall_RepeatTime_Hrs.Text = "00 Hrs";
            comboBox_System_TestCall_RepeatTime_Mins.Text = "02 Mins";
            comboBox_System_TestCall_RepeatTime_Secs.Text = "00 Secs";
            comboBox_System_TestCall_DecoderType.Text = "AlphaNumeric";
            comboBox_System_TestCall_BaudRate.Text = "1200";
            // The test call default sits apart from the others at 2000000, still below the
            // reserved block that starts at 2007664.
            textBox_System_TestCall_Ric.Text = "2000000";
            comboBox_System_TestCall_BeepType.Text = "D";
            textBox_System_TestCall_Message.Text = "EVLETIX Test Message!";

            checkBox_System_ResetCall_Enable.Checked = false;
            comboBox_System_ResetCall_DecoderType.Text = "AlphaNumeric";
            comboBox_System_ResetCall_BaudRate.Text = "1200";
            textBox_System_ResetCall_Ric.Text = "0100040";
            comboBox_System_ResetCall_BeepType.Text = "D";
            textBox_System_ResetCall_Message.Text = "EVLETIX Reset Message!";

            // Any value but "3.0V" keeps the NominalSupply handler from printing its modification
            // warning.
            comboBox_System_ShutdownPower_NominalSupply.Text = "12.0V";
            comboBox_System_ShutdownPower_DecoderType.Text = "AlphaNumeric";
            comboBox_System_ShutdownPower_BaudRate.Text = "1200";
            textBox_System_ShutdownPower_Ric.Text = "0100048";
            comboBox_System_ShutdownPower_BeepType.Text = "D";
            textBox_System_ShutdownPower_Message.Text = "EVLETIX Power Shutdown!";

            comboBox_System_LowPowerCall_DecoderType.Text = "AlphaNumeric";
            comboBox_System_LowPowerCall_BaudRate.Text = "1200";
            textBox_System_LowPowerCall_Ric.Text = "0100056";
            comboBox_System_LowPowerCall_BeepType.Text = "D";
            textBox_System_LowPowerCall_Message.Text = "EVLETIX Power Supply Low!";

            //TX SETTINGS
            textBox_TxSettings_Frequency.Text = "459.1000";
            comboBox_TxSettings_FrequencySettings_Region_Select.Text = "United Kingdom";
            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so these
            // defaults must stay within each trackbar's range.
            trackBar_TxSettings_Calibration_PowerLevel.Value = 255;
            trackBar_TxSettings_Calibration_FrequencyOffset.Value = 25;

            //RX SETTINGS
            maskedTextBox_Offset.Text = "-85"; maskedTextBox_Threshold.Text = "-95";
            maskedTextBox_WaitTime.Text = "2"; checkBox_Enable_LBT.Checked = false;
            //update form
            update_Form();
        }
    }
}
