/*
 * Drives the activation library end to end under xUnit. Each test makes a temp folder, runs one
 * simulated program start through ActivationRun, and asserts on the text log that run returns.
 * ActivationRun uses reflection to reset the library's static paths, install dates and server
 * setting, and queues scripted steps before calling CheckActivation, which blocks in modal
 * dialogs. A 50 ms WinForms timer ticks inside those dialogs' message loops and runs the steps in
 * order, retrying each one until it returns true. The online test also launches a LicenceServer
 * process on a free loopback port and afterwards reads the requests it logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Act = Activation.Activation;

namespace Tests
{
    // Activation driven with the calls the editor's FormMain makes (Form, AnswerReturn, Product,
    // ProductVersion, CheckActivation, Deactivate). Each program start gets a fresh working folder
    // and the file paths and install date a new process starts with. No key is made: only
    // refusals are driven. The licence server setting points at 127.0.0.1.
    // The starts change the process's working folder, so they run apart from the other tests.
    [CollectionDefinition("Activation", DisableParallelization = true)]
    public class ActivationCollection
    {
    }

    [Collection("Activation")]
    public class ActivationTests
    {
        const string NoServer = "http://127.0.0.1:1/dd/valid/";

        [Fact]
        public void FreshFolderGivesTrialWith15DaysAndCancelGoesOn()
        {
            string folder = NewFolder();
            string[] first = Start(folder, NoServer, "start");
            // AnswerReturn fires twice on this path, and both answers are Trial.
            Assert.Equal(new[] { "answer:Trial", "answer:Trial" }, first.Where(l => l.StartsWith("answer:")));
            Assert.Contains("status:Número do teste gratuito restante: 15 dias.\nClique no botão Cancelar e continue no uso deste software.", first);
            Assert.Contains("later:True", first);
            Assert.Contains("title:IxteRo Editor Pro 1.0.0.0", first);
            // DataInfo is the path Start assigns to filePathSys, so its presence shows the first
            // start wrote its state into this folder.
            Assert.True(File.Exists(Path.Combine(folder, "DataInfo")));

            // The next start reads back what was saved: same reference code, still 15 days.
            string[] second = Start(folder, NoServer, "start");
            // Equal reference codes across the two starts show that the second start read the code
            // back from the folder rather than making a new one.
            Assert.Equal(first.Single(l => l.StartsWith("refcode:")), second.Single(l => l.StartsWith("refcode:")));
            Assert.Contains("status:Número do teste gratuito restante: 15 dias.\nClique no botão Cancelar e continue no uso deste software.", second);
        }

        [Fact]
        public void InstallDateOver15DaysBackGivesExpiredAndCancelExits()
        {
            string folder = NewFolder();
            // With backDateDays 20, Start rewrites both install dates to 20 days before today
            // after its dialogs close, so the next start sees an install older than 15 days.
            Start(folder, NoServer, "start", 20);
            string[] log = Start(folder, NoServer, "start");
            Assert.Equal(new[] { "answer:Expried", "answer:Exit" }, log.Where(l => l.StartsWith("answer:")));
            Assert.Contains("status:Por favor entre em contato com o fornecedor para obter o código da ativação.", log);
            // On the expired path rdoLater is disabled, unlike the fresh-trial case.
            Assert.Contains("later:False", log);
        }

        [Fact]
        public void OnlineActivationAndDeactivationEndOnNoConnectionAfterAskingTheStandIn()
        {
            string folder = NewFolder();
            // The server appends one line per request to this file inside the test's own folder.
            string requests = Path.Combine(folder, "refused.log");
            int port = FreePort();
            System.Diagnostics.Process server = StartLicenceServer(port, requests);
            try
            {
                // Here the setting points at the live server port, so the library's requests reach
                // the process started above.
                string[] log = Start(folder, "http://127.0.0.1:" + port + "/dd/valid/", "online");
                // No "failed:" line means every queued step ran before the 60-second deadline.
                Assert.Null(log.FirstOrDefault(l => l.StartsWith("failed:")));
                Assert.Equal(new[] { "answer:Trial", "answer:Trial" }, log.Where(l => l.StartsWith("answer:")));
                Assert.Contains("tab:tbProcess", log);
                Assert.Contains("head:Conecting to server failed !", log);
                Assert.Contains("start page again, off-line chosen:True", log);
                Assert.Contains("box:Documento Drive", log);
                Assert.Contains("deact:Activation failed!|Sorry we had error deactivate on-line\r\nYour computer may not have a network connection.\r\nor we cannot communicate with a server now.|off-line offered:True", log);
            }
            finally
            {
                // Kill runs in finally, so the server process ends even when an assertion throws.
                server.Kill();
                server.WaitForExit();
            }
            // Read only after the process has exited.
            string[] refused = File.ReadAllLines(requests);
            // Exactly two requests reached the server, both for the exist path under the
            // configured URL.
            Assert.Equal(2, refused.Length);
            Assert.All(refused, r => Assert.EndsWith(" refused GET /dd/valid/exist", r));
        }

        [Fact]
        public void OfflineActivationWithMadeUpCodeIsRefusedLocally()
        {
            string folder = NewFolder();
            string[] log = Start(folder, NoServer, "offline");
            Assert.Null(log.FirstOrDefault(l => l.StartsWith("failed:")));
            // The made-up codes are rejected by a message box titled this way, without any server
            // call being asserted.
            Assert.Contains("box:Invalid Information !", log);
            Assert.Contains("back on tbActOff", log);
            Assert.Equal(new[] { "answer:Trial", "answer:Trial" }, log.Where(l => l.StartsWith("answer:")));
            // String concatenation turns null into empty, so this matches a null or empty
            // RegistrationCode: nothing was accepted.
            Assert.Contains("regcode:", log);
        }

        [Fact]
        public void BuyLinksAndHowToDialogOpen()
        {
            string folder = NewFolder();
            string[] log = Start(folder, NoServer, "buy");
            Assert.Null(log.FirstOrDefault(l => l.StartsWith("failed:")));
            // Both Buy links reach the browser call and the wizard comes back to the page it left.
            Assert.Contains("link:lblLinkBuy opened", log);
            Assert.Contains("link:lblLinkBuy3 opened", log);
            // Tab events are logged only after the second script step subscribes. Each Buy link
            // passes through tbProcess and returns to the page it left, and moving to off-line
            // activation adds tbActOff.
            Assert.Equal(new[] { "tab:tbProcess", "tab:tbStart", "tab:tbActOff", "tab:tbProcess", "tab:tbActOff" }, log.Where(l => l.StartsWith("tab:")));
            // The hardware ID shown in the how-to dialog must be at least 16 characters long and
            // contain only digits.
            Assert.Contains(log, l => l.StartsWith("hwid:") && l.Length > "hwid:".Length + 15 && l.Substring(5).All(char.IsDigit));
        }

        static string NewFolder()
        {
            // GetRandomFileName gives each call its own folder, so no start sees files from
            // another test.
            string folder = Path.Combine(Path.GetTempPath(), "act-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Wraps ActivationRun.Start. The finally block runs even if the run throws, so the timer
        /// is disposed and the working folder is restored.
        /// </summary>
        static string[] Start(string folder, string serverUrl, string scenario, int backDateDays = 0)
        {
            ActivationRun run = new ActivationRun();
            string oldDir = Environment.CurrentDirectory;
            try
            {
                return run.Start(folder, serverUrl, scenario, backDateDays);
            }
            finally
            {
                // The driver ends with its test, whether or not its steps ran.
                run.driver.Dispose();
                // ActivationRun.Start sets the process-wide working folder, so it has to be put
                // back for later tests.
                Environment.CurrentDirectory = oldDir;
            }
        }

        static string BinFolder()
        {
            // CodeBase is a file URI, and LocalPath turns it into a path. This is the folder where
            // LicenceServer.exe is looked up.
            return Path.GetDirectoryName(new Uri(typeof(ActivationRun).Assembly.CodeBase).LocalPath);
        }

        internal static int FreePort()
        {
            // Binding to port 0 makes the OS pick an unused port. The listener is stopped at once
            // so the server can bind that port.
            TcpListener l = new TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Under Mono the server exe is run through the mono launcher. Port, log path and
        /// versionFile are passed as arguments, with the two paths quoted.
        /// </summary>
        internal static System.Diagnostics.Process StartLicenceServer(int port, string log, string versionFile = "")
        {
            string exe = Path.Combine(BinFolder(), "LicenceServer.exe");
            // Mono.Runtime is a type that only the Mono runtime defines.
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo info = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + port + " \"" + log + "\" \"" + versionFile + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(info);
            // Blocks until the server writes its first stdout line, which marks it ready before
            // any request is made.
            p.StandardOutput.ReadLine();
            return p;
        }
    }

    // One program start: FormMain's calls, with scripted steps that act on the dialogs while they
    // are open.
    public class ActivationRun
    {
        /// <summary>
        /// Collects every observation; Start returns it as the test's log.
        /// </summary>
        readonly List<string> log = new List<string>();
        /// <summary>
        /// Steps run strictly in order. Only the head step is tried on each tick, and it stays
        /// queued until it returns true.
        /// </summary>
        readonly Queue<Func<bool>> steps = new Queue<Func<bool>>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside the modal loops of ShowDialog,
        /// so it keeps running while CheckActivation blocks. It is internal so the test's finally
        /// can dispose it.
        /// </summary>
        internal readonly System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Set 60 seconds ahead at the start of the run. Drive aborts the script once it passes.
        /// </summary>
        DateTime deadline;

        public string[] Start(string folder, string serverUrl, string scenario, int backDateDays)
        {
            // What a new process starts with: the files in its working folder, no install date in memory.
            Environment.CurrentDirectory = folder;
            Act.filePathSys = Path.Combine(folder, "DataInfo");
            typeof(Act).GetField("filePathStart", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Environment.SystemDirectory);
            // Both install dates are static and survive between starts in one test process.
            // Resetting them to default DateTime makes a start read them from its files.
            typeof(Act).GetNestedType("DataStartFile", BindingFlags.NonPublic).GetField("DateInstalled").SetValue(null, new DateTime());
            Act.DataSysFile.DateInstalled = new DateTime();
            object settings = typeof(Act).Assembly.GetType("Activation.Properties.Settings").GetProperty("Default").GetValue(null, null);
            // Sets LicenceServerUrl in the in-memory settings through the string indexer.
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, serverUrl, new object[] { "LicenceServerUrl" });
            // Reads the value back through the typed property, so a setting that did not take the
            // new URL stops the run before any request.
            if (!((string)settings.GetType().GetProperty("LicenceServerUrl").GetValue(settings, null)).StartsWith("http://127.0.0.1:"))
            {
                throw new InvalidOperationException("licence server setting not on this machine");
            }

            Form main = new Form();
            Act act = new Act();
            // Subscribed before CheckActivation so answers raised while the dialogs are open are
            // logged.
            act.AnswerReturn += a => log.Add("answer:" + a);
            driver.Tick += Drive;
            // The timer and the script must be in place before CheckActivation, because that call
            // does not return until its dialogs close.
            driver.Start();
            deadline = DateTime.Now.AddSeconds(60);
            Script(scenario);

            act.Form = main;
            act.Product = Act.ProductType.EditorPro;
            act.ProductVersion = "1.0.0.0";
            act.CheckActivation();
            // The main form's title is read only after CheckActivation returns, i.e. after the
            // library has set it.
            log.Add("title:" + main.Text);
            log.Add("refcode:" + Act.Data.RefCode);
            log.Add("regcode:" + Act.Data.RegistrationCode);

            if (scenario == "online")
            {
                act.Deactivate();
                // After Deactivate, the deactivation form is shown modally so the queued
                // deactivation steps can act on it.
                new Activation.frmDeActivation().ShowDialog();
            }
            driver.Stop();
            if (steps.Count > 0)
            {
                // Leftover steps mean the dialogs closed before the script finished; tests check
                // for this "failed:" line.
                log.Add("failed: " + steps.Count + " steps left");
            }
            // Back-dating happens after all dialogs close, so only the next start in this folder
            // sees the older date.
            if (backDateDays > 0)
            {
                // Back-date the install date through the code's own writers.
                Type startFile = typeof(Act).GetNestedType("DataStartFile", BindingFlags.NonPublic);
                startFile.GetField("DateInstalled").SetValue(null, DateTime.Today.AddDays(-backDateDays));
                typeof(Act.DataSysFile).GetField("DateInstalled").SetValue(null, DateTime.Today.AddDays(-backDateDays));
                // The library's own private writers persist the changed dates in the library's own
                // file format.
                typeof(Act).GetMethod("WriteStartFile", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                typeof(Act).GetMethod("WriteSysFile", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            return log.ToArray();
        }

        void Script(string scenario)
        {
            Form wizard = null;
            // Every later step reads wizard, which is captured here once the form is visible on
            // tbStart.
            Step(() => (wizard = Find("frmActivation")) != null && Tab(wizard) == "tbStart");
            Step(() =>
            {
                // Subscribing inside a step, after the wizard exists, means only tab changes from
                // this point on are logged.
                Get<TabControl>(wizard, "tabControl1").SelectedIndexChanged += (s, e) => log.Add("tab:" + Tab(wizard));
                log.Add("status:" + Get<Label>(wizard, "lblProductStatus").Text);
                log.Add("later:" + Get<RadioButton>(wizard, "rdoLater").Enabled);
                return true;
            });
            switch (scenario)
            {
                case "start":
                    Step(() => Click(wizard, "btnQuit"));
                    break;
                case "online":
                    Step(() => Click(wizard, "btnNext"));
                    // Waits until timer1 has stopped, tbProcess was visited, and the wizard is
                    // back on tbStart after the failed connection.
                    Step(() => Idle(wizard) && log.Contains("tab:tbProcess") && Tab(wizard) == "tbStart");
                    Step(() =>
                    {
                        log.Add("head:" + Get<Label>(wizard, "lblHeadPro").Text);
                        log.Add("start page again, off-line chosen:" + Get<RadioButton>(wizard, "rdoActOff").Checked);
                        return Click(wizard, "btnQuit");
                    });
                    Answer("Documento Drive", "OK");
                    Form deact = null;
                    Step(() => (deact = Find("frmDeActivation")) != null && Tab(deact) == "tbStart");
                    Step(() => Click(deact, "btnAccept"));
                    Answer("IxteRo Editor Pro 1.0.0.0 - Client Deactivation", "Yes");
                    // Waits until the deactivation form reaches tbEnd and its timer2 has stopped,
                    // so the end labels hold their final text.
                    Step(() => Tab(deact) == "tbEnd" && !Get<System.Windows.Forms.Timer>(deact, "timer2").Enabled);
                    Step(() =>
                    {
                        log.Add("deact:" + Get<Label>(deact, "lblEndHead").Text + "|" + Get<Label>(deact, "lblEndMsg").Text + "|off-line offered:" + Get<Button>(deact, "btnDeActOff").Visible);
                        return Click(deact, "btnFinish");
                    });
                    break;
                case "offline":
                    Step(() => { Get<RadioButton>(wizard, "rdoActOff").Checked = true; return Click(wizard, "btnNext"); });
                    // Retried on each tick until the Next click has moved the wizard to the
                    // off-line page.
                    Step(() => Tab(wizard) == "tbActOff");
                    Step(() =>
                    {
                        Get<TextBox>(wizard, "txtRegCodeOff").Text = "ABCD1234EFGH";
                        Get<TextBox>(wizard, "txtActCode").Text = "QWERTY123456";
                        return Click(wizard, "btnNextActOff");
                    });
                    Answer("Invalid Information !", "OK");
                    // After the box is dismissed, the wizard must be idle and still on the
                    // off-line page.
                    Step(() => Idle(wizard) && Tab(wizard) == "tbActOff");
                    Step(() => { log.Add("back on tbActOff"); return Click(wizard, "btnQuitActOff"); });
                    break;
                case "buy":
                    Step(() => ClickLink(wizard, "lblLinkBuy"));
                    Step(() => Idle(wizard) && log.Contains("tab:tbProcess") && Tab(wizard) == "tbStart");
                    Step(() => { Get<RadioButton>(wizard, "rdoActOff").Checked = true; return Click(wizard, "btnNext"); });
                    Step(() => Tab(wizard) == "tbActOff");
                    Step(() => ClickLink(wizard, "lblLinkHowGetAct"));
                    Form how = null;
                    // The how-to link opens this dialog. The step waits until it is visible, then
                    // a later step reads its hardware ID.
                    Step(() => (how = Find("frmHowGetAct")) != null);
                    Step(() => { log.Add("hwid:" + Get<TextBox>(how, "txtHardwareID").Text); return Click(how, "btnOK"); });
                    Step(() => Find("frmHowGetAct") == null);
                    Step(() => ClickLink(wizard, "lblLinkBuy3"));
                    // A count of two tbProcess entries shows that the second Buy link also went
                    // through the process page before returning.
                    Step(() => Idle(wizard) && log.Count(l => l == "tab:tbProcess") == 2 && Tab(wizard) == "tbActOff");
                    Step(() => Click(wizard, "btnQuitActOff"));
                    break;
            }
        }

        void Step(Func<bool> step)
        {
            steps.Enqueue(step);
        }

        /// <summary>
        /// Two steps: wait for the most recently opened visible form with this exact title, then
        /// click its button. Button text is compared with ampersands removed, so mnemonic markers
        /// do not matter.
        /// </summary>
        void Answer(string title, string button)
        {
            Form box = null;
            Step(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == title && f.Visible)) != null);
            Step(() =>
            {
                log.Add("box:" + title);
                Button b = box.Controls.OfType<Button>().First(c => c.Text.Replace("&", "") == button);
                // Posted rather than clicked directly, so the box closes from its own message loop
                // after this tick ends.
                box.BeginInvoke((MethodInvoker)b.PerformClick);
                return true;
            });
        }

        /// <summary>
        /// A step that returns false stays at the head of the queue and is tried again on the next
        /// tick, 50 ms later.
        /// </summary>
        void Drive(object sender, EventArgs e)
        {
            if (steps.Count == 0)
            {
                return;
            }
            // On timeout the script is dropped, and DialogResult Cancel is set on every modal
            // form. That ends their ShowDialog loops, so CheckActivation and Start can return.
            if (DateTime.Now > deadline)
            {
                log.Add("failed: timed out");
                steps.Clear();
                // ToList copies the list first, because closing forms changes OpenForms while the
                // loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    f.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            if (steps.Peek()())
            {
                steps.Dequeue();
            }
        }

        static Form Find(string type)
        {
            // Matches on the runtime type name and visibility. LastOrDefault picks the most
            // recently opened match, or null while none is shown.
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == type && f.Visible);
        }

        static T Get<T>(object form, string field)
        {
            // Reads a form's control field by name, public or private. A wrong name makes GetField
            // return null, and the call then throws.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static string Tab(Form wizard)
        {
            return Get<TabControl>(wizard, "tabControl1").SelectedTab.Name;
        }

        static bool Idle(Form wizard)
        {
            // frmActivation uses timer1 and other forms use timer2. A disabled timer means no
            // timed work is pending on that form.
            return !Get<System.Windows.Forms.Timer>(wizard, wizard is Activation.frmActivation ? "timer1" : "timer2").Enabled;
        }

        // Clicks run from the message loop, so a modal box they open does not block the driver.
        static bool Click(Form form, string button)
        {
            Button b = Get<Button>(form, button);
            form.BeginInvoke((MethodInvoker)b.PerformClick);
            // Returns true at once: the step is done when the click is posted, and later steps
            // wait on the state it causes.
            return true;
        }

        bool ClickLink(Form form, string link)
        {
            LinkLabel l = Get<LinkLabel>(form, link);
            form.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    // Calls the protected OnLinkClicked with the label's first link, raising
                    // LinkClicked the way a user's click would.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
                    log.Add("link:" + link + " opened");
                }
                catch (TargetInvocationException ex)
                {
                    // Mono 6.8 on Linux cannot open a URL with Process.Start (no shell handler
                    // runs), so there the browser call ends in a Win32Exception.
                    bool browserCall = ex.InnerException is System.ComponentModel.Win32Exception && ex.InnerException.StackTrace.Contains("OpenInternet");
                    // A browser-call failure still counts as the link being opened; any other
                    // exception is logged as failed with its details.
                    log.Add(browserCall ? "link:" + link + " opened" : "link:" + link + " failed: " + ex.InnerException);
                }
            });
            return true;
        }
    }
}
