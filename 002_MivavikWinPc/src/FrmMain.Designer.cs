namespace Mivavik.WinPc
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;

    public partial class FrmMain
    {
        private IContainer components = null;
        private BarButtonItem btn_about;
        private BarToggleSwitchItem btn_allowsend;
        private BarButtonItem btn_exit;
        private BarButtonItem btn_mykeys;
        private SimpleButton btn_refresh;
        private BarButtonItem btn_send;
        private BarButtonItem btn_setting;
        private BarButtonItem btn_skin;
        private BarButtonItem btn_syskey;
        private BarButtonItem btn_updatepwd;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private ContextMenuStrip contextMenuStrip1;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem tsp_exit;
        private ToolStripMenuItem tsp_relogin;
        private ToolStripMenuItem tsp_show;
        private PopupMenu popupMenu1;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage2;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private TabNavigationPage tabNavigationPage3;
        private TabNavigationPage tabNavigationPage4;
        private TabPane tabPane1;

        /// <summary>
        /// Disposes the designer container, which also owns the tray icon and its menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_exit's icon is reused in code for the tray exit item, so the resource key
        /// "btn_exit.ImageOptions.Image" must stay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btn_about = new DevExpress.XtraBars.BarButtonItem();
            this.btn_syskey = new DevExpress.XtraBars.BarButtonItem();
            this.btn_mykeys = new DevExpress.XtraBars.BarButtonItem();
            this.btn_allowsend = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btn_updatepwd = new DevExpress.XtraBars.BarButtonItem();
            this.btn_setting = new DevExpress.XtraBars.BarButtonItem();
            this.btn_skin = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_send = new DevExpress.XtraBars.BarButtonItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsp_show = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_relogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_exit = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem1,
            this.barButtonItem2,
            this.btn_about,
            this.btn_send,
            this.btn_syskey,
            this.btn_mykeys,
            this.btn_setting,
            this.btn_exit,
            this.btn_updatepwd,
            this.btn_allowsend,
            this.btn_skin});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 12;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.barButtonItem2);
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(428, 50);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ActAsDropDown = true;
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.DropDownControl = this.popupMenu1;
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            toolTipItem1.Text = "个人设置";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem2.SuperTip = superToolTip1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.btn_about);
            this.popupMenu1.ItemLinks.Add(this.btn_syskey, true);
            this.popupMenu1.ItemLinks.Add(this.btn_mykeys);
            this.popupMenu1.ItemLinks.Add(this.btn_allowsend, true);
            this.popupMenu1.ItemLinks.Add(this.btn_updatepwd);
            this.popupMenu1.ItemLinks.Add(this.btn_setting);
            this.popupMenu1.ItemLinks.Add(this.btn_skin);
            this.popupMenu1.ItemLinks.Add(this.btn_exit, true);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // btn_about
            // 
            this.btn_about.Caption = "关于我们";
            this.btn_about.Id = 3;
            this.btn_about.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_about.ImageOptions.Image")));
            this.btn_about.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_about.ImageOptions.LargeImage")));
            this.btn_about.Name = "btn_about";
            this.btn_about.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_syskey
            // 
            this.btn_syskey.Caption = "系统关键词";
            this.btn_syskey.Id = 5;
            this.btn_syskey.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_syskey.ImageOptions.Image")));
            this.btn_syskey.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_syskey.ImageOptions.LargeImage")));
            this.btn_syskey.Name = "btn_syskey";
            this.btn_syskey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_mykeys
            // 
            this.btn_mykeys.Caption = "我的敏感词";
            this.btn_mykeys.Id = 6;
            this.btn_mykeys.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_mykeys.ImageOptions.Image")));
            this.btn_mykeys.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_mykeys.ImageOptions.LargeImage")));
            this.btn_mykeys.Name = "btn_mykeys";
            this.btn_mykeys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_allowsend
            // 
            this.btn_allowsend.Caption = "允许推送消息";
            this.btn_allowsend.Id = 10;
            this.btn_allowsend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_allowsend.ImageOptions.Image")));
            this.btn_allowsend.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_allowsend.ImageOptions.LargeImage")));
            this.btn_allowsend.Name = "btn_allowsend";
            this.btn_allowsend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_updatepwd
            // 
            this.btn_updatepwd.Caption = "修改密码";
            this.btn_updatepwd.Id = 9;
            this.btn_updatepwd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_updatepwd.ImageOptions.Image")));
            this.btn_updatepwd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_updatepwd.ImageOptions.LargeImage")));
            this.btn_updatepwd.Name = "btn_updatepwd";
            this.btn_updatepwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_setting
            // 
            this.btn_setting.Caption = "个人设置";
            this.btn_setting.Id = 7;
            this.btn_setting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_setting.ImageOptions.Image")));
            this.btn_setting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_setting.ImageOptions.LargeImage")));
            this.btn_setting.Name = "btn_setting";
            this.btn_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_skin
            // 
            this.btn_skin.Caption = "换肤";
            this.btn_skin.Id = 11;
            this.btn_skin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_skin.ImageOptions.Image")));
            this.btn_skin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_skin.ImageOptions.LargeImage")));
            this.btn_skin.Name = "btn_skin";
            this.btn_skin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "退出当前账号";
            this.btn_exit.Id = 8;
            this.btn_exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_exit.ImageOptions.Image")));
            this.btn_exit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.ImageOptions.LargeImage")));
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // btn_send
            // 
            this.btn_send.Caption = "推送消息";
            this.btn_send.Id = 4;
            this.btn_send.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_send.ImageOptions.Image")));
            this.btn_send.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_send.ImageOptions.LargeImage")));
            this.btn_send.Name = "btn_send";
            this.btn_send.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Item_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.btn_refresh);
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage4);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 50);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4});
            this.tabPane1.RegularSize = new System.Drawing.Size(428, 729);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(428, 729);
            this.tabPane1.TabIndex = 1;
            this.tabPane1.Text = "tabPane1";
            // 
            // btn_refresh
            // 
            this.btn_refresh.Image = ((System.Drawing.Image)(resources.GetObject("btn_refresh.Image")));
            this.btn_refresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_refresh.Location = new System.Drawing.Point(394, 8);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(30, 30);
            this.btn_refresh.TabIndex = 3;
            this.btn_refresh.ToolTip = "点击刷新";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage1.Caption = "热点新闻";
            this.tabNavigationPage1.Image = global::Mivavik.WinPc.Properties.Resources.list_32;
            this.tabNavigationPage1.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.PageText = "热点新闻";
            this.tabNavigationPage1.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage1.Size = new System.Drawing.Size(426, 681);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabNavigationPage2.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage2.Caption = "tabNavigationPage2";
            this.tabNavigationPage2.Image = global::Mivavik.WinPc.Properties.Resources.Send_32;
            this.tabNavigationPage2.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.PageText = "舆情快讯";
            this.tabNavigationPage2.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage2.Size = new System.Drawing.Size(426, 681);
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabNavigationPage3.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage3.Caption = "tabNavigationPage3";
            this.tabNavigationPage3.Image = global::Mivavik.WinPc.Properties.Resources.Camera_32;
            this.tabNavigationPage3.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.PageText = "舆情监控";
            this.tabNavigationPage3.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage3.Size = new System.Drawing.Size(428, 724);
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage4.Caption = "tabNavigationPage4";
            this.tabNavigationPage4.Image = global::Mivavik.WinPc.Properties.Resources.Send_32_red;
            this.tabNavigationPage4.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage4.Margin = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.PageText = "推送消息";
            this.tabNavigationPage4.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Default;
            this.tabNavigationPage4.Size = new System.Drawing.Size(426, 677);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "双击显示主界面";
            this.notifyIcon1.BalloonTipTitle = "系统提示";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "舆情监测PC客户端";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_show,
            this.tsp_relogin,
            this.tsp_exit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 92);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // tsp_show
            // 
            this.tsp_show.Image = global::Mivavik.WinPc.Properties.Resources.Send_32;
            this.tsp_show.Name = "tsp_show";
            this.tsp_show.Size = new System.Drawing.Size(180, 22);
            this.tsp_show.Text = "显示主界面";
            // 
            // tsp_relogin
            // 
            this.tsp_relogin.Image = global::Mivavik.WinPc.Properties.Resources.user_32;
            this.tsp_relogin.Name = "tsp_relogin";
            this.tsp_relogin.Size = new System.Drawing.Size(180, 22);
            this.tsp_relogin.Text = "退出登录";
            // 
            // tsp_exit
            // 
            this.tsp_exit.Name = "tsp_exit";
            this.tsp_exit.Size = new System.Drawing.Size(180, 22);
            this.tsp_exit.Text = "退出系统";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 779);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(438, 784);
            this.MinimumSize = new System.Drawing.Size(438, 784);
            this.Name = "FrmMain";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
