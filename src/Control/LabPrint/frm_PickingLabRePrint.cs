using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.LabPrint
{
    public class frm_PickingLabRePrint : Form
    {
        public frm_PickingLabRePrint()
        {
        }
    }
}
