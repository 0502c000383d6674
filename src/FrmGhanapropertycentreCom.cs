using System;
using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public partial class FrmGhanapropertycentreCom : FrmWithCallBack
    {
        private void UpdateControlStates()
        {
            BtnContinue.Visible = false;
            // Controls switch to the running state only when the saved session's last process
            // matches this value; otherwise just the Continue button is hidden.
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
                // Controls are locked and IsProcessing is set before GetDetail starts, so the form
                // already shows the running state during that work.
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
                var userInput = Session.Cfg.FilterUrls;
                // StringSplitOptions.None keeps empty entries, so two adjacent separators yield an
                // empty URL between them.
                var urls = userInput.Split(new string[] { Module1.SERT("백", 1629142093) }, StringSplitOptions.None);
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
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // LastUpdate is set before SaveSession so the saved session records the stop time.
            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }

        private void AdvanceProgress()
        {
            Progres.Value += 1;
        }
    }
}
