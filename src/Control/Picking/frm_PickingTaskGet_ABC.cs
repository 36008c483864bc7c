/*
 * Shows how many picking tasks each area has for the configured company, warehouse and user, and
 * lets the picker claim one. Loading, the refresh button and F3 all run InitFrm, which fetches the
 * counts, shows their total and rebuilds one button per area. Selecting an area with tasks calls
 * GetTask. On success it stores the claimed task and its model in GConfig, and TransPage reads
 * those two values to open the next screen and close this form. Escape and the exit button close
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.Dal;
using lanvevio.Sdk.RspModel;
using lanvevio.Core;
using lanvevio.BL;
using lanvevio.Domain;
using lanvevio.Sdk.ReqModel;
using lanvevio.BaseUI;
using System.Linq;
namespace lanvevio.Control.Picking
{
    public partial class frm_PickingTaskGet_ABC : Form
    {
        public frm_PickingTaskGet_ABC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores the call while a refresh is running, so a click or F3 cannot start a second one.
        /// </summary>
        private void BtnRef_Click(object sender, EventArgs e)
        {
            if (!BtnRef.Enabled)
                return;

            BtnRef.Enabled = false;

            try
            {
                // A failure is shown and caught, so the button below is always re-enabled.
                InitFrm();
            }
            catch (Exception exp)
            {
                YFMessage.ShowMessage("提示", "刷新失败：" + exp.Message);
            }
            BtnRef.Enabled = true;
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
        }

        private void frm_PickingTaskGet_ABC_Load(object sender, EventArgs e)
        {
            InitFrm();
        }
        private void InitFrm()
        {
            // A failed response only shows the message and leaves the old total and buttons on
            // screen.
            ResGetPickingCount res = LoadData();
            if (!res.IsSuccess())
            {
                YFMessage.ShowMessage("提示", res.Msg);
                return;
            }
            // The total is the sum over all areas, e.g. counts 3, 0 and 5 show 8; an empty list
            // shows 0.
            labTotalCount.Text = res.ResultData.Sum(p => p.TaskCount).ToString();
            List<PickingCount> areaCounts = res.ResultData.ToList();
            CreateTaskButton(areaCounts);
        }
        /// <summary>
        /// Rebuilds the area buttons from scratch, old ones are disposed first.
        /// </summary>
        private void CreateTaskButton(List<PickingCount> areaCounts)
        {
            // Disposing a control removes it from the panel, so index 0 always holds the next old
            // button until the panel is empty.
            while (panel_List.Controls.Count > 0)
                panel_List.Controls[0].Dispose();
            GC.Collect();
            int count = 0;
            int j = 0;
            Point locat = new Point(5, 5);
            int spaceX = 70;
            int spaceY = 50;
            foreach (var c in areaCounts)
            {
                var btn = new MetroAreaButton(c.TaskCount > 0, c.TaskCount, c.WaveFlag);
                // Buttons are 70 apart plus a 5 gap from a left margin of 7, so the columns sit at
                // X 7, 82 and 157.
                locat.X = j * spaceX + j * 5 + 7;
                btn.Location = new Point(locat.X, locat.Y);
                btn.ElementSelected += areaButton_ElementSelected;
                panel_List.Controls.Add(btn);
                count++;
                j++;
                // After every third button the column resets and the row moves down 50, giving
                // rows at Y 5, 55, 105 and so on.
                if (count % 3 == 0 && count > 1)
                {
                    j = 0;
                    locat.Y += spaceY;
                    locat.X = 7;
                }
            }
        }
        private void areaButton_ElementSelected(object sender, MetroUIMenu.MetroAreaEvent e)
        {
            // Areas without tasks do nothing when selected.
            if (e.TaskCount == 0)
                return;

            // The button stays disabled while the task is requested so it cannot be claimed twice.
            // It is re-enabled on failure or error, while success closes the form.
            e.Self.Enabled = false;

            try
            {
                var isOk = GetTask("0", e.WaveFlag);
                //判断任务是否领取成功
                if (isOk)
                {
                    TransPage(this);
                }
                else
                {
                    e.Self.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                YFMessage.ShowMessage("提示", "领取任务失败：" + exp.StackTrace);
                e.Self.Enabled = true;
            }
        }
        private ResGetPickingCount LoadData()
        {
            ReqPickingCount req = new ReqPickingCount();
            req.CompanyId = GConfig.CompanyId;
            req.ReqWarehouseId = GConfig.WarehouseId;
            req.PickerId = GConfig.UserInfo.UserId;
            req.ReqTime = "";
            req.Sign = "";
            req.Version = "1.0";

            // Sends the company, warehouse and picker to the area task count service, and the
            // result feeds InitFrm.
            return PickingDal.ABC_GetAreaTaskCount(req);
        }
        private bool GetTask(string taskType, string waveFlag)
        {
            //调用接口获取任务
            ReqGetTask req = new ReqGetTask();
            req.PickingNo = "";
            req.WaveFlag = waveFlag;
            req.TaskType = "0";
            req.ReqRegionId = "";
            req.CompanyId = GConfig.CompanyId;
            req.ReqTime = "";
            req.Sign = "";
            req.PickerId = GConfig.UserInfo.UserId;


            var res = PickingDal.ABC_GetAreaRandomTask(req);
            // A missing response or result is reported as a failure without touching GConfig.
            if (res == null || res.ResultData == null)
            {
                YFMessage.ShowMessage("提示", "获取任务失败");
                return false;
            }

            if (res.IsSuccess())
            {
                // A successful reply without a task model is also a failure, because TransPage
                // needs the model to pick the next screen.
                if (res.ResultData.TaskMode == null)
                {
                    YFMessage.ShowMessage("提示", "获取任务失败");
                    return false;
                }

                GConfig.CurrentTaskModel = res.ResultData.TaskMode;

                // Both values must be set before TransPage runs, since it reads the model and the
                // task's result data from GConfig.
                GConfig.CurrentTask = res;
                return true;
            }
            else
            {
                YFMessage.ShowMessage("提示", res.Msg);
                return false;
            }
        }
        /// <summary>
        /// TaskType 1 opens label printing and 0 opens box binding. For 2, an empty or "-1" SizeId
        /// means label printing, otherwise box binding. Any other value opens nothing and leaves
        /// the current form open. frm_PickingTaskGet_mu opens its next screen through this too.
        /// </summary>
        internal static void TransPage(Form current)
        {
            var taskModel = GConfig.CurrentTaskModel;
            var fclIsConfirm = GConfig.CurrentTask.ResultData.FCL_CHECK;

            //如果是整托跳到拣货下架货物
            if (taskModel.TaskType == 1)
            {
                var frm = new frm_PrintFCLLabel();
                frm.Show();
                current.Close();
                return;
            }
            //否则跳到装箱
            else if (taskModel.TaskType == 0)
            {
                var frm = new frm_BindBox(taskModel);
                frm.Show();
                current.Close();
                return;
            }
            else if (taskModel.TaskType == 2)
            {
                //指定拣货
                if (string.IsNullOrEmpty(taskModel.SizeId) || taskModel.SizeId == "-1")
                {
                    var frm = new frm_PrintFCLLabel();
                    frm.Show();
                    current.Close();
                    return;
                }
                else
                {
                    var frm = new frm_BindBox(taskModel);
                    frm.Show();
                    current.Close();
                    return;
                }

            }
        }
        private void frm_PickingTaskGet_ABC_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach it even when a child control has
            // focus.
            if (e.KeyCode == Keys.F3)
            {
                BtnRef_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btn_back_Click(null, null);
            }
        }
    }
}
