namespace Mivavik.WinPc
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.tab_main = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txt_password = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.txt_username = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.btn_login = new DevExpress.XtraEditors.SimpleButton();
            this.ckb_remember = new DevExpress.XtraEditors.CheckEdit();
            this.lk_forgot = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btn_sendcode = new DevExpress.XtraEditors.SimpleButton();
            this.txt_vercode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_register = new DevExpress.XtraEditors.SimpleButton();
            this.txt_company = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rpassword2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rpassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rusername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pic_close = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_main)).BeginInit();
            this.tab_main.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_username.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_remember.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vercode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rusername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_main
            // 
            this.tab_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_main.Location = new System.Drawing.Point(0, 0);
            this.tab_main.Name = "tab_main";
            this.tab_main.SelectedTabPage = this.xtraTabPage1;
            this.tab_main.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tab_main.Size = new System.Drawing.Size(380, 271);
            this.tab_main.TabIndex = 0;
            this.tab_main.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txt_password);
            this.xtraTabPage1.Controls.Add(this.pictureEdit2);
            this.xtraTabPage1.Controls.Add(this.txt_username);
            this.xtraTabPage1.Controls.Add(this.pictureEdit1);
            this.xtraTabPage1.Controls.Add(this.btn_login);
            this.xtraTabPage1.Controls.Add(this.ckb_remember);
            this.xtraTabPage1.Controls.Add(this.lk_forgot);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(378, 245);
            this.xtraTabPage1.Text = "用户登录";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(77, 82);
            this.txt_password.Name = "txt_password";
            this.txt_password.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_password.Properties.Appearance.Options.UseFont = true;
            this.txt_password.Properties.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(255, 36);
            this.txt_password.TabIndex = 21;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(43, 82);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit2.Size = new System.Drawing.Size(36, 36);
            this.pictureEdit2.TabIndex = 25;
            // 
            // txt_username
            // 
            this.txt_username.Location = new System.Drawing.Point(77, 24);
            this.txt_username.Name = "txt_username";
            this.txt_username.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_username.Properties.Appearance.Options.UseFont = true;
            this.txt_username.Size = new System.Drawing.Size(255, 36);
            this.txt_username.TabIndex = 20;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(42, 24);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(36, 36);
            this.pictureEdit1.TabIndex = 26;
            // 
            // btn_login
            // 
            this.btn_login.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_login.Image = ((System.Drawing.Image)(resources.GetObject("btn_login.Image")));
            this.btn_login.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_login.Location = new System.Drawing.Point(43, 181);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(289, 37);
            this.btn_login.TabIndex = 24;
            this.btn_login.Text = " 立即登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // ckb_remember
            // 
            this.ckb_remember.Location = new System.Drawing.Point(43, 142);
            this.ckb_remember.Name = "ckb_remember";
            this.ckb_remember.Properties.Caption = "记住账号";
            this.ckb_remember.Size = new System.Drawing.Size(75, 19);
            this.ckb_remember.TabIndex = 22;
            // 
            // lk_forgot
            // 
            this.lk_forgot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lk_forgot.Location = new System.Drawing.Point(272, 142);
            this.lk_forgot.Name = "lk_forgot";
            this.lk_forgot.Size = new System.Drawing.Size(60, 14);
            this.lk_forgot.TabIndex = 23;
            this.lk_forgot.Text = "忘记密码？";
            this.lk_forgot.Click += new System.EventHandler(this.lk_forgot_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btn_sendcode);
            this.xtraTabPage2.Controls.Add(this.txt_vercode);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.btn_cancel);
            this.xtraTabPage2.Controls.Add(this.btn_register);
            this.xtraTabPage2.Controls.Add(this.txt_company);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.txt_rpassword2);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.txt_rpassword);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.txt_rusername);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(378, 245);
            this.xtraTabPage2.Text = "用户注册";
            // 
            // btn_sendcode
            // 
            this.btn_sendcode.Location = new System.Drawing.Point(255, 49);
            this.btn_sendcode.Name = "btn_sendcode";
            this.btn_sendcode.Size = new System.Drawing.Size(95, 26);
            this.btn_sendcode.TabIndex = 5;
            this.btn_sendcode.Text = "发送验证码";
            this.btn_sendcode.Click += new System.EventHandler(this.btn_sendcode_Click);
            // 
            // txt_vercode
            // 
            this.txt_vercode.Location = new System.Drawing.Point(94, 50);
            this.txt_vercode.Name = "txt_vercode";
            this.txt_vercode.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_vercode.Properties.Appearance.Options.UseFont = true;
            this.txt_vercode.Size = new System.Drawing.Size(155, 26);
            this.txt_vercode.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(17, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 20);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "验  证 码：";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_cancel.Image")));
            this.btn_cancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_cancel.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_cancel.Location = new System.Drawing.Point(255, 192);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(95, 30);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_register
            // 
            this.btn_register.Image = ((System.Drawing.Image)(resources.GetObject("btn_register.Image")));
            this.btn_register.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_register.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_register.Location = new System.Drawing.Point(94, 192);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(95, 30);
            this.btn_register.TabIndex = 2;
            this.btn_register.Text = "注册试用";
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // txt_company
            // 
            this.txt_company.Location = new System.Drawing.Point(94, 154);
            this.txt_company.Name = "txt_company";
            this.txt_company.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_company.Properties.Appearance.Options.UseFont = true;
            this.txt_company.Size = new System.Drawing.Size(256, 26);
            this.txt_company.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(17, 157);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "单位名称：";
            // 
            // txt_rpassword2
            // 
            this.txt_rpassword2.Location = new System.Drawing.Point(94, 119);
            this.txt_rpassword2.Name = "txt_rpassword2";
            this.txt_rpassword2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_rpassword2.Properties.Appearance.Options.UseFont = true;
            this.txt_rpassword2.Size = new System.Drawing.Size(256, 26);
            this.txt_rpassword2.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(17, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 20);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "确认密码：";
            // 
            // txt_rpassword
            // 
            this.txt_rpassword.Location = new System.Drawing.Point(94, 84);
            this.txt_rpassword.Name = "txt_rpassword";
            this.txt_rpassword.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_rpassword.Properties.Appearance.Options.UseFont = true;
            this.txt_rpassword.Size = new System.Drawing.Size(256, 26);
            this.txt_rpassword.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(17, 87);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "登录密码：";
            // 
            // txt_rusername
            // 
            this.txt_rusername.Location = new System.Drawing.Point(94, 16);
            this.txt_rusername.Name = "txt_rusername";
            this.txt_rusername.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_rusername.Properties.Appearance.Options.UseFont = true;
            this.txt_rusername.Size = new System.Drawing.Size(256, 26);
            this.txt_rusername.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "联系电话：";
            // 
            // pic_close
            // 
            this.pic_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_close.EditValue = resources.GetObject("pic_close.EditValue");
            this.pic_close.Location = new System.Drawing.Point(358, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_close.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pic_close.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic_close.Properties.ZoomAccelerationFactor = 1D;
            this.pic_close.Size = new System.Drawing.Size(22, 22);
            this.pic_close.TabIndex = 27;
            this.pic_close.ToolTip = "关闭当前窗口";
            this.pic_close.Click += new System.EventHandler(this.pic_close_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btn_login;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 271);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.tab_main);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_main)).EndInit();
            this.tab_main.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_username.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckb_remember.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vercode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rusername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tab_main;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txt_password;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.TextEdit txt_username;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_login;
        private DevExpress.XtraEditors.CheckEdit ckb_remember;
        private DevExpress.XtraEditors.HyperlinkLabelControl lk_forgot;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_register;
        private DevExpress.XtraEditors.TextEdit txt_company;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_rpassword2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_rpassword;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_rusername;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_vercode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btn_sendcode;
        private DevExpress.XtraEditors.PictureEdit pic_close;
    }
}
