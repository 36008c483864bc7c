/*
 * Bundles what one label print needs: the label number, the bill number, the text to print and a
 * copy count. Each is a plain field-backed property with no checks.
 */
namespace lanvevio.Domain
{
    /// <summary>
    /// 打印标签信息
    /// </summary>
    public class PrintLabelInfo
    {
        private string labNo;
        private string billNo;
        private string printStr;
        /// <summary>
        /// Starts at 0 and accepts any int, including zero or a negative number; nothing here
        /// limits the copy count.
        /// </summary>
        private int printNum;
        /// <summary>
        /// 标签号
        /// </summary>
        public string LabNo
        {
            get { return labNo; }
            set { labNo = value; }
        }
        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }
        /// <summary>
        /// 打印内容
        /// </summary>
        public string PrintStr
        {
            get { return printStr; }
            set { printStr = value; }
        }
        /// <summary>
        /// 张数
        /// </summary>
        public int PrintNum
        {
            get { return printNum; }
            set { printNum = value; }
        }
    }
}
