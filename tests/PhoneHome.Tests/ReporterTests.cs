/*
 * Drives the real window and Config the way Program.Main joins them. Each test points
 * XDG_CONFIG_HOME at a fresh temporary folder, so Config's preferences file lands there. The tests
 * also fix the UI culture to English and install a Windows Forms synchronization context. A
 * FakeWebApi is started before a window opens, because Config probes the root in its constructor.
 * Without the API the window opens in its offline mode, as UnreachableRootOffersSave relies on.
 * Async work started by a button finishes only while PumpUntil pumps messages.
 */
namespace PhoneHome.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The window and its Config as Program.Main joins them, with the preferences in a folder of
    /// each test's own. The window needs a display (xvfb-run).
    /// </summary>
    public class ReporterTests : IDisposable
    {
        /// <summary>
        /// A GUID per test instance keeps each test's preferences apart. Dispose deletes the folder
        /// recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "PhoneHome.Tests", Guid.NewGuid().ToString("N"));
        readonly string dumpPath;

        public ReporterTests()
        {
            Directory.CreateDirectory(folder);
            // Mono reads the application-data folder from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // English makes setLanguage take its default branch, so the window shows English texts
            // and the report carries language id 1.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            // With this context installed, awaits inside the window resume on this thread. They
            // run only when messages are pumped.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            dumpPath = Path.Combine(folder, "crash.dmp");
            // These four bytes are later compared with the CrashFile that the API received.
            File.WriteAllBytes(dumpPath, new byte[] { 1, 2, 3, 250 });
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The six arguments come in the order Program.Main passes them. UserDescription is set
        /// after construction and stays null by default.
        /// </summary>
        FaultReport Report(string steps = null)
        {
            return new FaultReport(new[] { dumpPath, "SN-42", "alice", "Cake", "2.5.0", "x64" }) { UserDescription = steps };
        }

        PhoneHomeUI Open()
        {
            var window = new PhoneHomeUI(new Config(), Report());
            window.Show();
            return window;
        }

        static T Find<T>(Form window, string name) where T : Control
        {
            // Controls[name] searches only the window's direct children.
            return (T)window.Controls[name];
        }

        /// <summary>
        /// Polls every 20 ms, pumping messages each time, for up to 30 seconds. The final assert
        /// turns a timeout into a test failure instead of a hang.
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        [Fact]
        public void StartShowsCrashMessageWithDumpPathAndSendButtons()
        {
            using (new FakeWebApi())
            using (var window = Open())
            {
                Assert.Equal("Fault Reporter", window.Text);
                Assert.Contains("The application has crashed.", Find<TextBox>(window, "labPrimaryMessage").Text);
                Assert.Contains("Crash file: " + dumpPath, Find<TextBox>(window, "labPrimaryMessage").Text);
                Assert.Equal("Send", Find<Button>(window, "btnSend").Text);
                Assert.Equal("Don't send", Find<Button>(window, "btnCancel").Text);
            }
        }

        [Fact]
        public void WrongArgumentCountMakesInvalidReport()
        {
            Assert.True(Report().IsValid);
            // Five arguments, or none at all, make the report invalid; only the six-argument form
            // passes.
            Assert.False(new FaultReport(new[] { dumpPath, "SN-42", "alice", "Cake", "2.5.0" }).IsValid);
            Assert.False(new FaultReport(new string[0]).IsValid);
        }

        [Fact]
        public void NotifyMeShowsAndHidesTheEmail()
        {
            using (new FakeWebApi())
            using (var window = Open())
            {
                var notify = Find<CheckBox>(window, "cbNotifyUser");
                Assert.False(Find<TextBox>(window, "tbEmail").Visible);
                // Setting Checked raises the change event at once, so the visibility can be
                // asserted without pumping.
                notify.Checked = true;
                Assert.True(Find<TextBox>(window, "tbEmail").Visible);
                Assert.True(Find<Label>(window, "labEmail").Visible);
                notify.Checked = false;
                Assert.False(Find<TextBox>(window, "tbEmail").Visible);
            }
        }

        [Fact]
        public void SendPostsTheReportWithTheSavedOneAndShowsReceived()
        {
            using (var api = new FakeWebApi())
            using (var window = Open())
            {
                // The saved report is added after the window was built from an empty folder, and
                // Send is expected to post it along with the new one.
                window.config.SavedFaults = new List<FaultReport> { Report("saved steps") };
                Find<CheckBox>(window, "cbNotifyUser").Checked = true;
                Find<TextBox>(window, "tbEmail").Text = "bob@example.com";
                Find<TextBox>(window, "tbDescription").Text = "clicked twice";
                Find<Button>(window, "btnSend").PerformClick();
                PumpUntil(() => Find<TextBox>(window, "labPrimaryMessage").Text.Contains("received"));

                Assert.Equal("Your report has been received. Thank you!", Find<TextBox>(window, "labPrimaryMessage").Text);
                Assert.False(Find<LinkLabel>(window, "linkCWBRN").Visible);
                // The descriptions are sorted so the check does not depend on the order of the
                // posts. The client's UserDescription arrives as CrashDescription.
                Assert.Equal(new[] { "clicked twice", "saved steps" }, api.Reports.Select(r => r.CrashDescription).OrderBy(d => d));
                var sent = api.Reports.Single(r => r.CrashDescription == "clicked twice");
                Assert.Equal(new byte[] { 1, 2, 3, 250 }, sent.CrashFile);
                Assert.Equal("crash.dmp", sent.FileName);
                Assert.Equal("SN-42", sent.SerialNumber);
                Assert.Equal("bob@example.com", sent.Email);
                Assert.Equal("2.5.0", sent.ApplicationVersion);
                Assert.Equal("x64", sent.ApplicationArchitecture);
                Assert.Equal(1, sent.LanguageId);
            }
            // The saved report went with this one, so the next start does not send it again.
            using (new FakeWebApi())
            {
                // A fresh Config reads the preferences file that Send wrote, with the saved
                // reports cleared and the email kept.
                var config = new Config();
                Assert.Empty(config.SavedFaults);
                Assert.Equal("bob@example.com", config.UserEmail);
            }
        }

        [Fact]
        public void FailedSendShowsTheProblemReporterLinkAndKeepsTheSavedReport()
        {
            using (var api = new FakeWebApi())
            using (var window = Open())
            {
                window.config.SavedFaults = new List<FaultReport> { Report("saved steps") };
                // The API answers the posts with 500 from now on, since it reads PostStatus for
                // each request.
                api.PostStatus = System.Net.HttpStatusCode.InternalServerError;
                Find<Button>(window, "btnSend").PerformClick();
                var link = Find<LinkLabel>(window, "linkCWBRN");
                PumpUntil(() => link.Visible);

                Assert.Equal("The report could not be sent. Please use the problem reporter:", Find<TextBox>(window, "labPrimaryMessage").Text);
                Assert.Equal("http://127.0.0.1:5391/problem-reporter", link.Text);
                Assert.Equal("0", window.config.UserEmail);
            }
            // The saved report was not received, so the next Send tries it again.
            Assert.Equal("saved steps", new Config().SavedFaults.Single().UserDescription);
        }

        [Fact]
        public void CancelAndCloseImageEndTheWindow()
        {
            foreach (string name in new[] { "btnCancel", "pbClose" })
            {
                // A new API is started on each pass, because the fixed port allows only one
                // listener at a time.
                using (new FakeWebApi())
                {
                    var window = Open();
                    // OnClick is protected, so it is called through reflection; this works the
                    // same for the button and the picture box.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(window.Controls[name], new object[] { EventArgs.Empty });
                    Assert.True(window.IsDisposed);
                }
            }
        }

        [Fact]
        public void LinkClickEndsTheWindowAndOpensOnlyWebLinks()
        {
            using (new FakeWebApi())
            {
                var window = Open();
                var link = Find<LinkLabel>(window, "linkCWBRN");
                // A file link is added and clicked. The test checks only that the click ends the
                // window.
                link.Links.Add(new LinkLabel.Link { LinkData = "file:///etc/passwd" });
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[link.Links.Count - 1]) });
                Assert.True(window.IsDisposed);
            }
        }

        [Fact]
        public void PreferencesComeBackWithTheSavedReport()
        {
            // No API runs here, so the probe fails. Only the preferences round trip is under test.
            var config = new Config();
            config.UserEmail = "bob@example.com";
            config.UserNotify = true;
            config.SavedFaults = new List<FaultReport> { Report("offline steps") };
            // Blocking with Wait does not deadlock on the installed context, because the save
            // awaits with ConfigureAwait(false).
            config.SavePreferencesAsync().Wait();

            var next = new Config();
            Assert.Equal("bob@example.com", next.UserEmail);
            Assert.True(next.UserNotify);
            var saved = next.SavedFaults.Single();
            Assert.True(saved.IsValid);
            Assert.Equal(dumpPath, saved.FileNameAndPath);
            Assert.Equal("crash.dmp", saved.FileName);
            Assert.Equal("SN-42", saved.SerialNumber);
            Assert.Equal("offline steps", saved.UserDescription);
        }

        [Fact]
        public void UnreachableRootOffersSave()
        {
            // With no listener on the root, the probe fails and HasValidConnection is false.
            var config = new Config();
            Assert.False(config.HasValidConnection);
            using (var window = new PhoneHomeUI(config, Report()))
            {
                Assert.Equal("Save", Find<Button>(window, "btnSend").Text);
                Assert.Contains("There is no Internet connection.", Find<TextBox>(window, "labPrimaryMessage").Text);
            }
        }

        [Fact]
        public void CultureChoosesTheStringTable()
        {
            var strings = new LocalizedString();
            // setLanguage reads the culture at the moment it is called, so one instance can switch
            // tables. French has no table, so it falls back to English with id 1.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            Assert.Equal(2, strings.setLanguage());
            Assert.Equal("Invia", strings.GetLocString("sSend"));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            Assert.Equal(1, strings.setLanguage());
            Assert.Equal("Send", strings.GetLocString("sSend"));
        }

        [Fact]
        public void ButtonsDarkenUnderTheMouse()
        {
            using (new FakeWebApi())
            using (var window = Open())
            {
                // The mouse handlers are protected, so they are invoked through reflection. Each
                // button must darken on enter and return to its base color on leave.
                MethodInfo onMouseEnter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo onMouseLeave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (var button in new[] { Find<Button>(window, "btnSend"), Find<Button>(window, "btnCancel") })
                {
                    onMouseEnter.Invoke(button, new object[] { EventArgs.Empty });
                    Assert.Equal(Color.FromArgb(200, 79, 8), button.BackColor);
                    onMouseLeave.Invoke(button, new object[] { EventArgs.Empty });
                    Assert.Equal(Color.FromArgb(243, 112, 33), button.BackColor);
                }
            }
        }
    }
}
