/*
 * Exercises the purchase receipt flow. POReceipt looks up a supplier from a typed code and checks
 * the supplier and department before F3 opens PODetail, where order lines are scanned with
 * quantities and saved; Escape on POReceipt then sends an unlock. Screens run inside Stand.Run,
 * with a callback for each dialog they open. Stand.Sent captures the bodies posted to a path while
 * an action runs, so the saved JSON can be checked after the forms close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Control.Receipt;
using Newtonsoft.Json.Linq;
using Xunit;

namespace lanvevio.Tests
{
    public class ReceiptTests
    {
        private static POReceipt OpenReceipt()
        {
            Stand.SignIn();
            POReceipt frm = new POReceipt();
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Calls the Enter handler with a null sender and returns the messages Stand.Run collected.
        /// The optional callback handles the chooser that opens when several suppliers match.
        /// </summary>
        private static List<string> FindSupplier(POReceipt frm, string text, Action<Form> dialog = null)
        {
            Stand.Field<TextBox>(frm, "txtSupplierNo").Text = text;
            return Stand.Run(() => Stand.Call(frm, "txtSupplierNo_KeyDown", null, new KeyEventArgs(Keys.Enter)), dialog);
        }

        /// <summary>
        /// Unlike FindSupplier, this is not wrapped in Stand.Run, so callers decide whether
        /// messages are collected.
        /// </summary>
        private static void Scan(Form frm, string box, string text)
        {
            Stand.Field<TextBox>(frm, box).Text = text;
            Stand.Call(frm, box + "_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void A_receipt_goes_from_the_menu_through_PODetail_to_the_server_with_its_header_and_lines()
        {
            Stand.SignIn();
            List<string> saves, unlocks;
            using (var menu = new frm_Main())
            {
                menu.Show();
                menu.Controls.OfType<Button>().First(b => b.Text == "收货").PerformClick();
                // Single fails unless the menu button opened exactly one POReceipt.
                POReceipt frm = Stand.Open<POReceipt>().Cast<POReceipt>().Single();
                Stand.Field<TextBox>(frm, "txtDeliveryNo").Text = "DN001";
                Stand.Field<TextBox>(frm, "txtPostFee").Text = "12.5";
                // Department index 2 and order source index 1 show up in the saved body as DeptId
                // D02 and OrderType 2.
                Stand.Field<ComboBox>(frm, "cbbDeptId").SelectedIndex = 2;
                Stand.Field<ComboBox>(frm, "cbbOrderSource").SelectedIndex = 1;
                Assert.Empty(FindSupplier(frm, "GYS001"));

                string success = null;
                List<string> messages = null;
                // The callback runs for each dialog. For the detail form it queues the scans with
                // BeginInvoke so they run once the dialog is up; for ReceiveSuccess it reads the
                // message and closes the form.
                saves = Stand.Sent("/wms/PmsOrder/SavePmsStock", () => messages = Stand.Run(() => Stand.Key(frm, Keys.F3), d =>
                {
                    if (d is ReceiveSuccess)
                    {
                        success = Stand.Field<Label>(d, "labMessage").Text;
                        d.Close();
                        return;
                    }
                    d.BeginInvoke((Action)(() =>
                    {
                        Scan(d, "txtOrderNo", "PO20240001");
                        // The two quantity scans fill the order's lines in turn, 5 for I01 and
                        // then 8 for I02, as the saved details show.
                        Scan(d, "txtQty", "5");
                        Scan(d, "txtQty", "8");
                        Stand.Key(d, Keys.F3);
                    }));
                }));
                Assert.Empty(messages);
                Assert.Equal("收货成功，入库单号:PO20240001", success);
                Assert.Empty(Stand.Open<PODetail>());

                // Escape disposes the receipt and sends exactly one unlock request.
                unlocks = Stand.Sent("/wms/PmsOrder/UnlockDetail", () => Stand.Key(frm, Keys.Escape));
                Assert.True(frm.IsDisposed);
            }
            // The single saved body carries the scanned order, the looked-up supplier, the typed
            // header fields and the signed-in warehouse and user.
            JObject saved = JObject.Parse(saves.Single());
            Assert.Equal("PO20240001", (string)saved["PmsOrderNo"]);
            Assert.Equal("SP01", (string)saved["SupplierId"]);
            Assert.Equal("DN001", (string)saved["DeliveryNo"]);
            Assert.Equal(12.5m, (decimal)saved["PostFee"]);
            Assert.Equal("D02", (string)saved["DeptId"]);
            Assert.Equal("2", (string)saved["OrderType"]);
            Assert.Equal("W001", (string)saved["WarehouseId"]);
            Assert.Equal("U001", (string)saved["OperaotrId"]);
            // Each detail is folded to ItemId:ReceiveQty:PmsOrderId in order, and both lines must
            // belong to order PO1.
            Assert.Equal(new[] { "I01:5:PO1", "I02:8:PO1" },
                saved["details"].Select(l => l["ItemId"] + ":" + (decimal)l["ReceiveQty"] + ":" + l["PmsOrderId"]).ToArray());
            Assert.Single(unlocks);
        }

        [Fact]
        public void A_supplier_lookup_clears_on_no_match_fills_on_one_and_asks_SelSupplier_on_several()
        {
            POReceipt frm = OpenReceipt();
            TextBox no = Stand.Field<TextBox>(frm, "txtSupplierNo");
            TextBox id = Stand.Field<TextBox>(frm, "txtSupplierId");
            TextBox name = Stand.Field<TextBox>(frm, "txtSupplierName");

            // No match shows one message and clears both the code and the id.
            Assert.Equal(new[] { "没查询到符合条件的数据！" }, FindSupplier(frm, "XYZ"));
            Assert.Equal("", no.Text);
            Assert.Equal("", id.Text);

            // The lower-case code still finds GYS001 and fills the id, code and name.
            Assert.Empty(FindSupplier(frm, "gys001"));
            Assert.Equal(new[] { "SP01", "GYS001", "上海明华五金有限公司" }, new[] { id.Text, no.Text, name.Text });

            // Esc leaves the chooser with no supplier: the fields keep what they held.
            int rows = 0;
            FindSupplier(frm, "GYS002", d => { rows = Stand.Field<ListView>(d, "listSupplier").Items.Count; Stand.Key(d, Keys.Escape); });
            Assert.Equal(2, rows);
            Assert.Equal("SP01", id.Text);

            FindSupplier(frm, "GYS002", d =>
            {
                // Selecting the second of the two rows and pressing Enter takes SP03.
                Stand.Field<ListView>(d, "listSupplier").Items[1].Selected = true;
                Stand.Key(d, Keys.Enter);
            });
            Assert.Equal(new[] { "SP03", "GYS002", "杭州华东纸业有限公司二厂" }, new[] { id.Text, no.Text, name.Text });

            // A later lookup with no match drops the supplier found before.
            FindSupplier(frm, "XYZ");
            Assert.Equal(new[] { "", "", "" }, new[] { id.Text, no.Text, name.Text });
            frm.Close();
        }

        [Fact]
        public void F3_is_refused_without_a_supplier_and_then_without_a_department()
        {
            POReceipt frm = OpenReceipt();
            var opened = new List<string>();
            // Any dialog opened would be recorded. Because opened stays empty, every refusal is
            // only a message.
            Action<Form> none = d => { opened.Add(d.Name); d.Close(); };
            Assert.Equal(new[] { "请您先选择收货供应商！" }, Stand.Run(() => Stand.Key(frm, Keys.F3), none));
            FindSupplier(frm, "GYS001");
            Assert.Equal(new[] { "请您先选择收货部门！" }, Stand.Run(() => Stand.Key(frm, Keys.F3), none));

            // A code typed after the lookup (typing marks the box Modified) is not that supplier's.
            Stand.Field<ComboBox>(frm, "cbbDeptId").SelectedIndex = 1;
            TextBox no = Stand.Field<TextBox>(frm, "txtSupplierNo");
            // Setting Text in code leaves Modified false, so it is set by hand the way typing
            // would set it.
            no.Text = "GYS0019";
            no.Modified = true;
            Assert.Equal(new[] { "请您先选择收货供应商！" }, Stand.Run(() => Stand.Key(frm, Keys.F3), none));
            frm.Close();

            // With the department list not loaded, F3 asks for a department instead of throwing.
            GConfig.ServerUrl = "http://127.0.0.1:" + Stand.FreePort();
            frm = new POReceipt();
            Assert.Equal(2, Stand.Run(() => frm.Show()).Count);
            Stand.SignIn();
            FindSupplier(frm, "GYS001");
            Assert.Equal(new[] { "请您先选择收货部门！" }, Stand.Run(() => Stand.Key(frm, Keys.F3), none));
            Assert.Empty(opened);
            frm.Close();
        }

        [Fact]
        public void PODetail_shows_the_servers_message_for_an_unknown_order_and_refuses_to_save_nothing()
        {
            Stand.SignIn();
            var saves = Stand.Sent("/wms/PmsOrder/SavePmsStock", () =>
            {
                // PODetail is built directly from a header holding only a company and a supplier.
                PODetail frm = new PODetail(new Sdk.RspModel.ResPmsOrder { CompanyId = "C001", SupplierId = "SP01" });
                frm.Show();
                Assert.Equal(new[] { "未找到OrderNo=PO999" }, Stand.Run(() => Scan(frm, "txtOrderNo", "PO999")));
                Assert.Empty(Stand.Field<ListView>(frm, "listDetail").Items);
                Assert.Empty(Stand.Run(() => Scan(frm, "txtOrderNo", "PO20240001")));
                // With the order listed but no quantity entered, F3 is refused, the form stays
                // open and no save is posted.
                Assert.Equal(new[] { "请您先输入收货数量！" }, Stand.Run(() => Stand.Key(frm, Keys.F3)));
                Assert.False(frm.IsDisposed);
                frm.Close();
            });
            Assert.Empty(saves);
        }
    }
}
