/*
 * Reads one text line from the serial port for each DataReceived event, splits it on '^' and
 * dispatches on the first field, a tag such as "$PID", "$U" or "$Z1". Most tags carry settings
 * followed by a checksum. The handler recomputes that checksum by adding the character codes or
 * parsed integers of fixed fields, and copies the fields into the form's controls only when it
 * matches. The event does not run on the UI thread, so every control update is posted with
 * BeginInvoke and runs later, while the flags deviceNotFound, verifyReadFail and verifyWriteFail
 * are written directly from this thread. A mismatch, an unknown field value or any exception marks
 * verifyReadFail; the "$PID" reply also checks firmware compatibility, chooses board_model and may
 * offer to start a configuration read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq.Expressions;


namespace VelneZa
{
    public partial class Form_Main : Form
    {
        #region Receive Data Handler
        /// <summary>
        /// Handles each DataReceived event on the thread the serial port raises it on, so it never
        /// changes a control directly: each UI change goes through BeginInvoke, or Invoke for the
        /// one dialog, and runs on the form's thread in the order it was posted. In this handler
        /// deviceNotFound is only ever set to false, and verifyReadFail and verifyWriteFail are
        /// only ever set to true. Nothing here resets them between one exchange and the next.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The try covers the read, the split and every case. A short reply, a missing field or
            // a non-numeric number therefore all end in the single catch at the bottom instead of
            // escaping the event handler.
            try
            {

                // ReadLine blocks this event thread until the port's NewLine sequence arrives,
                // then returns the text without it. One line is read per event; any text already
                // buffered beyond that line stays in the port for a later read.
                string readData = serialPort1.ReadLine();
                // The line is split at every '^' and empty fields are kept, so field positions
                // stay fixed even when a message field is blank. For example, "$PWR^15^15" gives
                // ["$PWR", "15", "15"], and "A^^B" gives ["A", "", "B"]. As a result, no field can
                // contain a '^' itself.
                string[] recDataSplit = readData.Split('^');
                // One accumulator serves every checksum case. Each case sets it to 0 before adding
                // its own fields, so a sum left over from an earlier line never carries into the
                // next. Adding a char adds its UTF-16 code; for example, 'A' adds 65 and '0' adds
                // 48.
                int tempVerifyChecksum;


                // Every raw line is echoed to the console before any parsing, whatever its tag. A
                // malformed reply therefore still shows up there even when the catch ends its
                // handling.
                Console.WriteLine(readData);

                // The tag match is exact and case-sensitive. A line whose first field matches no
                // case, including a blank line, leaves the switch without changing any flag and
                // without output beyond the console echo.
                switch (recDataSplit[0])
                {
                    // A plain acknowledgement only shows that a device answered. It clears
                    // deviceNotFound and changes nothing else.
                    case "OK!":
                        deviceNotFound = false;
                        break;

                    // An error reply still counts as an answer from a device, so deviceNotFound is
                    // cleared, but the last write is marked as failed. onErrorResponse is posted
                    // with a null argument array, so it runs on the UI thread with no arguments.
                    case "ERROR!":
                        deviceNotFound = false;
                        verifyWriteFail = true;
                        this.BeginInvoke(new onErrorResponseDelegate(onErrorResponse), null);
                        break;

                    // "$OC", "$RXT" and "$SS" carry no checksum in this handler. Field 1 is passed
                    // as the one string argument to the matching response method on the UI thread.
                    // A reply with no '^' has no field 1, which throws IndexOutOfRangeException
                    // and goes to the catch. These three tags leave deviceNotFound unchanged.
                    case "$OC":
                        this.BeginInvoke(new onStringResponseDelegate(onOcResponse), recDataSplit[1]);
                        break;

                    // Follows the same pattern as "$OC": only field 1 is forwarded, and anything
                    // after a second '^' is dropped.
                    case "$RXT":
                        this.BeginInvoke(new onStringResponseDelegate(onRxtResponse), recDataSplit[1]);
                        break;

                    // Forwards field 1 to onSsResponse exactly as the two cases above do, with no
                    // checksum or value test on this side.
                    case "$SS":
                        this.BeginInvoke(new onStringResponseDelegate(onSsResponse), recDataSplit[1]);
                        break;

                    // The whole split array, tag included, is wrapped in a one-element object
                    // array. Without the wrapper, the string[] would be taken as BeginInvoke's
                    // params array itself, and each field would become a separate argument instead
                    // of the delegate's single list argument.
                    case "$LBT":
                        this.BeginInvoke(new onStringListResponseDelegate(onLbtResponse), new object[] { recDataSplit });
                        break;

                    // Handles the product identification reply: product name, firmware version,
                    // coded flag and checksum. It is the only case that can close the port, set
                    // board_model or ask the user a question.
                    case "$PID":
                        deviceNotFound = false;
                        // Fixed positions in the split array, counted from the tag at index 0. A
                        // reply with fewer than five fields throws on the first access beyond its
                        // end.
                        int posPIDProduct = 1;
                        int posPIDFirmwareVersion = 2;
                        int posPIDCodedOrNot = 3;
                        int posPIDChecksum = 4;
                        // The PID checksum sums only the first three characters of the product
                        // name and the first character of the coded flag. The firmware version
                        // field is not included. For example, "EVLETIX" gives 69 + 86 + 76 = 231, and
                        // a coded flag of "1" adds 49, for a total of 280. A product name shorter
                        // than three characters throws.
                        tempVerifyChecksum = 0;

                        // Only characters 0 to 2 of the product name are summed. "EVLETIX" and "EVLETIX2"
                        // therefore produce the same product contribution.
                        for (int i = 0; i < 3; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posPIDProduct][i];
                        }

                        // Only the first character of the coded flag is counted, so "1" and "10"
                        // add the same 49; the full-string test further down still tells them
                        // apart. An empty flag field throws IndexOutOfRangeException here.
                        tempVerifyChecksum += recDataSplit[posPIDCodedOrNot][0];

                        // int.Parse throws on a non-numeric checksum field. The exception goes to
                        // the catch below, which sets verifyReadFail.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posPIDChecksum]))
                        {
                            // The message appears only in debug mode, but the failure flag is set
                            // either way. None of the later checks for this reply run, so
                            // board_model and the Read Config button keep their previous state.
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n PID Checksum Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // This status text ends without a line break, so the "PASSED!" or
                            // "FAILED!" appended next lands on the same line of the message box.
                            richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText(" Verifiying EVLETIX Firmware and CCP Compatibility..... ")));

                            // The firmware version is compared as a whole string against
                            // compatibleFwVersions, so "2.1" and "2.10" count as different
                            // entries. The checksum leaves this field out, so a changed version
                            // text still reaches this test.
                            if (compatibleFwVersions.Contains(recDataSplit[posPIDFirmwareVersion]))
                            {
                                // Each BeginInvoke here is a separate queued call, and they run in
                                // the order posted. SelectionColor applies only to text appended
                                // after it is set, so the colour and text calls alternate, and
                                // yellow covers only the result word.
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.Yellow));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("PASSED!\r\n")));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.LawnGreen));
                                // Once the colour is back to green, the success line shows the
                                // product name and firmware version exactly as they were received.
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText(" Connected to " + recDataSplit[posPIDProduct] + " (Firmware Version: " + recDataSplit[posPIDFirmwareVersion] + ")\r\n")));
                            }
                            else
                            {
                                // A red colour setting comes before both pieces of text, so both
                                // the result word and the incompatibility notice appear in red.
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.Red));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("FAILED!\r\n")));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.Red));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText(" EVLETIX Firmware " + recDataSplit[posPIDFirmwareVersion] + " and CCP V2.01 Not Compatible!\r\n PLEASE CONTACT FABRIKAM FOR LATEST SOFTWARE UPDATES!\r\n")));
                                // The port is closed by queuing the same handler the close button
                                // uses, with this event's sender and arguments. It runs later on
                                // the UI thread, after the messages posted above.
                                this.BeginInvoke(new MethodInvoker(() => button_Comport_PortSelection_Close_Click(sender, e)));
                                // Leaving the switch here skips the product, board model and
                                // coded-flag steps. board_model keeps whatever it held before, no
                                // configuration read is offered, and verifyReadFail is not set on
                                // this path.
                                break;
                            }

                            // The product name is compared in full here, unlike the checksum,
                            // which only uses three characters. The comparison is case-sensitive
                            // and must match "EVLETIX" or "EVLETIX2" exactly.
                            if (recDataSplit[posPIDProduct].Equals("EVLETIX"))
                            {
                                // board_model is assigned directly from this event thread, like
                                // the flags, not through BeginInvoke.
                                board_model = board_model_t.EVLETIX1;
                            }
                            else if (recDataSplit[posPIDProduct].Equals("EVLETIX2"))
                            {
                                // This is the second accepted product name. Any other text,
                                // including the same letters in a different case, takes the
                                // unknown-product path below.
                                board_model = board_model_t.EVLETIX2;
                            }
                            else
                            {
                                // An unknown product follows the same red "FAILED!" pattern as the
                                // firmware check. The text lands after the compatibility result
                                // already printed for this reply.
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.Red));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("FAILED!\r\n")));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.Red));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText(" Unknown Product '" + recDataSplit[posPIDProduct] + "' !\r\n")));
                                // As with incompatible firmware, the port is closed through the
                                // close-button handler, and the break below skips the coded-flag
                                // step.
                                this.BeginInvoke(new MethodInvoker(() => button_Comport_PortSelection_Close_Click(sender, e)));
                                break;
                            }

                            // A coded flag of exactly "0" prints the uncoded warning and disables
                            // the Read Config button, with no prompt.
                            if (recDataSplit[posPIDCodedOrNot].Equals("0"))
                            {
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.SelectionColor = Color.Red));
                                richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText(" DEVICE APPEARS UNCODED!\r\n")));
                                // Disabling the button is queued after the warning text, so on the
                                // UI thread it happens after the warning appears.
                                button_ReadConfig.BeginInvoke(new MethodInvoker(() => button_ReadConfig.Enabled = false));
                            }
                            else if (recDataSplit[posPIDCodedOrNot].Equals("1"))
                            {
                                // The Read Config button is enabled before the prompt, so it can
                                // be used later whichever answer the user gives.
                                button_ReadConfig.BeginInvoke(new MethodInvoker(() => button_ReadConfig.Enabled = true));

                                // The question is shown on the UI thread; this handler waits for
                                // the answer, so no further lines are read in the meantime.
                                DialogResult dialogResult = (DialogResult)this.Invoke(new Func<DialogResult>(() => MessageBox.Show("Read Device Configuration?", "Connected to " + recDataSplit[posPIDProduct], MessageBoxButtons.YesNo)));
                                // Only a Yes answer starts a read. The click handler is queued
                                // instead of called directly, so it runs on the UI thread and not
                                // on this serial event thread.
                                if (dialogResult == DialogResult.Yes)
                                {
                                    // Passing this event's sender and e means the click handler
                                    // receives the serial port's event objects, not those of a
                                    // real button click.
                                    this.BeginInvoke(new MethodInvoker(() => button_ReadConfig_Click(sender, e)));
                                }
                            }
                            else
                            {
                                // A coded flag other than "0" or "1" is reported only in debug
                                // mode, but the read is still marked as failed. By this point
                                // board_model has already been set from the product name.
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n PID Wrong Data Error!\r\n")));
                                verifyReadFail = true;
                            }
                        }
                        // Every path through the product identification reply that does not take
                        // an early break ends here.
                        break;

                    // Handles the identity reply: field 1 is the identifier and field 2 its
                    // checksum, which is the sum of the character codes of the first ten
                    // identifier characters. For example, "ABCDEFGHIJ" sums 65 through 74, giving
                    // 695. An identifier shorter than ten characters throws
                    // IndexOutOfRangeException and ends in the catch.
                    case "$ID":
                        deviceNotFound = false;
                        int posIDId = 1;
                        int posIDChecksum = 2;
                        tempVerifyChecksum = 0;

                        // Only indexes 0 to 9 are summed, so characters after the tenth do not
                        // affect the check.
                        for (int i = 0; i < 10; i++)
                        {
                            if (recDataSplit[posIDId][i] != '^') tempVerifyChecksum += recDataSplit[posIDId][i];
                        }

                        // int.Parse accepts leading or trailing white space and a sign, but throws
                        // on any other text. The catch then marks the read as failed.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posIDChecksum]))
                        {
                            // On a mismatch the identifier box keeps its previous text; only the
                            // flag and the optional debug line change.
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n ID Checksum Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            for (int i = 0; i < 10; i++)
                                if (recDataSplit[posIDId][i] == '^')
                                    recDataSplit[posIDId].Replace("^", "\0");

                            // The identifier box receives the whole field, including any
                            // characters past the tenth that the checksum ignored.
                            textBox_Identification.BeginInvoke(new MethodInvoker(() => textBox_Identification.Text = recDataSplit[posIDId]));
                        }
                        break;



                    // Handles the port and protocol settings reply: nine values, with a checksum
                    // at index 10. Baud rate, data bits and stop bits add their parsed numeric
                    // value; the letter fields add the code of their first character; the address
                    // adds the codes of its first seven characters.
                    case "$U":
                        deviceNotFound = false;
                        int posUartBaudRate = 1;
                        int posUartDataBits = 2;
                        int posUartParity = 3;
                        int posUartStopBits = 4;
                        int posUartProtocol = 5;
                        int posUartEncoderType = 6;
                        int posUartProtocolBaudRate = 7;
                        int posUartProtocolRic = 8;
                        int posUartBeepType = 9;
                        int posUartChecksum = 10;
                        tempVerifyChecksum = 0;

                        // Worked example: "$U^9600^8^N^1^0^A^N^1234567^A^10307" adds 9600 + 8 + 78
                        // ('N') + 1 + 48 ('0') + 65 ('A') + 78 ('N') + 364 (digits '1' to '7') +
                        // 65 ('A') = 10307, so it passes. A non-numeric baud rate throws here
                        // before any comparison.
                        tempVerifyChecksum += int.Parse(recDataSplit[posUartBaudRate]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posUartDataBits]);
                        // Only the first character of the parity field is counted. The full-string
                        // test later still requires exactly "N", "E" or "O".
                        tempVerifyChecksum += recDataSplit[posUartParity][0];
                        tempVerifyChecksum += int.Parse(recDataSplit[posUartStopBits]);
                        tempVerifyChecksum += recDataSplit[posUartProtocol][0];
                        tempVerifyChecksum += recDataSplit[posUartEncoderType][0];
                        tempVerifyChecksum += recDataSplit[posUartProtocolBaudRate][0];

                        // The address must have at least seven characters or this loop throws.
                        // Characters after the seventh are not checked, although the whole field
                        // is displayed later.
                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posUartProtocolRic][i];
                        }

                        tempVerifyChecksum += recDataSplit[posUartBeepType][0];

                        // A mismatch skips every form update for this reply, so the port and
                        // protocol controls keep what they showed before.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posUartChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n UART Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Each setting below is checked on its own. An unrecognised value
                            // marks verifyReadFail but does not stop the remaining settings from
                            // being applied, so one bad field can leave the form partly updated
                            // from this reply.
                            if (recDataSplit[posUartBaudRate].Equals("1200"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "1200"));

                            else if (recDataSplit[posUartBaudRate].Equals("2400"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "2400"));

                            else if (recDataSplit[posUartBaudRate].Equals("4800"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "4800"));

                            else if (recDataSplit[posUartBaudRate].Equals("9600"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "9600"));

                            else if (recDataSplit[posUartBaudRate].Equals("14400"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "14400"));

                            else if (recDataSplit[posUartBaudRate].Equals("19200"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "19200"));

                            else if (recDataSplit[posUartBaudRate].Equals("28800"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "28800"));

                            else if (recDataSplit[posUartBaudRate].Equals("38400"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "38400"));

                            else if (recDataSplit[posUartBaudRate].Equals("57600"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "57600"));

                            else if (recDataSplit[posUartBaudRate].Equals("76800"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "76800"));

                            else if (recDataSplit[posUartBaudRate].Equals("115200"))
                                comboBox_Comport_PortSettings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_BaudRate.Text = "115200"));

                            else
                            {
                                // A baud rate outside the eleven listed values is rejected here,
                                // even though it parsed as an integer and passed the checksum.
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Uart Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Data bits from "5" to "9" are accepted and shown as the same digit.
                            // The match is on the string, so "08" is rejected even though it added
                            // 8 to the checksum.
                            if (recDataSplit[posUartDataBits].Equals("5"))
                                comboBox_Comport_PortSettings_DataBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_DataBits.Text = "5"));

                            else if (recDataSplit[posUartDataBits].Equals("6"))
                                comboBox_Comport_PortSettings_DataBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_DataBits.Text = "6"));

                            else if (recDataSplit[posUartDataBits].Equals("7"))
                                comboBox_Comport_PortSettings_DataBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_DataBits.Text = "7"));

                            else if (recDataSplit[posUartDataBits].Equals("8"))
                                comboBox_Comport_PortSettings_DataBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_DataBits.Text = "8"));

                            else if (recDataSplit[posUartDataBits].Equals("9"))
                                comboBox_Comport_PortSettings_DataBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_DataBits.Text = "9"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Uart Wrong Data Bits Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Parity arrives as one letter and is shown as a word: "N" as "None",
                            // "E" as "Even" and "O" as "Odd".
                            if (recDataSplit[posUartParity].Equals("N"))
                                comboBox_Comport_PortSettings_Parity.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_Parity.Text = "None"));

                            else if (recDataSplit[posUartParity].Equals("E"))
                                comboBox_Comport_PortSettings_Parity.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_Parity.Text = "Even"));

                            else if (recDataSplit[posUartParity].Equals("O"))
                                comboBox_Comport_PortSettings_Parity.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_Parity.Text = "Odd"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Uart Wrong Parity Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Only "1" and "2" are accepted. A value such as "1.5" would already
                            // have thrown FormatException at int.Parse in the checksum step.
                            if (recDataSplit[posUartStopBits].Equals("1"))
                                comboBox_Comport_PortSettings_StopBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_StopBits.Text = "1"));

                            else if (recDataSplit[posUartStopBits].Equals("2"))
                                comboBox_Comport_PortSettings_StopBits.BeginInvoke(new MethodInvoker(() => this.comboBox_Comport_PortSettings_StopBits.Text = "2"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Uart Wrong Stop Bits Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The protocol field accepts only "0", shown as "Scope"; any other
                            // value is reported as an error.
                            if (recDataSplit[posUartProtocol].Equals("0"))
                                this.comboBox_Protocol_ProtocolSelection.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_ProtocolSelection.Text = "Scope"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Protocol Wrong Selection Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Encoder letters map A to "Alpha", N to "Numeric", T to "Tone Only"
                            // and R to "as received".
                            if (recDataSplit[posUartEncoderType].Equals("A"))
                                comboBox_Protocol_Settings_EncoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_EncoderType.Text = "Alpha"));

                            else if (recDataSplit[posUartEncoderType].Equals("N"))
                                comboBox_Protocol_Settings_EncoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_EncoderType.Text = "Numeric"));

                            else if (recDataSplit[posUartEncoderType].Equals("T"))
                                comboBox_Protocol_Settings_EncoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_EncoderType.Text = "Tone Only"));

                            else if (recDataSplit[posUartEncoderType].Equals("R"))
                                comboBox_Protocol_Settings_EncoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_EncoderType.Text = "as received"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Protocol Wrong Encoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Protocol speed letters map N to "512", F to "1200", V to "2400" and
                            // R to "as received".
                            if (recDataSplit[posUartProtocolBaudRate].Equals("N"))
                                comboBox_Protocol_Settings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BaudRate.Text = "512"));

                            else if (recDataSplit[posUartProtocolBaudRate].Equals("F"))
                                comboBox_Protocol_Settings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BaudRate.Text = "1200"));

                            else if (recDataSplit[posUartProtocolBaudRate].Equals("V"))
                                comboBox_Protocol_Settings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BaudRate.Text = "2400"));

                            else if (recDataSplit[posUartProtocolBaudRate].Equals("R"))
                                comboBox_Protocol_Settings_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BaudRate.Text = "as received"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Protocol Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Only the exact text "3000000" is shown as "as received". Any other
                            // address text is copied unchanged, including any characters past the
                            // seventh.
                            if (recDataSplit[posUartProtocolRic].Equals("3000000"))
                                textBox_Protocol_Settings_Address.BeginInvoke(new MethodInvoker(() => textBox_Protocol_Settings_Address.Text = "as received"));

                            else
                                textBox_Protocol_Settings_Address.BeginInvoke(new MethodInvoker(() => textBox_Protocol_Settings_Address.Text = recDataSplit[posUartProtocolRic]));

                            // Beep types A to D are shown as the same letter, and R as "as
                            // received". Any other letter is reported as an error.
                            if (recDataSplit[posUartBeepType].Equals("A"))
                                comboBox_Protocol_Settings_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BeepType.Text = "A"));

                            else if (recDataSplit[posUartBeepType].Equals("B"))
                                comboBox_Protocol_Settings_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BeepType.Text = "B"));

                            else if (recDataSplit[posUartBeepType].Equals("C"))
                                comboBox_Protocol_Settings_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BeepType.Text = "C"));

                            else if (recDataSplit[posUartBeepType].Equals("D"))
                                comboBox_Protocol_Settings_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BeepType.Text = "D"));

                            else if (recDataSplit[posUartBeepType].Equals("R"))
                                comboBox_Protocol_Settings_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Protocol_Settings_BeepType.Text = "as received"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Protocol Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }
                        }
                        break;



                    // Handles the zone 1 reply: enable, decoder type, speed, address, beep type,
                    // standby state, close message, open message, repeat amount, repeat delay, and
                    // the checksum at index 11. Zones 2 to 4 use the same layout and the same
                    // checksum rule.
                    case "$Z1":
                        deviceNotFound = false;
                        int posZONE1Enable = 1;
                        int posZONE1DecoderType = 2;
                        int posZONE1BaudRate = 3;
                        int posZONE1Ric = 4;
                        int posZONE1BeepType = 5;
                        int posZONE1StandbyState = 6;
                        int posZONE1CloseMessage = 7;
                        int posZONE1OpenMessage = 8;
                        int posZONE1RepeatAmount = 9;
                        int posZONE1RepeatDelay = 10;
                        int posZONE1Checksum = 11;
                        tempVerifyChecksum = 0;

                        // Worked example: enable "E" (69), decoder "A" (65), speed "F" (70),
                        // address "1234567" (364), beep "A" (65), standby "O" (79), close message
                        // "CLOSE" (374), open message "OPEN" (306), repeat amount "3" and delay
                        // "5" add up to 1400.
                        tempVerifyChecksum += recDataSplit[posZONE1Enable][0];
                        tempVerifyChecksum += recDataSplit[posZONE1DecoderType][0];
                        tempVerifyChecksum += recDataSplit[posZONE1BaudRate][0];

                        // As in the port settings reply, only seven address characters are
                        // counted, and a shorter address throws.
                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posZONE1Ric][i];
                        }

                        tempVerifyChecksum += recDataSplit[posZONE1BeepType][0];
                        tempVerifyChecksum += recDataSplit[posZONE1StandbyState][0];

                        // Both messages are summed over their whole length. An empty message adds
                        // nothing, so a reply with both messages blank still passes when the other
                        // fields match.
                        for (int i = 0; i < recDataSplit[posZONE1CloseMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE1CloseMessage][i];

                        for (int i = 0; i < recDataSplit[posZONE1OpenMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE1OpenMessage][i];

                        // The repeat amount is parsed as a short, so a value outside -32768 to
                        // 32767 throws OverflowException. The delay is parsed as an int.
                        tempVerifyChecksum += short.Parse(recDataSplit[posZONE1RepeatAmount]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posZONE1RepeatDelay]);

                        // On a mismatch no zone 1 control changes, and the debug line, if shown,
                        // names the zone.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posZONE1Checksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n ZONE 1 Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Decoder letters map A to "AlphaNumeric", N to "Numeric" and T to
                            // "Tone Only". Unlike the port settings reply, there is no "as
                            // received" choice here.
                            if (recDataSplit[posZONE1DecoderType].Equals("A"))
                                this.comboBox_Zones_Zone1_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posZONE1DecoderType].Equals("N"))
                                this.comboBox_Zones_Zone1_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posZONE1DecoderType].Equals("T"))
                                this.comboBox_Zones_Zone1_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 1 Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Speed letters N, F and V show as 512, 1200 and 2400. "R", which the
                            // port settings reply accepts, is rejected for a zone.
                            if (recDataSplit[posZONE1BaudRate].Equals("N"))
                                this.comboBox_Zones_Zone1_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BaudRate.Text = "512"));

                            else if (recDataSplit[posZONE1BaudRate].Equals("F"))
                                this.comboBox_Zones_Zone1_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BaudRate.Text = "1200"));

                            else if (recDataSplit[posZONE1BaudRate].Equals("V"))
                                this.comboBox_Zones_Zone1_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 1 Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The address is copied in full with no format check; its first seven
                            // characters were already required by the checksum step.
                            this.textBox_Zones_Zone1_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone1_Ric.Text = recDataSplit[posZONE1Ric]));

                            // Beep types A to D are accepted; "R" is rejected here, unlike in the
                            // port settings reply.
                            if (recDataSplit[posZONE1BeepType].Equals("A"))
                                this.comboBox_Zones_Zone1_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BeepType.Text = "A"));

                            else if (recDataSplit[posZONE1BeepType].Equals("B"))
                                this.comboBox_Zones_Zone1_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BeepType.Text = "B"));

                            else if (recDataSplit[posZONE1BeepType].Equals("C"))
                                this.comboBox_Zones_Zone1_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BeepType.Text = "C"));

                            else if (recDataSplit[posZONE1BeepType].Equals("D"))
                                this.comboBox_Zones_Zone1_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 1 Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Standby letters map O to "Normally Open", C to "Normally Closed" and
                            // T to "Change of State".
                            if (recDataSplit[posZONE1StandbyState].Equals("O"))
                                this.comboBox_Zones_Zone1_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_StandbyState.Text = "Normally Open"));

                            else if (recDataSplit[posZONE1StandbyState].Equals("C"))
                                this.comboBox_Zones_Zone1_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_StandbyState.Text = "Normally Closed"));

                            else if (recDataSplit[posZONE1StandbyState].Equals("T"))
                                this.comboBox_Zones_Zone1_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_StandbyState.Text = "Change of State"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 1 Wrong Standby State Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Both messages are copied exactly as received and may be empty.
                            this.textBox_Zones_Zone1_CloseMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone1_CloseMessage.Text = recDataSplit[posZONE1CloseMessage]));

                            this.textBox_Zones_Zone1_OpenMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone1_OpenMessage.Text = recDataSplit[posZONE1OpenMessage]));

                            // Repeat amounts "0" to "8" are shown as counts, with "1 Repeat" in
                            // the singular; zone 1 alone also accepts "9", shown as "RUC". The
                            // test is on the string, so "03" fails here even though it added 3 to
                            // the checksum.
                            if (recDataSplit[posZONE1RepeatAmount].Equals("0"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "0 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("1"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "1 Repeat"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("2"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "2 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("3"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "3 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("4"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "4 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("5"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "5 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("6"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "6 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("7"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "7 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("8"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "8 Repeats"));

                            else if (recDataSplit[posZONE1RepeatAmount].Equals("9"))
                                this.comboBox_Zones_Zone1_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone1_RepeatAmount.Text = "RUC"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 1 Wrong Repeat Cycle Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The enable letter drives the NoRepeatCancel checkbox in reverse: "E"
                            // clears it and "D" sets it.
                            // It is set after the repeat amount, whose change runs update_Form.
                            if (recDataSplit[posZONE1Enable].Equals("E"))
                            {
                                this.checkBox_Zones_Zone1_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone1_NoRepeatCancel.Checked = false));
                            }
                            else if (recDataSplit[posZONE1Enable].Equals("D"))
                            {
                                this.checkBox_Zones_Zone1_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone1_NoRepeatCancel.Checked = true));
                            }
                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 1 Wrong Enable Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The delay is not range-checked. "1" becomes "1 Sec", and any other
                            // text gets " Secs" appended, so "01" shows as "01 Secs".
                            if (recDataSplit[posZONE1RepeatDelay].Equals("1"))
                                comboBox_Zones_Zone1_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone1_RepeatTime.Text = recDataSplit[posZONE1RepeatDelay] + " Sec"));

                            else
                                comboBox_Zones_Zone1_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone1_RepeatTime.Text = recDataSplit[posZONE1RepeatDelay] + " Secs"));
                        }
                        break;



                    // Handles the zone 2 reply, with the same field order and checksum rule as
                    // zone 1 but its own controls.
                    case "$Z2":
                        deviceNotFound = false;
                        int posZONE2Enable = 1;
                        int posZONE2DecoderType = 2;
                        int posZONE2BaudRate = 3;
                        int posZONE2Ric = 4;
                        int posZONE2BeepType = 5;
                        int posZONE2StandbyState = 6;
                        int posZONE2CloseMessage = 7;
                        int posZONE2OpenMessage = 8;
                        int posZONE2RepeatAmount = 9;
                        int posZONE2RepeatDelay = 10;
                        int posZONE2Checksum = 11;
                        tempVerifyChecksum = 0;

                        // Worked example: enable "D" (68), decoder "N" (78), speed "V" (86),
                        // address "0000002" (6 × 48 + 50 = 338), beep "B" (66), standby "C" (67),
                        // both messages empty (0), repeat "0" and delay "10" add up to 713.
                        tempVerifyChecksum += recDataSplit[posZONE2Enable][0];
                        tempVerifyChecksum += recDataSplit[posZONE2DecoderType][0];
                        tempVerifyChecksum += recDataSplit[posZONE2BaudRate][0];

                        // A zone 2 address shorter than seven characters throws here, and the
                        // catch marks the read as failed.
                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posZONE2Ric][i];
                        }

                        tempVerifyChecksum += recDataSplit[posZONE2BeepType][0];
                        tempVerifyChecksum += recDataSplit[posZONE2StandbyState][0];

                        for (int i = 0; i < recDataSplit[posZONE2CloseMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE2CloseMessage][i];

                        for (int i = 0; i < recDataSplit[posZONE2OpenMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE2OpenMessage][i];

                        // The repeat amount and delay add their numeric values, not their
                        // character codes, so "0" adds 0 here while a letter field such as standby
                        // "C" adds 67.
                        tempVerifyChecksum += short.Parse(recDataSplit[posZONE2RepeatAmount]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posZONE2RepeatDelay]);

                        // On a mismatch none of the zone 2 controls change.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posZONE2Checksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n ZONE 2 Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Uses the same decoder letter mapping as zone 1; any letter other
                            // than A, N or T sets the flag and leaves the combo box unchanged.
                            if (recDataSplit[posZONE2DecoderType].Equals("A"))
                                this.comboBox_Zones_Zone2_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posZONE2DecoderType].Equals("N"))
                                this.comboBox_Zones_Zone2_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posZONE2DecoderType].Equals("T"))
                                this.comboBox_Zones_Zone2_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 2 Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Zone 2 speed accepts only N, F and V.
                            if (recDataSplit[posZONE2BaudRate].Equals("N"))
                                this.comboBox_Zones_Zone2_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BaudRate.Text = "512"));

                            else if (recDataSplit[posZONE2BaudRate].Equals("F"))
                                this.comboBox_Zones_Zone2_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BaudRate.Text = "1200"));

                            else if (recDataSplit[posZONE2BaudRate].Equals("V"))
                                this.comboBox_Zones_Zone2_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 2 Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The zone 2 address box gets the whole field text.
                            this.textBox_Zones_Zone2_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone2_Ric.Text = recDataSplit[posZONE2Ric]));

                            // Beep letters A to D; anything else is reported only in debug mode,
                            // but is always flagged.
                            if (recDataSplit[posZONE2BeepType].Equals("A"))
                                this.comboBox_Zones_Zone2_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BeepType.Text = "A"));

                            else if (recDataSplit[posZONE2BeepType].Equals("B"))
                                this.comboBox_Zones_Zone2_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BeepType.Text = "B"));

                            else if (recDataSplit[posZONE2BeepType].Equals("C"))
                                this.comboBox_Zones_Zone2_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BeepType.Text = "C"));

                            else if (recDataSplit[posZONE2BeepType].Equals("D"))
                                this.comboBox_Zones_Zone2_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 2 Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Standby letters O, C and T map to the same three texts as for zone
                            // 1.
                            if (recDataSplit[posZONE2StandbyState].Equals("O"))
                                this.comboBox_Zones_Zone2_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_StandbyState.Text = "Normally Open"));

                            else if (recDataSplit[posZONE2StandbyState].Equals("C"))
                                this.comboBox_Zones_Zone2_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_StandbyState.Text = "Normally Closed"));

                            else if (recDataSplit[posZONE2StandbyState].Equals("T"))
                                this.comboBox_Zones_Zone2_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_StandbyState.Text = "Change of State"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 2 Wrong Standby State Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The close and open messages are copied without any length or content
                            // check.
                            this.textBox_Zones_Zone2_CloseMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone2_CloseMessage.Text = recDataSplit[posZONE2CloseMessage]));

                            this.textBox_Zones_Zone2_OpenMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone2_OpenMessage.Text = recDataSplit[posZONE2OpenMessage]));

                            // Zone 2 accepts repeat amounts "0" to "8" only; "9", which zone 1
                            // accepts, is reported as an error here.
                            if (recDataSplit[posZONE2RepeatAmount].Equals("0"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "0 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("1"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "1 Repeat"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("2"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "2 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("3"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "3 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("4"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "4 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("5"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "5 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("6"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "6 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("7"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "7 Repeats"));

                            else if (recDataSplit[posZONE2RepeatAmount].Equals("8"))
                                this.comboBox_Zones_Zone2_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone2_RepeatAmount.Text = "8 Repeats"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 2 Wrong Repeat Cycle Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Uses the same reversed mapping as zone 1: "E" clears NoRepeatCancel
                            // and "D" sets it.
                            if (recDataSplit[posZONE2Enable].Equals("E"))
                            {
                                this.checkBox_Zones_Zone2_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone2_NoRepeatCancel.Checked = false));
                            }
                            else if (recDataSplit[posZONE2Enable].Equals("D"))
                            {
                                this.checkBox_Zones_Zone2_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone2_NoRepeatCancel.Checked = true));
                            }
                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 2 Wrong Enable Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Singular "Sec" only for exactly "1"; every other delay text gets "
                            // Secs".
                            if (recDataSplit[posZONE2RepeatDelay].Equals("1"))
                                comboBox_Zones_Zone2_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone2_RepeatTime.Text = recDataSplit[posZONE2RepeatDelay] + " Sec"));

                            else
                                comboBox_Zones_Zone2_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone2_RepeatTime.Text = recDataSplit[posZONE2RepeatDelay] + " Secs"));
                        }
                        break;



                    // Handles the zone 3 reply, with the same layout as zones 1 and 2.
                    case "$Z3":
                        deviceNotFound = false;
                        int posZONE3Enable = 1;
                        int posZONE3DecoderType = 2;
                        int posZONE3BaudRate = 3;
                        int posZONE3Ric = 4;
                        int posZONE3BeepType = 5;
                        int posZONE3StandbyState = 6;
                        int posZONE3CloseMessage = 7;
                        int posZONE3OpenMessage = 8;
                        int posZONE3RepeatAmount = 9;
                        int posZONE3RepeatDelay = 10;
                        int posZONE3Checksum = 11;
                        tempVerifyChecksum = 0;

                        // Worked example: enable "E" (69), decoder "T" (84), speed "N" (78),
                        // address "7654321" (364), beep "D" (68), standby "T" (84), close "A"
                        // (65), open "B" (66), repeat "8" and delay "60" add up to 946.
                        tempVerifyChecksum += recDataSplit[posZONE3Enable][0];
                        tempVerifyChecksum += recDataSplit[posZONE3DecoderType][0];
                        tempVerifyChecksum += recDataSplit[posZONE3BaudRate][0];

                        // Reversing the address digits, as in the example above, gives the same
                        // 364 as "1234567", because the checksum is a plain sum.
                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posZONE3Ric][i];
                        }

                        tempVerifyChecksum += recDataSplit[posZONE3BeepType][0];
                        tempVerifyChecksum += recDataSplit[posZONE3StandbyState][0];

                        // The close message counts in full; moving a character from the close
                        // message to the open message leaves the total unchanged.
                        for (int i = 0; i < recDataSplit[posZONE3CloseMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE3CloseMessage][i];

                        for (int i = 0; i < recDataSplit[posZONE3OpenMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE3OpenMessage][i];

                        // short.Parse and int.Parse accept a leading sign, so a negative repeat
                        // amount or delay can balance the checksum; the display checks below then
                        // reject a negative repeat amount.
                        tempVerifyChecksum += short.Parse(recDataSplit[posZONE3RepeatAmount]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posZONE3RepeatDelay]);

                        // On a mismatch all zone 3 controls are left as they were.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posZONE3Checksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n ZONE 3 Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Decoder letter mapping as for the other zones.
                            if (recDataSplit[posZONE3DecoderType].Equals("A"))
                                this.comboBox_Zones_Zone3_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posZONE3DecoderType].Equals("N"))
                                this.comboBox_Zones_Zone3_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posZONE3DecoderType].Equals("T"))
                                this.comboBox_Zones_Zone3_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 3 Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Zone 3 speed letters N, F and V only.
                            if (recDataSplit[posZONE3BaudRate].Equals("N"))
                                this.comboBox_Zones_Zone3_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BaudRate.Text = "512"));

                            else if (recDataSplit[posZONE3BaudRate].Equals("F"))
                                this.comboBox_Zones_Zone3_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BaudRate.Text = "1200"));

                            else if (recDataSplit[posZONE3BaudRate].Equals("V"))
                                this.comboBox_Zones_Zone3_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 3 Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The zone 3 address is shown exactly as received.
                            this.textBox_Zones_Zone3_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone3_Ric.Text = recDataSplit[posZONE3Ric]));

                            // Beep letters A to D only.
                            if (recDataSplit[posZONE3BeepType].Equals("A"))
                                this.comboBox_Zones_Zone3_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BeepType.Text = "A"));

                            else if (recDataSplit[posZONE3BeepType].Equals("B"))
                                this.comboBox_Zones_Zone3_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BeepType.Text = "B"));

                            else if (recDataSplit[posZONE3BeepType].Equals("C"))
                                this.comboBox_Zones_Zone3_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BeepType.Text = "C"));

                            else if (recDataSplit[posZONE3BeepType].Equals("D"))
                                this.comboBox_Zones_Zone3_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 3 Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Standby letters O, C and T only.
                            if (recDataSplit[posZONE3StandbyState].Equals("O"))
                                this.comboBox_Zones_Zone3_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_StandbyState.Text = "Normally Open"));

                            else if (recDataSplit[posZONE3StandbyState].Equals("C"))
                                this.comboBox_Zones_Zone3_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_StandbyState.Text = "Normally Closed"));

                            else if (recDataSplit[posZONE3StandbyState].Equals("T"))
                                this.comboBox_Zones_Zone3_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_StandbyState.Text = "Change of State"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 3 Wrong Standby State Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Messages are copied without change.
                            this.textBox_Zones_Zone3_CloseMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone3_CloseMessage.Text = recDataSplit[posZONE3CloseMessage]));

                            this.textBox_Zones_Zone3_OpenMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone3_OpenMessage.Text = recDataSplit[posZONE3OpenMessage]));

                            // Zone 3 repeat amounts "0" to "8" only; "9" is rejected here.
                            if (recDataSplit[posZONE3RepeatAmount].Equals("0"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "0 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("1"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "1 Repeat"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("2"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "2 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("3"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "3 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("4"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "4 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("5"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "5 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("6"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "6 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("7"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "7 Repeats"));

                            else if (recDataSplit[posZONE3RepeatAmount].Equals("8"))
                                this.comboBox_Zones_Zone3_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone3_RepeatAmount.Text = "8 Repeats"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 3 Wrong Repeat Cycle Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // "E" clears NoRepeatCancel and "D" sets it, as for the other zones.
                            if (recDataSplit[posZONE3Enable].Equals("E"))
                            {
                                this.checkBox_Zones_Zone3_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone3_NoRepeatCancel.Checked = false));
                            }
                            else if (recDataSplit[posZONE3Enable].Equals("D"))
                            {
                                this.checkBox_Zones_Zone3_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone3_NoRepeatCancel.Checked = true));
                            }
                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 3 Wrong Enable Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Delay text is shown with " Sec" only for "1".
                            if (recDataSplit[posZONE3RepeatDelay].Equals("1"))
                                comboBox_Zones_Zone3_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone3_RepeatTime.Text = recDataSplit[posZONE3RepeatDelay] + " Sec"));

                            else
                                comboBox_Zones_Zone3_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone3_RepeatTime.Text = recDataSplit[posZONE3RepeatDelay] + " Secs"));
                        }
                        break;



                    // Handles the zone 4 reply, with the same layout as the other zones.
                    case "$Z4":
                        deviceNotFound = false;
                        int posZONE4Enable = 1;
                        int posZONE4DecoderType = 2;
                        int posZONE4BaudRate = 3;
                        int posZONE4Ric = 4;
                        int posZONE4BeepType = 5;
                        int posZONE4StandbyState = 6;
                        int posZONE4CloseMessage = 7;
                        int posZONE4OpenMessage = 8;
                        int posZONE4RepeatAmount = 9;
                        int posZONE4RepeatDelay = 10;
                        int posZONE4Checksum = 11;
                        tempVerifyChecksum = 0;

                        // Because the checksum is a plain sum, swapping two address digits or
                        // exchanging the enable and decoder letters leaves it unchanged, so such
                        // changes pass the check and are caught only by the value tests below if
                        // the letters become invalid.
                        tempVerifyChecksum += recDataSplit[posZONE4Enable][0];
                        tempVerifyChecksum += recDataSplit[posZONE4DecoderType][0];
                        tempVerifyChecksum += recDataSplit[posZONE4BaudRate][0];

                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posZONE4Ric][i];
                        }

                        tempVerifyChecksum += recDataSplit[posZONE4BeepType][0];
                        tempVerifyChecksum += recDataSplit[posZONE4StandbyState][0];

                        for (int i = 0; i < recDataSplit[posZONE4CloseMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE4CloseMessage][i];

                        for (int i = 0; i < recDataSplit[posZONE4OpenMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posZONE4OpenMessage][i];

                        // A repeat amount with a decimal point or letters throws FormatException
                        // here, before the checksum field is read.
                        tempVerifyChecksum += short.Parse(recDataSplit[posZONE4RepeatAmount]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posZONE4RepeatDelay]);

                        // On a mismatch all zone 4 controls are left as they were.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posZONE4Checksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n ZONE 4 Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Uses the same decoder letter mapping as the other zones.
                            if (recDataSplit[posZONE4DecoderType].Equals("A"))
                                this.comboBox_Zones_Zone4_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posZONE4DecoderType].Equals("N"))
                                this.comboBox_Zones_Zone4_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posZONE4DecoderType].Equals("T"))
                                this.comboBox_Zones_Zone4_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 4 Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Zone 4 speed letters N, F and V only.
                            if (recDataSplit[posZONE4BaudRate].Equals("N"))
                                this.comboBox_Zones_Zone4_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BaudRate.Text = "512"));

                            else if (recDataSplit[posZONE4BaudRate].Equals("F"))
                                this.comboBox_Zones_Zone4_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BaudRate.Text = "1200"));

                            else if (recDataSplit[posZONE4BaudRate].Equals("V"))
                                this.comboBox_Zones_Zone4_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 4 Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The zone 4 address is shown in full.
                            this.textBox_Zones_Zone4_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone4_Ric.Text = recDataSplit[posZONE4Ric]));

                            // Beep letters A to D only.
                            if (recDataSplit[posZONE4BeepType].Equals("A"))
                                this.comboBox_Zones_Zone4_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BeepType.Text = "A"));

                            else if (recDataSplit[posZONE4BeepType].Equals("B"))
                                this.comboBox_Zones_Zone4_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BeepType.Text = "B"));

                            else if (recDataSplit[posZONE4BeepType].Equals("C"))
                                this.comboBox_Zones_Zone4_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BeepType.Text = "C"));

                            else if (recDataSplit[posZONE4BeepType].Equals("D"))
                                this.comboBox_Zones_Zone4_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 4 Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Standby letters O, C and T only.
                            if (recDataSplit[posZONE4StandbyState].Equals("O"))
                                this.comboBox_Zones_Zone4_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_StandbyState.Text = "Normally Open"));

                            else if (recDataSplit[posZONE4StandbyState].Equals("C"))
                                this.comboBox_Zones_Zone4_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_StandbyState.Text = "Normally Closed"));

                            else if (recDataSplit[posZONE4StandbyState].Equals("T"))
                                this.comboBox_Zones_Zone4_StandbyState.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_StandbyState.Text = "Change of State"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 4 Wrong Standby State Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Messages are shown exactly as received, including when empty.
                            this.textBox_Zones_Zone4_CloseMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone4_CloseMessage.Text = recDataSplit[posZONE4CloseMessage]));

                            this.textBox_Zones_Zone4_OpenMessage.BeginInvoke(new MethodInvoker(() => this.textBox_Zones_Zone4_OpenMessage.Text = recDataSplit[posZONE4OpenMessage]));

                            // Zone 4 repeat amounts "0" to "8" only.
                            if (recDataSplit[posZONE4RepeatAmount].Equals("0"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "0 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("1"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "1 Repeat"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("2"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "2 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("3"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "3 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("4"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "4 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("5"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "5 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("6"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "6 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("7"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "7 Repeats"));

                            else if (recDataSplit[posZONE4RepeatAmount].Equals("8"))
                                this.comboBox_Zones_Zone4_RepeatAmount.BeginInvoke(new MethodInvoker(() => this.comboBox_Zones_Zone4_RepeatAmount.Text = "8 Repeats"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 4 Wrong Repeat Cycle Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // "E" clears NoRepeatCancel and "D" sets it, as for the other zones.
                            if (recDataSplit[posZONE4Enable].Equals("E"))
                            {
                                this.checkBox_Zones_Zone4_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone4_NoRepeatCancel.Checked = false));
                            }
                            else if (recDataSplit[posZONE4Enable].Equals("D"))
                            {
                                this.checkBox_Zones_Zone4_NoRepeatCancel.BeginInvoke(new MethodInvoker(() => this.checkBox_Zones_Zone4_NoRepeatCancel.Checked = true));
                            }
                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Zone 4 Wrong Enable Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The delay is shown as received, followed by " Sec" or " Secs".
                            if (recDataSplit[posZONE4RepeatDelay].Equals("1"))
                                comboBox_Zones_Zone4_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone4_RepeatTime.Text = recDataSplit[posZONE4RepeatDelay] + " Sec"));

                            else
                                comboBox_Zones_Zone4_RepeatTime.BeginInvoke(new MethodInvoker(() => comboBox_Zones_Zone4_RepeatTime.Text = recDataSplit[posZONE4RepeatDelay] + " Secs"));
                        }
                        break;



                    // Handles the test call reply: the same leading fields as a zone, but with one
                    // message at index 7, the repeat cycle at 8, the delay at 9 and the checksum
                    // at 10.
                    case "$TST":
                        deviceNotFound = false;
                        int posTESTCALLEnable = 1;
                        int posTESTCALLDecoderType = 2;
                        int posTESTCALLBaudRate = 3;
                        int posTESTCALLRic = 4;
                        int posTESTCALLBeepType = 5;
                        int posTESTCALLStandbyState = 6;
                        int posTESTCALLMessage = 7;
                        int posTESTCALLRepeatCycle = 8;
                        int posTESTCALLRepeatDelay = 9;
                        int posTESTCALLChecksum = 10;
                        tempVerifyChecksum = 0;

                        // Worked example: enable "E" (69), decoder "N" (78), speed "V" (86),
                        // address "0000001" (6 × 48 + 49 = 337), beep "B" (66), standby "C" (67),
                        // message "TEST" (320), repeat cycle "2" and delay "3725" add up to 4750.
                        tempVerifyChecksum += recDataSplit[posTESTCALLEnable][0];
                        tempVerifyChecksum += recDataSplit[posTESTCALLDecoderType][0];
                        tempVerifyChecksum += recDataSplit[posTESTCALLBaudRate][0];

                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posTESTCALLRic][i];
                        }

                        tempVerifyChecksum += recDataSplit[posTESTCALLBeepType][0];
                        // The standby state letter counts towards the checksum, but no test call
                        // control is set from it.
                        tempVerifyChecksum += recDataSplit[posTESTCALLStandbyState][0];

                        for (int i = 0; i < recDataSplit[posTESTCALLMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posTESTCALLMessage][i];

                        // The repeat cycle likewise only feeds the checksum, while the delay is
                        // also converted to hours, minutes and seconds below.
                        tempVerifyChecksum += short.Parse(recDataSplit[posTESTCALLRepeatCycle]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posTESTCALLRepeatDelay]);

                        // On a mismatch none of the test call controls change.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posTESTCALLChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n TEST CALL Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Here "E" checks the enable box and "D" clears it, the opposite sense
                            // from the zones' NoRepeatCancel boxes.
                            if (recDataSplit[posTESTCALLEnable].Equals("E"))
                                this.checkBox_System_TestCall_Enable.BeginInvoke(new MethodInvoker(() => this.checkBox_System_TestCall_Enable.Checked = true));

                            else if (recDataSplit[posTESTCALLEnable].Equals("D"))
                                this.checkBox_System_TestCall_Enable.BeginInvoke(new MethodInvoker(() => this.checkBox_System_TestCall_Enable.Checked = false));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Test Call Wrong Enable Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Decoder letters A, N and T as for the zones.
                            if (recDataSplit[posTESTCALLDecoderType].Equals("A"))
                                this.comboBox_System_TestCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posTESTCALLDecoderType].Equals("N"))
                                this.comboBox_System_TestCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posTESTCALLDecoderType].Equals("T"))
                                this.comboBox_System_TestCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Test Call Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Speed letters N, F and V as for the zones.
                            if (recDataSplit[posTESTCALLBaudRate].Equals("N"))
                                this.comboBox_System_TestCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BaudRate.Text = "512"));

                            else if (recDataSplit[posTESTCALLBaudRate].Equals("F"))
                                this.comboBox_System_TestCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BaudRate.Text = "1200"));

                            else if (recDataSplit[posTESTCALLBaudRate].Equals("V"))
                                this.comboBox_System_TestCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Test Call Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The test call address is copied in full.
                            this.textBox_System_TestCall_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_System_TestCall_Ric.Text = recDataSplit[posTESTCALLRic]));

                            // Beep letters A to D only.
                            if (recDataSplit[posTESTCALLBeepType].Equals("A"))
                                this.comboBox_System_TestCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BeepType.Text = "A"));

                            else if (recDataSplit[posTESTCALLBeepType].Equals("B"))
                                this.comboBox_System_TestCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BeepType.Text = "B"));

                            else if (recDataSplit[posTESTCALLBeepType].Equals("C"))
                                this.comboBox_System_TestCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BeepType.Text = "C"));

                            else if (recDataSplit[posTESTCALLBeepType].Equals("D"))
                                this.comboBox_System_TestCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Test Call Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The message is copied exactly as received.
                            this.textBox_System_TestCall_Message.BeginInvoke(new MethodInvoker(() => this.textBox_System_TestCall_Message.Text = recDataSplit[posTESTCALLMessage]));

                            // This parse repeats one that already succeeded during the checksum
                            // step, so it cannot throw here.
                            int seconds = int.Parse(recDataSplit[posTESTCALLRepeatDelay]);
                            // Worked example: 3725 seconds gives 62 minutes, tempSecs 5, tempMins
                            // 2 and tempHrs 1, shown as "01 Hrs", "02 Mins" and "05 Secs".
                            int minutes = seconds / 60;
                            int tempSecs = seconds % 60;
                            int tempMins = minutes % 60;
                            // The hours shown are not reduced modulo 24. A value of 100 or more is
                            // shown without padding.
                            int tempHrs = seconds / 3600;

                            // A value below 10 gets a leading "0", so 1 shows as "01 Hrs" and 12
                            // as "12 Hrs".
                            if (tempHrs < 10)
                                this.comboBox_System_TestCall_RepeatTime_Hrs.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_RepeatTime_Hrs.Text = "0" + tempHrs.ToString() + " Hrs"));

                            else
                                this.comboBox_System_TestCall_RepeatTime_Hrs.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_RepeatTime_Hrs.Text = tempHrs.ToString() + " Hrs"));

                            // Minutes are reduced modulo 60, so 62 minutes appear as "02 Mins",
                            // with the whole hour counted in the hours box.
                            if (tempMins < 10)
                                this.comboBox_System_TestCall_RepeatTime_Mins.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_RepeatTime_Mins.Text = "0" + tempMins.ToString() + " Mins"));

                            else
                                this.comboBox_System_TestCall_RepeatTime_Mins.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_RepeatTime_Mins.Text = tempMins.ToString() + " Mins"));

                            // Seconds are reduced modulo 60 and padded the same way.
                            if (tempSecs < 10)
                                this.comboBox_System_TestCall_RepeatTime_Secs.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_RepeatTime_Secs.Text = "0" + tempSecs.ToString() + " Secs"));

                            else
                                this.comboBox_System_TestCall_RepeatTime_Secs.BeginInvoke(new MethodInvoker(() => this.comboBox_System_TestCall_RepeatTime_Secs.Text = tempSecs.ToString() + " Secs"));
                        }
                        break;



                    // Handles the reset call reply, with the same layout and checksum rule as the
                    // test call.
                    case "$RST":
                        deviceNotFound = false;
                        int posRESETCALLEnable = 1;
                        int posRESETCALLDecoderType = 2;
                        int posRESETCALLBaudRate = 3;
                        int posRESETCALLRic = 4;
                        int posRESETCALLBeepType = 5;
                        int posRESETCALLStandbyState = 6;
                        int posRESETCALLMessage = 7;
                        int posRESETCALLRepeatCycle = 8;
                        int posRESETCALLRepeatDelay = 9;
                        int posRESETCALLChecksum = 10;
                        tempVerifyChecksum = 0;

                        // Worked example: enable "D" (68), decoder "A" (65), speed "F" (70),
                        // address "1111111" (7 × 49 = 343), beep "A" (65), standby "O" (79), empty
                        // message (0), repeat cycle "0" and delay "0" add up to 690.
                        tempVerifyChecksum += recDataSplit[posRESETCALLEnable][0];
                        tempVerifyChecksum += recDataSplit[posRESETCALLDecoderType][0];
                        tempVerifyChecksum += recDataSplit[posRESETCALLBaudRate][0];

                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posRESETCALLRic][i];
                        }

                        tempVerifyChecksum += recDataSplit[posRESETCALLBeepType][0];
                        tempVerifyChecksum += recDataSplit[posRESETCALLStandbyState][0];

                        for (int i = 0; i < recDataSplit[posRESETCALLMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posRESETCALLMessage][i];

                        // The repeat cycle and delay count towards the checksum but, unlike in the
                        // test call, neither is shown on the form.
                        tempVerifyChecksum += short.Parse(recDataSplit[posRESETCALLRepeatCycle]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posRESETCALLRepeatDelay]);

                        // On a mismatch none of the reset call controls change.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posRESETCALLChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n RESET CALL Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // "E" checks the reset call enable box and "D" clears it.
                            if (recDataSplit[posRESETCALLEnable].Equals("E"))
                                this.checkBox_System_ResetCall_Enable.BeginInvoke(new MethodInvoker(() => this.checkBox_System_ResetCall_Enable.Checked = true));

                            else if (recDataSplit[posRESETCALLEnable].Equals("D"))
                                this.checkBox_System_ResetCall_Enable.BeginInvoke(new MethodInvoker(() => this.checkBox_System_ResetCall_Enable.Checked = false));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Reset Call Wrong Enable Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Decoder letters A, N and T only.
                            if (recDataSplit[posRESETCALLDecoderType].Equals("A"))
                                this.comboBox_System_ResetCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posRESETCALLDecoderType].Equals("N"))
                                this.comboBox_System_ResetCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posRESETCALLDecoderType].Equals("T"))
                                this.comboBox_System_ResetCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Reset Call Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Speed letters N, F and V only.
                            if (recDataSplit[posRESETCALLBaudRate].Equals("N"))
                                this.comboBox_System_ResetCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BaudRate.Text = "512"));

                            else if (recDataSplit[posRESETCALLBaudRate].Equals("F"))
                                this.comboBox_System_ResetCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BaudRate.Text = "1200"));

                            else if (recDataSplit[posRESETCALLBaudRate].Equals("V"))
                                this.comboBox_System_ResetCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Reset Call Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The reset call address is copied in full.
                            this.textBox_System_ResetCall_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_System_ResetCall_Ric.Text = recDataSplit[posRESETCALLRic]));

                            // Beep letters A to D only.
                            if (recDataSplit[posRESETCALLBeepType].Equals("A"))
                                this.comboBox_System_ResetCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BeepType.Text = "A"));

                            else if (recDataSplit[posRESETCALLBeepType].Equals("B"))
                                this.comboBox_System_ResetCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BeepType.Text = "B"));

                            else if (recDataSplit[posRESETCALLBeepType].Equals("C"))
                                this.comboBox_System_ResetCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BeepType.Text = "C"));

                            else if (recDataSplit[posRESETCALLBeepType].Equals("D"))
                                this.comboBox_System_ResetCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ResetCall_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Reset Call Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The message is copied exactly as received; the standby state field
                            // sets no control.
                            this.textBox_System_ResetCall_Message.BeginInvoke(new MethodInvoker(() => this.textBox_System_ResetCall_Message.Text = recDataSplit[posRESETCALLMessage]));
                        }
                        break;



                    // Handles the battery shutdown reply: the same layout as the test call, except
                    // that index 6 carries a nominal supply letter instead of a standby state.
                    case "$BTS":
                        deviceNotFound = false;
                        int posBATTSEnable = 1;
                        int posBATTSDecoderType = 2;
                        int posBATTSBaudRate = 3;
                        int posBATTSRic = 4;
                        int posBATTSBeepType = 5;
                        int posBATTSNominalSupply = 6;
                        int posBATTSMessage = 7;
                        int posBATTSRepeatCycle = 8;
                        int posBATTSRepeatDelay = 9;
                        int posBATTSChecksum = 10;
                        tempVerifyChecksum = 0;

                        // Worked example: enable "E" (69), decoder "A" (65), speed "N" (78),
                        // address "2222222" (7 × 50 = 350), beep "C" (67), supply "D" (68),
                        // message "OFF" (219), repeat cycle "1" and delay "30" add up to 947.
                        tempVerifyChecksum += recDataSplit[posBATTSEnable][0];
                        tempVerifyChecksum += recDataSplit[posBATTSDecoderType][0];
                        tempVerifyChecksum += recDataSplit[posBATTSBaudRate][0];

                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posBATTSRic][i];
                        }

                        tempVerifyChecksum += recDataSplit[posBATTSBeepType][0];
                        tempVerifyChecksum += recDataSplit[posBATTSNominalSupply][0];

                        for (int i = 0; i < recDataSplit[posBATTSMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posBATTSMessage][i];

                        // The repeat cycle and delay count towards the checksum only; no shutdown
                        // control is set from them.
                        tempVerifyChecksum += short.Parse(recDataSplit[posBATTSRepeatCycle]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posBATTSRepeatDelay]);

                        // On a mismatch none of the shutdown controls change.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posBATTSChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n BATTSHUTDOWN CALL Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // The enable field counted in the checksum, but this reply sets no
                            // enable control; decoder letters A, N and T are mapped as elsewhere.
                            if (recDataSplit[posBATTSDecoderType].Equals("A"))
                                this.comboBox_System_ShutdownPower_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posBATTSDecoderType].Equals("N"))
                                this.comboBox_System_ShutdownPower_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posBATTSDecoderType].Equals("T"))
                                this.comboBox_System_ShutdownPower_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Shutdown Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Speed letters N, F and V only.
                            if (recDataSplit[posBATTSBaudRate].Equals("N"))
                                this.comboBox_System_ShutdownPower_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BaudRate.Text = "512"));

                            else if (recDataSplit[posBATTSBaudRate].Equals("F"))
                                this.comboBox_System_ShutdownPower_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BaudRate.Text = "1200"));

                            else if (recDataSplit[posBATTSBaudRate].Equals("V"))
                                this.comboBox_System_ShutdownPower_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Shutdown Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The shutdown address is copied in full.
                            this.textBox_System_ShutdownPower_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_System_ShutdownPower_Ric.Text = recDataSplit[posBATTSRic]));

                            // Beep letters A to D only.
                            if (recDataSplit[posBATTSBeepType].Equals("A"))
                                this.comboBox_System_ShutdownPower_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BeepType.Text = "A"));

                            else if (recDataSplit[posBATTSBeepType].Equals("B"))
                                this.comboBox_System_ShutdownPower_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BeepType.Text = "B"));

                            else if (recDataSplit[posBATTSBeepType].Equals("C"))
                                this.comboBox_System_ShutdownPower_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BeepType.Text = "C"));

                            else if (recDataSplit[posBATTSBeepType].Equals("D"))
                                this.comboBox_System_ShutdownPower_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Shutdown Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Supply letters map A to "3.0V", B to "5V/6.0V", C to "9.0V" and D to
                            // "12.0V"; any other letter is flagged.
                            if (recDataSplit[posBATTSNominalSupply].Equals("A"))
                                this.comboBox_System_ShutdownPower_NominalSupply.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_NominalSupply.Text = "3.0V"));

                            else if (recDataSplit[posBATTSNominalSupply].Equals("B"))
                                this.comboBox_System_ShutdownPower_NominalSupply.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_NominalSupply.Text = "5V/6.0V"));

                            else if (recDataSplit[posBATTSNominalSupply].Equals("C"))
                                this.comboBox_System_ShutdownPower_NominalSupply.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_NominalSupply.Text = "9.0V"));

                            else if (recDataSplit[posBATTSNominalSupply].Equals("D"))
                                this.comboBox_System_ShutdownPower_NominalSupply.BeginInvoke(new MethodInvoker(() => this.comboBox_System_ShutdownPower_NominalSupply.Text = "12.0V"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Shutdown Wrong Nominal Supply Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The shutdown message is copied exactly as received.
                            this.textBox_System_ShutdownPower_Message.BeginInvoke(new MethodInvoker(() => this.textBox_System_ShutdownPower_Message.Text = recDataSplit[posBATTSMessage]));
                        }
                        break;



                    // Handles the low battery reply, with the same layout as the test call; index
                    // 6 holds a standby letter that drives an LED checkbox.
                    case "$BTL":
                        deviceNotFound = false;
                        int posBATTLEnable = 1;
                        int posBATTLDecoderType = 2;
                        int posBATTLBaudRate = 3;
                        int posBATTLRic = 4;
                        int posBATTLBeepType = 5;
                        int posBATTLLEDStandbyState = 6;
                        int posBATTLMessage = 7;
                        int posBATTLRepeatCycle = 8;
                        int posBATTLRepeatDelay = 9;
                        int posBATTLChecksum = 10;
                        tempVerifyChecksum = 0;

                        // For example, "E", "N", "F", "3333333" (7 × 51 = 357), "D", "O", "BATT",
                        // "0" and "0" add 69 + 78 + 70 + 357 + 68 + 79 + 287 = 1008, where "BATT"
                        // is 66 + 65 + 84 + 84 = 299; the correct total is therefore 69 + 78 + 70
                        // + 357 + 68 + 79 + 299 = 1020.
                        tempVerifyChecksum += recDataSplit[posBATTLEnable][0];
                        tempVerifyChecksum += recDataSplit[posBATTLDecoderType][0];
                        tempVerifyChecksum += recDataSplit[posBATTLBaudRate][0];

                        for (int i = 0; i < 7; i++)
                        {
                            tempVerifyChecksum += recDataSplit[posBATTLRic][i];
                        }

                        tempVerifyChecksum += recDataSplit[posBATTLBeepType][0];
                        tempVerifyChecksum += recDataSplit[posBATTLLEDStandbyState][0];

                        for (int i = 0; i < recDataSplit[posBATTLMessage].Length; i++)
                            tempVerifyChecksum += recDataSplit[posBATTLMessage][i];

                        // The repeat cycle and delay count towards the checksum only.
                        tempVerifyChecksum += short.Parse(recDataSplit[posBATTLRepeatCycle]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posBATTLRepeatDelay]);

                        // On a mismatch neither the low power controls nor the LED checkbox
                        // change.
                        if (tempVerifyChecksum != int.Parse(recDataSplit[posBATTLChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n BATTLOW CALL Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // Decoder letters A, N and T only; the enable field sets no control in
                            // this reply.
                            if (recDataSplit[posBATTLDecoderType].Equals("A"))
                                this.comboBox_System_LowPowerCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_DecoderType.Text = "AlphaNumeric"));

                            else if (recDataSplit[posBATTLDecoderType].Equals("N"))
                                this.comboBox_System_LowPowerCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_DecoderType.Text = "Numeric"));

                            else if (recDataSplit[posBATTLDecoderType].Equals("T"))
                                this.comboBox_System_LowPowerCall_DecoderType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_DecoderType.Text = "Tone Only"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Low Call Wrong Decoder Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // Speed letters N, F and V only.
                            if (recDataSplit[posBATTLBaudRate].Equals("N"))
                                this.comboBox_System_LowPowerCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BaudRate.Text = "512"));

                            else if (recDataSplit[posBATTLBaudRate].Equals("F"))
                                this.comboBox_System_LowPowerCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BaudRate.Text = "1200"));

                            else if (recDataSplit[posBATTLBaudRate].Equals("V"))
                                this.comboBox_System_LowPowerCall_BaudRate.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BaudRate.Text = "2400"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Low Call Wrong Baud Rate Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The low power address is copied in full.
                            this.textBox_System_LowPowerCall_Ric.BeginInvoke(new MethodInvoker(() => this.textBox_System_LowPowerCall_Ric.Text = recDataSplit[posBATTLRic]));

                            // Beep letters A to D only.
                            if (recDataSplit[posBATTLBeepType].Equals("A"))
                                this.comboBox_System_LowPowerCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BeepType.Text = "A"));

                            else if (recDataSplit[posBATTLBeepType].Equals("B"))
                                this.comboBox_System_LowPowerCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BeepType.Text = "B"));

                            else if (recDataSplit[posBATTLBeepType].Equals("C"))
                                this.comboBox_System_LowPowerCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BeepType.Text = "C"));

                            else if (recDataSplit[posBATTLBeepType].Equals("D"))
                                this.comboBox_System_LowPowerCall_BeepType.BeginInvoke(new MethodInvoker(() => this.comboBox_System_LowPowerCall_BeepType.Text = "D"));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Low Call Wrong Beep Type Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // "O" checks checkBox_System_EnableLED and "C" clears it, so this
                            // reply sets that checkbox rather than a low power control; "T", which
                            // zones accept, is rejected here.
                            if (recDataSplit[posBATTLLEDStandbyState].Equals("O"))
                                this.checkBox_System_EnableLED.BeginInvoke(new MethodInvoker(() => this.checkBox_System_EnableLED.Checked = true));

                            else if (recDataSplit[posBATTLLEDStandbyState].Equals("C"))
                                this.checkBox_System_EnableLED.BeginInvoke(new MethodInvoker(() => this.checkBox_System_EnableLED.Checked = false));

                            else
                            {
                                if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n Battery Low Call Wrong Standby State Data Error!\r\n")));
                                verifyReadFail = true;
                            }

                            // The low power message is copied exactly as received.
                            this.textBox_System_LowPowerCall_Message.BeginInvoke(new MethodInvoker(() => this.textBox_System_LowPowerCall_Message.Text = recDataSplit[posBATTLMessage]));

                        }
                        break;



                    // Handles the frequency reply: three integers and a checksum equal to their
                    // plain sum.
                    case "$FQV":
                        deviceNotFound = false;
                        int posFQVFreq1 = 1;
                        int posFQVFreq2 = 2;
                        int posFQVFreq3 = 3;
                        int posFQVChecksum = 4;
                        tempVerifyChecksum = 0;

                        // Worked example: "$FQV^26^43^60^129" passes, since 26 + 43 + 60 = 129.
                        tempVerifyChecksum += int.Parse(recDataSplit[posFQVFreq1]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posFQVFreq2]);
                        tempVerifyChecksum += int.Parse(recDataSplit[posFQVFreq3]);

                        if (tempVerifyChecksum != int.Parse(recDataSplit[posFQVChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n FREQUENCY Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // These parses repeat ones that already succeeded in the checksum
                            // step, so they cannot throw here.
                            int byte_Upper = int.Parse(recDataSplit[posFQVFreq1]);
                            int byte_Centre = int.Parse(recDataSplit[posFQVFreq2]);
                            int byte_Lower = int.Parse(recDataSplit[posFQVFreq3]);

                            // Each value is written as uppercase hex with at least two digits,
                            // joined in the order upper, centre, lower: 26, 43 and 60 give
                            // "1A2B3C", and 5 gives "05".
                            string tempFREQ = (byte_Upper.ToString("X2")) + (byte_Centre.ToString("X2")) + (byte_Lower.ToString("X2"));

                            // The hex string is turned into the displayed frequency by
                            // ConvertToFreq, which runs on the UI thread inside the queued call.
                            textBox_TxSettings_Frequency.BeginInvoke(new MethodInvoker(() => this.textBox_TxSettings_Frequency.Text = ConvertToFreq(tempFREQ)));
                        }
                        break;



                    // Handles the power level reply: a single value whose checksum is the value
                    // itself, so "$PWR^15^15" passes.
                    case "$PWR":
                        deviceNotFound = false;
                        int posPWRValue = 1;
                        int posPWRChecksum = 2;
                        tempVerifyChecksum = 0;

                        // A non-numeric value throws FormatException here and goes to the catch.
                        tempVerifyChecksum += int.Parse(recDataSplit[posPWRValue]);

                        if (tempVerifyChecksum != int.Parse(recDataSplit[posPWRChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n POWER LEVEL Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // The value must lie within the track bar's Minimum and Maximum. The
                            // assignment runs later on the UI thread, outside this try, so the
                            // catch below does not cover it.
                            this.trackBar_TxSettings_Calibration_PowerLevel.BeginInvoke(new MethodInvoker(() => this.trackBar_TxSettings_Calibration_PowerLevel.Value = int.Parse(recDataSplit[posPWRValue])));
                        }
                        break;


                    // Handles the frequency offset reply, with the same one-value scheme as the
                    // power level. A sign is accepted, so "$FQO^-3^-3" passes the checksum.
                    case "$FQO":
                        deviceNotFound = false;
                        int posFQOValue = 1;
                        int posFQOChecksum = 2;
                        tempVerifyChecksum = 0;

                        tempVerifyChecksum += int.Parse(recDataSplit[posFQOValue]);

                        if (tempVerifyChecksum != int.Parse(recDataSplit[posFQOChecksum]))
                        {
                            if (debug) richTextBox_MessageBox.BeginInvoke(new MethodInvoker(() => richTextBox_MessageBox.AppendText("\r\n FREQUENCY OFFSET Checksum Data Error!\r\n")));
                            verifyReadFail = true;
                        }
                        else
                        {
                            // As with the power level, the value is parsed again on the UI thread
                            // and must fit the track bar's range there.
                            this.trackBar_TxSettings_Calibration_FrequencyOffset.BeginInvoke(new MethodInvoker(() => this.trackBar_TxSettings_Calibration_FrequencyOffset.Value = int.Parse(recDataSplit[posFQOValue])));
                        }
                        break;
                }
            }
            catch (Exception excep)
            {
                // Any parse or index failure above ends handling of this line: the exception
                // message is shown in red, a read in progress is marked as failed, and the next
                // line is read normally.
                verifyReadFail = true;
                // appendToRichTextBox is queued with the colour and the text as its two arguments;
                // the message is framed with line breaks so it starts on its own line.
                this.BeginInvoke(new richTextBoxDelegate(appendToRichTextBox), Color.Red, "\r\n" + excep.Message + "\r\n");
                // The exception message is also written to the console, after the raw line echoed
                // earlier, so the two can be matched there.
                Console.WriteLine("Exception: " + excep.Message);
            }
        }
        #endregion
    }
}
