/*
 * Carries one config code, and its reply is read as ResConfigResult.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqConfig : ReqBaseModel<ResConfigResult>
    {
        public string ConfigCode { get; set; }
    }
}
