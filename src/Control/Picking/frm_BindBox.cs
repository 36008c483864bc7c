/*
 * Binds scanned boxes to one pick task and lists the pick lines of the box just bound. The caller
 * supplies the task, and Load shows its picking and bill numbers. Enter, F3 and the bind button
 * all run btnBind_Click. It sends a bind request numbered from boxOrder and, on success, calls
 * LoadDetail, which asks GetBoxItem for the box's lines and refills the list. Escape or the back
 * button opens a new claim screen and closes this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Dal;
using lanvevio.Domain;
using lanvevio.Sdk.ReqModel;

namespace lanvevio.Control.Picking
{
    /// <summary>
    /// 拣货>绑定拣货箱: the worker scans a box, it is bound to the task and its pick lines are
    /// listed.
    /// </summary>
    public class frm_BindBox : Form
    {
        private FrmNav frmNav1;
        private Label labPickingNo;
        private Label labBillNo;
        private Label label1;
        private TextBox txtBoxCode;
        private Label labBoxId;
        private ListView listDetail;
        private ColumnHeader colLocationNo;
        private ColumnHeader colItemName;
        private ColumnHeader colPickQty;
        private ColumnHeader colUnitName;
        private Button btnBack;
        private Button btnBind;

        /// <summary>
        /// The task must not be null: Load reads PickingNo and BillNo from it, and binding reads
        /// PickId.
        /// </summary>
        PickTaskModel task;
        /// <summary>
        /// Boxes bound on this screen so far; the next box is sent as BoxOrder + 1.
        /// </summary>
        int boxOrder = 0;

        public frm_BindBox(PickTaskModel task)
        {
            this.task = task;
            InitializeComponent();
        }

        private void frm_BindBox_Load(object sender, EventArgs e)
        {
            labPickingNo.Text = "任务号:" + task.PickingNo;
            labBillNo.Text = "单据号:" + task.BillNo;
            txtBoxCode.Focus();
        }

        private void txtBoxCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBind_Click(null, null);
            }
        }

        private void btnBind_Click(object sender, EventArgs e)
        {
            // The field is cleared and refocused before the request, so the scanner is ready
            // whatever the outcome. An empty scan returns without calling the server.
            string boxCode = txtBoxCode.Text.Trim();
            txtBoxCode.Text = "";
            txtBoxCode.Focus();
            if (string.IsNullOrEmpty(boxCode))
                return;

            // BoxOrder is 1 for the first bind on this screen, then 2, 3 and so on. After a failed
            // bind the same number is sent again.
            var rsp = PickingDal.BindBox(new ReqBindBox()
            {
                CompanyId = GConfig.CompanyId,
                PickId = task.PickId,
                BoxCode = boxCode,
                PickingNo = task.PickingNo,
                BoxOrder = boxOrder + 1,
                ReqTime = "",
                Sign = "",
                Version = "1.0"
            });
            if (!rsp.IsSuccess())
            {
                YFMessage.ShowMessage("提示", rsp.Msg);
                return;
            }
            // The count advances only after the server accepts the bind.
            boxOrder++;
            labBoxId.Text = "箱号:" + rsp.ResultData.BoxId;
            LoadDetail(boxCode);
        }

        private void LoadDetail(string boxCode)
        {
            var rsp = PickingDal.GetBoxItem(new ReqGetBoxInfo()
            {
                CompanyId = GConfig.CompanyId,
                BoxCode = boxCode,
                WarehouseId = GConfig.WarehouseId,
                ReqTime = "",
                Sign = "",
                Version = "1.0"
            });
            // The list is cleared before the result is checked, so a failed lookup leaves it empty
            // instead of showing the previous box.
            listDetail.Items.Clear();
            if (!rsp.IsSuccess())
            {
                YFMessage.ShowMessage("提示", rsp.Msg);
                return;
            }
            foreach (var item in rsp.ResultData)
            {
                // The "0.##" format drops trailing zeros: 3 shows "3", 2.5 shows "2.5" and 1.256
                // shows "1.26".
                listDetail.Items.Add(new ListViewItem(new string[] {
                    item.LocationNo,
                    item.ItemName,
                    item.PickQtys.ToString("0.##"),
                    item.UnitName
                }));
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Going back creates a fresh claim screen, which reloads the task count in its Load
            // handler.
            frm_PickingTaskGet_mu frmNext = new frm_PickingTaskGet_mu();
            frmNext.Show();
            this.Close();
        }

        private void frm_BindBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnBind_Click(null, null);
            }
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.labPickingNo = new Label();
            this.labBillNo = new Label();
            this.label1 = new Label();
            this.txtBoxCode = new TextBox();
            this.labBoxId = new Label();
            this.listDetail = new ListView();
            this.colLocationNo = new ColumnHeader();
            this.colItemName = new ColumnHeader();
            this.colPickQty = new ColumnHeader();
            this.colUnitName = new ColumnHeader();
            this.btnBack = new Button();
            this.btnBind = new Button();
            this.SuspendLayout();
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = GConfig.UserInfo == null ? "" : GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "拣货>绑定拣货箱";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 5;
            // 
            // labPickingNo
            // 
            this.labPickingNo.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labPickingNo.Location = new Point(4, 24);
            this.labPickingNo.Name = "labPickingNo";
            this.labPickingNo.Size = new Size(232, 20);
            this.labPickingNo.Text = "任务号:";
            // 
            // labBillNo
            // 
            this.labBillNo.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labBillNo.Location = new Point(4, 45);
            this.labBillNo.Name = "labBillNo";
            this.labBillNo.Size = new Size(232, 20);
            this.labBillNo.Text = "单据号:";
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label1.Location = new Point(4, 71);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 20);
            this.label1.Text = "箱码：";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.txtBoxCode.Location = new Point(56, 68);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new Size(180, 26);
            this.txtBoxCode.TabIndex = 0;
            this.txtBoxCode.KeyDown += new KeyEventHandler(this.txtBoxCode_KeyDown);
            // 
            // labBoxId
            // 
            this.labBoxId.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labBoxId.ForeColor = Color.Red;
            this.labBoxId.Location = new Point(4, 98);
            this.labBoxId.Name = "labBoxId";
            this.labBoxId.Size = new Size(232, 20);
            this.labBoxId.Text = "箱号:";
            // 
            // listDetail
            // 
            this.listDetail.Columns.Add(this.colLocationNo);
            this.listDetail.Columns.Add(this.colItemName);
            this.listDetail.Columns.Add(this.colPickQty);
            this.listDetail.Columns.Add(this.colUnitName);
            this.listDetail.FullRowSelect = true;
            this.listDetail.Location = new Point(3, 122);
            this.listDetail.Name = "listDetail";
            this.listDetail.Size = new Size(234, 153);
            this.listDetail.TabStop = false;
            this.listDetail.View = View.Details;
            this.colLocationNo.Text = "库位";
            this.colLocationNo.Width = 70;
            this.colItemName.Text = "商品";
            this.colItemName.Width = 84;
            this.colPickQty.Text = "数量";
            this.colPickQty.Width = 40;
            this.colUnitName.Text = "单位";
            this.colUnitName.Width = 36;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnBind
            // 
            this.btnBind.BackColor = Color.White;
            this.btnBind.Location = new Point(151, 280);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new Size(85, 35);
            this.btnBind.TabStop = false;
            this.btnBind.Text = "绑定&F3";
            this.btnBind.Click += new EventHandler(this.btnBind_Click);
            // 
            // frm_BindBox
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.btnBind);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.listDetail);
            this.Controls.Add(this.labBoxId);
            this.Controls.Add(this.txtBoxCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labBillNo);
            this.Controls.Add(this.labPickingNo);
            this.Controls.Add(this.frmNav1);
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.Name = "frm_BindBox";
            this.Text = "拣货>绑定拣货箱";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_BindBox_Load);
            this.KeyDown += new KeyEventHandler(this.frm_BindBox_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
