using lanvevio.Dal;
using lanvevio.Sdk;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace lanvevio.Tests
{
    public class ClientTests
    {
        [Fact]
        public void A_request_goes_through_YFClient_and_HttpHelper_to_the_server_and_back()
        {
            Stand.SignIn();
            var res = new YFClient().Execute<ResLocationCheck>(new ReqFindLocationInfo { WarehouseId = "W001", LocationNo = "a-01-01" }, "/wms/Warehouse/CheckLocation", "post");
            Assert.True(res.IsSuccess());
            Assert.Equal("A-01-01", res.ResultData.LocationNo);
            // As a GET, the fields travel in the query string. An unknown location fails, and the
            // message names Z-99.
            var get = new YFClient().Execute<ResLocationCheck>(new ReqFindLocationInfo { LocationNo = "Z-99" }, "/wms/Warehouse/CheckLocation", "GET");
            Assert.False(get.IsSuccess());
            Assert.Contains("Z-99", get.Msg);
        }

        [Fact]
        public void A_server_that_does_not_answer_gives_a_failed_reply_with_its_message()
        {
            Stand.SignIn();
            // Nothing answers on this port, yet the Dal call still returns a reply, failed and
            // with a message, rather than throwing.
            BL.GConfig.ServerUrl = "http://127.0.0.1:" + Stand.FreePort();
            var res = WarehouseDal.SaveLocationCheck(new ReqSaveLocationCheck());
            Assert.False(res.IsSuccess());
            Assert.False(string.IsNullOrEmpty(res.Msg));
        }
    }
}
