namespace VelneZa
{
    partial class Form_Main
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_ScopeLogo = new System.Windows.Forms.Label();
            this.button_LoadConfig = new System.Windows.Forms.Button();
            this.button_SaveConfig = new System.Windows.Forms.Button();
            this.button_ReadConfig = new System.Windows.Forms.Button();
            this.button_WriteConfig = new System.Windows.Forms.Button();
            this.textBox_Identification = new System.Windows.Forms.TextBox();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_ComPort = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_Comport_PortSettings_StopBits = new System.Windows.Forms.ComboBox();
            this.comboBox_Comport_PortSettings_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Comport_PortSettings_DataBits = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_Comport_PortSettings_BaudRate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox_Comport_PortSelection = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_Comport_PortSelection_Close = new System.Windows.Forms.Button();
            this.button_Comport_PortSelection_Open = new System.Windows.Forms.Button();
            this.tabPage_Protocol = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.textBox_Protocol_Settings_Address = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_Protocol_Settings_BeepType = new System.Windows.Forms.ComboBox();
            this.comboBox_Protocol_Settings_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Protocol_Settings_EncoderType = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.comboBox_Protocol_ProtocolSelection = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage_Defaults = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.linkLabel_ScopeWeb = new System.Windows.Forms.LinkLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.textBox_Defaults_Ric = new System.Windows.Forms.TextBox();
            this.checkBox_Defaults_ResetStrings = new System.Windows.Forms.CheckBox();
            this.comboBox_Defaults_DecoderType = new System.Windows.Forms.ComboBox();
            this.button_Defaults_SetAll = new System.Windows.Forms.Button();
            this.comboBox_Defaults_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Defaults_BeepType = new System.Windows.Forms.ComboBox();
            this.tabPage_Zones = new System.Windows.Forms.TabPage();
            this.checkBox_Zones_Zone4_NoRepeatCancel = new System.Windows.Forms.CheckBox();
            this.checkBox_Zones_Zone3_NoRepeatCancel = new System.Windows.Forms.CheckBox();
            this.checkBox_Zones_Zone2_NoRepeatCancel = new System.Windows.Forms.CheckBox();
            this.checkBox_Zones_Zone1_NoRepeatCancel = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox_Zones_Zone4_OpenMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone4_DecoderType = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone4_CloseMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone4_BeepType = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone4_RepeatTime = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone4_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone4_RepeatAmount = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone4_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone4_StandbyState = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox_Zones_Zone3_OpenMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone3_DecoderType = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone3_CloseMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone3_BeepType = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone3_RepeatTime = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone3_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone3_RepeatAmount = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone3_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone3_StandbyState = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_Zones_Zone2_OpenMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone2_DecoderType = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone2_CloseMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone2_BeepType = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone2_RepeatTime = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone2_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone2_RepeatAmount = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone2_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone2_StandbyState = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_Zones_Zone1_OpenMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone1_DecoderType = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone1_CloseMessage = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone1_BeepType = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone1_RepeatTime = new System.Windows.Forms.ComboBox();
            this.textBox_Zones_Zone1_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_Zones_Zone1_RepeatAmount = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone1_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_Zones_Zone1_StandbyState = new System.Windows.Forms.ComboBox();
            this.tabPage_System = new System.Windows.Forms.TabPage();
            this.checkBox_System_EnableLED = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label_System_ShutdownPower_ShutdownPower = new System.Windows.Forms.Label();
            this.label_System_ShutdownPower_LowPower = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_System_ShutdownPower_NominalSupply = new System.Windows.Forms.ComboBox();
            this.textBox_System_ShutdownPower_Message = new System.Windows.Forms.TextBox();
            this.comboBox_System_ShutdownPower_BeepType = new System.Windows.Forms.ComboBox();
            this.textBox_System_ShutdownPower_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_System_ShutdownPower_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_System_ShutdownPower_DecoderType = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.textBox_System_LowPowerCall_Message = new System.Windows.Forms.TextBox();
            this.comboBox_System_LowPowerCall_BeepType = new System.Windows.Forms.ComboBox();
            this.textBox_System_LowPowerCall_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_System_LowPowerCall_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_System_LowPowerCall_DecoderType = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox_System_ResetCall_Message = new System.Windows.Forms.TextBox();
            this.comboBox_System_ResetCall_BeepType = new System.Windows.Forms.ComboBox();
            this.textBox_System_ResetCall_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_System_ResetCall_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_System_ResetCall_DecoderType = new System.Windows.Forms.ComboBox();
            this.checkBox_System_ResetCall_Enable = new System.Windows.Forms.CheckBox();
            this.groupBox_System_TestCall = new System.Windows.Forms.GroupBox();
            this.comboBox_System_TestCall_RepeatTime_Secs = new System.Windows.Forms.ComboBox();
            this.checkBox_System_TestCall_Enable = new System.Windows.Forms.CheckBox();
            this.comboBox_System_TestCall_RepeatTime_Mins = new System.Windows.Forms.ComboBox();
            this.comboBox_System_TestCall_RepeatTime_Hrs = new System.Windows.Forms.ComboBox();
            this.textBox_System_TestCall_Message = new System.Windows.Forms.TextBox();
            this.comboBox_System_TestCall_BeepType = new System.Windows.Forms.ComboBox();
            this.textBox_System_TestCall_Ric = new System.Windows.Forms.TextBox();
            this.comboBox_System_TestCall_BaudRate = new System.Windows.Forms.ComboBox();
            this.comboBox_System_TestCall_DecoderType = new System.Windows.Forms.ComboBox();
            this.tabPage_TxSettings = new System.Windows.Forms.TabPage();
            this.textBox_TxSettings_Calibration_Password = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox_TxSettings_Calibration_PowerLevel = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.trackBar_TxSettings_Calibration_PowerLevel = new System.Windows.Forms.TrackBar();
            this.groupBox_TxSettings_Calibration_FrequencyOffset = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.trackBar_TxSettings_Calibration_FrequencyOffset = new System.Windows.Forms.TrackBar();
            this.groupBox_FrequencySettings = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox_TxSettings_FrequencySettings_Region_Select = new System.Windows.Forms.ComboBox();
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_TxSettings_Frequency = new System.Windows.Forms.TextBox();
            this.groupBox_Transmit = new System.Windows.Forms.GroupBox();
            this.checkBox_TxContinuous = new System.Windows.Forms.CheckBox();
            this.radioButton_TxUnmodulated = new System.Windows.Forms.RadioButton();
            this.radioButton_Tx2400 = new System.Windows.Forms.RadioButton();
            this.radioButton_Tx1200 = new System.Windows.Forms.RadioButton();
            this.radioButton_Tx512 = new System.Windows.Forms.RadioButton();
            this.tabPage_TestMode = new System.Windows.Forms.TabPage();
            this.checkBox_RxTestMode = new System.Windows.Forms.CheckBox();
            this.checkBox_TxTestMode = new System.Windows.Forms.CheckBox();
            this.tabPage_LBT = new System.Windows.Forms.TabPage();
            this.button_SLBT = new System.Windows.Forms.Button();
            this.button_GLBT = new System.Windows.Forms.Button();
            this.label_Wait_Time = new System.Windows.Forms.Label();
            this.maskedTextBox_WaitTime = new System.Windows.Forms.MaskedTextBox();
            this.checkBox_Enable_LBT = new System.Windows.Forms.CheckBox();
            this.label_Threshold = new System.Windows.Forms.Label();
            this.label_Offset = new System.Windows.Forms.Label();
            this.maskedTextBox_Threshold = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_Offset = new System.Windows.Forms.MaskedTextBox();
            this.button_Read_RSSI = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog_LoadConfig = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_SaveConfig = new System.Windows.Forms.SaveFileDialog();
            this.textBox_Message = new System.Windows.Forms.TextBox();
            this.button_SendMessage = new System.Windows.Forms.Button();
            this.richTextBox_MessageBox = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_clearTestModes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_ComPort.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage_Protocol.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage_Defaults.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPage_Zones.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage_System.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox_System_TestCall.SuspendLayout();
            this.tabPage_TxSettings.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox_TxSettings_Calibration_PowerLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TxSettings_Calibration_PowerLevel)).BeginInit();
            this.groupBox_TxSettings_Calibration_FrequencyOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TxSettings_Calibration_FrequencyOffset)).BeginInit();
            this.groupBox_FrequencySettings.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox_Transmit.SuspendLayout();
            this.tabPage_TestMode.SuspendLayout();
            this.tabPage_LBT.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(445, 6);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(119, 65);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label_ScopeLogo
            // 
            this.label_ScopeLogo.AutoSize = true;
            this.label_ScopeLogo.Location = new System.Drawing.Point(445, 75);
            this.label_ScopeLogo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ScopeLogo.Name = "label_ScopeLogo";
            this.label_ScopeLogo.Size = new System.Drawing.Size(120, 13);
            this.label_ScopeLogo.TabIndex = 1;
            this.label_ScopeLogo.Text = "Sample Paging Co";
            this.label_ScopeLogo.Click += new System.EventHandler(this.label_ScopeLogo_Click);
            // 
            // button_LoadConfig
            // 
            this.button_LoadConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_LoadConfig.Location = new System.Drawing.Point(10, 9);
            this.button_LoadConfig.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_LoadConfig.Name = "button_LoadConfig";
            this.button_LoadConfig.Size = new System.Drawing.Size(68, 42);
            this.button_LoadConfig.TabIndex = 2;
            this.button_LoadConfig.Text = "LOAD";
            this.button_LoadConfig.UseVisualStyleBackColor = true;
            this.button_LoadConfig.Click += new System.EventHandler(this.button_LoadConfig_Click);
            // 
            // button_SaveConfig
            // 
            this.button_SaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_SaveConfig.Location = new System.Drawing.Point(88, 9);
            this.button_SaveConfig.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_SaveConfig.Name = "button_SaveConfig";
            this.button_SaveConfig.Size = new System.Drawing.Size(68, 42);
            this.button_SaveConfig.TabIndex = 3;
            this.button_SaveConfig.Text = "SAVE";
            this.button_SaveConfig.UseVisualStyleBackColor = true;
            this.button_SaveConfig.Click += new System.EventHandler(this.button_SaveConfig_Click);
            // 
            // button_ReadConfig
            // 
            this.button_ReadConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ReadConfig.Location = new System.Drawing.Point(166, 9);
            this.button_ReadConfig.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_ReadConfig.Name = "button_ReadConfig";
            this.button_ReadConfig.Size = new System.Drawing.Size(68, 42);
            this.button_ReadConfig.TabIndex = 4;
            this.button_ReadConfig.Text = "READ";
            this.button_ReadConfig.UseVisualStyleBackColor = true;
            this.button_ReadConfig.Click += new System.EventHandler(this.button_ReadConfig_Click);
            // 
            // button_WriteConfig
            // 
            this.button_WriteConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_WriteConfig.Location = new System.Drawing.Point(244, 9);
            this.button_WriteConfig.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_WriteConfig.Name = "button_WriteConfig";
            this.button_WriteConfig.Size = new System.Drawing.Size(68, 42);
            this.button_WriteConfig.TabIndex = 5;
            this.button_WriteConfig.Text = "WRITE";
            this.button_WriteConfig.UseVisualStyleBackColor = true;
            this.button_WriteConfig.Click += new System.EventHandler(this.button_WriteConfig_Click);
            // 
            // textBox_Identification
            // 
            this.textBox_Identification.Location = new System.Drawing.Point(326, 25);
            this.textBox_Identification.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Identification.MaxLength = 10;
            this.textBox_Identification.Name = "textBox_Identification";
            this.textBox_Identification.Size = new System.Drawing.Size(74, 20);
            this.textBox_Identification.TabIndex = 8;
            this.textBox_Identification.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Identification.Leave += new System.EventHandler(this.textBox_Identification_Leave);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_ComPort);
            this.tabControl_Main.Controls.Add(this.tabPage_Protocol);
            this.tabControl_Main.Controls.Add(this.tabPage_Defaults);
            this.tabControl_Main.Controls.Add(this.tabPage_Zones);
            this.tabControl_Main.Controls.Add(this.tabPage_System);
            this.tabControl_Main.Controls.Add(this.tabPage_TxSettings);
            this.tabControl_Main.Controls.Add(this.tabPage_TestMode);
            this.tabControl_Main.Controls.Add(this.tabPage_LBT);
            this.tabControl_Main.Location = new System.Drawing.Point(8, 82);
            this.tabControl_Main.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabControl_Main.Multiline = true;
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(571, 270);
            this.tabControl_Main.TabIndex = 9;
            this.tabControl_Main.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Main_Selecting);
            // 
            // tabPage_ComPort
            // 
            this.tabPage_ComPort.Controls.Add(this.groupBox2);
            this.tabPage_ComPort.Controls.Add(this.groupBox1);
            this.tabPage_ComPort.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ComPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_ComPort.Name = "tabPage_ComPort";
            this.tabPage_ComPort.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_ComPort.Size = new System.Drawing.Size(563, 244);
            this.tabPage_ComPort.TabIndex = 0;
            this.tabPage_ComPort.Text = "Com Port";
            this.tabPage_ComPort.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(296, 14);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox2.Size = new System.Drawing.Size(237, 219);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Port Settings";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_StopBits);
            this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_Parity);
            this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_DataBits);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_BaudRate);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(28, 24);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Size = new System.Drawing.Size(182, 170);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // comboBox_Comport_PortSettings_StopBits
            // 
            this.comboBox_Comport_PortSettings_StopBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Comport_PortSettings_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comport_PortSettings_StopBits.FormattingEnabled = true;
            this.comboBox_Comport_PortSettings_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_Comport_PortSettings_StopBits.Location = new System.Drawing.Point(98, 131);
            this.comboBox_Comport_PortSettings_StopBits.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Comport_PortSettings_StopBits.Name = "comboBox_Comport_PortSettings_StopBits";
            this.comboBox_Comport_PortSettings_StopBits.Size = new System.Drawing.Size(62, 21);
            this.comboBox_Comport_PortSettings_StopBits.TabIndex = 7;
            // 
            // comboBox_Comport_PortSettings_Parity
            // 
            this.comboBox_Comport_PortSettings_Parity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Comport_PortSettings_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comport_PortSettings_Parity.FormattingEnabled = true;
            this.comboBox_Comport_PortSettings_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.comboBox_Comport_PortSettings_Parity.Location = new System.Drawing.Point(98, 95);
            this.comboBox_Comport_PortSettings_Parity.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Comport_PortSettings_Parity.Name = "comboBox_Comport_PortSettings_Parity";
            this.comboBox_Comport_PortSettings_Parity.Size = new System.Drawing.Size(62, 21);
            this.comboBox_Comport_PortSettings_Parity.TabIndex = 6;
            // 
            // comboBox_Comport_PortSettings_DataBits
            // 
            this.comboBox_Comport_PortSettings_DataBits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Comport_PortSettings_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comport_PortSettings_DataBits.FormattingEnabled = true;
            this.comboBox_Comport_PortSettings_DataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_Comport_PortSettings_DataBits.Location = new System.Drawing.Point(98, 59);
            this.comboBox_Comport_PortSettings_DataBits.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Comport_PortSettings_DataBits.Name = "comboBox_Comport_PortSettings_DataBits";
            this.comboBox_Comport_PortSettings_DataBits.Size = new System.Drawing.Size(62, 21);
            this.comboBox_Comport_PortSettings_DataBits.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 132);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Stop Bits:";
            // 
            // comboBox_Comport_PortSettings_BaudRate
            // 
            this.comboBox_Comport_PortSettings_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Comport_PortSettings_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comport_PortSettings_BaudRate.FormattingEnabled = true;
            this.comboBox_Comport_PortSettings_BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400"});
            this.comboBox_Comport_PortSettings_BaudRate.Location = new System.Drawing.Point(98, 23);
            this.comboBox_Comport_PortSettings_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Comport_PortSettings_BaudRate.Name = "comboBox_Comport_PortSettings_BaudRate";
            this.comboBox_Comport_PortSettings_BaudRate.Size = new System.Drawing.Size(62, 21);
            this.comboBox_Comport_PortSettings_BaudRate.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 96);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Parity:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Baud Rate:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 60);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Data Bits:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(30, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(237, 219);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port Selection";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox_Comport_PortSelection);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.button_Comport_PortSelection_Close);
            this.groupBox4.Controls.Add(this.button_Comport_PortSelection_Open);
            this.groupBox4.Location = new System.Drawing.Point(28, 57);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Size = new System.Drawing.Size(182, 105);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // comboBox_Comport_PortSelection
            // 
            this.comboBox_Comport_PortSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Comport_PortSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Comport_PortSelection.FormattingEnabled = true;
            this.comboBox_Comport_PortSelection.Location = new System.Drawing.Point(97, 22);
            this.comboBox_Comport_PortSelection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Comport_PortSelection.Name = "comboBox_Comport_PortSelection";
            this.comboBox_Comport_PortSelection.Size = new System.Drawing.Size(74, 21);
            this.comboBox_Comport_PortSelection.TabIndex = 3;
            this.comboBox_Comport_PortSelection.DropDown += new System.EventHandler(this.comboBox_Comport_PortSelection_DropDown);
            this.comboBox_Comport_PortSelection.DropDownClosed += new System.EventHandler(this.comboBox_Comport_PortSelection_DropDownClosed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 23);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "\'COM\' PORT:";
            // 
            // button_Comport_PortSelection_Close
            // 
            this.button_Comport_PortSelection_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Comport_PortSelection_Close.Location = new System.Drawing.Point(96, 54);
            this.button_Comport_PortSelection_Close.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Comport_PortSelection_Close.Name = "button_Comport_PortSelection_Close";
            this.button_Comport_PortSelection_Close.Size = new System.Drawing.Size(75, 36);
            this.button_Comport_PortSelection_Close.TabIndex = 1;
            this.button_Comport_PortSelection_Close.Text = "CLOSE";
            this.button_Comport_PortSelection_Close.UseVisualStyleBackColor = true;
            this.button_Comport_PortSelection_Close.Click += new System.EventHandler(this.button_Comport_PortSelection_Close_Click);
            // 
            // button_Comport_PortSelection_Open
            // 
            this.button_Comport_PortSelection_Open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Comport_PortSelection_Open.Enabled = false;
            this.button_Comport_PortSelection_Open.Location = new System.Drawing.Point(11, 54);
            this.button_Comport_PortSelection_Open.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Comport_PortSelection_Open.Name = "button_Comport_PortSelection_Open";
            this.button_Comport_PortSelection_Open.Size = new System.Drawing.Size(75, 36);
            this.button_Comport_PortSelection_Open.TabIndex = 0;
            this.button_Comport_PortSelection_Open.Text = "OPEN";
            this.button_Comport_PortSelection_Open.UseVisualStyleBackColor = true;
            this.button_Comport_PortSelection_Open.Click += new System.EventHandler(this.button_Comport_PortSelection_Open_Click);
            // 
            // tabPage_Protocol
            // 
            this.tabPage_Protocol.Controls.Add(this.groupBox14);
            this.tabPage_Protocol.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Protocol.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_Protocol.Name = "tabPage_Protocol";
            this.tabPage_Protocol.Size = new System.Drawing.Size(563, 244);
            this.tabPage_Protocol.TabIndex = 4;
            this.tabPage_Protocol.Text = "Protocol";
            this.tabPage_Protocol.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox18);
            this.groupBox14.Controls.Add(this.groupBox17);
            this.groupBox14.Location = new System.Drawing.Point(30, 14);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox14.Size = new System.Drawing.Size(502, 217);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Port Protocol and Settings";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.textBox_Protocol_Settings_Address);
            this.groupBox18.Controls.Add(this.label17);
            this.groupBox18.Controls.Add(this.label16);
            this.groupBox18.Controls.Add(this.label15);
            this.groupBox18.Controls.Add(this.label10);
            this.groupBox18.Controls.Add(this.comboBox_Protocol_Settings_BeepType);
            this.groupBox18.Controls.Add(this.comboBox_Protocol_Settings_BaudRate);
            this.groupBox18.Controls.Add(this.comboBox_Protocol_Settings_EncoderType);
            this.groupBox18.Location = new System.Drawing.Point(268, 25);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox18.Size = new System.Drawing.Size(216, 166);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Settings";
            // 
            // textBox_Protocol_Settings_Address
            // 
            this.textBox_Protocol_Settings_Address.Location = new System.Drawing.Point(114, 94);
            this.textBox_Protocol_Settings_Address.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Protocol_Settings_Address.Name = "textBox_Protocol_Settings_Address";
            this.textBox_Protocol_Settings_Address.Size = new System.Drawing.Size(66, 20);
            this.textBox_Protocol_Settings_Address.TabIndex = 8;
            this.textBox_Protocol_Settings_Address.Enter += new System.EventHandler(this.textBox_Protocol_Settings_Address_Enter);
            this.textBox_Protocol_Settings_Address.Leave += new System.EventHandler(this.textBox_Protocol_Settings_Address_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 128);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Beep Type:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 94);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Address:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 59);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Baud Rate:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 23);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Encoder Type:";
            // 
            // comboBox_Protocol_Settings_BeepType
            // 
            this.comboBox_Protocol_Settings_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocol_Settings_BeepType.FormattingEnabled = true;
            this.comboBox_Protocol_Settings_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "as received"});
            this.comboBox_Protocol_Settings_BeepType.Location = new System.Drawing.Point(114, 126);
            this.comboBox_Protocol_Settings_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Protocol_Settings_BeepType.Name = "comboBox_Protocol_Settings_BeepType";
            this.comboBox_Protocol_Settings_BeepType.Size = new System.Drawing.Size(84, 21);
            this.comboBox_Protocol_Settings_BeepType.TabIndex = 3;
            // 
            // comboBox_Protocol_Settings_BaudRate
            // 
            this.comboBox_Protocol_Settings_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocol_Settings_BaudRate.FormattingEnabled = true;
            this.comboBox_Protocol_Settings_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400",
            "as received"});
            this.comboBox_Protocol_Settings_BaudRate.Location = new System.Drawing.Point(114, 58);
            this.comboBox_Protocol_Settings_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Protocol_Settings_BaudRate.Name = "comboBox_Protocol_Settings_BaudRate";
            this.comboBox_Protocol_Settings_BaudRate.Size = new System.Drawing.Size(84, 21);
            this.comboBox_Protocol_Settings_BaudRate.TabIndex = 1;
            this.comboBox_Protocol_Settings_BaudRate.Leave += new System.EventHandler(this.comboBox_Protocol_Settings_BaudRate_Leave);
            // 
            // comboBox_Protocol_Settings_EncoderType
            // 
            this.comboBox_Protocol_Settings_EncoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocol_Settings_EncoderType.FormattingEnabled = true;
            this.comboBox_Protocol_Settings_EncoderType.Items.AddRange(new object[] {
            "Alpha",
            "Numeric",
            "Tone Only",
            "as received"});
            this.comboBox_Protocol_Settings_EncoderType.Location = new System.Drawing.Point(114, 23);
            this.comboBox_Protocol_Settings_EncoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Protocol_Settings_EncoderType.Name = "comboBox_Protocol_Settings_EncoderType";
            this.comboBox_Protocol_Settings_EncoderType.Size = new System.Drawing.Size(84, 21);
            this.comboBox_Protocol_Settings_EncoderType.TabIndex = 0;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Location = new System.Drawing.Point(18, 25);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox17.Size = new System.Drawing.Size(216, 166);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Protocol Selection";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.comboBox_Protocol_ProtocolSelection);
            this.groupBox19.Controls.Add(this.label9);
            this.groupBox19.Location = new System.Drawing.Point(31, 54);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox19.Size = new System.Drawing.Size(154, 59);
            this.groupBox19.TabIndex = 2;
            this.groupBox19.TabStop = false;
            // 
            // comboBox_Protocol_ProtocolSelection
            // 
            this.comboBox_Protocol_ProtocolSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Protocol_ProtocolSelection.FormattingEnabled = true;
            this.comboBox_Protocol_ProtocolSelection.Items.AddRange(new object[] {
            "Scope"});
            this.comboBox_Protocol_ProtocolSelection.Location = new System.Drawing.Point(66, 21);
            this.comboBox_Protocol_ProtocolSelection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Protocol_ProtocolSelection.Name = "comboBox_Protocol_ProtocolSelection";
            this.comboBox_Protocol_ProtocolSelection.Size = new System.Drawing.Size(77, 21);
            this.comboBox_Protocol_ProtocolSelection.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 23);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Protocol:";
            // 
            // tabPage_Defaults
            // 
            this.tabPage_Defaults.Controls.Add(this.groupBox20);
            this.tabPage_Defaults.Controls.Add(this.groupBox22);
            this.tabPage_Defaults.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Defaults.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_Defaults.Name = "tabPage_Defaults";
            this.tabPage_Defaults.Size = new System.Drawing.Size(563, 244);
            this.tabPage_Defaults.TabIndex = 5;
            this.tabPage_Defaults.Text = "Defaults";
            this.tabPage_Defaults.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.groupBox52);
            this.groupBox20.Location = new System.Drawing.Point(296, 13);
            this.groupBox20.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox20.Size = new System.Drawing.Size(237, 219);
            this.groupBox20.TabIndex = 3;
            this.groupBox20.TabStop = false;
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.linkLabel_ScopeWeb);
            this.groupBox52.Controls.Add(this.label18);
            this.groupBox52.Controls.Add(this.label19);
            this.groupBox52.Controls.Add(this.pictureBox2);
            this.groupBox52.Location = new System.Drawing.Point(31, 21);
            this.groupBox52.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox52.Size = new System.Drawing.Size(175, 177);
            this.groupBox52.TabIndex = 9;
            this.groupBox52.TabStop = false;
            // 
            // linkLabel_ScopeWeb
            // 
            this.linkLabel_ScopeWeb.AutoSize = true;
            this.linkLabel_ScopeWeb.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ScopeWeb.Location = new System.Drawing.Point(38, 151);
            this.linkLabel_ScopeWeb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabel_ScopeWeb.Name = "linkLabel_ScopeWeb";
            this.linkLabel_ScopeWeb.Size = new System.Drawing.Size(101, 13);
            this.linkLabel_ScopeWeb.TabIndex = 16;
            this.linkLabel_ScopeWeb.TabStop = true;
            this.linkLabel_ScopeWeb.Text = "www.sample-paging.example";
            this.linkLabel_ScopeWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ScopeWeb_LinkClicked);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(36, 136);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "+44 (0)1000 000000";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 103);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "Sample Paging Co";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 20);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(169, 96);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.groupBox21);
            this.groupBox22.Location = new System.Drawing.Point(30, 14);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox22.Size = new System.Drawing.Size(237, 219);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "System Defaults";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.textBox_Defaults_Ric);
            this.groupBox21.Controls.Add(this.checkBox_Defaults_ResetStrings);
            this.groupBox21.Controls.Add(this.comboBox_Defaults_DecoderType);
            this.groupBox21.Controls.Add(this.button_Defaults_SetAll);
            this.groupBox21.Controls.Add(this.comboBox_Defaults_BaudRate);
            this.groupBox21.Controls.Add(this.comboBox_Defaults_BeepType);
            this.groupBox21.Location = new System.Drawing.Point(24, 70);
            this.groupBox21.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox21.Size = new System.Drawing.Size(190, 79);
            this.groupBox21.TabIndex = 17;
            this.groupBox21.TabStop = false;
            // 
            // textBox_Defaults_Ric
            // 
            this.textBox_Defaults_Ric.Location = new System.Drawing.Point(10, 46);
            this.textBox_Defaults_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Defaults_Ric.MaxLength = 7;
            this.textBox_Defaults_Ric.Name = "textBox_Defaults_Ric";
            this.textBox_Defaults_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_Defaults_Ric.TabIndex = 13;
            this.textBox_Defaults_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Defaults_Ric.Leave += new System.EventHandler(this.textBox_Defaults_Ric_Leave);
            // 
            // checkBox_Defaults_ResetStrings
            // 
            this.checkBox_Defaults_ResetStrings.AutoSize = true;
            this.checkBox_Defaults_ResetStrings.Location = new System.Drawing.Point(200, 46);
            this.checkBox_Defaults_ResetStrings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_Defaults_ResetStrings.Name = "checkBox_Defaults_ResetStrings";
            this.checkBox_Defaults_ResetStrings.Size = new System.Drawing.Size(89, 17);
            this.checkBox_Defaults_ResetStrings.TabIndex = 16;
            this.checkBox_Defaults_ResetStrings.Text = "Reset Strings";
            this.checkBox_Defaults_ResetStrings.UseVisualStyleBackColor = true;
            this.checkBox_Defaults_ResetStrings.Visible = false;
            // 
            // comboBox_Defaults_DecoderType
            // 
            this.comboBox_Defaults_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Defaults_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Defaults_DecoderType.FormattingEnabled = true;
            this.comboBox_Defaults_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_Defaults_DecoderType.Location = new System.Drawing.Point(10, 18);
            this.comboBox_Defaults_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Defaults_DecoderType.Name = "comboBox_Defaults_DecoderType";
            this.comboBox_Defaults_DecoderType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_Defaults_DecoderType.TabIndex = 11;
            // 
            // button_Defaults_SetAll
            // 
            this.button_Defaults_SetAll.Location = new System.Drawing.Point(66, 41);
            this.button_Defaults_SetAll.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Defaults_SetAll.Name = "button_Defaults_SetAll";
            this.button_Defaults_SetAll.Size = new System.Drawing.Size(114, 26);
            this.button_Defaults_SetAll.TabIndex = 15;
            this.button_Defaults_SetAll.Text = "Set All";
            this.button_Defaults_SetAll.UseVisualStyleBackColor = true;
            this.button_Defaults_SetAll.Click += new System.EventHandler(this.button_Defaults_SetAll_Click);
            // 
            // comboBox_Defaults_BaudRate
            // 
            this.comboBox_Defaults_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Defaults_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Defaults_BaudRate.FormattingEnabled = true;
            this.comboBox_Defaults_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_Defaults_BaudRate.Location = new System.Drawing.Point(100, 18);
            this.comboBox_Defaults_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Defaults_BaudRate.Name = "comboBox_Defaults_BaudRate";
            this.comboBox_Defaults_BaudRate.Size = new System.Drawing.Size(48, 21);
            this.comboBox_Defaults_BaudRate.TabIndex = 12;
            // 
            // comboBox_Defaults_BeepType
            // 
            this.comboBox_Defaults_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Defaults_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Defaults_BeepType.FormattingEnabled = true;
            this.comboBox_Defaults_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_Defaults_BeepType.Location = new System.Drawing.Point(149, 18);
            this.comboBox_Defaults_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Defaults_BeepType.Name = "comboBox_Defaults_BeepType";
            this.comboBox_Defaults_BeepType.Size = new System.Drawing.Size(33, 21);
            this.comboBox_Defaults_BeepType.TabIndex = 14;
            // 
            // tabPage_Zones
            // 
            this.tabPage_Zones.Controls.Add(this.checkBox_Zones_Zone4_NoRepeatCancel);
            this.tabPage_Zones.Controls.Add(this.checkBox_Zones_Zone3_NoRepeatCancel);
            this.tabPage_Zones.Controls.Add(this.checkBox_Zones_Zone2_NoRepeatCancel);
            this.tabPage_Zones.Controls.Add(this.checkBox_Zones_Zone1_NoRepeatCancel);
            this.tabPage_Zones.Controls.Add(this.groupBox8);
            this.tabPage_Zones.Controls.Add(this.groupBox7);
            this.tabPage_Zones.Controls.Add(this.groupBox6);
            this.tabPage_Zones.Controls.Add(this.groupBox5);
            this.tabPage_Zones.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Zones.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_Zones.Name = "tabPage_Zones";
            this.tabPage_Zones.Size = new System.Drawing.Size(563, 244);
            this.tabPage_Zones.TabIndex = 1;
            this.tabPage_Zones.Text = "Zones";
            this.tabPage_Zones.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zones_Zone4_NoRepeatCancel
            // 
            this.checkBox_Zones_Zone4_NoRepeatCancel.AutoSize = true;
            this.checkBox_Zones_Zone4_NoRepeatCancel.Location = new System.Drawing.Point(383, 116);
            this.checkBox_Zones_Zone4_NoRepeatCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_Zones_Zone4_NoRepeatCancel.Name = "checkBox_Zones_Zone4_NoRepeatCancel";
            this.checkBox_Zones_Zone4_NoRepeatCancel.Size = new System.Drawing.Size(167, 17);
            this.checkBox_Zones_Zone4_NoRepeatCancel.TabIndex = 15;
            this.checkBox_Zones_Zone4_NoRepeatCancel.Text = "Allow Repeats without Trigger";
            this.checkBox_Zones_Zone4_NoRepeatCancel.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zones_Zone3_NoRepeatCancel
            // 
            this.checkBox_Zones_Zone3_NoRepeatCancel.AutoSize = true;
            this.checkBox_Zones_Zone3_NoRepeatCancel.Location = new System.Drawing.Point(109, 116);
            this.checkBox_Zones_Zone3_NoRepeatCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_Zones_Zone3_NoRepeatCancel.Name = "checkBox_Zones_Zone3_NoRepeatCancel";
            this.checkBox_Zones_Zone3_NoRepeatCancel.Size = new System.Drawing.Size(167, 17);
            this.checkBox_Zones_Zone3_NoRepeatCancel.TabIndex = 14;
            this.checkBox_Zones_Zone3_NoRepeatCancel.Text = "Allow Repeats without Trigger";
            this.checkBox_Zones_Zone3_NoRepeatCancel.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zones_Zone2_NoRepeatCancel
            // 
            this.checkBox_Zones_Zone2_NoRepeatCancel.AutoSize = true;
            this.checkBox_Zones_Zone2_NoRepeatCancel.Location = new System.Drawing.Point(384, 4);
            this.checkBox_Zones_Zone2_NoRepeatCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_Zones_Zone2_NoRepeatCancel.Name = "checkBox_Zones_Zone2_NoRepeatCancel";
            this.checkBox_Zones_Zone2_NoRepeatCancel.Size = new System.Drawing.Size(167, 17);
            this.checkBox_Zones_Zone2_NoRepeatCancel.TabIndex = 13;
            this.checkBox_Zones_Zone2_NoRepeatCancel.Text = "Allow Repeats without Trigger";
            this.checkBox_Zones_Zone2_NoRepeatCancel.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zones_Zone1_NoRepeatCancel
            // 
            this.checkBox_Zones_Zone1_NoRepeatCancel.AutoSize = true;
            this.checkBox_Zones_Zone1_NoRepeatCancel.Location = new System.Drawing.Point(109, 4);
            this.checkBox_Zones_Zone1_NoRepeatCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_Zones_Zone1_NoRepeatCancel.Name = "checkBox_Zones_Zone1_NoRepeatCancel";
            this.checkBox_Zones_Zone1_NoRepeatCancel.Size = new System.Drawing.Size(167, 17);
            this.checkBox_Zones_Zone1_NoRepeatCancel.TabIndex = 12;
            this.checkBox_Zones_Zone1_NoRepeatCancel.Text = "Allow Repeats without Trigger";
            this.checkBox_Zones_Zone1_NoRepeatCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox_Zones_Zone4_OpenMessage);
            this.groupBox8.Controls.Add(this.comboBox_Zones_Zone4_DecoderType);
            this.groupBox8.Controls.Add(this.textBox_Zones_Zone4_CloseMessage);
            this.groupBox8.Controls.Add(this.comboBox_Zones_Zone4_BeepType);
            this.groupBox8.Controls.Add(this.comboBox_Zones_Zone4_RepeatTime);
            this.groupBox8.Controls.Add(this.textBox_Zones_Zone4_Ric);
            this.groupBox8.Controls.Add(this.comboBox_Zones_Zone4_RepeatAmount);
            this.groupBox8.Controls.Add(this.comboBox_Zones_Zone4_BaudRate);
            this.groupBox8.Controls.Add(this.comboBox_Zones_Zone4_StandbyState);
            this.groupBox8.Location = new System.Drawing.Point(286, 128);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox8.Size = new System.Drawing.Size(264, 101);
            this.groupBox8.TabIndex = 11;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Zone 4";
            // 
            // textBox_Zones_Zone4_OpenMessage
            // 
            this.textBox_Zones_Zone4_OpenMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone4_OpenMessage.Location = new System.Drawing.Point(136, 73);
            this.textBox_Zones_Zone4_OpenMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone4_OpenMessage.MaxLength = 21;
            this.textBox_Zones_Zone4_OpenMessage.Name = "textBox_Zones_Zone4_OpenMessage";
            this.textBox_Zones_Zone4_OpenMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone4_OpenMessage.TabIndex = 10;
            this.textBox_Zones_Zone4_OpenMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone4_OpenMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone4_OpenMessage_Leave);
            // 
            // comboBox_Zones_Zone4_DecoderType
            // 
            this.comboBox_Zones_Zone4_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone4_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone4_DecoderType.FormattingEnabled = true;
            this.comboBox_Zones_Zone4_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_Zones_Zone4_DecoderType.Location = new System.Drawing.Point(11, 21);
            this.comboBox_Zones_Zone4_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone4_DecoderType.Name = "comboBox_Zones_Zone4_DecoderType";
            this.comboBox_Zones_Zone4_DecoderType.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone4_DecoderType.TabIndex = 1;
            this.comboBox_Zones_Zone4_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone4_DecoderType_SelectedIndexChanged);
            // 
            // textBox_Zones_Zone4_CloseMessage
            // 
            this.textBox_Zones_Zone4_CloseMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone4_CloseMessage.Location = new System.Drawing.Point(11, 73);
            this.textBox_Zones_Zone4_CloseMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone4_CloseMessage.MaxLength = 21;
            this.textBox_Zones_Zone4_CloseMessage.Name = "textBox_Zones_Zone4_CloseMessage";
            this.textBox_Zones_Zone4_CloseMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone4_CloseMessage.TabIndex = 9;
            this.textBox_Zones_Zone4_CloseMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone4_CloseMessage.TextChanged += new System.EventHandler(this.textBox_Zones_Zone4_Message_TextChanged);
            this.textBox_Zones_Zone4_CloseMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone4_CloseMessage_Leave);
            // 
            // comboBox_Zones_Zone4_BeepType
            // 
            this.comboBox_Zones_Zone4_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone4_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone4_BeepType.FormattingEnabled = true;
            this.comboBox_Zones_Zone4_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_Zones_Zone4_BeepType.Location = new System.Drawing.Point(220, 21);
            this.comboBox_Zones_Zone4_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone4_BeepType.Name = "comboBox_Zones_Zone4_BeepType";
            this.comboBox_Zones_Zone4_BeepType.Size = new System.Drawing.Size(35, 21);
            this.comboBox_Zones_Zone4_BeepType.TabIndex = 3;
            // 
            // comboBox_Zones_Zone4_RepeatTime
            // 
            this.comboBox_Zones_Zone4_RepeatTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone4_RepeatTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone4_RepeatTime.FormattingEnabled = true;
            this.comboBox_Zones_Zone4_RepeatTime.Items.AddRange(new object[] {
            "5 Secs",
            "10 Secs",
            "15 Secs",
            "20 Secs",
            "25 Secs",
            "30 Secs",
            "35 Secs",
            "40 Secs",
            "45 Secs",
            "50 Secs",
            "55 Secs",
            "60 Secs",
            "65 Secs",
            "70 Secs",
            "75 Secs",
            "80 Secs",
            "85 Secs",
            "90 Secs",
            "95 Secs",
            "100 Secs",
            "105 Secs",
            "110 Secs",
            "115 Secs",
            "120 Secs",
            "125 Secs",
            "130 Secs",
            "135 Secs",
            "140 Secs",
            "145 Secs",
            "150 Secs",
            "155 Secs",
            "160 Secs",
            "165 Secs",
            "170 Secs",
            "175 Secs",
            "180 Secs",
            "185 Secs",
            "190 Secs",
            "195 Secs",
            "200 Secs",
            "205 Secs",
            "210 Secs",
            "215 Secs",
            "220 Secs",
            "225 Secs",
            "230 Secs",
            "235 Secs",
            "240 Secs",
            "245 Secs",
            "250 Secs",
            "255 Secs"});
            this.comboBox_Zones_Zone4_RepeatTime.Location = new System.Drawing.Point(185, 47);
            this.comboBox_Zones_Zone4_RepeatTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone4_RepeatTime.Name = "comboBox_Zones_Zone4_RepeatTime";
            this.comboBox_Zones_Zone4_RepeatTime.Size = new System.Drawing.Size(70, 21);
            this.comboBox_Zones_Zone4_RepeatTime.TabIndex = 8;
            // 
            // textBox_Zones_Zone4_Ric
            // 
            this.textBox_Zones_Zone4_Ric.Location = new System.Drawing.Point(166, 21);
            this.textBox_Zones_Zone4_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone4_Ric.MaxLength = 7;
            this.textBox_Zones_Zone4_Ric.Name = "textBox_Zones_Zone4_Ric";
            this.textBox_Zones_Zone4_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_Zones_Zone4_Ric.TabIndex = 4;
            this.textBox_Zones_Zone4_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone4_Ric.Leave += new System.EventHandler(this.textBox_Zones_Zone4_Ric_Leave);
            // 
            // comboBox_Zones_Zone4_RepeatAmount
            // 
            this.comboBox_Zones_Zone4_RepeatAmount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone4_RepeatAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone4_RepeatAmount.FormattingEnabled = true;
            this.comboBox_Zones_Zone4_RepeatAmount.Items.AddRange(new object[] {
            "0 Repeats",
            "1 Repeat",
            "2 Repeats",
            "3 Repeats",
            "4 Repeats",
            "5 Repeats",
            "6 Repeats",
            "7 Repeats",
            "8 Repeats"});
            this.comboBox_Zones_Zone4_RepeatAmount.Location = new System.Drawing.Point(112, 47);
            this.comboBox_Zones_Zone4_RepeatAmount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone4_RepeatAmount.Name = "comboBox_Zones_Zone4_RepeatAmount";
            this.comboBox_Zones_Zone4_RepeatAmount.Size = new System.Drawing.Size(72, 21);
            this.comboBox_Zones_Zone4_RepeatAmount.TabIndex = 7;
            this.comboBox_Zones_Zone4_RepeatAmount.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone4_RepeatAmount_SelectedIndexChanged);
            // 
            // comboBox_Zones_Zone4_BaudRate
            // 
            this.comboBox_Zones_Zone4_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone4_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone4_BaudRate.FormattingEnabled = true;
            this.comboBox_Zones_Zone4_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_Zones_Zone4_BaudRate.Location = new System.Drawing.Point(112, 21);
            this.comboBox_Zones_Zone4_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone4_BaudRate.Name = "comboBox_Zones_Zone4_BaudRate";
            this.comboBox_Zones_Zone4_BaudRate.Size = new System.Drawing.Size(54, 21);
            this.comboBox_Zones_Zone4_BaudRate.TabIndex = 2;
            // 
            // comboBox_Zones_Zone4_StandbyState
            // 
            this.comboBox_Zones_Zone4_StandbyState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone4_StandbyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone4_StandbyState.FormattingEnabled = true;
            this.comboBox_Zones_Zone4_StandbyState.Items.AddRange(new object[] {
            "Normally Open",
            "Normally Closed",
            "Change of State"});
            this.comboBox_Zones_Zone4_StandbyState.Location = new System.Drawing.Point(11, 47);
            this.comboBox_Zones_Zone4_StandbyState.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone4_StandbyState.Name = "comboBox_Zones_Zone4_StandbyState";
            this.comboBox_Zones_Zone4_StandbyState.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone4_StandbyState.TabIndex = 6;
            this.comboBox_Zones_Zone4_StandbyState.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone4_StandbyState_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox_Zones_Zone3_OpenMessage);
            this.groupBox7.Controls.Add(this.comboBox_Zones_Zone3_DecoderType);
            this.groupBox7.Controls.Add(this.textBox_Zones_Zone3_CloseMessage);
            this.groupBox7.Controls.Add(this.comboBox_Zones_Zone3_BeepType);
            this.groupBox7.Controls.Add(this.comboBox_Zones_Zone3_RepeatTime);
            this.groupBox7.Controls.Add(this.textBox_Zones_Zone3_Ric);
            this.groupBox7.Controls.Add(this.comboBox_Zones_Zone3_RepeatAmount);
            this.groupBox7.Controls.Add(this.comboBox_Zones_Zone3_BaudRate);
            this.groupBox7.Controls.Add(this.comboBox_Zones_Zone3_StandbyState);
            this.groupBox7.Location = new System.Drawing.Point(12, 128);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox7.Size = new System.Drawing.Size(264, 101);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Zone 3";
            // 
            // textBox_Zones_Zone3_OpenMessage
            // 
            this.textBox_Zones_Zone3_OpenMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone3_OpenMessage.Location = new System.Drawing.Point(136, 73);
            this.textBox_Zones_Zone3_OpenMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone3_OpenMessage.MaxLength = 21;
            this.textBox_Zones_Zone3_OpenMessage.Name = "textBox_Zones_Zone3_OpenMessage";
            this.textBox_Zones_Zone3_OpenMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone3_OpenMessage.TabIndex = 10;
            this.textBox_Zones_Zone3_OpenMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone3_OpenMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone3_OpenMessage_Leave);
            // 
            // comboBox_Zones_Zone3_DecoderType
            // 
            this.comboBox_Zones_Zone3_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone3_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone3_DecoderType.FormattingEnabled = true;
            this.comboBox_Zones_Zone3_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_Zones_Zone3_DecoderType.Location = new System.Drawing.Point(11, 21);
            this.comboBox_Zones_Zone3_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone3_DecoderType.Name = "comboBox_Zones_Zone3_DecoderType";
            this.comboBox_Zones_Zone3_DecoderType.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone3_DecoderType.TabIndex = 1;
            this.comboBox_Zones_Zone3_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone3_DecoderType_SelectedIndexChanged);
            // 
            // textBox_Zones_Zone3_CloseMessage
            // 
            this.textBox_Zones_Zone3_CloseMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone3_CloseMessage.Location = new System.Drawing.Point(11, 73);
            this.textBox_Zones_Zone3_CloseMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone3_CloseMessage.MaxLength = 21;
            this.textBox_Zones_Zone3_CloseMessage.Name = "textBox_Zones_Zone3_CloseMessage";
            this.textBox_Zones_Zone3_CloseMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone3_CloseMessage.TabIndex = 9;
            this.textBox_Zones_Zone3_CloseMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone3_CloseMessage.TextChanged += new System.EventHandler(this.textBox_Zones_Zone3_Message_TextChanged);
            this.textBox_Zones_Zone3_CloseMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone3_CloseMessage_Leave);
            // 
            // comboBox_Zones_Zone3_BeepType
            // 
            this.comboBox_Zones_Zone3_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone3_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone3_BeepType.FormattingEnabled = true;
            this.comboBox_Zones_Zone3_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_Zones_Zone3_BeepType.Location = new System.Drawing.Point(220, 21);
            this.comboBox_Zones_Zone3_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone3_BeepType.Name = "comboBox_Zones_Zone3_BeepType";
            this.comboBox_Zones_Zone3_BeepType.Size = new System.Drawing.Size(35, 21);
            this.comboBox_Zones_Zone3_BeepType.TabIndex = 3;
            // 
            // comboBox_Zones_Zone3_RepeatTime
            // 
            this.comboBox_Zones_Zone3_RepeatTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone3_RepeatTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone3_RepeatTime.FormattingEnabled = true;
            this.comboBox_Zones_Zone3_RepeatTime.Items.AddRange(new object[] {
            "5 Secs",
            "10 Secs",
            "15 Secs",
            "20 Secs",
            "25 Secs",
            "30 Secs",
            "35 Secs",
            "40 Secs",
            "45 Secs",
            "50 Secs",
            "55 Secs",
            "60 Secs",
            "65 Secs",
            "70 Secs",
            "75 Secs",
            "80 Secs",
            "85 Secs",
            "90 Secs",
            "95 Secs",
            "100 Secs",
            "105 Secs",
            "110 Secs",
            "115 Secs",
            "120 Secs",
            "125 Secs",
            "130 Secs",
            "135 Secs",
            "140 Secs",
            "145 Secs",
            "150 Secs",
            "155 Secs",
            "160 Secs",
            "165 Secs",
            "170 Secs",
            "175 Secs",
            "180 Secs",
            "185 Secs",
            "190 Secs",
            "195 Secs",
            "200 Secs",
            "205 Secs",
            "210 Secs",
            "215 Secs",
            "220 Secs",
            "225 Secs",
            "230 Secs",
            "235 Secs",
            "240 Secs",
            "245 Secs",
            "250 Secs",
            "255 Secs"});
            this.comboBox_Zones_Zone3_RepeatTime.Location = new System.Drawing.Point(185, 47);
            this.comboBox_Zones_Zone3_RepeatTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone3_RepeatTime.Name = "comboBox_Zones_Zone3_RepeatTime";
            this.comboBox_Zones_Zone3_RepeatTime.Size = new System.Drawing.Size(70, 21);
            this.comboBox_Zones_Zone3_RepeatTime.TabIndex = 8;
            // 
            // textBox_Zones_Zone3_Ric
            // 
            this.textBox_Zones_Zone3_Ric.Location = new System.Drawing.Point(166, 21);
            this.textBox_Zones_Zone3_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone3_Ric.MaxLength = 7;
            this.textBox_Zones_Zone3_Ric.Name = "textBox_Zones_Zone3_Ric";
            this.textBox_Zones_Zone3_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_Zones_Zone3_Ric.TabIndex = 4;
            this.textBox_Zones_Zone3_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone3_Ric.Leave += new System.EventHandler(this.textBox_Zones_Zone3_Ric_Leave);
            // 
            // comboBox_Zones_Zone3_RepeatAmount
            // 
            this.comboBox_Zones_Zone3_RepeatAmount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone3_RepeatAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone3_RepeatAmount.FormattingEnabled = true;
            this.comboBox_Zones_Zone3_RepeatAmount.Items.AddRange(new object[] {
            "0 Repeats",
            "1 Repeat",
            "2 Repeats",
            "3 Repeats",
            "4 Repeats",
            "5 Repeats",
            "6 Repeats",
            "7 Repeats",
            "8 Repeats"});
            this.comboBox_Zones_Zone3_RepeatAmount.Location = new System.Drawing.Point(112, 47);
            this.comboBox_Zones_Zone3_RepeatAmount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone3_RepeatAmount.Name = "comboBox_Zones_Zone3_RepeatAmount";
            this.comboBox_Zones_Zone3_RepeatAmount.Size = new System.Drawing.Size(72, 21);
            this.comboBox_Zones_Zone3_RepeatAmount.TabIndex = 7;
            this.comboBox_Zones_Zone3_RepeatAmount.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone3_RepeatAmount_SelectedIndexChanged);
            // 
            // comboBox_Zones_Zone3_BaudRate
            // 
            this.comboBox_Zones_Zone3_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone3_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone3_BaudRate.FormattingEnabled = true;
            this.comboBox_Zones_Zone3_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_Zones_Zone3_BaudRate.Location = new System.Drawing.Point(112, 21);
            this.comboBox_Zones_Zone3_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone3_BaudRate.Name = "comboBox_Zones_Zone3_BaudRate";
            this.comboBox_Zones_Zone3_BaudRate.Size = new System.Drawing.Size(54, 21);
            this.comboBox_Zones_Zone3_BaudRate.TabIndex = 2;
            // 
            // comboBox_Zones_Zone3_StandbyState
            // 
            this.comboBox_Zones_Zone3_StandbyState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone3_StandbyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone3_StandbyState.FormattingEnabled = true;
            this.comboBox_Zones_Zone3_StandbyState.Items.AddRange(new object[] {
            "Normally Open",
            "Normally Closed",
            "Change of State"});
            this.comboBox_Zones_Zone3_StandbyState.Location = new System.Drawing.Point(11, 47);
            this.comboBox_Zones_Zone3_StandbyState.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone3_StandbyState.Name = "comboBox_Zones_Zone3_StandbyState";
            this.comboBox_Zones_Zone3_StandbyState.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone3_StandbyState.TabIndex = 6;
            this.comboBox_Zones_Zone3_StandbyState.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone3_StandbyState_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_Zones_Zone2_OpenMessage);
            this.groupBox6.Controls.Add(this.comboBox_Zones_Zone2_DecoderType);
            this.groupBox6.Controls.Add(this.textBox_Zones_Zone2_CloseMessage);
            this.groupBox6.Controls.Add(this.comboBox_Zones_Zone2_BeepType);
            this.groupBox6.Controls.Add(this.comboBox_Zones_Zone2_RepeatTime);
            this.groupBox6.Controls.Add(this.textBox_Zones_Zone2_Ric);
            this.groupBox6.Controls.Add(this.comboBox_Zones_Zone2_RepeatAmount);
            this.groupBox6.Controls.Add(this.comboBox_Zones_Zone2_BaudRate);
            this.groupBox6.Controls.Add(this.comboBox_Zones_Zone2_StandbyState);
            this.groupBox6.Location = new System.Drawing.Point(286, 16);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox6.Size = new System.Drawing.Size(264, 101);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Zone 2";
            // 
            // textBox_Zones_Zone2_OpenMessage
            // 
            this.textBox_Zones_Zone2_OpenMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone2_OpenMessage.Location = new System.Drawing.Point(136, 73);
            this.textBox_Zones_Zone2_OpenMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone2_OpenMessage.MaxLength = 21;
            this.textBox_Zones_Zone2_OpenMessage.Name = "textBox_Zones_Zone2_OpenMessage";
            this.textBox_Zones_Zone2_OpenMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone2_OpenMessage.TabIndex = 10;
            this.textBox_Zones_Zone2_OpenMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone2_OpenMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone2_OpenMessage_Leave);
            // 
            // comboBox_Zones_Zone2_DecoderType
            // 
            this.comboBox_Zones_Zone2_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone2_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone2_DecoderType.FormattingEnabled = true;
            this.comboBox_Zones_Zone2_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_Zones_Zone2_DecoderType.Location = new System.Drawing.Point(11, 21);
            this.comboBox_Zones_Zone2_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone2_DecoderType.Name = "comboBox_Zones_Zone2_DecoderType";
            this.comboBox_Zones_Zone2_DecoderType.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone2_DecoderType.TabIndex = 1;
            this.comboBox_Zones_Zone2_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone2_DecoderType_SelectedIndexChanged);
            // 
            // textBox_Zones_Zone2_CloseMessage
            // 
            this.textBox_Zones_Zone2_CloseMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone2_CloseMessage.Location = new System.Drawing.Point(11, 73);
            this.textBox_Zones_Zone2_CloseMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone2_CloseMessage.MaxLength = 21;
            this.textBox_Zones_Zone2_CloseMessage.Name = "textBox_Zones_Zone2_CloseMessage";
            this.textBox_Zones_Zone2_CloseMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone2_CloseMessage.TabIndex = 9;
            this.textBox_Zones_Zone2_CloseMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone2_CloseMessage.TextChanged += new System.EventHandler(this.textBox_Zones_Zone2_Message_TextChanged);
            this.textBox_Zones_Zone2_CloseMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone2_CloseMessage_Leave);
            // 
            // comboBox_Zones_Zone2_BeepType
            // 
            this.comboBox_Zones_Zone2_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone2_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone2_BeepType.FormattingEnabled = true;
            this.comboBox_Zones_Zone2_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_Zones_Zone2_BeepType.Location = new System.Drawing.Point(220, 21);
            this.comboBox_Zones_Zone2_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone2_BeepType.Name = "comboBox_Zones_Zone2_BeepType";
            this.comboBox_Zones_Zone2_BeepType.Size = new System.Drawing.Size(35, 21);
            this.comboBox_Zones_Zone2_BeepType.TabIndex = 3;
            // 
            // comboBox_Zones_Zone2_RepeatTime
            // 
            this.comboBox_Zones_Zone2_RepeatTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone2_RepeatTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone2_RepeatTime.FormattingEnabled = true;
            this.comboBox_Zones_Zone2_RepeatTime.Items.AddRange(new object[] {
            "5 Secs",
            "10 Secs",
            "15 Secs",
            "20 Secs",
            "25 Secs",
            "30 Secs",
            "35 Secs",
            "40 Secs",
            "45 Secs",
            "50 Secs",
            "55 Secs",
            "60 Secs",
            "65 Secs",
            "70 Secs",
            "75 Secs",
            "80 Secs",
            "85 Secs",
            "90 Secs",
            "95 Secs",
            "100 Secs",
            "105 Secs",
            "110 Secs",
            "115 Secs",
            "120 Secs",
            "125 Secs",
            "130 Secs",
            "135 Secs",
            "140 Secs",
            "145 Secs",
            "150 Secs",
            "155 Secs",
            "160 Secs",
            "165 Secs",
            "170 Secs",
            "175 Secs",
            "180 Secs",
            "185 Secs",
            "190 Secs",
            "195 Secs",
            "200 Secs",
            "205 Secs",
            "210 Secs",
            "215 Secs",
            "220 Secs",
            "225 Secs",
            "230 Secs",
            "235 Secs",
            "240 Secs",
            "245 Secs",
            "250 Secs",
            "255 Secs"});
            this.comboBox_Zones_Zone2_RepeatTime.Location = new System.Drawing.Point(185, 47);
            this.comboBox_Zones_Zone2_RepeatTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone2_RepeatTime.Name = "comboBox_Zones_Zone2_RepeatTime";
            this.comboBox_Zones_Zone2_RepeatTime.Size = new System.Drawing.Size(70, 21);
            this.comboBox_Zones_Zone2_RepeatTime.TabIndex = 8;
            // 
            // textBox_Zones_Zone2_Ric
            // 
            this.textBox_Zones_Zone2_Ric.Location = new System.Drawing.Point(166, 21);
            this.textBox_Zones_Zone2_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone2_Ric.MaxLength = 7;
            this.textBox_Zones_Zone2_Ric.Name = "textBox_Zones_Zone2_Ric";
            this.textBox_Zones_Zone2_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_Zones_Zone2_Ric.TabIndex = 4;
            this.textBox_Zones_Zone2_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone2_Ric.Leave += new System.EventHandler(this.textBox_Zones_Zone2_Ric_Leave);
            // 
            // comboBox_Zones_Zone2_RepeatAmount
            // 
            this.comboBox_Zones_Zone2_RepeatAmount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone2_RepeatAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone2_RepeatAmount.FormattingEnabled = true;
            this.comboBox_Zones_Zone2_RepeatAmount.Items.AddRange(new object[] {
            "0 Repeats",
            "1 Repeat",
            "2 Repeats",
            "3 Repeats",
            "4 Repeats",
            "5 Repeats",
            "6 Repeats",
            "7 Repeats",
            "8 Repeats"});
            this.comboBox_Zones_Zone2_RepeatAmount.Location = new System.Drawing.Point(112, 47);
            this.comboBox_Zones_Zone2_RepeatAmount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone2_RepeatAmount.Name = "comboBox_Zones_Zone2_RepeatAmount";
            this.comboBox_Zones_Zone2_RepeatAmount.Size = new System.Drawing.Size(72, 21);
            this.comboBox_Zones_Zone2_RepeatAmount.TabIndex = 7;
            this.comboBox_Zones_Zone2_RepeatAmount.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone2_RepeatAmount_SelectedIndexChanged);
            // 
            // comboBox_Zones_Zone2_BaudRate
            // 
            this.comboBox_Zones_Zone2_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone2_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone2_BaudRate.FormattingEnabled = true;
            this.comboBox_Zones_Zone2_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_Zones_Zone2_BaudRate.Location = new System.Drawing.Point(112, 21);
            this.comboBox_Zones_Zone2_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone2_BaudRate.Name = "comboBox_Zones_Zone2_BaudRate";
            this.comboBox_Zones_Zone2_BaudRate.Size = new System.Drawing.Size(54, 21);
            this.comboBox_Zones_Zone2_BaudRate.TabIndex = 2;
            // 
            // comboBox_Zones_Zone2_StandbyState
            // 
            this.comboBox_Zones_Zone2_StandbyState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone2_StandbyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone2_StandbyState.FormattingEnabled = true;
            this.comboBox_Zones_Zone2_StandbyState.Items.AddRange(new object[] {
            "Normally Open",
            "Normally Closed",
            "Change of State"});
            this.comboBox_Zones_Zone2_StandbyState.Location = new System.Drawing.Point(11, 47);
            this.comboBox_Zones_Zone2_StandbyState.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone2_StandbyState.Name = "comboBox_Zones_Zone2_StandbyState";
            this.comboBox_Zones_Zone2_StandbyState.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone2_StandbyState.TabIndex = 6;
            this.comboBox_Zones_Zone2_StandbyState.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone2_StandbyState_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox_Zones_Zone1_OpenMessage);
            this.groupBox5.Controls.Add(this.comboBox_Zones_Zone1_DecoderType);
            this.groupBox5.Controls.Add(this.textBox_Zones_Zone1_CloseMessage);
            this.groupBox5.Controls.Add(this.comboBox_Zones_Zone1_BeepType);
            this.groupBox5.Controls.Add(this.comboBox_Zones_Zone1_RepeatTime);
            this.groupBox5.Controls.Add(this.textBox_Zones_Zone1_Ric);
            this.groupBox5.Controls.Add(this.comboBox_Zones_Zone1_RepeatAmount);
            this.groupBox5.Controls.Add(this.comboBox_Zones_Zone1_BaudRate);
            this.groupBox5.Controls.Add(this.comboBox_Zones_Zone1_StandbyState);
            this.groupBox5.Location = new System.Drawing.Point(12, 16);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox5.Size = new System.Drawing.Size(264, 101);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Zone 1";
            // 
            // textBox_Zones_Zone1_OpenMessage
            // 
            this.textBox_Zones_Zone1_OpenMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone1_OpenMessage.Location = new System.Drawing.Point(136, 73);
            this.textBox_Zones_Zone1_OpenMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone1_OpenMessage.MaxLength = 21;
            this.textBox_Zones_Zone1_OpenMessage.Name = "textBox_Zones_Zone1_OpenMessage";
            this.textBox_Zones_Zone1_OpenMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone1_OpenMessage.TabIndex = 10;
            this.textBox_Zones_Zone1_OpenMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone1_OpenMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone1_OpenMessage_Leave);
            // 
            // comboBox_Zones_Zone1_DecoderType
            // 
            this.comboBox_Zones_Zone1_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone1_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone1_DecoderType.FormattingEnabled = true;
            this.comboBox_Zones_Zone1_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_Zones_Zone1_DecoderType.Location = new System.Drawing.Point(11, 21);
            this.comboBox_Zones_Zone1_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone1_DecoderType.Name = "comboBox_Zones_Zone1_DecoderType";
            this.comboBox_Zones_Zone1_DecoderType.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone1_DecoderType.TabIndex = 1;
            this.comboBox_Zones_Zone1_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone1_DecoderType_SelectedIndexChanged);
            // 
            // textBox_Zones_Zone1_CloseMessage
            // 
            this.textBox_Zones_Zone1_CloseMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Zones_Zone1_CloseMessage.Location = new System.Drawing.Point(12, 73);
            this.textBox_Zones_Zone1_CloseMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone1_CloseMessage.MaxLength = 21;
            this.textBox_Zones_Zone1_CloseMessage.Name = "textBox_Zones_Zone1_CloseMessage";
            this.textBox_Zones_Zone1_CloseMessage.Size = new System.Drawing.Size(120, 18);
            this.textBox_Zones_Zone1_CloseMessage.TabIndex = 9;
            this.textBox_Zones_Zone1_CloseMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone1_CloseMessage.TextChanged += new System.EventHandler(this.textBox_Zones_Zone1_Message_TextChanged);
            this.textBox_Zones_Zone1_CloseMessage.Leave += new System.EventHandler(this.textBox_Zones_Zone1_CloseMessage_Leave);
            // 
            // comboBox_Zones_Zone1_BeepType
            // 
            this.comboBox_Zones_Zone1_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone1_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone1_BeepType.FormattingEnabled = true;
            this.comboBox_Zones_Zone1_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_Zones_Zone1_BeepType.Location = new System.Drawing.Point(220, 21);
            this.comboBox_Zones_Zone1_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone1_BeepType.Name = "comboBox_Zones_Zone1_BeepType";
            this.comboBox_Zones_Zone1_BeepType.Size = new System.Drawing.Size(35, 21);
            this.comboBox_Zones_Zone1_BeepType.TabIndex = 3;
            // 
            // comboBox_Zones_Zone1_RepeatTime
            // 
            this.comboBox_Zones_Zone1_RepeatTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone1_RepeatTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone1_RepeatTime.FormattingEnabled = true;
            this.comboBox_Zones_Zone1_RepeatTime.Items.AddRange(new object[] {
            "5 Secs",
            "10 Secs",
            "15 Secs",
            "20 Secs",
            "25 Secs",
            "30 Secs",
            "35 Secs",
            "40 Secs",
            "45 Secs",
            "50 Secs",
            "55 Secs",
            "60 Secs",
            "65 Secs",
            "70 Secs",
            "75 Secs",
            "80 Secs",
            "85 Secs",
            "90 Secs",
            "95 Secs",
            "100 Secs",
            "105 Secs",
            "110 Secs",
            "115 Secs",
            "120 Secs",
            "125 Secs",
            "130 Secs",
            "135 Secs",
            "140 Secs",
            "145 Secs",
            "150 Secs",
            "155 Secs",
            "160 Secs",
            "165 Secs",
            "170 Secs",
            "175 Secs",
            "180 Secs",
            "185 Secs",
            "190 Secs",
            "195 Secs",
            "200 Secs",
            "205 Secs",
            "210 Secs",
            "215 Secs",
            "220 Secs",
            "225 Secs",
            "230 Secs",
            "235 Secs",
            "240 Secs",
            "245 Secs",
            "250 Secs",
            "255 Secs"});
            this.comboBox_Zones_Zone1_RepeatTime.Location = new System.Drawing.Point(185, 47);
            this.comboBox_Zones_Zone1_RepeatTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone1_RepeatTime.Name = "comboBox_Zones_Zone1_RepeatTime";
            this.comboBox_Zones_Zone1_RepeatTime.Size = new System.Drawing.Size(70, 21);
            this.comboBox_Zones_Zone1_RepeatTime.TabIndex = 8;
            this.comboBox_Zones_Zone1_RepeatTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone1_RepeatTime_SelectedIndexChanged);
            // 
            // textBox_Zones_Zone1_Ric
            // 
            this.textBox_Zones_Zone1_Ric.Location = new System.Drawing.Point(166, 21);
            this.textBox_Zones_Zone1_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Zones_Zone1_Ric.MaxLength = 7;
            this.textBox_Zones_Zone1_Ric.Name = "textBox_Zones_Zone1_Ric";
            this.textBox_Zones_Zone1_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_Zones_Zone1_Ric.TabIndex = 4;
            this.textBox_Zones_Zone1_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Zones_Zone1_Ric.Leave += new System.EventHandler(this.textBox_Zones_Zone1_Ric_Leave);
            // 
            // comboBox_Zones_Zone1_RepeatAmount
            // 
            this.comboBox_Zones_Zone1_RepeatAmount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone1_RepeatAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone1_RepeatAmount.FormattingEnabled = true;
            this.comboBox_Zones_Zone1_RepeatAmount.Items.AddRange(new object[] {
            "0 Repeats",
            "1 Repeat",
            "2 Repeats",
            "3 Repeats",
            "4 Repeats",
            "5 Repeats",
            "6 Repeats",
            "7 Repeats",
            "8 Repeats",
            "RUC"});
            this.comboBox_Zones_Zone1_RepeatAmount.Location = new System.Drawing.Point(112, 47);
            this.comboBox_Zones_Zone1_RepeatAmount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone1_RepeatAmount.Name = "comboBox_Zones_Zone1_RepeatAmount";
            this.comboBox_Zones_Zone1_RepeatAmount.Size = new System.Drawing.Size(72, 21);
            this.comboBox_Zones_Zone1_RepeatAmount.TabIndex = 7;
            this.comboBox_Zones_Zone1_RepeatAmount.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone1_RepeatAmount_SelectedIndexChanged);
            // 
            // comboBox_Zones_Zone1_BaudRate
            // 
            this.comboBox_Zones_Zone1_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone1_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone1_BaudRate.FormattingEnabled = true;
            this.comboBox_Zones_Zone1_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_Zones_Zone1_BaudRate.Location = new System.Drawing.Point(112, 21);
            this.comboBox_Zones_Zone1_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone1_BaudRate.Name = "comboBox_Zones_Zone1_BaudRate";
            this.comboBox_Zones_Zone1_BaudRate.Size = new System.Drawing.Size(54, 21);
            this.comboBox_Zones_Zone1_BaudRate.TabIndex = 2;
            // 
            // comboBox_Zones_Zone1_StandbyState
            // 
            this.comboBox_Zones_Zone1_StandbyState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_Zones_Zone1_StandbyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Zones_Zone1_StandbyState.FormattingEnabled = true;
            this.comboBox_Zones_Zone1_StandbyState.Items.AddRange(new object[] {
            "Normally Open",
            "Normally Closed",
            "Change of State"});
            this.comboBox_Zones_Zone1_StandbyState.Location = new System.Drawing.Point(11, 47);
            this.comboBox_Zones_Zone1_StandbyState.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_Zones_Zone1_StandbyState.Name = "comboBox_Zones_Zone1_StandbyState";
            this.comboBox_Zones_Zone1_StandbyState.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Zones_Zone1_StandbyState.TabIndex = 6;
            this.comboBox_Zones_Zone1_StandbyState.SelectedIndexChanged += new System.EventHandler(this.comboBox_Zones_Zone1_StandbyState_SelectedIndexChanged);
            // 
            // tabPage_System
            // 
            this.tabPage_System.Controls.Add(this.checkBox_System_EnableLED);
            this.tabPage_System.Controls.Add(this.groupBox11);
            this.tabPage_System.Controls.Add(this.groupBox10);
            this.tabPage_System.Controls.Add(this.groupBox9);
            this.tabPage_System.Controls.Add(this.groupBox_System_TestCall);
            this.tabPage_System.Location = new System.Drawing.Point(4, 22);
            this.tabPage_System.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_System.Name = "tabPage_System";
            this.tabPage_System.Size = new System.Drawing.Size(563, 244);
            this.tabPage_System.TabIndex = 2;
            this.tabPage_System.Text = "System";
            this.tabPage_System.UseVisualStyleBackColor = true;
            // 
            // checkBox_System_EnableLED
            // 
            this.checkBox_System_EnableLED.AutoSize = true;
            this.checkBox_System_EnableLED.Location = new System.Drawing.Point(468, 1);
            this.checkBox_System_EnableLED.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_System_EnableLED.Name = "checkBox_System_EnableLED";
            this.checkBox_System_EnableLED.Size = new System.Drawing.Size(83, 17);
            this.checkBox_System_EnableLED.TabIndex = 13;
            this.checkBox_System_EnableLED.Text = "Enable LED";
            this.checkBox_System_EnableLED.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label_System_ShutdownPower_ShutdownPower);
            this.groupBox11.Controls.Add(this.label_System_ShutdownPower_LowPower);
            this.groupBox11.Controls.Add(this.label1);
            this.groupBox11.Controls.Add(this.comboBox_System_ShutdownPower_NominalSupply);
            this.groupBox11.Controls.Add(this.textBox_System_ShutdownPower_Message);
            this.groupBox11.Controls.Add(this.comboBox_System_ShutdownPower_BeepType);
            this.groupBox11.Controls.Add(this.textBox_System_ShutdownPower_Ric);
            this.groupBox11.Controls.Add(this.comboBox_System_ShutdownPower_BaudRate);
            this.groupBox11.Controls.Add(this.comboBox_System_ShutdownPower_DecoderType);
            this.groupBox11.Location = new System.Drawing.Point(286, 13);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox11.Size = new System.Drawing.Size(264, 124);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Power Shutdown";
            // 
            // label_System_ShutdownPower_ShutdownPower
            // 
            this.label_System_ShutdownPower_ShutdownPower.AutoSize = true;
            this.label_System_ShutdownPower_ShutdownPower.Location = new System.Drawing.Point(108, 39);
            this.label_System_ShutdownPower_ShutdownPower.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_System_ShutdownPower_ShutdownPower.Name = "label_System_ShutdownPower_ShutdownPower";
            this.label_System_ShutdownPower_ShutdownPower.Size = new System.Drawing.Size(118, 13);
            this.label_System_ShutdownPower_ShutdownPower.TabIndex = 9;
            this.label_System_ShutdownPower_ShutdownPower.Text = "Shutdown Level: 10.0V";
            // 
            // label_System_ShutdownPower_LowPower
            // 
            this.label_System_ShutdownPower_LowPower.AutoSize = true;
            this.label_System_ShutdownPower_LowPower.Location = new System.Drawing.Point(108, 17);
            this.label_System_ShutdownPower_LowPower.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_System_ShutdownPower_LowPower.Name = "label_System_ShutdownPower_LowPower";
            this.label_System_ShutdownPower_LowPower.Size = new System.Drawing.Size(90, 13);
            this.label_System_ShutdownPower_LowPower.TabIndex = 8;
            this.label_System_ShutdownPower_LowPower.Text = "Low Level: 10.5V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Nominal Supply";
            // 
            // comboBox_System_ShutdownPower_NominalSupply
            // 
            this.comboBox_System_ShutdownPower_NominalSupply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ShutdownPower_NominalSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ShutdownPower_NominalSupply.FormattingEnabled = true;
            this.comboBox_System_ShutdownPower_NominalSupply.Items.AddRange(new object[] {
            "12.0V",
            "9.0V",
            "5V/6.0V",
            "3.0V"});
            this.comboBox_System_ShutdownPower_NominalSupply.Location = new System.Drawing.Point(20, 37);
            this.comboBox_System_ShutdownPower_NominalSupply.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ShutdownPower_NominalSupply.Name = "comboBox_System_ShutdownPower_NominalSupply";
            this.comboBox_System_ShutdownPower_NominalSupply.Size = new System.Drawing.Size(80, 21);
            this.comboBox_System_ShutdownPower_NominalSupply.TabIndex = 6;
            this.comboBox_System_ShutdownPower_NominalSupply.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_ShutdownPower_NominalSupply_SelectedIndexChanged);
            // 
            // textBox_System_ShutdownPower_Message
            // 
            this.textBox_System_ShutdownPower_Message.Location = new System.Drawing.Point(20, 93);
            this.textBox_System_ShutdownPower_Message.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_ShutdownPower_Message.MaxLength = 21;
            this.textBox_System_ShutdownPower_Message.Name = "textBox_System_ShutdownPower_Message";
            this.textBox_System_ShutdownPower_Message.Size = new System.Drawing.Size(224, 20);
            this.textBox_System_ShutdownPower_Message.TabIndex = 4;
            this.textBox_System_ShutdownPower_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_ShutdownPower_Message.TextChanged += new System.EventHandler(this.textBox_System_ShutdownPower_Message_TextChanged);
            this.textBox_System_ShutdownPower_Message.Leave += new System.EventHandler(this.textBox_System_ShutdownPower_Message_Leave);
            // 
            // comboBox_System_ShutdownPower_BeepType
            // 
            this.comboBox_System_ShutdownPower_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ShutdownPower_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ShutdownPower_BeepType.FormattingEnabled = true;
            this.comboBox_System_ShutdownPower_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_System_ShutdownPower_BeepType.Location = new System.Drawing.Point(212, 67);
            this.comboBox_System_ShutdownPower_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ShutdownPower_BeepType.Name = "comboBox_System_ShutdownPower_BeepType";
            this.comboBox_System_ShutdownPower_BeepType.Size = new System.Drawing.Size(33, 21);
            this.comboBox_System_ShutdownPower_BeepType.TabIndex = 3;
            // 
            // textBox_System_ShutdownPower_Ric
            // 
            this.textBox_System_ShutdownPower_Ric.Location = new System.Drawing.Point(159, 68);
            this.textBox_System_ShutdownPower_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_ShutdownPower_Ric.MaxLength = 7;
            this.textBox_System_ShutdownPower_Ric.Name = "textBox_System_ShutdownPower_Ric";
            this.textBox_System_ShutdownPower_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_System_ShutdownPower_Ric.TabIndex = 2;
            this.textBox_System_ShutdownPower_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_ShutdownPower_Ric.Leave += new System.EventHandler(this.textBox_System_ShutdownPower_Ric_Leave);
            // 
            // comboBox_System_ShutdownPower_BaudRate
            // 
            this.comboBox_System_ShutdownPower_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ShutdownPower_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ShutdownPower_BaudRate.FormattingEnabled = true;
            this.comboBox_System_ShutdownPower_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_System_ShutdownPower_BaudRate.Location = new System.Drawing.Point(110, 67);
            this.comboBox_System_ShutdownPower_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ShutdownPower_BaudRate.Name = "comboBox_System_ShutdownPower_BaudRate";
            this.comboBox_System_ShutdownPower_BaudRate.Size = new System.Drawing.Size(48, 21);
            this.comboBox_System_ShutdownPower_BaudRate.TabIndex = 1;
            // 
            // comboBox_System_ShutdownPower_DecoderType
            // 
            this.comboBox_System_ShutdownPower_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ShutdownPower_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ShutdownPower_DecoderType.FormattingEnabled = true;
            this.comboBox_System_ShutdownPower_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_System_ShutdownPower_DecoderType.Location = new System.Drawing.Point(20, 67);
            this.comboBox_System_ShutdownPower_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ShutdownPower_DecoderType.Name = "comboBox_System_ShutdownPower_DecoderType";
            this.comboBox_System_ShutdownPower_DecoderType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_System_ShutdownPower_DecoderType.TabIndex = 0;
            this.comboBox_System_ShutdownPower_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_ShutdownPower_DecoderType_SelectedIndexChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.textBox_System_LowPowerCall_Message);
            this.groupBox10.Controls.Add(this.comboBox_System_LowPowerCall_BeepType);
            this.groupBox10.Controls.Add(this.textBox_System_LowPowerCall_Ric);
            this.groupBox10.Controls.Add(this.comboBox_System_LowPowerCall_BaudRate);
            this.groupBox10.Controls.Add(this.comboBox_System_LowPowerCall_DecoderType);
            this.groupBox10.Location = new System.Drawing.Point(286, 140);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox10.Size = new System.Drawing.Size(264, 96);
            this.groupBox10.TabIndex = 12;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Low Power Supply Call";
            // 
            // textBox_System_LowPowerCall_Message
            // 
            this.textBox_System_LowPowerCall_Message.Location = new System.Drawing.Point(20, 67);
            this.textBox_System_LowPowerCall_Message.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_LowPowerCall_Message.MaxLength = 21;
            this.textBox_System_LowPowerCall_Message.Name = "textBox_System_LowPowerCall_Message";
            this.textBox_System_LowPowerCall_Message.Size = new System.Drawing.Size(224, 20);
            this.textBox_System_LowPowerCall_Message.TabIndex = 11;
            this.textBox_System_LowPowerCall_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_LowPowerCall_Message.TextChanged += new System.EventHandler(this.textBox_System_LowPowerCall_Message_TextChanged);
            this.textBox_System_LowPowerCall_Message.Leave += new System.EventHandler(this.textBox_System_LowPowerCall_Message_Leave);
            // 
            // comboBox_System_LowPowerCall_BeepType
            // 
            this.comboBox_System_LowPowerCall_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_LowPowerCall_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_LowPowerCall_BeepType.FormattingEnabled = true;
            this.comboBox_System_LowPowerCall_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_System_LowPowerCall_BeepType.Location = new System.Drawing.Point(212, 37);
            this.comboBox_System_LowPowerCall_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_LowPowerCall_BeepType.Name = "comboBox_System_LowPowerCall_BeepType";
            this.comboBox_System_LowPowerCall_BeepType.Size = new System.Drawing.Size(33, 21);
            this.comboBox_System_LowPowerCall_BeepType.TabIndex = 10;
            // 
            // textBox_System_LowPowerCall_Ric
            // 
            this.textBox_System_LowPowerCall_Ric.Location = new System.Drawing.Point(159, 38);
            this.textBox_System_LowPowerCall_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_LowPowerCall_Ric.MaxLength = 7;
            this.textBox_System_LowPowerCall_Ric.Name = "textBox_System_LowPowerCall_Ric";
            this.textBox_System_LowPowerCall_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_System_LowPowerCall_Ric.TabIndex = 9;
            this.textBox_System_LowPowerCall_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_LowPowerCall_Ric.Leave += new System.EventHandler(this.textBox_System_LowPowerCall_Ric_Leave);
            // 
            // comboBox_System_LowPowerCall_BaudRate
            // 
            this.comboBox_System_LowPowerCall_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_LowPowerCall_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_LowPowerCall_BaudRate.FormattingEnabled = true;
            this.comboBox_System_LowPowerCall_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_System_LowPowerCall_BaudRate.Location = new System.Drawing.Point(110, 37);
            this.comboBox_System_LowPowerCall_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_LowPowerCall_BaudRate.Name = "comboBox_System_LowPowerCall_BaudRate";
            this.comboBox_System_LowPowerCall_BaudRate.Size = new System.Drawing.Size(48, 21);
            this.comboBox_System_LowPowerCall_BaudRate.TabIndex = 8;
            // 
            // comboBox_System_LowPowerCall_DecoderType
            // 
            this.comboBox_System_LowPowerCall_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_LowPowerCall_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_LowPowerCall_DecoderType.FormattingEnabled = true;
            this.comboBox_System_LowPowerCall_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_System_LowPowerCall_DecoderType.Location = new System.Drawing.Point(20, 37);
            this.comboBox_System_LowPowerCall_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_LowPowerCall_DecoderType.Name = "comboBox_System_LowPowerCall_DecoderType";
            this.comboBox_System_LowPowerCall_DecoderType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_System_LowPowerCall_DecoderType.TabIndex = 7;
            this.comboBox_System_LowPowerCall_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_LowPowerCall_DecoderType_SelectedIndexChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox_System_ResetCall_Message);
            this.groupBox9.Controls.Add(this.comboBox_System_ResetCall_BeepType);
            this.groupBox9.Controls.Add(this.textBox_System_ResetCall_Ric);
            this.groupBox9.Controls.Add(this.comboBox_System_ResetCall_BaudRate);
            this.groupBox9.Controls.Add(this.comboBox_System_ResetCall_DecoderType);
            this.groupBox9.Controls.Add(this.checkBox_System_ResetCall_Enable);
            this.groupBox9.Location = new System.Drawing.Point(12, 140);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox9.Size = new System.Drawing.Size(264, 96);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Reset Call";
            // 
            // textBox_System_ResetCall_Message
            // 
            this.textBox_System_ResetCall_Message.Location = new System.Drawing.Point(20, 67);
            this.textBox_System_ResetCall_Message.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_ResetCall_Message.MaxLength = 21;
            this.textBox_System_ResetCall_Message.Name = "textBox_System_ResetCall_Message";
            this.textBox_System_ResetCall_Message.Size = new System.Drawing.Size(224, 20);
            this.textBox_System_ResetCall_Message.TabIndex = 11;
            this.textBox_System_ResetCall_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_ResetCall_Message.TextChanged += new System.EventHandler(this.textBox_System_ResetCall_Message_TextChanged);
            this.textBox_System_ResetCall_Message.Leave += new System.EventHandler(this.textBox_System_ResetCall_Message_Leave);
            // 
            // comboBox_System_ResetCall_BeepType
            // 
            this.comboBox_System_ResetCall_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ResetCall_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ResetCall_BeepType.FormattingEnabled = true;
            this.comboBox_System_ResetCall_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_System_ResetCall_BeepType.Location = new System.Drawing.Point(212, 37);
            this.comboBox_System_ResetCall_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ResetCall_BeepType.Name = "comboBox_System_ResetCall_BeepType";
            this.comboBox_System_ResetCall_BeepType.Size = new System.Drawing.Size(33, 21);
            this.comboBox_System_ResetCall_BeepType.TabIndex = 10;
            // 
            // textBox_System_ResetCall_Ric
            // 
            this.textBox_System_ResetCall_Ric.Location = new System.Drawing.Point(159, 38);
            this.textBox_System_ResetCall_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_ResetCall_Ric.MaxLength = 7;
            this.textBox_System_ResetCall_Ric.Name = "textBox_System_ResetCall_Ric";
            this.textBox_System_ResetCall_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_System_ResetCall_Ric.TabIndex = 9;
            this.textBox_System_ResetCall_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_ResetCall_Ric.Leave += new System.EventHandler(this.textBox_System_ResetCall_Ric_Leave);
            // 
            // comboBox_System_ResetCall_BaudRate
            // 
            this.comboBox_System_ResetCall_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ResetCall_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ResetCall_BaudRate.FormattingEnabled = true;
            this.comboBox_System_ResetCall_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_System_ResetCall_BaudRate.Location = new System.Drawing.Point(110, 37);
            this.comboBox_System_ResetCall_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ResetCall_BaudRate.Name = "comboBox_System_ResetCall_BaudRate";
            this.comboBox_System_ResetCall_BaudRate.Size = new System.Drawing.Size(48, 21);
            this.comboBox_System_ResetCall_BaudRate.TabIndex = 8;
            // 
            // comboBox_System_ResetCall_DecoderType
            // 
            this.comboBox_System_ResetCall_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_ResetCall_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_ResetCall_DecoderType.FormattingEnabled = true;
            this.comboBox_System_ResetCall_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_System_ResetCall_DecoderType.Location = new System.Drawing.Point(20, 37);
            this.comboBox_System_ResetCall_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_ResetCall_DecoderType.Name = "comboBox_System_ResetCall_DecoderType";
            this.comboBox_System_ResetCall_DecoderType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_System_ResetCall_DecoderType.TabIndex = 7;
            this.comboBox_System_ResetCall_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_ResetCall_DecoderType_SelectedIndexChanged);
            // 
            // checkBox_System_ResetCall_Enable
            // 
            this.checkBox_System_ResetCall_Enable.AutoSize = true;
            this.checkBox_System_ResetCall_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_System_ResetCall_Enable.Location = new System.Drawing.Point(188, 15);
            this.checkBox_System_ResetCall_Enable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_System_ResetCall_Enable.Name = "checkBox_System_ResetCall_Enable";
            this.checkBox_System_ResetCall_Enable.Size = new System.Drawing.Size(59, 17);
            this.checkBox_System_ResetCall_Enable.TabIndex = 6;
            this.checkBox_System_ResetCall_Enable.Text = "Enable";
            this.checkBox_System_ResetCall_Enable.UseVisualStyleBackColor = true;
            this.checkBox_System_ResetCall_Enable.CheckedChanged += new System.EventHandler(this.checkBox_System_ResetCall_Enable_CheckedChanged);
            // 
            // groupBox_System_TestCall
            // 
            this.groupBox_System_TestCall.Controls.Add(this.comboBox_System_TestCall_RepeatTime_Secs);
            this.groupBox_System_TestCall.Controls.Add(this.checkBox_System_TestCall_Enable);
            this.groupBox_System_TestCall.Controls.Add(this.comboBox_System_TestCall_RepeatTime_Mins);
            this.groupBox_System_TestCall.Controls.Add(this.comboBox_System_TestCall_RepeatTime_Hrs);
            this.groupBox_System_TestCall.Controls.Add(this.textBox_System_TestCall_Message);
            this.groupBox_System_TestCall.Controls.Add(this.comboBox_System_TestCall_BeepType);
            this.groupBox_System_TestCall.Controls.Add(this.textBox_System_TestCall_Ric);
            this.groupBox_System_TestCall.Controls.Add(this.comboBox_System_TestCall_BaudRate);
            this.groupBox_System_TestCall.Controls.Add(this.comboBox_System_TestCall_DecoderType);
            this.groupBox_System_TestCall.Location = new System.Drawing.Point(12, 13);
            this.groupBox_System_TestCall.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_System_TestCall.Name = "groupBox_System_TestCall";
            this.groupBox_System_TestCall.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_System_TestCall.Size = new System.Drawing.Size(264, 124);
            this.groupBox_System_TestCall.TabIndex = 0;
            this.groupBox_System_TestCall.TabStop = false;
            this.groupBox_System_TestCall.Text = "Test Call";
            // 
            // comboBox_System_TestCall_RepeatTime_Secs
            // 
            this.comboBox_System_TestCall_RepeatTime_Secs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_TestCall_RepeatTime_Secs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_TestCall_RepeatTime_Secs.FormattingEnabled = true;
            this.comboBox_System_TestCall_RepeatTime_Secs.Items.AddRange(new object[] {
            "00 Secs",
            "01 Secs",
            "02 Secs",
            "03 Secs",
            "04 Secs",
            "05 Secs",
            "06 Secs",
            "07 Secs",
            "08 Secs",
            "09 Secs",
            "10 Secs",
            "11 Secs",
            "12 Secs",
            "13 Secs",
            "14 Secs",
            "15 Secs",
            "16 Secs",
            "17 Secs",
            "18 Secs",
            "19 Secs",
            "20 Secs",
            "21 Secs",
            "22 Secs",
            "23 Secs",
            "24 Secs",
            "25 Secs",
            "26 Secs",
            "27 Secs",
            "28 Secs",
            "29 Secs",
            "30 Secs",
            "31 Secs",
            "32 Secs",
            "33 Secs",
            "34 Secs",
            "35 Secs",
            "36 Secs",
            "37 Secs",
            "38 Secs",
            "39 Secs",
            "40 Secs",
            "41 Secs",
            "42 Secs",
            "43 Secs",
            "44 Secs",
            "45 Secs",
            "46 Secs",
            "47 Secs",
            "48 Secs",
            "49 Secs",
            "50 Secs",
            "51 Secs",
            "52 Secs",
            "53 Secs",
            "54 Secs",
            "55 Secs",
            "56 Secs",
            "57 Secs",
            "58 Secs",
            "59 Secs"});
            this.comboBox_System_TestCall_RepeatTime_Secs.Location = new System.Drawing.Point(172, 37);
            this.comboBox_System_TestCall_RepeatTime_Secs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_TestCall_RepeatTime_Secs.Name = "comboBox_System_TestCall_RepeatTime_Secs";
            this.comboBox_System_TestCall_RepeatTime_Secs.Size = new System.Drawing.Size(74, 21);
            this.comboBox_System_TestCall_RepeatTime_Secs.TabIndex = 8;
            this.comboBox_System_TestCall_RepeatTime_Secs.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_TestCall_RepeatTime_Secs_SelectedIndexChanged);
            // 
            // checkBox_System_TestCall_Enable
            // 
            this.checkBox_System_TestCall_Enable.AutoSize = true;
            this.checkBox_System_TestCall_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_System_TestCall_Enable.Location = new System.Drawing.Point(188, 15);
            this.checkBox_System_TestCall_Enable.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_System_TestCall_Enable.Name = "checkBox_System_TestCall_Enable";
            this.checkBox_System_TestCall_Enable.Size = new System.Drawing.Size(59, 17);
            this.checkBox_System_TestCall_Enable.TabIndex = 5;
            this.checkBox_System_TestCall_Enable.Text = "Enable";
            this.checkBox_System_TestCall_Enable.UseVisualStyleBackColor = true;
            this.checkBox_System_TestCall_Enable.CheckedChanged += new System.EventHandler(this.checkBox_System_TestCall_Enable_CheckedChanged);
            // 
            // comboBox_System_TestCall_RepeatTime_Mins
            // 
            this.comboBox_System_TestCall_RepeatTime_Mins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_TestCall_RepeatTime_Mins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_TestCall_RepeatTime_Mins.FormattingEnabled = true;
            this.comboBox_System_TestCall_RepeatTime_Mins.Items.AddRange(new object[] {
            "00 Mins",
            "01 Mins",
            "02 Mins",
            "03 Mins",
            "04 Mins",
            "05 Mins",
            "06 Mins",
            "07 Mins",
            "08 Mins",
            "09 Mins",
            "10 Mins",
            "11 Mins",
            "12 Mins",
            "13 Mins",
            "14 Mins",
            "15 Mins",
            "16 Mins",
            "17 Mins",
            "18 Mins",
            "19 Mins",
            "20 Mins",
            "21 Mins",
            "22 Mins",
            "23 Mins",
            "24 Mins",
            "25 Mins",
            "26 Mins",
            "27 Mins",
            "28 Mins",
            "29 Mins",
            "30 Mins",
            "31 Mins",
            "32 Mins",
            "33 Mins",
            "34 Mins",
            "35 Mins",
            "36 Mins",
            "37 Mins",
            "38 Mins",
            "39 Mins",
            "40 Mins",
            "41 Mins",
            "42 Mins",
            "43 Mins",
            "44 Mins",
            "45 Mins",
            "46 Mins",
            "47 Mins",
            "48 Mins",
            "49 Mins",
            "50 Mins",
            "51 Mins",
            "52 Mins",
            "53 Mins",
            "54 Mins",
            "55 Mins",
            "56 Mins",
            "57 Mins",
            "58 Mins",
            "59 Mins"});
            this.comboBox_System_TestCall_RepeatTime_Mins.Location = new System.Drawing.Point(96, 37);
            this.comboBox_System_TestCall_RepeatTime_Mins.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_TestCall_RepeatTime_Mins.Name = "comboBox_System_TestCall_RepeatTime_Mins";
            this.comboBox_System_TestCall_RepeatTime_Mins.Size = new System.Drawing.Size(74, 21);
            this.comboBox_System_TestCall_RepeatTime_Mins.TabIndex = 7;
            this.comboBox_System_TestCall_RepeatTime_Mins.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_TestCall_RepeatTime_Mins_SelectedIndexChanged);
            // 
            // comboBox_System_TestCall_RepeatTime_Hrs
            // 
            this.comboBox_System_TestCall_RepeatTime_Hrs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_TestCall_RepeatTime_Hrs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_TestCall_RepeatTime_Hrs.FormattingEnabled = true;
            this.comboBox_System_TestCall_RepeatTime_Hrs.Items.AddRange(new object[] {
            "00 Hrs",
            "01 Hrs",
            "02 Hrs",
            "03 Hrs",
            "04 Hrs",
            "05 Hrs",
            "06 Hrs",
            "07 Hrs",
            "08 Hrs",
            "09 Hrs",
            "10 Hrs",
            "11 Hrs",
            "12 Hrs",
            "13 Hrs",
            "14 Hrs",
            "15 Hrs",
            "16 Hrs",
            "17 Hrs",
            "18 Hrs",
            "19 Hrs",
            "20 Hrs",
            "21 Hrs",
            "22 Hrs",
            "23 Hrs",
            "24 Hrs"});
            this.comboBox_System_TestCall_RepeatTime_Hrs.Location = new System.Drawing.Point(20, 37);
            this.comboBox_System_TestCall_RepeatTime_Hrs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_TestCall_RepeatTime_Hrs.Name = "comboBox_System_TestCall_RepeatTime_Hrs";
            this.comboBox_System_TestCall_RepeatTime_Hrs.Size = new System.Drawing.Size(74, 21);
            this.comboBox_System_TestCall_RepeatTime_Hrs.TabIndex = 6;
            this.comboBox_System_TestCall_RepeatTime_Hrs.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_TestCall_RepeatTime_Hrs_SelectedIndexChanged);
            // 
            // textBox_System_TestCall_Message
            // 
            this.textBox_System_TestCall_Message.Location = new System.Drawing.Point(20, 93);
            this.textBox_System_TestCall_Message.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_TestCall_Message.MaxLength = 21;
            this.textBox_System_TestCall_Message.Name = "textBox_System_TestCall_Message";
            this.textBox_System_TestCall_Message.Size = new System.Drawing.Size(224, 20);
            this.textBox_System_TestCall_Message.TabIndex = 4;
            this.textBox_System_TestCall_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_TestCall_Message.TextChanged += new System.EventHandler(this.textBox_System_TestCall_Message_TextChanged);
            this.textBox_System_TestCall_Message.Leave += new System.EventHandler(this.textBox_System_TestCall_Message_Leave);
            // 
            // comboBox_System_TestCall_BeepType
            // 
            this.comboBox_System_TestCall_BeepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_TestCall_BeepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_TestCall_BeepType.FormattingEnabled = true;
            this.comboBox_System_TestCall_BeepType.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_System_TestCall_BeepType.Location = new System.Drawing.Point(212, 67);
            this.comboBox_System_TestCall_BeepType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_TestCall_BeepType.Name = "comboBox_System_TestCall_BeepType";
            this.comboBox_System_TestCall_BeepType.Size = new System.Drawing.Size(33, 21);
            this.comboBox_System_TestCall_BeepType.TabIndex = 3;
            // 
            // textBox_System_TestCall_Ric
            // 
            this.textBox_System_TestCall_Ric.Location = new System.Drawing.Point(159, 68);
            this.textBox_System_TestCall_Ric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_System_TestCall_Ric.MaxLength = 7;
            this.textBox_System_TestCall_Ric.Name = "textBox_System_TestCall_Ric";
            this.textBox_System_TestCall_Ric.Size = new System.Drawing.Size(52, 20);
            this.textBox_System_TestCall_Ric.TabIndex = 2;
            this.textBox_System_TestCall_Ric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_System_TestCall_Ric.Leave += new System.EventHandler(this.textBox_System_TestCall_Ric_Leave);
            // 
            // comboBox_System_TestCall_BaudRate
            // 
            this.comboBox_System_TestCall_BaudRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_TestCall_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_TestCall_BaudRate.FormattingEnabled = true;
            this.comboBox_System_TestCall_BaudRate.Items.AddRange(new object[] {
            "512",
            "1200",
            "2400"});
            this.comboBox_System_TestCall_BaudRate.Location = new System.Drawing.Point(110, 67);
            this.comboBox_System_TestCall_BaudRate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_TestCall_BaudRate.Name = "comboBox_System_TestCall_BaudRate";
            this.comboBox_System_TestCall_BaudRate.Size = new System.Drawing.Size(48, 21);
            this.comboBox_System_TestCall_BaudRate.TabIndex = 1;
            // 
            // comboBox_System_TestCall_DecoderType
            // 
            this.comboBox_System_TestCall_DecoderType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBox_System_TestCall_DecoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_System_TestCall_DecoderType.FormattingEnabled = true;
            this.comboBox_System_TestCall_DecoderType.Items.AddRange(new object[] {
            "AlphaNumeric",
            "Numeric",
            "Tone Only"});
            this.comboBox_System_TestCall_DecoderType.Location = new System.Drawing.Point(20, 67);
            this.comboBox_System_TestCall_DecoderType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_System_TestCall_DecoderType.Name = "comboBox_System_TestCall_DecoderType";
            this.comboBox_System_TestCall_DecoderType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_System_TestCall_DecoderType.TabIndex = 0;
            this.comboBox_System_TestCall_DecoderType.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_TestCall_DecoderType_SelectedIndexChanged);
            // 
            // tabPage_TxSettings
            // 
            this.tabPage_TxSettings.Controls.Add(this.textBox_TxSettings_Calibration_Password);
            this.tabPage_TxSettings.Controls.Add(this.groupBox16);
            this.tabPage_TxSettings.Controls.Add(this.groupBox_FrequencySettings);
            this.tabPage_TxSettings.Controls.Add(this.groupBox_Transmit);
            this.tabPage_TxSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_TxSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabPage_TxSettings.Name = "tabPage_TxSettings";
            this.tabPage_TxSettings.Size = new System.Drawing.Size(563, 244);
            this.tabPage_TxSettings.TabIndex = 3;
            this.tabPage_TxSettings.Text = "Tx Settings";
            this.tabPage_TxSettings.UseVisualStyleBackColor = true;
            // 
            // textBox_TxSettings_Calibration_Password
            // 
            this.textBox_TxSettings_Calibration_Password.Location = new System.Drawing.Point(345, 222);
            this.textBox_TxSettings_Calibration_Password.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_TxSettings_Calibration_Password.Name = "textBox_TxSettings_Calibration_Password";
            this.textBox_TxSettings_Calibration_Password.Size = new System.Drawing.Size(120, 20);
            this.textBox_TxSettings_Calibration_Password.TabIndex = 6;
            this.textBox_TxSettings_Calibration_Password.Text = "ENTER PASSWORD";
            this.textBox_TxSettings_Calibration_Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_TxSettings_Calibration_Password.TextChanged += new System.EventHandler(this.textBox_TxSettings_Calibration_Password_TextChanged);
            this.textBox_TxSettings_Calibration_Password.Enter += new System.EventHandler(this.textBox_TxSettings_Calibration_Password_Enter);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.groupBox_TxSettings_Calibration_PowerLevel);
            this.groupBox16.Controls.Add(this.groupBox_TxSettings_Calibration_FrequencyOffset);
            this.groupBox16.Location = new System.Drawing.Point(271, 2);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox16.Size = new System.Drawing.Size(282, 165);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Calibration Settings";
            // 
            // groupBox_TxSettings_Calibration_PowerLevel
            // 
            this.groupBox_TxSettings_Calibration_PowerLevel.Controls.Add(this.label12);
            this.groupBox_TxSettings_Calibration_PowerLevel.Controls.Add(this.label11);
            this.groupBox_TxSettings_Calibration_PowerLevel.Controls.Add(this.trackBar_TxSettings_Calibration_PowerLevel);
            this.groupBox_TxSettings_Calibration_PowerLevel.Location = new System.Drawing.Point(51, 16);
            this.groupBox_TxSettings_Calibration_PowerLevel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_TxSettings_Calibration_PowerLevel.Name = "groupBox_TxSettings_Calibration_PowerLevel";
            this.groupBox_TxSettings_Calibration_PowerLevel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_TxSettings_Calibration_PowerLevel.Size = new System.Drawing.Size(180, 69);
            this.groupBox_TxSettings_Calibration_PowerLevel.TabIndex = 3;
            this.groupBox_TxSettings_Calibration_PowerLevel.TabStop = false;
            this.groupBox_TxSettings_Calibration_PowerLevel.Text = "Power Level";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(138, 53);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "max";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 53);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "min";
            // 
            // trackBar_TxSettings_Calibration_PowerLevel
            // 
            this.trackBar_TxSettings_Calibration_PowerLevel.LargeChange = 1;
            this.trackBar_TxSettings_Calibration_PowerLevel.Location = new System.Drawing.Point(17, 18);
            this.trackBar_TxSettings_Calibration_PowerLevel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.trackBar_TxSettings_Calibration_PowerLevel.Maximum = 255;
            this.trackBar_TxSettings_Calibration_PowerLevel.Name = "trackBar_TxSettings_Calibration_PowerLevel";
            this.trackBar_TxSettings_Calibration_PowerLevel.Size = new System.Drawing.Size(146, 42);
            this.trackBar_TxSettings_Calibration_PowerLevel.TabIndex = 2;
            this.trackBar_TxSettings_Calibration_PowerLevel.TickFrequency = 8;
            this.trackBar_TxSettings_Calibration_PowerLevel.Value = 255;
            this.trackBar_TxSettings_Calibration_PowerLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_TxSettings_Calibration_PowerLevel_KeyUp);
            this.trackBar_TxSettings_Calibration_PowerLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_TxSettings_Calibration_PowerLevel_MouseUp);
            // 
            // groupBox_TxSettings_Calibration_FrequencyOffset
            // 
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Controls.Add(this.label14);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Controls.Add(this.label13);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Controls.Add(this.trackBar_TxSettings_Calibration_FrequencyOffset);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Location = new System.Drawing.Point(51, 89);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Name = "groupBox_TxSettings_Calibration_FrequencyOffset";
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Size = new System.Drawing.Size(180, 68);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.TabIndex = 2;
            this.groupBox_TxSettings_Calibration_FrequencyOffset.TabStop = false;
            this.groupBox_TxSettings_Calibration_FrequencyOffset.Text = "Frequency Offset";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(148, 54);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "+";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 54);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "-";
            // 
            // trackBar_TxSettings_Calibration_FrequencyOffset
            // 
            this.trackBar_TxSettings_Calibration_FrequencyOffset.LargeChange = 1;
            this.trackBar_TxSettings_Calibration_FrequencyOffset.Location = new System.Drawing.Point(17, 18);
            this.trackBar_TxSettings_Calibration_FrequencyOffset.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.trackBar_TxSettings_Calibration_FrequencyOffset.Maximum = 50;
            this.trackBar_TxSettings_Calibration_FrequencyOffset.Name = "trackBar_TxSettings_Calibration_FrequencyOffset";
            this.trackBar_TxSettings_Calibration_FrequencyOffset.Size = new System.Drawing.Size(146, 42);
            this.trackBar_TxSettings_Calibration_FrequencyOffset.TabIndex = 1;
            this.trackBar_TxSettings_Calibration_FrequencyOffset.TickFrequency = 2;
            this.trackBar_TxSettings_Calibration_FrequencyOffset.Value = 19;
            this.trackBar_TxSettings_Calibration_FrequencyOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_TxSettings_Calibration_FrequencyOffset_KeyUp);
            this.trackBar_TxSettings_Calibration_FrequencyOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_TxSettings_Calibration_FrequencyOffset_MouseUp);
            // 
            // groupBox_FrequencySettings
            // 
            this.groupBox_FrequencySettings.Controls.Add(this.groupBox13);
            this.groupBox_FrequencySettings.Controls.Add(this.groupBox12);
            this.groupBox_FrequencySettings.Location = new System.Drawing.Point(30, 2);
            this.groupBox_FrequencySettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_FrequencySettings.Name = "groupBox_FrequencySettings";
            this.groupBox_FrequencySettings.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_FrequencySettings.Size = new System.Drawing.Size(237, 240);
            this.groupBox_FrequencySettings.TabIndex = 3;
            this.groupBox_FrequencySettings.TabStop = false;
            this.groupBox_FrequencySettings.Text = "Frequency Settings";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.comboBox_TxSettings_FrequencySettings_Region_Select);
            this.groupBox13.Controls.Add(this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies);
            this.groupBox13.Location = new System.Drawing.Point(28, 95);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox13.Size = new System.Drawing.Size(180, 105);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Region";
            // 
            // comboBox_TxSettings_FrequencySettings_Region_Select
            // 
            this.comboBox_TxSettings_FrequencySettings_Region_Select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxSettings_FrequencySettings_Region_Select.FormattingEnabled = true;
            this.comboBox_TxSettings_FrequencySettings_Region_Select.Items.AddRange(new object[] {
            "United Kingdom"});
            this.comboBox_TxSettings_FrequencySettings_Region_Select.Location = new System.Drawing.Point(30, 24);
            this.comboBox_TxSettings_FrequencySettings_Region_Select.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_TxSettings_FrequencySettings_Region_Select.Name = "comboBox_TxSettings_FrequencySettings_Region_Select";
            this.comboBox_TxSettings_FrequencySettings_Region_Select.Size = new System.Drawing.Size(123, 21);
            this.comboBox_TxSettings_FrequencySettings_Region_Select.TabIndex = 1;
            // 
            // textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies
            // 
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.Location = new System.Drawing.Point(30, 56);
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.Multiline = true;
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.Name = "textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies";
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.ReadOnly = true;
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.Size = new System.Drawing.Size(123, 35);
            this.textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.textBox_TxSettings_Frequency);
            this.groupBox12.Location = new System.Drawing.Point(28, 17);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox12.Size = new System.Drawing.Size(180, 73);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Carrier Frequency";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(108, 32);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "MHz";
            // 
            // textBox_TxSettings_Frequency
            // 
            this.textBox_TxSettings_Frequency.Location = new System.Drawing.Point(44, 29);
            this.textBox_TxSettings_Frequency.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_TxSettings_Frequency.MaxLength = 8;
            this.textBox_TxSettings_Frequency.Name = "textBox_TxSettings_Frequency";
            this.textBox_TxSettings_Frequency.Size = new System.Drawing.Size(62, 20);
            this.textBox_TxSettings_Frequency.TabIndex = 0;
            this.textBox_TxSettings_Frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_TxSettings_Frequency.Leave += new System.EventHandler(this.textBox_TxSettings_Frequency_Leave);
            // 
            // groupBox_Transmit
            // 
            this.groupBox_Transmit.Controls.Add(this.checkBox_TxContinuous);
            this.groupBox_Transmit.Controls.Add(this.radioButton_TxUnmodulated);
            this.groupBox_Transmit.Controls.Add(this.radioButton_Tx2400);
            this.groupBox_Transmit.Controls.Add(this.radioButton_Tx1200);
            this.groupBox_Transmit.Controls.Add(this.radioButton_Tx512);
            this.groupBox_Transmit.Location = new System.Drawing.Point(272, 172);
            this.groupBox_Transmit.Name = "groupBox_Transmit";
            this.groupBox_Transmit.Size = new System.Drawing.Size(281, 45);
            this.groupBox_Transmit.TabIndex = 7;
            this.groupBox_Transmit.TabStop = false;
            this.groupBox_Transmit.Text = "Transmit";
            this.groupBox_Transmit.EnabledChanged += new System.EventHandler(this.groupBox_Transmit_EnabledChanged);
            // 
            // checkBox_TxContinuous
            // 
            this.checkBox_TxContinuous.AutoSize = true;
            this.checkBox_TxContinuous.Location = new System.Drawing.Point(190, 23);
            this.checkBox_TxContinuous.Name = "checkBox_TxContinuous";
            this.checkBox_TxContinuous.Size = new System.Drawing.Size(79, 17);
            this.checkBox_TxContinuous.TabIndex = 7;
            this.checkBox_TxContinuous.Text = "Continuous";
            this.checkBox_TxContinuous.UseVisualStyleBackColor = true;
            this.checkBox_TxContinuous.CheckedChanged += new System.EventHandler(this.radioButton_Tx_CheckedChanged);
            // 
            // radioButton_TxUnmodulated
            // 
            this.radioButton_TxUnmodulated.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_TxUnmodulated.AutoSize = true;
            this.radioButton_TxUnmodulated.Location = new System.Drawing.Point(141, 17);
            this.radioButton_TxUnmodulated.Name = "radioButton_TxUnmodulated";
            this.radioButton_TxUnmodulated.Size = new System.Drawing.Size(43, 23);
            this.radioButton_TxUnmodulated.TabIndex = 3;
            this.radioButton_TxUnmodulated.TabStop = true;
            this.radioButton_TxUnmodulated.Text = "None";
            this.radioButton_TxUnmodulated.UseVisualStyleBackColor = true;
            this.radioButton_TxUnmodulated.CheckedChanged += new System.EventHandler(this.radioButton_Tx_CheckedChanged);
            // 
            // radioButton_Tx2400
            // 
            this.radioButton_Tx2400.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Tx2400.AutoSize = true;
            this.radioButton_Tx2400.Location = new System.Drawing.Point(94, 17);
            this.radioButton_Tx2400.Name = "radioButton_Tx2400";
            this.radioButton_Tx2400.Size = new System.Drawing.Size(41, 23);
            this.radioButton_Tx2400.TabIndex = 2;
            this.radioButton_Tx2400.TabStop = true;
            this.radioButton_Tx2400.Text = "2400";
            this.radioButton_Tx2400.UseVisualStyleBackColor = true;
            this.radioButton_Tx2400.CheckedChanged += new System.EventHandler(this.radioButton_Tx_CheckedChanged);
            // 
            // radioButton_Tx1200
            // 
            this.radioButton_Tx1200.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Tx1200.AutoSize = true;
            this.radioButton_Tx1200.Location = new System.Drawing.Point(47, 17);
            this.radioButton_Tx1200.Name = "radioButton_Tx1200";
            this.radioButton_Tx1200.Size = new System.Drawing.Size(41, 23);
            this.radioButton_Tx1200.TabIndex = 1;
            this.radioButton_Tx1200.TabStop = true;
            this.radioButton_Tx1200.Text = "1200";
            this.radioButton_Tx1200.UseVisualStyleBackColor = true;
            this.radioButton_Tx1200.CheckedChanged += new System.EventHandler(this.radioButton_Tx_CheckedChanged);
            // 
            // radioButton_Tx512
            // 
            this.radioButton_Tx512.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Tx512.AutoSize = true;
            this.radioButton_Tx512.Location = new System.Drawing.Point(6, 17);
            this.radioButton_Tx512.Name = "radioButton_Tx512";
            this.radioButton_Tx512.Size = new System.Drawing.Size(35, 23);
            this.radioButton_Tx512.TabIndex = 0;
            this.radioButton_Tx512.TabStop = true;
            this.radioButton_Tx512.Text = "512";
            this.radioButton_Tx512.UseVisualStyleBackColor = true;
            this.radioButton_Tx512.CheckedChanged += new System.EventHandler(this.radioButton_Tx_CheckedChanged);
            // 
            // tabPage_TestMode
            // 
            this.tabPage_TestMode.Controls.Add(this.button_clearTestModes);
            this.tabPage_TestMode.Controls.Add(this.checkBox_RxTestMode);
            this.tabPage_TestMode.Controls.Add(this.checkBox_TxTestMode);
            this.tabPage_TestMode.Location = new System.Drawing.Point(4, 22);
            this.tabPage_TestMode.Name = "tabPage_TestMode";
            this.tabPage_TestMode.Size = new System.Drawing.Size(563, 244);
            this.tabPage_TestMode.TabIndex = 6;
            this.tabPage_TestMode.Text = "Test Modes";
            this.tabPage_TestMode.UseVisualStyleBackColor = true;
            // 
            // checkBox_RxTestMode
            // 
            this.checkBox_RxTestMode.AutoSize = true;
            this.checkBox_RxTestMode.Location = new System.Drawing.Point(346, 100);
            this.checkBox_RxTestMode.Name = "checkBox_RxTestMode";
            this.checkBox_RxTestMode.Size = new System.Drawing.Size(93, 17);
            this.checkBox_RxTestMode.TabIndex = 1;
            this.checkBox_RxTestMode.Text = "Rx Test Mode";
            this.checkBox_RxTestMode.UseVisualStyleBackColor = true;
            this.checkBox_RxTestMode.CheckedChanged += new System.EventHandler(this.checkBox_RxTestMode_CheckedChanged);
            // 
            // checkBox_TxTestMode
            // 
            this.checkBox_TxTestMode.AutoSize = true;
            this.checkBox_TxTestMode.Location = new System.Drawing.Point(76, 100);
            this.checkBox_TxTestMode.Name = "checkBox_TxTestMode";
            this.checkBox_TxTestMode.Size = new System.Drawing.Size(92, 17);
            this.checkBox_TxTestMode.TabIndex = 0;
            this.checkBox_TxTestMode.Text = "Tx Test Mode";
            this.checkBox_TxTestMode.UseVisualStyleBackColor = true;
            this.checkBox_TxTestMode.CheckedChanged += new System.EventHandler(this.checkBox_TxTestMode_CheckedChanged);
            // 
            // tabPage_LBT
            // 
            this.tabPage_LBT.Controls.Add(this.button_SLBT);
            this.tabPage_LBT.Controls.Add(this.button_GLBT);
            this.tabPage_LBT.Controls.Add(this.label_Wait_Time);
            this.tabPage_LBT.Controls.Add(this.maskedTextBox_WaitTime);
            this.tabPage_LBT.Controls.Add(this.checkBox_Enable_LBT);
            this.tabPage_LBT.Controls.Add(this.label_Threshold);
            this.tabPage_LBT.Controls.Add(this.label_Offset);
            this.tabPage_LBT.Controls.Add(this.maskedTextBox_Threshold);
            this.tabPage_LBT.Controls.Add(this.maskedTextBox_Offset);
            this.tabPage_LBT.Controls.Add(this.button_Read_RSSI);
            this.tabPage_LBT.Location = new System.Drawing.Point(4, 22);
            this.tabPage_LBT.Name = "tabPage_LBT";
            this.tabPage_LBT.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_LBT.Size = new System.Drawing.Size(563, 244);
            this.tabPage_LBT.TabIndex = 7;
            this.tabPage_LBT.Text = "LBT";
            this.tabPage_LBT.UseVisualStyleBackColor = true;
            // 
            // button_SLBT
            // 
            this.button_SLBT.Location = new System.Drawing.Point(346, 21);
            this.button_SLBT.Name = "button_SLBT";
            this.button_SLBT.Size = new System.Drawing.Size(113, 23);
            this.button_SLBT.TabIndex = 9;
            this.button_SLBT.Text = "Write LBT Settings";
            this.button_SLBT.UseVisualStyleBackColor = true;
            this.button_SLBT.Click += new System.EventHandler(this.button_SLBT_Click);
            // 
            // button_GLBT
            // 
            this.button_GLBT.Location = new System.Drawing.Point(211, 21);
            this.button_GLBT.Name = "button_GLBT";
            this.button_GLBT.Size = new System.Drawing.Size(113, 23);
            this.button_GLBT.TabIndex = 8;
            this.button_GLBT.Text = "Read LBT Settings";
            this.button_GLBT.UseVisualStyleBackColor = true;
            this.button_GLBT.Click += new System.EventHandler(this.button_GLBT_Click);
            // 
            // label_Wait_Time
            // 
            this.label_Wait_Time.AutoSize = true;
            this.label_Wait_Time.Location = new System.Drawing.Point(61, 175);
            this.label_Wait_Time.Name = "label_Wait_Time";
            this.label_Wait_Time.Size = new System.Drawing.Size(92, 13);
            this.label_Wait_Time.TabIndex = 7;
            this.label_Wait_Time.Text = "Wait time (2 - 10s)";
            this.label_Wait_Time.Click += new System.EventHandler(this.label_Wait_Time_Click);
            // 
            // maskedTextBox_WaitTime
            // 
            this.maskedTextBox_WaitTime.Location = new System.Drawing.Point(16, 172);
            this.maskedTextBox_WaitTime.Mask = "#0";
            this.maskedTextBox_WaitTime.Name = "maskedTextBox_WaitTime";
            this.maskedTextBox_WaitTime.Size = new System.Drawing.Size(39, 20);
            this.maskedTextBox_WaitTime.TabIndex = 5;
            this.maskedTextBox_WaitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maskedTextBox_WaitTime.Leave += new System.EventHandler(this.maskedTextBox_WaitTime_Leave);
            // 
            // checkBox_Enable_LBT
            // 
            this.checkBox_Enable_LBT.AutoSize = true;
            this.checkBox_Enable_LBT.Location = new System.Drawing.Point(16, 221);
            this.checkBox_Enable_LBT.Name = "checkBox_Enable_LBT";
            this.checkBox_Enable_LBT.Size = new System.Drawing.Size(82, 17);
            this.checkBox_Enable_LBT.TabIndex = 6;
            this.checkBox_Enable_LBT.Text = "Enable LBT";
            this.checkBox_Enable_LBT.UseVisualStyleBackColor = true;
            // 
            // label_Threshold
            // 
            this.label_Threshold.AutoSize = true;
            this.label_Threshold.Location = new System.Drawing.Point(61, 127);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new System.Drawing.Size(54, 13);
            this.label_Threshold.TabIndex = 4;
            this.label_Threshold.Text = "Threshold";
            // 
            // label_Offset
            // 
            this.label_Offset.AutoSize = true;
            this.label_Offset.Location = new System.Drawing.Point(61, 76);
            this.label_Offset.Name = "label_Offset";
            this.label_Offset.Size = new System.Drawing.Size(35, 13);
            this.label_Offset.TabIndex = 3;
            this.label_Offset.Text = "Offset";
            this.label_Offset.Click += new System.EventHandler(this.label_offset_Click);
            // 
            // maskedTextBox_Threshold
            // 
            this.maskedTextBox_Threshold.BeepOnError = true;
            this.maskedTextBox_Threshold.Location = new System.Drawing.Point(16, 124);
            this.maskedTextBox_Threshold.Mask = "###0";
            this.maskedTextBox_Threshold.Name = "maskedTextBox_Threshold";
            this.maskedTextBox_Threshold.Size = new System.Drawing.Size(39, 20);
            this.maskedTextBox_Threshold.TabIndex = 2;
            this.maskedTextBox_Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // maskedTextBox_Offset
            // 
            this.maskedTextBox_Offset.BeepOnError = true;
            this.maskedTextBox_Offset.Location = new System.Drawing.Point(16, 73);
            this.maskedTextBox_Offset.Mask = "###0";
            this.maskedTextBox_Offset.Name = "maskedTextBox_Offset";
            this.maskedTextBox_Offset.Size = new System.Drawing.Size(39, 20);
            this.maskedTextBox_Offset.TabIndex = 1;
            this.maskedTextBox_Offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_Read_RSSI
            // 
            this.button_Read_RSSI.Location = new System.Drawing.Point(16, 21);
            this.button_Read_RSSI.Name = "button_Read_RSSI";
            this.button_Read_RSSI.Size = new System.Drawing.Size(75, 23);
            this.button_Read_RSSI.TabIndex = 0;
            this.button_Read_RSSI.Text = "Read RSSI";
            this.button_Read_RSSI.UseVisualStyleBackColor = true;
            this.button_Read_RSSI.Click += new System.EventHandler(this.button_Read_RSSI_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // openFileDialog_LoadConfig
            // 
            this.openFileDialog_LoadConfig.FileName = "Config.evletix";
            // 
            // saveFileDialog_SaveConfig
            // 
            this.saveFileDialog_SaveConfig.FileName = "Config.evletix";
            // 
            // textBox_Message
            // 
            this.textBox_Message.Location = new System.Drawing.Point(12, 59);
            this.textBox_Message.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_Message.MaxLength = 164;
            this.textBox_Message.Name = "textBox_Message";
            this.textBox_Message.Size = new System.Drawing.Size(302, 20);
            this.textBox_Message.TabIndex = 10;
            this.textBox_Message.Text = "ENTER MESSAGE TO SEND";
            this.textBox_Message.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Message.Enter += new System.EventHandler(this.textBox_Message_Enter);
            this.textBox_Message.Leave += new System.EventHandler(this.textBox_Message_Leave);
            // 
            // button_SendMessage
            // 
            this.button_SendMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_SendMessage.Location = new System.Drawing.Point(326, 57);
            this.button_SendMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_SendMessage.Name = "button_SendMessage";
            this.button_SendMessage.Size = new System.Drawing.Size(73, 22);
            this.button_SendMessage.TabIndex = 11;
            this.button_SendMessage.Text = "SEND";
            this.button_SendMessage.UseVisualStyleBackColor = true;
            this.button_SendMessage.Click += new System.EventHandler(this.button_SendMessage_Click);
            // 
            // richTextBox_MessageBox
            // 
            this.richTextBox_MessageBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.richTextBox_MessageBox.BackColor = System.Drawing.Color.Black;
            this.richTextBox_MessageBox.ForeColor = System.Drawing.Color.White;
            this.richTextBox_MessageBox.Location = new System.Drawing.Point(8, 363);
            this.richTextBox_MessageBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.richTextBox_MessageBox.Name = "richTextBox_MessageBox";
            this.richTextBox_MessageBox.Size = new System.Drawing.Size(573, 92);
            this.richTextBox_MessageBox.TabIndex = 6;
            this.richTextBox_MessageBox.Text = "";
            this.richTextBox_MessageBox.TextChanged += new System.EventHandler(this.richTextBox_MessageBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Identification:";
            // 
            // button_clearTestModes
            // 
            this.button_clearTestModes.Location = new System.Drawing.Point(219, 195);
            this.button_clearTestModes.Name = "button_clearTestModes";
            this.button_clearTestModes.Size = new System.Drawing.Size(104, 23);
            this.button_clearTestModes.TabIndex = 2;
            this.button_clearTestModes.Text = "Clear test modes";
            this.button_clearTestModes.UseVisualStyleBackColor = true;
            this.button_clearTestModes.Click += new System.EventHandler(this.button_clearTestModes_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(587, 462);
            this.Controls.Add(this.button_SendMessage);
            this.Controls.Add(this.textBox_Message);
            this.Controls.Add(this.label_ScopeLogo);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.textBox_Identification);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.richTextBox_MessageBox);
            this.Controls.Add(this.button_WriteConfig);
            this.Controls.Add(this.button_ReadConfig);
            this.Controls.Add(this.button_SaveConfig);
            this.Controls.Add(this.button_LoadConfig);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_ComPort.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage_Protocol.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage_Defaults.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tabPage_Zones.ResumeLayout(false);
            this.tabPage_Zones.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage_System.ResumeLayout(false);
            this.tabPage_System.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox_System_TestCall.ResumeLayout(false);
            this.groupBox_System_TestCall.PerformLayout();
            this.tabPage_TxSettings.ResumeLayout(false);
            this.tabPage_TxSettings.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox_TxSettings_Calibration_PowerLevel.ResumeLayout(false);
            this.groupBox_TxSettings_Calibration_PowerLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TxSettings_Calibration_PowerLevel)).EndInit();
            this.groupBox_TxSettings_Calibration_FrequencyOffset.ResumeLayout(false);
            this.groupBox_TxSettings_Calibration_FrequencyOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TxSettings_Calibration_FrequencyOffset)).EndInit();
            this.groupBox_FrequencySettings.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox_Transmit.ResumeLayout(false);
            this.groupBox_Transmit.PerformLayout();
            this.tabPage_TestMode.ResumeLayout(false);
            this.tabPage_TestMode.PerformLayout();
            this.tabPage_LBT.ResumeLayout(false);
            this.tabPage_LBT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_ScopeLogo;
        private System.Windows.Forms.Button button_LoadConfig;
        private System.Windows.Forms.Button button_SaveConfig;
        private System.Windows.Forms.Button button_ReadConfig;
        private System.Windows.Forms.Button button_WriteConfig;
        private System.Windows.Forms.TextBox textBox_Identification;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_ComPort;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_StopBits;
        private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_Parity;
        private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_DataBits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_BaudRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox_Comport_PortSelection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_Comport_PortSelection_Close;
        private System.Windows.Forms.Button button_Comport_PortSelection_Open;
        private System.Windows.Forms.TabPage tabPage_Protocol;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox textBox_Protocol_Settings_Address;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_Protocol_Settings_BeepType;
        private System.Windows.Forms.ComboBox comboBox_Protocol_Settings_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Protocol_Settings_EncoderType;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.ComboBox comboBox_Protocol_ProtocolSelection;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage_Defaults;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.LinkLabel linkLabel_ScopeWeb;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox textBox_Defaults_Ric;
        private System.Windows.Forms.CheckBox checkBox_Defaults_ResetStrings;
        private System.Windows.Forms.ComboBox comboBox_Defaults_DecoderType;
        private System.Windows.Forms.Button button_Defaults_SetAll;
        private System.Windows.Forms.ComboBox comboBox_Defaults_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Defaults_BeepType;
        private System.Windows.Forms.TabPage tabPage_Zones;
        private System.Windows.Forms.CheckBox checkBox_Zones_Zone4_NoRepeatCancel;
        private System.Windows.Forms.CheckBox checkBox_Zones_Zone3_NoRepeatCancel;
        private System.Windows.Forms.CheckBox checkBox_Zones_Zone2_NoRepeatCancel;
        private System.Windows.Forms.CheckBox checkBox_Zones_Zone1_NoRepeatCancel;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox_Zones_Zone4_OpenMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone4_DecoderType;
        private System.Windows.Forms.TextBox textBox_Zones_Zone4_CloseMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone4_BeepType;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone4_RepeatTime;
        private System.Windows.Forms.TextBox textBox_Zones_Zone4_Ric;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone4_RepeatAmount;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone4_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone4_StandbyState;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBox_Zones_Zone3_OpenMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone3_DecoderType;
        private System.Windows.Forms.TextBox textBox_Zones_Zone3_CloseMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone3_BeepType;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone3_RepeatTime;
        private System.Windows.Forms.TextBox textBox_Zones_Zone3_Ric;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone3_RepeatAmount;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone3_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone3_StandbyState;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_Zones_Zone2_OpenMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone2_DecoderType;
        private System.Windows.Forms.TextBox textBox_Zones_Zone2_CloseMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone2_BeepType;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone2_RepeatTime;
        private System.Windows.Forms.TextBox textBox_Zones_Zone2_Ric;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone2_RepeatAmount;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone2_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone2_StandbyState;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_Zones_Zone1_OpenMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone1_DecoderType;
        private System.Windows.Forms.TextBox textBox_Zones_Zone1_CloseMessage;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone1_BeepType;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone1_RepeatTime;
        private System.Windows.Forms.TextBox textBox_Zones_Zone1_Ric;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone1_RepeatAmount;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone1_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_Zones_Zone1_StandbyState;
        private System.Windows.Forms.TabPage tabPage_System;
        private System.Windows.Forms.CheckBox checkBox_System_EnableLED;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label_System_ShutdownPower_ShutdownPower;
        private System.Windows.Forms.Label label_System_ShutdownPower_LowPower;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_System_ShutdownPower_NominalSupply;
        private System.Windows.Forms.TextBox textBox_System_ShutdownPower_Message;
        private System.Windows.Forms.ComboBox comboBox_System_ShutdownPower_BeepType;
        private System.Windows.Forms.TextBox textBox_System_ShutdownPower_Ric;
        private System.Windows.Forms.ComboBox comboBox_System_ShutdownPower_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_System_ShutdownPower_DecoderType;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox textBox_System_LowPowerCall_Message;
        private System.Windows.Forms.ComboBox comboBox_System_LowPowerCall_BeepType;
        private System.Windows.Forms.TextBox textBox_System_LowPowerCall_Ric;
        private System.Windows.Forms.ComboBox comboBox_System_LowPowerCall_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_System_LowPowerCall_DecoderType;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBox_System_ResetCall_Message;
        private System.Windows.Forms.ComboBox comboBox_System_ResetCall_BeepType;
        private System.Windows.Forms.TextBox textBox_System_ResetCall_Ric;
        private System.Windows.Forms.ComboBox comboBox_System_ResetCall_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_System_ResetCall_DecoderType;
        private System.Windows.Forms.CheckBox checkBox_System_ResetCall_Enable;
        private System.Windows.Forms.GroupBox groupBox_System_TestCall;
        private System.Windows.Forms.ComboBox comboBox_System_TestCall_RepeatTime_Secs;
        private System.Windows.Forms.CheckBox checkBox_System_TestCall_Enable;
        private System.Windows.Forms.ComboBox comboBox_System_TestCall_RepeatTime_Mins;
        private System.Windows.Forms.ComboBox comboBox_System_TestCall_RepeatTime_Hrs;
        private System.Windows.Forms.TextBox textBox_System_TestCall_Message;
        private System.Windows.Forms.ComboBox comboBox_System_TestCall_BeepType;
        private System.Windows.Forms.TextBox textBox_System_TestCall_Ric;
        private System.Windows.Forms.ComboBox comboBox_System_TestCall_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_System_TestCall_DecoderType;
        private System.Windows.Forms.TabPage tabPage_TxSettings;
        private System.Windows.Forms.TextBox textBox_TxSettings_Calibration_Password;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox_TxSettings_Calibration_PowerLevel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TrackBar trackBar_TxSettings_Calibration_PowerLevel;
        private System.Windows.Forms.GroupBox groupBox_TxSettings_Calibration_FrequencyOffset;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TrackBar trackBar_TxSettings_Calibration_FrequencyOffset;
        private System.Windows.Forms.GroupBox groupBox_FrequencySettings;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox comboBox_TxSettings_FrequencySettings_Region_Select;
        private System.Windows.Forms.TextBox textBox_TxSettings_FrequencySettings_Region_DisplayFrequencies;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_TxSettings_Frequency;
        private System.Windows.Forms.GroupBox groupBox_Transmit;
        private System.Windows.Forms.CheckBox checkBox_TxContinuous;
        private System.Windows.Forms.RadioButton radioButton_TxUnmodulated;
        private System.Windows.Forms.RadioButton radioButton_Tx2400;
        private System.Windows.Forms.RadioButton radioButton_Tx1200;
        private System.Windows.Forms.RadioButton radioButton_Tx512;
        private System.Windows.Forms.TabPage tabPage_TestMode;
        private System.Windows.Forms.CheckBox checkBox_RxTestMode;
        private System.Windows.Forms.CheckBox checkBox_TxTestMode;
        private System.Windows.Forms.TabPage tabPage_LBT;
        private System.Windows.Forms.Button button_SLBT;
        private System.Windows.Forms.Button button_GLBT;
        private System.Windows.Forms.Label label_Wait_Time;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_WaitTime;
        private System.Windows.Forms.CheckBox checkBox_Enable_LBT;
        private System.Windows.Forms.Label label_Threshold;
        private System.Windows.Forms.Label label_Offset;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Threshold;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Offset;
        private System.Windows.Forms.Button button_Read_RSSI;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.OpenFileDialog openFileDialog_LoadConfig;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_SaveConfig;
        private System.Windows.Forms.TextBox textBox_Message;
        private System.Windows.Forms.Button button_SendMessage;
        private System.Windows.Forms.RichTextBox richTextBox_MessageBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_clearTestModes;
    }
}
