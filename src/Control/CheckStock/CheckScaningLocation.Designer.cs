namespace lanvevio.Control.CheckStock
{
    partial class CheckScaningLocation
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
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.LabLocation = new System.Windows.Forms.Label();
            this.labCount = new System.Windows.Forms.Label();
            this.labMsg = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBarcode
            // 
            this.txtBarcode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.txtBarcode.Location = new System.Drawing.Point(6, 134);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(229, 32);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown_1);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(4, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 20);
            this.label1.Text = "扫码库位:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Controls.Add(this.btnBack);
            this.panel2.Location = new System.Drawing.Point(0, 281);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 36);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(3, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(102, 31);
            this.btnBack.TabIndex = 2;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&Esc";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.White;
            this.frmNav1.Dock = System.Windows.Forms.DockStyle.Top;
            this.frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "盘点>扫库位";
            this.frmNav1.Size = new System.Drawing.Size(240, 19);
            this.frmNav1.TabIndex = 2;
            // 
            // LabLocation
            // 
            this.LabLocation.BackColor = System.Drawing.Color.White;
            this.LabLocation.Font = new System.Drawing.Font("宋体", 28F, System.Drawing.FontStyle.Bold);
            this.LabLocation.Location = new System.Drawing.Point(2, 71);
            this.LabLocation.Name = "LabLocation";
            this.LabLocation.Size = new System.Drawing.Size(235, 39);
            this.LabLocation.Text = "A01020304";
            this.LabLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCount
            // 
            this.labCount.BackColor = System.Drawing.Color.White;
            this.labCount.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.labCount.ForeColor = System.Drawing.Color.Red;
            this.labCount.Location = new System.Drawing.Point(0, 22);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(240, 39);
            this.labCount.Text = "1/10";
            this.labCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMsg
            // 
            this.labMsg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labMsg.ForeColor = System.Drawing.Color.Red;
            this.labMsg.Location = new System.Drawing.Point(6, 172);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(229, 72);
            this.labMsg.Text = "请扫码货位";
            // 
            // CheckScaningLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.labCount);
            this.Controls.Add(this.LabLocation);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBarcode);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CheckScaningLocation";
            this.Text = "CheckScaningLocation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CheckScaningLocation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CheckScaningLocation_KeyDown);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnBack;
        private BaseUI.FrmNav frmNav1;
        private System.Windows.Forms.Label LabLocation;
        private System.Windows.Forms.Label labCount;
        private System.Windows.Forms.Label labMsg;

    }
}
