/*
 * Request parameters whose ReqBaseModel type argument binds them to a ResReviewDetails response.
 * It carries a box code and a warehouse id as plain strings, with no checks or defaults, so both
 * stay null until set.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqGetReviewBoxDetail : ReqBaseModel<ResReviewDetails>
    {
        /// <summary>
        /// 框号
        /// </summary>
        string _boxCode;

        public string BoxCode
        {
            get
            {
                return _boxCode;
            }
            set
            {
                _boxCode = value;
            }
        }

        string _warehouseId;

        /// <summary>
        /// Warehouse scope for the box lookup, kept as a string like the box code.
        /// </summary>
        public string WarehouseId
        {
            get
            {
                return _warehouseId;
            }
            set
            {
                _warehouseId = value;
            }
        }
    }
}
