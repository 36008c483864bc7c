/*
 * Holds the fields shared by every API request whose response type is T: request time, company,
 * version, signature, operator and warehouse. OptId and ReqWarehouseId return a value that was set
 * explicitly when it is non-empty. Otherwise they read the current session in GConfig and return
 * an empty string if that read throws.
 */
using lanvevio.BL;
using lanvevio.Sdk.RspModel;
using System;
using System.Security.Cryptography;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 通用的请求参数基类
    /// </summary>
    public class ReqBaseModel<T> : IRequest<T> where T : SdkResponse, new()
    {
        private string reqTime;

        public string ReqTime { get => reqTime; set => reqTime = value; }

        private string companyId;
        /// <summary>
        /// 公司ID
        /// </summary>
        public string CompanyId { get => companyId; set => companyId = value; }

        private string version;
        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get => version; set => version = value; }

        private string sign;

        /// <summary>
        /// Starts as "" so the getter falls back to the session until a non-empty value is
        /// assigned.
        /// </summary>
        private string userId = "";

        private string warehouseId = "";
        /// <summary>
        /// 签名
        /// </summary>
        public string Sign { get => sign; set => sign = value; }

        public string OptId
        {
            get
            {
                // Assigning null or "" does not blank the value: for example, after OptId = "" a
                // read returns GConfig.UserInfo.UserId again.
                if (!string.IsNullOrEmpty(userId))
                {
                    return userId;
                }
                string id = "";
                // The catch covers any exception while reading the session, such as UserInfo being
                // null, and turns it into an empty operator ID.
                try
                {
                    id = GConfig.UserInfo.UserId;
                }
                catch
                {
                    id = "";
                }
                return id;
            }
            set => userId = value;
        }

        public string ReqWarehouseId
        {
            get
            {
                // Same rule as OptId: an explicit non-empty value wins, and otherwise the
                // session's warehouse is used.
                if (!string.IsNullOrEmpty(warehouseId))
                {
                    return warehouseId;
                }
                string id = "";
                try
                {
                    id = GConfig.WarehouseId;
                }
                catch
                {
                    id = "";
                }
                return id;
            }
            set => warehouseId = value;
        }


    }
}
