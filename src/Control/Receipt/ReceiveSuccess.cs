/*
 * A borderless, maximized confirmation form that shows a fixed message followed by the bill number
 * given to its constructor, and closes when its single button is pressed. The number is stored in
 * a field and written into the label only when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.BaseUI;

namespace lanvevio.Control.Receipt
{
    public class ReceiveSuccess : Form
    {
        private Label labMessage;
        private Button btnBack;
        private FrmNav frmNav1;
        string _RecBillNo = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public ReceiveSuccess(string _recBillNo)
        {
            _RecBillNo = _recBillNo;

            InitializeComponent();

        }

        private void ReceiveSuccess_Load(object sender, EventArgs e)
        {
            // Replaces the designer text on Load; an empty bill number leaves just the fixed
            // prefix.
            labMessage.Text = "收货成功，入库单号:" + _RecBillNo;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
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
            this.labMessage = new Label();
            this.btnBack = new Button();
            this.frmNav1 = new FrmNav();
            this.SuspendLayout();
            // 
            // labMessage
            // 
            this.labMessage.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labMessage.Location = new Point(3, 43);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new Size(234, 97);
            this.labMessage.Text = "收货成功";
            this.labMessage.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = Color.White;
            this.btnBack.Location = new Point(4, 196);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(233, 37);
            this.btnBack.TabIndex = 1;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "确定";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // frmNav1
            // 
            this.frmNav1.BackColor = Color.White;
            this.frmNav1.Dock = DockStyle.Top;
            this.frmNav1.Location = new Point(0, 0);
            this.frmNav1.LoginUser = "";
            this.frmNav1.Name = "frmNav1";
            this.frmNav1.NavTitle = "收货完成";
            this.frmNav1.Size = new Size(240, 19);
            this.frmNav1.TabIndex = 3;
            // 
            // ReceiveSuccess
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 240);
            this.Controls.Add(this.frmNav1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.labMessage);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "ReceiveSuccess";
            this.Text = "ReceiveSuccess";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ReceiveSuccess_Load);
            this.ResumeLayout(false);
        }
    }
}
