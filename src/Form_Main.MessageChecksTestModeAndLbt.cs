/*
 * Event handlers for the main form that keep message text boxes from being left empty, switch
 * transmit and receive test modes, and read or write LBT settings over serialPort1. Every serial
 * write here is preceded in the same method by "$$$\r" and a pause, either inline or through
 * send_progModeCmd. Outgoing LBT settings carry a checksum built with str_sum, and verify_checksum
 * checks replies with the same character-sum rule through reply_str_array_sum. Warnings and errors
 * go to richTextBox_MessageBox, with SelectionColor set before each AppendText so the appended
 * text takes that colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace VelneZa
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// The Leave handlers from here down restore a field's default text only when it is left
        /// exactly empty, so text made only of spaces is kept as typed. Setting SelectionColor
        /// before AppendText makes the warning show in yellow.
        /// </summary>
        private void textBox_Zones_Zone3_OpenMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone3_OpenMessage.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_Zones_Zone3_OpenMessage.Text = "EVLETIX Zone 3 Opened!";
            }
        }

        private void textBox_Zones_Zone4_CloseMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone4_CloseMessage.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_Zones_Zone4_CloseMessage.Text = "EVLETIX Zone 4 Closed!";
            }
        }

        private void textBox_Zones_Zone4_OpenMessage_Leave(object sender, EventArgs e)
        {
            if (textBox_Zones_Zone4_OpenMessage.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_Zones_Zone4_OpenMessage.Text = "EVLETIX Zone 4 Opened!";
            }
        }

        private void textBox_System_TestCall_Message_Leave(object sender, EventArgs e)
        {
            if (textBox_System_TestCall_Message.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_System_TestCall_Message.Text = "EVLETIX Test Message!";
            }
        }

        private void textBox_System_ResetCall_Message_Leave(object sender, EventArgs e)
        {
            if (textBox_System_ResetCall_Message.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_System_ResetCall_Message.Text = "EVLETIX Reset Message!";
            }
        }

        private void textBox_System_ShutdownPower_Message_Leave(object sender, EventArgs e)
        {
            if (textBox_System_ShutdownPower_Message.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_System_ShutdownPower_Message.Text = "EVLETIX Power Shutdown!";
            }
        }

        private void textBox_System_LowPowerCall_Message_Leave(object sender, EventArgs e)
        {
            if (textBox_System_LowPowerCall_Message.Text.Equals(""))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(" WARNING: Field Cannot be Left Blank! " +
                                                    "If Tone Only Required, Select 'Tone Only' From Dropdown Box!"
                                                    + "\r\n");

                textBox_System_LowPowerCall_Message.Text = "EVLETIX Power Supply Low!";
            }
        }

        /// <summary>
        /// Unlike the zone and system fields, this one refills silently with a prompt and writes no
        /// warning.
        /// </summary>
        private void textBox_Message_Leave(object sender, EventArgs e)
        {
            if (textBox_Message.Text.Equals("")) textBox_Message.Text = "ENTER MESSAGE TO SEND";
        }

        /// <summary>
        /// The 200 ms sleep runs on the UI thread, so the form does not respond during it, and the
        /// command is written only after the pause. E,E is sent when the box is checked and D,D
        /// otherwise, and update_Form runs after either.
        /// </summary>
        private void checkBox_TxTestMode_CheckedChanged(object sender, EventArgs e)
        {
            serialPort1.Write("$$$\r");
            Thread.Sleep(200);

            if (checkBox_TxTestMode.Checked)
            {
                serialPort1.Write("$SOC,E,E" + "\r");
            }

            else
            {
                serialPort1.Write("$SOC,D,D" + "\r");
            }

            update_Form();
        }

        /// <summary>
        /// Follows the same sequence as the transmit checkbox, but this command keeps a trailing
        /// comma before the carriage return.
        /// </summary>
        private void checkBox_RxTestMode_CheckedChanged(object sender, EventArgs e)
        {
            serialPort1.Write("$$$\r");
            Thread.Sleep(200);

            if (checkBox_RxTestMode.Checked)
            {
                serialPort1.Write("$SRXT,E,E," + "\r");
            }

            else
            {
                serialPort1.Write("$SRXT,D,D," + "\r");
            }

            update_Form();
        }


        /// <summary>
        /// Only acts when the group is being enabled. Disabling it leaves the child controls'
        /// states as they were. The EVLETIX1 model never gets the unmodulated or continuous transmit
        /// options.
        /// </summary>
        private void groupBox_Transmit_EnabledChanged(object sender, EventArgs e)
        {
            if (groupBox_Transmit.Enabled)
            {
                if (board_model == board_model_t.EVLETIX1)
                {
                    radioButton_TxUnmodulated.Enabled = false;
                    checkBox_TxContinuous.Enabled = false;
                }

                else
                {
                    radioButton_TxUnmodulated.Enabled = true;
                    checkBox_TxContinuous.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Releases the serial port as the form closes, before Dispose runs.
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            serialPort1.Close();
        }

        private void label_offset_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These handlers only write the request, and nothing here reads a reply.
        /// </summary>
        private void button_Read_RSSI_Click(object sender, EventArgs e)
        {
            send_progModeCmd("$GSS," + "\r");
        }

        private void label_Wait_Time_Click(object sender, EventArgs e)
        {

        }

        private void button_GLBT_Click(object sender, EventArgs e)
        {
            send_progModeCmd("$GLBT," + "\r");
        }

        /// <summary>
        /// Sums the fields between the first element and the last two, matching the layout that
        /// verify_checksum checks. For ["$GLBT","E","5","80","3","277","\r"] (Length 7), it adds
        /// indexes 1 to 4, giving 69+53+104+51 = 277. Arrays of three or fewer elements give 0.
        /// </summary>
        private int reply_str_array_sum(string[] strings)
        {
            int sum = 0;
            if (strings.Length > 3)
            {
                for (int idx = 1; idx < strings.Length - 2; idx++)
                {
                    sum += str_sum(strings[idx]);
                }
            }
            return sum;
        }

        /// <summary>
        /// Takes the second-to-last element as the expected checksum. In the seven-element example
        /// that is "277" at index 5, which equals the computed sum, so the method returns true. A
        /// non-numeric checksum field returns false without any summing.
        /// </summary>
        private bool verify_checksum(string[] strings)
        {
            int checksum = 0;
            if (int.TryParse(strings[strings.Length - 2], out checksum))
            {
                int sum = reply_str_array_sum(strings);
                return (sum == checksum);
            }
            else
                return false;
        }

        /// <summary>
        /// Adds the UTF-16 code unit value of each character, so "80" gives 56 + 48 = 104 and an
        /// empty string gives 0.
        /// </summary>
        private int str_sum(string str)
        {
            int sum = 0;
            for (int i = 0; i < str.Length; i++)
            {
                sum += str[i];
            }
            return sum;
        }

        /// <summary>
        /// Each programming command is sent as "$$$\r", a 100 ms pause, the command, then another
        /// 100 ms pause. All of this runs on the calling thread, so each call blocks for about 200
        /// ms.
        /// </summary>
        private void send_progModeCmd(string commandStr)
        {
            serialPort1.Write("$$$\r");
            Thread.Sleep(100);
            serialPort1.Write(commandStr);
            Thread.Sleep(100);
        }

        private void button_SLBT_Click(object sender, EventArgs e)
        {
            send_SLBT();
        }

        /// <summary>
        /// The checksum covers only the four field values, not the command name or the commas,
        /// which is the same span that reply_str_array_sum adds. With the box checked, offset "5",
        /// threshold "80" and wait time "3", the sum is 69+53+104+51 = 277 and the line sent is
        /// "$SLBT,E,5,80,3,277,\r".
        /// </summary>
        private void send_SLBT()
        {
            string sl_bt = "$SLBT,";
            string enable_string = checkBox_Enable_LBT.Checked ? "E" : "D";
            int checksum = str_sum(enable_string);

            sl_bt += enable_string + ",";
            // The masked box texts are sent as typed, with no range check here. Only the wait time
            // is clamped, and only when its box loses focus.
            sl_bt += maskedTextBox_Offset.Text + ",";
            checksum += str_sum(maskedTextBox_Offset.Text);
            sl_bt += maskedTextBox_Threshold.Text + ",";
            checksum += str_sum(maskedTextBox_Threshold.Text);
            sl_bt += maskedTextBox_WaitTime.Text + ",";
            checksum += str_sum(maskedTextBox_WaitTime.Text);
            sl_bt += checksum.ToString() + ",";

            sl_bt += "\r";
            send_progModeCmd(sl_bt);
        }

        /// <summary>
        /// An index of -1 means nothing is selected, so the open button stays disabled until a port
        /// is picked.
        /// </summary>
        private void comboBox_Comport_PortSelection_DropDownClosed(object sender, EventArgs e)
        {
            button_Comport_PortSelection_Open.Enabled = comboBox_Comport_PortSelection.SelectedIndex == -1 ? false : true;
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {

        }

        /// <summary>
        /// Text that is not an integer counts as 0 and so is raised to 2. For example, "15" becomes
        /// "10" and "1" becomes "2", each with a red error line and a yellow range line. Values
        /// from 2 to 10 are left untouched.
        /// </summary>
        private void maskedTextBox_WaitTime_Leave(object sender, EventArgs e)
        {
            int wait_time_val;
            if (!int.TryParse(maskedTextBox_WaitTime.Text, out wait_time_val))
                wait_time_val = 0;

            bool outOfSpec = false;

            if (wait_time_val < 2)
            {
                wait_time_val = 2;
                outOfSpec = true;
            }

            else if (wait_time_val > 10)
            {
                wait_time_val = 10;
                outOfSpec = true;
            }

            if (outOfSpec)
            {
                richTextBox_MessageBox.SelectionColor = Color.Red;

                richTextBox_MessageBox.AppendText(" ERROR: INVALID WAIT TIME!" + "\r\n");

                richTextBox_MessageBox.SelectionColor = Color.Yellow;

                richTextBox_MessageBox.AppendText(String.Format(" WAIT TIME MUST BE FROM {0} - {1}" + "\r\n", 2, 10));

                maskedTextBox_WaitTime.Text = Convert.ToString(wait_time_val);
            }
        }

        /// <summary>
        /// Cancels any tab switch while one of the four transmit mode radio buttons is checked, so
        /// the user stays on the current tab until none is checked.
        /// </summary>
        private void tabControl_Main_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (radioButton_Tx512.Checked || radioButton_Tx1200.Checked ||
                radioButton_Tx2400.Checked || radioButton_TxUnmodulated.Checked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each request adds a 200 ms sleep after send_progModeCmd's own 200 ms, so the three
        /// requests together hold the UI thread for about 1.2 seconds.
        /// </summary>
        private void button_clearTestModes_Click(object sender, EventArgs e)
        {
            send_progModeCmd("$STM," + "\r");
            Thread.Sleep(200);

            send_progModeCmd("$GRXT," + "\r");
            Thread.Sleep(200);

            send_progModeCmd("$GOC," + "\r");
            Thread.Sleep(200);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items and is disposed only on an explicit Dispose,
            // not on the finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
