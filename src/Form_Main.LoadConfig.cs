/*
 * Loads a saved configuration from a text file into the main form's controls, reading one line per
 * setting in a fixed order and stopping at the first line that lacks the expected key. Each value
 * is the text after the first comma and becomes a control's Text or a checkbox state; message
 * lines keep any further commas, while other lines are cut at the second comma. A missing key or
 * an unknown Enabled/Disabled word is written to the console and the load returns false.
 * Exceptions are appended to richTextBox_MessageBox. Only a complete pass with no failure calls
 * update_Form and returns true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Timers;

namespace VelneZa 
{
    public partial class Form_Main : Form
    {
        #region FILE_MANAGEMENT

        /// <summary>
        /// Returns true only when all 79 lines, from the header to LBT ENABLE, match their keys and
        /// no exception occurs; anything after the LBT ENABLE line is never read. Each step reads
        /// the next line and tests it with Contains, so the key may appear anywhere in that line,
        /// but the file's order must match this method's order exactly. A failure part way through
        /// leaves the controls already written holding file values, the rest keep their old values,
        /// and update_Form is not called.
        /// </summary>
        public bool LoadConfig_FromFile(string filePath)
        {
            // Declared outside the try block and set to null so the finally block can tell whether
            // the constructor succeeded; if new StreamReader throws, for example because the path
            // does not exist, the reader stays null and there is nothing to dispose.
            StreamReader inputReader = null;
            // Each zone's allow-repeats flag is applied after its repeat amount, whose change
            // runs update_Form and would untick the box while the previous amount is kept.
            bool zone1NoRepeatCancel = false, zone2NoRepeatCancel = false, zone3NoRepeatCancel = false, zone4NoRepeatCancel = false;
            // Every early return false inside this block still passes through the finally block,
            // so the file is released on the mismatch paths as well as on exceptions.
            try
            {
                // Errors when opening the file, such as a missing file or an invalid path, are
                // thrown here and caught by the general Exception handler, which appends the
                // message to richTextBox_MessageBox and returns false.
                inputReader = new StreamReader(filePath);

                // ReadLine returns null on an empty file or once the last line has been read, and
                // Contains on null then throws NullReferenceException. A file that stops early is
                // therefore rejected by the general handler, not by one of the console messages.
                string text_line = inputReader.ReadLine();
                // The search text ends with a space, so a header that stops right after FILE, with
                // no version token, does not match and takes the not-a-valid-file branch.
                if (text_line.Contains("EVLETIX CONFIGURATION FILE "))
                {
                    // The version is taken as the last space-separated token. For a header "EVLETIX
                    // CONFIGURATION FILE 1.2", Last() gives "1.2". A trailing space after the
                    // version makes Last() an empty string, and that is then looked up as the
                    // version.
                    string[] substrings = text_line.Split(' ');
                    // The token is looked up in compatibleFwVersions, a member of the form set
                    // outside this method; only that collection's contents decide whether the
                    // version is accepted.
                    if (!compatibleFwVersions.Contains(substrings.Last()))
                    {
                        Console.WriteLine("EVLETIX configuration file version " + substrings.Last() + "is not compatible.");
                        // Returning here leaves every control unchanged, because the header is
                        // checked before any value is copied into the form.
                        return false;
                    }
                }
                else
                {
                    // A first line without the header text is also rejected before any control is
                    // touched.
                    Console.WriteLine("Not a valid EVLETIX configuration file - does not start with 'EVLETIX CONFIGURATION FILE'");
                    return false;
                }
                // From here on each setting line is expected as KEY,VALUE and the value is what
                // follows the first comma. IDENTIFICATION,Unit 7 puts Unit 7 into the text box.
                text_line = inputReader.ReadLine();
                if (text_line.Contains("IDENTIFICATION"))
                {
                    // The split stops at the first comma, so a value that itself contains a comma
                    // is kept whole in substrings[1]. A line with no comma at all makes
                    // substrings[1] throw IndexOutOfRangeException, which the general catch reports.
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // The value is written as it stands, with any leading or trailing spaces,
                    // because nothing in this method trims it.
                    textBox_Identification.Text = substrings[1];
                }
                else
                {
                    // Mismatch messages go only to the console and give the key that was expected;
                    // nothing is appended to richTextBox_MessageBox on this path.
                    Console.WriteLine("IDENTIFICATION");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PORT BAUD RATE"))
                {
                    // This split has no limit, so only the text between the first and second comma
                    // is used. PORT BAUD RATE,9600 gives 9600, and PORT BAUD RATE,9600,x also
                    // gives 9600 while the x is dropped.
                    string[] substrings = text_line.Split(',');
                    // The combo box receives the raw text. This method does not check that the
                    // baud rate is a number or one of the box's items.
                    comboBox_Comport_PortSettings_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PORT BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PORT DATA BITS"))
                {
                    string[] substrings = text_line.Split(',');
                    // Because values are not trimmed, PORT DATA BITS, 8 puts " 8", with its
                    // leading space, into the combo box.
                    comboBox_Comport_PortSettings_DataBits.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PORT DATA BITS");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PORT PARITY"))
                {
                    string[] substrings = text_line.Split(',');
                    // PORT PARITY followed by a comma and nothing else gives an empty string,
                    // which is accepted and sets the combo box Text to empty. A line with no comma
                    // at all throws IndexOutOfRangeException, which the general handler reports
                    // instead.
                    comboBox_Comport_PortSettings_Parity.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PORT PARITY");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PORT STOP BITS"))
                {
                    string[] substrings = text_line.Split(',');
                    // STOP BITS is the sixth line of the file and closes the port group. The
                    // header is first, IDENTIFICATION second, and the four PORT lines follow in
                    // the order shown here.
                    comboBox_Comport_PortSettings_StopBits.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PORT STOP BITS");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PROTOCOL SELECT"))
                {
                    string[] substrings = text_line.Split(',');
                    // PROTOCOL SELECT must be the seventh line. Swapping any two lines in the file
                    // makes the Contains test fail at the first line that is out of place.
                    comboBox_Protocol_ProtocolSelection.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PROTOCOL SELECT");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PROTOCOL ENCODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    // The encoder type is the eighth line and uses the same unlimited split as the
                    // PORT lines, so a value is cut at its second comma.
                    comboBox_Protocol_Settings_EncoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PROTOCOL ENCODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // The whole key, PROTOCOL prefix included, must appear. A PORT BAUD RATE line in
                // this position does not contain PROTOCOL BAUD RATE and is rejected.
                if (text_line.Contains("PROTOCOL BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Protocol_Settings_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PROTOCOL BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("PROTOCOL ADDRESS"))
                {
                    string[] substrings = text_line.Split(',');
                    // The protocol address is copied as text; its format is not checked in this
                    // method.
                    textBox_Protocol_Settings_Address.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PROTOCOL ADDRESS");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // PROTOCOL BEEP TYPE is the eleventh line and ends the protocol group; the next
                // line must open zone 1.
                if (text_line.Contains("PROTOCOL BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Protocol_Settings_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("PROTOCOL BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // The allow-repeats value must be one of two literal words and is compared with
                // case-sensitive Equals. Enabled and Disabled pass, while enabled, ENABLED or a
                // word with a trailing space goes to the failure branch.
                if (text_line.Contains("ZONES ZONE1 ALLOW REPEATS WITHOUT CANCEL"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // Only the local flag is set here. The checkbox itself is written when
                        // this zone's REPEAT AMOUNT line is handled, six lines further on, so a
                        // failure in between leaves the checkbox in its previous state.
                        zone1NoRepeatCancel = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        zone1NoRepeatCancel = false;
                    }
                    else
                    {
                        // The suffix 1 marks a line that has the right key but an unknown value,
                        // and the suffix 2 in the branch below marks a line without the key. The
                        // other Enabled/Disabled settings are reported the same way.
                        Console.WriteLine("ZONES ZONE1 ALLOW REPEATS WITHOUT CANCEL ENABLED 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 ALLOW REPEATS WITHOUT CANCEL ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    // Each zone has nine lines in this order: allow repeats, decoder type, baud
                    // rate, RIC, beep type, trigger state, repeat amount, repeat time, closed
                    // message and open message, with the allow-repeats value held back as
                    // described above.
                    comboBox_Zones_Zone1_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone1_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    // The RIC line is split without a limit, so the text box receives only the
                    // field between the first and second comma.
                    textBox_Zones_Zone1_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone1_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 TRIGGER STATE"))
                {
                    string[] substrings = text_line.Split(',');
                    // The TRIGGER STATE line fills the StandbyState combo box; the key in the file
                    // and the control name differ, and this statement is the only link between
                    // them.
                    comboBox_Zones_Zone1_StandbyState.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 TRIGGER STATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 REPEAT AMOUNT"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone1_RepeatAmount.Text = substrings[1];
                    // With Enabled read earlier and a repeat amount of 3 in the file, the combo
                    // box gets 3 first and only then is the box ticked, so the tick is not undone
                    // by what the amount change does to the form.
                    checkBox_Zones_Zone1_NoRepeatCancel.Checked = zone1NoRepeatCancel;
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 REPEAT AMOUNT");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 REPEAT TIME"))
                {
                    string[] substrings = text_line.Split(',');
                    // REPEAT TIME comes after the deferred checkbox write and is copied as raw
                    // text.
                    comboBox_Zones_Zone1_RepeatTime.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 REPEAT TIME");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // The CLOSED MESSAGE line comes before OPEN MESSAGE in the file and goes to
                // CloseMessage. A comma inside the message text is kept, as noted above.
                if (text_line.Contains("ZONES ZONE1 CLOSED MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // CloseMessage receives everything after the first comma, so ZONES ZONE1
                    // CLOSED MESSAGE,Door shut, north gives Door shut, north.
                    textBox_Zones_Zone1_CloseMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE1 CLOSED MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE1 OPEN MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // With the limit of 2, an open-message line that ends with the comma gives an
                    // empty string, which is accepted and clears the text box.
                    textBox_Zones_Zone1_OpenMessage.Text = substrings[1];
                } 
                else
                {
                    Console.WriteLine("ZONES ZONE1 OPEN MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // Zones 2 to 4 repeat the zone 1 sequence with the zone number changed in every
                // key. Zone 2 starts on the twenty-first line of the file, zone 3 on the thirtieth
                // and zone 4 on the thirty-ninth.
                if (text_line.Contains("ZONES ZONE2 ALLOW REPEATS WITHOUT CANCEL"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // Each zone has its own local flag, so a value read for one zone never
                        // ends up in another zone's checkbox.
                        zone2NoRepeatCancel = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        zone2NoRepeatCancel = false;
                    }
                    else
                    {
                        Console.WriteLine("ZONES ZONE2 ALLOW REPEATS WITHOUT CANCEL ENABLED 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 ALLOW REPEATS WITHOUT CANCEL ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone2_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone2_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    textBox_Zones_Zone2_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone2_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 TRIGGER STATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone2_StandbyState.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 TRIGGER STATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 REPEAT AMOUNT"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone2_RepeatAmount.Text = substrings[1];
                    // Zone 2's deferred flag is applied here, right after its repeat amount, in
                    // the same order as for zone 1.
                    checkBox_Zones_Zone2_NoRepeatCancel.Checked = zone2NoRepeatCancel;
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 REPEAT AMOUNT");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 REPEAT TIME"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone2_RepeatTime.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 REPEAT TIME");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 CLOSED MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    textBox_Zones_Zone2_CloseMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 CLOSED MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE2 OPEN MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // After this line the eighteen lines for zones 1 and 2 have been consumed, and
                    // the next line must be zone 3's allow-repeats setting.
                    textBox_Zones_Zone2_OpenMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE2 OPEN MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 ALLOW REPEATS WITHOUT CANCEL"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // The flag is held locally until zone 3's REPEAT AMOUNT line, as for the
                        // other zones.
                        zone3NoRepeatCancel = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        zone3NoRepeatCancel = false;
                    }
                    else
                    {
                        Console.WriteLine("ZONES ZONE3 ALLOW REPEATS WITHOUT CANCEL ENABLED 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 ALLOW REPEATS WITHOUT CANCEL ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone3_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone3_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    textBox_Zones_Zone3_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone3_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 TRIGGER STATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone3_StandbyState.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 TRIGGER STATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 REPEAT AMOUNT"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone3_RepeatAmount.Text = substrings[1];
                    // Zone 3's deferred flag is applied after its repeat amount.
                    checkBox_Zones_Zone3_NoRepeatCancel.Checked = zone3NoRepeatCancel;
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 REPEAT AMOUNT");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 REPEAT TIME"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone3_RepeatTime.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 REPEAT TIME");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 CLOSED MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    textBox_Zones_Zone3_CloseMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 CLOSED MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE3 OPEN MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // The message text keeps its commas because of the limit of 2 in the split.
                    textBox_Zones_Zone3_OpenMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE3 OPEN MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 ALLOW REPEATS WITHOUT CANCEL"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // The zone 4 flag follows the same deferred path as the other three.
                        zone4NoRepeatCancel = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        zone4NoRepeatCancel = false;
                    }
                    else
                    {
                        Console.WriteLine("ZONES ZONE4 ALLOW REPEATS WITHOUT CANCEL ENABLED 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 ALLOW REPEATS WITHOUT CANCEL ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone4_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone4_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    textBox_Zones_Zone4_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone4_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 TRIGGER STATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone4_StandbyState.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 TRIGGER STATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 REPEAT AMOUNT"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone4_RepeatAmount.Text = substrings[1];
                    // This is the last of the four deferred assignments; from here on all four
                    // NoRepeatCancel checkboxes hold the values read from the file.
                    checkBox_Zones_Zone4_NoRepeatCancel.Checked = zone4NoRepeatCancel;
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 REPEAT AMOUNT");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 REPEAT TIME"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_Zones_Zone4_RepeatTime.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 REPEAT TIME");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 CLOSED MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    textBox_Zones_Zone4_CloseMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 CLOSED MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("ZONES ZONE4 OPEN MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // ZONES ZONE4 OPEN MESSAGE is the forty-seventh line and closes the zone
                    // section.
                    textBox_Zones_Zone4_OpenMessage.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("ZONES ZONE4 OPEN MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // The system checkboxes are written as soon as their line is read, unlike the zone
                // flags, which wait for their repeat amount.
                if (text_line.Contains("SYSTEM LED ENABLE"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // Assigning Checked raises the checkbox's CheckedChanged event whenever
                        // the state actually changes, so any handler attached to it runs during
                        // the load.
                        checkBox_System_EnableLED.Checked = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        checkBox_System_EnableLED.Checked = false;
                    }
                    else
                    {
                        Console.WriteLine("SYSTEM LED ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("SYSTEM LED ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL ENABLE"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // The test-call enable line is checked with the same two literal words;
                        // any other value stops the load with the suffix 1 message.
                        checkBox_System_TestCall_Enable.Checked = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        checkBox_System_TestCall_Enable.Checked = false;
                    }
                    else
                    {
                        Console.WriteLine("SYSTEM TEST CALL ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL REPEAT TIME HRS"))
                {
                    string[] substrings = text_line.Split(',');
                    // The test-call interval is stored as three separate fields and no total is
                    // computed here; HRS 1, MINS 30 and SECS 0 just put 1, 30 and 0 into the three
                    // combo boxes.
                    comboBox_System_TestCall_RepeatTime_Hrs.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL REPEAT TIME HRS");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL REPEAT TIME MINS"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_TestCall_RepeatTime_Mins.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL REPEAT TIME MINS");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL REPEAT TIME SECS"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_TestCall_RepeatTime_Secs.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL REPEAT TIME SECS");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    // The test call has its own decoder type, baud rate, RIC, beep type and
                    // message, read in the same order as the zone fields of the same name.
                    comboBox_System_TestCall_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_TestCall_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    textBox_System_TestCall_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_TestCall_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM TEST CALL MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // The test-call message also uses the split with a limit of 2 and keeps any
                    // commas in the text.
                    textBox_System_TestCall_Message.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM TEST CALL MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM RESET CALL ENABLE"))
                {
                    string[] substrings = text_line.Split(',');
                    if (substrings[1].Equals("Enabled"))
                    {
                        // The reset-call group has no repeat-time lines: the enable line is
                        // followed by decoder type, baud rate, RIC, beep type and message, six
                        // lines in all.
                        checkBox_System_ResetCall_Enable.Checked = true;
                    }
                    else if (substrings[1].Equals("Disabled"))
                    {
                        checkBox_System_ResetCall_Enable.Checked = false;
                    }
                    else
                    {
                        Console.WriteLine("SYSTEM RESET CALL ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("SYSTEM RESET CALL ENABLE 2");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM RESET CALL DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ResetCall_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM RESET CALL DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM RESET CALL BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ResetCall_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM RESET CALL BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM RESET CALL RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    textBox_System_ResetCall_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM RESET CALL RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM RESET CALL BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ResetCall_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM RESET CALL BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM RESET CALL MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // The reset-call message is the last line of that group and keeps its commas
                    // as well.
                    textBox_System_ResetCall_Message.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM RESET CALL MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                // The shutdown group starts with a NOMINAL SUPPLY line before its decoder
                // settings, which gives six lines. The low-power group after it has neither an
                // enable line nor a supply line and has five.
                if (text_line.Contains("SYSTEM SHUTDOWN POWER NOMINAL SUPPLY"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ShutdownPower_NominalSupply.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM SHUTDOWN POWER NOMINAL SUPPLY");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM SHUTDOWN POWER DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ShutdownPower_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM SHUTDOWN POWER DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM SHUTDOWN POWER BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ShutdownPower_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM SHUTDOWN POWER BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM SHUTDOWN POWER RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    // Like every other RIC line, this one keeps only the text between the first
                    // and second comma.
                    textBox_System_ShutdownPower_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM SHUTDOWN POWER RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM SHUTDOWN POWER BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_ShutdownPower_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM SHUTDOWN POWER BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM SHUTDOWN POWER MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // The shutdown message keeps everything after the first comma.
                    textBox_System_ShutdownPower_Message.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM SHUTDOWN POWER MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM LOW POWER CALL DECODER TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    // LOW POWER CALL DECODER TYPE comes right after the shutdown message; a file
                    // with an enable line for this group fails here.
                    comboBox_System_LowPowerCall_DecoderType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM LOW POWER CALL DECODER TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM LOW POWER CALL BAUD RATE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_LowPowerCall_BaudRate.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM LOW POWER CALL BAUD RATE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM LOW POWER CALL RIC"))
                {
                    string[] substrings = text_line.Split(',');
                    textBox_System_LowPowerCall_Ric.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM LOW POWER CALL RIC");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM LOW POWER CALL BEEP TYPE"))
                {
                    string[] substrings = text_line.Split(',');
                    comboBox_System_LowPowerCall_BeepType.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM LOW POWER CALL BEEP TYPE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("SYSTEM LOW POWER CALL MESSAGE"))
                {
                    string[] substrings = text_line.Split(new char[] { ',' }, 2);
                    // The low-power message is split with the same limit of 2 as the other message
                    // lines.
                    textBox_System_LowPowerCall_Message.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("SYSTEM LOW POWER CALL MESSAGE");
                    return false;
                }
                text_line = inputReader.ReadLine();
                if (text_line.Contains("TX SETTINGS FREQUENCY"))
                {
                    string[] substrings = text_line.Split(',');
                    // The frequency is copied as text, and its format and range are not checked in
                    // this method.
                    textBox_TxSettings_Frequency.Text = substrings[1];
                }
                else
                {
                    Console.WriteLine("TX SETTINGS FREQUENCY");
                    return false;
                }

                // read LBT settings
                maskedTextBox_Offset.Text   = read_config_line_text(inputReader.ReadLine(), "LBT RSSI OFFSET");
                // Each call reads the next line inside its own argument, so the order of these
                // four statements is the order the file must follow: RSSI offset, threshold, wait
                // time, enable. The helpers get each line together with its expected key.
                maskedTextBox_Threshold.Text = read_config_line_text(inputReader.ReadLine(), "LBT CS THRESHOLD");
                maskedTextBox_WaitTime.Text = read_config_line_text(inputReader.ReadLine(), "LBT WAIT TIME");
                // LBT ENABLE is the last line read. The result of read_config_line_bool goes
                // straight into Checked, with none of the deferral the zone flags need.
                checkBox_Enable_LBT.Checked = read_config_line_bool(inputReader.ReadLine(), "LBT ENABLE");

            }
            catch (InvalidDataException ey)
            {
                // Handles an InvalidDataException thrown by any call in the try block. It writes
                // the bare message to the console, while the general handler below adds the prefix
                // Exception:.
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                // The message is enclosed in CR-LF pairs, so it starts on a new line of the box
                // and the next append does too.
                richTextBox_MessageBox.AppendText("\r\n" + ey.Message + "\r\n");
                Console.WriteLine(ey.Message);
                return false;

            }
            catch (Exception ey)
            {
                // Catches every other exception, including file-open errors, the
                // NullReferenceException from a file that ends early and the
                // IndexOutOfRangeException from a setting line with no comma. Controls set before
                // the failure keep their new values.
                richTextBox_MessageBox.SelectionColor = System.Drawing.Color.Red;
                richTextBox_MessageBox.AppendText("\r\n" + ey.Message + "\r\n");
                Console.WriteLine("Exception: " + ey.Message);
                return false;
            }
            finally
            {
                // inputReader is null only when the constructor threw. On every other path,
                // including each early return false, the reader is disposed here and the file is
                // released.
                if (inputReader != null)
                {
                    inputReader.Dispose();
                }
            }

            // Reached only after all 79 lines have been read with no mismatch or exception.
            // update_Form runs once, when every control already holds its value from the file.
            update_Form();
            // Any failure returns false before reaching this point, so true means every setting in
            // the file was applied.
            return true;
        }
        #endregion




    }
}
