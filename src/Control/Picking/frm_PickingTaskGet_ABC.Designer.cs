namespace lanvevio.Control.Picking
{
    partial class frm_PickingTaskGet_ABC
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
            this.label1 = new System.Windows.Forms.Label();
            this.labTotalCount = new System.Windows.Forms.Label();
            this.panel_List = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_back = new System.Windows.Forms.Button();
            this.BtnRef = new System.Windows.Forms.Button();
            this.frmNav1 = new lanvevio.BaseUI.FrmNav();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 26);
            this.label1.Text = "任务数";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTotalCount
            // 
            this.labTotalCount.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold);
            this.labTotalCount.ForeColor = System.Drawing.Color.Red;
            this.labTotalCount.Location = new System.Drawing.Point(3, 58);
            this.labTotalCount.Name = "labTotalCount";
            this.labTotalCount.Size = new System.Drawing.Size(236, 83);
            this.labTotalCount.Text = "16";
            this.labTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_List
            // 
            this.panel_List.BackColor = System.Drawing.Color.White;
            this.panel_List.Location = new System.Drawing.Point(0, 144);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(240, 121);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_back);
            this.panel2.Controls.Add(this.BtnRef);
            this.panel2.Location = new System.Drawing.Point(2, 279);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(237, 38);
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.White;
            this.btn_back.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_back.ForeColor = System.Drawing.Color.Black;
            this.btn_back.Location = new System.Drawing.Point(5, 5);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(69, 29);
            this.btn_back.TabIndex = 3;
            this.btn_back.TabStop = false;
            this.btn_back.Text = "退出&ESC";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // BtnRef
            // 
            this.BtnRef.BackColor = System.Drawing.Color.White;
            this.BtnRef.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BtnRef.Location = new System.Drawing.Point(158, 5);
            this.BtnRef.Name = "BtnRef";
            this.BtnRef.Size = new System.Drawing.Size(74, 29);
            this.BtnRef.TabIndex = 2;
            this.BtnRef.TabStop = false;
            this.BtnRef.Text = "刷新&F3";
            this.BtnRef.Click += new System.EventHandler(this.BtnRef_Click);
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.frmNav1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.frmNav1.Location = new System.Drawing.Point(0, 0);
            this.frmNav1.LoginUser = "UserNo";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "主菜单";
            this.frmNav1.Size = new System.Drawing.Size(240, 20);
            this.frmNav1.TabIndex = 1;
            // 
            // frm_PickingTaskGet_ABC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_List);
            this.Controls.Add(this.labTotalCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.frmNav1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_PickingTaskGet_ABC";
            this.Text = "frm_PickingTaskGet_ABC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_PickingTaskGet_ABC_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_PickingTaskGet_ABC_KeyDown);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseUI.FrmNav frmNav1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labTotalCount;
        private System.Windows.Forms.Panel panel_List;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_back;
        private System.Windows.Forms.Button BtnRef;
    }
}
