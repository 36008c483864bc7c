using System;
using System.Drawing;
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

namespace lanvevio
{
    /// <summary>
    /// The main menu: one button for each screen that no other screen opens.
    /// </summary>
    public class frm_Main : Form
    {
        private FrmNav frmNav1;
        private Button btnBack;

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
            int i = Controls.Count - 2;
            Button btn = new Button();
            btn.BackColor = Color.White;
            btn.Location = new Point(4 + (i % 2) * 118, 26 + (i / 2) * 40);
            btn.Size = new Size(114, 35);
            btn.Text = text;
            btn.Click += (s, e) =>
            {
                Form frm = open();
                if (frm != null)
                    frm.Show();
            };
            Controls.Add(btn);
        }

        /// <summary>
        /// 波次复核: the wave issue fills this in.
        /// </summary>
        private Form OpenWave()
        {
            return null;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
        }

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
