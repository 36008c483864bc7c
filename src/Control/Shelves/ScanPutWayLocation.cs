/*
 * Steps through a put-away order's lines in list order. For the current line the worker scans a
 * location and enters a quantity, and each save posts one request through ShelvesDal. A successful
 * save subtracts the quantity from that line's StockQty and from its row. The line stays current
 * until its remainder reaches zero, and then the next one takes its place. ShowCurrent redraws the
 * inputs after every change and disables them once current passes the last line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Shelves
{
    /// <summary>
    /// 扫描上架库位: puts the order's lines away one after another; a line stays current until
    /// all of its quantity is put away.
    /// </summary>
    public class ScanPutWayLocation : Form
    {
        private FrmNav frmNav1;
        private Label labBillNo;
        private Label labBillType;
        private ListView listDetail;
        private ColumnHeader colItem;
        private ColumnHeader colQty;
        private ColumnHeader colUnit;
        private ColumnHeader colLocation;
        private Label labItem;
        private Label labSuggest;
        private TextBox txtLocation;
        private YFNumberBox txtQty;
        private Label labUnit;
        private Label labMsg;
        private Button btnSave;
        private Button btnBack;
        private IContainer components = null;

        /// <summary>
        /// This is the caller's list, kept by reference. StockQty values are lowered in place, so
        /// the caller's objects hold the remainders too.
        /// </summary>
        private List<ShelvesDetail> details;
        private string billNo;
        private string billTypeName;
        private string putWayNo;
        /// <summary>
        /// The line being put away; equal to details.Count when all are done.
        /// </summary>
        private int current = 0;

        public ScanPutWayLocation(List<ShelvesDetail> details, string billNo, string billTypeName, string putWayNo)
        {
            InitializeComponent();
            this.details = details;
            this.billNo = billNo;
            this.billTypeName = billTypeName;
            this.putWayNo = putWayNo;
        }

        private void ScanPutWayLocation_Load(object sender, EventArgs e)
        {
            labBillNo.Text = billNo;
            labBillType.Text = billTypeName;
            foreach (ShelvesDetail d in details)
            {
                // Rows are added in details order so that each row index equals its line index.
                // ShowCurrent and btnSave_Click rely on this when they reach
                // listDetail.Items[current].
                listDetail.Items.Add(new ListViewItem(new string[] { d.ItemName, d.StockQty.ToString(), d.UnitName, d.SuggestLocationNo }));
            }
            ShowCurrent();
        }

        private void ShowCurrent()
        {
            // This branch is reached at load when details is empty, or after the last line is
            // finished. The inputs stay disabled from then on.
            if (current >= details.Count)
            {
                labItem.Text = "";
                labSuggest.Text = "";
                labUnit.Text = "";
                txtQty.Text = "";
                txtLocation.Text = "";
                txtLocation.Enabled = false;
                txtQty.Enabled = false;
                labMsg.Text = "本单已全部上架完成";
                return;
            }
            ShelvesDetail d = details[current];
            labItem.Text = d.ItemNo + " " + d.ItemName;
            labSuggest.Text = d.SuggestLocationNo;
            labUnit.Text = d.UnitName;
            // The quantity starts at the line's whole remainder, so pressing Enter without typing
            // puts all of it away.
            txtQty.Value = d.StockQty;
            txtLocation.Text = "";
            listDetail.Items[current].Selected = true;
            listDetail.EnsureVisible(current);
            txtLocation.Focus();
        }

        private void txtLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtLocation.Text.Trim() != "")
                txtQty.Focus();
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here saves, the same as F3 or the save button.
            if (e.KeyCode == Keys.Enter)
                btnSave_Click(null, null);
        }

        private void txtQty_GotFocus(object sender, EventArgs e)
        {
            // Selecting the prefilled remainder lets a typed number replace it instead of being
            // added to it.
            txtQty.SelectAll();
        }

        /// <summary>
        /// 保存上架: the current line to the scanned location.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // F3 and Enter can still reach this method after the last line, so it returns once
            // every line is done.
            if (current >= details.Count) return;
            string location = txtLocation.Text.Trim();
            if (string.IsNullOrEmpty(location))
            {
                YFMessage.ShowMessage("提示", "请扫描库位");
                txtLocation.Focus();
                return;
            }
            ShelvesDetail d = details[current];
            // The quantity must be above zero and no more than the remainder. With 10 left, 12 is
            // refused and the message shows 10.
            if (txtQty.Value <= 0)
            {
                YFMessage.ShowMessage("系统提示", "数字输入错误，请自行检查");
                txtQty.Focus();
                return;
            }
            else if (txtQty.Value > d.StockQty)
            {
                YFMessage.ShowMessage("系统提示", "上架数量超过了待上架数量" + d.StockQty);
                txtQty.Focus();
                return;
            }
            // OperatorId reads GConfig.UserInfo, which Program.LoadSettings fills at start.
            var res = ShelvesDal.SaveShelves(new ReqShelvsSaveModel
            {
                CompanyId = GConfig.CompanyId,
                PutawayNo = putWayNo,
                WarehouseId = GConfig.WarehouseId,
                StockId = d.StockId,
                LocationNo = location,
                UnitLevel = d.UnitLevel,
                LotNo = d.LotNo,
                OperatorId = GConfig.UserInfo.UserId,
                FlowId = d.FlowId,
                StockQty = txtQty.Value,
                ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Sign = "",
                Version = "1"
            });
            if (res.IsSuccess())
            {
                // The remainder is cut only after the server accepts the save. With 10 left,
                // saving 4 leaves 6, and the same line stays current for another location. Saving
                // those 6 brings it to 0, greys the row and moves on to the next line.
                d.StockQty -= txtQty.Value;
                listDetail.Items[current].SubItems[1].Text = d.StockQty.ToString();
                labMsg.Text = res.Msg;
                if (d.StockQty <= 0)
                {
                    listDetail.Items[current].ForeColor = Color.Gray;
                    current++;
                }
                ShowCurrent();
            }
            else
            {
                // On failure nothing changes locally, and the same line and quantity stay for a
                // retry.
                YFMessage.ShowMessage("保存失败", res.Msg);
                txtLocation.Focus();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            new ShelvesTaskInfo().Show();
            Close();
        }

        private void ScanPutWayLocation_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled keeps the key from going on to the focused control.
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

        private Label NewLabel(string name, string text, int x, int y, int width, bool isValue)
        {
            // Every label made here is 18 pixels high.
            return FormLabels.NewLabel(this, name, text, x, y, width, 18, isValue);
        }

        private void InitializeComponent()
        {
            frmNav1 = new lanvevio.BaseUI.FrmNav();
            listDetail = new System.Windows.Forms.ListView();
            colItem = new System.Windows.Forms.ColumnHeader();
            colQty = new System.Windows.Forms.ColumnHeader();
            colUnit = new System.Windows.Forms.ColumnHeader();
            colLocation = new System.Windows.Forms.ColumnHeader();
            txtLocation = new System.Windows.Forms.TextBox();
            txtQty = new lanvevio.BaseUI.YFNumberBox();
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
            frmNav1.NavTitle = "上架";
            frmNav1.Size = new System.Drawing.Size(240, 20);
            frmNav1.TabIndex = 0;
            // order
            NewLabel("label1", "单号：", 4, 22, 52, false);
            labBillNo = NewLabel("labBillNo", "", 56, 22, 180, true);
            NewLabel("label2", "类型：", 4, 40, 52, false);
            labBillType = NewLabel("labBillType", "", 56, 40, 180, true);
            // listDetail
            colItem.Text = "商品";
            colItem.Width = 90;
            colQty.Text = "数量";
            colQty.Width = 45;
            colUnit.Text = "单位";
            colUnit.Width = 40;
            colLocation.Text = "建议库位";
            colLocation.Width = 80;
            listDetail.Columns.Add(colItem);
            listDetail.Columns.Add(colQty);
            listDetail.Columns.Add(colUnit);
            listDetail.Columns.Add(colLocation);
            listDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            listDetail.FullRowSelect = true;
            listDetail.HideSelection = false;
            listDetail.Location = new System.Drawing.Point(0, 60);
            listDetail.Name = "listDetail";
            listDetail.Size = new System.Drawing.Size(240, 100);
            listDetail.TabIndex = 1;
            listDetail.TabStop = false;
            listDetail.View = System.Windows.Forms.View.Details;
            // current line
            NewLabel("label3", "商品：", 4, 164, 52, false);
            labItem = NewLabel("labItem", "", 56, 164, 180, true);
            NewLabel("label4", "建议：", 4, 184, 52, false);
            labSuggest = NewLabel("labSuggest", "", 56, 184, 180, true);
            labSuggest.ForeColor = System.Drawing.Color.Red;
            // txtLocation
            NewLabel("label5", "库位：", 4, 208, 52, false);
            txtLocation.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            txtLocation.Location = new System.Drawing.Point(56, 204);
            txtLocation.Name = "txtLocation";
            txtLocation.Size = new System.Drawing.Size(180, 24);
            txtLocation.TabIndex = 2;
            txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(txtLocation_KeyDown);
            // txtQty
            NewLabel("label6", "数量：", 4, 236, 52, false);
            txtQty.AllowDecimal = true;
            txtQty.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            txtQty.Location = new System.Drawing.Point(56, 232);
            txtQty.Name = "txtQty";
            txtQty.Size = new System.Drawing.Size(100, 24);
            txtQty.TabIndex = 3;
            txtQty.GotFocus += new System.EventHandler(txtQty_GotFocus);
            txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(txtQty_KeyDown);
            labUnit = NewLabel("labUnit", "", 160, 236, 76, true);
            // labMsg
            labMsg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            labMsg.ForeColor = System.Drawing.Color.Red;
            labMsg.Location = new System.Drawing.Point(4, 260);
            labMsg.Name = "labMsg";
            labMsg.Size = new System.Drawing.Size(232, 18);
            labMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // btnSave
            btnSave.BackColor = System.Drawing.Color.White;
            btnSave.Location = new System.Drawing.Point(140, 280);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(97, 35);
            btnSave.TabIndex = 4;
            btnSave.TabStop = false;
            btnSave.Text = "上架&F3";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // btnBack
            btnBack.BackColor = System.Drawing.Color.White;
            btnBack.Location = new System.Drawing.Point(4, 280);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(85, 35);
            btnBack.TabIndex = 5;
            btnBack.TabStop = false;
            btnBack.Text = "返回&ESC";
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // ScanPutWayLocation
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 320);
            Controls.Add(btnBack);
            Controls.Add(btnSave);
            Controls.Add(labMsg);
            Controls.Add(txtQty);
            Controls.Add(txtLocation);
            Controls.Add(listDetail);
            Controls.Add(frmNav1);
            KeyPreview = true;
            Location = new System.Drawing.Point(0, 0);
            Name = "ScanPutWayLocation";
            Text = "上架";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(ScanPutWayLocation_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(ScanPutWayLocation_KeyDown);
            ResumeLayout(false);
        }
    }
}
