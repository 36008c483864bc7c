/*
 * Shows one location item (location, code, name, lot and book quantity) and takes a counted whole
 * number. Save, F3, or Enter in the quantity box sends that count to CheckDal.SaveCheckDetail
 * along with the count point, count number, company, warehouse and user. On success the dialog
 * ends with OK so the caller can mark its row; on failure it shows the server's message and
 * returns focus to the box. Esc or the back button ends it with Cancel and sends nothing.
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
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.CheckStock
{
    /// <summary>
    /// 盘点商品: one item at a location. Closes with OK once its count is saved, with Cancel on Esc.
    /// </summary>
    public class CheckStockItems : Form
    {
        private FrmNav frmNav1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label showLocationNo;
        private Label showItemNo;
        private Label showItemName;
        private Label showLotNo;
        private Label showOnhandQty;
        private YFNumberBox txtCheckQty;
        private Button btnBack;
        private Button btnSave;
        private System.ComponentModel.IContainer components = null;

        LocationItemModel item;
        string checkPointId;
        string checkNo;

        public CheckStockItems(LocationItemModel item, string checkPointId, string checkNo, int mode)
        {
            this.item = item;
            this.checkPointId = checkPointId;
            this.checkNo = checkNo;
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.showLocationNo = new Label();
            this.showItemNo = new Label();
            this.showItemName = new Label();
            this.showLotNo = new Label();
            this.showOnhandQty = new Label();
            this.txtCheckQty = new YFNumberBox();
            this.btnBack = new Button();
            this.btnSave = new Button();
            this.SuspendLayout();
            // frmNav1
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = GConfig.UserInfo == null ? "" : GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "盘点>盘点商品";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 0;
            // labels on the left
            SetLabel(this.label1, "label1", "库位:", 26);
            SetLabel(this.label2, "label2", "编码:", 54);
            SetLabel(this.label3, "label3", "商品:", 82);
            SetLabel(this.label4, "label4", "批次:", 164);
            SetLabel(this.label5, "label5", "账面数量:", 192);
            SetLabel(this.label6, "label6", "盘点数量:", 222);
            // values
            SetValue(this.showLocationNo, "showLocationNo", 26, 20, Color.Red);
            this.showLocationNo.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            SetValue(this.showItemNo, "showItemNo", 54, 20, Color.Red);
            SetValue(this.showItemName, "showItemName", 82, 76, Color.Blue);
            this.showItemName.BackColor = Color.FromArgb(224, 224, 224);
            this.showItemName.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            SetValue(this.showLotNo, "showLotNo", 164, 20, Color.Blue);
            SetValue(this.showOnhandQty, "showOnhandQty", 192, 20, Color.Red);
            this.showOnhandQty.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            // txtCheckQty
            this.txtCheckQty.AllowDecimal = false;
            this.txtCheckQty.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.txtCheckQty.Location = new Point(80, 220);
            this.txtCheckQty.Name = "txtCheckQty";
            this.txtCheckQty.Size = new Size(120, 26);
            this.txtCheckQty.TabIndex = 1;
            this.txtCheckQty.Text = "0";
            this.txtCheckQty.GotFocus += new EventHandler(this.txtCheckQty_GotFocus);
            this.txtCheckQty.KeyDown += new KeyEventHandler(this.txtCheckQty_KeyDown);
            // btnBack
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabIndex = 2;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // btnSave
            this.btnSave.BackColor = Color.White;
            this.btnSave.Location = new Point(152, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存&F3";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // CheckStockItems
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.showLocationNo);
            this.Controls.Add(this.showItemNo);
            this.Controls.Add(this.showItemName);
            this.Controls.Add(this.showLotNo);
            this.Controls.Add(this.showOnhandQty);
            this.Controls.Add(this.txtCheckQty);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSave);
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.Name = "CheckStockItems";
            this.Text = "盘点商品";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.CheckStockItems_Load);
            this.KeyDown += new KeyEventHandler(this.CheckStockItems_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Captions sit at x 4, 2 pixels lower than the value label given the same y; for example,
        /// y 26 places the caption at 28.
        /// </summary>
        private static void SetLabel(Label l, string name, string text, int y)
        {
            l.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            l.Location = new Point(4, y + 2);
            l.Name = name;
            l.Size = new Size(76, 19);
            l.Text = text;
        }

        /// <summary>
        /// Value labels start at x 80, just right of the 76-wide captions, and are 156 wide, so
        /// they end at 236. Height is passed in so that the item name gets 76 pixels for several
        /// lines of text.
        /// </summary>
        private static void SetValue(Label l, string name, int y, int height, Color color)
        {
            l.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            l.ForeColor = color;
            l.Location = new Point(80, y);
            l.Name = name;
            l.Size = new Size(156, height);
        }

        private void CheckStockItems_Load(object sender, EventArgs e)
        {
            showLocationNo.Text = item.LocationNo;
            showItemNo.Text = item.ItemNo;
            showItemName.Text = item.ItemName;
            showLotNo.Text = item.LotNo;
            showOnhandQty.Text = item.OnhandQty;
            // Focus starts in the quantity box, whose GotFocus handler selects its text.
            txtCheckQty.Focus();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 保存盘点数量
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var req = new ReqCheckDetail();
            req.CompanyId = GConfig.CompanyId;
            req.WarehouseId = GConfig.WarehouseId;
            req.CheckPointId = checkPointId;
            req.CheckNo = checkNo;
            req.LocationNo = item.LocationNo;
            req.ItemId = item.ItemId;
            req.LotNo = item.LotNo;
            // Value is 0 whenever the text does not parse, for example an empty box or a lone
            // minus sign, so such input is sent as a count of 0.
            req.CheckQty = txtCheckQty.Value;
            req.OptId = GConfig.UserInfo.UserId;
            req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            req.Sign = "";
            req.Version = "1.0";
            ResVoidResult res = CheckDal.SaveCheckDetail(req);
            // CheckStockDetail opens this form with ShowDialog, so setting DialogResult closes it
            // and hands OK back to that screen.
            if (res.IsSuccess())
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                YFMessage.ShowMessage("保存失败", res.Msg);
                txtCheckQty.Focus();
            }
        }

        private void txtCheckQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves from the box itself, because the form-level handler below maps only Esc
            // and F3.
            if (e.KeyCode == Keys.Enter)
                btnSave_Click(null, null);
        }

        private void txtCheckQty_GotFocus(object sender, EventArgs e)
        {
            // Selecting all lets the first keystroke replace the shown quantity.
            txtCheckQty.SelectAll();
        }

        private void CheckStockItems_KeyDown(object sender, KeyEventArgs e)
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
    }
}
