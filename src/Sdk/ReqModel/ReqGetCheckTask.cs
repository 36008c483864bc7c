/*
 * Request model holding only a check task ID, derived from ReqBaseModel with ResGetCheckTask as
 * its type argument.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqGetCheckTask : ReqBaseModel<ResGetCheckTask>
    {
        private string taskIdField;

        /// <summary>
        /// 盘点任务ID
        /// </summary>
        public string TaskId
        {
            get { return this.taskIdField; }
            set { this.taskIdField = value; }
        }

    }
}
