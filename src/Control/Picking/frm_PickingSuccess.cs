using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Picking
{
    public class frm_PickingSuccess : Form
    {
        public frm_PickingSuccess()
        {
        }
    }
}
