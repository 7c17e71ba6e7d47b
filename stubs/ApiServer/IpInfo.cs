// Stand-in for the outside IP lookup service that Util's Common.IpToAddress asks, which can't be
// reached from here; the setting IpInfoUrl points IpToAddress at it. The API stand-in answers a GET
// on /ipinfo?ip=… with it: the IP is looked up in site/ipranges.json, a small table of IP ranges,
// each with a region and a city, and the reply has the service's shape.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public static class IpInfo
    {
        /// <summary>{"code":0,"data":{"region":…,"city":…}}, or {"code":1,"data":"…"} for no valid IP or one in no range.</summary>
        public static string Lookup(string ip)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            IPAddress address;
            if (ip == null || ip.Split('.').Length != 4 || !IPAddress.TryParse(ip, out address))
                return json.Serialize(new { code = 1, data = "无效的IP地址" });
            long number = Number(address);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site", "ipranges.json");
            var range = json.Deserialize<List<Dictionary<string, string>>>(File.ReadAllText(file, Encoding.UTF8))
                .FirstOrDefault(r => Number(IPAddress.Parse(r["From"])) <= number && number <= Number(IPAddress.Parse(r["To"])));
            return range == null
                ? json.Serialize(new { code = 1, data = "未找到该IP的地址" })
                : json.Serialize(new { code = 0, data = new { region = range["Region"], city = range["City"] } });
        }

        private static long Number(IPAddress address)
        {
            return address.GetAddressBytes().Aggregate(0L, (n, b) => n * 256 + b);
        }
    }
}
