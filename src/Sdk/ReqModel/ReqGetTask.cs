/*
 * Three request types each pair a set of string fields with the response type given as the type
 * argument of ReqBaseModel: ReqPickingCount with ResGetPickingCount, ReqGetWaveItem with
 * ResWaveItemResult, and ReqGetTask with ResGetTask. Every property reads and writes its own
 * backing field with no checks, so unset values stay null.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqPickingCount : ReqBaseModel<ResGetPickingCount>
    {
        private string _PickerId;

        public string PickerId
        {
            get { return _PickerId; }
            set { _PickerId = value; }
        }
    }

    public class ReqGetWaveItem : ReqBaseModel<ResWaveItemResult>
    {
        private string _BillNo;
        public string BillNo
        {
            get { return _BillNo; }
            set { _BillNo = value; }
        }

        /// <summary>
        /// IsPackage is held as a string rather than a flag, so whatever text the caller sets is
        /// kept unchanged.
        /// </summary>
        private string _IsPackage;

        public string IsPackage
        {
            get { return _IsPackage; }
            set { _IsPackage = value; }
        }

    }

    /// <summary>
    /// Five independent string fields; none depends on another, and any combination may be left
    /// null.
    /// </summary>
    public class ReqGetTask : ReqBaseModel<ResGetTask>
    {
        private string _PickingNo;
        public string PickingNo
        {
            get { return _PickingNo; }
            set { _PickingNo = value; }
        }
        
        private string _PickerId;
        public string PickerId
        {
            get { return _PickerId; }
            set { _PickerId = value; }
        }

        private string _TaskType;
        public string TaskType
        {
            get { return _TaskType; }
            set { _TaskType = value; }
        }
        
        private string _ReqRegionId;
        public string ReqRegionId
        {
            get { return _ReqRegionId; }
            set { _ReqRegionId = value; }
        }

        private string _WaveFlag;
        public string WaveFlag
        {
            get { return _WaveFlag; }
            set { _WaveFlag = value; }
        }
    }
}
