// Part of the API server stand-in (see Program.cs): the acts, and the accounts kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Util;

namespace ApiServer
{
    /// <summary>
    /// The acts the client sends, each refused before it runs when the request fails the guard.
    /// </summary>
    public static class Api
    {
        private static readonly List<User> users = new List<User>();
        private static readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        private static readonly Random random = new Random();

        public static string Handle()
        {
            try
            {
                string act = JobRequest.GetRequestString("act");
                string timestamp = JobRequest.GetRequestString("timestamp");
                if (!Common.CheckSign()) return Common.GetFaild("签名验证失败");
                if (Common.OutTime(timestamp)) return Common.GetFaild("请求已过期");
                if (Common.BadRequest(timestamp)) return Common.GetFaild("请求过于频繁");
                string token = JobRequest.GetRequestString("token");
                User user = users.FirstOrDefault(u => !string.IsNullOrEmpty(token) && u.Token == token);
                if (user == null && !Common.NoCheckToken.Contains(act)) return Common.GetFaild("请先登录");
                switch (act)
                {
                    case "Send_SmsCode":
                    case "Send_UpdateMobileSmsCode": return SendCode(JobRequest.GetRequestString("mobile"));
                    case "Regist": return Regist();
                    case "Login": return Login();
                    case "Back_Pwd": return BackPwd();
                    case "Find_Area": return FindArea(JobRequest.GetRequestInt("parentid", -1));
                    case "Update_User": return UpdateUser(user);
                    case "Set_IsPush":
                        user.IsPush = JobRequest.GetRequestInt("ispush") == 1 ? 1 : 0;
                        return Common.GetSuccess("设置成功", user.IsPush);
                    case "Update_MyKeyword":
                        user.MyKeyword = JobRequest.GetRequestString("mykeyword");
                        return Common.GetSuccess("保存成功", user.MyKeyword);
                    case "Update_Pwd":
                        if (user.UserPwd != Md5(JobRequest.GetRequestString("oldpwd"))) return Common.GetFaild("原密码不正确");
                        user.UserPwd = Md5(JobRequest.GetRequestString("newpwd"));
                        return Common.GetSuccess("密码修改成功", null);
                    case "Find_HotNews": return List(Data("news.json").Where(n => (string)n["Type"] == "hot"));
                    case "Find_FastNews": return List(Data("news.json").Where(n => (string)n["Type"] == "fast"));
                    case "Find_Monitor":
                        string[] mine = Words(user.MyKeyword), all = Words(user.SysKeyword).Concat(mine).ToArray();
                        var found = Data("news.json").Where(n => Holds(n, all)).ToList();
                        return Common.GetSuccess("获取成功", found, found.Count, found.Count(n => Holds(n, mine)));
                    case "Find_PushMsg": return List(Data("news.json").Where(n => user.IsPush == 1 && Holds(n, Words(user.MyKeyword))));
                    default: return Common.GetFaild("未知的请求");
                }
            }
            catch (Exception ex)
            {
                return Common.GetFaild("请求失败：" + ex.Message);
            }
        }

