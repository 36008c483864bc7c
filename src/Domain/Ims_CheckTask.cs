/*
 * Three string properties that a ResCheckTask reply carries as its result data.
 */
namespace lanvevio.Domain
{
    public class Ims_CheckTask
    {
        public string PointId { get; set; }
        public string TaskId { get; set; }
        public string LocationWay { get; set; }
    }
}
