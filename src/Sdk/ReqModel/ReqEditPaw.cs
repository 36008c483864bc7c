/*
 * Request model carrying the old password, the new one and its confirmation; the
 * ReqBaseModel<ResEditPaw> base binds it to the ResEditPaw reply type.
 */
using Newtonsoft.Json;

using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    ///  PDA修改密码
    /// </summary>
    public class ReqEditPaw : ReqBaseModel<ResEditPaw>
    {
        string oldPwd;

        public string OldPwd
        {
            get { return oldPwd; }
            set { oldPwd = value; }
        }
        string newPwd;

        public string NewPwd
        {
            get { return newPwd; }
            set { newPwd = value; }
        }
        /// <summary>
        /// Setters store any value as given.
        /// </summary>
        string confirmwPwd;

        public string ConfirmwPwd
        {
            get { return confirmwPwd; }
            set { confirmwPwd = value; }
        }
    }

}
