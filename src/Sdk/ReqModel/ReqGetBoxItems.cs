/*
 * A request that carries only a box code, BoxNum, and is declared against the ResBoxItems response
 * type through its base class.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 获取明细
    /// </summary>
    public class ReqGetBoxItems : ReqBaseModel<ResBoxItems>
    {
          private string boxNum;
        
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxNum
        {
            get { return boxNum; }
            set { boxNum = value; }
        }
    }
}
