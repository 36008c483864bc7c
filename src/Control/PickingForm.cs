/*
 * Bare form that only attaches a main menu and turns on autoscrolling. InitializeComponent creates
 * the components container and the menu, and Dispose releases that container when disposing.
 */
using System.Drawing;
using System.Windows.Forms;
namespace lanvevio.Control
{
    /// <summary>
    /// frmPickingForm 的摘要说明。
    /// </summary>
    public class PickingForm : System.Windows.Forms.Form
    {
        private MainMenu mainMenu1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Stays null until InitializeComponent runs, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();

            this.Menu = this.mainMenu1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "PickingForm";
            this.AutoScroll = true;
        }

        #endregion

        public PickingForm()
        {
            InitializeComponent();
        }

    }
}
