namespace SyveRen
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gbSerialPort = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOpenPort = new System.Windows.Forms.Button();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cboHandShake = new System.Windows.Forms.ComboBox();
            this.lblHandShake = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.txtDataBits = new System.Windows.Forms.TextBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cboBaud = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.gbSensors = new System.Windows.Forms.GroupBox();
            this.lblDistances = new System.Windows.Forms.Label();
            this.lblSensors = new System.Windows.Forms.Label();
            this.btnStartMeasure = new System.Windows.Forms.Button();
            this.btnReadConfig = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.txtDistance6 = new System.Windows.Forms.TextBox();
            this.txtDistance5 = new System.Windows.Forms.TextBox();
            this.txtDistance4 = new System.Windows.Forms.TextBox();
            this.txtDistance3 = new System.Windows.Forms.TextBox();
            this.txtDistance2 = new System.Windows.Forms.TextBox();
            this.txtDistance1 = new System.Windows.Forms.TextBox();
            this.cboSensor6 = new System.Windows.Forms.ComboBox();
            this.cboSensor5 = new System.Windows.Forms.ComboBox();
            this.cboSensor4 = new System.Windows.Forms.ComboBox();
            this.cboSensor3 = new System.Windows.Forms.ComboBox();
            this.cboSensor2 = new System.Windows.Forms.ComboBox();
            this.cboSensor1 = new System.Windows.Forms.ComboBox();
            this.gbLastResult = new System.Windows.Forms.GroupBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.gbDataReceived = new System.Windows.Forms.GroupBox();
            this.txtDataReceived = new System.Windows.Forms.TextBox();
            this.gbSendData = new System.Windows.Forms.GroupBox();
            this.txtSendData = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblLastStatus = new System.Windows.Forms.Label();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.gbSerialPort.SuspendLayout();
            this.gbSensors.SuspendLayout();
            this.gbLastResult.SuspendLayout();
            this.gbDataReceived.SuspendLayout();
            this.gbSendData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSerialPort
            // 
            this.gbSerialPort.Controls.Add(this.lblCurrentStatus);
            this.gbSerialPort.Controls.Add(this.lblLastStatus);
            this.gbSerialPort.Controls.Add(this.lblStatus);
            this.gbSerialPort.Controls.Add(this.btnClose);
            this.gbSerialPort.Controls.Add(this.btnOpenPort);
            this.gbSerialPort.Controls.Add(this.cboStopBits);
            this.gbSerialPort.Controls.Add(this.lblStopBits);
            this.gbSerialPort.Controls.Add(this.cboHandShake);
            this.gbSerialPort.Controls.Add(this.lblHandShake);
            this.gbSerialPort.Controls.Add(this.cboParity);
            this.gbSerialPort.Controls.Add(this.lblParity);
            this.gbSerialPort.Controls.Add(this.txtDataBits);
            this.gbSerialPort.Controls.Add(this.lblDataBits);
            this.gbSerialPort.Controls.Add(this.cboBaud);
            this.gbSerialPort.Controls.Add(this.lblBaud);
            this.gbSerialPort.Controls.Add(this.cboPort);
            this.gbSerialPort.Controls.Add(this.lblPort);
            this.gbSerialPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSerialPort.Location = new System.Drawing.Point(0, 0);
            this.gbSerialPort.Name = "gbSerialPort";
            this.gbSerialPort.Size = new System.Drawing.Size(613, 121);
            this.gbSerialPort.TabIndex = 1;
            this.gbSerialPort.TabStop = false;
            this.gbSerialPort.Text = "Configuration";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(138, 86);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "C&lose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Location = new System.Drawing.Point(18, 86);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new System.Drawing.Size(75, 23);
            this.btnOpenPort.TabIndex = 13;
            this.btnOpenPort.Text = "&Open";
            this.btnOpenPort.UseVisualStyleBackColor = true;
            // 
            // cboStopBits
            // 
            this.cboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Location = new System.Drawing.Point(473, 43);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(129, 21);
            this.cboStopBits.TabIndex = 12;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(420, 47);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(52, 13);
            this.lblStopBits.TabIndex = 11;
            this.lblStopBits.Text = "Stop Bits:";
            this.lblStopBits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboHandShake
            // 
            this.cboHandShake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandShake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHandShake.FormattingEnabled = true;
            this.cboHandShake.Location = new System.Drawing.Point(82, 43);
            this.cboHandShake.Name = "cboHandShake";
            this.cboHandShake.Size = new System.Drawing.Size(129, 21);
            this.cboHandShake.TabIndex = 10;
            // 
            // lblHandShake
            // 
            this.lblHandShake.AutoSize = true;
            this.lblHandShake.Location = new System.Drawing.Point(11, 47);
            this.lblHandShake.Name = "lblHandShake";
            this.lblHandShake.Size = new System.Drawing.Size(70, 13);
            this.lblHandShake.TabIndex = 9;
            this.lblHandShake.Text = "Hand Shake:";
            this.lblHandShake.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Location = new System.Drawing.Point(276, 18);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(129, 21);
            this.cboParity.TabIndex = 8;
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(239, 22);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(36, 13);
            this.lblParity.TabIndex = 6;
            this.lblParity.Text = "Parity:";
            this.lblParity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataBits
            // 
            this.txtDataBits.Location = new System.Drawing.Point(276, 43);
            this.txtDataBits.Name = "txtDataBits";
            this.txtDataBits.Size = new System.Drawing.Size(129, 20);
            this.txtDataBits.TabIndex = 5;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(222, 47);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(53, 13);
            this.lblDataBits.TabIndex = 4;
            this.lblDataBits.Text = "Data Bits:";
            this.lblDataBits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBaud
            // 
            this.cboBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaud.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBaud.FormattingEnabled = true;
            this.cboBaud.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboBaud.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000",
            "256000 "});
            this.cboBaud.Location = new System.Drawing.Point(473, 18);
            this.cboBaud.Name = "cboBaud";
            this.cboBaud.Size = new System.Drawing.Size(129, 21);
            this.cboBaud.TabIndex = 3;
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(411, 22);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(61, 13);
            this.lblBaud.TabIndex = 2;
            this.lblBaud.Text = "Baud Rate:";
            this.lblBaud.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPort
            // 
            this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(82, 18);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(129, 21);
            this.cboPort.TabIndex = 1;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(25, 22);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(56, 13);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "COM Port:";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbSensors
            // 
            this.gbSensors.Controls.Add(this.lblDistances);
            this.gbSensors.Controls.Add(this.lblSensors);
            this.gbSensors.Controls.Add(this.btnStartMeasure);
            this.gbSensors.Controls.Add(this.btnReadConfig);
            this.gbSensors.Controls.Add(this.btnConfig);
            this.gbSensors.Controls.Add(this.txtDistance6);
            this.gbSensors.Controls.Add(this.txtDistance5);
            this.gbSensors.Controls.Add(this.txtDistance4);
            this.gbSensors.Controls.Add(this.txtDistance3);
            this.gbSensors.Controls.Add(this.txtDistance2);
            this.gbSensors.Controls.Add(this.txtDistance1);
            this.gbSensors.Controls.Add(this.cboSensor6);
            this.gbSensors.Controls.Add(this.cboSensor5);
            this.gbSensors.Controls.Add(this.cboSensor4);
            this.gbSensors.Controls.Add(this.cboSensor3);
            this.gbSensors.Controls.Add(this.cboSensor2);
            this.gbSensors.Controls.Add(this.cboSensor1);
            this.gbSensors.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSensors.Location = new System.Drawing.Point(0, 121);
            this.gbSensors.Name = "gbSensors";
            this.gbSensors.Size = new System.Drawing.Size(613, 121);
            this.gbSensors.TabIndex = 4;
            this.gbSensors.TabStop = false;
            this.gbSensors.Text = "Configure Sensors and Distances";
            // 
            // lblDistances
            // 
            this.lblDistances.AutoSize = true;
            this.lblDistances.Location = new System.Drawing.Point(9, 72);
            this.lblDistances.Name = "lblDistances";
            this.lblDistances.Size = new System.Drawing.Size(130, 13);
            this.lblDistances.TabIndex = 40;
            this.lblDistances.Text = "Distance in cm (HEX only)";
            // 
            // lblSensors
            // 
            this.lblSensors.AutoSize = true;
            this.lblSensors.Location = new System.Drawing.Point(9, 20);
            this.lblSensors.Name = "lblSensors";
            this.lblSensors.Size = new System.Drawing.Size(78, 13);
            this.lblSensors.TabIndex = 39;
            this.lblSensors.Text = "Sensor #1 - #6";
            // 
            // btnStartMeasure
            // 
            this.btnStartMeasure.Location = new System.Drawing.Point(494, 89);
            this.btnStartMeasure.Name = "btnStartMeasure";
            this.btnStartMeasure.Size = new System.Drawing.Size(102, 23);
            this.btnStartMeasure.TabIndex = 38;
            this.btnStartMeasure.Text = "&Start Measure";
            this.btnStartMeasure.UseVisualStyleBackColor = true;
            // 
            // btnReadConfig
            // 
            this.btnReadConfig.Location = new System.Drawing.Point(494, 63);
            this.btnReadConfig.Name = "btnReadConfig";
            this.btnReadConfig.Size = new System.Drawing.Size(102, 23);
            this.btnReadConfig.TabIndex = 37;
            this.btnReadConfig.Text = "R&ead Config";
            this.btnReadConfig.UseVisualStyleBackColor = true;
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new System.Drawing.Point(494, 37);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(102, 23);
            this.btnConfig.TabIndex = 36;
            this.btnConfig.Text = "Write Con&fig";
            this.btnConfig.UseVisualStyleBackColor = true;
            // 
            // txtDistance6
            // 
            this.txtDistance6.Location = new System.Drawing.Point(419, 92);
            this.txtDistance6.Name = "txtDistance6";
            this.txtDistance6.Size = new System.Drawing.Size(68, 20);
            this.txtDistance6.TabIndex = 13;
            this.txtDistance6.Text = "0";
            // 
            // txtDistance5
            // 
            this.txtDistance5.Location = new System.Drawing.Point(337, 92);
            this.txtDistance5.Name = "txtDistance5";
            this.txtDistance5.Size = new System.Drawing.Size(68, 20);
            this.txtDistance5.TabIndex = 12;
            this.txtDistance5.Text = "0";
            // 
            // txtDistance4
            // 
            this.txtDistance4.Location = new System.Drawing.Point(255, 92);
            this.txtDistance4.Name = "txtDistance4";
            this.txtDistance4.Size = new System.Drawing.Size(68, 20);
            this.txtDistance4.TabIndex = 11;
            this.txtDistance4.Text = "0";
            // 
            // txtDistance3
            // 
            this.txtDistance3.Location = new System.Drawing.Point(173, 92);
            this.txtDistance3.Name = "txtDistance3";
            this.txtDistance3.Size = new System.Drawing.Size(68, 20);
            this.txtDistance3.TabIndex = 10;
            this.txtDistance3.Text = "0";
            // 
            // txtDistance2
            // 
            this.txtDistance2.Location = new System.Drawing.Point(91, 92);
            this.txtDistance2.Name = "txtDistance2";
            this.txtDistance2.Size = new System.Drawing.Size(68, 20);
            this.txtDistance2.TabIndex = 9;
            this.txtDistance2.Text = "0";
            // 
            // txtDistance1
            // 
            this.txtDistance1.Location = new System.Drawing.Point(9, 92);
            this.txtDistance1.Name = "txtDistance1";
            this.txtDistance1.Size = new System.Drawing.Size(68, 20);
            this.txtDistance1.TabIndex = 8;
            this.txtDistance1.Text = "0";
            // 
            // cboSensor6
            // 
            this.cboSensor6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSensor6.FormattingEnabled = true;
            this.cboSensor6.Location = new System.Drawing.Point(419, 39);
            this.cboSensor6.Name = "cboSensor6";
            this.cboSensor6.Size = new System.Drawing.Size(68, 21);
            this.cboSensor6.TabIndex = 7;
            // 
            // cboSensor5
            // 
            this.cboSensor5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSensor5.FormattingEnabled = true;
            this.cboSensor5.Location = new System.Drawing.Point(337, 39);
            this.cboSensor5.Name = "cboSensor5";
            this.cboSensor5.Size = new System.Drawing.Size(68, 21);
            this.cboSensor5.TabIndex = 6;
            // 
            // cboSensor4
            // 
            this.cboSensor4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSensor4.FormattingEnabled = true;
            this.cboSensor4.Location = new System.Drawing.Point(255, 39);
            this.cboSensor4.Name = "cboSensor4";
            this.cboSensor4.Size = new System.Drawing.Size(68, 21);
            this.cboSensor4.TabIndex = 5;
            // 
            // cboSensor3
            // 
            this.cboSensor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSensor3.FormattingEnabled = true;
            this.cboSensor3.Location = new System.Drawing.Point(173, 39);
            this.cboSensor3.Name = "cboSensor3";
            this.cboSensor3.Size = new System.Drawing.Size(68, 21);
            this.cboSensor3.TabIndex = 4;
            // 
            // cboSensor2
            // 
            this.cboSensor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSensor2.FormattingEnabled = true;
            this.cboSensor2.Location = new System.Drawing.Point(91, 39);
            this.cboSensor2.Name = "cboSensor2";
            this.cboSensor2.Size = new System.Drawing.Size(68, 21);
            this.cboSensor2.TabIndex = 3;
            // 
            // cboSensor1
            // 
            this.cboSensor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSensor1.FormattingEnabled = true;
            this.cboSensor1.Location = new System.Drawing.Point(9, 39);
            this.cboSensor1.Name = "cboSensor1";
            this.cboSensor1.Size = new System.Drawing.Size(68, 21);
            this.cboSensor1.TabIndex = 2;
            // 
            // gbLastResult
            // 
            this.gbLastResult.Controls.Add(this.txtResult);
            this.gbLastResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbLastResult.Location = new System.Drawing.Point(0, 366);
            this.gbLastResult.Name = "gbLastResult";
            this.gbLastResult.Size = new System.Drawing.Size(613, 145);
            this.gbLastResult.TabIndex = 5;
            this.gbLastResult.TabStop = false;
            this.gbLastResult.Text = "Result";
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResult.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResult.Location = new System.Drawing.Point(3, 16);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResult.Size = new System.Drawing.Size(607, 126);
            this.txtResult.TabIndex = 36;
            // 
            // gbDataReceived
            // 
            this.gbDataReceived.Controls.Add(this.txtDataReceived);
            this.gbDataReceived.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDataReceived.Location = new System.Drawing.Point(0, 304);
            this.gbDataReceived.Name = "gbDataReceived";
            this.gbDataReceived.Size = new System.Drawing.Size(613, 62);
            this.gbDataReceived.TabIndex = 6;
            this.gbDataReceived.TabStop = false;
            this.gbDataReceived.Text = "Data Received in Bytes";
            // 
            // txtDataReceived
            // 
            this.txtDataReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDataReceived.Location = new System.Drawing.Point(3, 16);
            this.txtDataReceived.Multiline = true;
            this.txtDataReceived.Name = "txtDataReceived";
            this.txtDataReceived.ReadOnly = true;
            this.txtDataReceived.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDataReceived.Size = new System.Drawing.Size(607, 43);
            this.txtDataReceived.TabIndex = 37;
            // 
            // gbSendData
            // 
            this.gbSendData.Controls.Add(this.txtSendData);
            this.gbSendData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSendData.Location = new System.Drawing.Point(0, 242);
            this.gbSendData.Name = "gbSendData";
            this.gbSendData.Size = new System.Drawing.Size(613, 62);
            this.gbSendData.TabIndex = 7;
            this.gbSendData.TabStop = false;
            this.gbSendData.Text = "Data Sent in Bytes";
            // 
            // txtSendData
            // 
            this.txtSendData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData.Location = new System.Drawing.Point(3, 16);
            this.txtSendData.Multiline = true;
            this.txtSendData.Name = "txtSendData";
            this.txtSendData.ReadOnly = true;
            this.txtSendData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSendData.Size = new System.Drawing.Size(607, 43);
            this.txtSendData.TabIndex = 37;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(273, 91);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "Status:";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastStatus
            // 
            this.lblLastStatus.AutoSize = true;
            this.lblLastStatus.Location = new System.Drawing.Point(319, 91);
            this.lblLastStatus.Name = "lblLastStatus";
            this.lblLastStatus.Size = new System.Drawing.Size(0, 13);
            this.lblLastStatus.TabIndex = 16;
            this.lblLastStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.Location = new System.Drawing.Point(319, 91);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Size = new System.Drawing.Size(153, 13);
            this.lblCurrentStatus.TabIndex = 17;
            this.lblCurrentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 511);
            this.Controls.Add(this.gbLastResult);
            this.Controls.Add(this.gbDataReceived);
            this.Controls.Add(this.gbSendData);
            this.Controls.Add(this.gbSensors);
            this.Controls.Add(this.gbSerialPort);
            this.DoubleBuffered = true;
            this.Name = "MainForm";
            this.Text = "OBDELIA Bosch6.x Debugger";
            this.gbSerialPort.ResumeLayout(false);
            this.gbSerialPort.PerformLayout();
            this.gbSensors.ResumeLayout(false);
            this.gbSensors.PerformLayout();
            this.gbLastResult.ResumeLayout(false);
            this.gbLastResult.PerformLayout();
            this.gbDataReceived.ResumeLayout(false);
            this.gbDataReceived.PerformLayout();
            this.gbSendData.ResumeLayout(false);
            this.gbSendData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbSerialPort;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOpenPort;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cboHandShake;
        private System.Windows.Forms.Label lblHandShake;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.TextBox txtDataBits;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cboBaud;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.GroupBox gbSensors;
        private System.Windows.Forms.Label lblDistances;
        private System.Windows.Forms.Label lblSensors;
        private System.Windows.Forms.Button btnStartMeasure;
        private System.Windows.Forms.Button btnReadConfig;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.TextBox txtDistance6;
        private System.Windows.Forms.TextBox txtDistance5;
        private System.Windows.Forms.TextBox txtDistance4;
        private System.Windows.Forms.TextBox txtDistance3;
        private System.Windows.Forms.TextBox txtDistance2;
        private System.Windows.Forms.TextBox txtDistance1;
        private System.Windows.Forms.ComboBox cboSensor6;
        private System.Windows.Forms.ComboBox cboSensor5;
        private System.Windows.Forms.ComboBox cboSensor4;
        private System.Windows.Forms.ComboBox cboSensor3;
        private System.Windows.Forms.ComboBox cboSensor2;
        private System.Windows.Forms.ComboBox cboSensor1;
        private System.Windows.Forms.GroupBox gbLastResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.GroupBox gbDataReceived;
        private System.Windows.Forms.TextBox txtDataReceived;
        private System.Windows.Forms.GroupBox gbSendData;
        private System.Windows.Forms.TextBox txtSendData;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.Label lblLastStatus;
        private System.Windows.Forms.Label lblStatus;
    }
}
