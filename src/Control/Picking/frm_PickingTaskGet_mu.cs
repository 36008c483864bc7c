/*
 * A task-claim screen. On Load, InitFrm asks GetPickingCount for the picker's counts and shows
 * their total. F3 or the claim button runs btnGet_Click, which disables the button, calls GetTask
 * and, on success, passes this form to frm_PickingTaskGet_ABC.TransPage. GetTask stores the
 * claimed task in GConfig.CurrentTaskModel and GConfig.CurrentTask, which later screens such as
 * frm_PickingSuccess read. Escape closes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Picking
{
    /// <summary>
    /// 拣货>领取任务: the worker's task count and a claim without areas.
    /// </summary>
    public class frm_PickingTaskGet_mu : Form
    {
        private FrmNav frmNav1;
        private Label label1;
        private Label labTotalCount;
        private Button btn_back;
        private Button btnGet;

        public frm_PickingTaskGet_mu()
        {
            InitializeComponent();
        }

        private void frm_PickingTaskGet_mu_Load(object sender, EventArgs e)
        {
            InitFrm();
        }

        private void InitFrm()
        {
            ReqPickingCount req = new ReqPickingCount();
            req.CompanyId = GConfig.CompanyId;
            req.ReqWarehouseId = GConfig.WarehouseId;
            // GConfig.UserInfo must be set here, or this line throws during Load.
            req.PickerId = GConfig.UserInfo.UserId;
            req.ReqTime = "";
            req.Sign = "";
            req.Version = "1.0";

            ResGetPickingCount res = PickingDal.GetPickingCount(req);
            if (!res.IsSuccess())
            {
                YFMessage.ShowMessage("提示", res.Msg);
                return;
            }
            // The total adds up TaskCount across all returned entries: counts 3 and 4 show "7",
            // and an empty result shows "0".
            labTotalCount.Text = res.ResultData.Sum(p => p.TaskCount).ToString();
        }

        /// <summary>
        /// Disabled while a claim is pending; re-enabled only when the claim fails.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            // F3 calls this handler directly, skipping the disabled button. This check blocks
            // repeated F3 presses while a claim is running.
            if (!btnGet.Enabled)
                return;
            btnGet.Enabled = false;
            try
            {
                if (GetTask())
                {
                    // The button stays disabled on this path, so no second claim can start from
                    // this form.
                    frm_PickingTaskGet_ABC.TransPage(this);
                    return;
                }
            }
            catch (Exception exp)
            {
                // An exception from GetTask or TransPage is shown, and then the button is enabled
                // again.
                YFMessage.ShowMessage("提示", "领取任务失败：" + exp.Message);
            }
            btnGet.Enabled = true;
        }

        private bool GetTask()
        {
            ReqGetTask req = new ReqGetTask();
            // Picking number, wave flag and region are sent empty, so no area is given with the
            // claim.
            req.PickingNo = "";
            req.WaveFlag = "";
            req.TaskType = "0";
            req.ReqRegionId = "";
            req.CompanyId = GConfig.CompanyId;
            req.ReqTime = "";
            req.Sign = "";
            req.PickerId = GConfig.UserInfo.UserId;

            var res = PickingDal.GetRoundTask(req);
            if (!res.IsSuccess())
            {
                YFMessage.ShowMessage("提示", res.Msg);
                return false;
            }
            // A successful response can still carry no task; a missing result or TaskMode counts
            // as a failure.
            if (res.ResultData == null || res.ResultData.TaskMode == null)
            {
                YFMessage.ShowMessage("提示", "获取任务失败");
                return false;
            }
            // Both globals are set only after a full success, so a failed claim leaves any earlier
            // task in place.
            GConfig.CurrentTaskModel = res.ResultData.TaskMode;
            GConfig.CurrentTask = res;
            return true;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
        }

        private void frm_PickingTaskGet_mu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnGet_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btn_back_Click(null, null);
            }
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.label1 = new Label();
            this.labTotalCount = new Label();
            this.btn_back = new Button();
            this.btnGet = new Button();
            this.SuspendLayout();
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = GConfig.UserInfo == null ? "" : GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "拣货>领取任务";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(1, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(236, 34);
            this.label1.Text = "任务数";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labTotalCount
            // 
            this.labTotalCount.Font = new Font("Tahoma", 48F, FontStyle.Bold);
            this.labTotalCount.ForeColor = Color.Red;
            this.labTotalCount.Location = new Point(3, 58);
            this.labTotalCount.Name = "labTotalCount";
            this.labTotalCount.Size = new Size(236, 83);
            this.labTotalCount.Text = "0";
            this.labTotalCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_back
            // 
            this.btn_back.BackColor = Color.White;
            this.btn_back.Location = new Point(4, 280);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new Size(85, 35);
            this.btn_back.TabStop = false;
            this.btn_back.Text = "返回&ESC";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            // 
            // btnGet
            // 
            this.btnGet.BackColor = Color.White;
            this.btnGet.Location = new Point(151, 280);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new Size(85, 35);
            this.btnGet.TabStop = false;
            this.btnGet.Text = "领取&F3";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            // 
            // frm_PickingTaskGet_mu
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.labTotalCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.frmNav1);
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.Name = "frm_PickingTaskGet_mu";
            this.Text = "拣货>领取任务";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_PickingTaskGet_mu_Load);
            this.KeyDown += new KeyEventHandler(this.frm_PickingTaskGet_mu_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
