namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 操作生成单据或成功或失败
    /// </summary>
    public class ResVoidResult:ResBaseModel
    {

    }
}
