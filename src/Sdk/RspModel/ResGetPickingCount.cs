/*
 * Response extending SdkResponse whose payload is an array of PickingCount records holding task
 * counts.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResGetPickingCount : SdkResponse
    {
        private lanvevio.Domain.PickingCount[] resultData;
        /// <summary>
        ///  任务数
        /// </summary>
        public lanvevio.Domain.PickingCount[] ResultData { get => resultData; set => resultData = value; }
    }
}
