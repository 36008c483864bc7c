using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.CheckStock
{
    public class CheckStockManage : Form
    {
        public CheckStockManage()
        {
        }
    }
}
