/*
 * Carries one pick line: where an item sits in the warehouse, what to pick and how much, and its
 * picking state. Every property passes straight through to its private field, so the class keeps
 * no invariants of its own. String fields start null and numeric ones start at zero until
 * assigned. The location is split into region, aisle, row, column and layer strings alongside
 * LocationNo.
 */
namespace lanvevio.Domain
{
    public class PickLocationModel : BaseModel
    {
          private string pickingId;
        private string pickId;
        /// <summary>
        /// ViewOrder and ToOrder are separate ints that each start at 0; nothing here links them or
        /// keeps either unique across lines.
        /// </summary>
        private int viewOrder;
        private string locationNo;
        /// <summary>
        /// LocationArea is an independent string; the class neither derives it from RegionId,
        /// RegionNo or LocationNo nor keeps them consistent.
        /// </summary>
        private string locationArea;
        private string regionId;
        private string colorName;
        private string itemSpce;
        /// <summary>
        /// Because this is a decimal, fractional quantities such as 2.5 are kept exactly; the
        /// setter accepts zero or negative values without checks.
        /// </summary>
        private decimal pickQtys;
        private string unitName;
        private string boxBillNo;
        private string regionNo;
        /// <summary>
        /// Aisle, row, column and layer are strings, so numeric-looking values compare as text when
        /// sorted ordinally: "10" sorts before "9".
        /// </summary>
        private string locationWay;
        private string locationRow;
        private string locationCol;
        private string locationLayer;
        /// <summary>
        /// ItemId and ItemName are independent strings; changing one does not update the other.
        /// </summary>
        private string itemId;
        private string itemName;
        private int toOrder;
        private string eId;
        /// <summary>
        /// A new instance reads State 0, which matches the documented pending-pick value, so an
        /// unassigned line already counts as pending; 10 must be set explicitly.
        /// </summary>
        private int state;
        /// <summary>
        /// 表ID
        /// </summary>
        public string PickingId
        {
            get { return pickingId; }
            set { pickingId = value; }
        }
        /// <summary>
        /// 拣货单主ID
        /// </summary>
        public string PickId
        {
            get { return pickId; }
            set { pickId = value; }
        }
        public int ViewOrder
        {
            get { return viewOrder; }
            set { viewOrder = value; }
        }
        /// <summary>
        /// 库位编号
        /// </summary>
        public string LocationNo
        {
            get { return locationNo; }
            set { locationNo = value; }
        }
        public string LocationArea
        {
            get { return locationArea; }
            set { locationArea = value; }
        }
        /// <summary>
        /// 库区ID
        /// </summary>
        public string RegionId
        {
            get { return regionId; }
            set { regionId = value; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorName
        {
            get { return colorName; }
            set { colorName = value; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string ItemSpce
        {
            get { return itemSpce; }
            set { itemSpce = value; }
        }
        /// <summary>
        /// 拣货数量
        /// </summary>
        public decimal PickQtys
        {
            get { return pickQtys; }
            set { pickQtys = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }
        /// <summary>
        /// 销售单
        /// </summary>
        public string BoxBillNo
        {
            get { return boxBillNo; }
            set { boxBillNo = value; }
        }
        /// <summary>
        /// 库位区域（编码）
        /// </summary>
        public string RegionNo
        {
            get { return regionNo; }
            set { regionNo = value; }
        }
        /// <summary>
        /// 巷道
        /// </summary>
        public string LocationWay
        {
            get { return locationWay; }
            set { locationWay = value; }
        }
        /// <summary>
        /// 行
        /// </summary>
        public string LocationRow
        {
            get { return locationRow; }
            set { locationRow = value; }
        }
        /// <summary>
        /// 列
        /// </summary>
        public string LocationCol
        {
            get { return locationCol; }
            set { locationCol = value; }
        }
        /// <summary>
        /// 层
        /// </summary>
        public string LocationLayer
        {
            get { return locationLayer; }
            set { locationLayer = value; }
        }
        /// <summary>
        /// 款号
        /// </summary>
        public string ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int ToOrder
        {
            get { return toOrder; }
            set { toOrder = value; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public string EId
        {
            get { return eId; }
            set { eId = value; }
        }
        /// <summary>
        /// 状态（0待拣货 10已拣货）
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }

    }
}
