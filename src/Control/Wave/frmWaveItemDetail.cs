/*
 * Shows one wave item's details and lets the user enter its real quantity, reporting back through
 * DialogResult and the WaveItem property. Load fills the labels from the item, and the Escape, F3
 * and Enter keys run the same handlers as the Back and Save buttons. Save accepts a quantity from
 * zero up to the item's PickQty, stores it in RealQty and sets DialogResult to OK, so a caller
 * reads WaveItem after an OK result.
 */
using System;

using System.Windows.Forms;

using lanvevio.Core;
using lanvevio.Sdk;
using lanvevio.Sdk.RspModel;
using lanvevio.BaseUI;


namespace lanvevio.Control.Wave
{
    public partial class frmWaveItemDetail : Form
    {
        public ResWaveItem WaveItem { get { return waveItem; } }
        private ResWaveItem waveItem = new ResWaveItem();

        public frmWaveItemDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the given item, so WaveItem returns it and Save writes RealQty into it.
        /// </summary>
        public frmWaveItemDetail(ResWaveItem model)
        {
            InitializeComponent();
            waveItem = model;
        }

        private void frmWaveItemDetail_Load(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The form sees these keys before the focused control because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void frmWaveItemDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnSave_Click(null, null);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Rejects negatives and anything above PickQty and refocuses the box: with PickQty 20,
            // entering 21 gives 1 > 0 and is refused, while 20 passes.
            if (txtRealQty.Value < 0)
            {
                YFMessage.ShowMessage("系统提示", "数字输入错误，请自行检查");
                txtRealQty.Focus();
                return;
            }
            else if (txtRealQty.Value - waveItem.PickQty > 0)
            {
                YFMessage.ShowMessage("系统提示", "复核数量超过了分拣数量，请自行处理");
                txtRealQty.Focus();
                return;
            }
            waveItem.RealQty = txtRealQty.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void txtRealQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSave_Click(null, null);
        }

        private void txtRealQty_GotFocus(object sender, EventArgs e)
        {
            txtRealQty.SelectAll();
        }

        #region "自定义方法"

        private void BindData()
        {
            try
            {
                showItemNo.Text = waveItem.ItemNo;
                showItemName.Text = waveItem.ItemName;
                showItemSpec.Text = waveItem.ItemSpec;
                showPackageId.Text = waveItem.PackageId;
                showUnitName.Text = waveItem.UnitName;
                showColorName.Text = waveItem.ColorName;
                showPickQty.Text = waveItem.PickQty.ToString("N0");
                // State 20 prefills the box with PickQty and state 30 with the saved RealQty; any
                // other state leaves the designer's default of 0.
                if (waveItem.CheckState == 20)
                    txtRealQty.Text = waveItem.PickQty.ToString("N0");
                else if (waveItem.CheckState == 30)
                    txtRealQty.Text = waveItem.RealQty.ToString("N0");
            }
            catch { }
        }
        #endregion
    }
}
