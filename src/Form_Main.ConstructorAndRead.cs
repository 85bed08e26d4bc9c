using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace VelneZa
{
    public enum board_model_t { EVLETIX1, EVLETIX2 }

    public partial class Form_Main : Form
    {
        // Set by the receive handler on the serial event thread, read by READ, WRITE and OPEN on
        // the UI thread while it waits for the replies.
        private volatile bool verifyWriteFail = false;
        private volatile bool verifyReadFail = false;
        private volatile bool deviceNotFound = true;

        // Extra diagnostic lines from the receive handler; off.
        private static readonly bool debug = false;

        // Set from the $PID reply.
        private board_model_t board_model = board_model_t.EVLETIX1;

        // Firmware and configuration file versions this program version accepts.
        private readonly string[] compatibleFwVersions = { "V2.01" };

        // Service passwords typed into the calibration password box on the Tx Settings tab.
        private const string calibration_password = "EVCAL201";
        private const string test_mode_password = "EVTEST201";

        private delegate void onErrorResponseDelegate();
        private delegate void onStringResponseDelegate(string str);
        private delegate void onStringListResponseDelegate(string[] strings);
        private delegate void richTextBoxDelegate(Color color, string text);

        public Form_Main()
        {
            InitializeComponent();
            // Replies end in "\r\n".
            serialPort1.NewLine = "\r\n";
            serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);
            LoadConfig_Default();
        }

        private void buttons_ReadWriteSend_Enable(bool enable)
        {
            button_ReadConfig.Enabled = enable;
            button_WriteConfig.Enabled = enable;
            button_SendMessage.Enabled = enable;
        }

        private void buttons_LoadSaveReadWriteSend_Enable(bool enable)
        {
            buttons_ReadWriteSend_Enable(enable);
            button_LoadConfig.Enabled = enable;
            button_SaveConfig.Enabled = enable;
        }

        /// <summary>
        /// The mirror of button_WriteConfig_Click: asks for every setting in turn with the same
        /// framing and pauses. The replies are parsed by the receive handler, which sets
        /// verifyReadFail and clears deviceNotFound. Nothing happens if the port is closed.
        /// </summary>
        private void button_ReadConfig_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                //wake up device, put in command mode
                serialPort1.Write("\r");
                Thread.Sleep(100);
                serialPort1.Write("\r");
                Thread.Sleep(100);

                richTextBox_MessageBox.AppendText(" Reading from Device..... ");
                this.Refresh(); //forcibly redraw the form

                tabControl_Main.Enabled = false; //make everything disabled while reading
                buttons_LoadSaveReadWriteSend_Enable(false);
                verifyReadFail = false; //clear error flag
                deviceNotFound = true;  //assume we need to check for the device

                string[] tags = { "ID", "U", "Z1", "Z2", "Z3", "Z4", "TST", "RST", "BTS", "BTL", "FQV", "PWR", "FQO", "LBT" };
                foreach (string tag in tags)
                {
                    serialPort1.Write("$$$\r");
                    Thread.Sleep(200);
                    serialPort1.Write("$G" + tag + ",\r");
                    Thread.Sleep(250);
                }

                Thread.Sleep(250);

                if ((verifyReadFail == true) || (deviceNotFound == true))
                    appendToRichTextBox(Color.Red, "READ ERROR!\r\n");
                else
                    appendToRichTextBox(Color.Yellow, "OK!\r\n");

                tabControl_Main.Enabled = true; //enable after read attempt is done
                buttons_LoadSaveReadWriteSend_Enable(true);
                // The replies set the controls through queued invokes; the form's rules run after them, as after LOAD.
                BeginInvoke(new MethodInvoker(update_Form));
            }
        }

        private void appendToRichTextBox(Color color, string text)
        {
            richTextBox_MessageBox.SelectionColor = color;
            richTextBox_MessageBox.AppendText(text);
        }

        // The board answered ERROR! to a command.
        private void onErrorResponse()
        {
            appendToRichTextBox(Color.Red, " DEVICE REPLIED ERROR!\r\n");
        }

        // $OC: transmit test mode, E or D.
        private void onOcResponse(string state)
        {
            checkBox_TxTestMode.Checked = state.Equals("E");
        }

        // $RXT: receive test mode, E or D.
        private void onRxtResponse(string state)
        {
            checkBox_RxTestMode.Checked = state.Equals("E");
        }

        // $SS: the RSSI reading.
        private void onSsResponse(string rssi)
        {
            appendToRichTextBox(Color.Yellow, " RSSI: " + rssi + "\r\n");
        }

        // $LBT: laid out as send_SLBT builds it: tag, E|D, offset, threshold, wait time, checksum.
        private void onLbtResponse(string[] strings)
        {
            if (verify_checksum(strings))
            {
                checkBox_Enable_LBT.Checked = strings[1].Equals("E");
                maskedTextBox_Offset.Text = strings[2];
                maskedTextBox_Threshold.Text = strings[3];
                maskedTextBox_WaitTime.Text = strings[4];
            }
            else
            {
                appendToRichTextBox(Color.Red, " LBT Checksum Error!\r\n");
            }
        }
    }
}
