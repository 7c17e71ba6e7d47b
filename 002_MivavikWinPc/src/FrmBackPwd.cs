/*
 * Resets a forgotten password with two server calls through Send: one asks for an SMS code for the
 * mobile number, the other posts the number, the code and the new password. After a code is sent,
 * a background thread counts the send button down from 60 seconds through Invoke, and _isExit
 * stops it early on close or after a successful reset.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Mivavik.WinPc
{
    public partial class FrmBackPwd : FrmBase
    {
        /// <summary>
        /// Checked by the countdown thread once per second.
        /// </summary>
        bool _isExit = false;
        private delegate void DelSetControllerText(string txt);
        private delegate void DelSetControllerStatus(bool status);

        public FrmBackPwd()
        {
            InitializeComponent();
            this.FormClosed += (s, e) => _isExit = true;
        }

        private void btn_sendcode_Click(object sender, EventArgs e)
        {
            string mobile = this.txt_mobile.Text.Trim();
            if (string.IsNullOrEmpty(mobile)) {
                XtraMessageBox.Show("请先填写手机号码！", "系统提示");
                return;
            }
            if (mobile.Length < 11) {
                XtraMessageBox.Show("您填写的手机号码长度不正确！", "系统提示");
                return;
            }
            // The patterns are anchored, so together with the length check a number passes only as
            // 11 digits starting with 1; for example 13912345678 matches the first pattern.
            if (!(Regex.IsMatch(mobile, @"^1[3578][01379]\d{8}$") || Regex.IsMatch(mobile, @"^1[34578][01256]\d{8}$")
                || Regex.IsMatch(mobile, @"^(1[012345678]\d{8}|1[345678][012356789]\d{8})$"))) {
                XtraMessageBox.Show("您填写的手机号码格式不正确！", "系统提示");
                return;
            }
            var v = Send(Tools.Act.Send_SmsCode, "mobile", mobile);
            // Null means Send got no reply; here that ends silently, while btn_save shows a
            // failure message.
            if (v == null)
                return;
            if (Convert.ToBoolean(v.state)) {
                // A success state with no data still counts as a failed send.
                if (v.data != null) {
                    int _sec = 60;
                    // Shows 60, 59, … 1 one second apart, then re-enables the button. IsBackground
                    // keeps this thread from holding the process open.
                    new Thread(() => {
                        do {
                            SetControllerStatus(false);
                            SetControllerText($"{_sec}秒后重新发送");
                            Thread.Sleep(1000);
                            _sec--;
                        } while (_sec > 0 && !_isExit);
                        SetControllerText("重新发送");
                        SetControllerStatus(true);
                    }) { IsBackground = true }.Start();
                } else {
                    XtraMessageBox.Show("验证码发送失败！", "系统提示");
                }
            } else {
                XtraMessageBox.Show(Convert.ToString(v.msg), "系统提示");
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string mobile = this.txt_mobile.Text.Trim();
            string code = this.txt_code.Text.Trim();
            string pwd = this.txt_pwd.Text.Trim();
            string pwd2 = this.txt_pwd2.Text.Trim();
            if (string.IsNullOrEmpty(mobile)) {
                XtraMessageBox.Show("手机号码不能为空！", "系统提示");
                this.txt_mobile.Focus();
                return;
            }
            if (string.IsNullOrEmpty(code)) {
                XtraMessageBox.Show("请输入验证码！", "系统提示");
                this.txt_code.Focus();
                return;
            }
            if (string.IsNullOrEmpty(pwd)) {
                XtraMessageBox.Show("新密码不能为空！", "系统提示");
                this.txt_pwd.Focus();
                return;
            }
            // Compared after trimming, so an empty confirmation against a filled password is
            // caught here.
            if (pwd != pwd2) {
                XtraMessageBox.Show("两次输入的密码不一致！", "系统提示");
                this.txt_pwd.Focus();
                return;
            }
            var v = Send(Tools.Act.Back_Pwd, "mobile", mobile, "smscode", code, "userpwd", pwd);
            if (v == null) {
                XtraMessageBox.Show("密码重置失败！", "系统提示");
            } else if (Convert.ToBoolean(v.state)) {
                XtraMessageBox.Show("密码重置成功，请使用新密码登录！", "系统提示");
                // Stops the countdown before disposing; FrmBase's Dispose gives a modal dialog a
                // Cancel result so ShowDialog returns.
                _isExit = true;
                this.Dispose();
            } else
                XtraMessageBox.Show(Convert.ToString(v.msg), "系统提示");
        }

        /// <summary>
        /// Signs and sends the act with the given name and value pairs; null when it fails.
        /// </summary>
        private static dynamic Send(Tools.Act act, params string[] pairs)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Tools.act is set before GetSign is called, the same order the other forms use.
            Tools.act = act.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            // pairs is read as name, value, name, value; an odd count throws at pairs[i + 1], and
            // a name already added above, such as "token", throws in Add.
            for (int i = 0; i < pairs.Length; i += 2)
                dic.Add(pairs[i], pairs[i + 1]);
            var result = Tools.SendUrl(dic, "POST");
            // An empty or null reply becomes null, which callers treat as failure.
            return string.IsNullOrEmpty(result) ? null : JsonConvert.DeserializeObject<dynamic>(result);
        }

        private void SetControllerText(string txt)
        {
            // Off the UI thread it calls itself again through Invoke, where InvokeRequired is
            // false and the text is set; once the form is disposed the Invoke is skipped.
            if (this.InvokeRequired && !this.IsDisposed) {
                this.Invoke(new DelSetControllerText(SetControllerText), new object[] { txt });
                return;
            }
            this.btn_sendcode.Text = txt;
        }

        private void SetControllerStatus(bool status)
        {
            // Same thread handling as SetControllerText, applied to Enabled.
            if (this.InvokeRequired && !this.IsDisposed) {
                this.Invoke(new DelSetControllerStatus(SetControllerStatus), new object[] { status });
                return;
            }
            this.btn_sendcode.Enabled = status;
        }
    }
}
