/*
 * Carries one box barcode number, and its reply is read as ResFindBHBox.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindBHBox : ReqBaseModel<ResFindBHBox>
    {
        /// <summary>
        /// 箱子条码编号
        /// </summary>
        public string BoxBillNo { get; set; }
    }
}
