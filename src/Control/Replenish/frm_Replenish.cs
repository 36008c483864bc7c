using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Replenish
{
    public class frm_Replenish : Form
    {
        public frm_Replenish()
        {
        }
    }
}
