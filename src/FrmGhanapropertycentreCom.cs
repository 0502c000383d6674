/*
 * Works through a session's queued targets one at a time, downloading each URL as JSON and adding
 * the name and phone it holds to a bound result list. BtnProses_Click stores a process marker in
 * Session.LastProcess, and UpdateControlStates then locks the controls and calls GetDetail.
 * GetDetail handles the first target and arms TimerWaiting, whose tick calls GetDetail again,
 * until the queue empties or Stop is pressed. ResetToIdleState is the shared exit: it re-enables
 * the controls, stops the save timers and writes the session to SessionPath.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Text;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin.Obsalin.Domain;
using Obsalin.Obsalin.Helpers;

namespace Obsalin
{
    public partial class FrmGhanapropertycentreCom : FrmWithCallBack
    {
        /// <summary>
        /// A single static Random shared by all instances picks each wait between targets.
        /// </summary>
        private static readonly Random Rnd = new Random();
        private AppSession Session;
        private readonly string SessionPath;

        public FrmGhanapropertycentreCom(AppSession session, string sessionPath)
        {
            InitializeComponent();

            Session = session;
            SessionPath = sessionPath;
            // The list is built on Session.Results, so what it starts with comes from the loaded
            // session.
            Result.Datas = new BindingList<Lead>(Session.Results);
            BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Start;
        }

        private void FrmGhanapropertycentreCom_Load(object sender, EventArgs e)
        {
            ApplyFilterUrls();
            // Session.LastProcess is never cleared, so a session saved after a run still holds the
            // marker, and loading it starts processing again at once.
            UpdateControlStates();
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing)
            {
                HideWaitingIndicator();
                ResetToIdleState();
            }
            else
            {
                // The same SERT value that UpdateControlStates compares against; setting it is
                // what starts a run.
                Session.LastProcess = Module1.SERT("⒰⒒⒃⒳⒒⒃⒖⒞⒛", 1584276727);
                UpdateControlStates();
            }
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmGhanapropertycentreComSetting(Session))
                frm.ShowDialog(this);
            // Filters and the session are reapplied and saved after the modal dialog closes, since
            // it may have changed Session.Cfg.
            ApplyFilterUrls();
            SaveSession(false);
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            HideWaitingIndicator();
            // Each tick handles exactly one target and may arm the timer again, so the run
            // advances one target per wait.
            GetDetail();
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(false);
        }

        /// <summary>
        /// Takes the detail of the first target left, then waits between IntervalDetailMin and
        /// IntervalDetailMax seconds before the next; ends idle when no target is left or stopped.
        /// </summary>
        private void GetDetail()
        {
            // Checking IsProcessing here lets a Stop pressed during a wait end the chain.
            if (!Session.IsProcessing || Session.Targets.Count == 0)
            {
                ResetToIdleState();
                return;
            }

            LeadTarget target = Session.Targets[0];
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var user = JsonConvert.DeserializeObject<GhanapropertycentreComUser>(client.DownloadString(target.Url));
                    // Leads without a phone are only counted as ignored when the setting asks for
                    // phones.
                    if (Session.Cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(user.data.phone))
                    {
                        Session.JmlIgnored++;
                    }
                    else
                    {
                        Result.Datas.Add(new Lead { Name = user.data.name, Phone = user.data.phone });
                        Session.JmlInsert++;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed download or parse is logged, and the target is still removed below, so
                // it is not retried.
                App.Debug(target.Url + ": " + ex.Message, nameof(GetDetail));
            }

            // The maximum is set before removal: with Value 2 and 5 targets it becomes 7, and
            // after removal and advancing, Value 3 plus 4 remaining still equals 7.
            Progres.Maximum = Progres.Value + Session.Targets.Count;
            Session.Targets.RemoveAt(0);
            AdvanceProgress();
            if (Session.Targets.Count == 0)
            {
                ResetToIdleState();
                return;
            }

            Waiting.Visible = true;
            // The upper bound is inclusive: with min 3 and max 5 the wait is 3000 to 5000 ms, and
            // Math.Max keeps the interval at least 1 ms when both are 0.
            TimerWaiting.Interval = Math.Max(1, Rnd.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000);
            TimerWaiting.Start();
        }

        private void SaveSession(bool flag)
        {
            SessionFile.Save(Session, SessionPath);
        }

        private void UpdateControlStates()
        {
            BtnContinue.Visible = false;
            if (Session.LastProcess == Module1.SERT("⒰⒒⒃⒳⒒⒃⒖⒞⒛", 1584276727))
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
                BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                // Processing starts synchronously here, so the first target is fetched before this
                // handler returns.
                GetDetail();
            }
        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void ApplyFilterUrls()
        {
            if (string.IsNullOrEmpty(Session.Cfg.FilterUrls) == false)
            {
                // Empty entries are kept because StringSplitOptions.None is used.
                var urls = Session.Cfg.FilterUrls.Split(new string[] { Module1.SERT("백", 1629142093) }, StringSplitOptions.None);
                Browser.InitFilterUrl(urls, CoreWebView2WebResourceContext.All);
            }
        }

        private void ResetToIdleState()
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
            BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only once at least one lead has been collected.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // The stop time is recorded in UTC before the final save.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        private void AdvanceProgress()
        {
            Progres.Value += 1;
        }
    }
}
