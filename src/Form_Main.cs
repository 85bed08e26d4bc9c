/*
 * Talks to a serial-attached device from a Windows Forms window: it lists and opens COM ports,
 * runs a connect handshake, and writes every settings page to the device. A write reads each tab's
 * controls, maps their text to one-letter codes or numbers, and sends a fixed series of
 * comma-separated '$' commands. Each command is preceded by a "$$$\r" prefix, carries an additive
 * checksum of its own fields, and is paced by Thread.Sleep calls on the UI thread. The two fields
 * verifyWriteFail and deviceNotFound are shared with code outside these methods. These handlers
 * set them before sending and read them afterwards to decide between success and error messages.
 * The port has to be opened through the Open button before a write does anything.
 */
namespace VelneZa {
    using System;
    using System.Text;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Timers;
    public partial class Form_Main : Form {

		/// <summary>
		/// Does nothing unless the port is open. Otherwise it wakes the device, disables the UI,
		/// and sends eleven commands in this order: SID, SU, SZ1 to SZ4, STST, SRST, SBTS, SBTL,
		/// SFQV. It then calls send_SLBT and prints OK or WRITE ERROR. The whole run blocks the UI
		/// thread for several seconds because of the sleeps. If any step throws, the remaining
		/// commands are not sent, but the commands already written stay written on the device.
		/// </summary>
		private void button_WriteConfig_Click(object sender, EventArgs e)
        {
            // A closed port makes the click a silent no-op, with no message, so the controls are
            // never disabled in that case.
            if (serialPort1.IsOpen == true)
            {
                //wake up device, put in command mode
                serialPort1.Write("\r");
                // The two carriage returns are 100 ms apart, so about 200 ms pass before the first
                // "$$$" prefix goes out.
                Thread.Sleep(100);
                serialPort1.Write("\r");
                Thread.Sleep(100);

                richTextBox_MessageBox.AppendText(" Writing to Device..... ");
                // The rest of the handler blocks the UI thread with Thread.Sleep, so without this
                // redraw the " Writing to Device..... " text would not appear until the whole
                // write had finished.
                this.Refresh(); //forcibly redraw the form

                // Disabling the tabs and the load/save/read/write/send buttons stops the user from
                // changing fields or starting another command while frames are being built and
                // sent. Both are enabled again after the try/catch, whichever way it ends.
                tabControl_Main.Enabled = false; //make everything disabled while writing
                buttons_LoadSaveReadWriteSend_Enable(false);
                // Everything that parses user text or indexes into it sits inside this try, so a
                // FormatException or IndexOutOfRangeException ends the write at that command and
                // is reported by the catch.
                try
                {
                // verifyWriteFail is cleared so that a failure left over from an earlier write
                // cannot make this one report an error.
                verifyWriteFail = false; //clear error flag
                // Nothing in this method sets deviceNotFound back to false. The OK branch at the
                // end is reachable only if code outside this method clears it while the commands
                // are being sent.
                deviceNotFound = true;   //assume we need to check for the device

                // The checksum adds the UTF-16 code value of each character field and the numeric
                // value of each integer field. It is reset to zero before each command, so every
                // frame carries the sum of its own fields only.
                int var_checksum = 0;  //all of the sent integer values will be totalled up for a crude checksum

                // The identification text is taken as typed and padded. Text longer than ten
                // characters is not cut and is sent whole.
                string var_newId = textBox_Identification.Text;
                // The loop runs 10 - Length times. For example, "AB" gets eight spaces and becomes
                // ten characters. For text of ten or more characters the start value is zero or
                // negative, so nothing is added.
                for (int count = 10 - var_newId.Length; count > 0; count--)
                    var_newId = var_newId + " ";           //pad out to ten characters with spaces
                // The padding spaces count toward the checksum. For example, padded "AB" gives 65
                // + 66 + 8 * 32 = 387.
                for (int count = 0; count < var_newId.Length; count++)
                    var_checksum += var_newId[count]; //accumulate checksum

                // Every command in this method is sent as the "$$$\r" prefix, a 200 ms pause, the
                // command frame, and a 250 ms pause. The same pattern repeats for each of the
                // eleven commands.
                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // Frame layout is "$SID,<ten-character id>,<checksum>,\r". Like every frame here
                // it ends with a trailing comma before the carriage return.
                serialPort1.Write("$SID," + var_newId + "," + var_checksum.ToString() + ",\r"); //new ID sent to device
                Thread.Sleep(250);

                //-----SU = PORT SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // These defaults are what gets sent when a combo box's text matches none of the
                // strings tested below. The text comparisons are exact and case-sensitive.
                int var_xx_BaudRate = 9600;
                int var_x_DataBits = 8;
                char var_x_Parity = 'N'; //None, Even, Odd
                int var_x_StopBits = 1;
                // Both the default and the only branch that sets this value give '0', so the SU
                // frame always carries '0' in this field.
                char var_scopeProtocol = '0'; //this value can be anything
                char var_corr_Encoder = 'A';  //Alpha, Numeric, Tone Only, as Received
                char var_corr_BaudRate = 'F'; //512, 1200, 2400, as Received
                string var_corr_Address = "0000000";
                char var_corr_BeepType = 'A'; //..ABCD

                // int.Parse throws on an empty or non-numeric baud rate; the catch at the end
                // reports it and the controls are enabled again.
                var_xx_BaudRate = int.Parse(comboBox_Comport_PortSettings_BaudRate.Text); //get dropdown setting, convert to int

                // Any text other than "5" to "9" leaves the default of 8.
                if (comboBox_Comport_PortSettings_DataBits.Text.Equals("5"))
                    var_x_DataBits = 5;
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("6"))
                    var_x_DataBits = 6;
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("7"))
                    var_x_DataBits = 7;
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("8"))
                    var_x_DataBits = 8;
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("9"))
                    var_x_DataBits = 9;

                // Parity is sent as one letter, N, E or O. Unmatched text keeps 'N'.
                if (comboBox_Comport_PortSettings_Parity.Text.Equals("None"))
                    var_x_Parity = 'N';
                else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Even"))
                    var_x_Parity = 'E';
                else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Odd"))
                    var_x_Parity = 'O';

                // Only "1" or "2" change the value; anything else sends the default 1.
                if (comboBox_Comport_PortSettings_StopBits.Text.Equals("1"))
                    var_x_StopBits = 1;
                else if (comboBox_Comport_PortSettings_StopBits.Text.Equals("2"))
                    var_x_StopBits = 2;

                // Any protocol selection, "Scope" or otherwise, leaves the value at '0'.
                if (comboBox_Protocol_ProtocolSelection.Text.Equals("Scope"))
                    var_scopeProtocol = '0';

                // This list uses "Alpha", while the zone and call decoder lists below test
                // "AlphaNumeric" for the same 'A' code. The lower-case "as received" must match
                // exactly to give 'R'.
                if (comboBox_Protocol_Settings_EncoderType.Text.Equals("Alpha"))
                    var_corr_Encoder = 'A';
                else if (comboBox_Protocol_Settings_EncoderType.Text.Equals("Numeric"))
                    var_corr_Encoder = 'N';
                else if (comboBox_Protocol_Settings_EncoderType.Text.Equals("Tone Only"))
                    var_corr_Encoder = 'T';
                else if (comboBox_Protocol_Settings_EncoderType.Text.Equals("as received"))
                    var_corr_Encoder = 'R';

