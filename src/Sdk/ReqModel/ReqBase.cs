/*
 * Carries five settable string properties, ReqTime, CompanyId, Version, Sign and OperatorId, with
 * no checks or defaults.
 */
using System;

namespace lanvevio.Sdk.ReqModel
{
    internal class ReqBase
    {
        public string ReqTime { get; set; }
        public string CompanyId { get; set; }
        public string Version { get; set; }
        public string Sign { get; set; }
        public string OperatorId { get; set; }
    }
}
