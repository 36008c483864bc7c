/*
 * Puts a replenishment box away in two scans. The box number is looked up through ReplenishDal and
 * its item, stock and target location are shown. The scanned location must then equal that target
 * before the put-away is sent. The box field carries state between the two steps: a successful
 * lookup sets it, and a failed lookup or successful put-away clears it. Enter in the location
 * field, F3 and the button all go through btnSave_Click, which refuses to run while box is null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Replenish
{
    /// <summary>
    /// 补货上架: scan a replenishment box, then its target location.
    /// </summary>
    public class frm_Replenish : Form
    {
        private FrmNav frmNav1;
        private TextBox txtBox;
        private Label labItemName;
        private Label labColor;
        private Label labItemSpec;
        private Label labQty;
        private Label labTarget;
        private TextBox txtLocation;
        private Label labMsg;
        private Button btnSave;
        private Button btnBack;
        private IContainer components = null;

        /// <summary>
        /// The scanned box; null until a box is found and again after it is put away.
        /// </summary>
        private FindBHBox box;

        public frm_Replenish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null clears every value label; otherwise the quantity is stock plus unit, so 24 and "件"
        /// show as "24 件".
        /// </summary>
        private void BindBox(FindBHBox model)
        {
            labItemName.Text = model == null ? "" : model.ItemName;
            labColor.Text = model == null ? "" : model.ColorName;
            labItemSpec.Text = model == null ? "" : model.ItemSpec;
            labQty.Text = model == null ? "" : model.StockQty + " " + model.UnitName;
            labTarget.Text = model == null ? "" : model.TargetLocation;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank trimmed text triggers a lookup; the last put-away message
            // is cleared first.
            if (e.KeyCode != Keys.Enter) return;
            string bar = txtBox.Text.Trim();
            if (string.IsNullOrEmpty(bar)) return;
            labMsg.Text = "";
            var res = ReplenishDal.FindReplenBox(new ReqFindBHBox
            {
                CompanyId = GConfig.CompanyId,
                BoxBillNo = bar,
                ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Sign = "",
                Version = "1"
            });
            // On success the location field is emptied and focused for the second scan. On failure
            // box is dropped, so an earlier box cannot be put away against the new scan.
            if (res.IsSuccess())
            {
                box = res.ResultData;
                BindBox(box);
                txtLocation.Text = "";
                txtLocation.Focus();
            }
            else
            {
                box = null;
                BindBox(null);
                YFMessage.ShowMessage("提示", res.Msg);
                txtBox.Text = "";
                txtBox.Focus();
            }
        }

        private void txtLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave_Click(null, null);
        }

        /// <summary>
        /// 上架: only to the box's own target location.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (box == null)
            {
                YFMessage.ShowMessage("提示", "请先扫描补货箱");
                txtBox.Focus();
                return;
            }
            string location = txtLocation.Text.Trim();
            if (string.IsNullOrEmpty(location))
            {
                txtLocation.Focus();
                return;
            }
            // Case is ignored, so "a-01" matches "A-01"; a mismatch clears the location for a
            // rescan.
            if (!string.Equals(location, box.TargetLocation, StringComparison.OrdinalIgnoreCase))
            {
                YFMessage.ShowMessage("提示", "库位[" + location + "]不是目标库位[" + box.TargetLocation + "]");
                txtLocation.Text = "";
                txtLocation.Focus();
                return;
            }
            // The box number and PickId come from the looked-up box, and the location is the one
            // just checked.
            var res = ReplenishDal.ReplenishPutWay(new ReqReplenishPutWay
            {
                CompanyId = GConfig.CompanyId,
                BoxBillNo = box.BoxBillNo,
                PickId = box.PickId,
                LocationNo = location,
                ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Sign = "",
                Version = "1"
            });
            if (res.IsSuccess())
            {
                // Success is reported in labMsg, not a dialog, and every field is reset so the
                // next box can be scanned.
                labMsg.Text = res.Msg;
                box = null;
                BindBox(null);
                txtBox.Text = "";
                txtLocation.Text = "";
                txtBox.Focus();
            }
            else
            {
                YFMessage.ShowMessage("上架失败", res.Msg);
                txtLocation.Focus();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Opens a new frm_ReplenishMain before closing this form.
            new frm_ReplenishMain().Show();
            Close();
        }

        private void frm_Replenish_Load(object sender, EventArgs e)
        {
            BindBox(null);
            txtBox.Focus();
        }

        private void frm_Replenish_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }

            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnSave_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps FormLabels.NewLabel with this form and a fixed height of 20, passing isValue
        /// through.
        /// </summary>
        private Label NewLabel(string name, string text, int x, int y, int width, bool isValue)
        {
            return FormLabels.NewLabel(this, name, text, x, y, width, 20, isValue);
        }

        private void InitializeComponent()
        {
            frmNav1 = new lanvevio.BaseUI.FrmNav();
            txtBox = new System.Windows.Forms.TextBox();
            txtLocation = new System.Windows.Forms.TextBox();
            labMsg = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            SuspendLayout();
            // frmNav1
            frmNav1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            frmNav1.Location = new System.Drawing.Point(0, 0);
            frmNav1.LoginUser = "";
            frmNav1.Name = "frmNav1";
            frmNav1.NavTitle = "补货";
            frmNav1.Size = new System.Drawing.Size(240, 20);
            frmNav1.TabIndex = 0;
            // txtBox
            NewLabel("label1", "箱号：", 4, 28, 52, false);
            txtBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            txtBox.Location = new System.Drawing.Point(56, 24);
            txtBox.Name = "txtBox";
            txtBox.Size = new System.Drawing.Size(180, 26);
            txtBox.TabIndex = 1;
            txtBox.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
            // box
            NewLabel("label2", "商品：", 4, 58, 52, false);
            labItemName = NewLabel("labItemName", "", 56, 58, 180, true);
            NewLabel("label3", "颜色：", 4, 82, 52, false);
            labColor = NewLabel("labColor", "", 56, 82, 180, true);
            NewLabel("label4", "规格：", 4, 106, 52, false);
            labItemSpec = NewLabel("labItemSpec", "", 56, 106, 180, true);
            NewLabel("label5", "数量：", 4, 130, 52, false);
            labQty = NewLabel("labQty", "", 56, 130, 180, true);
            NewLabel("label6", "目标：", 4, 154, 52, false);
            labTarget = NewLabel("labTarget", "", 56, 154, 180, true);
            labTarget.ForeColor = System.Drawing.Color.Red;
            // txtLocation
            NewLabel("label7", "库位：", 4, 190, 52, false);
            txtLocation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            txtLocation.Location = new System.Drawing.Point(56, 186);
            txtLocation.Name = "txtLocation";
            txtLocation.Size = new System.Drawing.Size(180, 26);
            txtLocation.TabIndex = 2;
            txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(txtLocation_KeyDown);
            // labMsg
            labMsg.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labMsg.ForeColor = System.Drawing.Color.Red;
            labMsg.Location = new System.Drawing.Point(4, 222);
            labMsg.Name = "labMsg";
            labMsg.Size = new System.Drawing.Size(232, 50);
            labMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // btnSave
            btnSave.BackColor = System.Drawing.Color.White;
            btnSave.Location = new System.Drawing.Point(140, 280);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(97, 35);
            btnSave.TabIndex = 3;
            btnSave.TabStop = false;
            btnSave.Text = "上架&F3";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // btnBack
            btnBack.BackColor = System.Drawing.Color.White;
            btnBack.Location = new System.Drawing.Point(4, 280);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(85, 35);
            btnBack.TabIndex = 4;
            btnBack.TabStop = false;
            btnBack.Text = "返回&ESC";
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // frm_Replenish
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 320);
            Controls.Add(btnBack);
            Controls.Add(btnSave);
            Controls.Add(labMsg);
            Controls.Add(txtLocation);
            Controls.Add(txtBox);
            Controls.Add(frmNav1);
            KeyPreview = true;
            Location = new System.Drawing.Point(0, 0);
            Name = "frm_Replenish";
            Text = "补货";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(frm_Replenish_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_Replenish_KeyDown);
            ResumeLayout(false);
        }
    }
}
