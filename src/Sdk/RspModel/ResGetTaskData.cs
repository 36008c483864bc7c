/*
 * The task payload: a PickTaskModel, an FCL_CHECK string and a label count.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResGetTaskData
    {
        public lanvevio.Domain.PickTaskModel TaskMode { get; set; }
        public string FCL_CHECK { get; set; }
        public int LabelsCount { get; set; }
    }
}