        private static string SendCode(string mobile)
        {
            if (string.IsNullOrEmpty(mobile)) return Common.GetFaild("请填写手机号码");
            string code = random.Next(100000, 1000000).ToString();
            codes[mobile] = code;
            Console.WriteLine("SMS to " + mobile + ": " + code);
            File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "sms.txt"), mobile + " " + code + Environment.NewLine);
            // The code goes to the phone alone; the reply names the mobile it went to.
            return Common.GetSuccess("发送成功", mobile);
        }

        /// <summary>true when the code was sent to that mobile; a code serves once.</summary>
        private static bool TakeCode(string mobile, string code)
        {
            string sent;
            if (string.IsNullOrEmpty(code) || !codes.TryGetValue(mobile, out sent) || sent != code) return false;
            codes.Remove(mobile);
            return true;
        }

        private static string Regist()
        {
            string mobile = JobRequest.GetRequestString("mobile");
            if (users.Any(u => u.Mobile == mobile)) return Common.GetFaild("该手机号码已注册");
            if (!TakeCode(mobile, JobRequest.GetRequestString("smscode"))) return Common.GetFaild("验证码不正确");
            string realname = JobRequest.GetRequestString("realname");
            User user = new User
            {
                ID = users.Count + 1, Mobile = mobile, UserName = mobile, UserPwd = Md5(JobRequest.GetRequestString("userpwd")),
                RealName = realname, ComName = realname, Enable = JobRequest.GetRequestInt("enable", 1), CreateDate = DateTime.Now,
                EndDate = DateTime.Now.AddDays(DataConvert.ToInt(Common.GetConfig("TrialDays"))),
                SysKeyword = Common.GetConfig("SysKeyword"), IsPush = 1
            };
            users.Add(user);
            return Common.GetSuccess("注册成功", LogIn(user));
        }

        private static string Login()
        {
            string mobile = JobRequest.GetRequestString("mobile");
            string userpwd = Md5(JobRequest.GetRequestString("userpwd"));
            User user = users.FirstOrDefault(u => u.Mobile == mobile && u.UserPwd == userpwd);
            return user == null ? Common.GetFaild("手机号码或密码错误") : Common.GetSuccess("登录成功", LogIn(user));
        }

        private static User LogIn(User user)
        {
            user.Token = Common.GetToken();
            user.LoginCount++;
            user.LastLoginDate = DateTime.Now;
            return user;
        }

        private static string BackPwd()
        {
            string mobile = JobRequest.GetRequestString("mobile");
            User user = users.FirstOrDefault(u => u.Mobile == mobile);
            if (user == null) return Common.GetFaild("该手机号码未注册");
            if (!TakeCode(mobile, JobRequest.GetRequestString("smscode"))) return Common.GetFaild("验证码不正确");
            user.UserPwd = Md5(JobRequest.GetRequestString("userpwd"));
            return Common.GetSuccess("密码重置成功", null);
        }

        private static string FindArea(int parentid)
        {
            var areas = Data("areas.json").Where(a => (int)a["ParentID"] == parentid)
                .Select(a => new { ID = a["ID"], Name = a["Name"] }).ToList();
            return Common.GetSuccess("获取成功", areas, areas.Count);
        }

        private static string UpdateUser(User user)
        {
            string mobile = JobRequest.GetRequestString("mobile");
            if (!TakeCode(mobile, JobRequest.GetRequestString("smscode"))) return Common.GetFaild("验证码不正确");
            if (users.Any(u => u != user && u.Mobile == mobile)) return Common.GetFaild("该手机号码已注册");
            user.Mobile = mobile;
            user.RealName = JobRequest.GetRequestString("realname");
            user.Province = JobRequest.GetRequestString("province");
            user.City = JobRequest.GetRequestString("city");
            user.ComName = JobRequest.GetRequestString("comname");
            return Common.GetSuccess("保存成功", user);
        }

        private static string List(IEnumerable<Dictionary<string, object>> items)
        {
            var list = items.ToList();
            return Common.GetSuccess("获取成功", list, list.Count);
        }

        private static string[] Words(string text)
        {
            return (text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>true when the news item's title holds one of the words.</summary>
        private static bool Holds(Dictionary<string, object> item, string[] words)
        {
            return words.Any(w => ((string)item["Title"]).Contains(w));
        }

        /// <summary>The rows of a JSON data file in the site's folder.</summary>
        private static List<Dictionary<string, object>> Data(string file)
        {
            string json = File.ReadAllText(Path.Combine(HttpRuntime.AppDomainAppPath, file), Encoding.UTF8);
            return new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(json);
        }

        private static string Md5(string text)
        {
            return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(text, "MD5").ToLower();
        }
    }

    /// <summary>An account, with the members the client's FrmLogin.SetAccount reads.</summary>
    public class User
    {
        public int AgentID { get; set; }
        public string AgentName { get; set; } = "";
        public string Area { get; set; } = "";
        public string City { get; set; } = "";
        public string ComName { get; set; }
        public DateTime CreateDate { get; set; }
        public int Enable { get; set; }
        public DateTime EndDate { get; set; }
        public string HeadImg { get; set; } = "";
        public int ID { get; set; }
        public int IsPush { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public int LoginCount { get; set; }
        public string Mobile { get; set; }
        public string MyKeyword { get; set; } = "";
        public string OpenID { get; set; } = "";
        public string Province { get; set; } = "";
        public string RealName { get; set; }
        public string SessionKey { get; set; } = "";
        public int Sex { get; set; }
        public string SysKeyword { get; set; }
        public string Token { get; set; }
        public string UserName { get; set; }
        public string UserPwd { get; set; }
    }
}
