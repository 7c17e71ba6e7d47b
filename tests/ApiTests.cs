/*
 * Drives the client's own request path against a running server: Send copies Tools' shared static
 * fields into a form, posts it with Tools.SendUrl and parses the JSON reply as dynamic. SendCode,
 * Register and NewMobile build on Send so each test can open a fresh account. Tools.token is
 * static and shared by every call, so tests set or clear it before acts that must run logged out
 * or as a given account.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mivavik.WinPc;
using Newtonsoft.Json;
using Xunit;

namespace Mivavik.Tests
{
    /// <summary>
    /// The client's acts against the API stand-in (started on 127.0.0.1:8090 before the tests),
    /// signed and sent with Tools as the forms do.
    /// </summary>
    public class ApiTests
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Tools.act is set before GetSign because the sign covers the act. Extra arguments
        /// alternate name and value; an odd count throws on the last name, and repeating a common
        /// field's name throws in Dictionary.Add.
        /// </summary>
        internal static dynamic Send(Tools.Act act, params string[] pairs)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Tools.act = act.ToString();
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            for (int i = 0; i < pairs.Length; i += 2)
                dic.Add(pairs[i], pairs[i + 1]);
            string result = Tools.SendUrl(dic, "POST");
            // An empty reply fails here, at the request that produced it, instead of later when a
            // member is read.
            Assert.NotEqual("", result);
            return JsonConvert.DeserializeObject(result);
        }

        /// <summary>
        /// Asks for a code to the mobile and gives the code as the phone gets it: the stand-in's SMS
        /// outbox, never the reply, which names the mobile only.
        /// </summary>
        internal static string SendCode(Tools.Act act, string mobile)
        {
            Assert.Equal(mobile, (string)Send(act, "mobile", mobile).data);
            // Climbs from the test output folder to the server's build output; it only resolves
            // when both are built in that layout.
            string outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/ApiServer/bin/Release/net48/site/sms.txt");
            // Outbox lines are the mobile, a space and the code: the space in the prefix keeps a
            // longer number with the same start from matching, Last takes the last line written
            // for this mobile, and Substring drops the number and space.
            return File.ReadAllLines(outbox).Last(l => l.StartsWith(mobile + " ")).Substring(mobile.Length + 1);
        }

        /// <summary>A new account, registered with the code the server sent, and logged in.</summary>
        internal static dynamic Register(string mobile, string password)
        {
            // Cleared so no token from an earlier test goes with the code request and
            // registration.
            Tools.token = "";
            string code = SendCode(Tools.Act.Send_SmsCode, mobile);
            dynamic account = Send(Tools.Act.Regist, "mobile", mobile, "userpwd", password, "realname", "测试单位", "enable", "1", "smscode", code).data;
            Tools.token = account.Token;
            return account;
        }

        /// <summary>
        /// Eleven digits: a three-digit prefix plus eight random ones, since Next includes 10000000
        /// and excludes 100000000.
        /// </summary>
        internal static string NewMobile()
        {
            return "139" + random.Next(10000000, 100000000);
        }

        [Fact]
        public void Register_LogIn_Areas_Profile_Push()
        {
            string mobile = NewMobile();
            dynamic account = Register(mobile, "pwd123");
            Assert.Equal("测试单位", (string)account.RealName);
            Assert.True((DateTime?)account.EndDate > (DateTime?)account.CreateDate);
            // Registration counts as the first login, so the login below must report 2 and hand
            // out a different token.
            Assert.Equal(1, (int)account.LoginCount);

            Tools.token = "";
            dynamic login = Send(Tools.Act.Login, "mobile", mobile, "userpwd", "pwd123");
            Assert.True((bool)login.state);
            Assert.Equal(2, (int)login.data.LoginCount);
            Assert.NotEqual((string)account.Token, (string)login.data.Token);
            Assert.False(string.IsNullOrEmpty((string)login.data.SysKeyword));
            Tools.token = login.data.Token;

            // parentid -1 lists the top level, and the second entry's ID lists its children; the
            // expected names depend on the server's area data and its order.
            dynamic provinces = Send(Tools.Act.Find_Area, "parentid", "-1").data;
            Assert.Equal("广东省", (string)provinces[1].Name);
            dynamic cities = Send(Tools.Act.Find_Area, "parentid", (string)provinces[1].ID).data;
            Assert.Equal("深圳市", (string)cities[1].Name);

            string newMobile = NewMobile();
            // Changing the mobile needs a code sent to the new number through the update-specific
            // code act.
            string code = SendCode(Tools.Act.Send_UpdateMobileSmsCode, newMobile);
            dynamic saved = Send(Tools.Act.Update_User, "realname", "张三", "mobile", newMobile, "smscode", code,
                "province", "广东省", "city", "深圳市", "comname", "新单位");
            Assert.True((bool)saved.state);
            Assert.Equal("深圳市", (string)saved.data.City);

            Assert.True((bool)Send(Tools.Act.Set_IsPush, "ispush", "0").state);
            Tools.token = "";
            // Logging in with the new mobile proves the update moved the login, and IsPush reads
            // back the saved 0.
            Assert.Equal(0, (int)Send(Tools.Act.Login, "mobile", newMobile, "userpwd", "pwd123").data.IsPush);
        }

        [Fact]
        public void Refusals_WrongCode_TakenMobile_WrongPassword_NoToken()
        {
            string mobile = NewMobile();
            Tools.token = "";
            // The code is requested but a made-up value is sent, which must be refused.
            Send(Tools.Act.Send_SmsCode, "mobile", mobile);
            dynamic wrongCode = Send(Tools.Act.Regist, "mobile", mobile, "userpwd", "p", "realname", "r", "enable", "1", "smscode", "000000x");
            Assert.Equal("验证码不正确", (string)wrongCode.msg);

            Register(mobile, "p");
            Tools.token = "";
            // A freshly sent, valid code still fails, so the refusal is about the taken number.
            string code = SendCode(Tools.Act.Send_SmsCode, mobile);
            dynamic taken = Send(Tools.Act.Regist, "mobile", mobile, "userpwd", "p", "realname", "r", "enable", "1", "smscode", code);
            Assert.Equal("该手机号码已注册", (string)taken.msg);

            dynamic wrongPassword = Send(Tools.Act.Login, "mobile", mobile, "userpwd", "q");
            Assert.False((bool)wrongPassword.state);
            Assert.Null(wrongPassword.data);

            // Tools.token is still empty from the clear before the second registration, so this
            // login-only act is refused.
            dynamic noToken = Send(Tools.Act.Set_IsPush, "ispush", "1");
            Assert.Equal("请先登录", (string)noToken.msg);
        }

        [Fact]
        public void UpdatePwd_NeedsTheOldPassword()
        {
            string mobile = NewMobile();
            Register(mobile, "old");
            Assert.Equal("原密码不正确", (string)Send(Tools.Act.Update_Pwd, "oldpwd", "wrong", "newpwd", "new").msg);
            Assert.True((bool)Send(Tools.Act.Update_Pwd, "oldpwd", "old", "newpwd", "new").state);
            Assert.True((bool)Send(Tools.Act.Login, "mobile", mobile, "userpwd", "new").state);
        }

        [Fact]
        public void BackPwd_NeedsTheCodeSentToThatMobile()
        {
            string mobile = NewMobile();
            Register(mobile, "old");
            Tools.token = "";
            string code = SendCode(Tools.Act.Send_SmsCode, mobile);
            // A wrong code is tried first; the right one still works on the next call.
            Assert.Equal("验证码不正确", (string)Send(Tools.Act.Back_Pwd, "mobile", mobile, "smscode", code + "1", "userpwd", "new").msg);
            Assert.True((bool)Send(Tools.Act.Back_Pwd, "mobile", mobile, "smscode", code, "userpwd", "new").state);
            Assert.False((bool)Send(Tools.Act.Login, "mobile", mobile, "userpwd", "old").state);
            Assert.True((bool)Send(Tools.Act.Login, "mobile", mobile, "userpwd", "new").state);
        }

        [Fact]
        public void UpdateMyKeyword_IsKeptWithTheAccount()
        {
            string mobile = NewMobile();
            Register(mobile, "p");
            Assert.True((bool)Send(Tools.Act.Update_MyKeyword, "mykeyword", "物业,降雨").state);
            Assert.Equal("物业,降雨", (string)Send(Tools.Act.Login, "mobile", mobile, "userpwd", "p").data.MyKeyword);
        }

        [Fact]
        public void GetData_ListsWithoutTokenOnlyForTheOpenActs()
        {
            Tools.token = "";
            // GetData takes an act name and returns the raw JSON reply, using the current
            // Tools.token.
            dynamic hot = JsonConvert.DeserializeObject(new ScriptCallbackManager().GetData("Find_HotNews"));
            Assert.True((bool)hot.state);
            Assert.Equal(3, (int)hot.count);
            Assert.False(string.IsNullOrEmpty((string)hot.data[0].Url));
            dynamic monitor = JsonConvert.DeserializeObject(new ScriptCallbackManager().GetData("Find_Monitor"));
            Assert.Equal("请先登录", (string)monitor.msg);
        }

        [Fact]
        public void GetData_MonitorCountsAllAndMyOwnWords_PushOnlyWhileAllowed()
        {
            Register(NewMobile(), "p");
            Send(Tools.Act.Update_MyKeyword, "mykeyword", "物业,降雨");
            ScriptCallbackManager pages = new ScriptCallbackManager();
            dynamic monitor = JsonConvert.DeserializeObject(pages.GetData("Find_Monitor"));
            // The counts depend on the server's sample data.
            Assert.Equal(4, (int)monitor.count);
            Assert.Equal(2, (int)monitor.sensitivecount);
            Assert.Equal(2, (int)JsonConvert.DeserializeObject<dynamic>(pages.GetData("Find_PushMsg")).count);
            Send(Tools.Act.Set_IsPush, "ispush", "0");
            Assert.Equal(0, (int)JsonConvert.DeserializeObject<dynamic>(pages.GetData("Find_PushMsg")).count);
        }
    }
}
