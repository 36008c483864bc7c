/*
 * Request model for a supplier lookup. The generic argument of ReqBaseModel pairs it with
 * ResSupplierResult as its response type, and both properties stay null until set.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 查询供应商
    /// </summary>
    public class ReqFindSupplier : ReqBaseModel<ResSupplierResult>
    {
        private string _公司ID;
        private string _供应商编号;
        /// <summary>
        /// 公司ID
        /// </summary>
        public string CopmanyId
        {
            get { return _公司ID; }
            set { _公司ID = value; }
        }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SupplierNo
        {
            get { return _供应商编号; }
            set { _供应商编号 = value; }
        }
     
    }
}
