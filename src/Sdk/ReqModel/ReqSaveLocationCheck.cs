/*
 * Carries one location's identifiers together with three integer settings, typed to expect a
 * ResVoidResult reply through ReqBaseModel. Each property is a bare get and set over its field.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqSaveLocationCheck : ReqBaseModel<ResVoidResult>
    {
        private string _LocationId;

        public string LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        private string _LocationNo;

        public string LocationNo
        {
            get { return _LocationNo; }
            set { _LocationNo = value; }
        }

        private string _WarehouseId;

        public string WarehouseId
        {
            get { return _WarehouseId; }
            set { _WarehouseId = value; }
        }

        /// <summary>
        /// The three int fields start at 0 when not set and have no range check here, so 0 cannot
        /// be told apart from an unset value.
        /// </summary>
        private int _PickOrder;

        public int PickOrder
        {
            get { return _PickOrder; }
            set { _PickOrder = value; }
        }

        private int _PutWayOrder;

        public int PutWayOrder
        {
            get { return _PutWayOrder; }
            set { _PutWayOrder = value; }
        }

        private int _IsLock;

        public int IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }
    }
}
