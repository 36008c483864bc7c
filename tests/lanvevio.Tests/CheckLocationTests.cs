using System;
using System.Linq;
using System.Windows.Forms;
using lanvevio.Control.CheckLocationInfo;
using Xunit;

namespace lanvevio.Tests
{
    public class CheckLocationTests
    {
        /// <summary>
        /// Opens the screen through the menu, so frm_Main's button wiring is exercised as well. Of
        /// the open check screens it takes the single one that needs no Invoke, and the finally
        /// block closes it even when an assertion fails.
        /// </summary>
        private static void WithScreen(Action<frm_CheckLocation> job)
        {
            Stand.SignIn();
            using (var menu = new frm_Main())
            {
                menu.Show();
                menu.Controls.OfType<Button>().First(b => b.Text == "清点库位").PerformClick();
                var frm = (frm_CheckLocation)Stand.Open<frm_CheckLocation>().Single(x => !x.InvokeRequired);
                try { job(frm); }
                finally { frm.Close(); }
            }
        }

        private static void Press(TextBox box, Keys key)
        {
            // Calls the box's OnKeyDown by name, which raises KeyDown as a pressed key would.
            Stand.Call(box, "OnKeyDown", new KeyEventArgs(key));
        }

        private static string Text(frm_CheckLocation f, string name)
        {
            return Stand.Field<System.Windows.Forms.Control>(f, name).Text;
        }

        private static void Scan(frm_CheckLocation f, string location)
        {
            var bar = Stand.Field<TextBox>(f, "txtbar");
            bar.Text = location;
            Press(bar, Keys.Enter);
        }

        [Fact]
        public void Scanning_editing_and_saving_moves_the_saved_location_to_the_previous_panel()
        {
            WithScreen(f =>
            {
                var bar = Stand.Field<TextBox>(f, "txtbar");
                bar.Text = "A";
                // A key other than Enter sends no lookup and shows no message, and the typed text
                // stays in the box.
                Assert.Empty(Stand.Run(() => Press(bar, Keys.A)));
                Assert.Equal("A", bar.Text);

                Scan(f, "a-01-01");
                Scan(f, "B-02-01");
                Assert.Equal("", bar.Text);
                Assert.Equal("B-02-01", Text(f, "labLocationNo"));
                Assert.Equal("B区", Text(f, "labRegArea"));
                Assert.Equal(10, Stand.Field<NumericUpDown>(f, "numPickNum").Value);
                Assert.Equal(12, Stand.Field<NumericUpDown>(f, "numPutNum").Value);
                Assert.True(Stand.Field<CheckBox>(f, "chkLock").Checked);
                Assert.Equal("A-01-01", Text(f, "labprvLocationNo"));
                Assert.Equal("1", Text(f, "labPrvPickOrder"));

                Stand.Field<NumericUpDown>(f, "numPickNum").Value = 5;
                Stand.Field<NumericUpDown>(f, "numPutNum").Value = 7;
                Stand.Field<CheckBox>(f, "chkLock").Checked = false;
                // F3 must send exactly one save. IsLock is 0 because the box was unchecked. The
                // saved values then move to the previous panel and the current side is reset.
                string saved = Assert.Single(Stand.Sent("/wms/Warehouse/SaveLocationCheck", () => Assert.Empty(Stand.Run(() => Stand.Key(f, Keys.F3)))));
                Assert.StartsWith("{\"LocationId\":\"L3\",\"LocationNo\":\"B-02-01\",\"WarehouseId\":\"W001\",\"PickOrder\":5,\"PutWayOrder\":7,\"IsLock\":0", saved);
                Assert.Equal("B-02-01", Text(f, "labprvLocationNo"));
                Assert.Equal("B区", Text(f, "labPrvReg"));
                Assert.Equal("5", Text(f, "labPrvPickOrder"));
                Assert.Equal("7", Text(f, "labPrvPutOrder"));
                Assert.Equal("", Text(f, "labLocationNo"));
                Assert.Equal(0, Stand.Field<NumericUpDown>(f, "numPickNum").Value);

                // With the current side cleared there is nothing to save.
                Assert.Empty(Stand.Sent("/wms/Warehouse/SaveLocationCheck", () => Stand.Key(f, Keys.F3)));
            });
        }

        [Fact]
        public void An_unknown_location_shows_the_servers_message_and_keeps_the_loaded_one()
        {
            WithScreen(f =>
            {
                Scan(f, "A-01-02");
                var shown = Stand.Run(() => Scan(f, "Z-99"));
                Assert.Equal(new[] { "未找到WarehouseId=W001,LocationNo=Z-99" }, shown);
                Assert.Equal("A-01-02", Text(f, "labLocationNo"));
                Assert.Equal("", Stand.Field<TextBox>(f, "txtbar").Text);
            });
        }
    }
}
