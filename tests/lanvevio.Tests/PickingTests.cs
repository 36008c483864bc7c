/*
 * Drives the picking screens through the main menu and directly: it claims tasks from the ABC and
 * mu task lists, binds a box, and prints label pages to a printer address scanned as "host,port".
 * The tests share static state. SetTask overwrites GConfig.CurrentTaskModel and CurrentTask,
 * OpenFromMenu sets the menu field that CloseAll reads, and Stand.Printer keeps every byte it has
 * received. Each print check therefore reads only what arrives after a byte count taken before its
 * scan. The menu-driven tests close their forms in a finally block, so a failed assertion does not
 * leave picking forms open for the next test.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.BL;
using lanvevio.Control.Picking;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;
using Xunit;

namespace lanvevio.Tests
{
    public class PickingTests
    {
        /// <summary>
        /// Builds the exact text expected for labels from to to inclusive: one ^XA...^XZ block per
        /// label, the number padded to three digits, each block ending in a newline. For example,
        /// Labels(1, 2) gives two blocks ending in L001 and L002, and from greater than to gives an
        /// empty string.
        /// </summary>
        static string Labels(int from, int to)
        {
            var sb = new StringBuilder();
            for (int i = from; i <= to; i++)
                sb.Append("^XA^FDPK2001-L" + i.ToString("000") + "^FS^XZ\n");
            return sb.ToString();
        }

        /// <summary>
        /// What the printer stand-in received after the first `skip` bytes, once it holds `expect`.
        /// </summary>
        static string PrintedSince(int skip, string expect)
        {
            string got = "";
            // Polls up to 100 times at 50 ms, about five seconds, because bytes can arrive after
            // the key handler returns. On timeout it returns whatever did arrive, so the caller's
            // assertion fails showing the actual text.
            for (int i = 0; i < 100 && !got.Contains(expect); i++)
            {
                Thread.Sleep(50);
                // Skipping the earlier byte count keeps output from previous tests and scans out
                // of the comparison.
                got = Encoding.UTF8.GetString(Stand.Printer.Received().Skip(skip).ToArray());
            }
            return got;
        }

        /// <summary>
        /// Set by OpenFromMenu and read by CloseAll, so the main form is closed along with the
        /// picking forms. Being static, it tracks only the most recent menu.
        /// </summary>
        static Form menu;

        static T Open<T>() where T : Form
        {
            // LastOrDefault takes the most recently opened instance of T, so an older form of that
            // type is not picked up. Null means none is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Creates a new main form on each call and finds the button by its exact text; First
        /// throws if no button has that text.
        /// </summary>
        static void OpenFromMenu(string button)
        {
            menu = new frm_Main();
            menu.Show();
            menu.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        static void CloseAll()
        {
            // ToList copies the collection first because closing a form removes it from
            // Application.OpenForms during enumeration. Only the menu and forms from the
            // lanvevio.Control.Picking namespace are closed; any other form stays open.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f == menu || f.GetType().Namespace == "lanvevio.Control.Picking")
                    f.Close();
        }

        /// <summary>
        /// The box name must match both the text box field and the form's handler named box +
        /// "_KeyDown", which is called with Enter and the box as sender.
        /// </summary>
        static void Scan(Form frm, string box, string text)
        {
            var txt = Stand.Field<TextBox>(frm, box);
            txt.Text = text;
            Stand.Call(frm, box + "_KeyDown", txt, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void ABC_claims_a_type_1_task_prints_all_label_pages_in_order_and_finishes()
        {
            Stand.SignIn();
            try
            {
                OpenFromMenu("ABC拣货");
                var abc = Open<frm_PickingTaskGet_ABC>();
                // The total label must show five tasks before any area is tapped.
                Assert.Equal("5", Stand.Field<Label>(abc, "labTotalCount").Text);
                var areas = Stand.Field<Panel>(abc, "panel_List").Controls.OfType<MetroAreaButton>().ToList();
                // The area buttons sit three to a row, 75 pixels apart (lefts 7, 82, 157). The
                // fourth wraps back to left 7 at Top 55.
                Assert.Equal(new[] { 7, 82, 157, 7 }, areas.Select(a => a.Left));
                Assert.Equal(55, areas[3].Top);

                // Area C has no task: tapping it does nothing.
                Stand.Call(areas[2], "OnClick", EventArgs.Empty);
                // The ABC form staying open with no print form is how the test sees that tapping
                // an area without a task did nothing.
                Assert.False(abc.IsDisposed);
                Assert.Null(Open<frm_PrintFCLLabel>());

                // Tapping area A claims its task, disposes the ABC form and opens the label print
                // form, which reports 11 pages for this task.
                Stand.Call(areas[0], "OnClick", EventArgs.Empty);
                var print = Open<frm_PrintFCLLabel>();
                Assert.True(abc.IsDisposed);
                Assert.Equal("共11张", Stand.Field<Label>(print, "labText").Text);

                // The byte count before the scan lets PrintedSince compare only what this print
                // sends.
                int before = Stand.Printer.Received().Length;
                // An empty message list means the print raised no dialog.
                var msgs = Stand.Run(() => Scan(print, "txtPrintBar", "127.0.0.1," + Stand.Printer.Port));
                Assert.Empty(msgs);
                // Labels(1, 11) is matched as one contiguous string, so all 11 labels must arrive
                // in order from L001 to L011.
                Assert.Contains(Labels(1, 11), PrintedSince(before, Labels(1, 11)));
                var done = Open<frm_PickingSuccess>();
                Assert.Contains("SO2001", Stand.Field<Label>(done, "labMessage").Text);

                // F3 on the success form disposes it and leaves the mu task list open.
                Stand.Key(done, Keys.F3);
                Assert.True(done.IsDisposed);
                Assert.NotNull(Open<frm_PickingTaskGet_mu>());
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void Mu_claims_a_type_0_task_binds_a_box_and_lists_its_lines()
        {
            Stand.SignIn();
            try
            {
                OpenFromMenu("拣货");
                var mu = Open<frm_PickingTaskGet_mu>();
                Assert.Equal("5", Stand.Field<Label>(mu, "labTotalCount").Text);
                // F3 claims the next task and opens the bind form. The claimed picking number
                // lands in GConfig.CurrentTaskModel and on the form.
                Stand.Key(mu, Keys.F3);
                var bind = Open<frm_BindBox>();
                Assert.Equal("PK2003", GConfig.CurrentTaskModel.PickingNo);
                Assert.Contains("PK2003", Stand.Field<Label>(bind, "labPickingNo").Text);

                // An unknown box is refused with the server's message and lists nothing.
                var msgs = Stand.Run(() => Scan(bind, "txtBoxCode", "BOX99"));
                Assert.Equal(new[] { "未找到BoxCode=BOX99" }, msgs);

                // A known box shows its id and fills the detail list.
                Stand.Run(() => Scan(bind, "txtBoxCode", "BOX01"));
                Assert.Equal("箱号:9001", Stand.Field<Label>(bind, "labBoxId").Text);
                // Joining each row's subitems with | compares all columns at once. The second
                // row's 1.5 shows the quantity is not rounded to a whole number.
                var rows = Stand.Field<ListView>(bind, "listDetail").Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
                Assert.Equal(new[] { "A-01-01|T恤|2|件", "A-01-02|衬衫|1.5|打" }, rows);

                // Escape disposes the bind form and returns to the still-open task list.
                Stand.Key(bind, Keys.Escape);
                Assert.True(bind.IsDisposed);
                Assert.False(Open<frm_PickingTaskGet_mu>().IsDisposed);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void A_printer_text_without_one_comma_or_with_a_bad_address_is_refused_and_nothing_is_sent()
        {
            Stand.SignIn();
            // SetTask(11) gives the print form a current task, so it can be built without going
            // through the menu.
            SetTask(11);
            using (var print = new frm_PrintFCLLabel())
            {
                print.Show();
                int before = Stand.Printer.Received().Length;
                // Text without a comma is refused before any connection is tried.
                Scan(print, "txtPrintBar", "abc");
                // The pause gives any stray print time to reach the printer before the byte check.
                Thread.Sleep(200);
                Assert.Equal("打印机不正确", Stand.Field<Label>(print, "labMessage").Text);
                // After a refusal the box is emptied for a rescan and OK stays disabled.
                Assert.Equal("", Stand.Field<TextBox>(print, "txtPrintBar").Text);
                Assert.False(Stand.Field<Button>(print, "btn_Ok").Enabled);
                Assert.DoesNotContain("PK2001", Encoding.UTF8.GetString(Stand.Printer.Received().Skip(before).ToArray()));

                // A malformed address fails the print instead of throwing out of the key handler.
                Scan(print, "txtPrintBar", "abc,9100");
                Assert.Equal("打印失败!", Stand.Field<Label>(print, "labMessage").Text);
                Assert.False(Stand.Field<Button>(print, "btn_Ok").Enabled);
            }
        }

        [Fact]
        public void Labels_that_cannot_be_fetched_fail_the_print_in_both_modes_and_the_task_is_not_finished()
        {
            Stand.SignIn();
            SetTask(10);
            // Changing the picking number after SetTask also changes the task data, because both
            // point to the same model. The test relies on PK2009's labels failing to be fetched.
            GConfig.CurrentTaskModel.PickingNo = "PK2009";
            using (var print = new frm_PrintFCLLabel())
            {
                print.Show();
                // Both scans run inside Stand.Sent, so any finish request from either mode would
                // be captured; the list must stay empty.
                var finished = Stand.Sent("/wms/PickingTask/PrintPickLabSuccess", () =>
                {
                    Scan(print, "txtPrintBar", "127.0.0.1," + Stand.Printer.Port);
                    Assert.Equal("打印失败!", Stand.Field<Label>(print, "labMessage").Text);
                    // btnEdit_Click is called between the scans so the second scan runs in the
                    // other print mode.
                    Stand.Call(print, "btnEdit_Click", null, EventArgs.Empty);
                    Scan(print, "txtPrintBar", "127.0.0.1," + Stand.Printer.Port);
                    Assert.Equal("打印失败!", Stand.Field<Label>(print, "labMessage").Text);
                });
                Assert.Empty(finished);
                Assert.Null(Open<frm_PickingSuccess>());
            }
        }

        [Fact]
        public void GetPaperLabels_fetches_only_the_pages_the_label_count_fills()
        {
            Stand.SignIn();
            // 10 labels at 10 a page: page 1 only, page 2's label is not fetched; 0 labels: none.
            SetTask(10);
            using (var print = new frm_PrintFCLLabel())
            {
                print.Show();
                int before = Stand.Printer.Received().Length;
                // GetPaperLabels is invoked directly with host and port, and must return true both
                // for a full single page and for zero labels.
                Assert.True((bool)Stand.Call(print, "GetPaperLabels", "127.0.0.1", Stand.Printer.Port));
                SetTask(0);
                Assert.True((bool)Stand.Call(print, "GetPaperLabels", "127.0.0.1", Stand.Printer.Port));
                // The first poll waits for the ten labels. The sleep then lets any page-2 or
                // zero-count output arrive, and the exact equality check fails on any extra bytes.
                PrintedSince(before, Labels(1, 10));
                Thread.Sleep(300);
                Assert.Equal(Labels(1, 10), PrintedSince(before, Labels(1, 10)));
            }
        }

        [Fact]
        public void A_failed_task_count_reply_shows_its_message_instead_of_throwing()
        {
            Stand.SignIn();
            // With ServerUrl pointing at a free port, the count request fails. The finally block
            // signs in again so later tests get the normal settings back.
            GConfig.ServerUrl = "http://127.0.0.1:" + Stand.FreePort();
            try
            {
                using (var abc = new frm_PickingTaskGet_ABC())
                {
                    // Show must raise exactly one message and build no area buttons.
                    Assert.Single(Stand.Run(() => abc.Show()));
                    Assert.Empty(Stand.Field<Panel>(abc, "panel_List").Controls);
                }
                using (var mu = new frm_PickingTaskGet_mu())
                    Assert.Single(Stand.Run(() => mu.Show()));
            }
            finally { Stand.SignIn(); }
        }

        /// <summary>
        /// Replaces both global task values with a type 1 task for PK2001 and SO2001 whose
        /// LabelsCount is the given number. The same model object sits in CurrentTaskModel and in
        /// the task data, so a later PickingNo change shows in both.
        /// </summary>
        static void SetTask(int labels)
        {
            var model = new PickTaskModel { TaskType = 1, PickingNo = "PK2001", BillNo = "SO2001" };
            GConfig.CurrentTaskModel = model;
            GConfig.CurrentTask = new ResGetTask { Code = "0", ResultData = new ResGetTaskData { TaskMode = model, LabelsCount = labels } };
        }
    }
}
