using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

// The tests share the client's static Tools and Account, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Mivavik.Tests
{
    /// <summary>
    /// Runs a test's code inside a real ASP.NET request: an ApplicationHost domain over the test's
    /// output folder (web.config there holds the appSettings), one SimpleWorkerRequest a call.
    /// </summary>
    public class Web : MarshalByRefObject
    {
        private static Web host;

        public static T Run<T>(string query, Func<T> job, string forwardedFor = null)
        {
            if (host == null)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                Directory.CreateDirectory(Path.Combine(dir, "bin"));
                foreach (string file in Directory.GetFiles(dir, "*.dll"))
                    File.Copy(file, Path.Combine(dir, "bin", Path.GetFileName(file)), true);
                File.Copy(Path.Combine(dir, "Mivavik.Tests.dll.config"), Path.Combine(dir, "web.config"), true);
                host = (Web)ApplicationHost.CreateApplicationHost(typeof(Web), "/", dir);
            }
            return (T)host.Invoke(query, job, forwardedFor);
        }

        public object Invoke(string query, Delegate job, string forwardedFor)
        {
            HttpContext.Current = new HttpContext(new Forwarded("api.ashx", query, new StringWriter()) { For = forwardedFor });
            try { return job.DynamicInvoke(); }
            finally { HttpContext.Current = null; }
        }

        public override object InitializeLifetimeService() { return null; }

        /// <summary>A request that came through proxies: For is its X-Forwarded-For header.</summary>
        private class Forwarded : SimpleWorkerRequest
        {
            public string For;

            public Forwarded(string page, string query, TextWriter output) : base(page, query, output) { }

            public override string[][] GetUnknownRequestHeaders()
            {
                return For == null ? null : new[] { new[] { "X-Forwarded-For", For } };
            }
        }
    }
}
