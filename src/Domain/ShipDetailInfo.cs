/*
 * Holds one entry of the loading task list as a plain data object. Each public property reads and
 * writes its own private field with no checks or conversion, so it keeps whatever value the caller
 * assigns.
 */
namespace lanvevio.Domain
{
    /// <summary>
    /// 用于装货的任务列表
    /// </summary>
    public class ShipDetailInfo
    {
        private int _单号类型;
        private string _拣货分拨任务号;
          private string _拣货单号;
        private string _整箱件拣货箱号;
        /// <summary>
        /// 装箱状态
        /// </summary>
        private int _任务状态;

        /// <summary>
        /// 1,拣货单 2 分拨单 3 整箱件拣货单
        /// </summary>
        public int BillType
        {
            // The setter accepts any int, not only the codes 1, 2 and 3 listed above. An object
            // that has never been assigned reads 0, which matches none of those codes.
            get { return _单号类型; }
            set { _单号类型 = value; }
        }
        /// <summary>
        /// 拣货分拨任务号或整箱件装箱ID
        /// </summary>
        public string PickId
        {
            get { return _拣货分拨任务号; }
            set { _拣货分拨任务号 = value; }
        }

        /// <summary>
        /// 拣货单号或整箱件装箱单号
        /// </summary>
        public string PickingNo
        {
            get { return _拣货单号; }
            set { _拣货单号 = value; }
        }
        /// <summary>
        /// 整箱件拣货箱号
        /// </summary>
        public string BoxBillNum
        {
            // Unlike the other identifiers, this has no fallback meaning in its doc comment. It
            // stays null unless a caller sets it.
            get { return _整箱件拣货箱号; }
            set { _整箱件拣货箱号 = value; }
        }
        /// <summary>
        /// 装箱状态
        /// </summary>
        public int TaskState
        {
            // Defaults to 0 until assigned.
            get { return _任务状态; }
            set { _任务状态 = value; }
        }
    }
}
