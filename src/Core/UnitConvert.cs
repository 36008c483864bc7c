namespace lanvevio.Core
{
   /// <summary>
    /// 数量单位转换类
    /// </summary>
    public class UnitConvert
    {
        /// <summary>
        /// 库存数量转换成PCT数量 转换后取整
        /// </summary>
        /// <param name="bulkQty"></param>
        /// <param name="ratio"></param>
        /// <returns></returns>
        public static decimal ToPkgCount(decimal bulkQty,decimal ratio)
        {

            // Whole packages only, truncated toward zero; 25 pieces at 12 per package give 2. A
            // ratio of zero throws DivideByZeroException.
            return decimal.Truncate( bulkQty / ratio );   
        }

        /// <summary>
        /// 库存数量转换成标准数量 转换后取零头
        /// </summary>
        /// <param name="bulkQty"></param>
        /// <param name="ratio"></param>
        /// <returns></returns>
        public static decimal ToBulkQty(decimal bulkQty,decimal ratio)
        {

            // Loose pieces left after whole packages; 25 at 12 per package give 1. The sign
            // follows bulkQty, and a ratio of zero throws.
            return decimal.Remainder(bulkQty,ratio);
        }

        /// <summary>
        /// 包装数量转换为库存数量
        /// </summary>
        /// <param name="pkgCount"></param>
        /// <param name="ratio"></param>
        /// <returns></returns>
        public static decimal ConvertToBulkQty(decimal pkgCount,decimal ratio)
        {
            // Inverse of the two methods above: 2 packages and 1 loose piece at ratio 12 come back
            // as 2*12+1 = 25.
            return pkgCount * ratio;
        }

        /// <summary>
        /// 求得总页码数
        /// </summary>
        /// <param name="totalCount"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static int GetPagesCount(int totalCount,int pageSize)
        {
            // An empty list or zero page size gives zero pages, which also avoids dividing by
            // zero.
            if (totalCount == 0 || pageSize == 0)
            {
                return 0;
            }
            int result = totalCount / pageSize;
            int reserves = totalCount % pageSize;
            // A partial last page counts as a page; 25 items at 10 per page give 3.
            if (reserves > 0)
            {
                result++;
            }
            return result;
        }

    }
}
