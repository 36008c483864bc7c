using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Picking
{
    public class frm_PickingTaskGet_mu : Form
    {
        public frm_PickingTaskGet_mu()
        {
        }
    }
}
