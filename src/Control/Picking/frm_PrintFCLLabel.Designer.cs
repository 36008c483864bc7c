namespace lanvevio.Control.Picking
{
	partial class frm_PrintFCLLabel
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.labTaskBillNo = new System.Windows.Forms.Label();
			this.labText = new System.Windows.Forms.Label();
			this.labMessage = new System.Windows.Forms.Label();
			this.txtPrintBar = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btn_Back = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.frmNav1 = new lanvevio.BaseUI.FrmNav();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labTaskBillNo);
			this.panel1.Controls.Add(this.labText);
			this.panel1.Controls.Add(this.labMessage);
			this.panel1.Controls.Add(this.txtPrintBar);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(1, 23);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(237, 246);
			// 
			// labTaskBillNo
			// 
			this.labTaskBillNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.labTaskBillNo.Location = new System.Drawing.Point(4, 9);
			this.labTaskBillNo.Name = "labTaskBillNo";
			this.labTaskBillNo.Size = new System.Drawing.Size(229, 20);
			this.labTaskBillNo.Text = "任务号";
			// 
			// labText
			// 
			this.labText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.labText.ForeColor = System.Drawing.Color.Red;
			this.labText.Location = new System.Drawing.Point(4, 192);
			this.labText.Name = "labText";
			this.labText.Size = new System.Drawing.Size(226, 20);
			this.labText.Text = "共:15张";
			this.labText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labMessage
			// 
			this.labMessage.Font = new System.Drawing.Font("华文宋体", 14F, System.Drawing.FontStyle.Bold);
			this.labMessage.Location = new System.Drawing.Point(4, 106);
			this.labMessage.Name = "labMessage";
			this.labMessage.Size = new System.Drawing.Size(230, 55);
			this.labMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtPrintBar
			// 
			this.txtPrintBar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.txtPrintBar.Location = new System.Drawing.Point(4, 72);
			this.txtPrintBar.Name = "txtPrintBar";
			this.txtPrintBar.Size = new System.Drawing.Size(230, 26);
			this.txtPrintBar.TabIndex = 0;
			this.txtPrintBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintBar_KeyDown);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(3, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(231, 20);
			this.label1.Text = "扫描打印机";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btn_Back);
			this.panel2.Controls.Add(this.btnEdit);
			this.panel2.Controls.Add(this.btn_Ok);
			this.panel2.Location = new System.Drawing.Point(1, 274);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(237, 46);
			// 
			// btn_Back
			// 
			this.btn_Back.BackColor = System.Drawing.Color.White;
			this.btn_Back.Location = new System.Drawing.Point(4, 7);
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.Size = new System.Drawing.Size(64, 33);
			this.btn_Back.TabIndex = 0;
			this.btn_Back.TabStop = false;
			this.btn_Back.Text = "返回ESC";
			this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.Color.White;
			this.btnEdit.Location = new System.Drawing.Point(87, 7);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(59, 33);
			this.btnEdit.TabIndex = 0;
			this.btnEdit.TabStop = false;
			this.btnEdit.Text = "打一张";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.BackColor = System.Drawing.Color.White;
			this.btn_Ok.Enabled = false;
			this.btn_Ok.Location = new System.Drawing.Point(166, 7);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(67, 33);
			this.btn_Ok.TabIndex = 0;
			this.btn_Ok.TabStop = false;
			this.btn_Ok.Text = "完成F3";
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// frmNav1
			// 
			this.frmNav1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.frmNav1.Font = new System.Drawing.Font("华文宋体", 10F, System.Drawing.FontStyle.Regular);
			this.frmNav1.Location = new System.Drawing.Point(0, 0);
			this.frmNav1.LoginUser = "登录人";
			this.frmNav1.Name = "frmNav1";
			this.frmNav1.NavTitle = "主菜单";
			this.frmNav1.Size = new System.Drawing.Size(240, 19);
			this.frmNav1.TabIndex = 0;
			// 
			// frm_PrintFCLLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.frmNav1);
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "frm_PrintFCLLabel";
			this.Text = "拣货>整包标签打印";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frm_PrintFCLLabel_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_PrintFCLLabel_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private lanvevio.BaseUI.FrmNav frmNav1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txtPrintBar;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_Back;
		private System.Windows.Forms.Label labMessage;
		private System.Windows.Forms.Label labText;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Label labTaskBillNo;
	}
}
