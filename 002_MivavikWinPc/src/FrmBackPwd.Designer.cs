namespace Mivavik.WinPc
{
    partial class FrmBackPwd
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
            this.txt_mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_pwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_pwd2 = new DevExpress.XtraEditors.TextEdit();
            this.btn_sendcode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "手机号码：";
            // 
            // txt_mobile
            // 
            this.txt_mobile.Location = new System.Drawing.Point(96, 20);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.Size = new System.Drawing.Size(180, 20);
            this.txt_mobile.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "验 证 码：";
            // 
            // txt_code
            // 
            this.txt_code.Location = new System.Drawing.Point(96, 52);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(80, 20);
            this.txt_code.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "新 密 码：";
            // 
            // txt_pwd
            // 
            this.txt_pwd.Location = new System.Drawing.Point(96, 84);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.Properties.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(180, 20);
            this.txt_pwd.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "确认密码：";
            // 
            // txt_pwd2
            // 
            this.txt_pwd2.Location = new System.Drawing.Point(96, 116);
            this.txt_pwd2.Name = "txt_pwd2";
            this.txt_pwd2.Properties.PasswordChar = '*';
            this.txt_pwd2.Size = new System.Drawing.Size(180, 20);
            this.txt_pwd2.TabIndex = 7;
            // 
            // btn_sendcode
            // 
            this.btn_sendcode.Location = new System.Drawing.Point(182, 51);
            this.btn_sendcode.Name = "btn_sendcode";
            this.btn_sendcode.Size = new System.Drawing.Size(94, 23);
            this.btn_sendcode.TabIndex = 8;
            this.btn_sendcode.Text = "发送验证码";
            this.btn_sendcode.Click += new System.EventHandler(this.btn_sendcode_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(96, 148);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(180, 30);
            this.btn_save.TabIndex = 9;
            this.btn_save.Text = "重置密码";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FrmBackPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 196);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_sendcode);
            this.Controls.Add(this.txt_pwd2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_mobile);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackPwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "找回密码";
            ((System.ComponentModel.ISupportInitialize)(this.txt_mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_mobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_code;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_pwd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_pwd2;
        private DevExpress.XtraEditors.SimpleButton btn_sendcode;
        private DevExpress.XtraEditors.SimpleButton btn_save;
    }
}
