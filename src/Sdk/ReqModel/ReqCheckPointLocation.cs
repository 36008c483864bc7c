/*
 * Describes the request that looks up a check point's location details. The base class is
 * parameterised with ResLocationItemModel, which ties this request to that response type, and each
 * of the four string properties just stores what is assigned.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{

    /// <summary>
    /// 校验获取明细
    /// </summary>
    public class ReqCheckPointLocation : ReqBaseModel<ResLocationItemModel>
    {

        private string warehouseId;
        private string locationNo;
        private string checkPointId;
        /// <summary>
        /// CheckNo is a string, so any number it holds is kept as text without parsing or range
        /// checks.
        /// </summary>
        private string checkNo;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
        }
        /// <summary>
        /// 库位码
        /// </summary>
        public string LocationNo
        {
            get { return locationNo; }
            set { locationNo = value; }
        }
        /// <summary>
        /// 点ID
        /// </summary>
        public string CheckPointId
        {
            get { return checkPointId; }
            set { checkPointId = value; }
        }


        /// <summary>
        /// 排序号
        /// </summary>
        public string CheckNo
        {
            get { return checkNo; }
            set { checkNo = value; }
        }



    }
}
