/*
 * Provides a scan screen where a box code typed or scanned into the text box is looked up when
 * Enter is pressed. On success the input is cleared and the box's lines open in a separate review
 * details window; on failure the code and the returned message are shown in the message label.
 * Escape or the back button closes the form, and the reprint button opens the label reprint window
 * and then closes this one.
 */
using lanvevio.BaseUI;
using lanvevio.Control.LabPrint;
using lanvevio.Dal;
using lanvevio.Sdk.ReqModel;
using System;
using System.Linq;
using System.Windows.Forms;

namespace lanvevio.Control.ReviewBox
{
    public partial class frm_ReviewBox : Form
    {
        public frm_ReviewBox()
        {
            InitializeComponent();
            this.txtBoxCode.TextAlign = HorizontalAlignment.Center;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 扫描箱子编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBoxCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Surrounding whitespace from the scanner is trimmed before the code is sent for
                // lookup.
                this.GetDetail(this.txtBoxCode.Text.Trim());

            }
        }

        /// <summary>
        /// 获取周转箱详情
        /// </summary>
        /// <param name="boxCode"></param>
        private void GetDetail(string boxCode)
        {
            // ReqTime, Sign and Version go out as empty strings, and OptId is set explicitly, so
            // the base class's session fallback for the operator is not used here.
            var boxDetail= ReviewDal.GetBoxDetail(new ReqGetReviewBoxDetail()
             {
                 BoxCode=boxCode,
                 CompanyId=BL.GConfig.CompanyId,
                 OptId=BL.GConfig.UserInfo.UserId,
                 ReqTime="",
                 Sign="",
                 Version="",
                 WarehouseId=BL.GConfig.WarehouseId
             });

            if (boxDetail.IsSuccess())
            {
                // Clearing and refocusing before opening the details window leaves this form ready
                // for the next scan, since Show is non-modal and this form stays open underneath.
                this.txtBoxCode.Text = "";
                this.txtBoxCode.Focus();

                frm_ReviewDetails frm = new frm_ReviewDetails(boxDetail.ResultData.ToList(), boxCode);
                frm.Show();
            }
            else
            {
                // For example, box code B001 with message "not found" is shown as "[B001]:not
                // found".
                this.LabMsg.Text = $"[{boxCode}]:{boxDetail.Msg}";
            }
        }



        private void frm_ReviewBox_Load(object sender, EventArgs e)
        {
            this.txtBoxCode.Text = "";
            this.txtBoxCode.Focus();

        }

        private void frm_ReviewBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set on the form, lets this handler see Escape even while the text box
            // has focus; marking it handled stops the key from going on to that control.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void btnRePrint_Click(object sender, EventArgs e)
        {
            frm_PickingLabRePrint frm = new frm_PickingLabRePrint();
            frm.Show();
            // The reprint window is shown before this form closes, so the user is not left without
            // a screen.
            this.Close();
        }
    }
}
