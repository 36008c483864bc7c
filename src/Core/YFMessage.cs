/*
 * Wraps MessageBox.Show, taking the title first, the reverse of MessageBox's order.
 */
using System.Windows.Forms;

namespace lanvevio.Core
{
    public static class YFMessage
    {
        public static void ShowMessage(string title, string message)
        {
            MessageBox.Show(message, title);
        }
    }
}
