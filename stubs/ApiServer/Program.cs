// Stand-in for the API server that the client calls, which can't be had here; it stands in for
// the SMS gateway too, printing each code it "sends" and adding it to site/sms.txt in its output
// folder, where the tests read it. A console program: an HttpListener on the
// address in App.config, each request run through Util inside a real ASP.NET request (Host), the
// accounts, codes and tokens kept in memory while it runs. It also stands in for the IP lookup
// service (IpInfo).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Hosting;

namespace ApiServer
{
    static class Program
    {
        static void Main()
        {
            // ApplicationHost loads Host from the site's bin folder, and the site's web.config
            // holds the settings that Util reads there.
            string site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            Directory.CreateDirectory(Path.Combine(site, "bin"));
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(site, "bin", Path.GetFileName(file)), true);
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["ListenUrl"]);
            listener.Start();
            Console.WriteLine("API stand-in listening on " + ConfigurationManager.AppSettings["ListenUrl"]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string query = context.Request.Url.Query.TrimStart('?');
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    string form = reader.ReadToEnd();
                    query = query.Length == 0 ? form : query + "&" + form;
                }
                // The IP lookup service's stand-in (IpInfo) has a path of its own; every other request is an act.
                string answer = context.Request.Url.AbsolutePath == "/ipinfo" ? IpInfo.Lookup(context.Request.QueryString["ip"]) : host.Process(query);
                byte[] reply = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }
    }
}
