using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.BL
{
    /// <summary>
    /// The signed-in session: server, company, warehouse, user and the picking task in hand.
    /// Program fills it from the settings file at start.
    /// </summary>
    public static class GConfig
    {
        /// <summary>
        /// The server's address, such as http://127.0.0.1:8080
        /// </summary>
        public static string ServerUrl { get; set; }

        public static string CompanyId { get; set; }

        public static string WarehouseId { get; set; }

        public static HistoryLogin UserInfo { get; set; }

        public static ResGetTask CurrentTask { get; set; }

        public static PickTaskModel CurrentTaskModel { get; set; }

        public static string GetUrl(string apiPath)
        {
            return ServerUrl.TrimEnd('/') + apiPath;
        }
    }
}
