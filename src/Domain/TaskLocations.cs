/*
 * Plain data holder pairing a location number with a bind flag; both properties read and write
 * private fields without validation.
 */
namespace lanvevio.Domain
{
    /// <summary>
    /// 库位指引对象
    /// </summary>
    public class TaskLocations
    {

        private string locationNoField;
        /// <summary>
        /// An int rather than a bool, so any integer is accepted; it is 0 until set.
        /// </summary>
        private int isBindField;

        /// <summary>
        /// 库位编号
        /// </summary>
        public string LocationNo
        {
            get { return this.locationNoField; }
            set { this.locationNoField = value; }
        }

        /// <summary>
        /// 是否绑定
        /// </summary>
        public int IsBind
        {
            get { return this.isBindField; }
            set { this.isBindField = value; }
        }
    }
}
