/*
 * Loads the signed-in account's profile into an edit form, fills province and city lookups from
 * server area lists, sends an SMS code to the typed phone number and posts the edited profile.
 * Every server call builds a dictionary of shared Tools fields after setting Tools.act to the
 * action name, sends it with Tools.SendUrl and reads a JSON reply whose state flag decides
 * success. The _isExit flag is shared with a background countdown thread started by the send-code
 * button; closing the form or a successful save sets it so the countdown loop ends.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Mivavik.WinPc {
    public partial class FrmInfo : FrmBase {
        /// <summary>
        /// Read by the countdown thread after each one-second step; once true, the loop exits and
        /// the button is restored.
        /// </summary>
        bool _isExit = false;  //验证码是否离开了验证码页面
        public FrmInfo() {
            InitializeComponent();
            // Setting the flag on close stops a running countdown early instead of letting it run
            // down to zero.
            this.FormClosed += (s, e) => _isExit = true;
        }
        /// <summary>
        /// These delegates let the countdown thread hand button updates back to the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void DelSetControllerText(string txt);
        private delegate void DelSetControllerStatus(bool status);
        private void FrmInfo_Load(object sender, EventArgs e) {
            // A head-image value containing "http" is used as is; anything else is treated as a
            // path appended to a fixed site address. The download runs synchronously on the UI
            // thread during Load, and a WebException leaves the default picture in place.
            string headurl = Account.HeadImg;
            if (!string.IsNullOrEmpty(headurl)) {
                Uri uri = new Uri(headurl.Contains("http") ? headurl : $"http://www.portal.example{headurl}");
                System.Net.WebRequest request = System.Net.WebRequest.Create(uri);
                try {
                    // The image is copied into a new Bitmap because the decoded image depends on
                    // the response stream, which both using blocks close.
                    using (System.Net.WebResponse response = request.GetResponse())
                    using (System.Drawing.Image image = System.Drawing.Image.FromStream(response.GetResponseStream()))
                        this.pic_head.Image = new System.Drawing.Bitmap(image);
                } catch (System.Net.WebException) {
                    //头像取不到时保留默认头像
                }
            }
            this.txt_realname.Text = Account.RealName;
            this.txt_company.Text = Account.ComName;
            this.txt_tel.Text = Account.Mobile;
            this.lb_startdate.Text = Account.CreateDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            this.lb_enddate.Text = Account.EndDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            this.txt_mykey.EditValue = Account.MyKeyword;
            // The province list is the area list fetched with parent id "-1"; its ID column
            // becomes EditValue, which the change handler passes on as the city list's parent id.
            this.lk_province.Properties.DataSource = this.LoadCity("-1");
            this.lk_province.Properties.DisplayMember = "Name";
            this.lk_province.Properties.KeyMember = "ID";
            this.lk_province.Properties.ValueMember = "ID";
            // Province and city are restored by display text, not by ID.
            this.lk_province.Text = Account.Province;
            this.lk_city.Text = Account.City;
        }
        /// <summary>
        /// Returns the reply's data member for use as a lookup data source. Returns null for an
        /// empty parentId, an empty reply or a false state, and callers assign that null directly,
        /// leaving the lookup without rows.
        /// </summary>
        private object LoadCity(string parentId) {
            if (!string.IsNullOrEmpty(parentId)) {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Tools.act = Tools.Act.Find_Area.ToString();
                dic.Add("act", Tools.act);
                dic.Add("sign", Tools.GetSign());
                dic.Add("timestamp", Tools.timestamp);
                dic.Add("token", Tools.token);
                dic.Add("model", Tools.model);
                dic.Add("version", Tools.version);
                dic.Add("source", Tools.source.ToString());
                dic.Add("parentid", parentId);
                var result = Tools.SendUrl(dic, "POST");
                if (!string.IsNullOrEmpty(result)) {
                    var v = JsonConvert.DeserializeObject<dynamic>(result);
                    if (Convert.ToBoolean(v.state))
                        return v.data;
                }
            }
            return null;
        }
        /// <summary>
        /// A null or empty province value skips the reload, so the previous city list stays in
        /// place.
        /// </summary>
        private void lk_province_EditValueChanged(object sender, EventArgs e) {
            string pid = "";
            if (this.lk_province.EditValue != null) {
                pid = this.lk_province.EditValue.ToString();
            }
            if (!string.IsNullOrEmpty(pid)) {
                this.lk_city.Properties.DataSource = this.LoadCity(pid);
                this.lk_city.Properties.DisplayMember = "Name";
                this.lk_city.Properties.KeyMember = "ID";
                this.lk_city.Properties.ValueMember = "ID";
            }
        }
        /// <summary>
        /// Checks name, company, province, city and code in that order, showing a message and
        /// focusing the first empty one. The phone number is not validated here and is sent as
        /// typed. Province and city go to the server as display text rather than IDs.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e) {
            string realname = this.txt_realname.Text.Trim();
            string comName = this.txt_company.Text.Trim();
            string province = this.lk_province.Text.Trim();
            string city = this.lk_city.Text.Trim();
            string code = this.txt_code.Text.Trim();
            string tel = this.txt_tel.Text.Trim();
            if (string.IsNullOrEmpty(realname)) {
                XtraMessageBox.Show("请输入姓名！", "系统提示");
                this.txt_realname.Focus();
                return;
            }
            if (string.IsNullOrEmpty(comName)) {
                XtraMessageBox.Show("请输入公司名称！", "系统提示");
                this.txt_company.Focus();
                return;
            }
            if (string.IsNullOrEmpty(province)) {
                XtraMessageBox.Show("请选择省份！", "系统提示");
                this.lk_province.Focus();
                return;
            }
            if (string.IsNullOrEmpty(city)) {
                XtraMessageBox.Show("请选择城市！", "系统提示");
                this.lk_city.Focus();
                return;
            }
            if (string.IsNullOrEmpty(code)) {
                XtraMessageBox.Show("请输入验证码！", "系统提示");
                this.txt_code.Focus();
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Tools.act = Tools.Act.Update_User.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            dic.Add("realname", realname);
            dic.Add("mobile", tel);
            dic.Add("smscode", code);
            dic.Add("province", province);
            dic.Add("city", city);
            dic.Add("comname", comName);

            var result = Tools.SendUrl(dic, "POST");
            if (!string.IsNullOrEmpty(result)) {
                var v = JsonConvert.DeserializeObject<dynamic>(result);
                if (Convert.ToBoolean(v.state)) {
                    XtraMessageBox.Show("保存成功！", "系统提示");
                    // Setting _isExit stops any running countdown before Dispose tears the form
                    // down.
                    _isExit = true;
                    this.Dispose();
                } else
                    XtraMessageBox.Show(Convert.ToString(v.msg), "系统提示");
            } else {
                XtraMessageBox.Show("保存失败！", "系统提示");
            }
        }
        /// <summary>
        /// 设置控件文本
        /// </summary>
        /// <param name="txt"></param>
        private void SetControllerText(string txt) {
            // When called off the UI thread on a live form, the call is re-run on the UI thread;
            // Invoke blocks the countdown thread until the text is set.
            if (this.InvokeRequired && !this.IsDisposed) {
                DelSetControllerText d = new DelSetControllerText(SetControllerText); //初始化委托
                this.Invoke(d, new object[] { txt });
                return;
            }
            this.btn_sendcode.Text = txt;
        }
        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="status"></param>
        private void SetControllerStatus(bool status) {
            // Uses the same marshalling pattern as SetControllerText, applied to the button's
            // Enabled state.
            if (this.InvokeRequired && !this.IsDisposed) {
                DelSetControllerStatus d = new DelSetControllerStatus(SetControllerStatus); //初始化委托
                this.Invoke(d, new object[] { status });
                return;
            }
            this.btn_sendcode.Enabled = status;
        }
        private void btn_sendcode_Click(object sender, EventArgs e) {
            string tel = this.txt_tel.Text.Trim();
            if (string.IsNullOrEmpty(tel)) {
                XtraMessageBox.Show("请先填写手机号码！", "系统提示");
                return;
            }
            // Three patterns follow; the first alternative of the third matches only 10 digits, so
            // "1012345678" would pass the regex check but is stopped here by the length test.
            // Input of 12 or more digits passes this test but matches no pattern.
            if (tel.Length < 11) {
                XtraMessageBox.Show("您填写的手机号码长度不正确！", "系统提示");
                return;
            }
            // Example: "13912345678" matches the first pattern (1, then 3, then 9, then eight
            // digits).
            string pattern = @"^1[3578][01379]\d{8}$";
            Regex reg = new Regex(pattern);
            string pattern2 = @"^1[34578][01256]\d{8}$";
            Regex reg2 = new Regex(pattern2);
            string pattern3 = @"^(1[012345678]\d{8}|1[345678][012356789]\d{8})$";
            Regex reg3 = new Regex(pattern3);
            if (reg.IsMatch(tel) == false && reg2.IsMatch(tel) == false && reg3.IsMatch(tel) == false) {
                XtraMessageBox.Show("您填写的手机号码格式不正确！", "系统提示");
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Tools.act = Tools.Act.Send_UpdateMobileSmsCode.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            dic.Add("mobile", tel);
            var result = Tools.SendUrl(dic, "POST");
            // An empty reply shows no message at all.
            if (!string.IsNullOrEmpty(result)) {
                var v = JsonConvert.DeserializeObject<dynamic>(result);
                if (Convert.ToBoolean(v.state)) {
                    // The countdown starts only when state is true and data is non-null; a true
                    // state with null data is reported as a send failure.
                    if (v.data != null) {
                        // _sec is captured by the thread's lambda. Each pass shows the current
                        // value, sleeps one second, then decrements, so the button shows 60 down
                        // to 1 and is re-enabled once _sec reaches 0, about 60 seconds after the
                        // click.
                        int _sec = 60;
                        Thread t = new Thread(new ThreadStart(() => {
                            do {
                                SetControllerStatus(false);
                                SetControllerText($"{_sec}秒后重新发送");
                                System.Threading.Thread.Sleep(1000);
                                _sec--;
                            } while (_sec > 0 && !_isExit);
                            SetControllerText("重新发送");
                            SetControllerStatus(true);
                        }));
                        // A background thread does not keep the process alive when the application
                        // exits mid-countdown.
                        t.IsBackground = true;
                        t.Start();
                    } else {
                        XtraMessageBox.Show("验证码发送失败！", "系统提示");
                    }
                } else {
                    XtraMessageBox.Show(Convert.ToString(v.msg) + "", "系统提示");
                }
            }

        }
    }
}
