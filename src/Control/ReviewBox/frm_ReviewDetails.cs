using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.ReviewBox
{
    public class frm_ReviewDetails : Form
    {
        public frm_ReviewDetails(List<ReviewModel> details, string boxCode)
        {
        }
    }
}
