/*
 * Opens and closes the main form's serial port. connectToDevice copies baud rate, parity, data
 * bits and stop bits from the settings combo boxes onto serialPort1, then opens the port; any
 * exception along the way returns false. disconnectFromDevice discards unread input and closes the
 * port. The close button handler calls the disconnect, writes a colored status to the message box,
 * and refreshes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VelneZa
{
    public partial class Form_Main : Form
    {
        #region Routines For Port Select Tab
        private void button_Comport_PortSelection_Close_Click(object sender, EventArgs e)
        {
            richTextBox_MessageBox.AppendText(@" Disconnecting From Device..... ");

            bool disconnectSuccessful = disconnectFromDevice();

            if (disconnectSuccessful)
            {
                // SelectionColor is set before AppendText so only the appended status text takes
                // the color.
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText("Port CLOSED!\r\n");
            }
            else
            {
                richTextBox_MessageBox.SelectionColor = Color.Red;
                richTextBox_MessageBox.AppendText("ERROR!\r\n");
            }

            // The form is refreshed whether or not the close succeeded.
            update_Form();
        }
        #endregion
        #region Region For Serial Port Management
        public bool connectToDevice(string portName)
        {
            try
            {
                serialPort1.PortName = portName;
                // int.Parse throws on empty or non-numeric text; the catch turns that into a false
                // result.
                serialPort1.BaudRate = int.Parse(comboBox_Comport_PortSettings_BaudRate.Text);

                // Text matching none of the listed parity options leaves the port's previous
                // Parity unchanged; stop bits work the same way.
                if (comboBox_Comport_PortSettings_Parity.Text.Equals("None"))
                {
                    serialPort1.Parity = System.IO.Ports.Parity.None;
                }
                else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Even"))
                {
                    serialPort1.Parity = System.IO.Ports.Parity.Even;
                }
                else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Odd"))
                {
                    serialPort1.Parity = System.IO.Ports.Parity.Odd;
                }
                serialPort1.DataBits = Convert.ToInt32(comboBox_Comport_PortSettings_DataBits.Text);
                if (comboBox_Comport_PortSettings_StopBits.Text.Equals("1"))
                {
                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                }
                else if (comboBox_Comport_PortSettings_StopBits.Text.Equals("2"))
                {
                    serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                }

                // If Open throws, any settings assigned above stay on serialPort1 and the method
                // returns false.
                serialPort1.Open();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool disconnectFromDevice()
        {
            try
            {
                // DiscardInBuffer throws when the port is not open or the adapter is gone; the
                // port is still closed and false reported.
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }
            catch
            {
                serialPort1.Close();
                return false;
            }
            return true;
        }
        #endregion
    }
}
