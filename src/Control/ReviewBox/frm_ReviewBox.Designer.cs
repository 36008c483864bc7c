namespace lanvevio.Control.ReviewBox
{
    partial class frm_ReviewBox
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabMsg = new System.Windows.Forms.Label();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnRePrint = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabMsg);
            this.panel1.Controls.Add(this.txtBoxCode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 259);
            // 
            // LabMsg
            // 
            this.LabMsg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.LabMsg.Location = new System.Drawing.Point(4, 108);
            this.LabMsg.Name = "LabMsg";
            this.LabMsg.Size = new System.Drawing.Size(233, 60);
            this.LabMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.txtBoxCode.Location = new System.Drawing.Point(4, 65);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(233, 26);
            this.txtBoxCode.TabIndex = 0;
            this.txtBoxCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxCode_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 20);
            this.label1.Text = "扫周转箱：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "UserNo";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "复核>扫码周转箱";
            this.frmNav1.Size = new System.Drawing.Size(240, 20);
            this.frmNav1.TabIndex = 0;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(2, 286);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 30);
            this.btnBack.TabIndex = 2;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "返回&ESC";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnRePrint
            // 
            this.btnRePrint.BackColor = System.Drawing.Color.White;
            this.btnRePrint.Location = new System.Drawing.Point(151, 286);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(86, 30);
            this.btnRePrint.TabIndex = 4;
            this.btnRePrint.TabStop = false;
            this.btnRePrint.Text = "标签补打&F3";
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // frm_ReviewBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.btnRePrint);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.frmNav1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_ReviewBox";
            this.Text = "frm_ReviewBox";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_ReviewBox_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_ReviewBox_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private lanvevio.BaseUI.FrmNav frmNav1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBoxCode;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label LabMsg;
        private System.Windows.Forms.Button btnRePrint;
    }
}
