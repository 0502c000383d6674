/*
 * Drives the main form against a session file in a fresh temp directory. Each test saves a
 * session, reloads it and opens the form on the loaded copy. It then reads controls by reflection
 * and checks the file the form writes back. Targets are local JSON files reached by file URIs, so
 * no network is needed.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Obsalin.Obsalin.Domain;
using Obsalin.Obsalin.Helpers;
using Xunit;

namespace Obsalin.Tests
{
    public class MainFormTests
    {
        private readonly string Dir = Ui.TempDir();

        /// <summary>
        /// Writes a user file whose data object holds the name and phone and returns its file URI;
        /// the values are pasted in as they are, so they must not contain quotes.
        /// </summary>
        private string User(string file, string name, string phone)
        {
            string path = Path.Combine(Dir, file);
            File.WriteAllText(path, "{\"data\":{\"name\":\"" + name + "\",\"phone\":\"" + phone + "\",\"id\":1}}");
            return new System.Uri(path).AbsoluteUri;
        }

        /// <summary>
        /// The form works on the reloaded copy, just as it does when the program reads from disk,
        /// and that copy is returned so the test sees what the form changes.
        /// </summary>
        private (FrmGhanapropertycentreCom, AppSession) Open(AppSession session)
        {
            string path = Path.Combine(Dir, "session.json");
            SessionFile.Save(session, path);
            session = SessionFile.Load(path);
            var form = new FrmGhanapropertycentreCom(session, path);
            form.Show();
            return (form, session);
        }

        private AppSession Saved() => SessionFile.Load(Path.Combine(Dir, "session.json"));

        [Fact]
        public void NewSessionOpensIdle()
        {
            var (form, _) = Open(new AppSession("", "", new AppSettings()));

            Assert.False(Ui.Get<Button>(form, "BtnContinue").Visible);
            Assert.False(Ui.Get<ProgressBar>(form, "Progres").Visible);
            Assert.Equal(CT.Current.Start, Ui.Get<Button>(form, "BtnProses").Text);
            form.Close();
        }

        [Fact]
        public void SavedRunContinuesToTheEnd()
        {
            var session = new AppSession("", "", new AppSettings { IntervalDetailMin = 0, IntervalDetailMax = 0 });
            // With LastProcess set from this hidden literal, the form is already running once
            // opened, as the Stop caption just below shows.
            session.LastProcess = Module1.SERT("⒰⒒⒃⒳⒒⒃⒖⒞⒛", 1584276727);
            session.Targets.Add(new LeadTarget { Url = User("a.json", "Kofi Mensah", "0244123456") });
            session.Targets.Add(new LeadTarget { Url = User("b.json", "No Phone", "") });
            // The three targets are a phone lead, a lead with an empty phone and a file that is
            // never written; one result and one ignored are expected.
            session.Targets.Add(new LeadTarget { Url = new System.Uri(Path.Combine(Dir, "none.json")).AbsoluteUri });

            var (form, run) = Open(session);
            Assert.Equal(CT.Current.Stop, Ui.Get<Button>(form, "BtnProses").Text);
            Ui.WaitFor(() => !run.IsProcessing);

            Assert.Equal(CT.Current.Start, Ui.Get<Button>(form, "BtnProses").Text);
            Assert.True(Ui.Get<ComboBox>(form, "Category").Enabled);
            Assert.True(Ui.Get<Button>(form, "BtnExportToExcel").Visible);
            var saved = Saved();
            // The in-memory session and the saved file must agree, so the form saves its end
            // state.
            foreach (var s in new[] { run, saved })
            {
                var lead = Assert.Single(s.Results);
                Assert.Equal(("Kofi Mensah", "0244123456"), (lead.Name, lead.Phone));
                Assert.Equal(1, s.JmlIgnored);
                Assert.Empty(s.Targets);
            }
            Assert.Equal(run.LastUpdate, saved.LastUpdate);
            form.Close();
        }

        [Fact]
        public void StartFromIdleRunsTargetsUntilStopped()
        {
            // A 30-second detail interval stops the second target from starting before the test
            // clicks again.
            var session = new AppSession("", "", new AppSettings { IntervalDetailMin = 30, IntervalDetailMax = 30 });
            for (int i = 0; i < 3; i++)
                session.Targets.Add(new LeadTarget { Url = User(i + ".json", "Lead " + i, "02" + i) });
            var (form, run) = Open(session);
            var proses = Ui.Get<Button>(form, "BtnProses");

            proses.PerformClick();
            Assert.Equal("Lead 0", Assert.Single(run.Results).Name);
            Assert.True(Ui.Get<ProgressBar>(form, "Waiting").Visible);
            proses.PerformClick();

            Assert.False(run.IsProcessing);
            Assert.False(Ui.Get<ProgressBar>(form, "Waiting").Visible);
            Assert.Equal(CT.Current.Start, proses.Text);
            // Stopping saves the two targets not yet taken: three minus the one processed.
            Assert.Equal(2, Saved().Targets.Count);
            form.Close();
        }

        [Fact]
        public void FilterUrlsReachTheBrowser()
        {
            // The separator is a hidden literal; two in a row give an empty entry, which the
            // expected array keeps.
            string separator = Module1.SERT("백", 1629142093);
            var cfg = new AppSettings { FilterUrls = "https://a.test/*" + separator + separator + "https://b.test/*" };
            var (form, _) = Open(new AppSession("", "", cfg));

            var browser = Ui.Get<BlockingWebView>(form, "Browser");
            Assert.Equal(new[] { "https://a.test/*", "", "https://b.test/*" }, browser.FilterUrls);
            Assert.Equal(CoreWebView2WebResourceContext.All, browser.FilterContext);
            form.Close();
        }
    }
}
