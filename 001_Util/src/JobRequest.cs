/*
 * Static helpers read typed values from the current HTTP request, falling back to a default when a
 * value is missing or cannot be parsed. The Query methods look only at the query string, while the
 * Request methods use Request[key], which searches the query string, form, cookies and server
 * variables in turn. Overloads that take only a key pass a default of 0, empty string, false or
 * 0.0. Every helper goes through HttpContext.Current, so it only works on a thread serving a
 * request.
 */
using System;
using System.Web;

namespace Util
{
    public static class JobRequest
    {

        public static HttpRequest Request
        {
            // HttpContext.Current is null outside a request, so this property and every helper
            // built on it fail there.
            get { return HttpContext.Current.Request; }
        }

        public static HttpResponse Response
        {
            get { return HttpContext.Current.Response; }
        }

        //Common requests operation
        public static int GetQueryInt(string key)
        {
            return GetQueryInt(key, 0);
        }

        public static int GetQueryInt(string key, int defaultVal)
        {
            int result;
            // A missing key gives null, and TryParse fails on null, empty, non-numeric or
            // out-of-range text such as "3000000000", so each of these returns defaultVal, while
            // "-5" returns -5.
            if (!int.TryParse(Request.QueryString[key], out result))
            {
                return defaultVal;
            }
            return result;
        }

        public static string GetQueryString(string key)
        {
            return GetQueryString(key, string.Empty);
        }

        public static string GetQueryString(string key, string defaultVal)
        {

            // QueryString holds the values already URL-decoded.
            string input = Request.QueryString[key];

            // A missing key (null) and an empty value such as "?key=" both fall back to
            // defaultVal.
            if (string.IsNullOrEmpty(input))
            {
                input = defaultVal;
            }
            return input;
        }

        /// <summary>
        /// URL解码后获取参数
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetRequestString(string key)
        {

            // The value is looked up twice, and an empty or missing value yields "".
            if (!string.IsNullOrEmpty(Request[key]))
            {
                return Request[key];
            }
            else
            {
                return "";
            }
            
        }

        /// <summary>
        /// As the overload above, URL-decoded once by ASP.NET, with defaultVal for an empty value.
        /// </summary>
        public static string GetRequestString(string key, string defaultVal)
        {
            if (string.IsNullOrEmpty(Request[key]))
            {
                return defaultVal;
            }
            else
            {
                return Request[key];
            }

        }


        public static int GetRequestInt(string key)
        {
            return GetRequestInt(key, 0);
        }

        public static int GetRequestInt(string key, int defaultVal)
        {
            int result;
            if (!int.TryParse(Request[key], out result))
            {
                return defaultVal;
            }
            return result;
        }


        public static bool GetRequestBool(string key)
        {
            return GetRequestBool(key, false);
        }

        public static bool GetRequestBool(string key, bool defaultVal)
        {
            bool result;
            // bool.TryParse accepts only "true" or "false", ignoring case, so "1" or "yes" returns
            // defaultVal.
            if (!bool.TryParse(Request[key], out result))
            {
                return defaultVal;
            }
            return result;
        }

        public static double GetRequestDouble(string key)
        {
            return GetRequestDouble(key, 0.00);
        }

        public static double GetRequestDouble(string key, double defaultVal)
        {
            double result;
            // Parsing uses the server's current culture, so whether "1.5" or "1,5" parses depends
            // on that setting.
            if (!double.TryParse(Request[key], out result))
            {
                return defaultVal;
            }
            return result;
        }


        public static decimal GetRequestDecimal(string key,decimal defaultVal)
        {
            decimal result;
            if (!decimal.TryParse(Request[key], out result))
            {
                return defaultVal;
            }
            return result;
        }


        /// <summary>
        /// There is no overload with a default, so an unparsable value returns 0.
        /// </summary>
        public static float GetRequestFloat(string key)
        {
            float result;
            if (!float.TryParse(Request[key], out result))
            {
                return 0;
            }
            return result;
        }

        public static DateTime GetRequestDateTime(string key, DateTime defaultVal)
        {
            DateTime result;
            // Parsing uses the current culture's date formats, and text it cannot read returns
            // defaultVal.
            if (!DateTime.TryParse(Request[key], out result))
            {
                return defaultVal;
            }
            return result;
        
        }


        

    }

}
