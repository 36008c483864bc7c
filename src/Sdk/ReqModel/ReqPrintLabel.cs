/*
 * Holds a label-print request whose reply type is ResPrintLabel, carrying a request number and
 * paging values.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqPrintLabel : ReqBaseModel<ResPrintLabel>
    {
        private string reqNo;
        public string ReqNo
        {
             get => reqNo;
             set => reqNo=value;
        }

        /// <summary>
        /// Paging fields default to 0 when the caller does not set them.
        /// </summary>
        private int pageIndex;
        public int PageIndex
        {
             get => pageIndex;
             set => pageIndex=value;
        }

        private int pageSize;
        public int PageSize
        {
             get => pageSize;
             set => pageSize=value;
        }

        public ReqPrintLabel()
        {
        }
    }
}
