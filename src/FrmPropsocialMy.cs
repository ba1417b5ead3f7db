/*
 * Harvests leads from a property-listing site one page at a time and keeps the run's state in a
 * per-account JSON session file. The listing page for the chosen category fills a queue of
 * targets. GetDetail takes one target per call and pulls a name and a phone from its page.
 * TimerWaiting then waits a random interval and calls GetDetail again, until the queue is empty or
 * the kept-lead limit is reached. ApplyRunningState and ApplyIdleState switch the controls and
 * timers between the two modes, and the idle switch also saves the session.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
namespace Obsalin
{
    public partial class FrmPropsocialMy : FrmWithCallBack
    {
        public AppSession Session;
        /// <summary>
        /// Resolves to LocalApplicationData\Obsalin\{Code}_{Id}.json, so each account keeps its own
        /// session.
        /// </summary>
        private readonly string SessionFile;
        /// <summary>
        /// Picks the random pause between detail pages.
        /// </summary>
        private readonly Random Rnd = new Random();

        /// <summary>
        /// The site's address; OBSALIN_SITE points it at a folder of pages or a server on this machine.
        /// </summary>
        private static Uri SiteUrl => new Uri(Environment.GetEnvironmentVariable("OBSALIN_SITE") ?? "https://www.propsocial.my/");

        public FrmPropsocialMy(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            SessionFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Obsalin", account.Code + "_" + account.Id + ".json");
            // Restores the saved session when the file exists, otherwise starts a fresh one with
            // default settings.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession(account.Code, account.Id, new AppSettings());
            // Saved results go into the grid's list first, and SetData then takes that same list
            // back, so the grid and the session share the results.
            Result.Datas.AddRange(Session.Results);
            Session.SetData(Result.Datas, Session.Logs);
            Result.Refresh();
            Category.Text = Session.Category;
            LimitResults.Value = Session.TargetLimit;
            InitFilterUrls();
            ApplyIdleState();
        }

        public void Start()
        {
            // Ignores a second start while a run is active.
            if (Session.IsProcessing)
                return;
            Session.Category = Category.Text;
            Session.TargetLimit = (int)LimitResults.Value;
            Progres.Value = 0;
            // The bar counts only kept leads, so TargetLimit caps kept leads, not pages visited.
            Progres.Maximum = Session.TargetLimit;
            ApplyRunningState();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        /// <summary>
        /// Takes the next target into a lead, first loading the listing's new targets when none is pending, then
        /// waits before the next one, or ends the run.
        /// </summary>
        public void GetDetail()
        {
            try
            {
                // The listing is read again only when the queue is empty. For
                // href="/listing/123?x" the id is 123 and the url is resolved against listUrl.
                if (Session.Targets.Count == 0)
                {
                    var listUrl = new Uri(SiteUrl, Session.Category);
                    foreach (Match link in Regex.Matches(Browser.Load(listUrl), "href=\"(?<url>[^\"]*listing/(?<id>\\d+)[^\"]*)\""))
                    {
                        var id = link.Groups["id"].Value;
                        // Skips ids already processed and ids already queued, so no page is
                        // fetched twice.
                        if (!Session.ListIds.Contains(id) && !Session.Targets.Exists(t => t.Id == id))
                            Session.Targets.Add(new LeadTarget { Id = id, Url = new Uri(listUrl, link.Groups["url"].Value).ToString() });
                    }
                }
                if (Session.Targets.Count > 0)
                {
                    var target = Session.Targets[0];
                    var html = Browser.Load(new Uri(target.Url));
                    // The target is removed only after its page loads, so a load that throws
                    // leaves it at the head of the queue for the next run.
                    Session.Targets.RemoveAt(0);
                    // Takes the first h1, strips inner tags and decodes entities. A page with no
                    // h1 or no tel: link gives an empty name or phone.
                    var name = Regex.Match(html, "<h1[^>]*>(.*?)</h1>", RegexOptions.Singleline).Groups[1].Value;
                    var lead = new Lead
                    {
                        Name = WebUtility.HtmlDecode(Regex.Replace(name, "<[^>]*>", "")).Trim(),
                        Phone = WebUtility.HtmlDecode(Regex.Match(html, "href=\"tel:([^\"]*)\"").Groups[1].Value).Trim(),
                        Url = target.Url
                    };
                    // The settings decide from the phone whether a lead is kept. Only kept leads
                    // are added, counted as inserts and moved along the progress bar.
                    if (Session.Cfg.IsKept(lead.Phone))
                    {
                        Result.Datas.Add(lead);
                        Result.Refresh();
                        Session.JmlInsert += 1;
                        AdvanceProgress();
                    }
                    else
                        Session.JmlIgnored += 1;
                    // The id is recorded whether kept or ignored, so the listing never queues it
                    // again.
                    Session.ListIds.Add(target.Id);
                }
                // With IntervalDetailMin 5 and IntervalDetailMax 10, Rnd.Next(5, 11) gives 5 to 10
                // seconds, turned into milliseconds.
                if (Session.Targets.Count > 0 && Progres.Value < Session.TargetLimit)
                {
                    Waiting.Visible = true;
                    TimerWaiting.Interval = Rnd.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000;
                    TimerWaiting.Start();
                }
                else
                    ApplyIdleState();
            }
            catch (Exception ex)
            {
                // Any failure is logged and ends the run, which also saves the session.
                Session.Logs.Add(new Log { Message = ex.Message });
                App.Debug(ex.Message, Session.Code);
                ApplyIdleState();
            }
        }

        /// <summary>
        /// Writes the session to the account's session file. setData first takes the result list and the logs
        /// in through SetData, which stamps LastUpdate; ApplyIdleState stamps it itself.
        /// </summary>
        public void SaveSession(bool setData)
        {
            // Without setData, only the fields already on Session are written.
            if (setData)
                Session.SetData(Result.Datas, Session.Logs);
            // Creates the folder on the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(SessionFile));
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session));
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // The same button stops a running job or starts a new one.
            if (Session.IsProcessing)
            {
                HideWaitingIndicator();
                ApplyIdleState();
            }
            else
                Start();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // The dialog edits Session directly, and the changes are saved once it closes.
            using (var frm = new FrmPropsocialMySetting(Session))
                frm.ShowDialog();
            SaveSession(true);
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            // Stops the timer before fetching, so each wait fires only once. GetDetail restarts it
            // when more targets remain.
            HideWaitingIndicator();
            GetDetail();
        }

        /// <summary>
        /// Saves periodically while a run is active. The timer is turned on only in the running
        /// state.
        /// </summary>
        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(true);
        }


        private void ApplyRunningState()
        {


            BtnContinue.Visible = false;
            // The run begins only when LastProcess equals the value returned by Module1.SERT.
            // Otherwise only BtnContinue is hidden.
            if (Session.LastProcess == Module1.SERT("", 640329040))
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = MessageConfig.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                // Fetches the first target right away, and later ones follow through TimerWaiting.
                GetDetail();
            }


        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void InitFilterUrls()
        {
            // Splits on the separator from Module1.SERT. StringSplitOptions.None keeps empty
            // entries.
            if (string.IsNullOrEmpty(Session.Cfg.FilterUrls) == false)
            {
                var filterUrls = Session.Cfg.FilterUrls.Split(Module1.SERT("¢", 1069154526), StringSplitOptions.None);
                // Filter the URLs
                Browser.InitFilterUrl(filterUrls, CoreWebView2WebResourceContext.All);
            }
        }

        /// <summary>
        /// Unlocks the controls, stops both save timers, stamps LastUpdate and saves without
        /// re-reading the grid.
        /// </summary>
        private void ApplyIdleState()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = MessageConfig.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only when there are results.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        private void AdvanceProgress()
        {
            // GetDetail stops scheduling once the value reaches TargetLimit, which is also the
            // bar's Maximum.
            Progres.Value += 1;
        }

    }
}