                // Rates are sent as letters: 512 gives 'N', 1200 gives 'F', 2400 gives 'V', and
                // "as received" gives 'R'. Unmatched text keeps the default 'F'.
                if (comboBox_Protocol_Settings_BaudRate.Text.Equals("512"))
                    var_corr_BaudRate = 'N';
                else if (comboBox_Protocol_Settings_BaudRate.Text.Equals("1200"))
                    var_corr_BaudRate = 'F';
                else if (comboBox_Protocol_Settings_BaudRate.Text.Equals("2400"))
                    var_corr_BaudRate = 'V';
                else if (comboBox_Protocol_Settings_BaudRate.Text.Equals("as received"))
                    var_corr_BaudRate = 'R';

                // The address is sent exactly as typed. It must have at least seven characters, or
                // the checksum loop further down throws and the write stops before SU is sent.
                var_corr_Address = textBox_Protocol_Settings_Address.Text;
                if (var_corr_Address.Equals("as received"))
                    var_corr_Address = "3000000"; //7 chrs, two upper bits tell Encoder to use whatever is detected

                // Beep types A to D pass through as the same letter, and "as received" becomes
                // 'R'. Unmatched text keeps 'A'.
                if (comboBox_Protocol_Settings_BeepType.Text.Equals("A"))
                    var_corr_BeepType = 'A';
                else if (comboBox_Protocol_Settings_BeepType.Text.Equals("B"))
                    var_corr_BeepType = 'B';
                else if (comboBox_Protocol_Settings_BeepType.Text.Equals("C"))
                    var_corr_BeepType = 'C';
                else if (comboBox_Protocol_Settings_BeepType.Text.Equals("D"))
                    var_corr_BeepType = 'D';
                else if (comboBox_Protocol_Settings_BeepType.Text.Equals("as received"))
                    var_corr_BeepType = 'R';


                // The baud rate adds its numeric value, not its digits. For example, 9600, 8 data
                // bits, 'N' (78), 1 stop bit and '0' (48) add up to 9735 before the encoder, rate,
                // address and beep codes are added.
                var_checksum += var_xx_BaudRate;
                var_checksum += var_x_DataBits;
                var_checksum += var_x_Parity;
                var_checksum += var_x_StopBits;
                var_checksum += var_scopeProtocol;
                var_checksum += var_corr_Encoder;
                var_checksum += var_corr_BaudRate;
                // Only the first seven characters of the address enter the checksum. The whole
                // text still goes into the frame, so a longer address is sent in full but
                // checksummed only in part.
                for (int count = 0; count < 7; count++)
                    var_checksum += var_corr_Address[count]; //should be seven chrs
                var_checksum += var_corr_BeepType;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // SU field order: baud, data bits, parity, stop bits, protocol, encoder, rate
                // code, address, beep type, checksum. Numbers are written in decimal with
                // ToString.
                serialPort1.Write("$SU," + var_xx_BaudRate.ToString() + "," + var_x_DataBits.ToString() + "," + var_x_Parity.ToString() + "," +
                    var_x_StopBits.ToString() + "," + var_scopeProtocol.ToString() + "," + var_corr_Encoder.ToString() + "," + var_corr_BaudRate.ToString() +
                    "," + var_corr_Address + "," + var_corr_BeepType.ToString() + "," + var_checksum.ToString() + ",\r"); //new SU sent to device
                // The 250 ms pause after each frame is the only pacing between commands. No reply
                // is awaited before the next "$$$" prefix.
                Thread.Sleep(250);


                //-----SZ1 = ZONE 1 SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // Zone 1 defaults. The '0' characters and 'O' are what get sent when no control
                // text matches.
                char z1_opt_NoRepeatCancel = '0';
                char z1_opt_DecoderType = '0';
                char z1_opt_BaudRate = '0';
                string z1_opt_Ric = "0000000";
                char z1_opt_BeepType = '0';
                char z1_opt_StandbyState = 'O';
                string z1_message_CloseMessage = "";
                string z1_message_OpenMessage = "";
                Int16 z1_xx_NumberOfRepeats = 0;
                int z1_xx_ResendTime = 0;


                // A checked box sends 'D' and an unchecked box sends 'E'. The test and reset call
                // checkboxes further down map the other way round.
                if (checkBox_Zones_Zone1_NoRepeatCancel.Checked)
                    z1_opt_NoRepeatCancel = 'D';
                else
                    z1_opt_NoRepeatCancel = 'E';

                // Decoder codes: "AlphaNumeric" gives 'A', "Numeric" gives 'N', "Tone Only" gives
                // 'T'. There is no "as received" choice for zones.
                if (comboBox_Zones_Zone1_DecoderType.Text.Equals("AlphaNumeric"))
                    z1_opt_DecoderType = 'A';
                else if (comboBox_Zones_Zone1_DecoderType.Text.Equals("Numeric"))
                    z1_opt_DecoderType = 'N';
                else if (comboBox_Zones_Zone1_DecoderType.Text.Equals("Tone Only"))
                    z1_opt_DecoderType = 'T';

                // Same letter codes as the SU rate field, without 'R'. Unmatched text keeps '0'.
                if (comboBox_Zones_Zone1_BaudRate.Text.Equals("512"))
                    z1_opt_BaudRate = 'N';
                else if (comboBox_Zones_Zone1_BaudRate.Text.Equals("1200"))
                    z1_opt_BaudRate = 'F';
                else if (comboBox_Zones_Zone1_BaudRate.Text.Equals("2400"))
                    z1_opt_BaudRate = 'V';

                // The RIC text replaces the default and needs at least seven characters for the
                // checksum loop below.
                z1_opt_Ric = textBox_Zones_Zone1_Ric.Text; //no fancy formatting needed here

                if (comboBox_Zones_Zone1_BeepType.Text.Equals("A"))
                    z1_opt_BeepType = 'A';
                else if (comboBox_Zones_Zone1_BeepType.Text.Equals("B"))
                    z1_opt_BeepType = 'B';
                else if (comboBox_Zones_Zone1_BeepType.Text.Equals("C"))
                    z1_opt_BeepType = 'C';
                else if (comboBox_Zones_Zone1_BeepType.Text.Equals("D"))
                    z1_opt_BeepType = 'D';

                // Standby codes: "Normally Open" gives 'O', "Normally Closed" gives 'C', "Change
                // of State" gives 'T'. Unmatched text keeps 'O'.
                if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Normally Open"))
                    z1_opt_StandbyState = 'O';
                else if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Normally Closed"))
                    z1_opt_StandbyState = 'C';
                else if (comboBox_Zones_Zone1_StandbyState.Text.Equals("Change of State"))
                    z1_opt_StandbyState = 'T';

                z1_message_CloseMessage = textBox_Zones_Zone1_CloseMessage.Text; //no fancy formatting needed
                // These two length variables are declared once here and reassigned for zones 2 to
                // 4.
                int len_CloseMessage = z1_message_CloseMessage.Length;
                z1_message_OpenMessage = textBox_Zones_Zone1_OpenMessage.Text; //no fancy formatting needed
                int len_OpenMessage = z1_message_OpenMessage.Length;

