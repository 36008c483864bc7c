/*
 * Lists the put-away orders for the configured company and warehouse, then opens a scanning form
 * for the one the user picks. On Load and on refresh, LoadStockOrder requests the orders, replaces
 * the list field and rebuilds the ListView in the same order, so a selected row index points
 * straight at an entry in that list. Starting a task fetches the order's detail lines by its
 * put-away number, shows a ScanPutWayLocation form with them and closes this one. F3, F4 and Esc
 * act as the put-away, refresh and back buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.BaseUI;
using System.Collections.Generic;
using lanvevio.Sdk.ReqModel;
using lanvevio.Dal;
using lanvevio.Sdk.RspModel;
using System.Linq;

namespace lanvevio.Control.Shelves
{
    /// <summary>
    /// 上架信息
    /// </summary>
    public class ShelvesTaskInfo : Form
    {
        private Panel panel1;
        private ListView listStock;
        private Panel panel2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        private Button button1;
        private Button btnGet;
        private ColumnHeader columnHeader3;
        private Button btnref;
        private FrmNav frmNav1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Row i of listStock is built from list[i], so the list and the rows must always be
        /// replaced together.
        /// </summary>
        List<ShelvesModel> list = new List<ShelvesModel>(); //仓库下的所有单据
        private ColumnHeader columnHeader4;
        private ColumnHeader colOrderbillNo;
        private ColumnHeader hregion;
        public ShelvesTaskInfo()
        {
            InitializeComponent();
            listStock.FullRowSelect = true;
            // KeyPreview lets the form's KeyDown handler see F3, F4 and Esc even while the
            // ListView has focus.
            this.KeyPreview = true;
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
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.btnref = new Button();
            this.button1 = new Button();
            this.btnGet = new Button();
            this.listStock = new ListView();
            this.hregion = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.colOrderbillNo = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.frmNav1 = new FrmNav();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.listStock);
            this.panel1.Location = new Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(237, 297);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(224, 224, 224);
            this.panel2.Controls.Add(this.btnref);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btnGet);
            this.panel2.Location = new Point(5, 261);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(234, 36);
            // 
            // btnref
            // 
            this.btnref.BackColor = Color.White;
            this.btnref.Location = new Point(83, 3);
            this.btnref.Name = "btnref";
            this.btnref.Size = new Size(67, 31);
            this.btnref.TabIndex = 2;
            this.btnref.TabStop = false;
            this.btnref.Text = "刷新&F4";
            this.btnref.Click += new EventHandler(this.btnref_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.White;
            this.button1.Location = new Point(2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(67, 31);
            this.button1.TabIndex = 2;
            this.button1.TabStop = false;
            this.button1.Text = "返回&Esc";
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // btnGet
            // 
            this.btnGet.BackColor = Color.White;
            this.btnGet.Location = new Point(162, 3);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new Size(68, 31);
            this.btnGet.TabIndex = 2;
            this.btnGet.TabStop = false;
            this.btnGet.Text = "上架&F3";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            // 
            // listStock
            // 
            this.listStock.Columns.Add(this.hregion);
            this.listStock.Columns.Add(this.columnHeader4);
            this.listStock.Columns.Add(this.colOrderbillNo);
            this.listStock.Columns.Add(this.columnHeader1);
            this.listStock.Columns.Add(this.columnHeader3);
            this.listStock.Columns.Add(this.columnHeader2);
            this.listStock.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.listStock.FullRowSelect = true;
            this.listStock.Location = new Point(0, 0);
            this.listStock.Name = "listStock";
            this.listStock.Size = new Size(240, 258);
            this.listStock.TabIndex = 0;
            this.listStock.View = View.Details;
            // 
            // hregion
            // 
            this.hregion.Text = "上架区域";
            this.hregion.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "客户";
            this.columnHeader4.Width = 140;
            // 
            // colOrderbillNo
            // 
            this.colOrderbillNo.Text = "源单号";
            this.colOrderbillNo.Width = 140;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "单据类型";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "单号";
            this.columnHeader3.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状态";
            this.columnHeader2.Width = 80;
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.White;
            this.frmNav1.Dock = DockStyle.Top;
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "上架任务";
            this.frmNav1.Size = new Size(240, 19);
            this.frmNav1.TabIndex = 3;
            // 
            // ShelvesTaskInfo
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(0, 0);
            this.Name = "ShelvesTaskInfo";
            this.Text = "上架任务";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ShelvesTaskInfo_Load);
            this.KeyDown += new KeyEventHandler(this.ShelvesTaskInfo_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 上架
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet_Click(object sender, EventArgs e)
        {
            // BindList selects the first row whenever there are orders, so this returns only when
            // the list is empty or the user cleared the selection.
            if (listStock.SelectedIndices.Count == 0) return;
            // The Enabled flag also guards the F3 path, which calls this handler directly. It
            // stays off on success because the form closes, and is turned back on only when the
            // detail request fails.
            if (btnGet.Enabled)
            {
                btnGet.Enabled = false;
                // Only the first selected row is used, and its index looks up the matching order
                // in list.
                int index = this.listStock.SelectedIndices[0];
                string billNo = list[index].BillNo;
                string putWayNo = list[index].PutaWayNo;
                string billTypeName = list[index].BillTypeName;
                ResShelvesDetail resShelvesDetail = LoadDetail(putWayNo);
                if (resShelvesDetail.IsSuccess())
                {
                    List<ShelvesDetail> details = resShelvesDetail.ResultData.ToList();
                    var scann = new ScanPutWayLocation(details, billNo, billTypeName, putWayNo);
                    // The next form is shown before this one closes, so the scanning screen takes
                    // over with the fetched detail lines.
                    scann.Show(); this.Close();
                }
                else
                { YFMessage.ShowMessage("提示", resShelvesDetail.Msg); btnGet.Enabled = true; }
            }

        }

        /// <summary>
        /// 加载详细信息
        /// </summary>
        /// <param name="putWayNo">上架单号</param>
        private ResShelvesDetail LoadDetail(string putWayNo)
        {
            // The logged-in user's id fills both OperatorId and OptId, and ReqTime is local time
            // in 24-hour format.
            ReqShelvsDetailList req = new ReqShelvsDetailList()
            {
                CompanyId = GConfig.CompanyId,
                OperatorId = GConfig.UserInfo.UserId,
                OptId = GConfig.UserInfo.UserId,
                ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Sign = "",
                PutawayNo = putWayNo,
                Version = "1"
            };
            return ShelvesDal.GetShelvesDetail(req);
        }
        /// <summary>
        /// 加载上架单
        /// </summary>
        private void LoadStockOrder()
        {
            ReqShelvsList req = new ReqShelvsList()
            { CompanyId = GConfig.CompanyId, ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Sign = "", Version = "1" ,WarehouseId=GConfig.WarehouseId};
            ResShelvesList resShelvesList = ShelvesDal.GetShelvesOrder(req);
            if (resShelvesList.IsSuccess())
            {
                // The list is replaced only on success. On failure, the old orders and rows stay
                // in place and remain aligned.
                list = resShelvesList.ResultData.ToList();
                BindList(list);
            }
            else
                YFMessage.ShowMessage("提示", resShelvesList.Msg);
        }

        private void BindList(List<ShelvesModel> model)
        {
            this.listStock.Items.Clear();
            foreach (ShelvesModel m in model)
            {
                // Values must follow the column order added in InitializeComponent: region,
                // partner, source bill, bill type, bill number, state.
                string[] s = new string[] { m.RegionDesc, m.PartnerName, m.OrderBillNo, m.BillTypeName, m.BillNo,m.StateName };
                ListViewItem item = new ListViewItem(s);
                this.listStock.Items.Add(item);
            }
            if (listStock.Items.Count > 0)
            {
                // Preselecting the first row lets F3 start a task right after loading without a
                // tap.
                listStock.Items[0].Selected = true;
            }
            this.listStock.Focus();
        }

        private void ShelvesTaskInfo_Load(object sender, EventArgs e)
        {
            this.LoadStockOrder();
        }

        private void btnref_Click(object sender, EventArgs e)
        {
            if (btnref.Enabled)
            {
                // The load runs synchronously, so the button is off only for the length of the
                // request.
                btnref.Enabled = false;
                this.LoadStockOrder();
                btnref.Enabled = true;
            }
        }

        private void ShelvesTaskInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // The handlers ignore sender and e, so passing null is enough to reuse them from
                // the keyboard.
                this.btnGet_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F4)
            {
                this.btnref_Click(null, null);
            }
        }

    }
}
