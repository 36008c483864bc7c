/*
 * Loads the count of unfinished replenishment tasks when the form opens and shows the server's
 * message in label1, replacing the designer's placeholder text. The message is shown whether or
 * not the call succeeds. The form then either opens frm_Replenish or closes. F3 and the begin
 * button start replenishment, and Escape and the back button close the form. These keys work
 * because KeyPreview routes them to the form-level KeyDown handler first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;

namespace lanvevio.Control.Replenish
{
    public class frm_ReplenishMain : Form
    {
        private FrmNav frmNav1;

        private Label label1;

        private Button btnBegin;

        private Button btnBack;

        private IContainer components = null;

        public frm_ReplenishMain()
        {
            InitializeComponent();
        }

        private void Init()
        {
            // Only the company id comes from BL.GConfig; Version, Sign and ReqTime are sent as
            // empty strings.
            var resVoidResult = lanvevio.Dal.PickingDal.GetUndDoneBHCount(new lanvevio.Sdk.ReqModel.ReqNonGet
                {
                    CompanyId = BL.GConfig.CompanyId,
                    Version = "",
                    Sign = "",
                    ReqTime = ""
                });
            if (resVoidResult.IsSuccess())
            {
                label1.Text = resVoidResult.Msg;
            }
            else
            {
                label1.Text = resVoidResult.Msg;
            }
        }
        private void frm_ReplenishMain_Load(object sender, EventArgs e)
        {
            Init();
        }
        
        private void btnBegin_Click(object sender, EventArgs e)
        {
            frm_Replenish frmReplenish = new frm_Replenish();
            // The replenishment form is shown modelessly before this menu closes, so the new form
            // is already open when this one goes away.
            frmReplenish.Show();
            Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_ReplenishMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Marking the key handled stops the focused control from also processing it.
                e.Handled = true;
                // Passing null is fine because the click handlers never read sender or e.
                btnBack_Click(null, null);
            }

            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnBegin_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            frmNav1 = new lanvevio.BaseUI.FrmNav();
            label1 = new System.Windows.Forms.Label();
            btnBegin = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            SuspendLayout();
            // frmNav1
            frmNav1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            frmNav1.Location = new System.Drawing.Point(0, 0);
            frmNav1.LoginUser = "UserNo";
            frmNav1.Name = "frmNav1";
            frmNav1.NavTitle = "补货";
            frmNav1.Size = new System.Drawing.Size(240, 20);
            frmNav1.TabIndex = 0;
            // label1
            label1.Font = new System.Drawing.Font("楷体", 14F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(4, 97);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(236, 82);
            label1.Text = "还有[10]个未完成的补货任务";
            label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // btnBegin
            btnBegin.BackColor = System.Drawing.Color.White;
            btnBegin.Location = new System.Drawing.Point(140, 280);
            btnBegin.Name = "btnBegin";
            btnBegin.Size = new System.Drawing.Size(97, 35);
            btnBegin.TabIndex = 2;
            btnBegin.Text = "开始补货&F3";
            btnBegin.Click += new System.EventHandler(btnBegin_Click);
            // btnBack
            btnBack.BackColor = System.Drawing.Color.White;
            btnBack.Location = new System.Drawing.Point(4, 280);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(85, 35);
            btnBack.TabIndex = 2;
            btnBack.Text = "返回&ESC";
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // frm_ReplenishMain
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(240, 320);
            Controls.Add(btnBack);
            Controls.Add(btnBegin);
            Controls.Add(label1);
            Controls.Add(frmNav1);
            KeyPreview = true;
            Location = new System.Drawing.Point(0, 0);
            Name = "frm_ReplenishMain";
            Text = "补货";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(frm_ReplenishMain_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_ReplenishMain_KeyDown);
            ResumeLayout(false);
        }

    }
}
