/*
 * Request for box-count printing that identifies the picking by ID and number and names the
 * picker, and expects a ResVoidResult response.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 箱数打印
    /// </summary>
    public class ReqBitPrint : ReqBaseModel<ResVoidResult>
    {
        private string pickingId;
        private string pickingNo;
        private string pickerId;
        public string PickingId { get => pickingId; set => pickingId = value; }
        public string PickingNo { get => pickingNo; set => pickingNo = value; }


        public string PickerId { get => pickerId; set => pickerId = value; }
    }

}
