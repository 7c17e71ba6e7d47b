/*
 * Runs the borderless sign-in and sign-up dialog. It restores a remembered account from
 * remember.dat, drags the window by hand, and sends login, registration and SMS-code requests
 * through Tools.SendUrl as key/value dictionaries. A successful login or registration passes the
 * returned JSON data to SetAccount, which fills the static Account and Tools.token and ends the
 * dialog with DialogResult.OK. A background countdown thread for the code button shares _isExit
 * with the closing paths, which set it so the loop stops.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;

using System.Collections.Generic;

using System.Drawing;

using System.IO;

using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace Mivavik.WinPc
{
    public partial class FrmLogin : FrmBase
    {
        bool leftFlag;
        Point mouseOff;
        WinPc.ApiClient.ApiSoapClient client = new WinPc.ApiClient.ApiSoapClient();
        /// <summary>
        /// Used to re-enter SetControllerText and SetControllerStatus on the UI thread through
        /// Control.Invoke, because the countdown thread may not touch btn_sendcode directly.
        /// </summary>
        private delegate void DelSetControllerText(string txt);
        private delegate void DelSetControllerStatus(bool status);
        /// <summary>
        /// Win32 values for Form_MouseDown: SC_MOVE + HTCAPTION (0xF010 + 0x0002 = 0xF012) sent as
        /// WM_SYSCOMMAND starts the system move loop as if the caption had been dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// Shared with the countdown thread: once it is true, the loop in btn_sendcode_Click ends
        /// after its current one-second sleep.
        /// </summary>
        private bool _isExit = false;
        /// <summary>
        /// Releases mouse capture so the following SendMessage can hand the drag to the system move
        /// loop.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();//更改Windows系统
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attaches the drag handlers to both the form and tab_main because tab_main is docked to
        /// fill the form, so most clicks land on it rather than on the form itself.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            this.MouseDown += new MouseEventHandler(Form_MouseDown);//窗体的鼠标按下
            this.MouseMove += new MouseEventHandler(Form_MouseMove);//窗体的鼠标移动
            this.MouseUp += new MouseEventHandler(Form_MouseUp);//窗体的鼠标弹起
            this.tab_main.MouseDown += new MouseEventHandler(Form_MouseDown);//窗体的鼠标按下
            this.tab_main.MouseMove += new MouseEventHandler(Form_MouseMove);//窗体的鼠标移动
            this.tab_main.MouseUp += new MouseEventHandler(Form_MouseUp);//窗体的鼠标弹起
            //读取用户密码
            if (File.Exists(Application.StartupPath + @"\" + "remember.dat"))
            {
                // The saved text has the form "user=<mobile>;ckb=true", as written by SetAccount;
                // an empty file, written when the box was unchecked, restores nothing.
                var str = File.ReadAllText(Application.StartupPath + @"\" + "remember.dat");
                if (!string.IsNullOrEmpty(str))
                {
                    // Each ';'-separated entry is split on '=' and kept only when it gives exactly
                    // two parts, so a value that itself contains '=' or an entry without '=' is
                    // ignored.
                    string[] arr = str.Split(';');
                    if (arr != null && arr.Count() > 0)
                    {
                        foreach (var item in arr)
                        {
                            var itemarr = item.Split('=');
                            if (itemarr != null && itemarr.Count() == 2)
                            {
                                switch (itemarr[0])
                                {
                                    case "user":
                                        txt_username.Text = itemarr[1];
                                        break;
                                    // Any "ckb" key checks the box; its value is not read.
                                    case "ckb":
                                        ckb_remember.Checked = true;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The form has no border or title bar, so pressing the mouse on it starts the move
        /// directly; dragging then follows the system move loop.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();//更改Windows系统
            SendMessage(base.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)//移动鼠标事件
        {

            if (leftFlag)
            {
                Point mousexy = Control.MousePosition;
                mousexy.Offset(mouseOff.X, mouseOff.Y);//设置移动后的位置 
                ((PictureBox)sender).Parent.Location = mousexy;
            }

        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//已经松开左键 
            }

        }
        /// <summary>
        /// Ends the whole application, not just this dialog, and sets _isExit first so a running
        /// countdown thread stops.
        /// </summary>
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            _isExit = true;
            this.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_close_Click(object sender, EventArgs e)
        {
            // The handler reads neither argument, so null for both is enough here.
            FrmLogin_FormClosing(null, null);
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_login_Click(object sender, EventArgs e)
        {
            // Runs from the button or from Enter, since btn_login is the form's AcceptButton. Both
            // fields are trimmed before the empty checks, so input made only of spaces counts as
            // empty.
            string mobile = txt_username.Text.Trim();
            string password = txt_password.Text.Trim();
            if (string.IsNullOrEmpty(mobile))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("用户名不能为空！", "系统提示");
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("登录密码不能为空！", "系统提示");
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Tools.act is a shared static that every request in this form overwrites, so it is
            // set before the sign, the timestamp and the request are read.
            Tools.act = Tools.Act.Login.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            dic.Add("mobile", mobile);
            dic.Add("userpwd", password);
            string userResult = Tools.SendUrl(dic, "POST");

            if (!string.IsNullOrEmpty(userResult))
            {
                // A non-null data member means success and carries the account; otherwise msg
                // holds the text shown to the user. An empty response shows nothing.
                dynamic jobj = JsonConvert.DeserializeObject(userResult);
                if (jobj.data != null)
                {
                    SetAccount(jobj.data);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Convert.ToString(jobj.msg), "系统提示");
                }
            }

        }

        /// <summary>
        /// Copies each member of the returned JSON account into the static Account, and stores the
        /// token in Tools.token so later requests send it.
        /// </summary>
        private void SetAccount(dynamic account)
        {
            Tools.token = account.Token;
            Account.IsLogin = true;
            Account.AgentID = account.AgentID;
            Account.AgentName = account.AgentName;
            Account.Area = account.Area;
            Account.City = account.City;
            Account.ComName = account.ComName;
            Account.CreateDate = account.CreateDate;
            Account.Enable = account.Enable;
            Account.EndDate = account.EndDate;
            Account.HeadImg = account.HeadImg;
            Account.ID = account.ID;
            Account.IsPush = account.IsPush;
            Account.LastLoginDate = account.LastLoginDate;
            Account.LoginCount = account.LoginCount;
            Account.Mobile = account.Mobile;
            Account.MyKeyword = account.MyKeyword;
            Account.OpenID = account.OpenID;
            Account.Province = account.Province;
            Account.RealName = account.RealName;
            Account.SessionKey = account.SessionKey;
            Account.Sex = account.Sex;
            Account.SysKeyword = account.SysKeyword;
            Account.Token = account.Token;
            Account.UserName = account.UserName;
            Account.UserPwd = account.UserPwd;

            string txt = "";
            if (ckb_remember.Checked)
            {
                txt = "user=" + Account.Mobile + ";ckb=true";
            }
            // The file is overwritten on every successful login or registration. With the box
            // unchecked it becomes empty, which clears any earlier remembered mobile number. Only
            // the mobile number is written, never the password.
            File.WriteAllText(Application.StartupPath + @"\" + "remember.dat", txt);

            // Registering logs in too, and its button carries no DialogResult: FrmMain shows only
            // after an OK.
            this.DialogResult = DialogResult.OK;
            // Set before Dispose so the countdown thread, if still running, ends its loop.
            _isExit = true;
            this.Dispose();
        }

        /// <summary>
        /// Only returns to the login tab at index 0; the registration fields keep their text.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.tab_main.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// The checks run in a fixed order and the first failing one focuses its field and returns.
        /// For example, with both passwords filled but different, focus goes to the first password
        /// box. A company name is checked last.
        /// </summary>
        private void btn_register_Click(object sender, EventArgs e)
        {
            string mobile = txt_rusername.Text.Trim();
            string password = txt_rpassword.Text.Trim();
            string rpassword = txt_rpassword2.Text.Trim();
            string comName = txt_company.Text.Trim();
            string vercode = txt_vercode.Text.Trim();
            if (string.IsNullOrEmpty(mobile))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("手机号码不能为空！", "系统提示");
                txt_rusername.Focus();
                return;
            }
            if (string.IsNullOrEmpty(vercode))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入验证码！", "系统提示");
                txt_vercode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("登录密码不能为空！", "系统提示");
                txt_rpassword.Focus();
                return;
            }
            if (string.IsNullOrEmpty(rpassword))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("确认密码不能为空！", "系统提示");
                txt_rpassword2.Focus();
                return;
            }
            if (password != rpassword)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("两次输入的密码不一致！", "系统提示");
                txt_rpassword.Focus();
                return;
            }
            if (string.IsNullOrEmpty(comName))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入公司名称！", "系统提示");
                txt_company.Focus();
                return;
            }
            // The catch also covers a failed request, unparsable JSON, and errors thrown by
            // SetAccount, all reported with the same generic failure message.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Tools.act = Tools.Act.Regist.ToString();
                dic.Add("act", Tools.act);
                dic.Add("sign", Tools.GetSign());
                dic.Add("timestamp", Tools.timestamp);
                dic.Add("token", Tools.token);
                dic.Add("model", Tools.model);
                dic.Add("version", Tools.version);
                dic.Add("source", Tools.source.ToString());
                dic.Add("mobile", mobile);
                dic.Add("userpwd", password);
                dic.Add("realname", comName);
                dic.Add("enable", "1");
                dic.Add("smscode", vercode);
                string result = Tools.SendUrl(dic, "POST");

                if (!string.IsNullOrEmpty(result))
                {
                    dynamic jobj = JsonConvert.DeserializeObject(result);
                    // Success is read from state, not from data; a true state without data shows
                    // the success message but does not log in.
                    if (Convert.ToBoolean(jobj.state))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("恭喜，注册成功！", "系统提示");
                        //直接登录
                        if (jobj.data != null)
                        {
                            SetAccount(jobj.data);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Convert.ToString(jobj.msg), "系统提示");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("抱歉，注册失败！", "系统提示");
                }

            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉，注册失败！", "系统提示");
            }
        }

        private void btn_sendcode_Click(object sender, EventArgs e)
        {
            string mobile = txt_rusername.Text.Trim();
            if (string.IsNullOrEmpty(mobile))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先填写手机号码！", "系统提示");
                return;
            }
            // Numbers shorter than 11 characters are rejected here. Longer ones fail every pattern
            // below, because each one is anchored with ^ and $.
            if (mobile.Length < 11)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("您填写的手机号码长度不正确！", "系统提示");
                return;
            }
            string pattern1 = @"^1[3578][01379]\d{8}$";
            System.Text.RegularExpressions.Regex re1 = new System.Text.RegularExpressions.Regex(pattern1);
            string pattern2 = @"^1[34578][01256]\d{8}$";
            System.Text.RegularExpressions.Regex re2 = new System.Text.RegularExpressions.Regex(pattern2);
            string pattern3 = @"^(1[012345678]\d{8}|1[345678][012356789]\d{8})$";
            System.Text.RegularExpressions.Regex re3 = new System.Text.RegularExpressions.Regex(pattern3);
            // The number passes if any one pattern matches. For example, 13800000000 fails re1 and
            // re2 because its third digit 8 is in neither [01379] nor [01256]. It matches the
            // second branch of re3: 1, then 3 in [345678], then 8 in [012356789], then eight more
            // digits.
            if (!(re1.IsMatch(mobile) || re2.IsMatch(mobile) || re3.IsMatch(mobile)))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("您填写的手机号码格式不正确！", "系统提示");
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Tools.act = Tools.Act.Send_SmsCode.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            dic.Add("mobile", mobile);
            string result = Tools.SendUrl(dic, "POST");

            if (!string.IsNullOrEmpty(result))
            {
                dynamic jobj = JsonConvert.DeserializeObject(result);
                if (Convert.ToBoolean(jobj.state))
                {
                    //判断发送是否成功
                    if (jobj.data != null)
                    {
                        // The countdown starts only when both state and data are set. Each pass
                        // disables the button, shows the remaining seconds, sleeps one second and
                        // decrements, so the button stays locked for about 60 seconds. It shows
                        // "重新发送" and is enabled again afterwards.
                        int _sec = 60;
                        Thread th = new Thread(() =>
                        {
                            bool flag;
                            do
                            {
                                SetControllerStatus(false);
                                SetControllerText(_sec + "秒后重新发送");

                                Thread.Sleep(1000);//1000毫秒
                                _sec--;
                                // The loop also stops early when _isExit is set, so closing the
                                // form or logging in ends the thread within one second.
                                flag = _sec > 0 && !_isExit;
                            } while (flag);
                            SetControllerText("重新发送");
                            SetControllerStatus(true);
                        });
                        // A background thread, so a running countdown does not keep the process
                        // alive after Application.Exit.
                        th.IsBackground = true;
                        th.Start();

                    }
                    else
                    {
                        //处理验证码发送过程遇到的未知错误
                        DevExpress.XtraEditors.XtraMessageBox.Show("验证码发送失败！", "系统提示");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Convert.ToString(jobj.msg), "系统提示");
                }
            }
        }

        private void SetControllerText(string txt)
        {
            // On a worker thread this re-invokes itself through Invoke, which blocks until the UI
            // thread has run it. There InvokeRequired is false, so the else branch sets the text.
            if (this.InvokeRequired && !this.IsDisposed)
            {
                DelSetControllerText del = new DelSetControllerText(SetControllerText);
                this.Invoke(del, new object[] { txt });
            }
            else
            {
                btn_sendcode.Text = txt;
            }
        }
        private void SetControllerStatus(bool status)
        {
            if (this.InvokeRequired && !this.IsDisposed)
            {
                DelSetControllerStatus del = new DelSetControllerStatus(SetControllerStatus);
                this.Invoke(del, new object[] { status });
            }
            else
            {
                btn_sendcode.Enabled = status;
            }
        }

        private void lk_forgot_Click(object sender, EventArgs e)
        {
            // Shows the password-recovery form modally; using disposes it once it closes, and this
            // dialog stays open.
            using (FrmBackPwd frm = new FrmBackPwd())
            {
                frm.ShowDialog();
            }
        }
    }
}
