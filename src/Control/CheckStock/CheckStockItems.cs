using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.CheckStock
{
    public class CheckStockItems : Form
    {
        public CheckStockItems(LocationItemModel item, string checkPointId, string checkNo, int mode)
        {
        }
    }
}
