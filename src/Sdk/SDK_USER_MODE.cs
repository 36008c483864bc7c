namespace lanvevio.Sdk
{
    /// <summary>
    /// Values start at 1, so default(SDK_USER_MODE), which is 0, matches neither mode.
    /// </summary>
    public enum SDK_USER_MODE
    {
        /// <summary>
        /// 使用非SDK模式进行数据请求
        /// </summary>
        API_MODE = 1,
        /// <summary>
        /// 使用SDK模式进行数据请求
        /// </summary>
        SDK_MODE = 2
    }
}
