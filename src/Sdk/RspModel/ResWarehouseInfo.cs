/*
 * Shapes a warehouse-list response. ResWarehouseInfo extends SdkResponse and adds an array of
 * WarehouseInfo entries, each holding identifier, number, name and address strings with plain get
 * and set.
 */
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 获取该登入人员网点下所有仓库信息
    /// </summary>
    public class ResWarehouseInfo : SdkResponse
    {
        /// <summary>
        /// Starts null, so reading ResultData before it is assigned gives null rather than an empty
        /// array; code that loops over it has to allow for both.
        /// </summary>
        private WarehouseInfo[] resultData;
        /// <summary>
        /// 结果集
        /// </summary>
        public WarehouseInfo[] ResultData
        {
            get { return resultData; }
            set { resultData = value; }
        }

    }

    /// <summary>
    /// 仓库信息
    /// </summary>
    public class WarehouseInfo
    {

        private string warehouseId;
        private string warehouseNo;
        private string warehouseName;
        /// <summary>
        /// FullAddress is a single string and is not split into parts.
        /// </summary>
        private string fullAddress;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseNo
        {
            get { return warehouseNo; }
            set { warehouseNo = value; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string FullAddress
        {
            get { return fullAddress; }
            set { fullAddress = value; }
        }

    }
}
