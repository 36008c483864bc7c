/*
 * A pick task as ResGetTaskData holds it: a numeric task type and four string identifiers.
 */
namespace lanvevio.Domain
{
    public class PickTaskModel
    {
        public int TaskType { get; set; }
        public string SizeId { get; set; }
        public string PickingNo { get; set; }
        public string BillNo { get; set; }
        public string PickId { get; set; }
    }
}
