/*
 * Lets the user pick an instrument link over USB, serial, GPIB or LAN, builds a VISA resource
 * string for it and probes it with an *IDN? query before handing control to the main form. On load
 * the form fills the lists and scans each interface, with every probe going through TestVisa. A
 * successful connect keeps the open session in the shared CommonLib.VISA, copies the
 * decimal-separator choice into CommonLib.CultureType, hides this form and shows Main. When Main
 * closes, the session is closed and this form closes as well.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Ports;

using LanveTra;

namespace LANVAVO {

    public class Connect : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Decimal-separator code handed to CommonLib.CultureType on connect: "US" for Period(.)
        /// and "DE" for Comma(,), set by cbculture_SelectedIndexChanged.
        /// </summary>
        public System.String UI_CULTURE = "US";

        public Connect() {

			this.InitializeComponent();
			this.Load += new System.EventHandler(this.Form1_Load);
		}

		private void Form1_Load(object sender, System.EventArgs e) {

            // Moving the selection to index 0 fires cbculture_SelectedIndexChanged, so UI_CULTURE
            // starts as "US".
            cbculture.SelectedIndex=0;

			cbUSB.Items.Clear();
			cbCOM.Items.Clear();
			cbGPIB.Items.Clear();

			// ScanCOM parses the baud rate from this box, so it has to be set before the scans
			// run.
			cbRate.Text = "19200";

			// Index i-1 holds address i, and btnConnect_Click relies on this when it adds 1 back
			// to SelectedIndex.
			for (int i = 1; i <= 30; i++) cbGPIB.Items.Add("GPIB - " + i);
			cbGPIB.SelectedIndex = 0;

			ScanUSBTMC();
			ScanCOM();
			ScanGPIB();
			rbCOM.Checked = true;
		}

		/// <summary>
		/// Builds one USB resource string per device from its vendor ID, product ID and serial
		/// number. A null device list leaves the box empty.
		/// </summary>
		private void ScanUSBTMC() {
			LanveTra.USBTMC.PnPEntityInfo[] devlist = LanveTra.USBTMC.AllUSBTMCDevices();
			if (devlist == null) return;
			for (int i = 0; i < devlist.Length; i++) {
				cbUSB.Items.Add("USB0::" + devlist[i].VendorID + "::" + devlist[i].ProductID + "::" + devlist[i].SN + "::INSTR");
			}
			if (cbUSB.Items.Count > 0) cbUSB.SelectedIndex = 0;
		}

		/// <summary>
		/// Probes addresses 1 to 30 in order and keeps all 30 entries. Each address that answers
		/// moves the selection to itself, so the highest address that responds ends up selected.
		/// </summary>
		private void ScanGPIB() {
			string ret = String.Empty;
			for (int i = 1; i <= 30; i++) {
				LanveTra.BKVISA v_GPIB = new LanveTra.BKVISA("GPIB0::" + i + "::INSTR");
				if (TestVisa(v_GPIB, out ret)) cbGPIB.SelectedIndex = i - 1;
			}
		}

		private void ScanCOM() {
			string[] ports = System.IO.Ports.SerialPort.GetPortNames();
			string ret = String.Empty;
			for (int i = 0; i < ports.Length; i++) {
				// Substring(3) drops the first three characters of the port name, so "COM4"
				// becomes "ASRL4::INSTR". Only ports that answer the probe are listed.
				LanveTra.BKVISA v_COM = new LanveTra.BKVISA("ASRL" + ports[i].Substring(3) + "::INSTR");
				v_COM.SetBaudrate(int.Parse(this.cbRate.Text));
				if (TestVisa(v_COM, out ret)) cbCOM.Items.Add(ports[i]);
			}
			if (cbCOM.Items.Count > 0) cbCOM.SelectedIndex = 0;
		}

		/// <summary>
		/// Opens the session, sends *IDN? and reads the reply into ret. An exception in any of
		/// these steps makes the result false. When isClose is true the session is closed
		/// afterwards; when it is false the session stays open for the caller.
		/// </summary>
		private bool TestVisa(LanveTra.BKVISA icom, out string ret, bool isClose = true) {
			ret=String.Empty;
			bool bRet = true;
			try {
				icom.Open();
				icom.WriteString("*IDN?\n");
				ret = icom.ReadString();
			}
			catch { bRet = false; }
			if (isClose) {
				icom.Close();
				icom = null;
			}
			return bRet;
		}

		private void btnCancel_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Builds CommonLib.VISA from the chosen interface, with LAN as the branch taken when no
		/// other radio button is checked. An empty USB or COM selection, or text that
		/// IPAddress.TryParse rejects, shows an error and returns before any session is created.
		/// </summary>
		private void btnConnect_Click(object sender, System.EventArgs e) {

			if (this.rbUSB.Checked) {

				if (this.cbUSB.Text != String.Empty) {

					CommonLib.VISA = new LanveTra.BKVISA(this.cbUSB.Text);

                } else {

					CommonLib.ErrorMessage("USB does not exist.");
					return;
				}
			} else if (this.rbCOM.Checked) {

				if (this.cbCOM.Text != String.Empty) {

					CommonLib.VISA = new LanveTra.BKVISA("ASRL" + this.cbCOM.Text.Substring(3) + "::INSTR");
					CommonLib.VISA.SetBaudrate(int.Parse(this.cbRate.Text));
                } else {
					CommonLib.ErrorMessage("COM port does not exist.");
					return;
                }
			} else if (this.rbGPIB.Checked) {

				// SelectedIndex 0 maps back to GPIB address 1.
				CommonLib.VISA = new LanveTra.BKVISA("GPIB0::" + (this.cbGPIB.SelectedIndex + 1) + "::INSTR");

            } else {
				IPAddress ip;
				if (IPAddress.TryParse(this.txtLAN.Text, out ip)) {

					CommonLib.VISA = new LanveTra.BKVISA("TCPIP0::" + this.txtLAN.Text + "::inst0::INSTR");
                } else {
                    CommonLib.ErrorMessage("The ip address is invalid.");
                    return;
                }
			}
			string temp = String.Empty;
			// Probing with isClose false leaves the session open on success so Main can use it. On
			// failure the session is closed and the shared reference is cleared.
			if (!TestVisa(CommonLib.VISA,out temp,false)) {
				CommonLib.VISA.Close();
				CommonLib.VISA=null;
				System.Windows.Forms.MessageBox.Show("Connection Error!");
            } else {

                CommonLib.CultureType = UI_CULTURE;

                Main main = new Main();
                main.FormClosed += new FormClosedEventHandler(main_FormClosed);
                main.Show();
                this.Visible = false;
            }
        }

        /// <summary>
        /// Runs after Main closes. It releases the shared session, shows this form again, then
        /// closes it.
        /// </summary>
        private void main_FormClosed(object sender, FormClosedEventArgs e) {

            CommonLib.VISA.Close();
            CommonLib.VISA = null;
            this.Visible = true;
            this.Close(); 

        }

        private void Connect_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Any item other than "Comma(,)" falls back to "US".
        /// </summary>
        private void cbculture_SelectedIndexChanged(object sender, EventArgs e) {

            if (cbculture.SelectedItem.ToString() == "Comma(,)") {
                UI_CULTURE = "DE";

            } else {
                UI_CULTURE = "US";

            }
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.RadioButton rbUSB;
        private System.Windows.Forms.RadioButton rbCOM;
        private System.Windows.Forms.RadioButton rbLAN;
        private System.Windows.Forms.RadioButton rbGPIB;
        private System.Windows.Forms.ComboBox cbUSB;
        private System.Windows.Forms.TextBox txtLAN;
        private System.Windows.Forms.ComboBox cbGPIB;
        private System.Windows.Forms.ComboBox cbCOM;
        private System.Windows.Forms.ComboBox cbRate;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbculture;

        /// <summary>
        /// 此為 Windows Form 設計工具所需的方法 - 
        /// 使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connect));
            this.rbUSB = new System.Windows.Forms.RadioButton();
            this.rbCOM = new System.Windows.Forms.RadioButton();
            this.rbLAN = new System.Windows.Forms.RadioButton();
            this.rbGPIB = new System.Windows.Forms.RadioButton();
            this.cbUSB = new System.Windows.Forms.ComboBox();
            this.txtLAN = new System.Windows.Forms.TextBox();
            this.cbGPIB = new System.Windows.Forms.ComboBox();
            this.cbCOM = new System.Windows.Forms.ComboBox();
            this.cbRate = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbculture = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // rbUSB
            // 
            this.rbUSB.AutoSize = true;
            this.rbUSB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbUSB.Location = new System.Drawing.Point(30, 29);
            this.rbUSB.Name = "rbUSB";
            this.rbUSB.Size = new System.Drawing.Size(46, 18);
            this.rbUSB.TabIndex = 0;
            this.rbUSB.TabStop = true;
            this.rbUSB.Text = "USB";
            this.rbUSB.UseVisualStyleBackColor = true;
            // 
            // rbCOM
            // 
            this.rbCOM.AutoSize = true;
            this.rbCOM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCOM.Location = new System.Drawing.Point(30, 70);
            this.rbCOM.Name = "rbCOM";
            this.rbCOM.Size = new System.Drawing.Size(51, 18);
            this.rbCOM.TabIndex = 1;
            this.rbCOM.TabStop = true;
            this.rbCOM.Text = "COM";
            this.rbCOM.UseVisualStyleBackColor = true;
            // 
            // rbLAN
            // 
            this.rbLAN.AutoSize = true;
            this.rbLAN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLAN.Location = new System.Drawing.Point(30, 110);
            this.rbLAN.Name = "rbLAN";
            this.rbLAN.Size = new System.Drawing.Size(47, 18);
            this.rbLAN.TabIndex = 2;
            this.rbLAN.TabStop = true;
            this.rbLAN.Text = "LAN";
            this.rbLAN.UseVisualStyleBackColor = true;
            // 
            // rbGPIB
            // 
            this.rbGPIB.AutoSize = true;
            this.rbGPIB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGPIB.Location = new System.Drawing.Point(30, 151);
            this.rbGPIB.Name = "rbGPIB";
            this.rbGPIB.Size = new System.Drawing.Size(50, 18);
            this.rbGPIB.TabIndex = 3;
            this.rbGPIB.TabStop = true;
            this.rbGPIB.Text = "GPIB";
            this.rbGPIB.UseVisualStyleBackColor = true;
            // 
            // cbUSB
            // 
            this.cbUSB.FormattingEnabled = true;
            this.cbUSB.Location = new System.Drawing.Point(96, 28);
            this.cbUSB.Name = "cbUSB";
            this.cbUSB.Size = new System.Drawing.Size(303, 23);
            this.cbUSB.TabIndex = 4;
            // 
            // txtLAN
            // 
            this.txtLAN.Location = new System.Drawing.Point(96, 109);
            this.txtLAN.Name = "txtLAN";
            this.txtLAN.Size = new System.Drawing.Size(303, 21);
            this.txtLAN.TabIndex = 5;
            this.txtLAN.Text = "192.168.1.100";
            // 
            // cbGPIB
            // 
            this.cbGPIB.FormattingEnabled = true;
            this.cbGPIB.Location = new System.Drawing.Point(96, 150);
            this.cbGPIB.Name = "cbGPIB";
            this.cbGPIB.Size = new System.Drawing.Size(303, 23);
            this.cbGPIB.TabIndex = 6;
            // 
            // cbCOM
            // 
            this.cbCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOM.FormattingEnabled = true;
            this.cbCOM.Location = new System.Drawing.Point(136, 69);
            this.cbCOM.Name = "cbCOM";
            this.cbCOM.Size = new System.Drawing.Size(81, 23);
            this.cbCOM.TabIndex = 7;
            // 
            // cbRate
            // 
            this.cbRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRate.FormattingEnabled = true;
            this.cbRate.Items.AddRange(new object[] {
            "19200"});
            this.cbRate.Location = new System.Drawing.Point(317, 69);
            this.cbRate.Name = "cbRate";
            this.cbRate.Size = new System.Drawing.Size(81, 23);
            this.cbRate.TabIndex = 8;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(96, 218);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(87, 37);
            this.btnConnect.TabIndex = 9;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(312, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 37);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(96, 72);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "COM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 72);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Baudrate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(93, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 85;
            this.label3.Text = "Decimal System";
            // 
            // cbculture
            // 
            this.cbculture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbculture.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbculture.FormattingEnabled = true;
            this.cbculture.Items.AddRange(new object[] {
            "Period(.)",
            "Comma(,)"});
            this.cbculture.Location = new System.Drawing.Point(203, 185);
            this.cbculture.Name = "cbculture";
            this.cbculture.Size = new System.Drawing.Size(195, 23);
            this.cbculture.TabIndex = 84;
            this.cbculture.SelectedIndexChanged += new System.EventHandler(this.cbculture_SelectedIndexChanged);
            // 
            // Connect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 267);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbculture);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.cbRate);
            this.Controls.Add(this.cbCOM);
            this.Controls.Add(this.cbGPIB);
            this.Controls.Add(this.txtLAN);
            this.Controls.Add(this.cbUSB);
            this.Controls.Add(this.rbGPIB);
            this.Controls.Add(this.rbLAN);
            this.Controls.Add(this.rbCOM);
            this.Controls.Add(this.rbUSB);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote Interface Settings";
            this.Load += new System.EventHandler(this.Connect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
