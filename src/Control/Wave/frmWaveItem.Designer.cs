namespace lanvevio.Control.Wave
{
    partial class frmWaveItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private lanvevio.BaseUI.FrmNav frmNav1;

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
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFinished = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabOrder = new System.Windows.Forms.TabPage();
            this.listDetail = new System.Windows.Forms.ListView();
            this.colPickQty = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colItemSpec = new System.Windows.Forms.ColumnHeader();
            this.colColorName = new System.Windows.Forms.ColumnHeader();
            this.colItemNo = new System.Windows.Forms.ColumnHeader();
            this.colWaveID = new System.Windows.Forms.ColumnHeader();
            this.tabStock = new System.Windows.Forms.TabPage();
            this.listStock = new System.Windows.Forms.ListView();
            this.colRealQty = new System.Windows.Forms.ColumnHeader();
            this.colSkuName = new System.Windows.Forms.ColumnHeader();
            this.colSkuSpec = new System.Windows.Forms.ColumnHeader();
            this.colSkuColor = new System.Windows.Forms.ColumnHeader();
            this.colSkuNo = new System.Windows.Forms.ColumnHeader();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabOrder.SuspendLayout();
            this.tabStock.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.frmNav1.Dock = System.Windows.Forms.DockStyle.Top;
            this.frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "2";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "复核>选择收货商品";
            this.frmNav1.Size = new System.Drawing.Size(240, 20);
            this.frmNav1.TabIndex = 20;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.Controls.Add(this.btnFinished);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 283);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 37);
            // 
            // btnFinished
            // 
            this.btnFinished.BackColor = System.Drawing.Color.White;
            this.btnFinished.Font = new System.Drawing.Font("华文宋体", 10F, System.Drawing.FontStyle.Bold);
            this.btnFinished.Location = new System.Drawing.Point(84, 3);
            this.btnFinished.Name = "btnFinished";
            this.btnFinished.Size = new System.Drawing.Size(72, 30);
            this.btnFinished.TabIndex = 14;
            this.btnFinished.TabStop = false;
            this.btnFinished.Text = "完成&F2";
            this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.White;
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCheck.Location = new System.Drawing.Point(162, 3);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(72, 30);
            this.btnCheck.TabIndex = 0;
            this.btnCheck.TabStop = false;
            this.btnCheck.Text = "复核&F3";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(4, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 30);
            this.btnBack.TabIndex = 0;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&Esc";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabOrder);
            this.tabMain.Controls.Add(this.tabStock);
            this.tabMain.Location = new System.Drawing.Point(3, 56);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(233, 225);
            this.tabMain.TabIndex = 23;
            this.tabMain.TabStop = false;
            // 
            // tabOrder
            // 
            this.tabOrder.Controls.Add(this.listDetail);
            this.tabOrder.Location = new System.Drawing.Point(0, 0);
            this.tabOrder.Name = "tabOrder";
            this.tabOrder.Size = new System.Drawing.Size(233, 202);
            this.tabOrder.Text = "待复核";
            // 
            // listDetail
            // 
            this.listDetail.Columns.Add(this.colPickQty);
            this.listDetail.Columns.Add(this.colItemName);
            this.listDetail.Columns.Add(this.colItemSpec);
            this.listDetail.Columns.Add(this.colColorName);
            this.listDetail.Columns.Add(this.colItemNo);
            this.listDetail.Columns.Add(this.colWaveID);
            this.listDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDetail.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.listDetail.FullRowSelect = true;
            this.listDetail.Location = new System.Drawing.Point(0, 0);
            this.listDetail.Name = "listDetail";
            this.listDetail.Size = new System.Drawing.Size(233, 202);
            this.listDetail.TabIndex = 3;
            this.listDetail.TabStop = false;
            this.listDetail.View = System.Windows.Forms.View.Details;
            this.listDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listDetail_KeyDown);
            // 
            // colPickQty
            // 
            this.colPickQty.Text = "分拣数量";
            this.colPickQty.Width = 80;
            // 
            // colItemName
            // 
            this.colItemName.Text = "商品名称";
            this.colItemName.Width = 180;
            // 
            // colItemSpec
            // 
            this.colItemSpec.Text = "规格型号";
            this.colItemSpec.Width = 80;
            // 
            // colColorName
            // 
            this.colColorName.Text = "颜色";
            this.colColorName.Width = 60;
            // 
            // colItemNo
            // 
            this.colItemNo.Text = "商品编码";
            this.colItemNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colItemNo.Width = 80;
            // 
            // colWaveID
            // 
            this.colWaveID.Text = "";
            this.colWaveID.Width = 0;
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.listStock);
            this.tabStock.Location = new System.Drawing.Point(0, 0);
            this.tabStock.Name = "tabStock";
            this.tabStock.Size = new System.Drawing.Size(225, 199);
            this.tabStock.Text = "已复核";
            // 
            // listStock
            // 
            this.listStock.Columns.Add(this.colRealQty);
            this.listStock.Columns.Add(this.colSkuName);
            this.listStock.Columns.Add(this.colSkuSpec);
            this.listStock.Columns.Add(this.colSkuColor);
            this.listStock.Columns.Add(this.colSkuNo);
            this.listStock.Columns.Add(this.colId);
            this.listStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listStock.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.listStock.FullRowSelect = true;
            this.listStock.Location = new System.Drawing.Point(0, 0);
            this.listStock.Name = "listStock";
            this.listStock.Size = new System.Drawing.Size(225, 199);
            this.listStock.TabIndex = 4;
            this.listStock.TabStop = false;
            this.listStock.View = System.Windows.Forms.View.Details;
            // 
            // colRealQty
            // 
            this.colRealQty.Text = "复核数量";
            this.colRealQty.Width = 80;
            // 
            // colSkuName
            // 
            this.colSkuName.Text = "商品名称";
            this.colSkuName.Width = 180;
            // 
            // colSkuSpec
            // 
            this.colSkuSpec.Text = "规格型号";
            this.colSkuSpec.Width = 80;
            // 
            // colSkuColor
            // 
            this.colSkuColor.Text = "颜色";
            this.colSkuColor.Width = 60;
            // 
            // colSkuNo
            // 
            this.colSkuNo.Text = "商品编码";
            this.colSkuNo.Width = 100;
            // 
            // colId
            // 
            this.colId.Text = "";
            this.colId.Width = 0;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtBarcode.Location = new System.Drawing.Point(66, 25);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(169, 26);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.GotFocus += new System.EventHandler(this.txtBarcode_GotFocus);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.lblBarcode.Location = new System.Drawing.Point(5, 27);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(70, 20);
            this.lblBarcode.Text = "条码:";
            // 
            // frmWaveItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.frmNav1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmWaveItem";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.frmWaveItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWaveItem_KeyDown);
            this.panel1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabOrder.ResumeLayout(false);
            this.tabStock.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabOrder;
        private System.Windows.Forms.ListView listDetail;
        private System.Windows.Forms.ColumnHeader colPickQty;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colItemSpec;
        private System.Windows.Forms.ColumnHeader colColorName;
        private System.Windows.Forms.ColumnHeader colItemNo;
        private System.Windows.Forms.ColumnHeader colWaveID;
        private System.Windows.Forms.TabPage tabStock;
        private System.Windows.Forms.ListView listStock;
        private System.Windows.Forms.ColumnHeader colRealQty;
        private System.Windows.Forms.ColumnHeader colSkuName;
        private System.Windows.Forms.ColumnHeader colSkuSpec;
        private System.Windows.Forms.ColumnHeader colSkuColor;
        private System.Windows.Forms.ColumnHeader colSkuNo;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.Button btnFinished;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
    }
}
