/*
 * Covers put-away of received stock. ShelvesTaskInfo lists pending stock, and its F3 opens
 * ScanPutWayLocation, where a scanned location and quantity are saved line by line through
 * SaveShelves. A quantity below a line's remainder saves that part and leaves the rest on the same
 * line for another location. Location scans reuse ReplenishTests.Scan.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Control.Shelves;
using lanvevio.Sdk.RspModel;
using Xunit;

namespace lanvevio.Tests
{
    public class ShelvesTests
    {
        [Fact]
        public void Both_lines_of_an_order_are_put_away_from_ShelvesTaskInfos_F3_a_part_leaving_the_rest_on_its_line()
        {
            Stand.SignIn();
            var info = new ShelvesTaskInfo();
            Assert.Empty(Stand.Run(() => info.Show()));
            Assert.Equal(2, Stand.Field<ListView>(info, "listStock").Items.Count);
            // F4 reloads the list with exactly one GetToBeShelvesOrders request and shows no
            // message.
            Assert.Single(Stand.Sent("/wms/Shelves/GetToBeShelvesOrders", () => Assert.Empty(Stand.Run(() => Stand.Key(info, Keys.F4)))));
            Assert.Empty(Stand.Run(() => Stand.Key(info, Keys.F3)));
            var frm = (ScanPutWayLocation)Stand.Open<ScanPutWayLocation>().Single();
            Assert.Equal("RK0001", Stand.Field<Label>(frm, "labBillNo").Text);
            Assert.Equal("采购入库", Stand.Field<Label>(frm, "labBillType").Text);
            Assert.Equal(2, Stand.Field<ListView>(frm, "listDetail").Items.Count);

            var sent = Stand.Sent("/wms/Shelves/SaveShelves", () =>
            {
                // With the quantity left as loaded, F3 saves the first line's full 10 at A-01-01,
                // and the suggestion moves to the second line's A-01-02.
                Assert.Empty(ReplenishTests.Scan(frm, "txtLocation", "A-01-01"));
                Assert.Empty(Stand.Run(() => Stand.Key(frm, Keys.F3)));
                Assert.Equal("A-01-02", Stand.Field<Label>(frm, "labSuggest").Text);
                // A location other than the suggestion is accepted. Saving 4 of the second line's
                // 5 leaves 1.
                Assert.Empty(ReplenishTests.Scan(frm, "txtLocation", "A-01-09"));
                Stand.Field<YFNumberBox>(frm, "txtQty").Text = "4";
                Assert.Empty(Stand.Run(() => Stand.Key(frm, Keys.F3)));
                // The remaining 1 stays on the line, to go to another location.
                Assert.Equal("A-01-02", Stand.Field<Label>(frm, "labSuggest").Text);
                // The quantity box resets to the remaining 1, and the list's second row shows the
                // same figure.
                Assert.Equal(1, Stand.Field<YFNumberBox>(frm, "txtQty").Value);
                Assert.Equal("1", Stand.Field<ListView>(frm, "listDetail").Items[1].SubItems[1].Text);
                Assert.NotEqual("本单已全部上架完成", Stand.Field<Label>(frm, "labMsg").Text);
                Assert.Empty(ReplenishTests.Scan(frm, "txtLocation", "A-01-08"));
                Assert.Empty(Stand.Run(() => Stand.Key(frm, Keys.F3)));
            });

            // Three saves in order: 10 of S1001 at A-01-01, 4 of S1002 at A-01-09, and 1 of S1002
            // at A-01-08.
            Assert.Equal(3, sent.Count);
            // The first body is matched as one string, so the property order matters as well as
            // the values.
            Assert.Contains("\"PutawayNo\":\"PW0001\",\"WarehouseId\":\"W001\",\"StockId\":\"S1001\",\"LocationNo\":\"A-01-01\",\"UnitLevel\":\"1\",\"LotNo\":\"L20260101\",\"OperatorId\":\"U001\",\"FlowId\":\"F1\",\"StockQty\":10", sent[0]);
            Assert.Contains("\"StockId\":\"S1002\",\"LocationNo\":\"A-01-09\"", sent[1]);
            Assert.Contains("\"StockQty\":4", sent[1]);
            Assert.Contains("\"StockId\":\"S1002\",\"LocationNo\":\"A-01-08\"", sent[2]);
            Assert.Contains("\"StockQty\":1", sent[2]);
            Assert.Equal("本单已全部上架完成", Stand.Field<Label>(frm, "labMsg").Text);

            // Escape disposes the put-away form and brings ShelvesTaskInfo back, which the test
            // then closes.
            Assert.Empty(Stand.Run(() => Stand.Key(frm, Keys.Escape)));
            Assert.True(frm.IsDisposed);
            var back = Stand.Open<ShelvesTaskInfo>().Single();
            back.Close();
        }

        [Fact]
        public void A_quantity_above_the_lines_or_not_above_zero_is_refused_and_nothing_is_saved()
        {
            Stand.SignIn();
            // A single line with 10 pending puts the bounds within reach: 11 is one over the
            // line's quantity, and 0 is refused as not a positive number.
            var lines = new List<ShelvesDetail> { new ShelvesDetail { StockId = "S1", ItemName = "T恤", StockQty = 10, UnitName = "件" } };
            var frm = new ScanPutWayLocation(lines, "RK0001", "采购入库", "PW0001");
            frm.Show();
            var qty = Stand.Field<YFNumberBox>(frm, "txtQty");
            var sent = Stand.Sent("/wms/Shelves/SaveShelves", () =>
            {
                ReplenishTests.Scan(frm, "txtLocation", "A-01-01");
                qty.Text = "11";
                Assert.Equal(new[] { "上架数量超过了待上架数量10" }, Stand.Run(() => Stand.Key(frm, Keys.F3)));
                qty.Text = "0";
                Assert.Equal(new[] { "数字输入错误，请自行检查" }, Stand.Run(() => Stand.Key(frm, Keys.F3)));
            });
            Assert.Empty(sent);
            // The refusals came as messages, and labMsg stays empty.
            Assert.Equal("", Stand.Field<Label>(frm, "labMsg").Text);
            frm.Close();
        }
    }
}
