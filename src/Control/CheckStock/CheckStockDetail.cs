using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.CheckStock
{
    public class CheckStockDetail : Form
    {
        public CheckStockDetail(string checkPointId, string checkNo, List<LocationItemModel> items)
        {
        }
    }
}
