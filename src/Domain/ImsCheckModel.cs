/*
 * Holds one check (stocktake) row as plain mutable state. Each property reads and writes its own
 * private field with no validation, conversion or cross-field rule, so values stay exactly as
 * assigned.
 */
namespace lanvevio.Domain
{
    /// <summary>
    /// 盘点
    /// </summary>
    public class ImsCheckModel
    {
            private string warehouseId;
        private string warehouseName;
        private string pointId;
        /// <summary>
        /// A new instance starts at 0, which is not the documented value 5, so a record reads as
        /// pending only after CheckState is set to 5 explicitly.
        /// </summary>
        private int checkState;
        /// <summary>
        /// This name is kept apart from checkState and is never derived from it, so setting
        /// CheckState to 5 does not update it; callers set both.
        /// </summary>
        private string checkStateName;
        private string pointNo;
        /// <summary>
        /// Start and end times are stored as strings with no parsing, so their format, and whether
        /// start comes before end, depend entirely on the caller.
        /// </summary>
        private string startTime;
        private string endTime;
        private string lastCheckNo;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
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
        /// ID
        /// </summary>
        public string PointId
        {
            get { return pointId; }
            set { pointId = value; }
        }
        /// <summary>
        /// 状态 5待盘点
        /// </summary>
        public int CheckState
        {
            get { return checkState; }
            set { checkState = value; }
        }
        /// <summary>
        /// 状态名称 待盘点
        /// </summary>
        public string CheckStateName
        {
            get { return checkStateName; }
            set { checkStateName = value; }
        }
        /// <summary>
        /// 库位号
        /// </summary>
        public string PointNo
        {
            get { return pointNo; }
            set { pointNo = value; }
        }
        /// <summary>
        /// 起始时间
        /// </summary>
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string LastCheckNo
        {
            get { return lastCheckNo; }
            set { lastCheckNo = value; }
        }

    }
}
