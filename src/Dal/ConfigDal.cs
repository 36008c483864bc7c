/*
 * Looks up one company configuration value by posting a ReqConfig with the company ID and config
 * code to the GetConfig endpoint through the shared taskSdk, and returns the first returned
 * entry's ConfigValue.
 */
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using System.Xml.Serialization;

namespace lanvevio.Dal
{
    public class ConfigDal:BaseDal
    {
        /// <summary>
        /// 获取公司的配置
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="configCode"></param>
        /// <returns></returns>
        public static string Get(string companyId,string configCode)
        {
            ReqConfig rc = new ReqConfig();
            rc.CompanyId = companyId;
            rc.ConfigCode = configCode;

            ResConfigResult result = taskSdk.Execute<ResConfigResult>(rc,"/wms/Config/GetConfig", "post");
            if (result.IsSuccess())
            {
                ResConfig[] configs = result.ResultData;
                // An unsuccessful call and an empty result both yield string.Empty, so callers
                // cannot tell a failed request from a missing setting.
                if (configs.Length > 0)
                {
                    ResConfig resultConfig = configs[0];
                    return resultConfig.ConfigValue;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }


    }
}
