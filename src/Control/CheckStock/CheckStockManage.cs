/*
 * Fetches the signed-in worker's count task, then that task's locations, and lists each location
 * as counted or not by its IsBind flag. F3 hands the task and locations to CheckScaningLocation
 * and closes this form. F4 marks the task done through CheckDal.TaskSuccess. Esc leaves, first
 * asking the server to unlock the task. The done and unlock calls share one lock request built
 * from the task id, and both are skipped while no task has loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
    /// 盘点任务: the worker's count task and its locations.
    /// </summary>
    public class CheckStockManage : Form
    {
        private FrmNav frmNav1;
        private Label labTask;
        private ListView listLocation;
        private ColumnHeader colLocationNo;
        private ColumnHeader colState;
        private Button btnBack;
        private Button btnSuccess;
        private Button btnBegin;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The task in hand; null while the server has given none.
        /// </summary>
        Ims_CheckTask checkTask = null;
        /// <summary>
        /// Starts as an empty list rather than null, so btnBegin_Click can test Count before
        /// anything has loaded.
        /// </summary>
        List<TaskLocations> locations = new List<TaskLocations>();

        public CheckStockManage()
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
            this.frmNav1 = new FrmNav();
            this.labTask = new Label();
            this.listLocation = new ListView();
            this.colLocationNo = new ColumnHeader();
            this.colState = new ColumnHeader();
            this.btnBack = new Button();
            this.btnSuccess = new Button();
            this.btnBegin = new Button();
            this.SuspendLayout();
            // frmNav1
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = GConfig.UserInfo == null ? "" : GConfig.UserInfo.UserNo;
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "盘点";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 0;
            // labTask
            this.labTask.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labTask.ForeColor = Color.Red;
            this.labTask.Location = new Point(4, 24);
            this.labTask.Name = "labTask";
            this.labTask.Size = new Size(232, 20);
            this.labTask.Text = "";
            // listLocation
            this.listLocation.Columns.Add(this.colLocationNo);
            this.listLocation.Columns.Add(this.colState);
            this.listLocation.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.listLocation.FullRowSelect = true;
            this.listLocation.Location = new Point(0, 48);
            this.listLocation.Name = "listLocation";
            this.listLocation.Size = new Size(240, 226);
            this.listLocation.TabIndex = 1;
            this.listLocation.View = View.Details;
            // colLocationNo
            this.colLocationNo.Text = "库位";
            this.colLocationNo.Width = 150;
            // colState
            this.colState.Text = "状态";
            this.colState.Width = 80;
            // btnBack
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabIndex = 2;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // btnSuccess
            this.btnSuccess.BackColor = Color.White;
            this.btnSuccess.Location = new Point(93, 280);
            this.btnSuccess.Name = "btnSuccess";
            this.btnSuccess.Size = new Size(55, 35);
            this.btnSuccess.TabIndex = 3;
            this.btnSuccess.TabStop = false;
            this.btnSuccess.Text = "完成&F4";
            this.btnSuccess.Click += new EventHandler(this.btnSuccess_Click);
            // btnBegin
            this.btnBegin.BackColor = Color.White;
            this.btnBegin.Location = new Point(152, 280);
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.Size = new Size(85, 35);
            this.btnBegin.TabIndex = 4;
            this.btnBegin.TabStop = false;
            this.btnBegin.Text = "盘点&F3";
            this.btnBegin.Click += new EventHandler(this.btnBegin_Click);
            // CheckStockManage
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.labTask);
            this.Controls.Add(this.listLocation);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSuccess);
            this.Controls.Add(this.btnBegin);
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.Name = "CheckStockManage";
            this.Text = "盘点";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.CheckStockManage_Load);
            this.KeyDown += new KeyEventHandler(this.CheckStockManage_KeyDown);
            this.ResumeLayout(false);
        }

        private void CheckStockManage_Load(object sender, EventArgs e)
        {
            LoadTask();
        }

        /// <summary>
        /// 获取盘点任务及其库位
        /// </summary>
        private void LoadTask()
        {
            var req = new ReqCheckTask();
            req.CompanyId = GConfig.CompanyId;
            req.WarehouseId = GConfig.WarehouseId;
            req.OptId = GConfig.UserInfo.UserId;
            req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            req.Sign = "";
            req.Version = "1.0";
            ResCheckTask res = CheckDal.GetCheckTask(req);
            // Both a failed call and a success carrying no task stop here and leave checkTask
            // null, so afterwards F3 and F4 do nothing.
            if (!res.IsSuccess() || res.ResultData == null)
            {
                YFMessage.ShowMessage("提示", res.Msg);
                return;
            }
            checkTask = res.ResultData;
            labTask.Text = "任务:" + checkTask.TaskId + " 通道:" + checkTask.LocationWay;

            // The location request is built from the task id just received, so it is sent only
            // after the task call has succeeded.
            var reqLocation = new ReqGetCheckTask();
            reqLocation.CompanyId = GConfig.CompanyId;
            reqLocation.TaskId = checkTask.TaskId;
            reqLocation.OptId = GConfig.UserInfo.UserId;
            reqLocation.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            reqLocation.Sign = "";
            reqLocation.Version = "1.0";
            ResGetCheckTask resLocation = CheckDal.GetCheckTaskLocation(reqLocation);
            // If this call fails, the task and its heading are kept but locations stays empty, so
            // 盘点 stays inert while 完成 still works.
            if (!resLocation.IsSuccess())
            {
                YFMessage.ShowMessage("提示", resLocation.Msg);
                return;
            }
            locations = resLocation.ResultData.ToList();
            // The rows are rebuilt from scratch, so the list matches locations item for item.
            listLocation.Items.Clear();
            foreach (TaskLocations m in locations)
            {
                // An IsBind of 0 reads as not counted; any other value reads as counted.
                listLocation.Items.Add(new ListViewItem(new string[] { m.LocationNo, m.IsBind == 0 ? "未盘点" : "已盘点" }));
            }
        }

        /// <summary>
        /// 开始盘点: the scan screen takes over and this screen closes, as the scan screen's back
        /// key opens a new one.
        /// </summary>
        private void btnBegin_Click(object sender, EventArgs e)
        {
            if (checkTask == null || locations.Count == 0) return;
            CheckScaningLocation c = new CheckScaningLocation(checkTask, locations);
            c.Show();
            // Show is non-modal, so Close runs at once and the scan screen stays open as its own
            // window.
            this.Close();
        }

        /// <summary>
        /// 盘点完成
        /// </summary>
        private void btnSuccess_Click(object sender, EventArgs e)
        {
            if (checkTask == null) return;
            // On success the form just closes; on failure it stays open and shows the server's
            // message.
            ResVoidResult res = CheckDal.TaskSuccess(LockRequest());
            if (res.IsSuccess())
            {
                this.Close();
            }
            else
            {
                YFMessage.ShowMessage("提示", res.Msg);
            }
        }

        /// <summary>
        /// 退出: the task's lock is released; the reply is not checked, so leaving never fails.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (checkTask != null)
            {
                CheckDal.ReqUnLockOperator(LockRequest());
            }
            this.Close();
        }

        /// <summary>
        /// PkId carries the task id. Call this only when checkTask is set; both callers check for
        /// that first.
        /// </summary>
        private ReqLockOperator LockRequest()
        {
            ReqLockOperator req = new ReqLockOperator();
            req.CompanyId = GConfig.CompanyId;
            req.OperatorId = GConfig.UserInfo.UserId;
            req.PkId = checkTask.TaskId;
            req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            req.Sign = "";
            req.Version = "1.0";
            return req;
        }

        private void CheckStockManage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnBegin_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                btnSuccess_Click(null, null);
            }
        }
    }
}
