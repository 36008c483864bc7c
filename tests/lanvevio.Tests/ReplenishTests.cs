/*
 * Tests the replenishment put-away flow: scanning a box shows its target location and quantity,
 * and scanning that location sends one ReplenishPutWay request. Unknown boxes and wrong locations
 * show a message and send nothing. ShelvesTests also uses this class's Scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvevio.Control.Replenish;
using Xunit;

namespace lanvevio.Tests
{
    public class ReplenishTests
    {
        /// <summary>
        /// Types a scan into a text box and presses Enter on it.
        /// </summary>
        internal static List<string> Scan(Form f, string box, string text)
        {
            TextBox tb = Stand.Field<TextBox>(f, box);
            tb.Text = text;
            // The box is passed as sender. The returned list holds the messages the handler
            // showed, so an empty list means none.
            return Stand.Run(() => Stand.Call(f, box + "_KeyDown", tb, new KeyEventArgs(Keys.Enter)));
        }

        [Fact]
        public void Two_boxes_are_put_away_from_the_start_screens_F3()
        {
            Stand.SignIn();
            var main = new frm_ReplenishMain();
            Assert.Empty(Stand.Run(() => main.Show()));
            // The start screen must report two open tasks; its F3 then opens frm_Replenish and
            // disposes the start screen.
            Assert.Equal("还有[2]个未完成的补货任务", Stand.Field<Label>(main, "label1").Text);
            Assert.Empty(Stand.Run(() => Stand.Key(main, Keys.F3)));
            var frm = (frm_Replenish)Stand.Open<frm_Replenish>().Single();
            Assert.True(main.IsDisposed);

            var sent = Stand.Sent("/wms/Replenish/ReplenishPutWay", () =>
            {
                Assert.Empty(Scan(frm, "txtBox", "10001"));
                Assert.Equal("A-01-01", Stand.Field<Label>(frm, "labTarget").Text);
                Assert.Equal("12 件", Stand.Field<Label>(frm, "labQty").Text);
                Assert.Empty(Scan(frm, "txtLocation", "A-01-01"));
                Assert.Empty(Scan(frm, "txtBox", "10002"));
                Assert.Empty(Scan(frm, "txtLocation", "A-01-02"));
            });

            Assert.Equal(2, sent.Count);
            // Each body carries the box number as a JSON number with the pick id matched to that
            // box, in scan order.
            Assert.Contains("\"BoxBillNo\":10001,\"PickId\":\"P1001\",\"LocationNo\":\"A-01-01\"", sent[0]);
            Assert.Contains("\"BoxBillNo\":10002,\"PickId\":\"P1002\",\"LocationNo\":\"A-01-02\"", sent[1]);
            Assert.Equal("补货上架成功", Stand.Field<Label>(frm, "labMsg").Text);
            // After the last put-away the target label is cleared.
            Assert.Equal("", Stand.Field<Label>(frm, "labTarget").Text);
            frm.Close();
        }

        [Fact]
        public void An_unknown_box_or_a_location_other_than_the_target_shows_a_message_and_puts_nothing_away()
        {
            Stand.SignIn();
            var frm = new frm_Replenish();
            frm.Show();
            var sent = Stand.Sent("/wms/Replenish/ReplenishPutWay", () =>
            {
                Assert.Equal(new[] { "未找到BoxBillNo=99999" }, Scan(frm, "txtBox", "99999"));
                Assert.Equal("", Stand.Field<Label>(frm, "labItemName").Text);
                // After the unknown box no box is current, so a location scan is refused.
                Assert.Equal(new[] { "请先扫描补货箱" }, Scan(frm, "txtLocation", "A-01-01"));

                Assert.Empty(Scan(frm, "txtBox", "10001"));
                // The target stays A-01-01 after a wrong location, so a correct rescan can still
                // succeed.
                Assert.Equal(new[] { "库位[B-02-01]不是目标库位[A-01-01]" }, Scan(frm, "txtLocation", "B-02-01"));
                Assert.Equal("A-01-01", Stand.Field<Label>(frm, "labTarget").Text);
            });
            Assert.Empty(sent);
            frm.Close();
        }
    }
}