                // Only zone 1 maps "RUC" to the repeat count 9 without parsing the text.
                if (comboBox_Zones_Zone1_RepeatAmount.Text.Equals("RUC"))
                    z1_xx_NumberOfRepeats = 9; //NONSTOP
                else
                {
                    //pull out the number from string, ignore the rest
                    string[] splitString = comboBox_Zones_Zone1_RepeatAmount.Text.Split(' '); //cut off each time there's a space
                    // Split on spaces and parse the first word. For example, "3 times" becomes
                    // ["3", "times"], giving 3. Text with no space is parsed whole, and any
                    // non-number throws a FormatException into the catch.
                    z1_xx_NumberOfRepeats = Int16.Parse(splitString[0]); //whatever was left (ignored) in the string is now in splitString[1]
                }

                // The split runs whether or not its result is used below.
                string[] z1_splitTime = comboBox_Zones_Zone1_RepeatTime.Text.Split(' '); //cut off each time there's a space

                // With zero repeats the repeat time box is never parsed, so its text does not
                // matter. Otherwise, for example, "30 sec" gives 30. "RUC" gives 9 repeats, so its
                // time is parsed too.
                if (z1_xx_NumberOfRepeats == 0)
                    z1_xx_ResendTime = 0; //no point sending an interval if we're not going to repeat
                else
                    z1_xx_ResendTime = Int32.Parse(z1_splitTime[0]); //whole number is here, remove any decimal pts

                // Both full messages are summed character by character, so the checksum grows with
                // the message length. The order of the additions does not change the sum.
                var_checksum += z1_opt_NoRepeatCancel;
                var_checksum += z1_opt_DecoderType;
                var_checksum += z1_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += z1_opt_Ric[count]; //should be seven chrs
                var_checksum += z1_opt_BeepType;
                var_checksum += z1_opt_StandbyState;
                for (int count = 0; count < len_CloseMessage; count++)
                    var_checksum += z1_message_CloseMessage[count];
                for (int count = 0; count < len_OpenMessage; count++)
                    var_checksum += z1_message_OpenMessage[count];
                // The Int16 repeat count is widened and added as a number. For example, 3 repeats
                // and a 30 s resend add 33.
                var_checksum += z1_xx_NumberOfRepeats;
                var_checksum += z1_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // SZ field order: no-repeat-cancel, decoder, rate, RIC, beep, standby, close
                // message, open message, repeats, resend time, checksum. Messages are inserted
                // verbatim between commas.
                serialPort1.Write("$SZ1," + z1_opt_NoRepeatCancel.ToString() + "," + z1_opt_DecoderType.ToString() + "," + z1_opt_BaudRate.ToString() + "," + 
				z1_opt_Ric + "," + z1_opt_BeepType.ToString() + "," + z1_opt_StandbyState.ToString() + "," + z1_message_CloseMessage + "," + 
				z1_message_OpenMessage + "," + z1_xx_NumberOfRepeats.ToString() + "," + z1_xx_ResendTime.ToString() + "," + 
				var_checksum.ToString() + ",\r"); //new zone sent to device
                Thread.Sleep(250);


                //-----SZ2 = ZONE 2 SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // Zone 2 builds its frame exactly like zone 1 from its own controls.
                char z2_opt_NoRepeatCancel = '0';
                char z2_opt_DecoderType = '0';
                char z2_opt_BaudRate = '0';
                string z2_opt_Ric = "0000000";
                char z2_opt_BeepType = '0';
                char z2_opt_StandbyState = 'O';
                string z2_message_CloseMessage = "";
                string z2_message_OpenMessage = "";
                Int16 z2_xx_NumberOfRepeats = 0;
                int z2_xx_ResendTime = 0;

                // Same inverted sense as zone 1: checked sends 'D', unchecked sends 'E'.
                if (checkBox_Zones_Zone2_NoRepeatCancel.Checked)
                    z2_opt_NoRepeatCancel = 'D';
                else
                    z2_opt_NoRepeatCancel = 'E';

                // Same decoder text to letter mapping as zone 1.
                if (comboBox_Zones_Zone2_DecoderType.Text.Equals("AlphaNumeric"))
                    z2_opt_DecoderType = 'A';
                else if (comboBox_Zones_Zone2_DecoderType.Text.Equals("Numeric"))
                    z2_opt_DecoderType = 'N';
                else if (comboBox_Zones_Zone2_DecoderType.Text.Equals("Tone Only"))
                    z2_opt_DecoderType = 'T';

                // Unmatched rate text keeps '0' for this zone.
                if (comboBox_Zones_Zone2_BaudRate.Text.Equals("512"))
                    z2_opt_BaudRate = 'N';
                else if (comboBox_Zones_Zone2_BaudRate.Text.Equals("1200"))
                    z2_opt_BaudRate = 'F';
                else if (comboBox_Zones_Zone2_BaudRate.Text.Equals("2400"))
                    z2_opt_BaudRate = 'V';

                // The RIC again needs at least seven characters, or the checksum loop throws.
                z2_opt_Ric = textBox_Zones_Zone2_Ric.Text; //no fancy formatting needed here

                if (comboBox_Zones_Zone2_BeepType.Text.Equals("A"))
                    z2_opt_BeepType = 'A';
                else if (comboBox_Zones_Zone2_BeepType.Text.Equals("B"))
                    z2_opt_BeepType = 'B';
                else if (comboBox_Zones_Zone2_BeepType.Text.Equals("C"))
                    z2_opt_BeepType = 'C';
                else if (comboBox_Zones_Zone2_BeepType.Text.Equals("D"))
                    z2_opt_BeepType = 'D';

                // Same standby mapping as zone 1, with 'O' kept for unmatched text.
                if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Normally Open"))
                    z2_opt_StandbyState = 'O';
                else if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Normally Closed"))
                    z2_opt_StandbyState = 'C';
                else if (comboBox_Zones_Zone2_StandbyState.Text.Equals("Change of State"))
                    z2_opt_StandbyState = 'T';

                z2_message_CloseMessage = textBox_Zones_Zone2_CloseMessage.Text; //no fancy formatting needed
                // The length variables declared for zone 1 are reused for zone 2, and they are
                // reassigned here before the loops that read them.
                len_CloseMessage = z2_message_CloseMessage.Length;
                z2_message_OpenMessage = textBox_Zones_Zone2_OpenMessage.Text; //no fancy formatting needed
                len_OpenMessage = z2_message_OpenMessage.Length;

                //pull out the number from string, ignore the rest
                string[] z2_splitString = comboBox_Zones_Zone2_RepeatAmount.Text.Split(' '); //cut off each time there's a space
                // Unlike zone 1, there is no "RUC" case here. The first word must parse as an
                // Int16, or the write stops before SZ2 is sent.
                z2_xx_NumberOfRepeats = Int16.Parse(z2_splitString[0]); //whatever was left (ignored) in the string is now in splitString[1]

                string[] z2_splitTime = comboBox_Zones_Zone2_RepeatTime.Text.Split(' '); //cut off each time there's a space

                // The resend time is parsed only when repeats are nonzero, as in zone 1.
                if (z2_xx_NumberOfRepeats == 0)
                    z2_xx_ResendTime = 0; //no point sending an interval if we're not going to repeat
                else
                    z2_xx_ResendTime = Int32.Parse(z2_splitTime[0]); //whole number is here, remove any decimal pts

