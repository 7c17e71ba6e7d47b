using System.Collections.Generic;

namespace Mivavik.WinPc
{
    /// <summary>
    /// The object that FrmMain binds to each page's script as googleBrower.
    /// </summary>
    public class ScriptCallbackManager
    {
        /// <summary>
        /// Signs and sends the act as the forms do, token included, and returns the reply's JSON
        /// text ("" when the request fails).
        /// </summary>
        public string GetData(string act)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Tools.act = act;
            dic.Add("act", Tools.act);
            dic.Add("sign", Tools.GetSign());
            dic.Add("timestamp", Tools.timestamp);
            dic.Add("token", Tools.token);
            dic.Add("model", Tools.model);
            dic.Add("version", Tools.version);
            dic.Add("source", Tools.source.ToString());
            return Tools.SendUrl(dic, "POST");
        }
    }
}
