/*
 * Exercises the update client against one running host that every test shares through the "Host"
 * collection fixture. The tests cover connection checks, validating and saving the settings form,
 * resuming a pending session from updates.ver, a full self-update in a separate mono process,
 * version comparison and server faults. Private form handlers and fields are reached through
 * reflection, and the forms are driven without being shown, except where ScreenDriver runs a
 * dialog. Installs are confirmed by searching the log at WceloadLog, which holds entries from
 * earlier runs as well.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using Microsoft.Tools.ServiceModel;
using Obtetix.Mobile.Startup.Classes;
using Obtetix.Mobile.Startup.Classes.SoftwareUpdateClient;
using Obtetix.Mobile.Startup.Forms;
using Xunit;

namespace Obtetix.Tests
{
    /// <summary>
    /// Started by the updater's launch settings in the end-to-end test in place of PelbeRia.
    /// </summary>
    public class LaunchTarget
    {
        /// <summary>
        /// Writes launched.txt beside its own assembly, so the self-update test can poll for that
        /// file to see that the configured class and method were started.
        /// </summary>
        public void Run()
        {
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(typeof(LaunchTarget).Assembly.Location), "launched.txt"), "started");
        }
    }

    /// <summary>
    /// xUnit runs the tests in one collection one after another, and these tests change the static
    /// AppController settings and share files.
    /// </summary>
    [Collection("Host")]
    public class UpdaterTests
    {
        /// <summary>
        /// Assertions search this log for a single install command instead of comparing the whole
        /// file, because its content grows from run to run.
        /// </summary>
        static readonly string WceloadLog = "/windows/wceload.log";
        readonly HostFixture host;

        public UpdaterTests(HostFixture host)
        {
            this.host = host;
            // xUnit creates a new instance for each test, so this sets Port back to the live host
            // before every test, including after the first test points it at a closed port.
            AppController.AppSettings.Settings["Port"] = host.Port.ToString();
        }

        static object Call(object target, string method, params object[] args)
        {
            // GetMethod matches by name only, so an overloaded method would make it throw, and an
            // exception raised inside the method arrives wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void WithTheServerDownTheSettingsRefuseAWrongPortAndSaveARightOne()
        {
            // The tested program's configuration file, where ValidateAndSave is expected to write
            // the accepted port.
            string config = typeof(AppController).Assembly.Location + ".config";
            // Nothing listens on this port, so the connection check and the update check below
            // both fail.
            string closedPort = HostFixture.FreePort().ToString();
            AppController.AppSettings.Settings["Port"] = closedPort;
            Assert.False(AppController.CheckServiceConnection());
            using (var main = new frmMain(new string[0]))
            {
                // The load handler is run by hand first, as it would run before CheckForUpdates on
                // a shown form.
                Call(main, "frmMain_Load", main, EventArgs.Empty);
                Assert.False((bool)Call(main, "CheckForUpdates"));
            }

            using (var form = new frmSettings())
            {
                TextBox(form, "txtPort").Text = closedPort;
                // A port that can't be reached is refused, SettingsValidated stays false and the
                // error is kept in LastException.
                Assert.False(form.ValidateAndSave());
                Assert.False(form.SettingsValidated);
                Assert.NotNull(AppController.LastException);

                TextBox(form, "txtPort").Text = host.Port.ToString();
                Assert.True(form.ValidateAndSave());
                Assert.True(form.SettingsValidated);
            }
            // The saved value is matched as raw XML text, so the key and value must be written in
            // exactly this attribute form.
            Assert.Contains("<add key=\"Port\" value=\"" + host.Port + "\" />", File.ReadAllText(config));
            Assert.True(AppController.CheckServiceConnection());
        }

        [Fact]
        public void TheSettingsScreenRefusesAPortThatIsNotANumberAndStaysOpen()
        {
            var driver = new ScreenDriver();
            bool openAfterRefusal = false;
            var result = System.Windows.Forms.DialogResult.None;
            // Runs on the open dialog: the first OK click with "81x0" is refused while the form
            // stays visible with DialogResult None, and the second click with a valid port closes
            // it.
            driver.On<frmSettings>(form =>
            {
                TextBox(form, "txtPort").Text = "81x0";
                ScreenDriver.Click(form, "mnuOk");
                openAfterRefusal = form.Visible && form.DialogResult == System.Windows.Forms.DialogResult.None;
                TextBox(form, "txtPort").Text = host.Port.ToString();
                ScreenDriver.Click(form, "mnuOk");
            });
            driver.Run(() =>
            {
                using (var form = new frmSettings())
                    result = form.ShowDialog();
            });

            Assert.True(openAfterRefusal);
            // Exactly one message, the port-range message from the refused click, may be shown
            // during the run.
            Assert.Equal(new[] { "Settings: The port must be a number from 1 to 65535." }, driver.Messages);
            Assert.Empty(driver.Unexpected);
            Assert.Equal(System.Windows.Forms.DialogResult.OK, result);
        }

        static System.Windows.Forms.TextBox TextBox(frmSettings form, string name)
        {
            // GetField returns null for an unknown name, so a mistyped field name throws
            // NullReferenceException here.
            return (System.Windows.Forms.TextBox)typeof(frmSettings).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void AnInterruptedSessionResumesFromUpdatesVer()
        {
            Assert.True(AppController.CheckServiceConnection());
            string work = HostFixture.NewFolder("actions");
            string original = Path.Combine(work, "original.txt");
            string copy = Path.Combine(work, "copy.txt");
            File.WriteAllText(original, "kept before the install");
            // One component with a copy action that runs before the install and a delete of the
            // source that runs after it.
            var pending = new ClientVersion
            {
                Number = "01.00.00.01",
                InstallComponents = new[]
                {
                    new InstallComponent
                    {
                        // Size is set to the length of the file the host serves, so the download
                        // can be compared against it.
                        ComponentName = "PelbeRia", FileName = "PelbeRia.cab", EndToInstallSpecified = true, SizeSpecified = true,
                        Size = (int)new FileInfo(Path.Combine(host.UpdatesDir, "PelbeRia.cab")).Length,
                        Actions = new[]
                        {
                            new ActionItem { Before = true, BeforeSpecified = true, Command = "copy=" + original + "," + copy },
                            new ActionItem { Before = false, BeforeSpecified = true, Command = "delete=" + original },
                        },
                    },
                },
            };
            string updatesVer = Path.Combine(HostFixture.BinDir, "updates.ver");
            // Writes pending to updates.ver, then runs the main form's load handler and
            // resumePendingUpdates. It is called twice with different contents.
            Func<bool> resume = () =>
            {
                using (Stream stream = File.Create(updatesVer))
                {
                    new XmlSerializer(typeof(ClientVersion)).Serialize(stream, pending);
                }
                using (var form = new frmMain(new string[0]))
                {
                    Call(form, "frmMain_Load", form, EventArgs.Empty);
                    return (bool)Call(form, "resumePendingUpdates");
                }
            };
            Assert.True(resume());

            string downloaded = Path.Combine(HostFixture.BinDir, "Downloads", "PelbeRia.cab");
            Assert.Equal(File.ReadAllBytes(Path.Combine(host.UpdatesDir, "PelbeRia.cab")), File.ReadAllBytes(downloaded));
            Assert.Contains("/noui /silent " + downloaded, File.ReadAllText(WceloadLog));
            // The copy made before the install holds the original text, and the original was then
            // deleted after the install.
            Assert.Equal("kept before the install", File.ReadAllText(copy));
            Assert.False(File.Exists(original));
            Assert.False(File.Exists(updatesVer));

            // A component whose action before the install fails is not installed and stays pending.
            pending.InstallComponents[0] = new InstallComponent
            {
                ComponentName = "Startup", FileName = "Startup.cab", EndToInstallSpecified = true, SizeSpecified = true,
                Size = (int)new FileInfo(Path.Combine(host.UpdatesDir, "Startup.cab")).Length,
                Actions = new[] { new ActionItem { Before = true, BeforeSpecified = true, Command = "copy=" + original + "," + copy + ".2" } },
            };
            // The log length before the second run, so that Substring below looks only at entries
            // that run wrote.
            int logged = File.ReadAllText(WceloadLog).Length;
            // The first run deleted original, so this copy action fails, Startup.cab is not
            // installed and updates.ver is left in place.
            Assert.False(resume());
            Assert.DoesNotContain("/noui /silent " + Path.Combine(HostFixture.BinDir, "Downloads", "Startup.cab"), File.ReadAllText(WceloadLog).Substring(logged));
            Assert.True(File.Exists(updatesVer));
            // Removes the remaining session file so it isn't resumed by later tests.
            File.Delete(updatesVer);
        }

        [Fact]
        public void UpdatesItselfThroughTheLauncherSendsTheErrorLogThenStartsTheConfiguredProgram()
        {
            string app = HostFixture.NewFolder("updater");
            // The test assembly is copied in as well, so the launch settings can load LaunchTarget
            // from this folder.
            foreach (string file in new[] { "Startup.exe", "OpenNETCF.dll", "Microsoft.WindowsCE.Forms.dll", "Obtetix.Tests.dll" })
                File.Copy(Path.Combine(HostFixture.BinDir, file), Path.Combine(app, file));
            File.WriteAllText(Path.Combine(app, "Startup.exe.config"), "<configuration><appSettings>" +
                "<add key=\"Server\" value=\"127.0.0.1\" /><add key=\"Port\" value=\"" + host.Port + "\" /></appSettings></configuration>");
            File.WriteAllText(Path.Combine(app, "Startup.config"), "<configuration><appSettings>" +
                "<add key=\"LaunchAppClass\" value=\"Obtetix.Tests.LaunchTarget,Obtetix.Tests.dll\" />" +
                "<add key=\"LaunchMethod\" value=\"Run\" /><add key=\"ProductName\" value=\"Target\" /></appSettings></configuration>");
            // These files are set up so the later asserts can check that the config backup is
            // cleaned up and that ErrorLog.xml is sent to the host and deleted.
            File.WriteAllText(Path.Combine(app, "PelbeRia.exe.config"), "<configuration />");
            File.WriteAllText(Path.Combine(app, "ErrorLog.xml"), "<errinfo><message>logged before the update</message></errinfo>");

            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(app, "Startup.exe") + "\"") { UseShellExecute = false, WorkingDirectory = app };
            // MONO_IOMAP=all lets Mono resolve paths regardless of letter case and slash
            // direction.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Only the first process is awaited, for up to 60 seconds; the program it restarts
            // runs on its own, so the marker file is polled below.
            Assert.True(Process.Start(info).WaitForExit(60000));

            string launched = Path.Combine(app, "launched.txt");
            // Waits up to 600 × 100 ms, which is 60 seconds, for the launched marker.
            for (int i = 0; i < 600 && !File.Exists(launched); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(launched), "the restarted updater did not start the configured program");
            string installs = File.ReadAllText(WceloadLog);
            Assert.Contains("/noui /silent " + Path.Combine(app, "Downloads", "PelbeRia.cab"), installs);
            Assert.Contains("/noui /silent " + Path.Combine(app, "Downloads", "Startup.cab"), installs);
            // Neither the launcher, the config backup nor the session file may be left behind
            // after the restart.
            Assert.False(File.Exists(Path.Combine(app, "ExternalAppLauncher.exe")));
            Assert.False(File.Exists(Path.Combine(app, "PelbeRia.exe.config.bak")));
            Assert.False(File.Exists(Path.Combine(app, "updates.ver")));
            Assert.False(File.Exists(Path.Combine(app, "ErrorLog.xml")));
            Assert.Contains("logged before the update", File.ReadAllText(Path.Combine(host.UpdatesDir, "errors.log")));
        }

        [Fact]
        public void AClientAtTheManifestVersionGetsNoUpdate()
        {
            Assert.True(AppController.CheckServiceConnection());
            Assert.Equal(2, AppController.CheckForUpdates("01.00.00.00").InstallComponents.Length);
            Assert.Null(AppController.CheckForUpdates("01.00.00.01"));
        }

        [Fact]
        public void AServerFaultIsKeptAsAFaultExceptionThatTheFaultSerializerReads()
        {
            Assert.True(AppController.CheckServiceConnection());
            string target = Path.Combine(HostFixture.NewFolder("download"), "Missing.cab");
            // Downloading a file the host doesn't have fails and creates no target. The kept
            // exception is a CFFaultException, whose FaultString and first Detail message both
            // name the missing file.
            Assert.False(AppController.DownloadFile("Missing.cab", 10, target));
            var fault = Assert.IsType<CFFaultException>(AppController.GetCommException());
            ServiceFault serviceFault = FaultSerializer.Deserialize(fault);
            Assert.Contains("Missing.cab", serviceFault.FaultString);
            Assert.Contains("Missing.cab", serviceFault.Detail[0].Message);
            Assert.False(File.Exists(target));
        }
    }
}
