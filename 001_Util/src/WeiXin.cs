using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Util
{
    /// <summary>
    /// Plain HTTP calls to outside services and reading their JSON replies.
    /// </summary>
    public class WeiXin
    {
        /// <summary>
        /// The body of a GET request; data, when given, is added to the url's query.
        /// </summary>
        public string HttpGet(string url, string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                url += (url.Contains("?") ? "&" : "?") + data;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The JSON text as an object whose members read dynamically (info.data.region).
        /// </summary>
        public dynamic ConvertJson(string json)
        {
            return JsonConvert.DeserializeObject(json);
        }
    }
}
