using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Control.Wave;
using lanvevio.Sdk.RspModel;
using Xunit;

namespace lanvevio.Tests
{
    public class WaveTests
    {
        [Fact]
        public void A_wave_from_the_menu_is_reviewed_from_the_list_and_by_barcode_and_saved()
        {
            // A screen that failed while opening under Mono can leave a message behind that ends
            // the next dialog at once; taking it here keeps these tests apart from that.
            Application.DoEvents();
            Stand.SignIn();
            frmWaveItem wave = null;
            using (var menu = new frm_Main())
            {
                menu.Show();
                menu.Controls.OfType<Button>().First(b => b.Text == "波次复核").PerformClick();
                Form ask = Application.OpenForms.Cast<Form>().Single(f => f.Text == "波次复核");
                TextBox box = ask.Controls.OfType<TextBox>().Single();
                // The scan goes to the wave-number box at once; an empty one asks nothing.
                Assert.Same(box, ask.ActiveControl);
                // Sent wraps Run, so a single F3 press is checked twice: no request is posted and
                // no message box appears.
                Assert.Empty(Stand.Sent("/wms/Wave/GetWaveItem", () => Assert.Empty(Stand.Run(() => Stand.Key(ask, Keys.F3), f => f.Close()))));
                box.Text = "WV001";

                // Each dialog is driven from the message loop, so the dialogs it opens in turn
                // are handed on as well.
                var messages = Stand.Run(() => Stand.Key(ask, Keys.F3), f => f.BeginInvoke((Action)(() =>
                {
                    // Count dialogs are told apart by type; any other dialog reaching this handler
                    // is taken to be the wave list.
                    var detail = f as frmWaveItemDetail;
                    if (detail != null)
                    {
                        // I2001 is counted as 9 and any other item as 5, then F3 confirms the
                        // count.
                        Stand.Field<YFNumberBox>(detail, "txtRealQty").Text = detail.WaveItem.ItemNo == "I2001" ? "9" : "5";
                        Stand.Key(detail, Keys.F3);
                        return;
                    }
                    wave = (frmWaveItem)f;
                    Stand.Field<ListView>(wave, "listDetail").Items[0].Selected = true;
                    // Enter on the selected first row reviews one item from the list, and the
                    // barcode scan below reviews another.
                    Stand.Call(wave, "listDetail_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    Stand.Field<TextBox>(wave, "txtBarcode").Text = "6901234500035";
                    Stand.Call(wave, "txtBarcode_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    Stand.Call(wave, "btnFinished_Click", null, null);
                })));
                ask.Close();

                // The completion box is the only message, so neither count nor the save raised an
                // error.
                Assert.Equal(new[] { "波次复核完成" }, messages);
                Assert.Equal(DialogResult.OK, wave.DialogResult);
                var sent = Stand.Field<List<ResWaveItem>>(wave, "itemList");
                // Each entry reads ItemNo, RealQty, CheckState, CheckerId: the two reviewed items
                // reach state 30 with their counts, I2002 keeps 0 and 20, and all three carry the
                // signed-in user U001.
                Assert.Equal(new[] { "I2001 9 30 U001", "I2002 0 20 U001", "I2003 5 30 U001" },
                    sent.Select(i => i.ItemNo + " " + i.RealQty + " " + i.CheckState + " " + i.CheckerId));
                // The tab caption counts the reviewed items, here 2.
                Assert.Equal("已复核(2)", Stand.Field<TabPage>(wave, "tabStock").Text);
            }
        }

        [Fact]
        public void A_counted_quantity_below_zero_or_above_the_picked_one_is_refused()
        {
            Application.DoEvents();
            var item = new ResWaveItem { ItemNo = "I2003", PickQty = 5, CheckState = 20 };
            using (var detail = new frmWaveItemDetail(item))
            {
                detail.Show();
                var qty = Stand.Field<YFNumberBox>(detail, "txtRealQty");
                Assert.Equal("5", qty.Text);
                // -1 is below zero and 6 is one above the picked 5; each F3 runs on its own, so
                // each refusal's text is captured separately.
                qty.Text = "-1";
                var low = Stand.Run(() => Stand.Key(detail, Keys.F3));
                qty.Text = "6";
                var high = Stand.Run(() => Stand.Key(detail, Keys.F3));

                Assert.Equal(new[] { "数字输入错误，请自行检查" }, low);
                Assert.Equal(new[] { "复核数量超过了分拣数量，请自行处理" }, high);
                Assert.NotEqual(DialogResult.OK, detail.DialogResult);
                // Neither refused count reached the item, which keeps its default RealQty of 0.
                Assert.Equal(0, item.RealQty);
            }
        }

        [Fact]
        public void A_barcode_that_matches_no_item_opens_nothing_and_clears_the_scan()
        {
            Application.DoEvents();
            var items = new List<ResWaveItem> { new ResWaveItem { WaveId = "WI1", Barcode = "6901234500011", PickQty = 1, CheckState = 20 } };
            using (var wave = new frmWaveItem(items, "WV001"))
            {
                wave.Show();
                var txt = Stand.Field<TextBox>(wave, "txtBarcode");
                txt.Text = "6909999";
                var opened = new List<Form>();
                var messages = Stand.Run(() => Stand.Call(wave, "txtBarcode_KeyDown", null, new KeyEventArgs(Keys.Enter)), f => { opened.Add(f); f.Close(); });

                Assert.Empty(messages);
                Assert.Empty(opened);
                // The unmatched scan is cleared for the next one, while the single row and its
                // state 20 stay untouched.
                Assert.Equal("", txt.Text);
                Assert.Single(Stand.Field<ListView>(wave, "listDetail").Items);
                Assert.Equal(20, items[0].CheckState);
            }
        }
    }
}
