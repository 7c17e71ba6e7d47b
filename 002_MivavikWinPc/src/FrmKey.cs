/*
 * Shows either the system keywords read-only or the user's own sensitive words for editing, taken
 * from Account as comma-separated text and shown one per line. Saving joins the trimmed, non-blank
 * lines with commas and posts them as Update_MyKeyword with the signed Tools parameters. On
 * success it writes the list back to Account.MyKeyword and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Mivavik.WinPc
{
    public partial class FrmKey : FrmBase
    {
        /// <summary>
        /// true: my own sensitive words, which can be edited and saved; false: the system's
        /// keywords, read-only.
        /// </summary>
        public bool IsMyKey { get; set; }

        public FrmKey()
        {
            InitializeComponent();
        }

        private void FrmKey_Load(object sender, EventArgs e)
        {
            this.Text = IsMyKey ? "我的敏感词" : "系统关键词";
            string words = IsMyKey ? Account.MyKeyword : Account.SysKeyword;
            // Example: "a,,b" shows as two lines, a and b; empty entries are dropped and null
            // reads as empty.
            this.txt_key.EditValue = string.Join(Environment.NewLine, (words ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            this.txt_key.Properties.ReadOnly = !IsMyKey;
            this.btn_save.Visible = IsMyKey;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Lines " a ", "" and "b" become "a,b".
            string mykeyword = string.Join(",", this.txt_key.Lines.Select(l => l.Trim()).Where(l => l != ""));
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Tools.act = Tools.Act.Update_MyKeyword.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            dic.Add("mykeyword", mykeyword);
            var result = Tools.SendUrl(dic, "POST");
            if (!string.IsNullOrEmpty(result)) {
                var v = JsonConvert.DeserializeObject<dynamic>(result);
                if (Convert.ToBoolean(v.state)) {
                    // Account is updated only after the server accepts, so a failed save leaves
                    // the old list in place.
                    Account.MyKeyword = mykeyword;
                    XtraMessageBox.Show("保存成功！", "系统提示");
                    this.Dispose();
                } else
                    XtraMessageBox.Show(Convert.ToString(v.msg), "系统提示");
            } else {
                XtraMessageBox.Show("保存失败！", "系统提示");
            }
        }
    }
}
