/*
 * The reply to ReviewDal.GetBoxDetail, whose array holds the box's ReviewModel rows.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResReviewDetails : SdkResponse
    {
        public ReviewModel[] ResultData { get; set; }
    }
}
