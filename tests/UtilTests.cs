using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Util;
using Xunit;

namespace Mivavik.Tests
{
    /// <summary>
    /// Util's jobs, each run inside a real request (see Web).
    /// </summary>
    public class UtilTests
    {
        static UtilTests()
        {
            // Common's static fields read the current request's url: give this domain one too, for
            // the helpers that need no more of a request.
            System.Web.HttpContext.Current = new System.Web.HttpContext(new System.Web.Hosting.SimpleWorkerRequest(
                "/", AppDomain.CurrentDomain.BaseDirectory, "api.ashx", "", new StringWriter()));
            Assert.Equal(20, Common.PageSize);
            System.Web.HttpContext.Current = null;
        }

        internal static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        [Fact]
        public void Replies_AreJsonWithStateMsgAndData()
        {
            JObject faild = JObject.Parse(Web.Run("", () => Common.GetFaild("失败")));
            Assert.False((bool)faild["state"]);
            Assert.Equal("失败", (string)faild["msg"]);

            JObject ok = JObject.Parse(Web.Run("", () => Common.GetSuccess("ok", new { ID = 1, Name = "北京" })));
            Assert.True((bool)ok["state"]);
            Assert.Equal("北京", (string)ok["data"]["Name"]);

            JObject page = JObject.Parse(Web.Run("", () => Common.GetSuccess("ok", new[] { 1, 2 }, 2)));
            Assert.Equal(2, (int)page["count"]);
            Assert.Equal(Common.PageSize, (int)page["pagesize"]);

            JObject monitor = JObject.Parse(Web.Run("", () => Common.GetSuccess("ok", new int[0], 5, 3)));
            Assert.Equal(5, (int)monitor["count"]);
            Assert.Equal(3, (int)monitor["sensitivecount"]);
        }

        [Fact]
        public void RequestValues_ParseOrGiveTheirDefaults()
        {
            const string query = "n=12&bad=abc&s=%E5%8C%97%E4%BA%AC&b=true&d=1.5&t=2026-01-02";
            object[] got = Web.Run(query, () => new object[] {
                JobRequest.GetQueryInt("n"), JobRequest.GetQueryInt("bad", 7), JobRequest.GetQueryString("s"),
                JobRequest.GetQueryString("none", "def"), JobRequest.GetRequestString("s"), JobRequest.GetRequestString("none"),
                JobRequest.GetRequestString("none", "def"), JobRequest.GetRequestInt("bad"), JobRequest.GetRequestBool("b"),
                JobRequest.GetRequestBool("n", true), JobRequest.GetRequestDouble("d"), JobRequest.GetRequestDecimal("bad", 2m),
                JobRequest.GetRequestFloat("bad"), JobRequest.GetRequestDateTime("t", DateTime.MinValue),
                JobRequest.GetRequestDateTime("bad", DateTime.MinValue) });
            Assert.Equal(new object[] { 12, 7, "北京", "def", "北京", "", "def", 0, true, true, 1.5, 2m, 0f,
                new DateTime(2026, 1, 2), DateTime.MinValue }, got);
        }

        [Fact]
        public void ClientIp_IsTheRemoteAddress()
        {
            object[] got = Web.Run("", () => new object[] { Common.IPAddress, Common.GetWebClientIP() });
            Assert.Equal(new object[] { "127.0.0.1", "127.0.0.1" }, got);
            Assert.True(Common.IsIPAddress("192.168.1.20"));
            Assert.False(Common.IsIPAddress("192.168.1"));
            Assert.False(Common.IsIPAddress("a.b.c.d.e.f"));
        }

        [Fact]
        public void GetConfig_ReadsAppSettings()
        {
            Assert.Equal("127.0.0.1:6379", Web.Run("", () => Common.GetConfig("RedisConnection")));
            Assert.Equal("", Web.Run("", () => Common.GetConfig("NoSuchKey")));
        }

        [Fact]
        public void CheckSign_PassesTheRightSignAndRefusesAWrongOne()
        {
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            string sign = Md5("account=JalriVel_CLIENT&act=Login&key=YOUR_SIGN_KEY&timestamp=" + timestamp);
            Assert.True(Web.Run("act=Login&timestamp=" + timestamp + "&sign=" + sign, () => Common.CheckSign()));
            Assert.False(Web.Run("act=Regist&timestamp=" + timestamp + "&sign=" + sign, () => Common.CheckSign()));
            Assert.False(Web.Run("act=Login&timestamp=" + timestamp + "&sign=0" + sign.Substring(1), () => Common.CheckSign()));
        }

