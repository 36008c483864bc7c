/*
 * A task count, together with a wave flag kept as a string.
 */
namespace lanvevio.Domain
{
    public class PickingCount
    {
        public int TaskCount { get; set; }
        public string WaveFlag { get; set; }
    }
}
