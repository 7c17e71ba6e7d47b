/*
 * Static helpers that a web app calls on each request and for formatting. They resolve the client
 * IP from proxy headers and the connection, and wrap results as JSON envelopes that carry a state
 * flag. They also read app settings, check a request signature, a timestamp and a per-key request
 * rate, and convert dates, spreadsheet and CSV files, and strings. Most of the request-side
 * members read HttpContext.Current, so they only work while an ASP.NET request is in progress. The
 * static constructor fills the lookup tables and the NoCheckToken list once, before any member is
 * used. GetTimestamp, OutTime and TimestampToDateTime all use millisecond Unix timestamps.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data;

namespace Util
{
    public class Common
    {
        public static string[] path { get { return System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Split('/'); } }
        public static string domain { get { return path[0] + "//" + path[1] + path[2]; } }

        /// <summary>
        /// Shared and mutable; the paging GetSuccess overloads copy it into every response as
        /// pagesize.
        /// </summary>
        public static int PageSize = 20;

        /// <summary>
        /// 获取用户端ip
        /// </summary>
        public static string IPAddress
        {
            get
            {
                // Resolves the client address in three steps: first a usable public entry from
                // X-Forwarded-For, then REMOTE_ADDR, then UserHostAddress; each later step runs
                // only while ip is still null or empty.
                string ip = string.Empty;
                ip = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                if (ip != null && ip != string.Empty)
                {
                    // A forwarded value with no dot is discarded here, so it falls through to
                    // REMOTE_ADDR.
                    if (ip.IndexOf(".") == -1)//没有"."肯定是非IPv4格式 
                        ip = null;
                    else
                    {
                        if (ip.IndexOf(",") != -1)
                        {
                            ip = ip.Replace(" ", "").Replace("'", "");
                            string[] temparyip = ip.Split(",;".ToCharArray());
                            for (int i = 0; i < temparyip.Length; i++)
                            {
                                if (IsIPAddress(temparyip[i])
                                    && temparyip[i].Substring(0, 3) != "10."
                                    && temparyip[i].Substring(0, 7) != "192.168"
                                    && temparyip[i].Substring(0, 7) != "172.16.")
                                {
                                    return temparyip[i];
                                }
                            }
                            ip = null;//代理中没有公网IP
                        }
                        else if (IsIPAddress(ip)) //代理即是IP格式
                            return ip;
                        else
                            ip = null;//代理中的不是IP格式
                    }
                }

                if (null == ip || ip == string.Empty)
                    ip = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];

                if (null == ip || ip == string.Empty)
                    ip = System.Web.HttpContext.Current.Request.UserHostAddress;

                return ip;
            }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        public static Dictionary<int, string> OrderState = new Dictionary<int, string>();

        /// <summary>
        /// 团队角色
        /// </summary>
        public static Dictionary<int, string> Position = new Dictionary<int, string>();

        /// <summary>
        /// 性别
        /// </summary>
        public static Dictionary<int, string> Sex = new Dictionary<int, string>();

        /// <summary>
        /// Filled in the static constructor with seven action names.
        /// </summary>
        public static List<string> NoCheckToken = new List<string>();

        /// <summary>
        /// Runs once per app domain before any static member is used. Dictionary.Add throws on a
        /// repeated key, so each code appears once.
        /// </summary>
        static Common()
        {
            NoCheckToken.AddRange(new string[] { "Login", "Login_Xcx", "Regist", "Send_SmsCode", "Back_Pwd", "Find_HotNews", "Find_FastNews" });
            OrderState.Add(0, "未知状态");
            OrderState.Add(1, "待审核");
            OrderState.Add(2, "待发货");
            OrderState.Add(3, "已发货");
            OrderState.Add(4, "已完成");

            Position.Add(0, "");
            Position.Add(1, "首页轮播图");

            Sex.Add(0, "未知");
            Sex.Add(1, "男");
            Sex.Add(2, "女");
        }

        /// <summary>
        /// 失败请求
        /// </summary>
        /// <returns>失败JSON</returns>
        public static string GetFaild(string msg)
        {
            // An ExpandoObject lets the envelope gain members at runtime; the failure form carries
            // only state=false and msg.
            dynamic result = new System.Dynamic.ExpandoObject();
            result.state = false;
            result.msg = msg;

            return SerializeHelper.ToJsonByDynamic(result);
        }

        /// <summary>
        /// 成功请求
        /// </summary>
        /// <returns>成功JSON</returns>
        public static string GetSuccess(string msg, dynamic data)
        {
            dynamic result = new System.Dynamic.ExpandoObject();
            result.state = true;
            result.msg = msg;
            result.data = data;

            return SerializeHelper.ToJsonByDynamic(result);
        }

        /// <summary>
        /// 成功请求
        /// </summary>
        /// <returns>成功JSON</returns>
        public static string GetSuccess(string msg, dynamic data, int count)
        {
            // The paging form adds code=0, the total count and the shared PageSize, so a caller
            // can work out the number of pages.
            dynamic result = new System.Dynamic.ExpandoObject();
            result.state = true;
            result.code = 0;
            result.count = count;
            result.msg = msg;
            result.data = data;
            result.pagesize = PageSize;

            return SerializeHelper.ToJsonByDynamic(result);
        }

        /// <summary>
        /// 成功请求
        /// </summary>
        /// <returns>成功JSON</returns>
        public static string GetSuccess(string msg, dynamic data, int count, int sensitivecount)
        {
            // Same as the paging form, with a separate sensitivecount member added.
            dynamic result = new System.Dynamic.ExpandoObject();
            result.state = true;
            result.code = 0;
            result.count = count;
            result.sensitivecount = sensitivecount;
            result.msg = msg;
            result.data = data;
            result.pagesize = PageSize;

            return SerializeHelper.ToJsonByDynamic(result);
        }


        /// <summary>
        /// 获取指定Key的配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetConfig(string key)
        {
            // LINQ Contains on AllKeys compares case-sensitively, so the key must match the
            // configured case exactly; a null, empty or absent key yields string.Empty and never
            // null.
            if (!string.IsNullOrEmpty(key) && ConfigurationManager.AppSettings.AllKeys.Contains(key))
            {
                return ConfigurationManager.AppSettings[key].ToString();
            }
            return string.Empty;
        }

        public static void ReStartServer()
        {
            try
            {
                // Kills every running process whose name is exactly "House", then starts the
                // executable from a fixed path. The catch only rethrows, so a failure still
                // reaches the caller.
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process p in processes)
                {
                    if (p.ProcessName == "House")
                    {
                        p.Kill();
                    }
                }
                System.Diagnostics.Process.Start("D:/www/houseserver/House.exe");
            }
            catch (Exception ex)
            {
                throw;
            }


        }

        /// <summary>
        /// 过滤HTML
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string FilterHTML(string str)
        {

            // The lazy pattern removes each tag separately, including tags that span lines.
            // Example: "<p>a&nbsp;b</p>" becomes "ab", because &nbsp; is deleted rather than
            // turned into a space. A null str throws.
            str = System.Text.RegularExpressions.Regex.Replace(str, @"<[\s\S]*?>", "");
            return str.Replace("&nbsp;", "");
        }

        #region URL编码
        /// <summary>
        /// Url编码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UrlEncode(string str)
        {
            // Null or empty input returns "" without touching HttpContext.
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            else
            {
                // Apostrophes are stripped before encoding, so they are lost rather than encoded.
                str = str.Replace("'", "");
                return HttpContext.Current.Server.UrlEncode(str);
            }
        }

        /// <summary>
        /// Url解码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UrlDecode(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            else
            {
                return HttpContext.Current.Server.UrlDecode(str);
            }

        }
        #endregion


        #region 获取用户ip
        /// <summary>
        /// 获取用户IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetWebClientIP()
        {
            // This text is returned only when an exception is caught; a missing context returns ""
            // instead.
            string result = "未获取用户IP";
            try
            {
                if (HttpContext.Current == null
                    || HttpContext.Current.Request == null
                    || HttpContext.Current.Request.ServerVariables == null)
                    return "";
                // Lookup order: the CDN source header, then X-Forwarded-For as it stands (it may
                // still be a comma list), then REMOTE_ADDR. An "unknown" value finally falls back
                // to UserHostAddress.
                string CustomerIP = "";
                //CDN加速后取到的IP
                CustomerIP = HttpContext.Current.Request.Headers["Cdn-Src-Ip"];
                if (!String.IsNullOrEmpty(CustomerIP))
                {
                    return CustomerIP;
                }
                CustomerIP = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                if (!String.IsNullOrEmpty(CustomerIP))
                {
                    return CustomerIP;
                }
                if (HttpContext.Current.Request.ServerVariables["HTTP_VIA"] != null)
                {
                    CustomerIP = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                    if (CustomerIP == null)
                    {
                        CustomerIP = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                    }
                }
                else
                {
                    CustomerIP = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                }

                // The comparison ignores case, so "Unknown" and "UNKNOWN" both trigger the
                // fallback.
                if (string.Compare(CustomerIP, "unknown", true) == 0)
                {
                    return HttpContext.Current.Request.UserHostAddress;
                }
                return CustomerIP;
            }
            catch { }
            return result;
        }

        /// <summary>  
        /// 是否是正确的IP  
        /// </summary>  
        /// <param name="str1">源字符串</param>  
        /// <returns>是否粗</returns>  
        public static bool IsIPAddress(string str1)
        {

            if (str1 == null || str1 == string.Empty || str1.Length < 7 || str1.Length > 15) return false;

            string regformat = @"^\d{1,3}[\.]\d{1,3}[\.]\d{1,3}[\.]\d{1,3}$";

            Regex regex = new Regex(regformat, RegexOptions.IgnoreCase);

            return regex.IsMatch(str1);
        }
        #endregion
        /// <summary>
        /// 获取当前星期
        /// </summary>
        /// <returns></returns>
        public static string GetWeek()
        {
            // DayOfWeek counts Sunday as 0, which matches the array starting with Sunday.
            string[] Day = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            return Day[(int)DateTime.Now.DayOfWeek];
        }


        /// <summary>
        /// 获取当月几号
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string getMonthDay(DateTime date)
        {
            // Relative words apply only when the date is in the current month and year, because
            // the day numbers are compared directly. On the 1st, the last day of the previous
            // month therefore gets the "M月D日 " form, not 昨天.
            if (date.Year == DateTime.Now.Year && date.Month == DateTime.Now.Month)
            {
                if (date.Day == DateTime.Now.Day)
                {
                    return "今天 ";
                }
                else if (date.Day == DateTime.Now.Day - 1)
                {
                    return "昨天 ";
                }
                else if (date.Day == DateTime.Now.Day - 2)
                {
                    return "前天 ";
                }
                else if (date.Day == DateTime.Now.Day + 1)
                {
                    return "明天 ";
                }
                else if (date.Day == DateTime.Now.Day + 2)
                {
                    return "后天 ";
                }
                else
                    return date.Month + "月" + date.Day + "日 ";
            }
            else
                return date.Month + "月" + date.Day + "日 ";
        }

        /// <summary>
        /// Uses the same day labels as getMonthDay, written as one nested conditional.
        /// </summary>
        public static string getMonthDayHourMinute(DateTime date)
        {

            string d = "";
            d = date.Year == DateTime.Now.Year ?
            date.Month == DateTime.Now.Month ?
            date.Day == DateTime.Now.Day ?
            "今天 " :
            date.Day == DateTime.Now.Day - 1 ?
            "昨天 " :
            date.Day == DateTime.Now.Day - 2 ?
            "前天 " :
            date.Day == DateTime.Now.Day + 1 ?
            "明天 " :
            date.Day == DateTime.Now.Day + 2 ?
            "后天 " :
            date.Month + "月" + date.Day + "日 " :
            date.Month + "月" + date.Day + "日 "
            : date.Month + "月" + date.Day + "日 ";
            // Only the minute is padded to two digits; the hour is not. Example: today at 9:05
            // gives "今天 9:05".
            string minute = date.Minute.ToString();
            if (minute.Length < 2)
            {
                minute = "0" + minute;
            }
            return d + date.Hour + ":" + minute;
        }


        /// <summary>
        /// 日期时间差
        /// </summary>
        /// <param name="DateTime1">时间1</param>
        /// <param name="DateTime2">时间2</param>
        /// <param name="Flag">类型（Y年，D日，H时，M分钟，S秒）</param>
        public static int DateDiff(DateTime DateTime1, DateTime DateTime2, string Flag)
        {
            double dateDiff = 0;
            try
            {
                System.TimeSpan ts1 = new System.TimeSpan(DateTime1.Ticks);
                System.TimeSpan ts2 = new System.TimeSpan(DateTime2.Ticks);
                // Duration() makes the result absolute, so the order of the two dates does not
                // matter.
                System.TimeSpan ts = ts1.Subtract(ts2).Duration();
                if (Flag == "Y")
                {
                    // Years are approximated as 365 days. Example: 730.5 days gives 2.
                    dateDiff = ts.TotalDays / 365;
                }
                else if (Flag == "D")
                {
                    dateDiff = ts.TotalDays;
                }
                else if (Flag == "H")
                {
                    dateDiff = ts.TotalHours;
                }
                else if (Flag == "M")
                {
                    dateDiff = ts.TotalMinutes;
                }
                else if (Flag == "S")
                {
                    dateDiff = ts.TotalSeconds;
                }
            }
            catch { }

            // The cast truncates toward zero, so 36 hours with "D" gives 1. An unknown flag leaves
            // the value at 0.
            return (int)dateDiff;
        }

        /// <summary>  
        /// excel 转 datatable  
        /// </summary>  
        /// <param name="pathName">excel 路径</param>  
        /// <param name="sheetName">sheetName</param>  
        /// <returns></returns>  
        public static DataTable ExcelToDataTable(string pathName, string sheetName)
        {
            var dt = new DataTable();

            string strCon = string.Empty;

            //如果没有指定sheetName,默认为第1个SHEET  
            if (string.IsNullOrEmpty(sheetName)) { sheetName = "Sheet1"; }

            //文件是否存在  
            FileInfo file = new FileInfo(pathName);
            if (!file.Exists) { throw new Exception("文件不存在"); }

            //根据文件扩展名得到 excel 连接 的连接字符串 (excel 2007 与以前不一样)  
            var extension = file.Extension;  //文件扩展名
            // .xlsx uses the ACE provider, while .xls and every other extension use Jet. HDR=Yes
            // takes the first row as column names, and IMEX=1 reads mixed columns as text.
            switch (extension)
            {
                case ".xls":
                    strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1;'";
                    break;
                case ".xlsx":
                    strCon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathName + ";Extended Properties='Excel 12.0;HDR=Yes;IMEX=1;'";
                    break;
                default:
                    strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1;'";
                    break;
            }
            OleDbConnection conn = new OleDbConnection(strCon);
            // ']' is stripped from the sheet name and '$' is appended, the OLE DB form for a whole
            // worksheet. Fill opens and closes the connection itself.
            OleDbDataAdapter da = new OleDbDataAdapter("select * from [" + sheetName.Replace("]", "") + "$]", conn);
            //根据SHEET得到DATATABLE  
            da.Fill(dt);

            return dt;
        }

        /// <summary>
        /// CSV转换成datatable
        /// </summary>
        /// <param name="filePath">csv文件路径</param>
        /// <param name="fileName">csv文件名称不带后缀名</param>
        /// <returns></returns>
        public static DataTable CsvToDataTable(string filePath, string fileName)
        {
            string destPath = Path.Combine(filePath, fileName + ".csv");
            // Dbq names the directory. The file is then picked by the table name "fileName#csv",
            // which stands for fileName.csv in that directory.
            string strCon = "Driver={Microsoft Text Driver (*.txt; *.csv)};Dbq=" + filePath + ";Extensions=asc,csv,tab,txt;";
            try
            {
                using (OdbcConnection conn = new OdbcConnection(strCon))
                {
                    conn.Open();
                    OdbcCommand cmd = new OdbcCommand();
                    cmd.Connection = conn;
                    cmd.CommandText = "select * from [" + fileName.Replace("]", "") + "#csv]";
                    OdbcDataAdapter da = new OdbcDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds, fileName);
                    // Returns only the first table filled.
                    return ds.Tables[0];
                }
            }
            catch (Exception exp)
            {
                // On any failure the CSV file is deleted before the exception is rethrown, so a
                // file that fails to read does not stay on disk.
                if (File.Exists(destPath))
                {
                    File.Delete(destPath);
                }
                throw exp;
            }
        }


        /// <summary>
        /// 本地测试日志
        /// </summary>
        /// <param name="str"></param>
        public static void Log(string str)
        {
         
            //表示在.当前的应用程序目录下
            string path = System.Web.HttpContext.Current.Server.MapPath("/log.txt");

            // Creating the file and closing it before opening the writer keeps the handle from
            // File.Create from blocking the append.
            if (!File.Exists(path)) //文件不存在则创建
            {
                var t = File.Create(path);
                t.Close();
                t.Dispose();

            }
            // Appends in UTF-8; each entry is a timestamped separator line followed by the text.
            StreamWriter show = new StreamWriter(path, true, Encoding.GetEncoding("UTF-8"));
            show.WriteLine("=======================" + DateTime.Now + "=======================");
            show.WriteLine(str);
            show.Close();
            show.Dispose();
        }

        /// <summary>
        /// 锦鲤签名验证
        /// </summary>
        /// <returns></returns>
        public static bool CheckSign()
        {
            try
            {
                StringBuilder b = new StringBuilder();
                string act = JobRequest.GetRequestString("act");
                string sign = JobRequest.GetRequestString("sign");
                string timestamp = JobRequest.GetRequestString("timestamp");
                //需要验证签名
                b.AppendFormat("account={0}&act={1}&key={2}&timestamp={3}", "JalriVel_CLIENT", act, "YOUR_SIGN_KEY", timestamp);
                // This helper returns upper-case hex, so it is lowered to compare with a
                // lower-case sign. The comparison itself is case-sensitive.
                string signstr = FormsAuthentication.HashPasswordForStoringInConfigFile(b.ToString(), "MD5").ToLower();
                if (sign != signstr)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while reading or hashing counts as a failed signature.
                return false;
            }
        }

        /// <summary>
        /// 截取长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubString(string str, int len)
        {
            // A null str throws. A negative len reaches Substring and throws.
            if (str.Length > len)
            {
                return str.Substring(0, len);
            }
            return str;
        }

        /// <summary>
        /// Builds head + userid + a yyyyMMddHHmmss stamp + a four-digit sequence. An empty num
        /// starts the sequence at 0001. A num of 19 or more characters continues from its last four
        /// digits, e.g. "...0042" gives 0043; 9999 becomes 10000, five digits. Any other num
        /// returns "".
        /// </summary>
        public static string ToNum(string head, string userid, string num)
        {
            string tou = "";
            string t1 = DateTime.Now.ToString("yyyyMMddHHmmss");
            if (string.IsNullOrEmpty(num))
            {
                tou = head + userid + t1 + "0001";
            }
            else
            {
                if (num.Length >= 19)
                {
                    tou = head + userid + t1 + (int.Parse(num.Substring(num.Length - 4, 4)) + 1).ToString().PadLeft(4, '0');
                }
            }
            return tou;
        }
        //添加逗号
        public static string AddDou(string str)
        {
            // Strips all leading and trailing commas, then wraps the text in single commas.
            // Example: "a,b," gives ",a,b,", and "" gives ",,".
            return "," + str.Trim(',') + ",";
        }

        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="InText"></param>
        public static bool SqlFilter(string InText)
        {
            // Reports true when any listed word appears followed or preceded by a space, ignoring
            // case. It matches inside longer words too: "for example" matches "or ". A null
            // returns false.
            string word = "and|exec|insert|select|delete|update|chr|mid|master|or|truncate|char|declare|join";
            if (InText == null)
                return false;
            foreach (string i in word.Split('|'))
            {
                if ((InText.ToLower().IndexOf(i + " ") > -1) || (InText.ToLower().IndexOf(" " + i) > -1))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取缩略图地址
        /// </summary>
        /// <param name="path"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string GetImg(string path, int size)
        {
            // The last dot-separated part is taken as the extension. Example: "a/b.jpg" with 200
            // gives "a/b_200.jpg".
            string[] end = path.Split('.');
            string e = "." + end[end.Length - 1];
            return path.Replace(e, "") + "_" + size + e;
        }



        /// <summary>
        /// 转换回车
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string TranRN(string str)
        {

            // "\r\n" is replaced first so each Windows line break becomes one <br>, not two.
            // Single \r and \n follow, and every space becomes &nbsp;.
            return str.Replace("\r\n", "<br>").Replace("\r", "<br>").Replace("\n", "<br>").Replace(" ", "&nbsp;");
        }

        public static string UnicodeToGB(string text)
        {
            MatchCollection mc = Regex.Matches(text, @"\\u([\w]{4})");
            if (mc != null && mc.Count > 0)
            {
                foreach (Match m in mc)
                {
                    string v = m.Value;
                    string word = v.Substring(2);
                    byte[] codes = new byte[2];
                    int code = Convert.ToInt32(word.Substring(0, 2), 16);
                    int code2 = Convert.ToInt32(word.Substring(2), 16);
                    codes[0] = (byte)code2;
                    codes[1] = (byte)code;
                    text = text.Replace(v, Encoding.Unicode.GetString(codes));
                }
            }
            return text;
        }

        public static string IpToAddress(string ip)
        {
            try
            {
                WeiXin http = new WeiXin();
                string url = GetConfig("IpInfoUrl");
                // The IpInfoUrl setting overrides a built-in lookup address. GetConfig returns ""
                // when the setting is absent, which selects the default.
                string data = http.HttpGet((url == "" ? "http://ip.taobao.com/service/getIpInfo.php" : url) + "?ip=" + ip, "");
                string address = UnicodeToGB(data);
                dynamic info = http.ConvertJson(address);
                // Returns region followed by city from the parsed reply. Any network, parse or
                // member error returns "".
                return (string)(info.data.region + info.data.city);
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 计算指定坐标点距离
        /// </summary>
        /// <param name="fromX">起始经度</param>
        /// <param name="fromY">起始纬度</param>
        /// <param name="toX">目的经度</param>
        /// <param name="toY">目的纬度</param>
        /// <returns>计算获得距离，单位是米</returns>
        public static double CalcDistance(double fromX, double fromY, double toX, double toY)
        {
            // The result is in metres, from an Earth radius of 6371 km times 1000. In this
            // law-of-cosines form, the Y arguments act as latitudes and the X difference as the
            // longitude difference.
            double RAD = 6371;
            double radLat1 = fromX / 180 * Math.PI;
            double radLng1 = fromY / 180 * Math.PI;
            double radLat2 = toX / 180 * Math.PI;
            double radLng2 = toY / 180 * Math.PI;
            // Math.Min caps rounding just above 1, so Acos never gets an invalid argument for
            // identical points, which give 0. Example: (0,0) to (1,0) gives acos(cos 1°) ≈
            // 0.017453 rad, about 111,195 m.
            double dis = Math.Acos(Math.Min(1, Math.Sin(radLng1) * Math.Sin(radLng2) + Math.Cos(radLng1) * Math.Cos(radLng2) * Math.Cos(radLat2 - radLat1))) * RAD * 1000;
            return dis;
        }


        /// <summary>
        /// 获得UUID作为Token值
        /// </summary>
        /// <returns></returns>
        public static string GetToken()
        {
            // The "N" format gives 32 hex digits with no hyphens.
            return Guid.NewGuid().ToString("N");
        }

        public static bool OutTime(string timestamp)
        {
            // Multiplying by 10000 turns milliseconds into TimeSpan ticks. The result is true only
            // when the timestamp is more than 10 minutes in the past. A future timestamp gives a
            // negative span and returns false; a non-numeric timestamp makes long.Parse throw.
            long nowdate = Common.GetTimestamp() * 10000;
            long date = long.Parse(timestamp) * 10000;
            return new TimeSpan(nowdate - date).TotalMinutes > 10 ? true : false;//时间大于十分钟
        }

        /// <summary>
        /// 超频请求判断
        /// </summary>
        /// <param name="token">锦鲤请求中的Timestamp为key</param>
        /// <returns></returns>
        public static bool BadRequest(string token)
        {
            if (!string.IsNullOrEmpty(token))
            {
                try
                {
                    // The helper is constructed with 1, and its counter is passed a one-second
                    // TimeSpan. The token is used as the counter key.
                    RedisHelper myRD = new RedisHelper(1);
                    //原子自增，并发请求不丢计数
                    long num = myRD.StringIncrement(token, TimeSpan.FromSeconds(1));
                    // True once the count returned passes 10, so an 11th increment in the same
                    // counter lifetime is rejected. Any Redis error returns false and lets the
                    // request through.
                    if (num > 10)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 毫秒转化DateTime
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DateTime TimestampToDateTime(long timestamp)
        {
            DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // Milliseconds times 10000 gives ticks. Example: 86,400,000 ms adds exactly one day to
            // the converted epoch.
            long lTime = timestamp * 10000;
            TimeSpan toNow = new TimeSpan(lTime);
            return start.Add(toNow);
        }
        /// <summary>
        /// 获得毫秒时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimestamp()
        {
            // Milliseconds since 1970-01-01 UTC, truncated; OutTime compares against this value.
            return (long)(DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        /// <summary>  
        /// AES解密  
        /// </summary>  
        /// <param name="inputdata">输入的数据</param>  
        /// <param name="AesIV">向量128位</param>  
        /// <param name="AesKey">加密秘钥</param>  
        /// <returns></returns>  
        public static string AESDecrypt(string inputdata, string AesIV, string AesKey)
        {
            // Turns spaces back into '+', so Base64 text whose '+' became spaces in form or URL
            // decoding still decodes.
            AesIV = AesIV.Replace(' ', '+');
            AesKey = AesKey.Replace(' ', '+');
            inputdata = inputdata.Replace(' ', '+');

            byte[] encryptedData = Convert.FromBase64String(inputdata);
            System.Security.Cryptography.RijndaelManaged rijndaelCipher = new System.Security.Cryptography.RijndaelManaged();
            // The decoded key must be 16, 24 or 32 bytes and the IV 16 bytes, or the assignment
            // throws. A wrong key or bad padding makes TransformFinalBlock throw.
            rijndaelCipher.Key = Convert.FromBase64String(AesKey);
            rijndaelCipher.IV = Convert.FromBase64String(AesIV);
            rijndaelCipher.Mode = System.Security.Cryptography.CipherMode.CBC;
            rijndaelCipher.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.ICryptoTransform transform = rijndaelCipher.CreateDecryptor();
            byte[] plainText = transform.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
            // The decrypted bytes are read as UTF-8 text.
            return Encoding.UTF8.GetString(plainText);
        }
    }
}
