using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Receipt
{
    public class SelSupplier : Form
    {
        public ResSupplier Supplier { get; private set; }

        public SelSupplier(List<ResSupplier> suppliers)
        {
        }
    }
}
