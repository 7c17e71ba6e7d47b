namespace Mivavik.WinPc
{
    partial class FrmAbout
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
            this.lb_name = new DevExpress.XtraEditors.LabelControl();
            this.lb_version = new DevExpress.XtraEditors.LabelControl();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_name.Appearance.Options.UseFont = true;
            this.lb_name.Location = new System.Drawing.Point(30, 24);
            this.lb_name.Name = "lb_name";
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "舆情监测PC客户端";
            // 
            // lb_version
            // 
            this.lb_version.Location = new System.Drawing.Point(30, 60);
            this.lb_version.Name = "lb_version";
            this.lb_version.TabIndex = 1;
            this.lb_version.Text = "版本：";
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(96, 96);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 28);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "确定";
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 140);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lb_version);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于我们";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lb_name;
        private DevExpress.XtraEditors.LabelControl lb_version;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
    }
}
