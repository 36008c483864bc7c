namespace lanvevio.Control.Wave
{
    partial class frmWaveItemDetail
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
            this.showPickQty = new System.Windows.Forms.Label();
            this.showUnitName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblRealQty = new System.Windows.Forms.Label();
            this.showItemNo = new System.Windows.Forms.Label();
            this.showItemName = new System.Windows.Forms.Label();
            this.showColorName = new System.Windows.Forms.Label();
            this.showItemSpec = new System.Windows.Forms.Label();
            this.showPackageId = new System.Windows.Forms.Label();
            this.lblPackageId = new System.Windows.Forms.Label();
            this.lblPickQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtRealQty = new lanvevio.BaseUI.YFNumberBox();
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // showPickQty
            // 
            this.showPickQty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.showPickQty.ForeColor = System.Drawing.Color.Red;
            this.showPickQty.Location = new System.Drawing.Point(77, 205);
            this.showPickQty.Name = "showPickQty";
            this.showPickQty.Size = new System.Drawing.Size(69, 19);
            this.showPickQty.Text = "20000";
            // 
            // showUnitName
            // 
            this.showUnitName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.showUnitName.ForeColor = System.Drawing.Color.Fuchsia;
            this.showUnitName.Location = new System.Drawing.Point(174, 229);
            this.showUnitName.Name = "showUnitName";
            this.showUnitName.Size = new System.Drawing.Size(41, 19);
            this.showUnitName.Text = "桶";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 283);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 37);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(162, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "确定&F3";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(4, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 30);
            this.btnBack.TabIndex = 0;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&Esc";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblRealQty
            // 
            this.lblRealQty.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblRealQty.Location = new System.Drawing.Point(5, 229);
            this.lblRealQty.Name = "lblRealQty";
            this.lblRealQty.Size = new System.Drawing.Size(77, 19);
            this.lblRealQty.Text = "实际数量:";
            // 
            // showItemNo
            // 
            this.showItemNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.showItemNo.ForeColor = System.Drawing.Color.Red;
            this.showItemNo.Location = new System.Drawing.Point(60, 22);
            this.showItemNo.Name = "showItemNo";
            this.showItemNo.Size = new System.Drawing.Size(177, 19);
            this.showItemNo.Text = "ItemNo";
            // 
            // showItemName
            // 
            this.showItemName.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.showItemName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.showItemName.ForeColor = System.Drawing.Color.Blue;
            this.showItemName.Location = new System.Drawing.Point(60, 46);
            this.showItemName.Name = "showItemName";
            this.showItemName.Size = new System.Drawing.Size(177, 82);
            this.showItemName.Text = "ItemName";
            // 
            // showColorName
            // 
            this.showColorName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.showColorName.ForeColor = System.Drawing.Color.Red;
            this.showColorName.Location = new System.Drawing.Point(60, 157);
            this.showColorName.Name = "showColorName";
            this.showColorName.Size = new System.Drawing.Size(177, 19);
            this.showColorName.Text = "ColorName";
            // 
            // showItemSpec
            // 
            this.showItemSpec.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.showItemSpec.ForeColor = System.Drawing.Color.Blue;
            this.showItemSpec.Location = new System.Drawing.Point(60, 133);
            this.showItemSpec.Name = "showItemSpec";
            this.showItemSpec.Size = new System.Drawing.Size(177, 19);
            this.showItemSpec.Text = "ItemSpec";
            // 
            // showPackageId
            // 
            this.showPackageId.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.showPackageId.Location = new System.Drawing.Point(77, 181);
            this.showPackageId.Name = "showPackageId";
            this.showPackageId.Size = new System.Drawing.Size(155, 19);
            this.showPackageId.Text = "1/100";
            // 
            // lblPackageId
            // 
            this.lblPackageId.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageId.Location = new System.Drawing.Point(5, 181);
            this.lblPackageId.Name = "lblPackageId";
            this.lblPackageId.Size = new System.Drawing.Size(77, 19);
            this.lblPackageId.Text = "包装规格:";
            // 
            // lblPickQty
            // 
            this.lblPickQty.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblPickQty.Location = new System.Drawing.Point(5, 205);
            this.lblPickQty.Name = "lblPickQty";
            this.lblPickQty.Size = new System.Drawing.Size(77, 19);
            this.lblPickQty.Text = "分拣数量:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(5, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 19);
            this.label5.Text = "编码:";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(5, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 19);
            this.label8.Text = "规格:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(5, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 19);
            this.label3.Text = "颜色:";
            // 
            // lblItemName
            // 
            this.lblItemName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblItemName.Location = new System.Drawing.Point(5, 46);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(57, 19);
            this.lblItemName.Text = "商品:";
            // 
            // txtRealQty
            // 
            this.txtRealQty.AllowDecimal = false;
            this.txtRealQty.Location = new System.Drawing.Point(77, 229);
            this.txtRealQty.Name = "txtRealQty";
            this.txtRealQty.Size = new System.Drawing.Size(91, 21);
            this.txtRealQty.TabIndex = 44;
            this.txtRealQty.Text = "0";
            this.txtRealQty.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRealQty.GotFocus += new System.EventHandler(this.txtRealQty_GotFocus);
            this.txtRealQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRealQty_KeyDown);
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.frmNav1.Dock = System.Windows.Forms.DockStyle.Top;
            this.frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "收货>收货确认";
            this.frmNav1.Size = new System.Drawing.Size(240, 19);
            this.frmNav1.TabIndex = 43;
            this.frmNav1.TabStop = false;
            // 
            // frmWaveItemDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.txtRealQty);
            this.Controls.Add(this.showPickQty);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.showUnitName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblRealQty);
            this.Controls.Add(this.showItemNo);
            this.Controls.Add(this.showItemName);
            this.Controls.Add(this.showColorName);
            this.Controls.Add(this.showItemSpec);
            this.Controls.Add(this.showPackageId);
            this.Controls.Add(this.lblPackageId);
            this.Controls.Add(this.lblPickQty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblItemName);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmWaveItemDetail";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.frmWaveItemDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWaveItemDetail_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseUI.YFNumberBox txtRealQty;
        private System.Windows.Forms.Label showPickQty;
        private BaseUI.FrmNav frmNav1;
        private System.Windows.Forms.Label showUnitName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label lblRealQty;
        private System.Windows.Forms.Label showItemNo;
        private System.Windows.Forms.Label showItemName;
        private System.Windows.Forms.Label showColorName;
        private System.Windows.Forms.Label showItemSpec;
        private System.Windows.Forms.Label showPackageId;
        private System.Windows.Forms.Label lblPackageId;
        private System.Windows.Forms.Label lblPickQty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblItemName;
    }
}
