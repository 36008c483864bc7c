using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Control.CheckStock;
using lanvevio.Domain;
using Xunit;

namespace lanvevio.Tests
{
    public class CheckStockTests
    {
        /// <summary>
        /// Opens the count task screen as the menu does and goes on to the scan screen with F3.
        /// </summary>
        private static CheckScaningLocation OpenScan()
        {
            Stand.SignIn();
            var manage = new CheckStockManage();
            // The task screen must open without a message and list three locations. F3 then
            // disposes it once the scan screen is open.
            Assert.Empty(Stand.Run(() => manage.Show()));
            Assert.Equal(3, Stand.Field<ListView>(manage, "listLocation").Items.Count);
            Stand.Run(() => Stand.Key(manage, Keys.F3));
            Assert.True(manage.IsDisposed);
            return Stand.Open<CheckScaningLocation>().Cast<CheckScaningLocation>().Single();
        }

        /// <summary>
        /// Scans a location into the scan box; returns the message shown under it.
        /// </summary>
        private static string Scan(CheckScaningLocation scan, string code, Action<Form> dialog = null, List<string> messages = null)
        {
            var txt = Stand.Field<TextBox>(scan, "txtBarcode");
            txt.Text = code;
            // Calls the scan box's Enter handler by name. Any dialog it opens is handed to dialog,
            // and the messages it shows are appended to messages when a list is given.
            var shown = Stand.Run(() => Stand.Call(scan, "txtBarcode_KeyDown_1", txt, new KeyEventArgs(Keys.Enter)), dialog);
            messages?.AddRange(shown);
            return Stand.Field<Label>(scan, "labMsg").Text;
        }

        /// <summary>
        /// Counts every item it is shown: a quantity and F3 in CheckStockItems, Enter or F3 on each
        /// row of CheckStockDetail (a dialog opened from a dialog needs its own Stand.Run).
        /// </summary>
        private static void CountAll(Form d)
        {
            if (d is CheckStockItems)
            {
                // Every item is counted as 7, which the save assertions below rely on.
                Stand.Field<YFNumberBox>(d, "txtCheckQty").Text = "7";
                Stand.Key(d, Keys.F3);
            }
            else if (d is CheckStockDetail)
            {
                var list = Stand.Field<ListView>(d, "listItems");
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // Each row is selected before the key so the key acts on it. The item dialog
                    // that the key opens is counted by a nested CountAll.
                    list.Items[i].Selected = true;
                    Stand.Run(() => Stand.Key(d, i == 0 ? Keys.Enter : Keys.F3), CountAll);
                }
            }
        }

        [Fact]
        public void The_count_job_counts_each_location_of_the_task_and_saves_each_item()
        {
            var scan = OpenScan();
            var count = Stand.Field<Label>(scan, "labCount");
            var saved = Stand.Sent("/wms/ImsCheck/SaveDetail", () =>
            {
                // The label reads 1/3 before any location is counted and 3/3 after two locations
                // are counted.
                Assert.Equal("1/3", count.Text);
                Assert.Equal("A-01-01：盘点完成", Scan(scan, "A-01-01", CountAll));
                Assert.Equal("2/3", count.Text);
                // The message echoes the code as it was scanned, lower case included, while the
                // location still matches.
                Assert.Equal("a-01-02：盘点完成", Scan(scan, "a-01-02", CountAll));
                Assert.Equal("3/3", count.Text);
                Assert.Equal("A01通道货位盘点全部完成！如不需要修改盘点信息请返回任务领取页面", Scan(scan, "A-01-03", CountAll));
            });
            // There are five saves over three locations, each with quantity 7, in the item order
            // below; I2 is saved twice.
            Assert.Equal(5, saved.Count);
            Assert.All(saved, l => Assert.Matches("\"CheckPointId\":\"P001\",\"CheckNo\":\"T001\".*\"CheckQty\":7", l));
            Assert.Equal(new[] { "I1", "I2", "I3", "I2", "I4" }, saved.Select(l => Regex.Match(l, "\"ItemId\":\"(\\w+)\"").Groups[1].Value));
            Stand.Key(scan, Keys.Escape);
            // Closes any task screen still open after Escape on the scan screen.
            Stand.Open<CheckStockManage>().ForEach(f => f.Close());
        }

        [Fact]
        public void A_location_not_in_the_task_opens_nothing_and_says_so()
        {
            var scan = OpenScan();
            bool opened = false;
            // The callback would set opened if any dialog appeared; the count stays at 1/3.
            Assert.Equal("货位[Z-99-99]上没有要盘点的商品!", Scan(scan, "Z-99-99", d => { opened = true; d.Close(); }));
            Assert.False(opened);
            Assert.Equal("1/3", Stand.Field<Label>(scan, "labCount").Text);
            scan.Close();
        }

        [Fact]
        public void A_location_with_several_items_is_done_only_when_every_row_is_counted()
        {
            var scan = OpenScan();
            string row = null;
            string msg = Scan(scan, "A-01-02", d =>
            {
                // Counts only the row F3 acts on, then leaves with Escape, so the location stays
                // partly counted. Column 3 of the first row reads as counted.
                Stand.Run(() => Stand.Key(d, Keys.F3), CountAll);
                row = Stand.Field<ListView>(d, "listItems").Items[0].SubItems[3].Text;
                Stand.Key(d, Keys.Escape);
            });
            Assert.Equal("已盘点", row);
            Assert.Equal("A-01-02：还有商品没有盘点", msg);
            // The second entry of the task list stays unbound (0).
            Assert.Equal(0, Stand.Field<List<TaskLocations>>(scan, "task_locations")[1].IsBind);
            scan.Close();
        }

        [Fact]
        public void A_failed_save_keeps_the_item_open_and_no_task_shows_the_servers_message()
        {
            var scan = OpenScan();
            var messages = new List<string>();
            bool stayed = false;
            string msg = Scan(scan, "A-01-01", d =>
            {
                // Pointing the client at a port from Stand.FreePort makes the save fail inside the
                // open dialog. The dialog stays visible, and Stand.SignIn runs again, as at the
                // start of each test, before Escape.
                BL.GConfig.ServerUrl = "http://127.0.0.1:" + Stand.FreePort();
                messages.AddRange(Stand.Run(() => Stand.Key(d, Keys.F3)));
                stayed = d.Visible;
                Stand.SignIn();
                Stand.Key(d, Keys.Escape);
            }, messages);
            Assert.True(stayed);
            // There is one message in all, since the outer Scan appends its messages to the same
            // list.
            Assert.Single(messages);
            Assert.Equal("A-01-01：还有商品没有盘点", msg);
            scan.Close();

            BL.GConfig.UserInfo = new HistoryLogin { UserId = "U002", UserNo = "li" };
            var manage = new CheckStockManage();
            Assert.Equal(new[] { "未找到WarehouseId=W001,OptId=U002" }, Stand.Run(() => manage.Show()));
            Stand.Run(() => Stand.Key(manage, Keys.F3));
            Assert.Empty(Stand.Open<CheckScaningLocation>());
            manage.Close();
            // Signs in again so the user changed above does not carry over.
            Stand.SignIn();
        }
    }
}
