/*
 * Request model, derived from ReqBaseModel with ResGetCheckTaskLocatioItem as its type argument,
 * that carries the query inputs for a stock-check location item: check number, warehouse,
 * location, lot, item, a PDA point ID and a location query mode. Every property simply wraps a
 * private string field with no validation.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqCheckTaskGetLocationItem : ReqBaseModel<ResGetCheckTaskLocatioItem>
    {
        /// <summary>
        /// All fields are strings and stay null until set; the model itself neither requires nor
        /// checks any of them.
        /// </summary>
        private string checkNoField;

        private string warehouseIdField;

        private string locationNoField;

        private string lotNoField;

        private string itemIdField;
        private string pointIdField;
        /// <summary>
        /// Kept as a free-form string, so accepted query modes are not checked here.
        /// </summary>
        private string locationWayField;

        /// <summary>
        /// 盘点单号
        /// </summary>
        public string CheckNo
        {
            get { return this.checkNoField; }
            set { this.checkNoField = value; }
        }

        /// <summary>
        /// 所属仓库
        /// </summary>
        public string WarehouseId
        {
            get { return this.warehouseIdField; }
            set { this.warehouseIdField = value; }
        }

        /// <summary>
        /// 盘点库位编号
        /// </summary>
        public string LocationNo
        {
            get { return this.locationNoField; }
            set { this.locationNoField = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        public string LotNo
        {
            get { return this.lotNoField; }
            set { this.lotNoField = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId
        {
            get { return this.itemIdField; }
            set { this.itemIdField = value; }
        }

        /// <summary>
        /// PDA播种墙点位ID
        /// </summary>
        public string PointId
        {
            get { return this.pointIdField; }
            set { this.pointIdField = value; }
        }

        /// <summary>
        /// 查询库位模式
        /// </summary>
        public string LocationWay
        {
            get { return this.locationWayField; }
            set { this.locationWayField = value; }
        }
    }
}
