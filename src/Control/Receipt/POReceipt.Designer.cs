namespace lanvevio.Control.Receipt
{
    partial class POReceipt
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POReceipt));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOrder = new System.Windows.Forms.Button();
            this.txtSupplierNo = new System.Windows.Forms.TextBox();
            this.cbbDeptId = new System.Windows.Forms.ComboBox();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.txtDeliveryNo = new System.Windows.Forms.TextBox();
            this.txtPostFee = new System.Windows.Forms.TextBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblDeliveryNo = new System.Windows.Forms.Label();
            this.lblPostFee = new System.Windows.Forms.Label();
            this.lblDeptId = new System.Windows.Forms.Label();
            this.txtSupplierId = new System.Windows.Forms.TextBox();
            this.lblOrderSource = new System.Windows.Forms.Label();
            this.cbbOrderSource = new System.Windows.Forms.ComboBox();
            this.picClear = new System.Windows.Forms.PictureBox();
            this.picFind = new System.Windows.Forms.PictureBox();
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnOrder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 285);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 35);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(2, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "返回&Esc";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.White;
            this.btnOrder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOrder.Location = new System.Drawing.Point(165, 3);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(72, 30);
            this.btnOrder.TabIndex = 6;
            this.btnOrder.TabStop = false;
            this.btnOrder.Text = "收货&F3";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // txtSupplierNo
            // 
            this.txtSupplierNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtSupplierNo.Location = new System.Drawing.Point(68, 129);
            this.txtSupplierNo.Name = "txtSupplierNo";
            this.txtSupplierNo.Size = new System.Drawing.Size(118, 23);
            this.txtSupplierNo.TabIndex = 4;
            this.txtSupplierNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierNo_KeyDown);
            // 
            // cbbDeptId
            // 
            this.cbbDeptId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDeptId.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.cbbDeptId.Location = new System.Drawing.Point(68, 75);
            this.cbbDeptId.Name = "cbbDeptId";
            this.cbbDeptId.Size = new System.Drawing.Size(169, 24);
            this.cbbDeptId.TabIndex = 3;
            this.cbbDeptId.TabStop = false;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtSupplierName.Location = new System.Drawing.Point(68, 155);
            this.txtSupplierName.Multiline = true;
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(169, 70);
            this.txtSupplierName.TabIndex = 5;
            this.txtSupplierName.TabStop = false;
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtDeliveryNo.Location = new System.Drawing.Point(68, 23);
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.Size = new System.Drawing.Size(169, 23);
            this.txtDeliveryNo.TabIndex = 0;
            this.txtDeliveryNo.TabStop = false;
            // 
            // txtPostFee
            // 
            this.txtPostFee.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtPostFee.Location = new System.Drawing.Point(68, 49);
            this.txtPostFee.Name = "txtPostFee";
            this.txtPostFee.Size = new System.Drawing.Size(169, 23);
            this.txtPostFee.TabIndex = 2;
            this.txtPostFee.TabStop = false;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSupplier.ForeColor = System.Drawing.Color.Black;
            this.lblSupplier.Location = new System.Drawing.Point(3, 129);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(60, 20);
            this.lblSupplier.Text = "供应商:";
            // 
            // lblDeliveryNo
            // 
            this.lblDeliveryNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryNo.ForeColor = System.Drawing.Color.Black;
            this.lblDeliveryNo.Location = new System.Drawing.Point(3, 23);
            this.lblDeliveryNo.Name = "lblDeliveryNo";
            this.lblDeliveryNo.Size = new System.Drawing.Size(60, 20);
            this.lblDeliveryNo.Text = "送货单:";
            // 
            // lblPostFee
            // 
            this.lblPostFee.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblPostFee.ForeColor = System.Drawing.Color.Black;
            this.lblPostFee.Location = new System.Drawing.Point(3, 49);
            this.lblPostFee.Name = "lblPostFee";
            this.lblPostFee.Size = new System.Drawing.Size(60, 20);
            this.lblPostFee.Text = "运  费:";
            // 
            // lblDeptId
            // 
            this.lblDeptId.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDeptId.ForeColor = System.Drawing.Color.Black;
            this.lblDeptId.Location = new System.Drawing.Point(3, 77);
            this.lblDeptId.Name = "lblDeptId";
            this.lblDeptId.Size = new System.Drawing.Size(60, 20);
            this.lblDeptId.Text = "部  门:";
            // 
            // txtSupplierId
            // 
            this.txtSupplierId.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtSupplierId.Location = new System.Drawing.Point(221, 129);
            this.txtSupplierId.Name = "txtSupplierId";
            this.txtSupplierId.Size = new System.Drawing.Size(10, 23);
            this.txtSupplierId.TabIndex = 10;
            this.txtSupplierId.Visible = false;
            // 
            // lblOrderSource
            // 
            this.lblOrderSource.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOrderSource.ForeColor = System.Drawing.Color.Black;
            this.lblOrderSource.Location = new System.Drawing.Point(3, 104);
            this.lblOrderSource.Name = "lblOrderSource";
            this.lblOrderSource.Size = new System.Drawing.Size(60, 20);
            this.lblOrderSource.Text = "类  型:";
            // 
            // cbbOrderSource
            // 
            this.cbbOrderSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOrderSource.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.cbbOrderSource.Location = new System.Drawing.Point(68, 102);
            this.cbbOrderSource.Name = "cbbOrderSource";
            this.cbbOrderSource.Size = new System.Drawing.Size(169, 24);
            this.cbbOrderSource.TabIndex = 23;
            this.cbbOrderSource.TabStop = false;
            // 
            // picClear
            // 
            this.picClear.Image = ((System.Drawing.Image)(resources.GetObject("picClear.Image")));
            this.picClear.Location = new System.Drawing.Point(165, 131);
            this.picClear.Name = "picClear";
            this.picClear.Size = new System.Drawing.Size(19, 19);
            this.picClear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClear.Click += new System.EventHandler(this.picClear_Click);
            // 
            // picFind
            // 
            this.picFind.Image = ((System.Drawing.Image)(resources.GetObject("picFind.Image")));
            this.picFind.Location = new System.Drawing.Point(190, 130);
            this.picFind.Name = "picFind";
            this.picFind.Size = new System.Drawing.Size(23, 23);
            this.picFind.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFind.Click += new System.EventHandler(this.picFind_Click);
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(192)), ((int)(255)));
            this.frmNav1.Dock = System.Windows.Forms.DockStyle.Top;
            this.frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "收货";
            this.frmNav1.Size = new System.Drawing.Size(240, 19);
            this.frmNav1.TabIndex = 9;
            this.frmNav1.TabStop = false;
            // 
            // POReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.picFind);
            this.Controls.Add(this.picClear);
            this.Controls.Add(this.lblOrderSource);
            this.Controls.Add(this.cbbOrderSource);
            this.Controls.Add(this.txtSupplierId);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.lblDeliveryNo);
            this.Controls.Add(this.lblPostFee);
            this.Controls.Add(this.lblDeptId);
            this.Controls.Add(this.txtPostFee);
            this.Controls.Add(this.txtDeliveryNo);
            this.Controls.Add(this.txtSupplierName);
            this.Controls.Add(this.txtSupplierNo);
            this.Controls.Add(this.cbbDeptId);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.frmNav1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "POReceipt";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.POReceipt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POReceipt_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private lanvevio.BaseUI.FrmNav frmNav1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.TextBox txtSupplierNo;
        private System.Windows.Forms.ComboBox cbbDeptId;
        private System.Windows.Forms.TextBox txtSupplierName;
        private System.Windows.Forms.TextBox txtDeliveryNo;
        private System.Windows.Forms.TextBox txtPostFee;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblDeliveryNo;
        private System.Windows.Forms.Label lblPostFee;
        private System.Windows.Forms.Label lblDeptId;
        private System.Windows.Forms.TextBox txtSupplierId;
        private System.Windows.Forms.Label lblOrderSource;
        private System.Windows.Forms.ComboBox cbbOrderSource;
        private System.Windows.Forms.PictureBox picClear;
        private System.Windows.Forms.PictureBox picFind;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
    }
}
