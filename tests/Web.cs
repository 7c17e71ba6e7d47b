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

        public static T Run<T>(string query, Func<T> job)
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
            return (T)host.Invoke(query, job);
        }

        public object Invoke(string query, Delegate job)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("api.ashx", query, new StringWriter()));
            try { return job.DynamicInvoke(); }
            finally { HttpContext.Current = null; }
        }

        public override object InitializeLifetimeService() { return null; }
    }
}
