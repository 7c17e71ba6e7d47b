namespace Mivavik.WinPc
{
    partial class FrmUpdatePwd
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_oldpwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_newpwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_newpwd2 = new DevExpress.XtraEditors.TextEdit();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_oldpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newpwd2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "原 密 码：";
            // 
            // txt_oldpwd
            // 
            this.txt_oldpwd.Location = new System.Drawing.Point(96, 20);
            this.txt_oldpwd.Name = "txt_oldpwd";
            this.txt_oldpwd.Properties.PasswordChar = '*';
            this.txt_oldpwd.Size = new System.Drawing.Size(180, 20);
            this.txt_oldpwd.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "新 密 码：";
            // 
            // txt_newpwd
            // 
            this.txt_newpwd.Location = new System.Drawing.Point(96, 52);
            this.txt_newpwd.Name = "txt_newpwd";
            this.txt_newpwd.Properties.PasswordChar = '*';
            this.txt_newpwd.Size = new System.Drawing.Size(180, 20);
            this.txt_newpwd.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "确认密码：";
            // 
            // txt_newpwd2
            // 
            this.txt_newpwd2.Location = new System.Drawing.Point(96, 84);
            this.txt_newpwd2.Name = "txt_newpwd2";
            this.txt_newpwd2.Properties.PasswordChar = '*';
            this.txt_newpwd2.Size = new System.Drawing.Size(180, 20);
            this.txt_newpwd2.TabIndex = 5;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(96, 116);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(180, 30);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FrmUpdatePwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 164);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_newpwd2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_newpwd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_oldpwd);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdatePwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            ((System.ComponentModel.ISupportInitialize)(this.txt_oldpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newpwd2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_oldpwd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_newpwd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_newpwd2;
        private DevExpress.XtraEditors.SimpleButton btn_save;
    }
}
