using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    /// <summary>A WebView2 that answers the requests of its filter URLs with a blocked response.</summary>
    public class BlockingWebView : WebView2
    {
        public string[] FilterUrls { get; private set; } = new string[0];
        public CoreWebView2WebResourceContext FilterContext { get; private set; }

        public BlockingWebView()
        {
            CoreWebView2InitializationCompleted += (s, e) =>
            {
                if (!e.IsSuccess)
                    return;
                CoreWebView2.WebResourceRequested += (sender, args) =>
                    args.Response = CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
                AddFilters();
            };
        }

        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
        {
            FilterUrls = urls;
            FilterContext = context;
            if (CoreWebView2 != null)
                AddFilters();
        }

        /// <summary>
        /// WebView2 answers WM_PAINT with user32's BeginPaint and EndPaint, which Mono does not have;
        /// here the pane is cleared and DefWndProc validates it, on Windows and under Mono alike.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x000F)
            {
                using (Graphics g = CreateGraphics())
                    g.Clear(BackColor);
                DefWndProc(ref m);
            }
            else
                base.WndProc(ref m);
        }

        private void AddFilters()
        {
            foreach (string url in FilterUrls)
                CoreWebView2.AddWebResourceRequestedFilter(url, FilterContext);
        }
    }
}
