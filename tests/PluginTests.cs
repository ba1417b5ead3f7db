/*
 * Runs the plugin headlessly through its host-facing members and checks scraping, filtering,
 * logging, the options dialog and session persistence. Each test makes a plugin with a fresh
 * account id, shows its form and serves a small local HTML site through the OBSALIN_SITE variable.
 * Because the work is asynchronous and runs on the UI thread, tests pump Windows messages until a
 * condition holds. Sessions are keyed by account id, so a second plugin built with the same id
 * shows what the first one saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Shows the host form at once so that child controls exist and the message pump has something
    /// to process.
    /// </summary>
    private static AppPlugin NewPlugin(string id)
    {
        var plugin = new AppPlugin(new Account { Code = "test", Id = id }, null);
        plugin.PluginForm().Show();
        return plugin;
    }

    /// <summary>
    /// Searches nested controls too, and throws unless exactly one control has the name.
    /// </summary>
    private static Control Find(Control form, string name) => form.Controls.Find(name, true).Single();

    /// <summary>
    /// Runs queued UI messages every 10 ms until the condition holds or 30 seconds pass. The final
    /// assert turns a timeout into a test failure rather than a hang.
    /// </summary>
    private static void Pump(Func<bool> done)
    {
        var until = DateTime.Now.AddSeconds(30);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(done());
    }

    /// <summary>Writes the pages (name, then HTML) to a new folder that OBSALIN_SITE points at.</summary>
    private static void Site(params string[] pages)
    {
        // A fresh GUID folder per call keeps each test's site apart from the others.
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        // The arguments are read in pairs, so pages[i] is a relative path and pages[i + 1] is its
        // HTML.
        for (var i = 0; i < pages.Length; i += 2)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, pages[i])));
            File.WriteAllText(Path.Combine(dir, pages[i]), pages[i + 1]);
        }
        // The trailing slash lets relative page names be joined straight onto the base.
        Environment.SetEnvironmentVariable("OBSALIN_SITE", dir + "/");
    }

    /// <summary>
    /// A null phone leaves out the tel link, which gives a lead with no phone.
    /// </summary>
    private static string Detail(string name, string phone) =>
        $"<h1 class=\"name\">{name}</h1>" + (phone == null ? "" : $"<a href=\"tel:{phone}\">Call</a>");

    [Fact]
    public void Host_drives_the_plugin()
    {
        var id = Guid.NewGuid().ToString();
        var plugin = NewPlugin(id);
        Assert.Contains("test", plugin.Name());
        Assert.Contains(id, plugin.Name());
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        // Stop must dispose the inner form, while the outer host form stays open until it is
        // closed here.
        plugin.Stop();
        Assert.True(plugin.FrmPlugin.IsDisposed);
        plugin.PluginForm().Close();
    }

    [Fact]
    public void A_run_keeps_leads_then_idles_and_its_session_is_restored()
    {
        var id = Guid.NewGuid().ToString();
        var plugin = NewPlugin(id);
        var session = plugin.FrmPlugin.Session;
        session.Cfg.FilterPhoneInitial = "17";
        session.Cfg.IsSaveOnlyHasPhone = true;
        session.Cfg.IntervalDetailMin = session.Cfg.IntervalDetailMax = 1;
        var code = session.Cfg.PhoneCountryCode();
        // The index links to listings 1, 2, 1, 3 and 4 plus an about page, so ListIds below counts
        // 4 unique listings, with the duplicate and the about page dropped.
        Site("index.html", "<a href=\"listing/1.html\">1</a><a href=\"listing/2.html\">2</a><a href=\"listing/1.html\">1</a>" +
                "<a href=\"listing/3.html\">3</a><a href=\"listing/4.html\">4</a><a href=\"about.html\">about</a>",
            "listing/1.html", Detail("Kept &amp; Co", "+" + code + "171234567"),
            "listing/2.html", Detail("Other prefix", "+" + code + "181234567"),
            "listing/3.html", Detail("No phone", null),
            "listing/4.html", Detail("Local", "0 17 765 4321"));

        plugin.Start().Wait();
        // The Waiting control shows once the run has gone idle, and only after that is
        // IsProcessing checked.
        Pump(() => Find(plugin.FrmPlugin, "Waiting").Visible);
        Pump(() => !session.IsProcessing);
        // Listing 2 fails the "17" prefix and listing 3 has no phone, so they count as the 2
        // ignored. The local number "0 17 …" passes, and "&amp;" is decoded to "&".
        Assert.Equal(new[] { "Kept & Co", "Local" }, session.Results.Select(l => l.Name));
        Assert.Same(session.Results, ((LeadGrid)Find(plugin.FrmPlugin, "Result")).Datas);
        Assert.Equal(new[] { 2, 2, 4 }, new[] { session.JmlInsert, session.JmlIgnored, session.ListIds.Count });
        Assert.Equal(MessageConfig.Current.Start, Find(plugin.FrmPlugin, "BtnProses").Text);
        Assert.False(Find(plugin.FrmPlugin, "Progres").Visible);
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        plugin.Stop();

        // A new plugin with the same id reloads the saved leads and settings. Its rerun still ends
        // with 2 results, so leads seen before are not added twice.
        var again = NewPlugin(id);
        Assert.Equal(new[] { "Kept & Co", "Local" }, again.FrmPlugin.Session.Results.Select(l => l.Name));
        Assert.Equal("17", again.FrmPlugin.Session.Cfg.FilterPhoneInitial);
        again.Start().Wait();
        Pump(() => !again.FrmPlugin.Session.IsProcessing);
        Assert.Equal(2, again.FrmPlugin.Session.Results.Count);
        again.Stop();
    }

    [Fact]
    public void Phone_rule()
    {
        var cfg = new AppSettings { FilterPhoneInitial = "17" };
        var code = cfg.PhoneCountryCode();
        // With IsSaveOnlyHasPhone off, an empty phone is kept whatever the prefix.
        Assert.True(cfg.IsKept(""));
        cfg.IsSaveOnlyHasPhone = true;
        Assert.False(cfg.IsKept(""));
        Assert.True(cfg.IsKept("+" + code + " 17 123 4567"));
        // The rule matches the prefix after the country code or after a national leading 0,
        // ignoring spaces and dashes.
        Assert.True(cfg.IsKept("017-123 4567"));
        Assert.False(cfg.IsKept("018-123 4567"));
        Assert.False(cfg.IsKept("+" + code + "181234567"));
        cfg.FilterPhoneInitial = "";
        // An empty prefix filter accepts any number.
        Assert.True(cfg.IsKept("+" + code + "181234567"));
    }

    [Fact]
    public void A_filtered_or_missing_page_ends_the_run_with_a_log()
    {
        Site("blocked.html", "<a href=\"listing/1.html\">1</a>", "listing/1.html", Detail("A", null));
        var id = Guid.NewGuid().ToString();
        var plugin = NewPlugin(id);
        Find(plugin.FrmPlugin, "Category").Text = "missing.html";
        plugin.Start().Wait();
        Pump(() => !plugin.FrmPlugin.Session.IsProcessing);
        // A missing category page ends the run with one log entry.
        Assert.Single(plugin.FrmPlugin.Session.Logs);
        plugin.FrmPlugin.Session.Cfg.FilterUrls = "blocked";
        // The filter is saved explicitly so that the next plugin with this id loads it.
        plugin.FrmPlugin.SaveSession(false);
        plugin.Stop();

        var again = NewPlugin(id);
        Find(again.FrmPlugin, "Category").Text = "blocked.html";
        again.Start().Wait();
        Pump(() => !again.FrmPlugin.Session.IsProcessing);
        // The restored log from the first run plus the new one for the blocked URL make two
        // entries.
        Assert.Equal(2, again.FrmPlugin.Session.Logs.Count);
        Assert.Contains("blocked", again.FrmPlugin.Session.Logs[1].Message);
        Assert.Empty(again.FrmPlugin.Session.Results);
        again.Stop();
    }

    [Fact]
    public void Options_dialog_shows_edits_resets_and_is_kept()
    {
        var id = Guid.NewGuid().ToString();
        var plugin = NewPlugin(id);
        var cfg = plugin.FrmPlugin.Session.Cfg;
        var defaults = new AppSettings();
        cfg.FilterPhoneInitial = "19";
        cfg.IsSaveOnlyHasPhone = true;
        // The password is stored encrypted with this RSA key container, and the dialog is expected
        // to show it decrypted.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "ᢌᙈ꜐阖阭".SERT(1668673662) }))
            cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        Exception failure = null;
        // Clicking the options button does not return until the dialog closes, so the checks run
        // from a timer tick on the message loop and poll until the dialog appears.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<FrmPropsocialMySetting>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            try
            {
                Assert.Equal(MessageConfig.Current.Options, dialog.Text);
                Assert.Contains(dialog, App.TranslateForms);
                Assert.Equal("s3cret", Find(dialog, "Password").Text);
                Assert.Equal("19", Find(dialog, "FilterPhoneInitial").Text);
                ((Button)Find(dialog, "BtnReset")).PerformClick();
                Assert.Equal(defaults.FilterPhoneInitial, cfg.FilterPhoneInitial);
                Assert.Equal(defaults.PhoneFormat, cfg.PhoneFormat);
                Assert.False(cfg.IsSaveOnlyHasPhone);
                var preview = Find(dialog, "FilterPhoneInitialInfo").Text;
                Find(dialog, "FilterPhoneInitial").Text = "17";
                Assert.Equal("17", cfg.FilterPhoneInitial);
                // Editing the prefix box updates the settings at once and refreshes the info
                // preview.
                Assert.NotEqual(preview, Find(dialog, "FilterPhoneInitialInfo").Text);
                Assert.Contains("17", Find(dialog, "FilterPhoneInitialInfo").Text);
            }
            catch (Exception ex)
            {
                // An assert thrown inside the tick would not reach xUnit, so it is kept and
                // checked after the click returns.
                failure = ex;
            }
            dialog.Close();
        };
        timer.Start();
        ((Button)Find(plugin.FrmPlugin, "BtnOtherOptions")).PerformClick();
        Assert.Null(failure);
        plugin.Stop();
        // A fresh plugin reading "17" shows that edits made in the dialog were saved.
        Assert.Equal("17", NewPlugin(id).FrmPlugin.Session.Cfg.FilterPhoneInitial);
    }
}
