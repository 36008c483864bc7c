/*
 * Lets an operator review the picked lines of one wave. The caller hands in the wave's item list
 * and wave number, and Load splits the lines into a pending tab and a checked tab by CheckState.
 * Selecting a pending row or scanning a barcode opens frmWaveItemDetail for one line; when that
 * dialog returns OK, the line's RealQty is copied back, its CheckState set to 30 and its row moved
 * to or updated in the checked list. Rows are matched back to itemList entries through WaveId,
 * held in the zero-width sixth column. Finishing posts the whole list, stamped with the current
 * user as checker, to the review endpoint and closes the form with OK on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Sdk;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using System.Drawing;
using lanvevio.Core;


namespace lanvevio.Control.Wave
{
    public partial class frmWaveItem : Form
    {
        /// <summary>
        /// Leaves itemList and WaveNo empty, so both tabs show zero counts and Finish posts an
        /// empty array.
        /// </summary>
        public frmWaveItem()
        {
            InitializeComponent();
        }

        YFClient sdkClient = new YFClient();

        /// <summary>
        /// Entries are changed in place by CheckItem and Scan and sent whole by Saved; state 30
        /// marks an entry as reviewed.
        /// </summary>
        List<ResWaveItem> itemList = new List<ResWaveItem>();
        string WaveNo = string.Empty;

        /// <summary>
        /// Keeps the caller's list reference rather than a copy, so the RealQty and CheckState
        /// changes made here reach the caller's entries even if the form is cancelled.
        /// </summary>
        public frmWaveItem(List<ResWaveItem> _list, string _waveNo)
        {
            InitializeComponent();
            itemList = _list;
            WaveNo = _waveNo;
        }

        private void frmWaveItem_Load(object sender, EventArgs e)
        {
            BindData();

        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler even while the barcode box
        /// or a list has focus, and it closes the form the same way as the Back button.
        /// </summary>
        private void frmWaveItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.btnBack_Click(null, null);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            CheckItem();
        }

        private void btnFinished_Click(object sender, EventArgs e)
        {
            Saved();
        }

        /// <summary>
        /// Enter on a selected pending row checks it, which with the refocus in CheckItem lets the
        /// operator work through the list by keyboard.
        /// </summary>
        private void listDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CheckItem();
        }

        private void txtBarcode_GotFocus(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Scan();
            }
        }

        #region "自定义方法"

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            try
            {
                // Every state other than 30 counts as pending, as the loop below lists it.
                int pendingCnt = itemList.Where(sku => sku.CheckState != 30).Count();
                // Example: five lines of which two have state 30 give pendingCnt 3 and checkCnt 2,
                // shown as 待复核(3) and 已复核(2).
                int checkCnt = itemList.Count - pendingCnt;

                // Both lists are cleared first so a second call rebuilds them instead of adding
                // duplicate rows.
                listDetail.Items.Clear();
                listStock.Items.Clear();
                this.tabOrder.Text = "待复核(" + pendingCnt.ToString() + ")";
                this.tabStock.Text = "已复核(" + checkCnt.ToString() + ")";
                foreach (ResWaveItem item in itemList)
                {
                    if (item.CheckState == 30)
                    {
                        // Column 0 shows PickQty with format N0, so 1234 becomes 1,234 under a
                        // comma-grouping culture, followed by the unit name; column 5 carries
                        // WaveId for the later lookups.
                        listStock.Items.Add(new ListViewItem(new string[] {
                        item.PickQty.ToString("N0")+ item.UnitName,
                        item.ItemName,
                        item.ItemSpec,
                        item.ColorName,
                        item.ItemNo,
                        item.WaveId
                        })).BackColor = Color.White;
                    }
                    else
                    {
                        listDetail.Items.Add(new ListViewItem(new string[] {
                        item.PickQty.ToString("N0")+ item.UnitName,
                        item.ItemName,
                        item.ItemSpec,
                        item.ColorName,
                        item.ItemNo,
                        item.WaveId
                        })).BackColor = Color.White;
                    }

                }
                
            }
            catch { }
        }


        /// <summary>
        /// 对选中的待复核商品弹出复核明细窗体
        /// </summary>
        private void CheckItem()
        {
            try
            {
                if (listDetail.SelectedIndices.Count > 0)
                {
                    int index = listDetail.SelectedIndices[0];
                    ListViewItem lvItem = listDetail.Items[index];
                    // The row is traced back to its itemList entry through the hidden WaveId
                    // column, so list order and itemList order need not match.
                    string _waveId = lvItem.SubItems[5].Text;
                    int iResult = itemList.FindIndex(p => p.WaveId == _waveId);
                    frmWaveItemDetail frmItemDt = new frmWaveItemDetail(itemList[iResult]);

                    // On any other result the entry and both lists stay unchanged and focus
                    // returns to the barcode box.
                    if (frmItemDt.ShowDialog() == DialogResult.OK)
                    {
                        // Only RealQty is copied back from the dialog's WaveItem; the other cells
                        // of the new checked row are read from that same object.
                        var _item = frmItemDt.WaveItem;
                        itemList[iResult].RealQty = _item.RealQty;
                        itemList[iResult].CheckState = 30;
                        listStock.Items.Add(new ListViewItem(new string[] {
                            _item.RealQty.ToString("N0")+_item.UnitName,
                            _item.ItemName,
                            _item.ItemSpec,
                            _item.ColorName,
                            _item.ItemNo,
                            _item.WaveId
                        })).BackColor = Color.White;

                        listDetail.Items.Remove(lvItem);
                        this.tabOrder.Text = "待复核(" + this.listDetail.Items.Count.ToString() + ")";
                        this.tabStock.Text = "已复核(" + this.listStock.Items.Count.ToString() + ")";
                        // Selecting the first remaining row keeps Enter ready for the next check;
                        // with none left, focus goes to the barcode box for scanning.
                        if (listDetail.Items.Count > 0)
                        {
                            this.listDetail.Focus();
                            this.listDetail.Items[0].Selected = true;
                        }
                        else {
                            this.txtBarcode.Focus();
                        }
                    }
                    else
                    {
                        this.txtBarcode.Focus();
                    }
                    // The dialog is disposed here because a form shown with ShowDialog is not
                    // disposed when it closes.
                    frmItemDt.Dispose();

                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 用户点击完成按钮后进行保存
        /// </summary>
        private void Saved()
        {
            try
            {
                // Disabled for the length of the request to block a second submit; it is
                // re-enabled only on failure, so after a success the wave cannot be posted again
                // from this form.
                btnFinished.Enabled = false;
                ReqSaveWaveItem req = new ReqSaveWaveItem();

                req.CompanyId = GConfig.CompanyId;
                req.WaveNo = WaveNo;
                req.OperaotrId = GConfig.UserInfo.UserId;
                req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                req.Sign = "";

                #region 将窗体上的数据组织成 ResWaveItem[] 数组
                // Every line, checked or not, is stamped with the current user as checker, and the
                // whole list is sent with each line's current CheckState.
                foreach (ResWaveItem item in itemList)
                {
                    item.CheckerId = req.OperaotrId;
                }
                req.WaveItems = itemList.ToArray();


                #endregion


                // The call returns its result directly, so the form waits for the server before
                // continuing.
                ResVoidResult res = sdkClient.Execute<ResVoidResult>(req, "/wms/Wave/Review", "post");

                if (res.IsSuccess())
                {
                    YFMessage.ShowMessage("保存成功", "波次复核完成");
                    // Setting OK closes the form when it was opened with ShowDialog and tells the
                    // opener the wave was saved.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    YFMessage.ShowMessage("保存失败", res.Msg);
                    btnFinished.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                YFMessage.ShowMessage("保存失败", ex.Message);
                btnFinished.Enabled = true;
            }
        }


        /// <summary>
        /// 当用户扫描条码后，对条码进行解析，找到Sku对象，接下来对该条码进行相应的操作
        /// </summary>
        private void Scan()
        {
            try
            {
                #region 验证: Sku对象的使用
                var _barcode = txtBarcode.Text;
                // An empty scan does nothing; the finally block still clears and refocuses the
                // box.
                if (string.IsNullOrEmpty(_barcode))
                    return;
                // A line with one of its four barcodes equal to the scan wins; else the barcode
                // matches by substring, and the first line in list order wins. A short scan can
                // hit several SKUs, and already-checked lines are searched too, so a line can be
                // re-checked.
                int iResult = itemList.FindIndex(sku => new[] { sku.Barcode, sku.MidBarcode, sku.BigBarcode, sku.PkgBarcode }.Contains(_barcode));
                if (iResult < 0)
                    iResult = itemList.FindIndex(sku => ToString(sku.Barcode).Contains(_barcode) || ToString(sku.MidBarcode).Contains(_barcode) || ToString(sku.BigBarcode).Contains(_barcode) || ToString(sku.PkgBarcode).Contains(_barcode));

                if (iResult > -1)
                {
                    // The matched entry may already be in the checked list, so after OK the
                    // pending row is removed if present and the checked row is updated or added.
                    frmWaveItemDetail frmItemDt = new frmWaveItemDetail(itemList[iResult]);

                    if (frmItemDt.ShowDialog() == DialogResult.OK)
                    {
                        var _item = frmItemDt.WaveItem;
                        itemList[iResult].RealQty = _item.RealQty;
                        itemList[iResult].CheckState = 30;


                        foreach (ListViewItem lvItem in listDetail.Items)
                        {
                            string _waveId = lvItem.SubItems[5].Text;
                            // WaveId is compared ignoring case here, while CheckItem's lookup uses
                            // exact equality.
                            if (_waveId.ToLower() == _item.WaveId.ToLower())
                            {
                                listDetail.Items.Remove(lvItem);
                                this.tabOrder.Text = "待复核(" + this.listDetail.Items.Count.ToString() + ")";
                                break;
                            }
                        }



                        ListViewItem stockItem = null;

                        foreach (ListViewItem lvItem in listStock.Items)
                        {
                            string _waveId = lvItem.SubItems[5].Text;
                            if (_waveId.ToLower() == _item.WaveId.ToLower())
                            {
                                stockItem = lvItem;
                                // A re-checked line keeps its row and only its quantity cell is
                                // rewritten, so the checked count stays the same.
                                lvItem.SubItems[0].Text = _item.RealQty.ToString("N0") + _item.UnitName;
                                break;
                            }
                        }


                        if (stockItem == null)
                        {
                            listStock.Items.Add(new ListViewItem(new string[] {
                            _item.RealQty.ToString("N0")+_item.UnitName,
                            _item.ItemName,
                            _item.ItemSpec,
                            _item.ColorName,
                            _item.ItemNo,
                            _item.WaveId
                            })).BackColor = Color.White;
                            this.tabStock.Text = "已复核(" + this.listStock.Items.Count.ToString() + ")";

                        }

                    }
                    frmItemDt.Dispose();

                }
                #endregion
            }
            catch (Exception ex)
            {
                YFMessage.ShowMessage("系统错误", ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and a caught error, so the box is
                // emptied and focused for the next scan.
                txtBarcode.Text = string.Empty;
                this.txtBarcode.Focus();
            }
        }

        #endregion


        /// <summary>
        /// Turns a null barcode into an empty string so the Contains calls in Scan do not fail on
        /// lines missing a barcode; an empty field never contains a non-empty scan.
        /// </summary>
        private string ToString(object value)
        {
            if (value == null)
                return string.Empty;
            return value.ToString();
        }
    }
}
