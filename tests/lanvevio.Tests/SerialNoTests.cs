/*
 * Tests the serial-number screen opened from the main menu: a scanned box shows its item, and F3
 * saves the typed serial against that box through SaveSN. WithScreen signs in, opens the screen
 * and closes it after the job even when an assertion fails, while its using block disposes the
 * menu. Save returns the SaveSN bodies sent during F3, so an empty list marks a refused or failed
 * save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanvevio.Control.SN;
using Xunit;

namespace lanvevio.Tests
{
    public class SerialNoTests
    {
        private static void WithScreen(Action<SnInputForm> job)
        {
            Stand.SignIn();
            using (var menu = new frm_Main())
            {
                menu.Show();
                menu.Controls.OfType<Button>().First(b => b.Text == "序列号").PerformClick();
                // Single takes the instance owned by the test thread; InvokeRequired is true for a
                // form created on another thread.
                var frm = (SnInputForm)Stand.Open<SnInputForm>().Single(x => !x.InvokeRequired);
                try { job(frm); }
                finally { frm.Close(); }
            }
        }

        private static string Text(SnInputForm f, string name)
        {
            return Stand.Field<System.Windows.Forms.Control>(f, name).Text;
        }

        private static void ScanBox(SnInputForm f, string box)
        {
            var txt = Stand.Field<TextBox>(f, "txtBoxNum");
            txt.Text = box;
            // Enter goes through the text box's own OnKeyDown, which raises its KeyDown event as a
            // real key press would.
            Stand.Call(txt, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Presses F3 and returns the SaveSN requests the server stand-in got.</summary>
        private static System.Collections.Generic.List<string> Save(SnInputForm f)
        {
            return Stand.Sent("/wms/SerialNo/SaveSN", () => Stand.Key(f, Keys.F3));
        }

        [Fact]
        public void A_scanned_box_shows_its_item_and_a_scanned_serial_is_saved_against_it()
        {
            WithScreen(f =>
            {
                ScanBox(f, "100001");
                Assert.Equal("男式衬衫", Text(f, "labItemName"));
                Assert.Equal("白色", Text(f, "labColor"));
                Assert.Equal("XL", Text(f, "labItemspace"));

                Stand.Field<TextBox>(f, "txtSN").Text = "SN20240001";
                string served = Assert.Single(Save(f));
                // The box number goes out as a JSON number, followed by the serial.
                Assert.StartsWith("{\"BoxBillNum\":100001,\"SerialNo\":\"SN20240001\"", served);
                Assert.Equal("保存成功", Text(f, "labMsg"));
                // After a save both boxes are emptied for the next scan.
                Assert.Equal("", Text(f, "txtSN"));
                Assert.Equal("", Text(f, "txtBoxNum"));
            });
        }

        [Fact]
        public void Saving_without_a_box_or_without_a_serial_is_refused_and_a_failed_save_is_shown()
        {
            WithScreen(f =>
            {
                Stand.Field<TextBox>(f, "txtSN").Text = "SN1";
                Assert.Empty(Save(f));
                Assert.Equal("请先扫描箱码", Text(f, "labMsg"));

                Stand.Field<TextBox>(f, "txtSN").Text = "";
                // The serial is emptied before the box is scanned, so the second refusal is about
                // the missing serial.
                ScanBox(f, "100002");
                Assert.Empty(Save(f));
                Assert.Equal("请扫描序列号", Text(f, "labMsg"));

                // A box code that can't be sent as a number fails the save, and says so.
                ScanBox(f, "X100003");
                // The save gets as far as the request, which cannot carry the non-numeric box
                // code, so nothing is sent and the label reports the failure.
                Stand.Field<TextBox>(f, "txtSN").Text = "SN3";
                Assert.Empty(Save(f));
                Assert.StartsWith("保存失败", Text(f, "labMsg"));
            });
        }

        [Fact]
        public void An_unknown_box_shows_the_servers_message_and_forgets_the_box_scanned_before()
        {
            WithScreen(f =>
            {
                ScanBox(f, "100001");
                // The unknown box replaces the earlier one, so the next save asks for a box again.
                ScanBox(f, "999");
                Assert.Equal("未找到BoxNum=999", Text(f, "labMsg"));
                Assert.Equal("", Text(f, "labItemName"));

                Stand.Field<TextBox>(f, "txtSN").Text = "SN2";
                Assert.Empty(Save(f));
                Assert.Equal("请先扫描箱码", Text(f, "labMsg"));
            });
        }
    }
}
