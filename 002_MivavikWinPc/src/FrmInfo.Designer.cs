namespace Mivavik.WinPc {
    partial class FrmInfo {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInfo));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_sendcode = new DevExpress.XtraEditors.SimpleButton();
            this.txt_mykey = new DevExpress.XtraEditors.MemoEdit();
            this.lk_city = new DevExpress.XtraEditors.LookUpEdit();
            this.lk_province = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.txt_company = new DevExpress.XtraEditors.TextEdit();
            this.lb_enddate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lb_startdate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_realname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pic_head = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mykey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_realname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_head.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_sendcode);
            this.groupControl1.Controls.Add(this.txt_mykey);
            this.groupControl1.Controls.Add(this.lk_city);
            this.groupControl1.Controls.Add(this.lk_province);
            this.groupControl1.Controls.Add(this.btn_save);
            this.groupControl1.Controls.Add(this.txt_company);
            this.groupControl1.Controls.Add(this.lb_enddate);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lb_startdate);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txt_code);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txt_tel);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_realname);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.pic_head);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(303, 393);
            this.groupControl1.TabIndex = 0;
            // 
            // btn_sendcode
            // 
            this.btn_sendcode.Location = new System.Drawing.Point(182, 169);
            this.btn_sendcode.Name = "btn_sendcode";
            this.btn_sendcode.Size = new System.Drawing.Size(94, 23);
            this.btn_sendcode.TabIndex = 24;
            this.btn_sendcode.Text = "发送验证码";
            this.btn_sendcode.Click += new System.EventHandler(this.btn_sendcode_Click);
            // 
            // txt_mykey
            // 
            this.txt_mykey.Location = new System.Drawing.Point(96, 294);
            this.txt_mykey.Name = "txt_mykey";
            this.txt_mykey.Properties.ReadOnly = true;
            this.txt_mykey.Size = new System.Drawing.Size(180, 49);
            this.txt_mykey.TabIndex = 23;
            // 
            // lk_city
            // 
            this.lk_city.Location = new System.Drawing.Point(182, 221);
            this.lk_city.Name = "lk_city";
            this.lk_city.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_city.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 120, "区域"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lk_city.Properties.NullText = "选择城市";
            this.lk_city.Properties.ShowFooter = false;
            this.lk_city.Properties.ShowHeader = false;
            this.lk_city.Size = new System.Drawing.Size(94, 20);
            this.lk_city.TabIndex = 22;
            // 
            // lk_province
            // 
            this.lk_province.Location = new System.Drawing.Point(96, 221);
            this.lk_province.Name = "lk_province";
            this.lk_province.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_province.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 120, "区域"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lk_province.Properties.NullText = "选择省份";
            this.lk_province.Properties.ShowFooter = false;
            this.lk_province.Properties.ShowHeader = false;
            this.lk_province.Size = new System.Drawing.Size(80, 20);
            this.lk_province.TabIndex = 22;
            this.lk_province.EditValueChanged += new System.EventHandler(this.lk_province_EditValueChanged);
            // 
            // btn_save
            // 
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_save.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_save.Location = new System.Drawing.Point(96, 351);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(181, 30);
            this.btn_save.TabIndex = 21;
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_company
            // 
            this.txt_company.Location = new System.Drawing.Point(96, 195);
            this.txt_company.Name = "txt_company";
            this.txt_company.Size = new System.Drawing.Size(180, 20);
            this.txt_company.TabIndex = 16;
            // 
            // lb_enddate
            // 
            this.lb_enddate.Location = new System.Drawing.Point(98, 270);
            this.lb_enddate.Name = "lb_enddate";
            this.lb_enddate.Size = new System.Drawing.Size(36, 14);
            this.lb_enddate.TabIndex = 13;
            this.lb_enddate.Text = "姓名：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 292);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "敏感关键词：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(31, 270);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "结束日期：";
            // 
            // lb_startdate
            // 
            this.lb_startdate.Location = new System.Drawing.Point(98, 248);
            this.lb_startdate.Name = "lb_startdate";
            this.lb_startdate.Size = new System.Drawing.Size(36, 14);
            this.lb_startdate.TabIndex = 12;
            this.lb_startdate.Text = "姓名：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 248);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "开始日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(31, 223);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "所在省市：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 199);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "单位名称：";
            // 
            // txt_code
            // 
            this.txt_code.Location = new System.Drawing.Point(96, 170);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(80, 20);
            this.txt_code.TabIndex = 17;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(42, 174);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "验证码：";
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new System.Drawing.Point(96, 144);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(180, 20);
            this.txt_tel.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 148);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "手机号码：";
            // 
            // txt_realname
            // 
            this.txt_realname.Location = new System.Drawing.Point(96, 118);
            this.txt_realname.Name = "txt_realname";
            this.txt_realname.Size = new System.Drawing.Size(180, 20);
            this.txt_realname.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "姓名：";
            // 
            // pic_head
            // 
            this.pic_head.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_head.Location = new System.Drawing.Point(107, 17);
            this.pic_head.Name = "pic_head";
            this.pic_head.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pic_head.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pic_head.Properties.ZoomAccelerationFactor = 1D;
            this.pic_head.Size = new System.Drawing.Size(90, 90);
            this.pic_head.TabIndex = 5;
            // 
            // FrmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 393);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "个人信息设置";
            this.Load += new System.EventHandler(this.FrmInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mykey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_realname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_head.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.TextEdit txt_company;
        private DevExpress.XtraEditors.LabelControl lb_enddate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lb_startdate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_tel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_realname;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pic_head;
        private DevExpress.XtraEditors.LookUpEdit lk_province;
        private DevExpress.XtraEditors.LookUpEdit lk_city;
        private DevExpress.XtraEditors.MemoEdit txt_mykey;
        private DevExpress.XtraEditors.SimpleButton btn_sendcode;
        private DevExpress.XtraEditors.TextEdit txt_code;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
