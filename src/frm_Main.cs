/*
 * Builds the main menu. InitializeComponent adds a navigation bar and a back button, and then the
 * constructor adds one button per screen in a two-column grid. Each button holds a factory that
 * makes a fresh form on every click. One entry builds its screen in code: it reads a wave number
 * and shows that wave's items from the server in a modal form. Escape or the back button closes
 * the menu.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Control;
using lanvevio.Control.CheckLocationInfo;
using lanvevio.Control.CheckStock;
using lanvevio.Control.Picking;
using lanvevio.Control.Receipt;
using lanvevio.Control.Replenish;
using lanvevio.Control.ReviewBox;
using lanvevio.Control.SN;
using lanvevio.Control.Shelves;
using lanvevio.Control.Wave;
using lanvevio.Core;
using lanvevio.Sdk;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio
{
    /// <summary>
    /// The main menu: one button for each screen that no other screen opens.
    /// </summary>
    public class frm_Main : Form
    {
        private FrmNav frmNav1;
        private Button btnBack;

        /// <summary>
        /// InitializeComponent must run first, because AddButton finds each button's slot from
        /// Controls.Count less the two controls it adds. Called before it, the first button would
        /// get slot -2, which is row -1 and y = -14, above the form. The order of these calls is
        /// the grid's order.
        /// </summary>
        public frm_Main()
        {
            InitializeComponent();
            AddButton("清点库位", () => new frm_CheckLocation());
            AddButton("盘点", () => new CheckStockManage());
            AddButton("拣货", () => new frm_PickingTaskGet_mu());
            AddButton("ABC拣货", () => new frm_PickingTaskGet_ABC());
            AddButton("收货", () => new POReceipt());
            AddButton("补货", () => new frm_ReplenishMain());
            AddButton("复核", () => new frm_ReviewBox());
            AddButton("序列号", () => new SnInputForm());
            AddButton("上架", () => new ShelvesTaskInfo());
            AddButton("波次复核", OpenWave);
            AddButton("PickingForm", () => new PickingForm());
        }

        private void AddButton(string text, Func<Form> open)
        {
            // The two controls from InitializeComponent come first in Controls, so the first
            // button gets slot 0.
            int i = Controls.Count - 2;
            Button btn = new Button();
            btn.BackColor = Color.White;
            // Buttons go two per row. Slot 3 goes to (4 + 118, 26 + 40) = (122, 66), and the
            // eleventh button, slot 10, goes to (4, 226), ending at y 261 above the back button at
            // 280.
            btn.Location = new Point(4 + (i % 2) * 118, 26 + (i / 2) * 40);
            btn.Size = new Size(114, 35);
            btn.Text = text;
            btn.Click += (s, e) =>
            {
                // This runs on every click, so each click shows a new form; a factory that returns
                // null opens nothing.
                Form frm = open();
                if (frm != null)
                    frm.Show();
            };
            Controls.Add(btn);
        }

        /// <summary>
        /// 波次复核: a plain screen that asks for the wave number, fetches the wave's items and
        /// opens frmWaveItem with them; an unknown wave shows the server's message.
        /// </summary>
        private Form OpenWave()
        {
            Form frm = new Form();
            FrmNav nav = new FrmNav();
            Label label = new Label();
            TextBox txtWaveNo = new TextBox();
            Button back = new Button();
            Button ok = new Button();
            nav.BackColor = Color.FromArgb(192, 192, 255);
            nav.Font = new Font("宋体", 9F, FontStyle.Regular);
            nav.Location = new Point(0, 0);
            nav.LoginUser = frmNav1.LoginUser;
            nav.NavTitle = "波次复核>扫描波次号";
            nav.Size = new Size(240, 20);
            nav.TabStop = false;
            label.BackColor = Color.White;
            label.Font = new Font("宋体", 12F, FontStyle.Bold);
            label.Location = new Point(3, 41);
            label.Size = new Size(234, 24);
            label.Text = "扫波次号：";
            label.TextAlign = ContentAlignment.TopCenter;
            txtWaveNo.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            txtWaveNo.Location = new Point(4, 65);
            txtWaveNo.Size = new Size(233, 26);
            back.BackColor = Color.White;
            back.Location = new Point(4, 280);
            back.Size = new Size(85, 35);
            back.Text = "返回&ESC";
            ok.BackColor = Color.White;
            ok.Location = new Point(151, 280);
            ok.Size = new Size(85, 35);
            ok.Text = "确定&F3";
            // Enter in the box, the OK button and F3 all share this action; a blank or all-space
            // entry returns before any request is sent.
            Action find = () =>
            {
                string waveNo = txtWaveNo.Text.Trim();
                if (string.IsNullOrEmpty(waveNo)) return;
                ResWaveItemResult res = new YFClient().Execute<ResWaveItemResult>(new ReqGetWaveItem
                {
                    BillNo = waveNo,
                    CompanyId = BL.GConfig.CompanyId,
                    ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    Sign = ""
                }, "/wms/Wave/GetWaveItem", "post");
                // A success without ResultData also shows the message. ShowDialog blocks until the
                // item form closes.
                if (res.IsSuccess() && res.ResultData != null)
                    new frmWaveItem(res.ResultData.ToList(), waveNo).ShowDialog();
                else
                    YFMessage.ShowMessage("波次复核", res.Msg);
                // This runs after either branch, leaving the box empty and focused for the next
                // scan.
                txtWaveNo.Text = "";
                txtWaveNo.Focus();
            };
            txtWaveNo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) find(); };
            back.Click += (s, e) => frm.Close();
            ok.Click += (s, e) => find();
            // The form sees these keys before the focused text box because KeyPreview is set
            // below; Handled stops the key from going on to the box.
            frm.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    frm.Close();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    e.Handled = true;
                    find();
                }
            };
            frm.ClientSize = new Size(240, 320);
            frm.Controls.AddRange(new System.Windows.Forms.Control[] { nav, label, txtWaveNo, back, ok });
            frm.KeyPreview = true;
            frm.Text = "波次复核";
            frm.WindowState = FormWindowState.Maximized;
            return frm;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape arrives here from any focused control because KeyPreview is on. btnBack_Click
        /// ignores its arguments, hence the nulls.
        /// </summary>
        private void frm_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
        }

        /// <summary>
        /// Adds the two controls that AddButton expects to find first in Controls. The bar shows an
        /// empty user name when no one is signed in.
        /// </summary>
        private void InitializeComponent()
        {
            frmNav1 = new FrmNav();
            btnBack = new Button();
            SuspendLayout();
            frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            frmNav1.Location = new Point(0, 0);
            frmNav1.LoginUser = BL.GConfig.UserInfo == null ? "" : BL.GConfig.UserInfo.UserNo;
            frmNav1.Name = "frmNav1";
            frmNav1.NavTitle = "主菜单";
            frmNav1.Size = new Size(240, 20);
            btnBack.BackColor = Color.White;
            btnBack.Location = new Point(4, 280);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(85, 35);
            btnBack.Text = "返回&ESC";
            btnBack.Click += new EventHandler(btnBack_Click);
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 320);
            Controls.Add(frmNav1);
            Controls.Add(btnBack);
            KeyPreview = true;
            Name = "frm_Main";
            Text = "主菜单";
            KeyDown += new KeyEventHandler(frm_Main_KeyDown);
            ResumeLayout(false);
        }
    }
}
