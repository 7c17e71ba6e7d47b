/*
 * The main window of a tray client. On load it either shows the login dialog modally or, once
 * Account.IsLogin is true, fills four tab pages with CefSharp browsers that load local HTML files
 * from the startup folder's static folder. Account.IsLogin is the state everything turns on: menu
 * and tray items clear it to log out, and each path back in goes through FrmMain_Load again. A
 * watcher thread polls the flag and hides the window on the UI thread when a logout happens
 * without _isExit set. Closing the window only hides it; the program ends through AppExit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Mivavik.WinPc.Properties;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Mivavik.WinPc
{
    [ComVisible(true)]
    public partial class FrmMain : RibbonForm
    {
        /// <summary>
        /// CefSharp allows Cef.Initialize only once per process, so only one FrmMain may be
        /// constructed; it runs before any browser is created in FrmMain_Load.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            _settings = new CefSettings();
            Cef.Initialize(_settings);
            // Legacy binding lets the RegisterJsObject calls in FrmMain_Load expose objects to
            // page script; it is set before any browser exists.
            CefSharpSettings.LegacyJavascriptBindingEnabled = true;
        }

        private CefSettings _settings;
        /// <summary>
        /// One login dialog is reused; it is rebuilt only when it is null or has been disposed.
        /// </summary>
        private FrmLogin frmLogin = null;
        private ChromiumWebBrowser browserHot = null;
        private ChromiumWebBrowser browserFast = null;
        private ChromiumWebBrowser browserMonitor = null;
        private ChromiumWebBrowser browserPush = null;
        /// <summary>
        /// Set when this form itself logs out or exits; the watcher thread reads it to decide
        /// whether to call ReLogin.
        /// </summary>
        private bool _isExit = false;
        /// <summary>
        /// The watcher thread. FrmMain_Load starts one only when none is alive, so at most one runs
        /// at a time.
        /// </summary>
        private Thread thread = null;

        /// <summary>
        ///     窗体加载函数，创建各功能页面，如果没有登录，则打开登录界面
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // While the login state is settled, the tray menu is detached and its show and relogin
            // items are disabled; they come back only in the logged-in branch.
            tsp_show.Enabled = false;
            tsp_relogin.Enabled = false;
            notifyIcon1.ContextMenuStrip = null;
            if (!Account.IsLogin)
            {
                //登录
                if (frmLogin == null || frmLogin.IsDisposed)
                {
                    frmLogin = new FrmLogin();
                }
                // ShowDialog blocks until the dialog closes. On OK the method runs again from the
                // top, so if Account.IsLogin is still false, the dialog is shown again.
                if (frmLogin.ShowDialog(this) == DialogResult.OK)
                {
                    FrmMain_Load(this, null);
                }
                else
                {
                    // Any result other than OK ends the program.
                    Hide();
                    AppExit();
                }
            }
            else
            {
                //热点新闻
                if (browserHot == null || browserHot.IsDisposed)
                {
                    // Each browser is built only when it is missing or disposed, so running this
                    // again after a new login keeps the existing pages and adds no duplicates.
                    browserHot = new ChromiumWebBrowser(Application.StartupPath + "\\static\\hotnews.html")
                    {
                        Dock = DockStyle.Fill
                    };
                    // Page script reaches the ScriptCallbackManager under the name googleBrower,
                    // with member names kept as declared rather than camel-cased.
                    browserHot.RegisterJsObject("googleBrower", new ScriptCallbackManager(),
                        new BindingOptions {CamelCaseJavascriptNames = false});
                    tabNavigationPage1.Controls.Add(browserHot);
                }

                //舆情快讯
                if (browserFast == null || browserFast.IsDisposed)
                {
                    browserFast = new ChromiumWebBrowser(Application.StartupPath + "\\static\\fastnews.html")
                    {
                        Dock = DockStyle.Fill
                    };
                    browserFast.RegisterJsObject("googleBrower", new ScriptCallbackManager(),
                        new BindingOptions {CamelCaseJavascriptNames = false});
                    tabNavigationPage2.Controls.Add(browserFast);
                }
                //舆情监控
                if (browserMonitor == null || browserMonitor.IsDisposed)
                {
                    browserMonitor = new ChromiumWebBrowser(Application.StartupPath + "\\static\\monitor.html")
                    {
                        Dock = DockStyle.Fill
                    };
                    browserMonitor.RegisterJsObject("googleBrower", new ScriptCallbackManager(),
                        new BindingOptions {CamelCaseJavascriptNames = false});
                    tabNavigationPage3.Controls.Add(browserMonitor);
                }
                //推送消息
                if (browserPush == null || browserPush.IsDisposed)
                {
                    browserPush = new ChromiumWebBrowser(Application.StartupPath + "\\static\\tuisong.html")
                    {
                        Dock = DockStyle.Fill
                    };
                    browserPush.RegisterJsObject("googleBrower", new ScriptCallbackManager(),
                        new BindingOptions {CamelCaseJavascriptNames = false});
                    tabNavigationPage4.Controls.Add(browserPush);
                }
                tsp_show.Enabled = true;
                tsp_relogin.Enabled = true;
                // The exit icon stored for btn_exit in the form's resources is reused for the tray
                // exit item.
                var resources = new ComponentResourceManager(typeof(FrmMain));
                tsp_exit.Image = (Image) resources.GetObject("btn_exit.ImageOptions.Image");
                notifyIcon1.ContextMenuStrip = contextMenuStrip1;
                Text = @"[" + Account.RealName + @"]";
                Show();
                //设置登录头像
                var imgurl = Account.HeadImg;
                if (!string.IsNullOrEmpty(imgurl))
                {
                    // A relative avatar path gets the portal host put in front; any URL that
                    // contains "http" is used as it is. This request blocks the UI thread; when it
                    // fails, the icon stays as it is.
                    var uri = new Uri(imgurl.Contains("http") ? imgurl : "http://www.opinion-portal.example" + imgurl);
                    var req = WebRequest.Create(uri);
                    try
                    {
                        using (var rep = req.GetResponse())
                        using (var img = Image.FromStream(rep.GetResponseStream()))
                        {
                            // new Bitmap copies the image, so the icon stays valid after the using
                            // blocks dispose the response stream and the decoded image.
                            ribbonControl1.ApplicationIcon = new Bitmap(img);
                        }
                    }
                    catch (WebException)
                    {
                        // ignored
                    }
                }
                Win32.AnimateWindow(Handle, 1000, 524288);
                // A nonzero IsPush means pushing is allowed; the caption always follows the toggle
                // state.
                btn_allowsend.Checked = Account.IsPush != 0;
                btn_allowsend.Caption = btn_allowsend.Checked ? "允许推送消息" : "不允许推送消息";
                // Logged in again: a later logout is no longer a deliberate one.
                _isExit = false;
            }

            //守护进程
            if (thread == null || !thread.IsAlive)
            {
                // The thread polls every 200 ms until Account.IsLogin turns false, then calls
                // ReLogin unless _isExit is set. So a logout from btn_exit or AppExit leaves the
                // window alone, while tsp_relogin, which does not set the flag, gets the window
                // hidden. After reacting once the thread ends, and the next run of FrmMain_Load
                // starts a new one.
                thread = new Thread(() =>
                {
                    do
                    {
                        Thread.Sleep(200);
                    } while (Account.IsLogin);

                    if (!_isExit) ReLogin();
                });
                thread.Start();
            }
            
        }

        /// <summary>
        ///     程序退出
        /// </summary>
        private void AppExit()
        {
            // _isExit is set before IsLogin is cleared, so the watcher sees the exit flag when it
            // notices the logout and skips ReLogin. Each disposal has its own catch, so a failure
            // there still reaches Application.Exit.
            try
            {
                _isExit = true;
                Account.IsLogin = false;
                try
                {
                    Dispose();
                }
                catch
                {
                    // ignored
                }
                try
                {
                    notifyIcon1.Dispose();
                }
                catch
                {
                    // ignored
                }
                Application.Exit();
            }
            catch
            {
                Application.Exit();
            }
        }

        private delegate void DelReLogin();

        /// <summary>
        /// Called from the watcher thread. It marshals itself onto the UI thread with Invoke, which
        /// blocks the watcher until Hide has run there.
        /// </summary>
        private void ReLogin()
        {
            if (InvokeRequired)
            {
                var del = new DelReLogin(ReLogin);
                Invoke(del);
            }
            else Hide();
        }

        #region 菜单事件

        /// <summary>
        ///     菜单点击事件
        /// </summary>
        private void Item_Click(object sender, ItemClickEventArgs e)
        {
            // Every ribbon and popup item shares this handler and is picked by its designer Name,
            // so renaming an item in the designer stops its case from matching.
            switch (e.Item.Name)
            {
                case "btn_about":
                    //关于我们
                    using (var frm = new FrmAbout())
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "btn_skin":
                    //换肤
                    using (var frm = new FrmSkin())
                    {
                        frm.ShowDialog();
                    }
                    break;
                // Clears the signing state held in Tools and sets _isExit so the watcher stays
                // quiet. The form then hides itself and re-enters FrmMain_Load, which takes the
                // login branch.
                case "btn_exit":
                    //退出当前账户
                    Account.IsLogin = false;
                    Tools.act = "";
                    Tools.token = "";
                    Tools.timestamp = "";
                    Tools.sign = "";
                    _isExit = true;
                    Hide();
                    FrmMain_Load(null, null);
                    break;
                case "btn_mykeys":
                    //我的关键词
                    using (var frm = new FrmKey {IsMyKey = true})
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "btn_syskey":
                    //系统关键词
                    using (var frm = new FrmKey())
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "btn_updatepwd":
                    //修改密码
                    using (var frm = new FrmUpdatePwd())
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "btn_setting":
                    //个人设置
                    using (var frm = new FrmInfo())
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "btn_allowsend":
                    //允许推送
                    var pam = new Dictionary<string, string>();
                    // Tools.act must be set before GetSign, which signs it, and GetSign also
                    // sets Tools.timestamp, which is read next.
                    Tools.act = Tools.Act.Set_IsPush.ToString();
                    pam.Add("act", Tools.act);
                    pam.Add("sign", Tools.GetSign());
                    pam.Add("timestamp", Tools.timestamp);
                    pam.Add("token", Tools.token);
                    pam.Add("model", Tools.model);
                    pam.Add("version", Tools.version);
                    pam.Add("source", Tools.source.ToString());
                    pam.Add("ispush", btn_allowsend.Checked ? "1" : "0");
                    // An empty reply counts as failure; otherwise the JSON is read dynamically
                    // through its state and msg fields.
                    var strdata = Tools.SendUrl(pam, "POST");
                    if (!string.IsNullOrEmpty(strdata))
                    {
                        dynamic obj = JsonConvert.DeserializeObject<dynamic>(strdata);
                        if (Convert.ToBoolean(obj.state))
                        {
                            // Account.IsPush changes only when the server confirms. If the server
                            // refuses, the toggle goes back to the stored setting below.
                            Account.IsPush = btn_allowsend.Checked ? 1 : 0;
                        }
                        else
                        {
                            XtraMessageBox.Show(Convert.ToString(obj.msg) + "", @"系统提示");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(@"设置失败！", @"系统提示");
                    }
                    // Whatever the outcome, the toggle and caption are reset from Account.IsPush,
                    // so after a failure the toggle shows the stored setting again.
                    btn_allowsend.Checked = Account.IsPush != 0;
                    btn_allowsend.Caption = btn_allowsend.Checked ? "允许推送消息" : "不允许推送消息";
                    break;
            }
        }

        /// <summary>
        ///     点击刷新
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // Refresh reloads the local HTML of the selected page. Pages are matched by Name, so
            // the page names here must stay the same as the designer's.
            if (tabPane1.SelectedPage.Name == "tabNavigationPage1")
            {
                browserHot.Load(Application.StartupPath + "\\static\\hotnews.html");
            }
            else if (tabPane1.SelectedPage.Name == "tabNavigationPage2")
            {
                browserFast.Load(Application.StartupPath + "\\static\\fastnews.html");
            }
            else if (tabPane1.SelectedPage.Name == "tabNavigationPage3")
            {
                browserMonitor.Load(Application.StartupPath + "\\static\\monitor.html");
            }
            else if (tabPane1.SelectedPage.Name == "tabNavigationPage4")
            {
                browserPush.Load(Application.StartupPath + "\\static\\tuisong.html");
            }
        }

        #endregion

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window only hides, and the close is cancelled; the program ends only through
            // AppExit.
            Hide();//窗体关闭时隐藏，此处需要和系统退出功能区分
            e.Cancel = true;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // When logged out, a double-click on the tray icon shows the login dialog unless it is
            // already visible, because WinForms throws if ShowDialog is called on a visible form.
            // Cancelling that dialog ends the program.
            if (!Account.IsLogin)
            {
                if (frmLogin == null || frmLogin.IsDisposed)
                {
                    frmLogin = new FrmLogin();
                }
                if (!frmLogin.Visible)
                {
                    if (frmLogin.ShowDialog(this) == DialogResult.OK)
                    {
                        FrmMain_Load(this, null);
                    }
                    else
                    {
                        AppExit();
                    }
                }
            }
            else
            {
                Show();
            }
        }

        /// <summary>
        /// Tray menu items are matched by Name. tsp_relogin clears the login and runs FrmMain_Load,
        /// which shows the login dialog. It leaves _isExit false, so the watcher also sees the
        /// logout and hides the main window.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "tsp_exit":
                    AppExit();
                    break;
                case "tsp_relogin":
                    Account.IsLogin = false;
                    FrmMain_Load(this, null);
                    break;
                case "tsp_show":
                    // A logged-in user just gets the window back; otherwise this takes the same
                    // login path as tsp_relogin.
                    if (Account.IsLogin)
                    {
                        Show();
                    }
                    else
                    {
                        Account.IsLogin = false;
                        FrmMain_Load(this, null);
                    }
                    break;
            }
        }
    }
}
