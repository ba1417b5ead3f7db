/*
 * Stand-in for the host program that loads the plug-in once for each account: the types it hands
 * in or provides (only the members the plug-in calls), and a launcher that does the host's part,
 * loading the plug-in, showing its form, starting it, and stopping it when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    void Stop();
    void ResetCount();
    Task Start();
}

public class Account
{
    public string Code { get; set; }
    public string Id { get; set; }
}

/// <summary>The working form's base form.</summary>
public class FrmWithCallBack : Form { }

/// <summary>The form the host shows for an account; it holds the plug-in's working form.</summary>
public class FrmTemplate : Form
{
    public FrmTemplate(Account account, object frmMenu, Form plugin)
    {
        Text = account.Code + " " + account.Id;
        Size = new Size(1000, 700);
        plugin.TopLevel = false;
        plugin.FormBorderStyle = FormBorderStyle.None;
        plugin.Dock = DockStyle.Fill;
        Controls.Add(plugin);
        plugin.Show();
    }
}

public static class App
{
    public static readonly List<Form> TranslateForms = new List<Form>();

    public static void Debug(string message, string title) => Console.WriteLine(title + ": " + message);
}

/// <summary>The captions of the host's current language.</summary>
public class MessageConfig
{
    public static MessageConfig Current { get; } = new MessageConfig();
    public string Start => "Start";
    public string Stop => "Stop";
    public string Options => "Options";
    public string Filters => "Filters";
    public string Login => "Login";
    public string Username => "Username";
    public string Password => "Password";
    public string IsSaveOnlyHasPhone => "Save only leads with a phone";
    public string Interval => "Interval";
    public string GetDetail => "Get detail";
    public string NextPage => "Next page";
    public string Seconds => "seconds";
    public string FilterBlockedUrls => "Blocked URLs";
    public string ResetDefault => "Reset to default";
    public string PhoneInitial => "phone initials kept";
}

public class Lead
{
    public string Name { get; set; }
    public string Phone { get; set; }
    public string Url { get; set; }
}

public class LeadTarget
{
    public string Id { get; set; }
    public string Url { get; set; }
}

public class Log
{
    public DateTime Date { get; set; } = DateTime.Now;
    public string Message { get; set; }
}

/// <summary>The host's result list: it shows its Datas.</summary>
public class LeadGrid : DataGridView
{
    public List<Lead> Datas { get; } = new List<Lead>();

    public override void Refresh()
    {
        DataSource = null;
        DataSource = Datas;
        base.Refresh();
    }
}

public static class StringHelper
{
    /// <summary>The text between the first start and the end after it; empty when either is missing.</summary>
    public static string GetBetween(this string text, string start, string end)
    {
        var from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0) return "";
        from += start.Length;
        var to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }

    public static string[] Split(this string text, string separator, StringSplitOptions options) =>
        text.Split(new[] { separator }, options);

    /// <summary>Decrypts base64 RSA (PKCS#1) text with the key pair in the container named by key.</summary>
    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
    }
}

public static class Program
{
    /// <summary>Loads the plug-in at args[0] (default: Obsalin.dll beside the host) for one account.</summary>
    [STAThread]
    public static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        var assembly = Assembly.LoadFrom(args.Length > 0 ? args[0] : "Obsalin.dll");
        var type = assembly.GetTypes().First(t => typeof(IPlugin2).IsAssignableFrom(t));
        var account = new Account { Code = "demo", Id = "1" };
        var plugin = (IPlugin2)Activator.CreateInstance(type, account, null);
        var form = plugin.PluginForm();
        form.Shown += (s, e) => plugin.Start();
        form.FormClosing += (s, e) => plugin.Stop();
        Application.Run(form);
    }
}
