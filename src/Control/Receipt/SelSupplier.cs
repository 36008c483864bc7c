/*
 * Shows the suppliers it is given and returns the chosen one through Supplier with
 * DialogResult.OK. Rows are added in list order, so a selected row index maps straight into
 * suppliers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BaseUI;
using lanvevio.Sdk.RspModel;

namespace lanvevio.Control.Receipt
{
    /// <summary>
    /// 选择供应商: lists the suppliers a lookup matched; Enter or F3 takes the selected one.
    /// </summary>
    public class SelSupplier : Form
    {
        private FrmNav frmNav1;
        private ListView listSupplier;
        private ColumnHeader colSupplierNo;
        private ColumnHeader colSupplierName;
        private Button btnBack;
        private Button btnOk;
        private System.ComponentModel.IContainer components = null;

        private List<ResSupplier> suppliers;

        /// <summary>
        /// Null until OK is taken on a selected row; it is set only along with DialogResult.OK.
        /// </summary>
        public ResSupplier Supplier { get; private set; }

        public SelSupplier(List<ResSupplier> suppliers)
        {
            this.suppliers = suppliers;
            InitializeComponent();
        }

        /// <summary>
        /// The first row is preselected and focused, so Enter takes it at once. With an empty list
        /// nothing is selected and OK has no effect.
        /// </summary>
        private void SelSupplier_Load(object sender, EventArgs e)
        {
            foreach (ResSupplier item in suppliers)
            {
                listSupplier.Items.Add(new ListViewItem(new string[] { item.SupplierNo, item.SupplierName }));
            }
            if (listSupplier.Items.Count > 0)
            {
                listSupplier.Items[0].Selected = true;
                listSupplier.Focus();
            }
        }

        private void SelSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnBack_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnOk_Click(null, null);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no selected row the dialog stays open and Supplier is unchanged.
            if (listSupplier.SelectedIndices.Count > 0)
            {
                Supplier = suppliers[listSupplier.SelectedIndices[0]];
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.frmNav1 = new FrmNav();
            this.listSupplier = new ListView();
            this.colSupplierNo = new ColumnHeader();
            this.colSupplierName = new ColumnHeader();
            this.btnBack = new Button();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new Font("宋体", 9F, FontStyle.Regular);
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "收货>选择供应商";
            this.frmNav1.Size = new Size(240, 20);
            this.frmNav1.TabIndex = 0;
            this.frmNav1.TabStop = false;
            // 
            // listSupplier
            // 
            this.listSupplier.Columns.Add(this.colSupplierNo);
            this.listSupplier.Columns.Add(this.colSupplierName);
            this.listSupplier.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.listSupplier.FullRowSelect = true;
            this.listSupplier.HideSelection = false;
            this.listSupplier.Location = new Point(3, 24);
            this.listSupplier.MultiSelect = false;
            this.listSupplier.Name = "listSupplier";
            this.listSupplier.Size = new Size(234, 250);
            this.listSupplier.TabIndex = 1;
            this.listSupplier.View = View.Details;
            this.colSupplierNo.Text = "供应商编码";
            this.colSupplierNo.Width = 80;
            this.colSupplierName.Text = "供应商名称";
            this.colSupplierName.Width = 200;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 280);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(85, 35);
            this.btnBack.TabIndex = 2;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.White;
            this.btnOk.Location = new Point(151, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 35);
            this.btnOk.TabIndex = 3;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "确定&F3";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // SelSupplier
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 320);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.listSupplier);
            this.Controls.Add(this.frmNav1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "SelSupplier";
            this.Text = "选择供应商";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.SelSupplier_Load);
            this.KeyDown += new KeyEventHandler(this.SelSupplier_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
