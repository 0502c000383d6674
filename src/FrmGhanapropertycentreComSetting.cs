/*
 * A settings dialog that shows an AppSettings in its controls and writes the user's edits straight
 * into Session.Cfg as they happen. SetCfg fills the controls. The SdhInit flag is set only after
 * the Load handler's SetCfg, so most change handlers skip writing while the form is first being
 * filled. The phone format and checkbox handlers write without that guard. SetFilterPhoneInitial
 * cleans the phone-prefix text, stores it, and builds a preview label from the selected phone
 * format and each entered prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Obsalin.Extensions;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmGhanapropertycentreComSetting : UIEditForm
    {
        /// <summary>
        /// Its Cfg is the live settings object, edited in place; no separate save step is shown.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so guarded handlers don't copy
        /// half-filled values into Cfg or rebuild the preview mid-fill.
        /// </summary>
        private bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmGhanapropertycentreComSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;

            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            App.TranslateForms.Add(this);
            // Called once here so every caption is set before the form is shown.
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This write is not guarded, so the SelectedIndex assignment in SetCfg also updates
            // Cfg.PhoneFormat; only the preview refresh waits for SdhInit.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmGhanapropertycentreComSetting_Load(object sender, EventArgs e)
        {
            // The order matters: fill the controls, then enable write-back, then build the preview
            // once from the filled values.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies the defaults; this only refills the controls, and
            // Session.Cfg changes only through the change handlers.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            // Not guarded, so the Checked assignment in SetCfg also writes here.
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            // SetFilterPhoneInitial rewrites FilterPhoneInitial.Text, which can raise this handler
            // again; the second pass has nothing left to strip.
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void Username_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                Session.Cfg.Username = Username.Text;
        }

        private void IntervalListMin_TextChanged(object sender, EventArgs e)
        {
            // Text that doesn't parse, such as "" or "12a", is ignored, so Cfg keeps the last
            // valid number.
            if (SdhInit && int.TryParse(IntervalListMin.Text, out int value))
                Session.Cfg.IntervalListMin = value;
        }

        private void IntervalListMax_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit && int.TryParse(IntervalListMax.Text, out int value))
                Session.Cfg.IntervalListMax = value;
        }

        private void IntervalNextPageMin_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit && int.TryParse(IntervalNextPageMin.Text, out int value))
                Session.Cfg.IntervalNextPageMin = value;
        }

        private void IntervalNextPageMax_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit && int.TryParse(IntervalNextPageMax.Text, out int value))
                Session.Cfg.IntervalNextPageMax = value;
        }

        private void IntervalDetailMin_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit && int.TryParse(IntervalDetailMin.Text, out int value))
                Session.Cfg.IntervalDetailMin = value;
        }

        private void IntervalDetailMax_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit && int.TryParse(IntervalDetailMax.Text, out int value))
                Session.Cfg.IntervalDetailMax = value;
        }

        private void FilterUrls_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                Session.Cfg.FilterUrls = FilterUrls.Text;
        }

        /// <summary>
        /// The Cfg writes that follow this fill come only from the change handlers.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password leaves the box blank instead of keeping
            // earlier text.
            Password.Text = "";

            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches exactly, which clears the selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // The stored password is kept encrypted and is decrypted only for display.
            if (!string.IsNullOrEmpty(cfg.Password))
                Password.Text = cfg.Password.DecryptRSA("".SERT(553139488));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            // Appending "" turns the int into text, e.g. 5 becomes "5".
            IntervalListMin.Text = cfg.IntervalListMin + "";
            IntervalListMax.Text = cfg.IntervalListMax + "";

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin + "";
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax + "";

            IntervalDetailMin.Text = cfg.IntervalDetailMin + "";
            IntervalDetailMax.Text = cfg.IntervalDetailMax + "";

            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            Translations lg = Translations.Current;
            this.Text = lg.Options;
            this.TabOptions.Text = lg.Options;
            this.TabFilters.Text = lg.Filters;
            this.LblLogin.Text = lg.Login;
            this.LblUsername.Text = lg.Username;
            this.LblPassword.Text = lg.Password;
            this.LblOptions.Text = lg.Options;
            this.IsSaveOnlyHasPhone.Text = lg.IsSaveOnlyHasPhone;
            this.LblInterval.Text = lg.Interval;
            this.LblIntervalList.Text = lg.GetList;
            this.LblIntervalNextPage.Text = lg.NextPage;
            this.LblIntervalDetail.Text = lg.GetDetail;
            this.LblSecond1.Text = lg.Seconds;
            this.LblSecond2.Text = lg.Seconds;
            this.LblSecond3.Text = lg.Seconds;
            this.LblFilterUrls.Text = lg.FilterBlockedUrls;
            this.BtnReset.Text = lg.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            // A fallback preview that stays in place when either field is empty or an exception is
            // thrown.
            string info = "⠮⠳⠷⠽⡽⡽".SERT(378611717);

            try
            {
                // Strips one character from the user's text before it is stored and split.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("摥".SERT(1248683074), "");

                // Cfg gets the cleaned text even when no preview can be built.
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The shared prefix is taken with GetBetween from between two markers in the
                    // selected format text.
                    string formatPrefix = PhoneFormat.Text.GetBetween("컍".SERT(968019685), "呜".SERT(973689973));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty entries, so a trailing separator
                        // adds a preview line with only the prefix and suffix.
                        var phones = FilterPhoneInitial.Text.Split("䚓".SERT(946554536), StringSplitOptions.None);
                        var _list = new List<string>();
                        foreach (string _p in phones)
                        {
                            // Each entry becomes the format prefix, then the user's prefix, then a
                            // fixed suffix.
                            _list.Add(formatPrefix + _p + "䨫䨫".SERT(2050643));
                        }
                        info = string.Join("\uF0FB\uF0F7".SERT(940634327), _list);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is only logged, and info keeps its fallback because info is assigned
                // last in the try block.
                App.Debug("".SERT(1042047928) + ex.Message, "ᢝᢪᢪᢷᢪ".SERT(22419672));
            }

            // Runs on every path, appending the translated PhoneInitial text to whichever preview
            // was built.
            FilterPhoneInitialInfo.Text = info + "䜴䜺".SERT(1677084442) + Sunny.UI.BaseConfig<Translations>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
