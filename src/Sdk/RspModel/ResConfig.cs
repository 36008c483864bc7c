/*
 * Reply shapes for configuration lookups: ResConfigResult extends SdkResponse and carries an array
 * of ResConfig entries, each holding an id, code, value and display name as strings.
 */
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 获取配置值
    /// </summary>
    public class ResConfigResult : SdkResponse
    {
        ResConfig[] resultData;

        /// <summary>
        /// Null when never set and possibly empty; finding a value by ConfigCode means scanning the
        /// array, and duplicate codes are not prevented.
        /// </summary>
        public ResConfig[] ResultData
        {
            get { return resultData; }
            set { resultData = value; }
        }
        
    }

    /// <summary>
    /// 配置值
    /// </summary>
    public class ResConfig
    {
        string configId;

        public string ConfigId
        {
            get { return configId; }
            set { configId = value; }
        }
        string configCode;

        public string ConfigCode
        {
            get { return configCode; }
            set { configCode = value; }
        }
        string configValue;

        public string ConfigValue
        {
            get { return configValue; }
            set { configValue = value; }
        }

         string configName;

        public string ConfigName
        {
            get { return configName; }
            set { configName = value; }
        }
    }
}
