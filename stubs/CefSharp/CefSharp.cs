// Stand-in for CefSharp.WinForms, the Chromium browser control, which can't be had here. It renders
// no page: ChromiumWebBrowser is a plain control that keeps and shows the address it loads and keeps
// the objects bound to its pages' scripts. Written from the client's calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public class CefSettings
    {
    }

    public static class Cef
    {
        public static bool Initialize(CefSettings settings)
        {
            return true;
        }
    }

    public static class CefSharpSettings
    {
        public static bool LegacyJavascriptBindingEnabled { get; set; }
    }

    public class BindingOptions
    {
        public bool CamelCaseJavascriptNames { get; set; } = true;
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        public ChromiumWebBrowser(string address)
        {
            BackColor = Color.White;
            Load(address);
        }

        public string Address { get; private set; }

        /// <summary>How many times a page was loaded, the first load included.</summary>
        public int LoadCount { get; private set; }

        public Dictionary<string, object> BoundObjects { get; } = new Dictionary<string, object>();

        public void Load(string address)
        {
            Address = address;
            LoadCount++;
            Invalidate();
        }

        public void RegisterJsObject(string name, object objectToBind, BindingOptions options = null)
        {
            BoundObjects[name] = objectToBind;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Address + "\n\n" + string.Join("\n", BoundObjects.Keys) + "\n\n(" + LoadCount + ")";
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, Color.DimGray,
                TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
