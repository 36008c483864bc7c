/*
 * Loads a purchase order's lines by order number, takes a received quantity for each line and
 * submits them as a stock receipt. LoadDetail asks ReceiveDal for the lines and replaces the
 * shared details list. It then rebuilds listDetail row for row from that list, so a list index is
 * also an index into details. The selection handler and SetQty move quantities between the
 * selected row, txtQty and details. btnSave_Click builds the save request from the lines with a
 * positive quantity and from header fields read off order, so a scan must succeed before anything
 * can be saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.BaseUI;
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Receipt
{
    /// <summary>
    /// 采购收货: the worker scans a purchase order, enters the quantity received on each of its
    /// lines and saves them with the receipt header POReceipt filled in.
    /// </summary>
    public class PODetail : Form
    {
        private FrmNav frmNav1;
        private Label lblOrderNo;
        private TextBox txtOrderNo;
        private ListView listDetail;
        private ColumnHeader colReceiveQty;
        private ColumnHeader colOrderQty;
        private ColumnHeader colItemName;
        private ColumnHeader colItemSpec;
        private ColumnHeader colColorName;
        private ColumnHeader colItemNo;
        private Label lblQty;
        private YFNumberBox txtQty;
        private Button btnBack;
        private Button btnSave;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Supplies the company for the lookup and the header fields for the save; its OrderNo is
        /// overwritten only by a scan that returns lines.
        /// </summary>
        private ResPmsOrder order;
        /// <summary>
        /// Starts empty, so saving before any scan finds no lines; index i here always matches row
        /// i of listDetail.
        /// </summary>
        private List<PmsOrderDetail> details = new List<PmsOrderDetail>();
        private ReceiveDal receiveDal = new ReceiveDal();

        public PODetail(ResPmsOrder order)
        {
            this.order = order;
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus.
        /// </summary>
        private void PODetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnSave_Click(null, null);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LoadDetail();
            }
        }

        private void listDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtQty.Focus();
            }
        }

        /// <summary>
        /// The count check skips the moment a selection is cleared, which SetQty causes when it
        /// moves to the next row. Otherwise the row's stored quantity is shown and selected, so
        /// typing replaces it.
        /// </summary>
        private void listDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listDetail.SelectedIndices.Count > 0)
            {
                txtQty.Text = details[listDetail.SelectedIndices[0]].ReceiveQty.ToString("N0");
                txtQty.SelectAll();
            }
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetQty();
            }
        }

        private void txtQty_GotFocus(object sender, EventArgs e)
        {
            txtQty.SelectAll();
        }

        //扫描采购单
        private void LoadDetail()
        {
            // A blank order number does nothing and leaves the current lines in place.
            if (string.IsNullOrEmpty(txtOrderNo.Text))
                return;
            try
            {
                ReqPmsScanNo<ResPmsOrderDetail> req = new ReqPmsScanNo<ResPmsOrderDetail>();
                req.CompanyId = order.CompanyId;
                req.OrderNo = txtOrderNo.Text;
                req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                req.Sign = "";
                ResPmsOrderDetail results = receiveDal.GetPmsOrderDetail(req);
                // An order without lines is as good as unknown: the server's message says why.
                if (results.IsSuccess() && results.ResultData != null && results.ResultData.Length > 0)
                {
                    // Because this runs only after lines arrive, a failed scan leaves the save
                    // target and the shown lines unchanged.
                    order.OrderNo = txtOrderNo.Text;
                    details = results.ResultData.ToList();
                    listDetail.Items.Clear();
                    foreach (PmsOrderDetail item in details)
                    {
                        // Cells follow the designer's column order; the order quantity has the
                        // unit appended, and SetQty later rewrites only cell 0.
                        listDetail.Items.Add(new ListViewItem(new string[] {
                            item.ReceiveQty.ToString("N0"),
                            item.OrderQty.ToString("N0") + item.UnitName,
                            item.ItemName,
                            item.ItemSpec,
                            item.ColorName,
                            item.ItemNo
                        }));
                    }
                    // ResultData has at least one element here, so row 0 exists; selecting it
                    // raises SelectedIndexChanged, which loads its quantity into txtQty.
                    listDetail.Items[0].Selected = true;
                    txtQty.Focus();
                }
                else
                {
                    YFMessage.ShowMessage("提示", results.Msg);
                    txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                YFMessage.ShowMessage("失败", ex.Message);
                txtOrderNo.Focus();
            }
        }

        //录入收货数量，然后到下一行
        private void SetQty()
        {
            // With no row selected, the typed value is dropped.
            if (listDetail.SelectedIndices.Count == 0)
                return;
            int index = listDetail.SelectedIndices[0];
            // details is what btnSave_Click reads; the list cell is only a display copy.
            details[index].ReceiveQty = txtQty.Value;
            listDetail.Items[index].SubItems[0].Text = txtQty.Value.ToString("N0");
            // On the last row the selection stays put, so another Enter overwrites that row. For
            // example, with 3 rows and index 2, 3 < 3 is false.
            if (index + 1 < listDetail.Items.Count)
            {
                listDetail.Items[index].Selected = false;
                listDetail.Items[index + 1].Selected = true;
                listDetail.EnsureVisible(index + 1);
            }
            txtQty.Focus();
            txtQty.SelectAll();
        }

        //保存收货
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only lines with a quantity received are sent.
            List<PmsDetail> lines = new List<PmsDetail>();
            // Lines at zero or below are left out; for example, quantities 5, 0 and 3 give two
            // lines.
            foreach (PmsOrderDetail item in details)
            {
                if (item.ReceiveQty > 0)
                {
                    PmsDetail line = new PmsDetail();
                    line.ItemId = item.ItemId;
                    line.ReceiveQty = item.ReceiveQty;
                    line.PmsOrderId = item.OrderId;
                    line.PmsOrderNo = item.OrderNo;
                    line.ViewOrder = item.ViewOrder;
                    lines.Add(line);
                }
            }
            if (lines.Count == 0)
            {
                YFMessage.ShowMessage("提示", "请您先输入收货数量！");
                // Focus goes to the quantity box if lines are loaded, otherwise back to the order
                // number.
                if (details.Count > 0)
                    txtQty.Focus();
                else
                    txtOrderNo.Focus();
                return;
            }
            try
            {
                // The button is re-enabled on both failure paths; on success it stays disabled and
                // DialogResult becomes OK.
                btnSave.Enabled = false;
                ReqPsmStock req = new ReqPsmStock();
                req.CompanyId = order.CompanyId;
                req.OperaotrId = GConfig.UserInfo.UserId;
                req.PmsOrderNo = order.OrderNo;
                req.SupplierId = order.SupplierId;
                req.WarehouseId = order.WarehouseId;
                req.DeliveryNo = order.DeliveryNo;
                // Empty or null means no fee. Any other text goes through Convert.ToDecimal, and
                // text it cannot parse throws into the catch below.
                req.PostFee = string.IsNullOrEmpty(order.PostFee) ? 0 : Convert.ToDecimal(order.PostFee);
                req.OrderType = order.OrderSource.ToString();
                req.DeptId = order.DeptId;
                req.details = lines.ToArray();
                req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                req.Sign = "";
                ResVoidResult res = ReceiveDal.SaveStock(req);
                if (res.IsSuccess())
                {
                    // The success dialog is modal, so this form's result is set only after that
                    // dialog is dismissed.
                    ReceiveSuccess frmSuccess = new ReceiveSuccess(order.OrderNo);
                    frmSuccess.ShowDialog();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    YFMessage.ShowMessage("保存失败", res.Msg);
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                YFMessage.ShowMessage("保存失败", ex.Message);
                btnSave.Enabled = true;
            }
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
            this.lblOrderNo = new Label();
            this.txtOrderNo = new TextBox();
            this.listDetail = new ListView();
            this.colReceiveQty = new ColumnHeader();
            this.colOrderQty = new ColumnHeader();
            this.colItemName = new ColumnHeader();
            this.colItemSpec = new ColumnHeader();
            this.colColorName = new ColumnHeader();
            this.colItemNo = new ColumnHeader();
            this.lblQty = new Label();
            this.txtQty = new YFNumberBox();
            this.btnBack = new Button();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "收货>采购单明细";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 0;
            this.frmNav1.TabStop = false;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblOrderNo.Location = new Point(3, 26);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new Size(60, 20);
            this.lblOrderNo.Text = "采购单:";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.txtOrderNo.Location = new Point(68, 24);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new Size(169, 23);
            this.txtOrderNo.TabIndex = 1;
            this.txtOrderNo.KeyDown += new KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // listDetail
            // 
            this.listDetail.Columns.Add(this.colReceiveQty);
            this.listDetail.Columns.Add(this.colOrderQty);
            this.listDetail.Columns.Add(this.colItemName);
            this.listDetail.Columns.Add(this.colItemSpec);
            this.listDetail.Columns.Add(this.colColorName);
            this.listDetail.Columns.Add(this.colItemNo);
            this.listDetail.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.listDetail.FullRowSelect = true;
            this.listDetail.HideSelection = false;
            this.listDetail.Location = new Point(3, 51);
            this.listDetail.MultiSelect = false;
            this.listDetail.Name = "listDetail";
            this.listDetail.Size = new Size(234, 194);
            this.listDetail.TabIndex = 2;
            this.listDetail.View = View.Details;
            this.listDetail.KeyDown += new KeyEventHandler(this.listDetail_KeyDown);
            this.listDetail.SelectedIndexChanged += new EventHandler(this.listDetail_SelectedIndexChanged);
            this.colReceiveQty.Text = "收货数";
            this.colReceiveQty.Width = 55;
            this.colOrderQty.Text = "订单数";
            this.colOrderQty.Width = 60;
            this.colItemName.Text = "商品名称";
            this.colItemName.Width = 150;
            this.colItemSpec.Text = "规格型号";
            this.colItemSpec.Width = 80;
            this.colColorName.Text = "颜色";
            this.colColorName.Width = 60;
            this.colItemNo.Text = "商品编码";
            this.colItemNo.Width = 80;
            // 
            // lblQty
            // 
            this.lblQty.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblQty.Location = new Point(3, 252);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(60, 20);
            this.lblQty.Text = "收货数:";
            // 
            // txtQty
            // 
            this.txtQty.AllowDecimal = false;
            this.txtQty.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.txtQty.Location = new Point(68, 250);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(169, 23);
            this.txtQty.TabIndex = 3;
            this.txtQty.GotFocus += new EventHandler(this.txtQty_GotFocus);
            this.txtQty.KeyDown += new KeyEventHandler(this.txtQty_KeyDown);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabIndex = 4;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.Location = new Point(151, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 35);
            this.btnSave.TabIndex = 5;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存&F3";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // PODetail
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.listDetail);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.frmNav1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "PODetail";
            this.Text = "采购单明细";
            this.WindowState = FormWindowState.Maximized;
            this.KeyDown += new KeyEventHandler(this.PODetail_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
