/*
 * Exercises Util's Common and JobRequest helpers, each inside a request Web.Run builds from a
 * query string, with an optional third argument holding a comma-separated address list. Each check
 * covers both the values a helper accepts and those it refuses or defaults. Md5 rebuilds an
 * expected sign on its own, as lowercase hex of the UTF-8 bytes.
 */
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

            // A list with a count adds count and a default pagesize of 20; a fourth argument
            // becomes sensitivecount.
            JObject page = JObject.Parse(Web.Run("", () => Common.GetSuccess("ok", new[] { 1, 2 }, 2)));
            Assert.Equal(2, (int)page["count"]);
            Assert.Equal(20, (int)page["pagesize"]);

            JObject monitor = JObject.Parse(Web.Run("", () => Common.GetSuccess("ok", new int[0], 5, 3)));
            Assert.Equal(5, (int)monitor["count"]);
            Assert.Equal(3, (int)monitor["sensitivecount"]);
        }

        [Fact]
        public void RequestValues_ParseOrGiveTheirDefaults()
        {
            // bad fails every parse, so each typed reader falls back to its given default or zero.
            // p is double-encoded: one decode turns %2B into + and %2525 into %25, and both
            // readers return a+b%25, so neither decodes twice.
            const string query = "n=12&bad=abc&s=%E5%8C%97%E4%BA%AC&b=true&d=1.5&t=2026-01-02&p=a%2Bb%2525";
            object[] got = Web.Run(query, () => new object[] {
                JobRequest.GetQueryInt("n"), JobRequest.GetQueryInt("bad", 7), JobRequest.GetQueryString("s"),
                JobRequest.GetQueryString("none", "def"), JobRequest.GetRequestString("s"), JobRequest.GetRequestString("none"),
                JobRequest.GetRequestString("none", "def"), JobRequest.GetRequestInt("bad"), JobRequest.GetRequestBool("b"),
                JobRequest.GetRequestBool("n", true), JobRequest.GetRequestDouble("d"), JobRequest.GetRequestDecimal("bad", 2m),
                JobRequest.GetRequestFloat("bad"), JobRequest.GetRequestDateTime("t", DateTime.MinValue),
                JobRequest.GetRequestDateTime("bad", DateTime.MinValue), JobRequest.GetQueryString("p"), JobRequest.GetRequestString("p") });
            Assert.Equal(new object[] { 12, 7, "北京", "def", "北京", "", "def", 0, true, true, 1.5, 2m, 0f,
                new DateTime(2026, 1, 2), DateTime.MinValue, "a+b%25", "a+b%25" }, got);
        }

        [Fact]
        public void ClientIp_IsTheRemoteAddress()
        {
            object[] got = Web.Run("", () => new object[] { Common.IPAddress, Common.GetWebClientIP() });
            Assert.Equal(new object[] { "127.0.0.1", "127.0.0.1" }, got);
            // From the address list the public entry is taken; when every entry is private the
            // remote address is used.
            Assert.Equal("58.60.12.34", Web.Run("", () => Common.IPAddress, "10.0.0.2, 58.60.12.34"));
            Assert.Equal("127.0.0.1", Web.Run("", () => Common.IPAddress, "10.0.0.2, 192.168.1.20"));
            Assert.Equal(new[] { true, false, false }, Web.Run("", () => new[] {
                Common.IsIPAddress("192.168.1.20"), Common.IsIPAddress("192.168.1"), Common.IsIPAddress("a.b.c.d.e.f") }));
        }

        [Fact]
        public void IpToAddress_GivesTheRegionAndCityOfTheRangeThatHoldsTheIp()
        {
            // An address outside every stored range gives an empty string.
            Assert.Equal(new[] { "广东省深圳市", "" }, Web.Run("", () => new[] {
                Common.IpToAddress("58.60.12.34"), Common.IpToAddress("8.8.8.8") }));
        }

        [Fact]
        public void GetConfig_ReadsAppSettings()
        {
            Assert.Equal("127.0.0.1:6379", Web.Run("", () => Common.GetConfig("RedisConnection")));
            Assert.Equal("", Web.Run("", () => Common.GetConfig("NoSuchKey")));
            // Outside a request too.
            Assert.Equal("127.0.0.1:6379", Common.GetConfig("RedisConnection"));
        }

        [Fact]
        public void CheckSign_PassesTheRightSignAndRefusesAWrongOne()
        {
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            // The expected sign is MD5 over name=value pairs joined by & with the names account,
            // act, key, timestamp in that order.
            string sign = Md5("account=JalriVel_CLIENT&act=Login&key=YOUR_SIGN_KEY&timestamp=" + timestamp);
            Assert.True(Web.Run("act=Login&timestamp=" + timestamp + "&sign=" + sign, () => Common.CheckSign()));
            Assert.False(Web.Run("act=Regist&timestamp=" + timestamp + "&sign=" + sign, () => Common.CheckSign()));
            // Flipping the first character between 0 and 1 alters the sign whatever it starts
            // with; changing only act above is refused too.
            Assert.False(Web.Run("act=Login&timestamp=" + timestamp + "&sign=" + (sign[0] == '0' ? "1" : "0") + sign.Substring(1), () => Common.CheckSign()));
        }

        [Fact]
        public void OutTime_RefusesTimestampsOlderThanTenMinutes()
        {
            // OutTime is true when stale: a fresh millisecond timestamp gives false, one 660000 ms
            // older gives true, and TimestampToDateTime maps a timestamp back to local time near
            // now.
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
                // A Guid keeps this timestamp unused by earlier runs, so the count starts at zero:
                // the first ten uses pass and the eleventh is refused.
                string timestamp = "test" + Guid.NewGuid().ToString("N");
                return Enumerable.Range(0, 11).Select(i => Common.BadRequest(timestamp)).ToArray();
            });
            Assert.Equal(Enumerable.Repeat(false, 10).Concat(new[] { true }), got);
            Assert.False(Web.Run("", () => Common.BadRequest("")));
        }

        [Fact]
        public void TextHelpers()
        {
            // UrlEncode writes a space as + and & as %26 and null as empty; SubString cuts without
            // a marker; SqlFilter flags 1 or 1=1 but not a word merely containing or; GetImg adds
            // _200 before the last dot only.
            string[] got = Web.Run("", () => new[] {
                Common.FilterHTML("<p class=\"x\">标题</p>&nbsp;<br/>a"), Common.UrlEncode("a b&c'"), Common.UrlDecode("a+b%26c"),
                Common.UrlEncode(null), Common.SubString("abcdef", 3), Common.SubString("ab", 3), Common.ToNum("D", "7", ""),
                Common.ToNum("D", "7", "D7202601020304050009"), Common.AddDou(",1,2"), Common.SqlFilter("1 or 1=1").ToString(),
                Common.SqlFilter("order").ToString(), Common.GetImg("/img/a.b.jpg", 200), Common.TranRN("a\r\nb\nc d"),
                Common.UnicodeToGB("\\u5317\\u4eacx") });
            // ToNum gives the prefix, 14 digits and a four-digit sequence: with no previous number
            // the sequence is 0001, and after one ending 0009 it is 0010.
            Assert.Matches("^D7\\d{14}0001$", got[6]);
            Assert.EndsWith("0010", got[7]);
            got[6] = got[7] = null;
            Assert.Equal(new[] { "标题a", "a+b%26c", "a b&c", "", "abc", "ab", null, null, ",1,2,", "True", "False",
                "/img/a.b_200.jpg", "a<br>b<br>c&nbsp;d", "北京x" }, got);
        }

        [Fact]
        public void DateHelpers()
        {
            string[] days = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            // getMonthDay gives the today label for today and month and day otherwise, each with a
            // trailing space; minutes are padded, hours not. DateDiff counts whole units: two days
            // six hours apart gives 2 days, 54 hours, 3240 minutes and 0 years, and a reversed
            // pair still gives a positive count.
            object[] got = Web.Run("", () => new object[] {
                Common.GetWeek(), Common.getMonthDay(DateTime.Now), Common.getMonthDay(new DateTime(2001, 3, 5)),
                Common.getMonthDayHourMinute(new DateTime(2001, 3, 5, 9, 7, 0)), Common.getMonthDayHourMinute(DateTime.Now).Substring(0, 3),
                Common.DateDiff(new DateTime(2020, 1, 1), new DateTime(2020, 1, 3, 6, 0, 0), "D"),
                Common.DateDiff(new DateTime(2020, 1, 3, 6, 0, 0), new DateTime(2020, 1, 1), "H"),
                Common.DateDiff(new DateTime(2020, 1, 1), new DateTime(2020, 1, 3, 6, 0, 0), "M"),
                Common.DateDiff(new DateTime(2020, 1, 1), new DateTime(2020, 1, 3, 6, 0, 0), "Y") });
            Assert.Equal(new object[] { days[(int)DateTime.Now.DayOfWeek], "今天 ", "3月5日 ", "3月5日 9:07", "今天 ", 2, 54, 3240, 0 }, got);
        }

        [Fact]
        public void DistanceDecryptAndLog()
        {
            // Arguments are longitude then latitude; the two points are about 1070 km apart, so
            // the result is in metres.
            double distance = Web.Run("", () => Common.CalcDistance(116.40, 39.90, 121.47, 31.23));
            Assert.InRange(distance, 1060000, 1080000);

            // A random key and IV encrypt with the Aes defaults; all three travel Base64-encoded
            // and URL-escaped so +, / and = survive the query.
            using (Aes aes = Aes.Create())
            {
                byte[] plain = Encoding.UTF8.GetBytes("{\"openId\":\"o1\"}");
                byte[] data = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                string query = "data=" + Uri.EscapeDataString(Convert.ToBase64String(data)) + "&iv=" + Uri.EscapeDataString(Convert.ToBase64String(aes.IV))
                    + "&key=" + Uri.EscapeDataString(Convert.ToBase64String(aes.Key));
                Assert.Equal("{\"openId\":\"o1\"}", Web.Run(query, () => Common.AESDecrypt(JobRequest.GetRequestString("data", ""),
                    JobRequest.GetRequestString("iv", ""), JobRequest.GetRequestString("key", ""))));
            }

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
            // Deleting first, which does nothing if the file is missing, makes the check see only
            // this run's line.
            File.Delete(path);
            Web.Run("", () => { Common.Log("log line"); return true; });
            Assert.Contains("log line", File.ReadAllText(path));
        }
    }
}
