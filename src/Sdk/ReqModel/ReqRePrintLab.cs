using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 重印拣货标签: the picking labels of a box, looked up by its box code.
    /// </summary>
    public class ReqRePrintLab : ReqBaseModel<ResRePrintInfoResult>
    {
        /// <summary>
        /// 周转箱编码
        /// </summary>
        public string BoxCode { get; set; }
    }
}
