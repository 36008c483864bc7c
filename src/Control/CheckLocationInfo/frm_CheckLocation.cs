/*
 * A location-check screen: the user scans or types a location code and presses Enter, the form
 * looks it up through WarehouseDal.FindLocationInfo, and it shows the result in editable
 * picking-order and putaway-order fields with a lock checkbox. Save sends the edited orders and
 * the lock flag through WarehouseDal.SaveLocationCheck. Two models hold the shared state:
 * currentModel is the location being edited, and prvModel is a copy of the last one, shown in the
 * gray "previous" row. ConvertToOld must copy current into previous before currentModel is
 * replaced, and BindView then refreshes either row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.Core;
using lanvevio.BaseUI;
using lanvevio.Dal;
using lanvevio.BL;

namespace lanvevio.Control.CheckLocationInfo
{
   public class frm_CheckLocation : Form
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbar;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labLocationNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labPrvReg;
        private System.Windows.Forms.Label labprvLocationNo;
        private System.Windows.Forms.NumericUpDown numPutNum;
        private System.Windows.Forms.NumericUpDown numPickNum;
        private System.Windows.Forms.Label labRegArea;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labPrvPickOrder;
        private System.Windows.Forms.Label labPrvPutOrder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private FrmNav frmNav1;
        private System.Windows.Forms.CheckBox chkLock;
        private IContainer components = null;


        /// <summary>
        /// An empty LocationId here means no location is loaded, and Save then does nothing but
        /// clear and refocus the scan box.
        /// </summary>
        private lanvevio.Domain.LocationCheck currentModel = new Domain.LocationCheck();
        private lanvevio.Domain.LocationCheck prvModel = new Domain.LocationCheck();
        int busy = 0;
        public frm_CheckLocation()
        {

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
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbar = new System.Windows.Forms.TextBox();
            this.labPrvPutOrder = new System.Windows.Forms.Label();
            this.labPrvPickOrder = new System.Windows.Forms.Label();
            this.labPrvReg = new System.Windows.Forms.Label();
            this.labprvLocationNo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numPutNum = new System.Windows.Forms.NumericUpDown();
            this.numPickNum = new System.Windows.Forms.NumericUpDown();
            this.labRegArea = new System.Windows.Forms.Label();
            this.labLocationNo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(4, 283);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 34);
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.Text = "返回&ESC";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 20);
            this.label1.Text = "库位：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtbar
            // 
            this.txtbar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtbar.Location = new System.Drawing.Point(51, 24);
            this.txtbar.Name = "txtbar";
            this.txtbar.Size = new System.Drawing.Size(180, 26);
            this.txtbar.TabIndex = 0;
            this.txtbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbar_KeyDown);
            // 
            // labPrvPutOrder
            // 
            this.labPrvPutOrder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labPrvPutOrder.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labPrvPutOrder.Location = new System.Drawing.Point(9, 193);
            this.labPrvPutOrder.Name = "labPrvPutOrder";
            this.labPrvPutOrder.Size = new System.Drawing.Size(77, 20);
            this.labPrvPutOrder.Text = "0";
            this.labPrvPutOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labPrvPickOrder
            // 
            this.labPrvPickOrder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labPrvPickOrder.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labPrvPickOrder.Location = new System.Drawing.Point(9, 142);
            this.labPrvPickOrder.Name = "labPrvPickOrder";
            this.labPrvPickOrder.Size = new System.Drawing.Size(77, 20);
            this.labPrvPickOrder.Text = "0";
            this.labPrvPickOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labPrvReg
            // 
            this.labPrvReg.BackColor = System.Drawing.Color.Transparent;
            this.labPrvReg.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labPrvReg.ForeColor = System.Drawing.Color.Gray;
            this.labPrvReg.Location = new System.Drawing.Point(60, 62);
            this.labPrvReg.Name = "labPrvReg";
            this.labPrvReg.Size = new System.Drawing.Size(164, 20);
            this.labPrvReg.Text = "无";
            // 
            // labprvLocationNo
            // 
            this.labprvLocationNo.BackColor = System.Drawing.Color.Transparent;
            this.labprvLocationNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labprvLocationNo.ForeColor = System.Drawing.Color.Gray;
            this.labprvLocationNo.Location = new System.Drawing.Point(61, 9);
            this.labprvLocationNo.Name = "labprvLocationNo";
            this.labprvLocationNo.Size = new System.Drawing.Size(164, 20);
            this.labprvLocationNo.Text = "无";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(163, 283);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 34);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存&F3";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.labPrvPutOrder);
            this.panel2.Controls.Add(this.numPutNum);
            this.panel2.Controls.Add(this.labPrvReg);
            this.panel2.Controls.Add(this.numPickNum);
            this.panel2.Controls.Add(this.labprvLocationNo);
            this.panel2.Controls.Add(this.labPrvPickOrder);
            this.panel2.Controls.Add(this.labRegArea);
            this.panel2.Controls.Add(this.labLocationNo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(5, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 224);
            // 
            // numPutNum
            // 
            this.numPutNum.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.numPutNum.ForeColor = System.Drawing.Color.Red;
            this.numPutNum.Location = new System.Drawing.Point(102, 191);
            this.numPutNum.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numPutNum.Name = "numPutNum";
            this.numPutNum.Size = new System.Drawing.Size(117, 24);
            this.numPutNum.TabIndex = 5;
            // 
            // numPickNum
            // 
            this.numPickNum.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.numPickNum.ForeColor = System.Drawing.Color.Red;
            this.numPickNum.Location = new System.Drawing.Point(102, 140);
            this.numPickNum.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numPickNum.Name = "numPickNum";
            this.numPickNum.Size = new System.Drawing.Size(115, 24);
            this.numPickNum.TabIndex = 5;
            // 
            // labRegArea
            // 
            this.labRegArea.BackColor = System.Drawing.Color.White;
            this.labRegArea.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labRegArea.ForeColor = System.Drawing.Color.Red;
            this.labRegArea.Location = new System.Drawing.Point(57, 91);
            this.labRegArea.Name = "labRegArea";
            this.labRegArea.Size = new System.Drawing.Size(164, 20);
            this.labRegArea.Text = "无";
            // 
            // labLocationNo
            // 
            this.labLocationNo.BackColor = System.Drawing.Color.White;
            this.labLocationNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labLocationNo.ForeColor = System.Drawing.Color.Red;
            this.labLocationNo.Location = new System.Drawing.Point(59, 36);
            this.labLocationNo.Name = "labLocationNo";
            this.labLocationNo.Size = new System.Drawing.Size(163, 20);
            this.labLocationNo.Text = "无";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("华文宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(9, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 20);
            this.label4.Text = "上架顺序：";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("华文宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 20);
            this.label3.Text = "拣货顺序：";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(4, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 20);
            this.label7.Text = "前一个：";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 20);
            this.label5.Text = "库区：";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 17);
            this.label6.Text = "库位：";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.Text = "前一个：";
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.White;
            this.frmNav1.Dock = System.Windows.Forms.DockStyle.Top;
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "清点库位";
            this.frmNav1.Size = new System.Drawing.Size(240, 19);
            this.frmNav1.TabIndex = 5;
            // 
            // chkLock
            // 
            this.chkLock.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.chkLock.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.chkLock.Location = new System.Drawing.Point(89, 283);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(70, 33);
            this.chkLock.TabIndex = 8;
            this.chkLock.TabStop = false;
            this.chkLock.Text = "锁定";
            this.chkLock.CheckStateChanged += new System.EventHandler(this.chkLock_CheckStateChanged);
            // 
            // frm_CheckLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.chkLock);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtbar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_CheckLocation";
            this.Text = "frm_CheckLocation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_CheckLocation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_CheckLocation_KeyDown);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        //转换成之前的
        void ConvertToOld()
        {
            // Copies field by field, so replacing currentModel later leaves prvModel unchanged.
            // After a save resets currentModel to an empty model, the next scan skips this copy,
            // and the previous row keeps showing the location just saved.
            if (!string.IsNullOrEmpty(currentModel.LocationNo))
            {
                this.prvModel.LocationId = this.currentModel.LocationId;
                this.prvModel.LocationNo = this.currentModel.LocationNo;

                this.prvModel.PickingOrder = this.currentModel.PickingOrder;
                this.prvModel.PutawayOrder = this.currentModel.PutawayOrder;
                this.prvModel.RegionDesc = this.currentModel.RegionDesc;
                this.prvModel.WarehouseName = this.currentModel.WarehouseName;
            }
        }

        //显示
        void BindView(lanvevio.Domain.LocationCheck model, bool isprv)
        {
            // isprv picks the target: the read-only previous labels, or the current label plus the
            // two NumericUpDown editors. The editors accept only 0 to 999999, the range set in
            // InitializeComponent, and assigning a Value outside it throws.
            if (isprv)
            {
                this.labprvLocationNo.Text = model.LocationNo;
                this.labPrvReg.Text = model.RegionDesc;
                this.labPrvPickOrder.Text = model.PickingOrder.ToString();
                this.labPrvPutOrder.Text = model.PutawayOrder.ToString();
            }
            else
            {
                this.labLocationNo.Text = model.LocationNo;
                this.labRegArea.Text = model.RegionDesc;
                this.numPickNum.Value = model.PickingOrder;
                this.numPutNum.Value = model.PutawayOrder;
            }
        }





        private void txtbar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter (the end of a scan) starts a lookup. The busy flag blocks a nested Enter
            // from starting a second lookup while one is still running; it is cleared at the end.
            if (busy == 1 || e.KeyCode != Keys.Enter) return;
            busy = 1;
            // The box is cleared before the lookup, so the next scan starts empty whether or not
            // this one succeeds.
            String bar = this.txtbar.Text.Trim();
            this.txtbar.Text = "";
            this.txtbar.Focus();
            if (!string.IsNullOrEmpty(bar))
            {

                var req = new lanvevio.Sdk.ReqModel.ReqFindLocationInfo();
                
                req.CompanyId = GConfig.CompanyId;
                req.LocationNo = bar;

                req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                req.Sign = "";
                req.Version = "1.0";
                req.WarehouseId = GConfig.WarehouseId;

                var response = WarehouseDal.FindLocationInfo(req);
                if (response.IsSuccess())
                {
                    // The order matters. If currentModel were replaced first, the previous row
                    // would show the location just found instead of the one before it.
                    ConvertToOld();
                    BindView(this.prvModel, true);
                    currentModel = response.ResultData;
                    BindView(currentModel, false);
                    this.txtbar.Focus();
                    // Each successful lookup turns the lock checkbox back on, so the user must
                    // clear it again for every location they do not want locked.
                    this.chkLock.Checked = true;
                }
                else
                {
                    YFMessage.ShowMessage("失败", response.Msg);
                    this.txtbar.Focus();
                }

            }
            busy = 0;



        }
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Disabling the button also blocks F3, because the form's key handler calls this
            // method only while the button is enabled.
            btnSave.Enabled = false;
            try
            {
                if (string.IsNullOrEmpty(currentModel.LocationId))
                {
                    this.txtbar.Text = "";
                    this.txtbar.Focus();
                    btnSave.Enabled = true;

                    return;
                }

                var req = new lanvevio.Sdk.ReqModel.ReqSaveLocationCheck();
                req.CompanyId = GConfig.CompanyId;
                req.LocationId = this.currentModel.LocationId;
                req.WarehouseId = GConfig.WarehouseId;
                req.LocationNo = this.currentModel.LocationNo;
                // The editors use whole numbers, so casting their decimal Value to int drops
                // nothing.
                req.PickOrder = (int)this.numPickNum.Value;
                req.PutWayOrder = (int)this.numPutNum.Value;
                req.OptId = lanvevio.BL.GConfig.UserInfo.UserId;
                req.IsLock = chkLock.Checked ? 1 : 0;
                req.ReqTime = "";
                req.Sign = "";
                req.Version = "1.0";

                var response = WarehouseDal.SaveLocationCheck(req);

                if (response.IsSuccess())
                {
                    
                    // The edited orders are written back before the copy, so the previous row
                    // shows the saved values. For example, if a location loads with picking order
                    // 5 and is saved as 12, the previous row then shows 12.
                    this.currentModel.PickingOrder = req.PickOrder;
                    this.currentModel.PutawayOrder = req.PutWayOrder;

                    ConvertToOld();
                    BindView(this.prvModel, true);
                    // currentModel is reset so a second Save without a new scan stops at the
                    // empty-LocationId check.
                    currentModel = new lanvevio.Domain.LocationCheck();
                    BindView(currentModel, false);
                    this.txtbar.Text = "";
                    this.txtbar.Focus();
                    btnSave.Enabled = true;
                }
                else
                {
                    YFMessage.ShowMessage("保存失败", response.Msg);
                    btnSave.Enabled = true;
                    this.numPickNum.Focus();
                }


            }
            catch (Exception ex)
            {
                YFMessage.ShowMessage("出错了", ex.Message);
                btnSave.Enabled = true;
            }
            // Runs after the try/catch on every path except the early return, which re-enables the
            // button itself, so the button never stays disabled.
            btnSave.Enabled = true;
        }

        private void frm_CheckLocation_Load(object sender, EventArgs e)
        {
            // Both models start empty, so the labels and editors show the model's default values
            // until the first scan.
            BindView(currentModel, false);
            BindView(prvModel, true);
            this.txtbar.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_CheckLocation_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even while
            // the scan box has focus.
            if (e.KeyCode == Keys.F3)
            {
                if (btnSave.Enabled)
                    btnSave_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                try
                {
                    button1_Click(null, null);
                    e.Handled = true;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Focus goes back to the scan box so the next scan is not typed into the checkbox.
        /// </summary>
        private void chkLock_CheckStateChanged(object sender, EventArgs e)
        {
            this.txtbar.Focus();
        }
    }
}
