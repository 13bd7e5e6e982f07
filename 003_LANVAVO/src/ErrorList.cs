/*
 * Shows the instrument's error register as ticks in a read-only checkbox list.
 * ErrorList_Updatedata sends SYStem:ERRor? through CommonLib.ExecuteCommand, takes the third
 * comma-separated field of the reply as a hex number, and ticks the list items whose bits are set.
 * It runs when the form loads and when Read Error is clicked. Esc sends a protection-clear
 * command, waits, and reads the register again. UIntErrNumber keeps the last parsed value for the
 * form's owner.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace LANVAVO {
    public class ErrorList : System.Windows.Forms.Form {
        /// <summary>
        /// Last parsed error register. The constructor sets it to UInt32.MaxValue when its argument
        /// contains "Fail:", and each successful read overwrites it.
        /// </summary>
        public UInt32 UIntErrNumber = 0;
        private System.ComponentModel.IContainer components = null;

        #region Form Constructors

        /// <summary>
        /// A "Fail:" string marks every error bit as set before any read happens. Load then queries
        /// the instrument anyway.
        /// </summary>
        public ErrorList(String ErrorNumber) {
            InitializeComponent();

            if (ErrorNumber.Contains("Fail:")){

            UIntErrNumber = UInt32.MaxValue;
            }
        }

        #endregion

        #region AppForm Events

        private void ErrorList_Load(object sender, System.EventArgs e) {
            ErrorList_Updatedata();
        }

        private void bnReadError_Click(object sender, EventArgs e) {
            ErrorList_Updatedata();
        }
        private void  ErrorList_Updatedata() {
            string reply = CommonLib.ExecuteCommand(true, "SYStem:ERRor?");


            // A reply containing "Fail:" leaves the label and the checkboxes as they were.
            if (!reply.Contains("Fail:"))
            {
                // For example, if the third field is "0x00000005", the label shows that text, the
                // value parses to 5, and only items 0 and 2 are checked. A reply with fewer than
                // three fields shows the failure text instead.
                string[] data = reply.Trim().Split(',');
                if (data.Length >= 3)
                {
                    lbErrorNumber.Text = data[2];
                    // The hex digits are taken after the first 'x', so the field must look like
                    // 0x...; without an 'x', indexing [1] throws.
                    UIntErrNumber = Convert.ToUInt32(data[2].Split('x')[1], 16);
                    // Items 0 to 14 map one-to-one to bits 0 to 14. Every item is set explicitly,
                    // so ticks left from an earlier read are cleared.
                    if ((UIntErrNumber & 0x00000001) == 0x00000001) clb0.SetItemChecked(0, true); else clb0.SetItemChecked(0, false);
                    if ((UIntErrNumber & 0x00000002) == 0x00000002) clb0.SetItemChecked(1, true); else clb0.SetItemChecked(1, false);
                    if ((UIntErrNumber & 0x00000004) == 0x00000004) clb0.SetItemChecked(2, true); else clb0.SetItemChecked(2, false);
                    if ((UIntErrNumber & 0x00000008) == 0x00000008) clb0.SetItemChecked(3, true); else clb0.SetItemChecked(3, false);
                    if ((UIntErrNumber & 0x00000010) == 0x00000010) clb0.SetItemChecked(4, true); else clb0.SetItemChecked(4, false);
                    if ((UIntErrNumber & 0x00000020) == 0x00000020) clb0.SetItemChecked(5, true); else clb0.SetItemChecked(5, false);
                    if ((UIntErrNumber & 0x00000040) == 0x00000040) clb0.SetItemChecked(6, true); else clb0.SetItemChecked(6, false);
                    if ((UIntErrNumber & 0x00000080) == 0x00000080) clb0.SetItemChecked(7, true); else clb0.SetItemChecked(7, false);
                    if ((UIntErrNumber & 0x00000100) == 0x00000100) clb0.SetItemChecked(8, true); else clb0.SetItemChecked(8, false);
                    if ((UIntErrNumber & 0x00000200) == 0x00000200) clb0.SetItemChecked(9, true); else clb0.SetItemChecked(9, false);
                    if ((UIntErrNumber & 0x00000400) == 0x00000400) clb0.SetItemChecked(10, true); else clb0.SetItemChecked(10, false);
                    if ((UIntErrNumber & 0x00000800) == 0x00000800) clb0.SetItemChecked(11, true); else clb0.SetItemChecked(11, false);
                    if ((UIntErrNumber & 0x00001000) == 0x00001000) clb0.SetItemChecked(12, true); else clb0.SetItemChecked(12, false);
                    if ((UIntErrNumber & 0x00002000) == 0x00002000) clb0.SetItemChecked(13, true); else clb0.SetItemChecked(13, false);
                    if ((UIntErrNumber & 0x00004000) == 0x00004000) clb0.SetItemChecked(14, true); else clb0.SetItemChecked(14, false);
                    // Items 15 and 16 test multi-bit masks, one bit per cause, and are checked when
                    // any bit of the mask is set.
                    if ((UIntErrNumber & 0x33180000) != 0) clb0.SetItemChecked(15, true); else clb0.SetItemChecked(15, false);
                    if ((UIntErrNumber & 0x88E00000) != 0) clb0.SetItemChecked(16, true); else clb0.SetItemChecked(16, false);
                    // Item 17 is bit 18. Item 18 is bit 15 or bit 16, as for the masks above.
                    if ((UIntErrNumber & 0x00040000) == 0x00040000) clb0.SetItemChecked(17, true); else clb0.SetItemChecked(17, false);
                    if ((UIntErrNumber & 0x00018000) != 0) clb0.SetItemChecked(18, true); else clb0.SetItemChecked(18, false);
                    
                }
                else
                {
                    lbErrorNumber.Text = "Reponse Fail";
                }
            }
        }

         /// <summary>
         /// Sends the clear command without reading a reply, then blocks the UI thread for 800 ms
         /// before reading the register again.
         /// </summary>
         private void bnEsc_Click(object sender, EventArgs e)
        {
           CommonLib.ExecuteCommand(false, "OUTPut:PROTection:CLEar");
            System.Threading.Thread.Sleep(800);
            this.ErrorList_Updatedata();
        }
        #endregion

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

        /// <summary>
        /// 此為 Windows Form 設計工具所需的方法 - 
        /// 使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.clb0 = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbErrorNumber = new System.Windows.Forms.Label();
            this.bnEsc = new System.Windows.Forms.Button();
            this.bnReadError = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb0
            // 
            this.clb0.Enabled = false;
            this.clb0.FormattingEnabled = true;
            this.clb0.Items.AddRange(new object[] {
            "SW_CAN1Error",
            "SW_CAN2Error",
            "SW_OCP",
            "SW_OVP",
            "SW_OPP",
            "SW_OVAP",
            "SW_EShotdown",
            "FW_VerError",
            "AC_Input_Freq_ERROR",
            "PFC_Vbus_Too_High",
            "AC_Input_Too_High",
            "AC_Input_Too_Low",
            "FAULT_CURR_OVSPEC",
            "FAULT_CURR_LIMIT",
            "FAULT_FAN_FAIL",
            "Over Temperature",
            "HW_Over_Current",
            "HW_Over_Voltage",
            "AC_Input_Fail"});
            this.clb0.Location = new System.Drawing.Point(12, 24);
            this.clb0.Name = "clb0";
            this.clb0.Size = new System.Drawing.Size(310, 327);
            this.clb0.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Error Code:";
            // 
            // lbErrorNumber
            // 
            this.lbErrorNumber.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbErrorNumber.ForeColor = System.Drawing.Color.Red;
            this.lbErrorNumber.Location = new System.Drawing.Point(102, 9);
            this.lbErrorNumber.Name = "lbErrorNumber";
            this.lbErrorNumber.Size = new System.Drawing.Size(100, 12);
            this.lbErrorNumber.TabIndex = 2;
            this.lbErrorNumber.Text = "0";
            // 
            // bnEsc
            // 
            this.bnEsc.Location = new System.Drawing.Point(95, 357);
            this.bnEsc.Name = "bnEsc";
            this.bnEsc.Size = new System.Drawing.Size(87, 23);
            this.bnEsc.TabIndex = 3;
            this.bnEsc.Text = "Esc";
            this.bnEsc.UseVisualStyleBackColor = true;
            this.bnEsc.Click += new System.EventHandler(this.bnEsc_Click);
            // 
            // bnReadError
            // 
            this.bnReadError.Location = new System.Drawing.Point(14, 357);
            this.bnReadError.Name = "bnReadError";
            this.bnReadError.Size = new System.Drawing.Size(75, 23);
            this.bnReadError.TabIndex = 4;
            this.bnReadError.Text = "Read Error";
            this.bnReadError.UseVisualStyleBackColor = true;
            this.bnReadError.Click += new System.EventHandler(this.bnReadError_Click);
            // 
            // ErrorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 387);
            this.Controls.Add(this.bnReadError);
            this.Controls.Add(this.bnEsc);
            this.Controls.Add(this.lbErrorNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clb0);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ErrorList";
            this.Load += new System.EventHandler(this.ErrorList_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Disabled, so its 19 items change only through the register bits, never by user clicks.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbErrorNumber;
        private System.Windows.Forms.Button bnEsc;
        private System.Windows.Forms.Button bnReadError;
    }
}
