// Part of the API server stand-in (see Program.cs): the ASP.NET side of each request.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace ApiServer
{
    /// <summary>
    /// Lives in the ASP.NET domain: runs one request at a time inside a real HttpContext whose
    /// values are the request's query and posted form.
    /// </summary>
    public class Host : MarshalByRefObject
    {
        public string Process(string query)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("api.ashx", query, new StringWriter()));
            try
            {
                return Api.Handle();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
