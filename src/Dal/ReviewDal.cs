/*
 * Posts a box-detail request to the review box-detail path through the shared client and returns
 * the reply typed as ResReviewDetails.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Dal
{
    /// <summary>
    /// 复核
    /// </summary>
    public class ReviewDal : BaseDal
    {
        public static ResReviewDetails GetBoxDetail(ReqGetReviewBoxDetail req)
        {
            return taskSdk.Execute<ResReviewDetails>(req, "/wms/Review/GetBoxDetail", "post");
        }
    }
}
