/*
 * Pairs a scanned box code with a serial number and saves the pair. Pressing Enter in the box
 * field looks the code up through SerialNoDal.FindBoxItem, using the company and warehouse from
 * GConfig, and shows the item name, spec and color. Saving, by button or F3, sends the stored box
 * code as an Int32 together with the serial text to SerialNoDal.SaveSN. The boxNum field is the
 * state shared between the two steps: a successful lookup sets it, and any failed lookup or
 * successful save clears it. Saving is refused while boxNum is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.Dal;
using lanvevio.Component;
using lanvevio.Sdk.ReqModel;
using lanvevio.BL;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.SN
{
    public class SnInputForm : Form
    {
        private System.Windows.Forms.Label labBoxBillNo;
        private System.Windows.Forms.TextBox txtBoxNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label labItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Single status line for prompts, lookup errors and save results; each new message
        /// replaces the one before.
        /// </summary>
        private System.Windows.Forms.Label labMsg;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labItemspace;
        private System.Windows.Forms.Label labColor;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计
        /// <summary>
        /// Lays out a 240×320 client area and maximizes the form. KeyPreview is true so the form's
        /// own KeyDown handler sees F3 and Escape whichever control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.labBoxBillNo = new System.Windows.Forms.Label();
            this.txtBoxNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.labItemName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.labItemspace = new System.Windows.Forms.Label();
            this.labColor = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labBoxBillNo
            // 
            this.labBoxBillNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labBoxBillNo.Location = new System.Drawing.Point(21, 12);
            this.labBoxBillNo.Name = "labBoxBillNo";
            this.labBoxBillNo.Size = new System.Drawing.Size(62, 20);
            this.labBoxBillNo.Text = "箱码：";
            this.labBoxBillNo.ParentChanged += new System.EventHandler(this.labBoxBillNo_ParentChanged);
            // 
            // txtBoxNum
            // 
            this.txtBoxNum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtBoxNum.Location = new System.Drawing.Point(74, 10);
            this.txtBoxNum.Name = "txtBoxNum";
            this.txtBoxNum.Size = new System.Drawing.Size(163, 26);
            this.txtBoxNum.TabIndex = 2;
            this.txtBoxNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNum_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.Text = "序列号：";
            // 
            // txtSN
            // 
            this.txtSN.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtSN.Location = new System.Drawing.Point(74, 44);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(163, 26);
            this.txtSN.TabIndex = 5;
            this.txtSN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSN_KeyDown);
            // 
            // labItemName
            // 
            this.labItemName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labItemName.ForeColor = System.Drawing.Color.Blue;
            this.labItemName.Location = new System.Drawing.Point(6, 83);
            this.labItemName.Name = "labItemName";
            this.labItemName.Size = new System.Drawing.Size(231, 64);
            this.labItemName.Text = "商品信息";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.Text = "规格：";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 20);
            this.label3.Text = "颜色：";
            // 
            // labMsg
            // 
            this.labMsg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labMsg.ForeColor = System.Drawing.Color.Red;
            this.labMsg.Location = new System.Drawing.Point(8, 243);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(229, 30);
            this.labMsg.Text = "...";
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(6, 280);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 30);
            this.button1.TabIndex = 10;
            this.button1.Text = "返回（ESC）";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labItemspace
            // 
            this.labItemspace.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labItemspace.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.labItemspace.Location = new System.Drawing.Point(74, 154);
            this.labItemspace.Name = "labItemspace";
            this.labItemspace.Size = new System.Drawing.Size(154, 20);
            this.labItemspace.Text = "型号";
            // 
            // labColor
            // 
            this.labColor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labColor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.labColor.Location = new System.Drawing.Point(74, 184);
            this.labColor.Name = "labColor";
            this.labColor.Size = new System.Drawing.Size(154, 20);
            this.labColor.Text = "规格：";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(147, 280);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 30);
            this.button2.TabIndex = 10;
            this.button2.Text = "保存（F3）";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SnInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labColor);
            this.Controls.Add(this.labItemspace);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labItemName);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBoxNum);
            this.Controls.Add(this.labBoxBillNo);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SnInputForm";
            this.Text = "SnInputForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SnInputForm_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

        public SnInputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 箱码
        /// </summary>
        private string snno = string.Empty;
        /// <summary>
        /// boxNum
        /// </summary>
        private string boxNum = string.Empty;

        private string itemId = string.Empty;

        #region 扫描事件
        private bool busy = false;
        private bool SFlag = false;
        private void labBoxBillNo_ParentChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter starts a box lookup and Escape closes the form. Other keys pass through to the
        /// text box.
        /// </summary>
        private void txtBoxNum_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The busy flag makes this re-entrant-safe: an Enter that arrives while ScanningBar is
            // still running is ignored. It is reset after the try, so an exception does not leave
            // box scanning locked.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter && busy == false)
            {
                busy = true;
                try
                {
                    ScanningBar();
                }
                catch (Exception ex)
                {
                    // A lookup exception is shown instead of propagating out of the key handler,
                    // and the box scanned before is forgotten, as on a failed lookup.
                    this.boxNum = String.Empty;
                    this.labItemName.Text = "";
                    this.labMsg.Text = ex.Message;
                }
                busy = false;
            }
            else if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
        /// <summary>
        /// 箱码扫描
        /// </summary>
        private void ScanningBar()
        {
            // The text is trimmed, so a whitespace-only scan counts as empty and focus stays in
            // the box field.
            string strBarCode = this.txtBoxNum.Text.Trim();
            if (string.IsNullOrEmpty(strBarCode))
            {
                this.labMsg.Text = "请扫码正确的箱码";
                this.txtBoxNum.Focus();
            }
            else
            {
                // The request carries the company and warehouse from GConfig along with the
                // scanned code, so the same code can resolve differently under another
                // configuration.
                ResBoxItems res = SerialNoDal.FindBoxItem(new ReqGetBoxItems() {CompanyId=GConfig.CompanyId,
                    ReqWarehouseId=GConfig.WarehouseId,
                    BoxNum=strBarCode });
                // With no response at all, the stored box is forgotten, so a later save is refused
                // until a new scan succeeds.
                if (res == null)
                {
                    this.boxNum = String.Empty;
                    MessageBox.Show("呵呵");
                    return;
                }
                if (res.IsSuccess())
                {
                    // This is the only place boxNum gets a value, and the save handler checks it.
                    // A box code typed without pressing Enter is never used.
                    this.boxNum = strBarCode;
                    this.labItemName.Text = res.ResultData.ItemName;
                    this.labColor.Text = res.ResultData.ColorName;
                    this.labItemspace.Text = res.ResultData.ItemSpec;
                    this.txtSN.Focus();
                }
                else
                {
                    // On a failed lookup the item details and the box field are cleared and focus
                    // returns to the box field, ready for a rescan.
                    this.boxNum = String.Empty;
                    this.labItemName.Text = "";
                    this.labColor.Text = "";
                    this.labItemspace.Text = "";
                    this.labMsg.Text = res.Msg;
                    this.txtBoxNum.Focus();
                    this.txtBoxNum.Text = "";
                    this.txtBoxNum.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter in the serial field does nothing. Saving happens only through button2_Click, from
        /// the button or F3.
        /// </summary>
        private void txtSN_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region 按钮类
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button is disabled while a save runs, which blocks a second save. F3 also calls this
        /// method, passing null arguments, which the method does not use.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.button2.Enabled == true)
                {
                    this.button2.Enabled = false;
                    string Sn = this.txtSN.Text.Trim();
                    // The box is checked before the serial, so with both fields empty the operator
                    // is sent to the box field first.
                    if (string.IsNullOrEmpty(this.boxNum))
                    {
                        this.txtBoxNum.Focus();
                        this.txtBoxNum.SelectAll();
                        this.labMsg.Text = "请先扫描箱码";
                    }
                    else if (string.IsNullOrEmpty(Sn))
                    {
                        this.txtSN.Focus();
                        this.txtSN.SelectAll();
                        this.labMsg.Text = "请扫描序列号";
                    }
                    else
                    {
                        // boxNum must parse as an Int32. A non-numeric box code throws here and
                        // lands in the catch, which shows the error, clears the serial and returns
                        // focus to the box field.
                        var res = SerialNoDal.SaveSN(new ReqSaveSN()
                        {
                            BoxBillNum = Convert.ToInt32(boxNum)
                             ,
                            CompanyId = GConfig.CompanyId
                             ,
                            SerialNo = this.txtSN.Text.Trim()
                        });
                        // A successful save clears the serial, the stored box and the box field.
                        // Each save therefore needs a fresh box scan.
                        if (res.IsSuccess())
                        {
                            this.labMsg.Text = res.Msg;
                            this.txtSN.Text = "";
                            boxNum = "";
                            this.txtBoxNum.Text = "";
                            this.txtBoxNum.Focus();
                        }
                        else
                        {
                            // On a failed save both the box and the serial are kept, so the
                            // operator can correct the serial and save again.
                            this.labMsg.Text = res.Msg;
                        }
                    }
                }
                // This line re-enables the button on every path that does not throw, including the
                // two validation prompts.
                this.button2.Enabled = true;
            }
            catch (Exception ex)
            {
                this.button2.Enabled = true;
                this.labMsg.Text = "保存失败：" + ex.Message;
                this.txtSN.Text = "";
                this.txtBoxNum.Focus();
                this.txtBoxNum.SelectAll();
            }
        }
        #endregion

        private void Init()
        {
            this.txtBoxNum.Text = "";
            this.txtSN.Text = "";
            this.txtBoxNum.Focus();
        }

        /// <summary>
        /// F3 runs the same handler as the save button. Escape closes the form even when the box
        /// field does not have focus.
        /// </summary>
        private void SnInputForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                button2_Click(null, null);
            }
            if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

    }
}
