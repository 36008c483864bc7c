namespace lanvevio.BL
{
    /// <summary>
    /// 按键声音枚举
    /// </summary>
    public enum KeyClickVolume
    {
        /// <summary>
        /// Off is 0, so it is the default value of an unset field.
        /// </summary>
        Off,
        Soft,
        Loud
    }
}
