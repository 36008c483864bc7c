/*
 * Shows the review lines the caller passes for one box as rows of a list, under a label with the
 * box code. Nothing is saved here: both buttons and the Escape and F3 keys only close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Domain;

namespace lanvevio.Control.ReviewBox
{
    /// <summary>
    /// 周转箱明细: the scanned box's rows with their counted and reviewed quantities and state.
    /// </summary>
    public class frm_ReviewDetails : Form
    {
        private FrmNav frmNav1;
        private Label labBoxCode;
        private ListView listDetail;
        private Button btnBack;
        private Button btnOk;

        public frm_ReviewDetails(List<ReviewModel> details, string boxCode)
        {
            InitializeComponent();
            this.labBoxCode.Text = "周转箱：" + boxCode;
            foreach (ReviewModel item in details)
            {
                // The columns follow the header order set in InitializeComponent. N0 rounds each
                // quantity to a whole number with group separators, so 1234.6 shows as 1,235 where
                // commas group digits. A PickState of 1 reads as reviewed, and any other value
                // reads as not reviewed.
                this.listDetail.Items.Add(new ListViewItem(new string[] {
                    item.ItemName,
                    item.CheckQty.ToString("N0"),
                    item.ReviewQty.ToString("N0"),
                    item.PickState == 1 ? "已复核" : "未复核",
                    item.ItemNo
                }));
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_ReviewDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F3)
            {
                // KeyPreview lets the form see the key whichever control has focus.
                e.Handled = true;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.labBoxCode = new Label();
            this.listDetail = new ListView();
            this.btnBack = new Button();
            this.btnOk = new Button();
            this.SuspendLayout();
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = BL.GConfig.UserInfo == null ? "" : BL.GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "复核>周转箱明细";
            this.frmNav1.Size = new Size(240, 20);
            this.labBoxCode.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.labBoxCode.Location = new Point(3, 26);
            this.labBoxCode.Name = "labBoxCode";
            this.labBoxCode.Size = new Size(234, 24);
            this.listDetail.Columns.Add("商品名称", 100);
            this.listDetail.Columns.Add("盘点数量", 70);
            this.listDetail.Columns.Add("复核数量", 70);
            this.listDetail.Columns.Add("状态", 60);
            this.listDetail.Columns.Add("商品编码", 80);
            this.listDetail.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.listDetail.FullRowSelect = true;
            this.listDetail.Location = new Point(3, 50);
            this.listDetail.Name = "listDetail";
            this.listDetail.Size = new Size(234, 224);
            this.listDetail.View = View.Details;
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnOk.BackColor = Color.White;
            this.btnOk.Location = new Point(151, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 35);
            this.btnOk.TabStop = false;
            this.btnOk.Text = "确定&F3";
            this.btnOk.Click += new EventHandler(this.btnBack_Click);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.labBoxCode);
            this.Controls.Add(this.listDetail);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOk);
            this.KeyPreview = true;
            this.Name = "frm_ReviewDetails";
            this.Text = "frm_ReviewDetails";
            this.WindowState = FormWindowState.Maximized;
            this.KeyDown += new KeyEventHandler(this.frm_ReviewDetails_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
