/*
 * Steps a handheld user through the stock-count locations of one check task, one scanned location
 * at a time. The constructor takes the task and its location list, and on load BindList shows the
 * first location whose IsBind is 0 along with its position in the list. Each Enter in the barcode
 * box goes to FindLocation, which matches the scan against the list, asks the server for the items
 * at that location through ReqLocation, and opens a counting dialog. When the dialog returns OK,
 * the location is marked counted and either the next one is shown or an all-done message appears.
 * Escape or the back button reopens the task management form and closes this one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanvevio.Core;
using lanvevio.Sdk.ReqModel;
using lanvevio.Dal;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;
using lanvevio.BL;


namespace lanvevio.Control.CheckStock
{
    public partial class CheckScaningLocation : Form
    {
        #region 变量定义

        /// <summary>
        /// Holds the trimmed text of the last scan, and ReqLocation sends this field as the
        /// location number.
        /// </summary>
        string ScanBar = string.Empty;
        /// <summary>
        /// 盘点号
        /// </summary>
        string checkNo = string.Empty;
        /// <summary>
        /// 盘点点
        /// </summary>
        string checkPointId = string.Empty;

        /// <summary>
        /// Holds the location shown on screen; BindList replaces it when the form loads.
        /// </summary>
        TaskLocations currentLocation = new TaskLocations();
        /// <summary>
        /// Points to the same list object that was passed to the constructor, and entries are
        /// marked counted in place by setting IsBind to 1.
        /// </summary>
        List<TaskLocations> task_locations = new List<TaskLocations>();

        Ims_CheckTask checkTask = null;
      

        /// <summary>
        /// Gives the one-based position of the shown location in task_locations and is used only
        /// for the count label.
        /// </summary>
        int CurrentIndex=0;

        #endregion
        #region 定义方法

        public CheckScaningLocation(Ims_CheckTask checkTask, List<TaskLocations> locations)
        {
            this.checkTask = checkTask;
            // The point and task ids are copied out because the server request and both counting
            // dialogs need them.
            checkPointId = checkTask.PointId;
            checkNo = checkTask.TaskId;
            task_locations = locations;
            InitializeComponent();
        }

        private void CheckScaningLocation_Load(object sender, EventArgs e)
        {
            BindList();
        }
        /// <summary>
        /// 是否全部盘点完成
        /// </summary>
        /// <returns></returns>
        private Boolean IsAllComp()
        {
            // Counts the locations still at IsBind 0, so the task is complete only when that count
            // is zero.
            var count = (from p in task_locations where p.IsBind == 0 select p).Count();
            return count == 0;
        }

        /// <summary>
        /// 显示下一个未盘点的库位
        /// </summary>
        private void BindList()
        {
            var isGet = false;
            // The search restarts from the start each time, so the first remaining uncounted entry
            // is shown. For example, with 10 locations and the first three bound, the loop stops
            // at the fourth and the label reads 4/10.
            CurrentIndex = 0;
            foreach (var item in task_locations)
            {
                CurrentIndex++;
                if (item.IsBind == 0)
                {
                    isGet = true;
                    currentLocation = item;
                    LabLocation.Text = currentLocation.LocationNo;
                    break;
                }
            }
            // When every location is bound, the loop runs to the end, CurrentIndex equals the list
            // size, and the last location is shown as, for example, 10/10.
            if (!isGet)
            {
                currentLocation = task_locations.Last();
                LabLocation.Text = currentLocation.LocationNo;
            }
            labCount.Text = CurrentIndex + "/" + task_locations.Count;
        }


        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                labMsg.Text = ""; // 先清空之前的提示
                // Re-entry guard: Enter pressed again while FindLocation is still running is
                // ignored. The busy flag is reset only after FindLocation returns, so an exception
                // leaving FindLocation would keep later scans blocked.
                if (busy == 1)
                {
                    return;
                }


                // Surrounding spaces are dropped, and an empty scan does nothing.
                ScanBar = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(ScanBar))
                {
                    busy = 1;
                    FindLocation(ScanBar);
                    busy = 0;
                }
            }
        }
        private int busy = 0;
        /// <summary>
        /// 绑定库位号
        /// </summary>
        /// <param name="barCode"></param>
 


        private void FindLocation(string barCode)
        {


            try
            {
                // 找到点击的库位,并且它是盘点库位
                int anyCount = task_locations.Where(p => p.LocationNo.ToLower() == barCode.ToLower()).Count();
                // Comparisons with LocationNo apply ToLower to both sides, so case is ignored, and
                // a scan that is not in the task list is rejected before any server call.
                if (anyCount == 0)
                {
                    labMsg.Text = "货位[" + barCode + "]上没有要盘点的商品!";
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    return;
                }

                // 是否为当前盘点的库位
                var isCurrent = false;
                // isCurrent decides whether the shown entry or a looked-up entry is marked after a
                // successful count.
                if (barCode.ToLower() == currentLocation.LocationNo.ToLower())
                {
                    isCurrent = true;
                }

                // 再判断是否有商品
                var result = ReqLocation(barCode);
                // On a failed response, the server message is shown and the method returns before
                // the barcode box is cleared.
                if (result.IsSuccess())
                {
                    var retVal = DialogResult.Cancel;
                    var resultData = result.ResultData.ToList();
                    // When no rows come back, no dialog opens and the location stays uncounted
                    // with an empty message.
                    if (resultData.Count > 0)
                    {
                        // A single row goes straight to the item counting form, while several rows
                        // go to a list form that receives all of them.
                        if (resultData.Count == 1)
                        {
                            CheckStockItems c = new CheckStockItems(resultData[0], checkPointId, checkNo, 0);
                            c.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            retVal = c.ShowDialog();
                        }
                        else
                        {
                            CheckStockDetail _stockDetail = new CheckStockDetail(checkPointId, checkNo, resultData);
                            retVal = _stockDetail.ShowDialog();
                        }

                        // Only an OK result marks the location; any other result leaves it pending
                        // with a message.
                        if (retVal == DialogResult.OK)
                        {
                            if (isCurrent)
                            {
                                currentLocation.IsBind = 1;
                            }
                            else// 找到这个,并设置为已盘点的
                            {
                                // First() takes the first entry with a matching number, and a
                                // match exists because anyCount was checked above.
                                task_locations.Where(p => p.LocationNo.ToLower() == barCode.ToLower()).First().IsBind = 1;
                            }
                            labMsg.Text = barCode +"：盘点完成";
                            // Once all are done, BindList is not called, so the last shown
                            // location stays on screen.
                            if (IsAllComp())
                            {
                                labMsg.Text =checkTask.LocationWay+ "通道货位盘点全部完成！如不需要修改盘点信息请返回任务领取页面";
                            }
                            else
                            {
                                BindList();
                            }
                        }
                        else
                        {
                            labMsg.Text = barCode + "：还有商品没有盘点";
                        }

                        
                    }

                }
                else
                {
                    YFMessage.ShowMessage("网络不稳定", result.Msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                YFMessage.ShowMessage("出错了", ex.Message);

            }
            // This runs after a count, an uncounted result or a caught exception, leaving the box
            // empty and focused for the next scan.
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }

        private ResLocationItemModel ReqLocation(string barcode)
        {
            // The request carries version 1.0, an empty sign and the current local time, together
            // with the warehouse, company and user from GConfig and this task's point and check
            // numbers.
            var req = new ReqCheckPointLocation();
            req.LocationNo = ScanBar;
            req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            req.Sign = "";
            req.Version = "1.0";
            req.WarehouseId = GConfig.WarehouseId;
            req.CheckPointId = checkPointId;
            req.CheckNo =checkNo ;
            req.OptId = GConfig.UserInfo.UserId;
            req.CompanyId = GConfig.CompanyId;
            return CheckDal.GetCheckLocation(req);
        }

        #endregion

        private void btnBack_Click(object sender, EventArgs e)
        {
            // A new management form is created and shown before this form closes.
            CheckStockManage c = new CheckStockManage();
            c.Show();
            this.Close();
        }

        /// <summary>
        /// This handler is wired to the text box by the designer and passes only Enter on to
        /// txtBarcode_KeyDown.
        /// </summary>
        private void txtBarcode_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtBarcode_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while the text box has focus, and
        /// Handled stops it from going further.
        /// </summary>
        private void CheckScaningLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
        }
    }
}
