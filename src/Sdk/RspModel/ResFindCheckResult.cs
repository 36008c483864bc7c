/*
 * ResSaveCheck extends SdkResponse with a ResultData of type CheckOrder, a holder of two strings,
 * CheckId and BillNo.
 */
using lanvevio.Domain;


namespace lanvevio.Sdk.RspModel
{
    public class ResSaveCheck : SdkResponse
    {
        private CheckOrder _ResultData;

        /// <summary>
        /// ResultData stays null until assigned; nothing here creates a CheckOrder.
        /// </summary>
        public CheckOrder ResultData
        {
            get { return _ResultData; }
            set { _ResultData = value; }
        }
    }

    public class CheckOrder
    {
        private string _CheckId;

        public string CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        private string _BillNo;

        public string BillNo
        {
            get { return _BillNo; }
            set { _BillNo = value; }
        }
    }
}
