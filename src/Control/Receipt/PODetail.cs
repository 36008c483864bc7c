using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Receipt
{
    public class PODetail : Form
    {
        public PODetail(ResPmsOrder order)
        {
        }
    }
}
