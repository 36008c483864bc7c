/*
 * Static wrappers that post user requests to /wms/WmsUser paths through the inherited taskSdk and
 * return the typed response.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using lanvevio.Sdk;

namespace lanvevio.Dal
{
    /// <summary>
    /// 用户Dal层
    /// </summary>
    public class UserDal : BaseDal
    {
        /// <summary>
        /// 退出登录
        /// </summary>
        public static ResVoidResult LoginOut(ReqLockOperator req)
        {
            // Logout sends the same ReqLockOperator request type that CheckDal sends to its lock
            // endpoints.
            return taskSdk.Execute<ResVoidResult>(req, "/wms/WmsUser/LoginOut", "post");

        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public static ResEditPaw UpdatePwd(ReqEditPaw req)
        {
            return taskSdk.Execute<ResEditPaw>(req, "/wms/WmsUser/EditPaw", "post");
        }
    }

}
