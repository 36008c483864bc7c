using System.Drawing;
using System.Windows.Forms;

namespace lanvevio.BaseUI
{
    /// <summary>
    /// The bar at the top of every screen: the screen's title on the left, the signed-in user on
    /// the right.
    /// </summary>
    public class FrmNav : UserControl
    {
        private readonly Label labTitle = new Label();
        private readonly Label labUser = new Label();

        public FrmNav()
        {
            labTitle.Dock = DockStyle.Fill;
            labTitle.TextAlign = ContentAlignment.MiddleLeft;
            labUser.Dock = DockStyle.Right;
            labUser.Width = 70;
            labUser.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(labTitle);
            Controls.Add(labUser);
        }

        public string NavTitle
        {
            get { return labTitle.Text; }
            set { labTitle.Text = value; }
        }

        public string LoginUser
        {
            get { return labUser.Text; }
            set { labUser.Text = value; }
        }
    }
}