        [Fact]
        public void OutTime_RefusesTimestampsOlderThanTenMinutes()
        {
            object[] got = Web.Run("", () => new object[] {
                Common.OutTime(Common.GetTimestamp().ToString()),
                Common.OutTime((Common.GetTimestamp() - 11 * 60 * 1000).ToString()),
                Math.Abs((Common.TimestampToDateTime(Common.GetTimestamp()) - DateTime.Now).TotalSeconds) < 5,
                Common.GetToken(), Common.NoCheckToken.Contains("Login"), Common.NoCheckToken.Contains("Update_User") });
            Assert.Equal(false, got[0]);
            Assert.Equal(true, got[1]);
            Assert.Equal(true, got[2]);
            Assert.Matches("^[0-9a-f]{32}$", (string)got[3]);
            Assert.Equal(new object[] { true, false }, got.Skip(4).ToArray());
        }

        [Fact]
        public void BadRequest_RefusesTheEleventhRequestWithOneTimestamp()
        {
            bool[] got = Web.Run("", () =>
            {
                string timestamp = "test" + Guid.NewGuid().ToString("N");
                return Enumerable.Range(0, 11).Select(i => Common.BadRequest(timestamp)).ToArray();
            });
            Assert.Equal(Enumerable.Repeat(false, 10).Concat(new[] { true }), got);
            Assert.False(Web.Run("", () => Common.BadRequest("")));
        }

        [Fact]
        public void TextHelpers()
        {
            Assert.Equal("标题a", Common.FilterHTML("<p class=\"x\">标题</p>&nbsp;<br/>a"));
            Assert.Equal(new[] { "a+b%26c", "a b&c", "" }, Web.Run("", () => new[] {
                Common.UrlEncode("a b&c'"), Common.UrlDecode("a+b%26c"), Common.UrlEncode(null) }));
            Assert.Equal("abc", Common.SubString("abcdef", 3));
            Assert.Equal("ab", Common.SubString("ab", 3));
            string first = Common.ToNum("D", "7", "");
            Assert.Matches("^D7\\d{14}0001$", first);
            Assert.EndsWith("0002", Common.ToNum("D", "7", first));
            Assert.Equal(",1,2,", Common.AddDou(",1,2"));
            Assert.True(Common.SqlFilter("1 or 1=1"));
            Assert.False(Common.SqlFilter("order"));
            Assert.Equal("/img/a.b_200.jpg", Common.GetImg("/img/a.b.jpg", 200));
            Assert.Equal("a<br>b<br>c&nbsp;d", Common.TranRN("a\r\nb\nc d"));
            Assert.Equal("北京x", Common.UnicodeToGB("\\u5317\\u4eacx"));
        }

        [Fact]
        public void DateHelpers()
        {
            string[] days = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            Assert.Equal(days[(int)DateTime.Now.DayOfWeek], Common.GetWeek());
            Assert.Equal("今天 ", Common.getMonthDay(DateTime.Now));
            Assert.Equal("3月5日 ", Common.getMonthDay(new DateTime(2001, 3, 5)));
            Assert.Equal("3月5日 9:07", Common.getMonthDayHourMinute(new DateTime(2001, 3, 5, 9, 7, 0)));
            Assert.StartsWith("今天 ", Common.getMonthDayHourMinute(DateTime.Now));
            DateTime a = new DateTime(2020, 1, 1), b = new DateTime(2020, 1, 3, 6, 0, 0);
            Assert.Equal(new[] { 2, 54, 3240, 0 }, new[] { Common.DateDiff(a, b, "D"), Common.DateDiff(b, a, "H"),
                Common.DateDiff(a, b, "M"), Common.DateDiff(a, b, "Y") });
        }

        [Fact]
        public void DistanceDecryptAndLog()
        {
            double distance = Common.CalcDistance(116.40, 39.90, 121.47, 31.23);
            Assert.InRange(distance, 1060000, 1080000);

            using (Aes aes = Aes.Create())
            {
                byte[] plain = Encoding.UTF8.GetBytes("{\"openId\":\"o1\"}");
                byte[] data = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                Assert.Equal("{\"openId\":\"o1\"}", Common.AESDecrypt(Convert.ToBase64String(data),
                    Convert.ToBase64String(aes.IV), Convert.ToBase64String(aes.Key)));
            }

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
            File.Delete(path);
            Web.Run("", () => { Common.Log("log line"); return true; });
            Assert.Contains("log line", File.ReadAllText(path));
        }
    }
}
