/*
 * Checks the captions built from UI option codes, the URLs and sizes that install actions get, how
 * installer names map to product codes, the installed-product lookup, installer size rules and the
 * debug log format, including their error paths. Several tests change process-wide state: the UI
 * culture, the SYBEREL_INSTALLED_PRODUCTS variable and the shared log file. Tests run one at a
 * time because of the assembly attribute in ProgramTests, so each test restores that state or
 * reads only what it added.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace SybeRel.Tests
{
    /// <summary>
    /// Captions, install steps, product codes, installer sizes and logging, with their error paths.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void CaptionsFollowTheCode()
        {
            var bare = new UIData("nl");
            Assert.Equal("Dutch", bare.LanguageName);
            Assert.Equal("Installeren...", bare.InstallLabelText);

            // A combined code gives two captions: LanguageName names each language in its own
            // tongue ("Español"), while OptionsDisplayName uses the first language's words for
            // both.
            var combined = new UIData("es_engb");
            Assert.Equal("Español / English (UK)", combined.LanguageName);
            Assert.Equal("Castellano / Inglés (UK)", combined.OptionsDisplayName);
            Assert.Equal("Instalación completada.", combined.InstallationCompleteMessage);

            // The culture is restored in finally so that later tests never run under fr-CA.
            var culture = CultureInfo.CurrentUICulture;
            try
            {
                CultureInfo.CurrentUICulture = new CultureInfo("fr-CA");
                // "int" takes its LanguageName from the current UI culture, here fr-CA.
                Assert.Equal("French (Canada)", new UIData("int").LanguageName);
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
            }

            // Assert.Throws needs the exact type, so both an unknown code and an unknown second
            // part must throw plain Exception.
            Assert.Throws<Exception>(() => new UIData("xx"));
            Assert.Throws<Exception>(() => new UIData("nl_xx"));
            // UIOption looks its code up in Globals data, so Initialise has to run first.
            Globals.Initialise();
            Assert.Throws<ArgumentException>(() => new UIOption("sv"));
        }

        [Fact]
        public void InstallActionValuesAndSizes()
        {
            // A bare file name gets the vendor download prefix, and its size follows the "screen"
            // rule tested below.
            var bare = new InstallAction(InstallActionType.MSI, "screen-talsatec.msi", "");
            Assert.Equal("https://download.vendor.example/screen-talsatec.msi", bare.Value);
            Assert.Equal(10000000, bare.Size);
            // The mixed-case scheme is left as given, so the scheme test ignores case.
            Assert.Equal("HtTp://mirror.example.net/a.msi", new InstallAction(InstallActionType.MSIWithUI, "HtTp://mirror.example.net/a.msi", "").Value);
            Assert.Equal("{6E2B7C41-3F0A-4D95-8B1E-52C9A7D0F318}", new InstallAction(InstallActionType.UninstallMSI, "{6E2B7C41-3F0A-4D95-8B1E-52C9A7D0F318}", "").Value);
            Assert.Equal(0, new InstallAction(InstallActionType.UninstallMSI, "{6E2B7C41-3F0A-4D95-8B1E-52C9A7D0F318}", "").Size);
            Assert.Equal(0, new InstallAction(InstallActionType.OpenURL, "https://www.example.com/", "").Size);
            // The .NET 4 client step has a fixed size even with an empty value.
            Assert.Equal(42000000, new InstallAction(InstallActionType.DotNet40Client, "", "").Size);
        }

        [Fact]
        public void ProductCodesComeFromTheInstallerName()
        {
            // The code comes back without braces, whether a full URL or a bare name is passed.
            Assert.Equal("CDD68DE2-7395-4C35-BD72-E0CFCCB279ED", Globals.GetProductCodeFromUrl("https://example.com/TalsatecScreenRulerCapture.msi"));
            Assert.Equal("8CD96F3C-2444-4E63-ABF4-CC0FBB0B8503", Globals.GetProductCodeFromUrl("va01-talsatec-voice.msi"));
            // An unmatched name gives "", and IsAlreadyInstalled is then false.
            Assert.Equal("", Globals.GetProductCodeFromUrl("https://download.vendor.example/TalsatecRead-nl.msi"));
            Assert.False(Globals.IsAlreadyInstalled("https://download.vendor.example/TalsatecRead-nl.msi"));
        }

        [Fact]
        public void ProductIsInstalledWhenWindowsInstallerListsIt()
        {
            // The list file stands in for Windows Installer's record of installed products.
            string installed = Path.GetTempFileName();
            File.WriteAllText(installed, "{CDD68DE2-7395-4C35-BD72-E0CFCCB279ED}\n");
            Environment.SetEnvironmentVariable("SYBEREL_INSTALLED_PRODUCTS", installed);

            Assert.True(Globals.IsProductInstalled("CDD68DE2-7395-4C35-BD72-E0CFCCB279ED"));
            // Braced and unbraced forms of a code both match.
            Assert.True(Globals.IsProductInstalled("{CDD68DE2-7395-4C35-BD72-E0CFCCB279ED}"));
            Assert.False(Globals.IsProductInstalled("{6E2B7C41-3F0A-4D95-8B1E-52C9A7D0F318}"));
            Assert.False(Globals.IsProductInstalled(""));
            Assert.False(Globals.IsProductInstalled(null));
        }

        [Fact]
        public void InstallerSizeRules()
        {
            Assert.Equal(300000000, Globals.InstallerSize("clarTalsatecProIdeas.msi"));
            Assert.Equal(300000000, Globals.InstallerSize("ClarTalsatecPLUS.msi"));
            // "IdeaCapture" must get 120000000 rather than the 8000000 of "Capture", so the longer
            // fragment is checked first; matching ignores case.
            Assert.Equal(120000000, Globals.InstallerSize("clarTalsatecIdeaCapture.msi"));
            Assert.Equal(8000000, Globals.InstallerSize("clarTalsatecCapture.msi"));
            Assert.Equal(40000000, Globals.InstallerSize("clarTalsatec.msi"));
            Assert.Equal(10000000, Globals.InstallerSize("SCREENtalsatec.msi"));
            Assert.Equal(889524224, Globals.InstallerSize("VA01-talsatec.msi"));
            Assert.Equal(50000000, Globals.InstallerSize("va48-talsatec.msi"));
            // A name this short throws rather than falling back to a default size.
            Assert.Throws<ArgumentOutOfRangeException>(() => Globals.InstallerSize("a.m"));
        }

        [Fact]
        public void LoggingAppendsTimestampedLines()
        {
            // The log file keeps lines from earlier tests, so only lines past this count are
            // checked.
            int before = File.Exists(ProgramTests.LogFile) ? File.ReadAllLines(ProgramTests.LogFile).Length : 0;
            Globals.LogDebug("a logged line");
            var lines = File.ReadAllLines(ProgramTests.LogFile);
            Assert.Equal(before + 1, lines.Length);
            // Each line is "dd MMM yyyy HH:mm:ss", a tab, then the message.
            Assert.Matches(@"^\d\d \w{3} \d{4} \d\d:\d\d:\d\d\ta logged line$", lines.Last());

            try
            {
                // The exception is thrown, not just created, so its stack trace names this method.
                throw new InvalidOperationException("boom");
            }
            catch (InvalidOperationException e)
            {
                Program.LogError(e, Program.EVENTID_APPLICATION, EventLogEntryType.Warning);
            }
            // Cutting at the first tab removes the timestamp, and continuation lines keep their
            // own leading tab.
            var error = File.ReadAllLines(ProgramTests.LogFile).Skip(before + 1).Select(line => line.Substring(line.IndexOf('\t') + 1)).ToArray();
            Assert.Equal("Program Exception: 1002 Type: Warning", error[0]);
            Assert.Equal("\tMessage:boom", error[1]);
            Assert.StartsWith("\tStackTrace:", error[2]);
            Assert.Contains("LoggingAppendsTimestampedLines", error[2]);
        }
    }
}
