/*
 * A request model whose reply is ResVoidResult. It carries a warehouse, item, EId, location number
 * and lot number as string properties with no checks, so null or empty values pass through
 * unchanged.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel { 
    public class ReqInitLocation: ReqBaseModel<ResVoidResult>
    {
        private string _warehouseId;
        /// <summary>
        /// This property is named in lower case as warehouseId, unlike its siblings here and
        /// ReqFindLocationInfo.WarehouseId, so any code that matches it by name must use this exact
        /// spelling.
        /// </summary>
        public string warehouseId {
            get { return _warehouseId; } set { _warehouseId = value; }
        }

        private string _itemId;
        public string ItemId {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private string _eId;
        public string EId
        {
            get { return _eId; }
            set { _eId = value; }
        }

        private string _locationNo;
        public string LocationNo
        {
            get { return _locationNo; }
            set { _locationNo = value; }
        }

        private string _lotNo;
        public string LotNo
        {
            get { return _lotNo; }
            set { _lotNo = value; }
        }

    }


}
