/*
 * Changes the logged-in user's password: checks the three fields locally, then posts the old and
 * new password as Update_Pwd with the signed parameters from Tools and closes on a successful
 * reply.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Mivavik.WinPc
{
    public partial class FrmUpdatePwd : FrmBase
    {
        public FrmUpdatePwd()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // All three are trimmed before the checks and before sending, so leading or trailing
            // spaces never reach the server.
            string oldpwd = this.txt_oldpwd.Text.Trim();
            string newpwd = this.txt_newpwd.Text.Trim();
            string newpwd2 = this.txt_newpwd2.Text.Trim();
            if (string.IsNullOrEmpty(oldpwd)) {
                XtraMessageBox.Show("原密码不能为空！", "系统提示");
                this.txt_oldpwd.Focus();
                return;
            }
            if (string.IsNullOrEmpty(newpwd)) {
                XtraMessageBox.Show("新密码不能为空！", "系统提示");
                this.txt_newpwd.Focus();
                return;
            }
            if (string.IsNullOrEmpty(newpwd2)) {
                XtraMessageBox.Show("确认密码不能为空！", "系统提示");
                this.txt_newpwd2.Focus();
                return;
            }
            // Only the new password must match its confirmation; the old one is just sent, and a
            // refused reply's msg is shown.
            if (newpwd != newpwd2) {
                XtraMessageBox.Show("两次输入的密码不一致！", "系统提示");
                this.txt_newpwd.Focus();
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Tools.act is set before GetSign is called, as in the other forms.
            Tools.act = Tools.Act.Update_Pwd.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            dic.Add("oldpwd", oldpwd);
            dic.Add("newpwd", newpwd);
            var result = Tools.SendUrl(dic, "POST");
            if (!string.IsNullOrEmpty(result)) {
                var v = JsonConvert.DeserializeObject<dynamic>(result);
                if (Convert.ToBoolean(v.state)) {
                    XtraMessageBox.Show("密码修改成功！", "系统提示");
                    // Dispose closes the dialog; FrmBase gives a modal one a Cancel result so
                    // ShowDialog returns.
                    this.Dispose();
                } else
                    XtraMessageBox.Show(Convert.ToString(v.msg), "系统提示");
            } else {
                XtraMessageBox.Show("密码修改失败！", "系统提示");
            }
        }
    }
}
