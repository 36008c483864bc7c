namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// A reply whose result data is an array of ResSupplier records.
    /// </summary>
    public class ResSupplierResult : SdkResponse
    {
        public ResSupplier[] ResultData { get; set; }
    }
}