                // The checksum fields are the same as zone 1, using the reassigned lengths for
                // zone 2's messages.
                var_checksum += z2_opt_NoRepeatCancel;
                var_checksum += z2_opt_DecoderType;
                var_checksum += z2_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += z2_opt_Ric[count]; //should be seven chrs
                var_checksum += z2_opt_BeepType;
                var_checksum += z2_opt_StandbyState;
                for (int count = 0; count < len_CloseMessage; count++)
                    var_checksum += z2_message_CloseMessage[count];
                for (int count = 0; count < len_OpenMessage; count++)
                    var_checksum += z2_message_OpenMessage[count];
                var_checksum += z2_xx_NumberOfRepeats;
                var_checksum += z2_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // Same SZ layout as zone 1, with the command name SZ2.
                serialPort1.Write("$SZ2," + z2_opt_NoRepeatCancel.ToString() + "," + z2_opt_DecoderType.ToString() + "," + z2_opt_BaudRate.ToString() + "," + z2_opt_Ric + "," + z2_opt_BeepType.ToString() + "," + z2_opt_StandbyState.ToString() + "," + z2_message_CloseMessage + "," + z2_message_OpenMessage + "," + z2_xx_NumberOfRepeats.ToString() + "," + z2_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new zone sent to device
                Thread.Sleep(250);


                //-----SZ3 = ZONE 3 SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // Zone 3 repeats the zone 2 steps with its own controls.
                char z3_opt_NoRepeatCancel = '0';
                char z3_opt_DecoderType = '0';
                char z3_opt_BaudRate = '0';
                string z3_opt_Ric = "0000000";
                char z3_opt_BeepType = '0';
                char z3_opt_StandbyState = 'O';
                string z3_message_CloseMessage = "";
                string z3_message_OpenMessage = "";
                Int16 z3_xx_NumberOfRepeats = 0;
                int z3_xx_ResendTime = 0;

                // Checked sends 'D'; unchecked sends 'E'.
                if (checkBox_Zones_Zone3_NoRepeatCancel.Checked)
                    z3_opt_NoRepeatCancel = 'D';
                else
                    z3_opt_NoRepeatCancel = 'E';

                if (comboBox_Zones_Zone3_DecoderType.Text.Equals("AlphaNumeric"))
                    z3_opt_DecoderType = 'A';
                else if (comboBox_Zones_Zone3_DecoderType.Text.Equals("Numeric"))
                    z3_opt_DecoderType = 'N';
                else if (comboBox_Zones_Zone3_DecoderType.Text.Equals("Tone Only"))
                    z3_opt_DecoderType = 'T';

                if (comboBox_Zones_Zone3_BaudRate.Text.Equals("512"))
                    z3_opt_BaudRate = 'N';
                else if (comboBox_Zones_Zone3_BaudRate.Text.Equals("1200"))
                    z3_opt_BaudRate = 'F';
                else if (comboBox_Zones_Zone3_BaudRate.Text.Equals("2400"))
                    z3_opt_BaudRate = 'V';

                // At least seven RIC characters are needed for the checksum loop.
                z3_opt_Ric = textBox_Zones_Zone3_Ric.Text; //no fancy formatting needed here

                if (comboBox_Zones_Zone3_BeepType.Text.Equals("A"))
                    z3_opt_BeepType = 'A';
                else if (comboBox_Zones_Zone3_BeepType.Text.Equals("B"))
                    z3_opt_BeepType = 'B';
                else if (comboBox_Zones_Zone3_BeepType.Text.Equals("C"))
                    z3_opt_BeepType = 'C';
                else if (comboBox_Zones_Zone3_BeepType.Text.Equals("D"))
                    z3_opt_BeepType = 'D';

                if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Normally Open"))
                    z3_opt_StandbyState = 'O';
                else if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Normally Closed"))
                    z3_opt_StandbyState = 'C';
                else if (comboBox_Zones_Zone3_StandbyState.Text.Equals("Change of State"))
                    z3_opt_StandbyState = 'T';

                z3_message_CloseMessage = textBox_Zones_Zone3_CloseMessage.Text; //no fancy formatting needed
                len_CloseMessage = z3_message_CloseMessage.Length;
                z3_message_OpenMessage = textBox_Zones_Zone3_OpenMessage.Text; //no fancy formatting needed
                len_OpenMessage = z3_message_OpenMessage.Length;

                //pull out the number from string, ignore the rest
                string[] z3_splitString = comboBox_Zones_Zone3_RepeatAmount.Text.Split(' '); //cut off each time there's a space
                // No "RUC" mapping for this zone; the first word must be an Int16.
                z3_xx_NumberOfRepeats = Int16.Parse(z3_splitString[0]); //whatever was left (ignored) in the string is now in splitString[1]

                string[] z3_splitTime = comboBox_Zones_Zone3_RepeatTime.Text.Split(' '); //cut off each time there's a space

                // A zero repeat count forces a zero resend time without reading the time box.
                if (z3_xx_NumberOfRepeats == 0)
                    z3_xx_ResendTime = 0; //no point sending an interval if we're not going to repeat
                else
                    z3_xx_ResendTime = Int32.Parse(z3_splitTime[0]); //whole number is here, remove any decimal pts

                var_checksum += z3_opt_NoRepeatCancel;
                var_checksum += z3_opt_DecoderType;
                var_checksum += z3_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += z3_opt_Ric[count]; //should be seven chrs
                var_checksum += z3_opt_BeepType;
                var_checksum += z3_opt_StandbyState;
                for (int count = 0; count < len_CloseMessage; count++)
                    var_checksum += z3_message_CloseMessage[count];
                for (int count = 0; count < len_OpenMessage; count++)
                    var_checksum += z3_message_OpenMessage[count];
                var_checksum += z3_xx_NumberOfRepeats;
                var_checksum += z3_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // Frame sent as SZ3 with the same eleven fields as the other zones.
                serialPort1.Write("$SZ3," + z3_opt_NoRepeatCancel.ToString() + "," + z3_opt_DecoderType.ToString() + "," + z3_opt_BaudRate.ToString() + "," + z3_opt_Ric + "," + z3_opt_BeepType.ToString() + "," + z3_opt_StandbyState.ToString() + "," + z3_message_CloseMessage + "," + z3_message_OpenMessage + "," + z3_xx_NumberOfRepeats.ToString() + "," + z3_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new zone sent to device
                Thread.Sleep(250);


                //-----SZ4 = ZONE 4 SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // Zone 4 repeats the zone 2 steps with its own controls.
                char z4_opt_NoRepeatCancel = '0';
                char z4_opt_DecoderType = '0';
                char z4_opt_BaudRate = '0';
                string z4_opt_Ric = "0000000";
                char z4_opt_BeepType = '0';
                char z4_opt_StandbyState = 'O';
                string z4_message_CloseMessage = "";
                string z4_message_OpenMessage = "";
                Int16 z4_xx_NumberOfRepeats = 0;
                int z4_xx_ResendTime = 0;

                // Checked sends 'D'; unchecked sends 'E'.
                if (checkBox_Zones_Zone4_NoRepeatCancel.Checked)
                    z4_opt_NoRepeatCancel = 'D';
                else
                    z4_opt_NoRepeatCancel = 'E';

                if (comboBox_Zones_Zone4_DecoderType.Text.Equals("AlphaNumeric"))
                    z4_opt_DecoderType = 'A';
                else if (comboBox_Zones_Zone4_DecoderType.Text.Equals("Numeric"))
                    z4_opt_DecoderType = 'N';
                else if (comboBox_Zones_Zone4_DecoderType.Text.Equals("Tone Only"))
                    z4_opt_DecoderType = 'T';

                if (comboBox_Zones_Zone4_BaudRate.Text.Equals("512"))
                    z4_opt_BaudRate = 'N';
                else if (comboBox_Zones_Zone4_BaudRate.Text.Equals("1200"))
                    z4_opt_BaudRate = 'F';
                else if (comboBox_Zones_Zone4_BaudRate.Text.Equals("2400"))
                    z4_opt_BaudRate = 'V';

                // At least seven RIC characters are needed for the checksum loop.
                z4_opt_Ric = textBox_Zones_Zone4_Ric.Text; //no fancy formatting needed here

                if (comboBox_Zones_Zone4_BeepType.Text.Equals("A"))
                    z4_opt_BeepType = 'A';
                else if (comboBox_Zones_Zone4_BeepType.Text.Equals("B"))
                    z4_opt_BeepType = 'B';
                else if (comboBox_Zones_Zone4_BeepType.Text.Equals("C"))
                    z4_opt_BeepType = 'C';
                else if (comboBox_Zones_Zone4_BeepType.Text.Equals("D"))
                    z4_opt_BeepType = 'D';

                if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Normally Open"))
                    z4_opt_StandbyState = 'O';
                else if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Normally Closed"))
                    z4_opt_StandbyState = 'C';
                else if (comboBox_Zones_Zone4_StandbyState.Text.Equals("Change of State"))
                    z4_opt_StandbyState = 'T';

                z4_message_CloseMessage = textBox_Zones_Zone4_CloseMessage.Text; //no fancy formatting needed
                len_CloseMessage = z4_message_CloseMessage.Length;
                z4_message_OpenMessage = textBox_Zones_Zone4_OpenMessage.Text; //no fancy formatting needed
                len_OpenMessage = z4_message_OpenMessage.Length;

                //pull out the number from string, ignore the rest
                string[] z4_splitString = comboBox_Zones_Zone4_RepeatAmount.Text.Split(' '); //cut off each time there's a space
                // No "RUC" mapping for this zone; the first word must be an Int16.
                z4_xx_NumberOfRepeats = Int16.Parse(z4_splitString[0]); //whatever was left (ignored) in the string is now in splitString[1]

                string[] z4_splitTime = comboBox_Zones_Zone4_RepeatTime.Text.Split(' '); //cut off each time there's a space

                // As in the other zones, the time is parsed only for a nonzero repeat count.
                if (z4_xx_NumberOfRepeats == 0)
                    z4_xx_ResendTime = 0; //no point sending an interval if we're not going to repeat
                else
                    z4_xx_ResendTime = Int32.Parse(z4_splitTime[0]); //whole number is here, remove any decimal pts

                var_checksum += z4_opt_NoRepeatCancel;
                var_checksum += z4_opt_DecoderType;
                var_checksum += z4_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += z4_opt_Ric[count]; //should be seven chrs
                var_checksum += z4_opt_BeepType;
                var_checksum += z4_opt_StandbyState;
                for (int count = 0; count < len_CloseMessage; count++)
                    var_checksum += z4_message_CloseMessage[count];
                for (int count = 0; count < len_OpenMessage; count++)
                    var_checksum += z4_message_OpenMessage[count];
                var_checksum += z4_xx_NumberOfRepeats;
                var_checksum += z4_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // Last zone frame, SZ4. The test call command follows.
                serialPort1.Write("$SZ4," + z4_opt_NoRepeatCancel.ToString() + "," + z4_opt_DecoderType.ToString() + "," + z4_opt_BaudRate.ToString() + "," + z4_opt_Ric + "," + z4_opt_BeepType.ToString() + "," + z4_opt_StandbyState.ToString() + "," + z4_message_CloseMessage + "," + z4_message_OpenMessage + "," + z4_xx_NumberOfRepeats.ToString() + "," + z4_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new zone sent to device
                Thread.Sleep(250);


                //-----STST = TEST CALL SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // The test call frame reuses the zone layout but carries a single message and a
                // computed interval.
                char test_opt_Repeat = '0';
                char test_opt_DecoderType = '0';
                char test_opt_BaudRate = '0';
                string test_opt_Ric = "0000000";
                char test_opt_BeepType = '0';
                char test_opt_StandbyState = 'O';
                string test_message_Message = "";
                Int16 test_xx_NumberOfRepeats = 0;
                int test_xx_ResendTime = 0;

                // Here a checked Enable box sends 'E' and an unchecked one sends 'D', the opposite
                // of the zone checkboxes.
                if (checkBox_System_TestCall_Enable.Checked)
                    test_opt_Repeat = 'E';
                else
                    test_opt_Repeat = 'D';

                // Same decoder mapping as the zones; unmatched text keeps '0'.
                if (comboBox_System_TestCall_DecoderType.Text.Equals("AlphaNumeric"))
                    test_opt_DecoderType = 'A';
                else if (comboBox_System_TestCall_DecoderType.Text.Equals("Numeric"))
                    test_opt_DecoderType = 'N';
                else if (comboBox_System_TestCall_DecoderType.Text.Equals("Tone Only"))
                    test_opt_DecoderType = 'T';

                if (comboBox_System_TestCall_BaudRate.Text.Equals("512"))
                    test_opt_BaudRate = 'N';
                else if (comboBox_System_TestCall_BaudRate.Text.Equals("1200"))
                    test_opt_BaudRate = 'F';
                else if (comboBox_System_TestCall_BaudRate.Text.Equals("2400"))
                    test_opt_BaudRate = 'V';

                // The RIC needs at least seven characters for the checksum loop.
                test_opt_Ric = textBox_System_TestCall_Ric.Text; //no fancy formatting needed here

                if (comboBox_System_TestCall_BeepType.Text.Equals("A"))
                    test_opt_BeepType = 'A';
                else if (comboBox_System_TestCall_BeepType.Text.Equals("B"))
                    test_opt_BeepType = 'B';
                else if (comboBox_System_TestCall_BeepType.Text.Equals("C"))
                    test_opt_BeepType = 'C';
                else if (comboBox_System_TestCall_BeepType.Text.Equals("D"))
                    test_opt_BeepType = 'D';

                // The standby field is fixed at 'O' for the test call, whatever the form shows.
                test_opt_StandbyState = 'O';

                test_message_Message = textBox_System_TestCall_Message.Text; //no fancy formatting needed
                int test_len_Message = test_message_Message.Length;

                // The repeat count is fixed at zero, while the interval below is still sent.
                test_xx_NumberOfRepeats = 0; //zero repeat (ADC value DEAD - Dont Care!)

                // The interval is built from the first word of each of three combo boxes and
                // converted to seconds.
                string[] test_splitTime = comboBox_System_TestCall_RepeatTime_Hrs.Text.Split(' '); //cut off each time there's a space
                int test_Hrs = Int32.Parse(test_splitTime[0]);
                test_Hrs *= 3600;
                test_splitTime = comboBox_System_TestCall_RepeatTime_Mins.Text.Split(' '); //cut off each time there's a space
                int test_Mins = Int32.Parse(test_splitTime[0]);
                test_Mins *= 60;
                test_splitTime = comboBox_System_TestCall_RepeatTime_Secs.Text.Split(' '); //cut off each time there's a space
                int test_Secs = Int32.Parse(test_splitTime[0]);
                // Total in seconds. For example, 1 hour, 30 minutes and 15 seconds give 3600 +
                // 1800 + 15 = 5415.
                test_xx_ResendTime = test_Hrs + test_Mins + test_Secs;

                // The same field sum as the zones, with one message instead of two.
                var_checksum += test_opt_Repeat;
                var_checksum += test_opt_DecoderType;
                var_checksum += test_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += test_opt_Ric[count]; //should be seven chrs
                var_checksum += test_opt_BeepType;
                var_checksum += test_opt_StandbyState;
                for (int count = 0; count < test_len_Message; count++)
                    var_checksum += test_message_Message[count];
                var_checksum += test_xx_NumberOfRepeats;
                var_checksum += test_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // STST has one message field, so it carries one field fewer than the SZ frames.
                serialPort1.Write("$STST," + test_opt_Repeat.ToString() + "," + test_opt_DecoderType.ToString() + "," + test_opt_BaudRate.ToString() + "," + test_opt_Ric +
                    "," + test_opt_BeepType.ToString() + "," + test_opt_StandbyState.ToString() + "," + test_message_Message + "," + test_xx_NumberOfRepeats.ToString() + "," +
                    test_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new TEST sent to device
                Thread.Sleep(250);


                //-----SRST = RESET CALL SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // The reset call frame follows the test call layout with a zero interval.
                char reset_opt_Repeat = '0';
                char reset_opt_DecoderType = '0';
                char reset_opt_BaudRate = '0';
                string reset_opt_Ric = "0000000";
                char reset_opt_BeepType = '0';
                char reset_opt_StandbyState = 'O';
                string reset_message_Message = "";
                Int16 reset_xx_NumberOfRepeats = 0;
                int reset_xx_ResendTime = 0;

                // Checked Enable sends 'E'; unchecked sends 'D'.
                if (checkBox_System_ResetCall_Enable.Checked)
                    reset_opt_Repeat = 'E';
                else
                    reset_opt_Repeat = 'D';

                if (comboBox_System_ResetCall_DecoderType.Text.Equals("AlphaNumeric"))
                    reset_opt_DecoderType = 'A';
                else if (comboBox_System_ResetCall_DecoderType.Text.Equals("Numeric"))
                    reset_opt_DecoderType = 'N';
                else if (comboBox_System_ResetCall_DecoderType.Text.Equals("Tone Only"))
                    reset_opt_DecoderType = 'T';

                if (comboBox_System_ResetCall_BaudRate.Text.Equals("512"))
                    reset_opt_BaudRate = 'N';
                else if (comboBox_System_ResetCall_BaudRate.Text.Equals("1200"))
                    reset_opt_BaudRate = 'F';
                else if (comboBox_System_ResetCall_BaudRate.Text.Equals("2400"))
                    reset_opt_BaudRate = 'V';

                // The RIC needs at least seven characters for the checksum loop.
                reset_opt_Ric = textBox_System_ResetCall_Ric.Text; //no fancy formatting needed here

                if (comboBox_System_ResetCall_BeepType.Text.Equals("A"))
                    reset_opt_BeepType = 'A';
                else if (comboBox_System_ResetCall_BeepType.Text.Equals("B"))
                    reset_opt_BeepType = 'B';
                else if (comboBox_System_ResetCall_BeepType.Text.Equals("C"))
                    reset_opt_BeepType = 'C';
                else if (comboBox_System_ResetCall_BeepType.Text.Equals("D"))
                    reset_opt_BeepType = 'D';

                // The standby field is fixed at 'O'.
                reset_opt_StandbyState = 'O';

                reset_message_Message = textBox_System_ResetCall_Message.Text; //no fancy formatting needed
                int reset_len_Message = reset_message_Message.Length;

                // Both the repeat count and the resend time are fixed at zero, so they add nothing
                // to the checksum.
                reset_xx_NumberOfRepeats = 0; //zero repeat (ADC value DEAD - Dont Care!)
                reset_xx_ResendTime = 0; //zero resend time (ADC value DEAD - Dont Care!)

                var_checksum += reset_opt_Repeat;
                var_checksum += reset_opt_DecoderType;
                var_checksum += reset_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += reset_opt_Ric[count]; //should be seven chrs
                var_checksum += reset_opt_BeepType;
                var_checksum += reset_opt_StandbyState;
                for (int count = 0; count < reset_len_Message; count++)
                    var_checksum += reset_message_Message[count];
                var_checksum += reset_xx_NumberOfRepeats;
                var_checksum += reset_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // SRST uses the same field order as STST.
                serialPort1.Write("$SRST," + reset_opt_Repeat.ToString() + "," + reset_opt_DecoderType.ToString() + "," + reset_opt_BaudRate.ToString() + "," + 
				reset_opt_Ric + "," + reset_opt_BeepType.ToString() + "," + reset_opt_StandbyState.ToString() + "," + reset_message_Message + "," + 
				reset_xx_NumberOfRepeats.ToString() + "," + reset_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new RESET sent to device
                Thread.Sleep(250);


                //-----SBTS = SHUTDOWN POWER SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // In the shutdown frame, the field that carries standby state in the other frames
                // carries a supply code instead.
                char shutdown_opt_Repeat = '0';
                char shutdown_opt_DecoderType = '0';
                char shutdown_opt_BaudRate = '0';
                string shutdown_opt_Ric = "0000000";
                char shutdown_opt_BeepType = '0';
                char shutdown_opt_NominalSupply = 'O';
                string shutdown_message_Message = "";
                Int16 shutdown_xx_NumberOfRepeats = 0;
                int shutdown_xx_ResendTime = 0;
                // The repeat flag is always 'D' here; no control changes it.
                shutdown_opt_Repeat = 'D';

                if (comboBox_System_ShutdownPower_DecoderType.Text.Equals("AlphaNumeric"))
                    shutdown_opt_DecoderType = 'A';
                else if (comboBox_System_ShutdownPower_DecoderType.Text.Equals("Numeric"))
                    shutdown_opt_DecoderType = 'N';
                else if (comboBox_System_ShutdownPower_DecoderType.Text.Equals("Tone Only"))
                    shutdown_opt_DecoderType = 'T';

                if (comboBox_System_ShutdownPower_BaudRate.Text.Equals("512"))
                    shutdown_opt_BaudRate = 'N';
                else if (comboBox_System_ShutdownPower_BaudRate.Text.Equals("1200"))
                    shutdown_opt_BaudRate = 'F';
                else if (comboBox_System_ShutdownPower_BaudRate.Text.Equals("2400"))
                    shutdown_opt_BaudRate = 'V';

                // The RIC needs at least seven characters for the checksum loop.
                shutdown_opt_Ric = textBox_System_ShutdownPower_Ric.Text; //no fancy formatting needed here

                if (comboBox_System_ShutdownPower_BeepType.Text.Equals("A"))
                    shutdown_opt_BeepType = 'A';
                else if (comboBox_System_ShutdownPower_BeepType.Text.Equals("B"))
                    shutdown_opt_BeepType = 'B';
                else if (comboBox_System_ShutdownPower_BeepType.Text.Equals("C"))
                    shutdown_opt_BeepType = 'C';
                else if (comboBox_System_ShutdownPower_BeepType.Text.Equals("D"))
                    shutdown_opt_BeepType = 'D';

                // Supply codes A to D follow the four listed voltages in order. Unmatched text
                // keeps the default 'O'.
                if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("3.0V"))
                    shutdown_opt_NominalSupply = 'A';
                else if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("5V/6.0V"))
                    shutdown_opt_NominalSupply = 'B';
                else if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("9.0V"))
                    shutdown_opt_NominalSupply = 'C';
                else if (comboBox_System_ShutdownPower_NominalSupply.Text.Equals("12.0V"))
                    shutdown_opt_NominalSupply = 'D';

                // One message, summed character by character like the call messages.
                shutdown_message_Message = textBox_System_ShutdownPower_Message.Text; //no fancy formatting needed
                int shutdown_len_Message = shutdown_message_Message.Length;

                shutdown_xx_NumberOfRepeats = 0; //zero repeat (ADC value DEAD - Dont Care!)
                shutdown_xx_ResendTime = 0; //zero resend time (ADC value DEAD - Dont Care!)

                var_checksum += shutdown_opt_Repeat;
                var_checksum += shutdown_opt_DecoderType;
                var_checksum += shutdown_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += shutdown_opt_Ric[count]; //should be seven chrs
                var_checksum += shutdown_opt_BeepType;
                var_checksum += shutdown_opt_NominalSupply;
                for (int count = 0; count < shutdown_len_Message; count++)
                    var_checksum += shutdown_message_Message[count];
                var_checksum += shutdown_xx_NumberOfRepeats;
                var_checksum += shutdown_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // SBTS, with the supply code in the sixth field.
                serialPort1.Write("$SBTS," + shutdown_opt_Repeat.ToString() + "," + shutdown_opt_DecoderType.ToString() + "," + shutdown_opt_BaudRate.ToString() + "," + 
				shutdown_opt_Ric + "," + shutdown_opt_BeepType.ToString() + "," + shutdown_opt_NominalSupply.ToString() + "," + shutdown_message_Message + "," + 
				shutdown_xx_NumberOfRepeats.ToString() + "," + shutdown_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new SHUTDOWN BATTERY sent to device
                Thread.Sleep(250);


                //-----SBTL = LOW POWER SETTINGS TX
                var_checksum = 0; //reset checksum for new command
                // The low power frame puts an LED flag where the other frames put standby state.
                char lowpwr_opt_Repeat = '0';
                char lowpwr_opt_DecoderType = '0';
                char lowpwr_opt_BaudRate = '0';
                string lowpwr_opt_Ric = "0000000";
                char lowpwr_opt_BeepType = '0';
                char lowpwr_opt_LED = 'O';
                string lowpwr_message_Message = "";
                Int16 lowpwr_xx_NumberOfRepeats = 0;
                int lowpwr_xx_ResendTime = 0;
                // The repeat flag is always 'D', as in the shutdown frame.
                lowpwr_opt_Repeat = 'D';

                if (comboBox_System_LowPowerCall_DecoderType.Text.Equals("AlphaNumeric"))
                    lowpwr_opt_DecoderType = 'A';
                else if (comboBox_System_LowPowerCall_DecoderType.Text.Equals("Numeric"))
                    lowpwr_opt_DecoderType = 'N';
                else if (comboBox_System_LowPowerCall_DecoderType.Text.Equals("Tone Only"))
                    lowpwr_opt_DecoderType = 'T';

                if (comboBox_System_LowPowerCall_BaudRate.Text.Equals("512"))
                    lowpwr_opt_BaudRate = 'N';
                else if (comboBox_System_LowPowerCall_BaudRate.Text.Equals("1200"))
                    lowpwr_opt_BaudRate = 'F';
                else if (comboBox_System_LowPowerCall_BaudRate.Text.Equals("2400"))
                    lowpwr_opt_BaudRate = 'V';

                // The RIC needs at least seven characters for the checksum loop.
                lowpwr_opt_Ric = textBox_System_LowPowerCall_Ric.Text; //no fancy formatting needed here

                if (comboBox_System_LowPowerCall_BeepType.Text.Equals("A"))
                    lowpwr_opt_BeepType = 'A';
                else if (comboBox_System_LowPowerCall_BeepType.Text.Equals("B"))
                    lowpwr_opt_BeepType = 'B';
                else if (comboBox_System_LowPowerCall_BeepType.Text.Equals("C"))
                    lowpwr_opt_BeepType = 'C';
                else if (comboBox_System_LowPowerCall_BeepType.Text.Equals("D"))
                    lowpwr_opt_BeepType = 'D';

                // A checked LED box sends 'O' and an unchecked one sends 'C'. Both are letters, so
                // either adds its code value to the checksum.
                if (checkBox_System_EnableLED.Checked)
                    lowpwr_opt_LED = 'O';
                else
                    lowpwr_opt_LED = 'C';

                // One message, summed like the other call messages.
                lowpwr_message_Message = textBox_System_LowPowerCall_Message.Text; //no fancy formatting needed
                int lowpwr_len_Message = lowpwr_message_Message.Length;

                lowpwr_xx_NumberOfRepeats = 0; //zero repeat (ADC value DEAD - Dont Care!)
                lowpwr_xx_ResendTime = 0; //zero resend time (ADC value DEAD - Dont Care!)

                var_checksum += lowpwr_opt_Repeat;
                var_checksum += lowpwr_opt_DecoderType;
                var_checksum += lowpwr_opt_BaudRate;
                for (int count = 0; count < 7; count++)
                    var_checksum += lowpwr_opt_Ric[count]; //should be seven chrs
                var_checksum += lowpwr_opt_BeepType;
                var_checksum += lowpwr_opt_LED;
                for (int count = 0; count < lowpwr_len_Message; count++)
                    var_checksum += lowpwr_message_Message[count];
                var_checksum += lowpwr_xx_NumberOfRepeats;
                var_checksum += lowpwr_xx_ResendTime;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // SBTL, with the LED flag in the sixth field.
                serialPort1.Write("$SBTL," + lowpwr_opt_Repeat.ToString() + "," + lowpwr_opt_DecoderType.ToString() + "," + lowpwr_opt_BaudRate.ToString() + "," + 
				lowpwr_opt_Ric + "," + lowpwr_opt_BeepType.ToString() + "," + lowpwr_opt_LED.ToString() + "," + lowpwr_message_Message + "," + 
				lowpwr_xx_NumberOfRepeats.ToString() + "," + lowpwr_xx_ResendTime.ToString() + "," + var_checksum.ToString() + ",\r"); //new LOWPOWER sent to device
                Thread.Sleep(250);


                //-----SFQV = TX SETTINGS TX
                var_checksum = 0;
                // The three integers hold the byte values of the frequency, each parsed from two
                // hex digits.
                int byte_Upper = 0;
                int byte_Centre = 0;
                int byte_Lower = 0;
                // The indexing below needs at least six characters, each a hex digit, in the
                // string returned here. Anything shorter or non-hex throws into the catch before
                // SFQV is sent.
                string var_hexString = ConvertToHexString(textBox_TxSettings_Frequency.Text);  //convert text e.g. 5.29500 to Hex string FF0139, then seperate in to 3 ints

                string var_stringUpper = ""; //board expects each packet as two chrs build from two HexStrings
                // Characters 0-1, 2-3 and 4-5 form the upper, centre and lower pairs. Any
                // characters after the sixth are ignored.
                var_stringUpper += var_hexString[0];
                var_stringUpper += var_hexString[1];

                string var_stringCentre = "";
                var_stringCentre += var_hexString[2];
                var_stringCentre += var_hexString[3];

                string var_stringLower = "";
                var_stringLower += var_hexString[4];
                var_stringLower += var_hexString[5];

                // Each pair parses to a value from 0 to 255. For example, "12AB3C" gives 18, 171
                // and 60, for a checksum of 249.
                byte_Upper = Int32.Parse(var_stringUpper, NumberStyles.HexNumber);
                byte_Centre = Int32.Parse(var_stringCentre, NumberStyles.HexNumber);
                byte_Lower = Int32.Parse(var_stringLower, NumberStyles.HexNumber);

                var_checksum += byte_Upper;
                var_checksum += byte_Centre;
                var_checksum += byte_Lower;

                serialPort1.Write("$$$\r");
                Thread.Sleep(200);
                // The byte values go out in decimal, not hex, followed by their sum.
                serialPort1.Write("$SFQV," + byte_Upper.ToString() + "," + byte_Centre.ToString() + "," + byte_Lower.ToString() + "," + var_checksum.ToString() + ",\r"); //new TX FREQ sent to device
                Thread.Sleep(250);


                // Runs after all eleven settings commands, so it is the last exchange before the
                // flags are read.
                send_SLBT(); //no option, must check verify and LIVE BATTERY everytime write happens

                // This pause gives time before the flags are checked. It is the only wait between
                // the last command and the result message.
                Thread.Sleep(250);

                //show error on messages if verify failed
                if ((verifyWriteFail == true) || (deviceNotFound == true))
                {
                    // Either flag being set, a failed verify or a device that never cleared
                    // deviceNotFound, gives the red error text.
                    richTextBox_MessageBox.SelectionColor = Color.Red; //red for fail
                    richTextBox_MessageBox.AppendText("WRITE ERROR!\r\n");
                }
                else
                {
                    // Reached only when verifyWriteFail is still false and deviceNotFound has been
                    // cleared outside this method.
                    richTextBox_MessageBox.SelectionColor = Color.Yellow; //yellow for success
                    richTextBox_MessageBox.AppendText("OK!\r\n");
                }
                }
                catch (Exception excep)
                {
                    // A field that cannot be sent (an empty number, a short RIC or address) ends the write here.
                    appendToRichTextBox(Color.Red, "WRITE ERROR!\r\n " + excep.Message + "\r\n");
                }

                // The catch handles every Exception, so this runs after both a full and a partial
                // write and the form never stays disabled.
                tabControl_Main.Enabled = true; //enable after write attempt is done
                buttons_LoadSaveReadWriteSend_Enable(true);
            }
        }
        /// <summary>
        /// The port list is rebuilt each time the drop-down opens, so ports plugged in after
        /// startup appear.
        /// </summary>
        private void comboBox_Comport_PortSelection_DropDown(object sender, EventArgs e)
        {
            get_AvailablePorts();
        }
        /// <summary>
        /// Replaces the combo box items with the port names the system reports, in sorted order.
        /// </summary>
        public void get_AvailablePorts()
        {
            string[] ports = SerialPort.GetPortNames();
            // The culture comparison goes character by character, not by port number. For example,
            // COM3, COM10 and COM2 sort as COM10, COM2, COM3.
            Array.Sort(ports, StringComparer.InvariantCulture); //need to sort so user can replicate functionality of DIP Switches (vital)

            // Clearing before AddRange stops ports that have disappeared, and duplicates from
            // earlier drop-downs, from staying in the list.
            comboBox_Comport_PortSelection.Items.Clear();
            comboBox_Comport_PortSelection.Items.AddRange(ports);
        }
        /// <summary>
        /// Opens the selected port, sends the wake sequence and three queries, then reports whether
        /// a reply cleared deviceNotFound. update_Form runs on both paths.
        /// </summary>
        private void button_Comport_PortSelection_Open_Click(object sender, EventArgs e)
        {
            // Set before any query so that only a reply handled by code outside this method can
            // turn it false before the check below.
            deviceNotFound = true; //this will be set to false when board replies, until then assume we need to hunt
            // connectToDevice takes the combo box text as the port name and returns true when the
            // port was opened.
            if (connectToDevice(comboBox_Comport_PortSelection.Text))
            {
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText("Port OPENED!\r\n");
                richTextBox_MessageBox.AppendText(" Connecting to Device..... ");

                //wake up device, put in command mode
                serialPort1.Write("\r");
                // Two carriage returns 100 ms apart, the same wake sequence used before a write.
                Thread.Sleep(100);
                serialPort1.Write("\r");
                Thread.Sleep(100);

                //GPID
                serialPort1.Write("$$$\r");
                // Each query goes out as the "$$$\r" prefix plus a command, with 100 ms pauses,
                // shorter than the 200/250 ms used when writing.
                Thread.Sleep(100);
                // The GPID query goes first, before the wake cycle and frequency queries.
                serialPort1.Write("$GPID\r"); //request id
                Thread.Sleep(100);
                //GPWR
                serialPort1.Write("$$$\r");
                Thread.Sleep(100);
                // The wake cycle query is the second of the three queries.
                serialPort1.Write("$GPWR,\r"); //request wake cycle setting
                Thread.Sleep(100);
                //GFQO
                serialPort1.Write("$$$\r");
                Thread.Sleep(100);
                // The frequency query is the last of the three; no further wait follows before the
                // flag check.
                serialPort1.Write("$GFQO,\r"); //request tx freq setting
                Thread.Sleep(100);

                // The check follows straight after the last 100 ms pause. Replies handled after
                // that point still show "NO REPLY FROM UNIT".
                if (deviceNotFound == true)
                {
                    richTextBox_MessageBox.SelectionColor = Color.Red; //red for failed
                    richTextBox_MessageBox.AppendText("NO REPLY FROM UNIT\r\n");
                }
            }
            else
            {
                // Reached when connectToDevice returns false. No bytes are written in this branch.
                richTextBox_MessageBox.SelectionColor = Color.Red; //red for failed
                richTextBox_MessageBox.AppendText("FAILED TO OPEN COM PORT\r\n");
                richTextBox_MessageBox.SelectionColor = Color.Yellow; //yellow for informational
                richTextBox_MessageBox.AppendText(" CHECK CONNECTION & 'COM' SELECTION!\r\n");
            }

            // Runs after both success and failure, so the enabled state of the fields follows
            // whatever state the port is left in.
            update_Form(); //enable/disable fields based on present Port status
        }
    }
}
