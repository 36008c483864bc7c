namespace lanvevio.Domain
{
    /// <summary>
    /// The item a row is about.
    /// </summary>
    public class BaseItemInfo
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
    }
}
