/*
 * The end screen of a pick task. On Load it shows the BillNo of GConfig.CurrentTaskModel, which
 * the claim screen sets, so that model must be set before this form opens or Load throws. Escape
 * or the back button only closes the form. F3 or the continue button opens a new claim screen and
 * then closes this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;

namespace lanvevio.Control.Picking
{
    /// <summary>
    /// 拣货>完成: the task's labels are printed and the task is done.
    /// </summary>
    public class frm_PickingSuccess : Form
    {
        private FrmNav frmNav1;
        private Label labMessage;
        private Button btnBack;
        private Button btnNext;

        public frm_PickingSuccess()
        {
            InitializeComponent();
        }

        private void frm_PickingSuccess_Load(object sender, EventArgs e)
        {
            labMessage.Text = "拣货完成，任务单号:" + GConfig.CurrentTaskModel.BillNo;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
        }

        /// <summary>
        /// Back to the task claim for the next task.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Each continue creates a new claim form, so the task count is fetched again.
            frm_PickingTaskGet_mu frmNext = new frm_PickingTaskGet_mu();
            frmNext.Show();
            this.Close();
        }

        private void frm_PickingSuccess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnNext_Click(null, null);
            }
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.labMessage = new Label();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.SuspendLayout();
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = GConfig.UserInfo == null ? "" : GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "拣货>完成";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 3;
            // 
            // labMessage
            // 
            this.labMessage.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labMessage.Location = new Point(3, 43);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new Size(234, 97);
            this.labMessage.Text = "拣货完成";
            this.labMessage.TextAlign = ContentAlignment.TopCenter;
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
            // btnNext
            // 
            this.btnNext.BackColor = Color.White;
            this.btnNext.Location = new Point(151, 280);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(85, 35);
            this.btnNext.TabStop = false;
            this.btnNext.Text = "继续&F3";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // frm_PickingSuccess
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.labMessage);
            this.Controls.Add(this.frmNav1);
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.Name = "frm_PickingSuccess";
            this.Text = "拣货>完成";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_PickingSuccess_Load);
            this.KeyDown += new KeyEventHandler(this.frm_PickingSuccess_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
