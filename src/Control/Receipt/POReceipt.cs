/*
 * Collects the header of a purchase receipt and then opens PODetail to record it. On load, two
 * server calls fill the department and order-type combos. GetSupplier turns a typed supplier code
 * into the hidden id, the code and the name, either directly or through the SelSupplier chooser.
 * btnOrder_Click checks that a supplier, a department and a type are set, then passes a
 * ResPmsOrder to PODetail. Every server call goes through one shared YFClient and sends the
 * configured CompanyId, a formatted request time and an empty Sign.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Receipt
{
    public partial class POReceipt : Form
    {
        /// <summary>
        /// Set before the supplier request is sent and cleared in GetSupplier's finally block, so a
        /// trigger that arrives while the flag is set sends no second request.
        /// </summary>
        private bool findSupplier = false;
        /// <summary>
        /// A single client instance used by every server call on this form, including the unlock
        /// call made on close.
        /// </summary>
        private Sdk.YFClient sdkClient = new Sdk.YFClient();

        public POReceipt()
        {
            InitializeComponent();
        }

        //按键
        private void POReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees Esc and F3 before the focused control
            // does. Both keys call the button handlers with null arguments, which those handlers
            // never read.
            if (e.KeyCode == Keys.Escape)
            {
                btnClose_Click(null, null);
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                btnOrder_Click(null, null);
                return;
            }
        }

        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Sends an unlock request for the current operator before closing. The reply is
            // discarded, so Close runs whatever the server answers.
            this.UnLock();
            this.Close();
        }

        //加载
        private void POReceipt_Load(object sender, EventArgs e)
        {
            // Departments are loaded before order types. Both combos are filled from the server
            // before the operator can choose.
            this.GetDepartment();
            this.GetOrderType();
        }

        //供应商
        private void txtSupplierNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box runs the same lookup as the find icon.
            if (e.KeyCode == Keys.Enter)
            {
                GetSupplier();
            }
        }

        //收货
        private void btnOrder_Click(object sender, EventArgs e)
        {
            // The order mixes form fields with company and warehouse ids from global config.
            // PostFee is passed as the raw text typed into the box.
            ResPmsOrder order = new ResPmsOrder();
            order.CompanyId = BL.GConfig.CompanyId;
            order.SupplierId = this.txtSupplierId.Text;
            order.SupplierNo = this.txtSupplierNo.Text;
            order.SupplierName = this.txtSupplierName.Text;
            order.WarehouseId = BL.GConfig.WarehouseId;
            order.DeliveryNo = this.txtDeliveryNo.Text;
            order.PostFee = this.txtPostFee.Text;
            // A department list that failed to load leaves no value, which counts as none chosen.
            order.DeptId = Convert.ToString(this.cbbDeptId.SelectedValue);
            // SupplierId is filled only by a successful lookup and emptied by picClear or a lookup
            // with no match, so an empty id means no supplier has been resolved yet. A code typed
            // since the supplier was filled in no longer belongs to that id.
            if (string.IsNullOrEmpty(order.SupplierId) || this.txtSupplierNo.Modified)
            {
                Core.YFMessage.ShowMessage("提示", "请您先选择收货供应商！");
                this.txtSupplierNo.Focus();
                return;
            }
            // The leading placeholder has an empty DeptId, so leaving the list on that entry stops
            // the receipt here.
            if (string.IsNullOrEmpty(order.DeptId))
            {
                Core.YFMessage.ShowMessage("提示", "请您先选择收货部门！");
                this.cbbDeptId.Focus();
                return;
            }
            // This list has no placeholder, so SelectedValue is null only when the list is unbound
            // or empty.
            if (this.cbbOrderSource.SelectedValue == null)
            {
                Core.YFMessage.ShowMessage("提示", "请您先选择订单类型！");
                this.cbbOrderSource.Focus();
                return;
            }
            // The bound OrderSource value is converted through its string form, so an item whose
            // value is 3 gives OrderSource 3.
            order.OrderSource = int.Parse(this.cbbOrderSource.SelectedValue.ToString());

            // After the detail dialog returns OK, the header fields stay filled and focus goes
            // back to the supplier code for the next lookup.
            PODetail poDetail = new PODetail(order);
            if (poDetail.ShowDialog() == DialogResult.OK)
            {
                this.txtSupplierNo.Focus();
            }
        }

        //清除供应商
        private void picClear_Click(object sender, EventArgs e)
        {
            // The id is cleared along with the visible fields, so btnOrder rejects the receipt
            // until a new lookup succeeds.
            this.txtSupplierId.Text = string.Empty;
            this.txtSupplierNo.Text = string.Empty;
            this.txtSupplierName.Text = string.Empty;
        }

        private void picFind_Click(object sender, EventArgs e)
        {
            GetSupplier();
        }

        //获取供应商
        private void GetSupplier()
        {
            try
            {
                // An empty code is rejected before the guard is checked. The finally block still
                // runs and clears the flag.
                if (string.IsNullOrEmpty(this.txtSupplierNo.Text))
                {
                    Core.YFMessage.ShowMessage("系统提示", "请您先输入供应商编码或者名称！");
                    this.txtSupplierNo.Focus();
                    return;
                }
                if (!findSupplier)
                {
                    findSupplier = true;

                    ReqFindSupplier req = new ReqFindSupplier();
                    req.CompanyId = BL.GConfig.CompanyId;
                    req.SupplierNo = this.txtSupplierNo.Text;
                    req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    req.Sign = "";
                    // The typed text is sent as SupplierNo, and the reply carries an array of
                    // matching suppliers.
                    ResSupplierResult results = sdkClient.Execute<ResSupplierResult>(req, "/wms/PmsOrder/GetSupplier", "post");
                    if (results.IsSuccess())
                    {
                        ResSupplier[] suppliers = results.ResultData;
                        // No match clears the supplier and its code for a new attempt. Exactly one
                        // match fills the fields directly. Several matches open a chooser.
                        switch (suppliers.Length)
                        {
                            case 0:
                                Core.YFMessage.ShowMessage("系统提示", "没查询到符合条件的数据！");
                                this.txtSupplierId.Text = string.Empty;
                                this.txtSupplierNo.Text = string.Empty;
                                this.txtSupplierName.Text = string.Empty;
                                this.txtSupplierNo.Focus();
                                break;
                            case 1:
                                this.txtSupplierId.Text = suppliers[0].SupplierId;
                                this.txtSupplierNo.Text = suppliers[0].SupplierNo;
                                // Clearing Modified marks the code as coming from the lookup, so
                                // btnOrder's Modified check accepts it.
                                this.txtSupplierNo.Modified = false;
                                this.txtSupplierName.Text = suppliers[0].SupplierName;
                                this.btnOrder.Focus();
                                break;
                            default:
                                // A Cancel result or a null selection leaves the supplier fields
                                // exactly as they were before the lookup.
                                SelSupplier chooser = new SelSupplier(suppliers.ToList());
                                if (chooser.ShowDialog() == DialogResult.OK)
                                {
                                    ResSupplier supplier = chooser.Supplier;
                                    if (supplier != null)
                                    {
                                        this.txtSupplierId.Text = supplier.SupplierId;
                                        this.txtSupplierNo.Text = supplier.SupplierNo;
                                        this.txtSupplierNo.Modified = false;
                                        this.txtSupplierName.Text = supplier.SupplierName;
                                        this.btnOrder.Focus();
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        Core.YFMessage.ShowMessage("提示", results.Msg);
                        this.txtSupplierNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Core.YFMessage.ShowMessage("失败", ex.Message);
                this.txtSupplierNo.Focus();
            }
            finally
            {
                // Runs on every path, including the empty-code return, failed replies and
                // exceptions.
                findSupplier = false;
            }
        }

        //绑定部门
        private void GetDepartment()
        {
            ReqFindDepartment req = new ReqFindDepartment();
            req.CompanyId = BL.GConfig.CompanyId;
            req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            req.Sign = "";
            ResDepartmentResult results = sdkClient.Execute<ResDepartmentResult>(req, "/wms/Department/GetDepartment", "post");
            if (results.IsSuccess())
            {
                ResDepartment[] departments = results.ResultData;
                List<ResDepartment> resList = new List<ResDepartment>();
                // The placeholder comes first and has an empty DeptId, so "请选择" counts as no
                // department chosen in btnOrder_Click.
                ResDepartment placeholder = new ResDepartment();
                placeholder.DeptId = string.Empty;
                placeholder.DeptName = "请选择";
                resList.Add(placeholder);
                foreach (var item in departments)
                {
                    resList.Add(item);
                }
                // The display and value members are set before DataSource, so the first binding
                // already shows DeptName and yields DeptId.
                this.cbbDeptId.DisplayMember = "DeptName";
                this.cbbDeptId.ValueMember = "DeptId";
                this.cbbDeptId.DataSource = resList;
            }
            else
            {
                // On a failed reply the combo stays unbound, its SelectedValue gives an empty
                // DeptId, and btnOrder_Click rejects the receipt.
                Core.YFMessage.ShowMessage("提示", "部门加载错误！" + results.Msg);
            }
        }

        //绑定订单类型
        private void GetOrderType()
        {
            try
            {
                ReqGetPoType req = new ReqGetPoType();
                req.CompanyId = BL.GConfig.CompanyId;
                req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                req.Sign = "";
                ResPoTypeResult results = sdkClient.Execute<ResPoTypeResult>(req, "/wms/PmsOrder/GetOrderType", "post");
                if (results.IsSuccess())
                {
                    ResPoType[] orderTypes = results.ResultData;
                    this.cbbOrderSource.DisplayMember = "OrderSourceDesc";
                    this.cbbOrderSource.ValueMember = "OrderSource";
                    // The list is bound without a placeholder, so it holds only the order types
                    // returned by the server.
                    this.cbbOrderSource.DataSource = orderTypes.ToList();
                }
                else
                {
                    Core.YFMessage.ShowMessage("提示", "订单类型加载错误！" + results.Msg);
                }
            }
            catch (Exception)
            {
                // Any exception while loading order types shows this fixed message without the
                // exception's details, and the combo stays unbound.
                Core.YFMessage.ShowMessage("提示", "加载订单类型时出错！");
            }

        }

        private void UnLock()
        {
            ReqLockOperator req = new ReqLockOperator();
            req.CompanyId = BL.GConfig.CompanyId;
            // The unlock is keyed by the logged-in operator's id, taken from global config.
            req.OperatorId = BL.GConfig.UserInfo.UserId;
            req.ReqTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            req.Sign = "";
            sdkClient.Execute<ResVoidResult>(req, "/wms/PmsOrder/UnlockDetail", "post");
        }
    }
}
