using System.Collections.Generic;
using System.Windows.Forms;
using lanvevio.Domain;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Shelves
{
    public class ScanPutWayLocation : Form
    {
        public ScanPutWayLocation(List<ShelvesDetail> details, string billNo, string billTypeName, string putWayNo)
        {
        }
    }
}
