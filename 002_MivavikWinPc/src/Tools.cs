using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Mivavik.WinPc
{
    /// <summary>
    /// Signs and sends the client's requests to the API.
    /// </summary>
    public static class Tools
    {
        public enum Act
        {
            Login,
            Regist,
            Send_SmsCode,
            Send_UpdateMobileSmsCode,
            Find_Area,
            Update_User,
            Set_IsPush,
            Update_MyKeyword,
            Update_Pwd,
            Back_Pwd,
            Find_HotNews,
            Find_FastNews,
            Find_Monitor,
            Find_PushMsg
        }

        public static string act = "";
        public static string token = "";
        public static string timestamp = "";
        public static string sign = "";
        public static string model = Environment.OSVersion.ToString();
        public static string version = Application.ProductVersion;
        /// <summary>Where a request comes from: 3 is the PC client.</summary>
        public static int source = 3;

        /// <summary>
        /// Signs the current act: timestamp is set to the milliseconds since 1970 UTC, and the sign
        /// is the lower-case MD5 of the text the server's CheckSign hashes.
        /// </summary>
        public static string GetSign()
        {
            timestamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
            string text = string.Format("account={0}&act={1}&key={2}&timestamp={3}", "JalriVel_CLIENT", act, "YOUR_SIGN_KEY", timestamp);
            using (MD5 md5 = MD5.Create())
            {
                sign = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
            return sign;
        }

        /// <summary>
        /// Sends the pairs form-encoded in UTF-8 to the API and returns the reply's text, or ""
        /// when the request fails.
        /// </summary>
        public static string SendUrl(Dictionary<string, string> dic, string method)
        {
            string body = string.Join("&", dic.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded; charset=utf-8";
                    return client.UploadString(ConfigurationManager.AppSettings["ApiUrl"], method, body);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
