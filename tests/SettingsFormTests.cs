/*
 * Opens the settings form on one session and checks three things: controls show its values, edits
 * go straight into the session's AppSettings, and Reset puts the defaults back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsFormTests
    {
        /// <summary>
        /// These values differ from the defaults the reset test checks, such as IsSaveOnlyHasPhone
        /// false against the default true, so a control left at its default would show up.
        /// </summary>
        private readonly AppSession Session = new AppSession("", "", new AppSettings
        {
            Username = "ann", FilterPhoneInitial = "024", IsSaveOnlyHasPhone = false,
            IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4,
            IntervalNextPageMax = 6, IntervalDetailMin = 7, IntervalDetailMax = 8, FilterUrls = "https://a.test/*",
        });

        private FrmGhanapropertycentreComSetting Open()
        {
            var form = new FrmGhanapropertycentreComSetting(Session);
            form.Show();
            return form;
        }

        private static string Text(Control form, string name) => Ui.Get<Control>(form, name).Text;

        [Fact]
        public void OpeningShowsTheSessionSettings()
        {
            var form = Open();

            Assert.Equal(new[] { "ann", "2", "3", "4", "6", "7", "8", "https://a.test/*" },
                new[] { "Username", "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax",
                    "IntervalDetailMin", "IntervalDetailMax", "FilterUrls" }.Select(n => Text(form, n)));
            Assert.False(Ui.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(0, Ui.Get<ComboBox>(form, "PhoneFormat").SelectedIndex);
            Assert.Contains("024", Text(form, "FilterPhoneInitialInfo"));
            // The info label contains the phone prefix and ends with the translated phone-initial
            // phrase.
            Assert.EndsWith(Translations.Current.PhoneInitial, Text(form, "FilterPhoneInitialInfo"));
            Assert.Equal(Translations.Current.Username, Text(form, "LblUsername"));
            Assert.Equal(Translations.Current.Filters, Text(form, "TabFilters"));
            form.Close();
        }

        [Fact]
        public void EditsChangeTheSettingsAndResetPutsDefaultsBack()
        {
            var form = Open();

            Ui.Get<Control>(form, "Username").Text = "bob";
            Ui.Get<Control>(form, "FilterPhoneInitial").Text = "020";
            Ui.Get<Control>(form, "IntervalDetailMax").Text = "9";
            // A non-number in IntervalDetailMin leaves that setting at 7, while 9 in
            // IntervalDetailMax is taken.
            Ui.Get<Control>(form, "IntervalDetailMin").Text = "x";
            Ui.Get<Control>(form, "FilterUrls").Text = "https://b.test/*";
            Ui.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            // Checking and then unchecking must end at false, so the box has to write each change,
            // not only the first.
            Ui.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;

            // Cfg is read with no save step in between, so the form must write each edit into the
            // session as it happens.
            var cfg = Session.Cfg;
            Assert.Equal(("bob", "020", 9, 7, "https://b.test/*", false),
                (cfg.Username, cfg.FilterPhoneInitial, cfg.IntervalDetailMax, cfg.IntervalDetailMin, cfg.FilterUrls, cfg.IsSaveOnlyHasPhone));
            Assert.Contains("020", Text(form, "FilterPhoneInitialInfo"));

            Ui.Get<Button>(form, "BtnReset").PerformClick();

            var defaults = new AppSettings();
            // Reset must give an empty Username, a detail interval of 1 to 5 seconds and
            // IsSaveOnlyHasPhone true, and the text boxes must show these values as well.
            Assert.Equal(("", defaults.FilterPhoneInitial, 5, 1, defaults.FilterUrls, true),
                (cfg.Username, cfg.FilterPhoneInitial, cfg.IntervalDetailMax, cfg.IntervalDetailMin, cfg.FilterUrls, cfg.IsSaveOnlyHasPhone));
            Assert.Equal("5", Text(form, "IntervalDetailMax"));
            Assert.Equal("", Text(form, "Username"));
            form.Close();
        }
    }
}
