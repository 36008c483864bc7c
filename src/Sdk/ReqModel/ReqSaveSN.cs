/*
 * Carries a box bill number and a serial number, and SerialNoDal.SaveSN posts it.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqSaveSN : ReqBaseModel<ResVoidResult>
    {
        public int BoxBillNum { get; set; }
        public string SerialNo { get; set; }
    }
}
