using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SybeRel.Tests
{
    /// <summary>
    /// The program's windows and runs, set up as Program.Main and frmUserOptions set them up. The
    /// install tests need stubs/ on PATH, as the README's test command sets it.
    /// </summary>
    public class ProgramTests
    {
        public static readonly string LogFile = Path.GetTempPath() + "\\SybeRel.log";

        /// <summary>
        /// Loads the embedded product database and the cr_nl build as frmUserOptions.frmUserOptions_Load does.
        /// </summary>
        static void LoadBuild()
        {
            var assembly = typeof(Build).Assembly;
            Program.URLs.Load(assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First(name => name.IndexOf("URLs.xml") > 0)));
            Globals.Initialise();
            Program.Build = new Build("cr_nl");
        }

        [Fact]
        public void StartListsTheBuildsOptionsWithTheirDisplayNames()
        {
            LoadBuild();

            Assert.Equal("TalsatecRead Setup", Program.Build.Name);
            Assert.Equal(new[] { "Dutch", "Dutch / English (UK)", "Dutch / German", "Dutch / French", "Dutch (Belgium) / French", "Castellano / Inglés (UK)" },
                Program.Build.LanguageSpecificOptions.Select(option => new UIOption(option.ID).ToString()));
        }

        /// <summary>
        /// Runs the install window for one option, with these products installed, and returns the
        /// log lines it wrote. Its messages are pumped until it closes, not through Application.Run:
        /// when the window closes inside the DoEvents that InstallMSI calls, Mono's DoEvents takes
        /// the quit message, and Application.Run would never return.
        /// </summary>
        static string[] RunInstall(string optionKey, string installedProducts, string msiexecExitCode)
        {
            File.WriteAllText(InstalledProducts, installedProducts);
            Environment.SetEnvironmentVariable("SYBEREL_INSTALLED_PRODUCTS", InstalledProducts);
            Environment.SetEnvironmentVariable("SYBEREL_MSIEXEC_EXIT", msiexecExitCode);
            LoadBuild();
            Globals.SelectedUIOptionKey = optionKey;
            Globals.Closing = false;
            int before = File.Exists(LogFile) ? File.ReadAllLines(LogFile).Length : 0;

            var form = new frmInstalling();
            form.FormClosing += delegate { VisibleWhenClosing = form.Visible; };
            // Load starts the first step; this keeps Load running until msiexec has exited.
            form.Load += delegate { Thread.Sleep(500); };
            form.Show();
            while (!form.IsDisposed)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            return File.ReadAllLines(LogFile).Skip(before).Select(line => line.Split('\t')[1]).ToArray();
        }

        static bool VisibleWhenClosing;
        static readonly string InstalledProducts = Path.GetTempFileName();
        const string OldProduct = "{6E2B7C41-3F0A-4D95-8B1E-52C9A7D0F318}";
        const string CaptureProduct = "{CDD68DE2-7395-4C35-BD72-E0CFCCB279ED}";

        [Fact]
        public void InstallRunsTheOptionsStepsThroughMsiexecInOrder()
        {
            var log = RunInstall("nl", OldProduct + "\n" + CaptureProduct + "\n", null);

            var commands = log.Where(line => line.StartsWith("msiexec command line arguments: ")).Select(line => line.Substring(32)).ToArray();
            Assert.Equal(3, commands.Length);
            Assert.StartsWith("/x \"" + OldProduct + "\" /passive /L*V ", commands[0]);
            Assert.StartsWith("/i \"https://download.vendor.example/TalsatecRead-nl.msi\" /passive /norestart /lv ", commands[1]);
            Assert.StartsWith("/i \"https://voices.example.org/syberel/SybeRelVoices-nl.msi\" /lv ", commands[2]);
            // Each command line reached the msiexec stand-in, which logs it where /lv or /L*V says.
            foreach (string command in commands)
            {
                string msiLog = Regex.Match(command, "\"([^\"]*)\"$").Groups[1].Value;
                Assert.Equal(command.Replace("\"", ""), File.ReadAllText(msiLog).Trim());
            }
            Assert.Contains("Install MSI - skipping MSI, product already installed: https://download.vendor.example/TalsatecCapture.msi", log);
            Assert.Contains("Doing open url: https://www.example.com/syberel/welcome-nl", log);
            Assert.Equal("FINISHED ALL ITEMS", log.Last());
            // The MSI with its own UI hid the window, which shows the completion message again.
            Assert.True(VisibleWhenClosing);
            Assert.Equal(new[] { CaptureProduct }, File.ReadAllLines(InstalledProducts));
            Assert.True(Globals.Closing);
        }

        [Fact]
        public void InstallSkipsUninstallOfAnAbsentProduct()
        {
            var log = RunInstall("nl", "", null);

            Assert.Contains("Skipping uninstall: product not installed: " + OldProduct, log);
            Assert.DoesNotContain(log, line => line.Contains("/x "));
        }

        [Fact]
        public void InstallStopsWhenMsiexecFails()
        {
            var log = RunInstall("nl_engb", "", "1");

            Assert.Contains("MSI returned a not-OK code, aborting: 1", log);
            Assert.DoesNotContain("Progressing to next item: 1", log);
            Assert.True(Globals.Closing);
        }

        [Fact]
        public void LicenceOkIsEnabledOnlyOnceAcceptedAndProceeds()
        {
            Globals.UserProceeded = true;
            var form = new frmLicence();
            form.Show();
            var accept = (CheckBox)form.Controls.Find("chkLicence", true)[0];
            var ok = (Button)form.Controls.Find("btnInstall", true)[0];

            Assert.False(Globals.UserProceeded);
            Assert.False(ok.Enabled);
            accept.Checked = true;
            Assert.True(ok.Enabled);
            accept.Checked = false;
            Assert.False(ok.Enabled);
            accept.Checked = true;
            ok.PerformClick();
            Assert.True(Globals.UserProceeded);
            Assert.True(form.IsDisposed);
        }
    }
}
