/*
 * Covers the box review screens. Scanning a box on frm_ReviewBox opens frm_ReviewDetails with its
 * lines and clears the scan box, while an unknown box leaves the code in place and shows the
 * server's message. The reprint screen sends a box label to a printer given as "host,port".
 * Printed decodes the printer's bytes as GB2312 because the label text includes Chinese
 * characters, and the reprint test polls it until the expected label appears.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using lanvevio.Control.LabPrint;
using lanvevio.Control.ReviewBox;
using Xunit;

namespace lanvevio.Tests
{
    public class ReviewTests
    {
        /// <summary>
        /// The handler is called with a null sender.
        /// </summary>
        private static void Scan(Form f, string box, string code)
        {
            Stand.Field<TextBox>(f, box).Text = code;
            Stand.Call(f, box + "_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void A_scanned_box_opens_its_details_and_the_review_screen_waits_for_the_next_box()
        {
            Stand.SignIn();
            using (var menu = new frm_Main())
            {
                menu.Show();
                menu.Controls.OfType<Button>().First(b => b.Text == "复核").PerformClick();
                var review = Stand.Open<frm_ReviewBox>().Single();
                Scan(review, "txtBoxCode", "BX001");

                var details = Stand.Open<frm_ReviewDetails>().Single();
                Assert.Equal("周转箱：BX001", Stand.Field<Label>(details, "labBoxCode").Text);
                var rows = Stand.Field<ListView>(details, "listDetail").Items.Cast<ListViewItem>()
                    .Select(r => string.Join("|", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
                // Each row is joined with | so all its columns compare as one string.
                Assert.Equal(new[] { "矿泉水550ml|12|12|已复核|I1001", "绿茶500ml|6|0|未复核|I1002" }, rows);
                // The review screen stays visible behind the details, with its scan box emptied
                // for the next box.
                Assert.True(review.Visible);
                Assert.Equal("", Stand.Field<TextBox>(review, "txtBoxCode").Text);

                Stand.Key(details, Keys.Escape);
                Assert.Empty(Stand.Open<frm_ReviewDetails>());
                review.Close();
            }
        }

        [Fact]
        public void An_unknown_box_shows_the_code_and_the_servers_message_and_opens_nothing()
        {
            Stand.SignIn();
            using (var review = new frm_ReviewBox())
            {
                review.Show();
                Scan(review, "txtBoxCode", "BX999");
                string msg = Stand.Field<Label>(review, "LabMsg").Text;
                Assert.Equal("[BX999]:未找到BoxCode=BX999", msg);
                Assert.Equal("BX999", Stand.Field<TextBox>(review, "txtBoxCode").Text);
                Assert.Empty(Stand.Open<frm_ReviewDetails>());
            }
        }

        [Fact]
        public void The_reprint_screen_sends_the_boxs_label_to_the_scanned_printer()
        {
            Stand.SignIn();
            var review = new frm_ReviewBox();
            review.Show();
            // Reprint is called with null sender and arguments; it hides the review screen and
            // opens frm_PickingLabRePrint.
            Stand.Call(review, "btnRePrint_Click", null, null);
            Assert.False(review.Visible);
            using (var reprint = Stand.Open<frm_PickingLabRePrint>().Single())
            {
                Scan(reprint, "txtBoxCode", "BX001");
                Assert.Equal("拣货单：PK0001", Stand.Field<Label>(reprint, "labPickingNo").Text);
                Assert.Equal("商品数：2", Stand.Field<Label>(reprint, "labSkuCount").Text);
                Scan(reprint, "txtPrintBar", "127.0.0.1," + Stand.Printer.Port);
                Assert.Equal("打印成功", Stand.Field<Label>(reprint, "labMessage").Text);

                // The whole label, newlines included, must appear as one run, so any change to its
                // command lines fails the test.
                string label = "\nN\nA50,20,0,8,1,1,N,\"拣货单PK0001\"\nB50,60,0,3,2,4,50,B,\"BX001\"\nP1\n";
                // Polls up to 40 times at 50 ms, about two seconds, because the bytes can arrive
                // after the handler returns.
                for (int i = 0; i < 40 && !Printed().Contains(label); i++)
                    Thread.Sleep(50);
                Assert.Contains(label, Printed());
            }
        }

        [Fact]
        public void A_wrong_or_silent_printer_is_reported_as_not_printed()
        {
            Stand.SignIn();
            using (var reprint = new frm_PickingLabRePrint())
            {
                reprint.Show();
                Scan(reprint, "txtBoxCode", "BX001");
                // An address without a port is refused; the next scan uses a free port with no
                // listener, so the send fails.
                Scan(reprint, "txtPrintBar", "127.0.0.1");
                Assert.Equal("打印机不正确", Stand.Field<Label>(reprint, "labMessage").Text);
                Scan(reprint, "txtPrintBar", "127.0.0.1," + Stand.FreePort());
                Assert.Equal("打印失败!", Stand.Field<Label>(reprint, "labMessage").Text);
            }
        }

        private static string Printed()
        {
            // Decodes every byte received so far, not only this test's, which is why callers use
            // Contains rather than equality.
            return Encoding.GetEncoding("GB2312").GetString(Stand.Printer.Received());
        }
    }
}
