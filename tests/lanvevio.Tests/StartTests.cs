/*
 * Signs in, sets up the database and opens the main menu, then checks that each of its eleven
 * buttons other than btnBack opens at least one screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace lanvevio.Tests
{
    public class StartTests
    {
        [Fact]
        public void The_menu_opens_every_screen_without_an_error()
        {
            Stand.SignIn();
            Core.LitDB.InItDB();
            using (var menu = new frm_Main())
            {
                menu.Show();
                var buttons = menu.Controls.OfType<Button>().Where(b => b.Name != "btnBack").ToList();
                Assert.Equal(11, buttons.Count);
                foreach (Button b in buttons)
                {
                    // Dialogs raised while a screen opens are closed, and the opened screens close
                    // before the next click, so each button is judged alone.
                    Stand.Run(() => b.PerformClick(), d => d.Close());
                    var opened = Application.OpenForms.Cast<Form>().Where(f => f != menu).ToList();
                    Assert.True(opened.Count > 0, b.Text + " opened no screen");
                    foreach (Form f in opened)
                        f.Close();
                }
            }
        }
    }
}
