/*
 * Response models for order queries. ReqPsmOrderResult wraps an array of ResPmsOrder headers, and
 * ResPmsOrderDetail wraps an array of PmsOrderDetail lines; both extend SdkResponse. Each
 * ResPmsOrder can also carry its own lines in Details, using that same PmsOrderDetail type. Every
 * member is a plain get/set pair over a field, with no validation. Unset strings read null and
 * unset ints read 0, so readers must tell a missing value from a real zero themselves.
 */
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 返回参数
    /// </summary>
    public class ReqPsmOrderResult: SdkResponse
    {

        /// <summary>
        /// Holds the orders of one response; it is null until assigned, so check it before
        /// iterating.
        /// </summary>
        ResPmsOrder[] _resultData;

        public ResPmsOrder[] ResultData
        {
            get
            {
                return _resultData;
            }
            set
            {
                _resultData = value;
            }
        }
    }



    /// <summary>
    /// 返回参数
    /// </summary>
    public class ResPmsOrderDetail : SdkResponse
    {

        PmsOrderDetail[] _resultData;

        /// <summary>
        /// Uses the same PmsOrderDetail element type as ResPmsOrder.Details, so detail lines from
        /// this response and lines nested in an order can go through the same handling code.
        /// </summary>
        public PmsOrderDetail[] ResultData
        {
            get
            {
                return _resultData;
            }
            set
            {
                _resultData = value;
            }
        }
    }



    /// <summary>
    /// 采购单
    /// </summary>
    public class ResPmsOrder
    {

        /// <summary>
        /// 进仓编码
        /// </summary>
        string _orderNo;

        /// <summary>
        /// Delivery number, kept apart from the order number; both are free-form strings with no
        /// format check.
        /// </summary>
        private string _deliveryNo;

        public string DeliveryNo
        {
            get { return _deliveryNo; }
            set { _deliveryNo = value; }
        }

        /// <summary>
        /// Exposes _orderNo, which is declared above the delivery number field rather than next to
        /// this property.
        /// </summary>
        public string OrderNo
        {
            get
            {
                return _orderNo;
            }
            set
            {
                _orderNo = value;
            }
        }

        /// <summary>
        /// 供应商Id
        /// </summary>
        string _supplierId;

        public string SupplierId
        {
            get
            {
                return _supplierId;
            }
            set
            {
                _supplierId = value;
            }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        string _supplierNo;

        public string SupplierNo
        {
            get
            {
                return _supplierNo;
            }
            set
            {
                _supplierNo = value;
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        string _supplierName;

        public string SupplierName
        {
            get
            {
                return _supplierName;
            }
            set
            {
                _supplierName = value;
            }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        string _sourceBillNo;

        /// <summary>
        /// The public name BillNo is backed by _sourceBillNo. Code that looks for a SourceBillNo
        /// member will not find one.
        /// </summary>
        public string BillNo
        {
            get
            {
                return _sourceBillNo;
            }
            set
            {
                _sourceBillNo = value;
            }
        }

        /// <summary>
        /// 单据创建时间
        /// </summary>
        string _createTime;

        /// <summary>
        /// Creation time is kept as a string, not a DateTime, so any parsing, and the format it
        /// expects, is up to the reader.
        /// </summary>
        public string CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                _createTime = value;
            }
        }
        /// <summary>
        /// 厂牌id
        /// </summary>
        private string _companyId;

        /// <summary>
        /// Holds the company id as its own string, with no link to OwnerId or DeptId in this class.
        /// </summary>
        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }


        /// <summary>
        /// 货主id
        /// </summary>
        private string _ownerId;

        /// <summary>
        /// Owner id, paired with OwnerName below; the two are set separately, and nothing keeps
        /// them consistent.
        /// </summary>
        public string OwnerId
        {
            get
            {
                return _ownerId;
            }
            set
            {
                _ownerId = value;
            }
        }

        private string _ownerName;

        public string OwnerName
        {
            get
            {
                return _ownerName;
            }
            set
            {
                _ownerName = value;
            }
        }


        /// <summary>
        /// 订单备注
        /// </summary>
        string _memo;

        public string Memo
        {
            get
            {
                return _memo;
            }
            set
            {
                _memo = value;
            }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        int _PoState;

        /// <summary>
        /// Numeric status code. PoStateName carries a text for it, but the class does not tie the
        /// two together, so set both at once to avoid a code and a label that disagree.
        /// </summary>
        public int PoState
        {
            get
            {
                return _PoState;
            }
            set
            {
                _PoState = value;
            }
        }

        /// <summary>
        /// 是否匹配完成
        /// </summary>
        int _IsMatch;

        /// <summary>
        /// An int flag rather than a bool. This class does not define which values mean matched,
        /// and an unset value reads 0.
        /// </summary>
        public int IsMatch
        {
            get
            {
                return _IsMatch;
            }
            set
            {
                _IsMatch = value;
            }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        string _PoStateName;

        public string PoStateName
        {
            get
            {
                return _PoStateName;
            }
            set
            {
                _PoStateName = value;
            }
        }

        /// <summary>
        /// 库房编码
        /// </summary>
        string _WarehouseId;

        /// <summary>
        /// Warehouse id as a string, the same type ReqGetReviewBoxDetail.WarehouseId uses.
        /// </summary>
        public string WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                _WarehouseId = value;
            }
        }

        /// <summary>
        /// 收货库位
        /// </summary>
        string _LockerId;

        /// <summary>
        /// Receiving locker id, paired with LockerName; as with the other pairs, updating one does
        /// not update the other.
        /// </summary>
        public string LockerId
        {
            get
            {
                return _LockerId;
            }
            set
            {
                _LockerId = value;
            }

        }

        /// <summary>
        /// 库位名称
        /// </summary>
        string _LockerName;

        public string LockerName
        {
            get
            {
                return _LockerName;
            }
            set
            {
                _LockerName = value;
            }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        int _orderSource;

        /// <summary>
        /// Numeric order type, with OrderSourceDesc as its text; an unset value reads 0.
        /// </summary>
        public int OrderSource
        {
            get
            {
                return _orderSource;
            }
            set
            {
                _orderSource = value;
            }
        }

        /// <summary>
        /// 订单类型描述
        /// </summary>
        string _orderSourceDesc;

        public string OrderSourceDesc
        {
            get
            {
                return _orderSourceDesc;
            }
            set
            {
                _orderSourceDesc = value;
            }
        }


        PmsOrderDetail[] _Details;

        /// <summary>
        /// Nested lines of this order. The array reference is stored as given, so the caller and
        /// this object share it, and it may be null when lines come only through ResPmsOrderDetail.
        /// </summary>
        public PmsOrderDetail[] Details
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }

        private string _postFee;

        /// <summary>
        /// The fee is a string, not a number, so arithmetic on it needs parsing first, and an unset
        /// fee reads null rather than 0.
        /// </summary>
        public string PostFee
        {
            get { return _postFee; }
            set { _postFee = value; }
        }

        string _deptId;

        /// <summary>
        /// Department id as an unchecked string.
        /// </summary>
        public string DeptId
        {
            get { return _deptId; }
            set { _deptId = value; }
        }
    }
}
