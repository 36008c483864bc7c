/*
 * A log record of three strings: an id, a flag and a question.
 */
namespace lanvevio.Domain
{
    public class WMSLog
    {
        public string LogId { get; set; }
        public string LogFlag { get; set; }
        public string LogQuestion { get; set; }
    }
}
