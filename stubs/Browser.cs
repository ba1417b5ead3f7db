/*
 * Stand-in for the host's browser control, a WebView2 wrapper whose browser needs Edge: it loads a
 * page's HTML from a folder of pages (a folder's address gives its index.html) or from a server,
 * shows it, and refuses an address that one of its request filters matches, as WebView2 does with
 * a *filter* pattern.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

public class WebBrowserView : TextBox
{
    private string[] Filters = new string[0];

    public WebBrowserView()
    {
        Multiline = true;
        ReadOnly = true;
        ScrollBars = ScrollBars.Both;
    }

    public void InitFilterUrl(string[] filters, CoreWebView2WebResourceContext context) => Filters = filters;

    /// <summary>Returns the page's HTML; throws when the address is filtered or can't be loaded.</summary>
    public string Load(Uri url)
    {
        foreach (var filter in Filters)
            if (url.ToString().Contains(filter))
                throw new WebException("Blocked by the request filter *" + filter + "*: " + url);
        string html;
        if (url.IsFile)
            html = File.ReadAllText(Directory.Exists(url.LocalPath) ? Path.Combine(url.LocalPath, "index.html") : url.LocalPath);
        else
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                html = client.DownloadString(url);
        Text = url + Environment.NewLine + html;
        return html;
    }
}
