using System.Data.SQLite;

namespace lanvevio.Domain
{
    /// <summary>
    /// One stock-count point in a warehouse. CheckState holds the state code and CheckStateName its
    /// display text. Start and end times are kept as strings and never parsed here.
    /// </summary>
    public class CheckPoint
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName
        { get; set; }
        /// <summary>
        /// 点ID
        /// </summary>
        public string PointId
        { get; set; }
        /// <summary>
        /// 盘点状态
        /// </summary>
        public int CheckState
        { get; set; }
        /// <summary>
        /// 盘点状态名称
        /// </summary>
        public string CheckStateName
        { get; set; }
        /// <summary>
        /// 盘点明细编号
        /// </summary>
        public string PointNo
        { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime
        { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        { get; set; }
    }
}
