/*
 * Posts serial-number requests through the shared client, one to find a box's items and one to
 * save a serial number, and returns each reply as typed. The class is declared in the Component
 * namespace.
 */
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Component
{
    /// <summary>
    /// 序列号
    /// </summary>
    public class SerialNoDal : BaseDal
    {
        public static ResBoxItems FindBoxItem(ReqGetBoxItems req)
        {
            return taskSdk.Execute<ResBoxItems>(req, "/wms/SerialNo/FindBoxItem", "post");
        }

        public static ResVoidResult SaveSN(ReqSaveSN req)
        {
            return taskSdk.Execute<ResVoidResult>(req, "/wms/SerialNo/SaveSN", "post");
        }
    }
}
