/*
 * Lists the goods of one location for counting, from the count point, count number and item list
 * the caller passes in; every row starts as 未盘点. Choosing a row with the button, F3 or Enter opens
 * CheckStockItems modally for it. An OK reply marks the row 已盘点 in both the list and the counted
 * array. Once every row is marked, the form ends with OK; Esc or the back button ends it with
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Domain;

namespace lanvevio.Control.CheckStock
{
    /// <summary>
    /// 盘点明细: the items of one location. Each row is counted in CheckStockItems; closes with OK
    /// once every row is counted, with Cancel on Esc.
    /// </summary>
    public class CheckStockDetail : Form
    {
        private FrmNav frmNav1;
        private Label labLocation;
        private ListView listItems;
        private ColumnHeader colItemName;
        private ColumnHeader colLotNo;
        private ColumnHeader colOnhandQty;
        private ColumnHeader colState;
        private ColumnHeader colItemNo;
        private Button btnBack;
        private Button btnCheck;
        private System.ComponentModel.IContainer components = null;

        string checkPointId;
        string checkNo;
        List<LocationItemModel> items;
        /// <summary>
        /// Counted rows, by their index in items.
        /// </summary>
        bool[] counted;

        public CheckStockDetail(string checkPointId, string checkNo, List<LocationItemModel> items)
        {
            this.checkPointId = checkPointId;
            this.checkNo = checkNo;
            this.items = items;
            // One flag per item, all false at the start, so a row index, an items index and a flag
            // index always point to the same item.
            counted = new bool[items.Count];
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.labLocation = new Label();
            this.listItems = new ListView();
            this.colItemName = new ColumnHeader();
            this.colLotNo = new ColumnHeader();
            this.colOnhandQty = new ColumnHeader();
            this.colState = new ColumnHeader();
            this.colItemNo = new ColumnHeader();
            this.btnBack = new Button();
            this.btnCheck = new Button();
            this.SuspendLayout();
            // frmNav1
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = GConfig.UserInfo == null ? "" : GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "盘点>库位商品";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 0;
            // labLocation
            this.labLocation.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labLocation.ForeColor = Color.Red;
            this.labLocation.Location = new Point(4, 24);
            this.labLocation.Name = "labLocation";
            this.labLocation.Size = new Size(232, 22);
            this.labLocation.TextAlign = ContentAlignment.MiddleCenter;
            // listItems
            this.listItems.Columns.Add(this.colItemName);
            this.listItems.Columns.Add(this.colLotNo);
            this.listItems.Columns.Add(this.colOnhandQty);
            this.listItems.Columns.Add(this.colState);
            this.listItems.Columns.Add(this.colItemNo);
            this.listItems.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.listItems.FullRowSelect = true;
            this.listItems.HideSelection = false;
            this.listItems.MultiSelect = false;
            this.listItems.Location = new Point(0, 50);
            this.listItems.Name = "listItems";
            this.listItems.Size = new Size(240, 224);
            this.listItems.TabIndex = 1;
            this.listItems.View = View.Details;
            // columns
            this.colItemName.Text = "商品";
            this.colItemName.Width = 85;
            this.colLotNo.Text = "批次";
            this.colLotNo.Width = 55;
            this.colOnhandQty.Text = "账面";
            this.colOnhandQty.Width = 40;
            this.colState.Text = "状态";
            this.colState.Width = 55;
            this.colItemNo.Text = "编码";
            this.colItemNo.Width = 100;
            // btnBack
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabIndex = 2;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // btnCheck
            this.btnCheck.BackColor = Color.White;
            this.btnCheck.Location = new Point(152, 280);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(85, 35);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.TabStop = false;
            this.btnCheck.Text = "盘点&F3";
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            // CheckStockDetail
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.labLocation);
            this.Controls.Add(this.listItems);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnCheck);
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.Name = "CheckStockDetail";
            this.Text = "库位商品";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.CheckStockDetail_Load);
            this.KeyDown += new KeyEventHandler(this.CheckStockDetail_KeyDown);
            this.ResumeLayout(false);
        }

        private void CheckStockDetail_Load(object sender, EventArgs e)
        {
            // The heading uses only the first item's location.
            labLocation.Text = items[0].LocationNo;
            foreach (LocationItemModel m in items)
            {
                listItems.Items.Add(new ListViewItem(new string[] { m.ItemName, m.LotNo, m.OnhandQty, "未盘点", m.ItemNo }));
            }
            // The first row is preselected so F3 or Enter works without tapping a row first.
            listItems.Items[0].Selected = true;
            listItems.Focus();
        }

        /// <summary>
        /// 盘点选中的商品
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedIndices.Count == 0) return;
            int index = listItems.SelectedIndices[0];
            CheckStockItems c = new CheckStockItems(items[index], checkPointId, checkNo, 0);
            c.WindowState = FormWindowState.Maximized;
            // Any reply but OK, such as Esc on the item screen, leaves the row uncounted.
            if (c.ShowDialog() != DialogResult.OK) return;
            counted[index] = true;
            // SubItems[3] is the 状态 column, the fourth column added in InitializeComponent.
            listItems.Items[index].SubItems[3].Text = "已盘点";
            // Counting the same row twice only sets its flag again. On a form shown with
            // ShowDialog, setting DialogResult closes it, so no Close call is needed here.
            if (counted.All(p => p))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            listItems.Focus();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CheckStockDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // The handlers are called directly with null arguments, since neither of them
                // reads its arguments.
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnCheck_Click(null, null);
            }
        }
    }
}
