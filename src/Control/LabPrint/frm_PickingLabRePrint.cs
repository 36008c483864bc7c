/*
 * A reprint screen that fetches a box's picking labels from the server and sends them to a network
 * printer. Pressing Enter in the box field runs GetLabels, which stores the server's labels in the
 * labels field. Enter in the printer field, F3 or the print button runs Print, which parses the
 * scanned "ip,port" and writes each label's LabStr over a DeviceSocket. The labels field links the
 * two steps: a successful fetch fills it, while a failed fetch or a successful print clears it.
 * Print refuses to run until it is filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Core;
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.LabPrint
{
    /// <summary>
    /// 标签补打: scan a box to fetch its picking labels, then scan the printer ("ip,port") to
    /// print them again.
    /// </summary>
    public class frm_PickingLabRePrint : Form
    {
        private FrmNav frmNav1;
        private Label label1;
        private TextBox txtBoxCode;
        private Label labBoxCode;
        private Label labPickingNo;
        private Label labSkuCount;
        private Label label2;
        private TextBox txtPrintBar;
        private Label labMessage;
        private Button btnBack;
        private Button btnPrint;

        /// <summary>
        /// The labels of the scanned box, until they are printed.
        /// </summary>
        private ResRePrintInfo[] labels;

        public frm_PickingLabRePrint()
        {
            InitializeComponent();
        }

        private void txtBoxCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup. A blank scan is still sent as an empty box code, and the
            // server's reply message is shown.
            if (e.KeyCode == Keys.Enter)
                GetLabels(this.txtBoxCode.Text.Trim());
        }

        private void txtPrintBar_KeyDown(object sender, KeyEventArgs e)
        {
            // Scanning the printer runs the same path as F3 and the print button. The null sender
            // and args are never read.
            if (e.KeyCode == Keys.Enter)
                btnPrint_Click(null, null);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(this.txtPrintBar.Text.Trim());
        }

        private void frm_PickingLabRePrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set in InitializeComponent, so this handler sees Escape and F3
                // before the focused text box does. Handled stops the key from reaching that text
                // box.
                e.Handled = true;
                this.Close();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnPrint_Click(null, null);
            }
        }

        /// <summary>
        /// 获取周转箱的拣货标签
        /// </summary>
        private void GetLabels(string boxCode)
        {
            var rsp = PickingDal.RePrintLab(new ReqRePrintLab()
            {
                BoxCode = boxCode,
                CompanyId = BL.GConfig.CompanyId,
                ReqTime = "",
                Sign = "",
                Version = ""
            });
            // A success flag alone is not enough: a null or empty label array is treated like a
            // failure, so labels is never left empty.
            if (rsp.IsSuccess() && rsp.ResultData != null && rsp.ResultData.Length > 0)
            {
                labels = rsp.ResultData;
                // The header lines show only the first label's box, picking number and item count.
                this.labBoxCode.Text = "周转箱：" + labels[0].BoxCode;
                this.labPickingNo.Text = "拣货单：" + labels[0].PickingNo;
                this.labSkuCount.Text = "商品数：" + labels[0].SkuCount;
                this.labMessage.Text = "";
                // Moving focus to the printer field means the next scan is taken as the printer.
                this.txtPrintBar.Focus();
            }
            else
            {
                // A failed lookup also drops labels kept from an earlier box, so Print cannot send
                // them by mistake.
                labels = null;
                this.labBoxCode.Text = "周转箱：";
                this.labPickingNo.Text = "拣货单：";
                this.labSkuCount.Text = "商品数：";
                // For example, box code B01 with server message "none" shows "[B01]:none".
                this.labMessage.Text = $"[{boxCode}]:{rsp.Msg}";
            }
        }

        /// <summary>
        /// Sends each label's LabStr to the printer given as "ip,port".
        /// </summary>
        private void Print(string printer)
        {
            if (labels == null)
            {
                this.labMessage.Text = "请扫周转箱";
                this.txtBoxCode.Focus();
                return;
            }
            // "host,9100" gives host "host" and port 9100. "host" alone, "a,b,c" or "host,x" fails
            // the check below and clears the field for a rescan.
            var ipStrArry = printer.Split(',');
            int port;
            if (ipStrArry.Length != 2 || !int.TryParse(ipStrArry[1], out port))
            {
                this.labMessage.Text = "打印机不正确";
                this.txtPrintBar.Text = "";
                this.txtPrintBar.Focus();
                return;
            }
            try
            {
                // If Connect or any Send throws, labels is kept, so the next printer scan resends
                // every label, including any sent before the error.
                DeviceSocket ds = new DeviceSocket();
                ds.Connect(ipStrArry[0], port);
                foreach (ResRePrintInfo lab in labels)
                {
                    ds.Send(lab.LabStr);
                }
                ds.Disconnect();
            }
            catch (Exception)
            {
                this.labMessage.Text = "打印失败!";
                this.txtPrintBar.Text = "";
                this.txtPrintBar.Focus();
                return;
            }
            // The next box can be scanned straight away.
            labels = null;
            // Clearing both fields and focusing the box field makes the next box scan start a new
            // cycle.
            this.labMessage.Text = "打印成功";
            this.txtPrintBar.Text = "";
            this.txtBoxCode.Text = "";
            this.txtBoxCode.Focus();
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.label1 = new Label();
            this.txtBoxCode = new TextBox();
            this.labBoxCode = new Label();
            this.labPickingNo = new Label();
            this.labSkuCount = new Label();
            this.label2 = new Label();
            this.txtPrintBar = new TextBox();
            this.labMessage = new Label();
            this.btnBack = new Button();
            this.btnPrint = new Button();
            this.SuspendLayout();
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = BL.GConfig.UserInfo == null ? "" : BL.GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "复核>标签补打";
            this.frmNav1.Size = new Size(240, 20);
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.label1.Location = new Point(3, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(234, 24);
            this.label1.Text = "扫周转箱：";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.txtBoxCode.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.txtBoxCode.Location = new Point(4, 52);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new Size(233, 26);
            this.txtBoxCode.TabIndex = 0;
            this.txtBoxCode.KeyDown += new KeyEventHandler(this.txtBoxCode_KeyDown);
            this.labBoxCode.Location = new Point(4, 84);
            this.labBoxCode.Name = "labBoxCode";
            this.labBoxCode.Size = new Size(233, 18);
            this.labBoxCode.Text = "周转箱：";
            this.labPickingNo.Location = new Point(4, 104);
            this.labPickingNo.Name = "labPickingNo";
            this.labPickingNo.Size = new Size(233, 18);
            this.labPickingNo.Text = "拣货单：";
            this.labSkuCount.Location = new Point(4, 124);
            this.labSkuCount.Name = "labSkuCount";
            this.labSkuCount.Size = new Size(233, 18);
            this.labSkuCount.Text = "商品数：";
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.label2.Location = new Point(3, 146);
            this.label2.Name = "label2";
            this.label2.Size = new Size(234, 24);
            this.label2.Text = "扫描打印机";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            this.txtPrintBar.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            this.txtPrintBar.Location = new Point(4, 172);
            this.txtPrintBar.Name = "txtPrintBar";
            this.txtPrintBar.Size = new Size(233, 26);
            this.txtPrintBar.TabIndex = 1;
            this.txtPrintBar.KeyDown += new KeyEventHandler(this.txtPrintBar_KeyDown);
            this.labMessage.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.labMessage.Location = new Point(4, 204);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new Size(233, 70);
            this.labMessage.TextAlign = ContentAlignment.TopCenter;
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnPrint.BackColor = Color.White;
            this.btnPrint.Location = new Point(151, 280);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(85, 35);
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "打印&F3";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBoxCode);
            this.Controls.Add(this.labBoxCode);
            this.Controls.Add(this.labPickingNo);
            this.Controls.Add(this.labSkuCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrintBar);
            this.Controls.Add(this.labMessage);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrint);
            this.KeyPreview = true;
            this.Name = "frm_PickingLabRePrint";
            this.Text = "frm_PickingLabRePrint";
            this.WindowState = FormWindowState.Maximized;
            this.KeyDown += new KeyEventHandler(this.frm_PickingLabRePrint_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
