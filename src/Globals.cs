/*
 * Maps installer download URLs and file names to fixed Windows Installer product codes and fixed
 * size values, and answers environment questions for the setup program: whether a product is
 * installed, whether the executable runs from an optical drive, and which Windows generation is
 * running. IsAlreadyInstalled passes a URL through GetProductCodeFromUrl and then into
 * IsProductInstalled, which adds braces to the code and asks the Windows Installer interop layer
 * for its state. InstallerSize uses the same four-character VA prefixes as the product-code
 * lookup, but the two tables are separate, so an entry added to one must be added to the other by
 * hand. Shared static state includes a lock that serialises LogDebug appends to one temp-folder
 * log, several public flags, and the UI option table, which Initialise must build before
 * UIOptionsData is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using WindowsInstaller;
using System.Windows.Forms;

namespace SybeRel
{
    /// <summary>
    /// Static holder, so every member belongs to the whole process and nothing here is
    /// instantiated. Apart from the log lock, the public fields have no synchronisation, so code on
    /// several threads that reads and writes them gets no ordering guarantee from this class.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Process-wide flag that starts false. It is a plain public static field, not volatile and
        /// not guarded by LogLock, so any thread may set or read it at any time.
        /// </summary>
        public static bool Closing = false;

        /// <summary>
        /// Private monitor used only by LogDebug. Holding it across the open, write and close
        /// sequence stops two threads of this process from opening the log at once. Otherwise the
        /// second StreamWriter could fail with a sharing IOException, or entries could be written
        /// in a different order from their timestamps. It does not coordinate with other processes
        /// that write the same file.
        /// </summary>
        private static readonly object LogLock = new object();
    
        /// <summary>
        /// Returns the product code for a download URL or file name: a GUID string without braces,
        /// or the empty string when no rule matches. The rules run top to bottom and the first
        /// match returns. There are three kinds of rule: substring keywords, exact whole-URL
        /// comparisons after every "-X" pair is deleted, and four-character prefix tests. Because
        /// order decides the result when several rules could match, a new entry must be placed with
        /// care. A null url throws NullReferenceException at the first ToUpperInvariant call, since
        /// nothing here catches it.
        /// </summary>
        public static string GetProductCodeFromUrl(string url)
        {
            // Keyword rules come first and use Contains on the upper-cased input, so case does not
            // matter and the keyword may sit anywhere in host, folder or file name. An input
            // containing any of these keywords is settled in this block. It never reaches the
            // exact-URL or prefix rules below, even if it would also match one of them. If an
            // input contains two keywords, the one tested earlier wins.
            if (url.ToUpperInvariant().Contains("CAPTURE"))
            {
                // Codes come back without surrounding braces. IsProductInstalled adds them before
                // querying, so callers should not add braces themselves.
                return "CDD68DE2-7395-4C35-BD72-E0CFCCB279ED";
            }
            else if (url.ToUpperInvariant().Contains("SCREENRULER"))
            {
                // This keyword and the ones between it and the paired tests below do not contain
                // one another, so swapping their order changes nothing for an input that holds
                // only one of them.
                return "42E6F718-C7C2-4829-AAED-A1D2311FB596";
            }
            else if (url.ToUpperInvariant().Contains("CLAROIDEAS"))
            {
                return "606B913E-2172-4D83-8144-1476CCA3EDDF";
            }
            else if (url.ToUpperInvariant().Contains("SAVETOVIDEO"))
            {
                return "F0EAA499-2BD5-4239-A121-0D5FEF35D4AF";
            }
            else if (url.ToUpperInvariant().Contains("CLAROVOICESETUP"))
            {
                return "F863AEBE-1B17-4391-BFD1-23393084917D";
            }
            else if (url.ToUpperInvariant().Contains("CLAROREADPRO"))
            {
                // The keyword tested here and the one tested next both begin with the whole
                // keyword tested after them. Any input containing one of them also contains that
                // shorter keyword, so these two must stay ahead of it; moved below it, they would
                // never be reached and such inputs would take the shorter keyword's code.
                return "1BC8DA76-AC33-4F91-907E-0B0B019E3D5E";
            }
            else if (url.ToUpperInvariant().Contains("CLAROREADPLUS"))
            {
                return "41A69B6A-B588-4F75-863F-76C380E300FC";
            }
            else if (url.ToUpperInvariant().Contains("CLAROREAD"))
            {
                // Reached only when neither of the two longer keywords matched, so this code
                // covers inputs that contain this keyword without either of those extensions.
                return "926286F9-DAE3-4542-9D5B-4A745BEA8857";
            }
            else if (url.ToUpperInvariant().Contains("SCANSCREEN"))
            {
                // Neither this keyword nor the next contains the other, so their relative order
                // only matters for an input that happens to contain both.
                return "AF9C13EE-81E4-4D51-AD18-86D04CEB3FB4";
            }
            else if (url.ToUpperInvariant().Contains("SCAN2TEXT"))
            {
                return "7D723F53-2892-4DDA-8D5B-672187D861DC";
            }
            else if (url.ToUpperInvariant().Replace("-X","") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC16-BELGIAN-DUTCH-SOFIE.MSI")
            {
                return "6842DFB1-BA38-4011-8E65-8E8F97F65612";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC19-ITALIAN-CHIARA.MSI")
            {
                return "16ECAE0A-DFB6-4838-A3D2-A4A50E80305E";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC20-PORTUGUESE-CELIA.MSI")
            {
                return "AA34AC6D-A6D0-4168-9F10-F0982EC89995";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC24-USENGLISH-NELLY.MSI")
            {
                return "61EDDC7F-C5C2-4494-A22A-BECE620CDA10";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC27-CANADIAN-FRENCH-LOUISE.MSI")
            {
                return "73DDC9D9-FD2D-4E4E-9758-E42DD6E27079";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC28-DUTCH-MAX.MSI")
            {
                return "E912CBB2-5237-407E-85BF-96A376A8D225";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC36-GREEK-DIMITRIS.MSI")
            {
                return "3AA41F70-1836-442C-BA17-0878722AA87F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC37-ITALIAN-VITTORIO.MSI")
            {
                return "5C93CC90-436A-46F9-A045-F9CF0316BF27";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC40-TURKISH-IPEK.MSI")
            {
                return "80F8F3D5-EE9A-4B2A-9857-622881AD0B7D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC42-ARABIC-LEILA.MSI")
            {
                return "D3AEBFDD-3860-414A-8301-800A638E2BC7";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC43-ARABIC-MEHDI.MSI")
            {
                return "000BD62B-F284-4769-8A80-9FB6801D7C48";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC44-ARABIC-NIZAR.MSI")
            {
                return "02132F06-159F-4EAC-82F4-07BA0985E862";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC45-BELGIAN-DUTCH-ELS.MSI")
            {
                return "C41FF46F-11FD-481E-B3D8-2B01FB3AD7ED";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC46-BELGIAN-DUTCH-JEROEN.MSI")
            {
                return "98B66EE3-852D-4907-9A31-88D62CCF0BDD";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC47-CATALAN-LAIA.MSI")
            {
                return "90142494-1B7E-43E0-B785-F0927918E84B";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC49-DUTCH-HILDE.MSI")
            {
                return "091DB57D-BDB4-4C2D-AA89-147BD1DA5D40";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC50-DUTCH-JAN.MSI")
            {
                return "006FBA65-A990-4BF8-9FC1-F3D2CC31CCDC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC51-FRENCH-ANTOINE.MSI")
            {
                return "F26C84CF-00C2-4C32-B93B-788E20E797AB";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC52-FRENCH-CAROLINE.MSI")
            {
                return "4CCF10D1-5F9F-4A7A-BFAB-B8688356A858";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC53-FRENCH-MARGAUX.MSI")
            {
                return "482F5103-6C5C-47E9-B7CD-1DE7FC657930";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC54-GERMAN-JULIA.MSI")
            {
                return "28565787-6AC9-4936-AA7C-ECEC85F8F7AC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC55-INDIAN-ENGLISH-DEEPA.MSI")
            {
                return "324E1501-AE3B-4808-9BD2-259B959CAE63";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC56-PORTUGUESE-ELIA.MSI")
            {
                return "F8120B38-9C12-40CC-8A49-105C2B284364";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC57-PORTUGUESE-ESTER.MSI")
            {
                return "F802CA6F-09D9-4EE1-9869-83EEE7499F03";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC59-SPANISH-JAVIER.MSI")
            {
                return "BDDD7E74-376F-4ED7-A3E5-ED439E654BE8";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC60-TURKISH-BARIS.MSI")
            {
                return "18A88385-C635-4AE7-9088-282B831716AB";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC61-TURKISH-CEREN.MSI")
            {
                return "E469E7F4-E542-4B11-BDA4-A7C5ABE6D47A";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC62-USENGLISH-JANE.MSI")
            {
                return "3EFD4D9D-6317-4527-AA7A-A2D701127BC3";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC63-USENGLISH-JOHN.MSI")
            {
                return "192CAA3A-211B-499B-BE8D-BD8D4B727B56";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC65-ARABICHD-NAWFAL.MSI")
            {
                return "1B8EB3A9-B148-41DA-8DAC-9430F197CD61";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC66-BRAZILIAN-CARLOS.MSI")
            {
                return "B2AFED48-6709-490B-923A-2B8D55A8BEA1";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC67-BRAZILIAN-MARCIA.MSI")
            {
                return "80C0EA25-F71D-4CBD-A303-A22A5DFB0465";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC68-BRAZILIAN-PAOLA.MSI")
            {
                return "5070892E-CBF3-4EC0-ACFF-328580927D81";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC69-CZECH-SABRINE.MSI")
            {
                return "D73B69E8-CCDE-4F7D-BDBA-F1DC50BEF086";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC70-BRITISH-QUEEN.MSI")
            {
                return "358B01AB-5C67-4322-81AA-91A38CF86703";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC73-USENGLISH-TRACY.MSI")
            {
                return "05D0518D-6532-4B59-B11E-813226C4549F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC74-BELGIAN-DUTCH-ZOE.MSI")
            {
                return "1EDC74FA-73B6-4F46-BDDF-61CBC52FA2A9";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC75-DUTCH-DAAN.MSI")
            {
                return "A008BB16-F1A2-4718-A67C-9CB6355D1F3A";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC76-DUTCH-JASMIJN.MSI")
            {
                return "50FAACB9-C8CB-4B72-A6A6-11CFA48DC480";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC78-GERMAN-ANDREAS.MSI")
            {
                return "DFA9A272-67D7-430D-98B9-200314092574";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC79-ITALIAN-FABIANA.MSI")
            {
                return "86A65DC7-0530-44EC-996B-898FF03585FC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC80-SPANISH-INES.MSI")
            {
                return "2C3C38B3-6B53-4EA0-B4E4-FD2A485A2F60";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC71-SWEDISH-EMIL.MSI")
            {
                return "C6F61E3C-EA31-4F08-8595-5F33614FEC21";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC72-NORWEGIAN-BENTE.MSI")
            {
                return "D7A93590-E2A3-4D4A-8731-A6CFAA19E777";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC48-DANISH-RASMUS.MSI")
            {
                return "8044DAC4-EEB8-4B56-BCFC-8A44F3C76261";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC77-FINLANDSWEDISH-SAMUEL.MSI")
            {
                return "7AE59AB7-6891-4E4E-B7CE-B90FC2E98F01";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC58-SPANISH-ANTONIO.MSI")
            {
                return "83FCF52A-6303-49F6-94F0-9DB8F496222A";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC21-USENGLISH-HEATHER.MSI")
            {
                return "3A82345F-EFEB-4FBD-9B00-3F28A650949C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC22-USENGLISH-KENNY.MSI")
            {
                return "8DC02FD3-753C-41FF-A042-C087217A9415";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC23-USENGLISH-LAURA.MSI")
            {
                return "5D994F2F-7333-4F2E-81E8-888D816322E3";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC25-USENGLISH-RYAN.MSI")
            {
                return "A3B055DD-E7D2-48D7-AD11-F52CDC3D8E96";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC14-ARABIC-SALMA.MSI")
            {
                return "859AFA5D-D116-4B3D-9A30-8D5BDA51E1B1";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC35-BRITISH-RACHEL.MSI")
            {
                return "F625C8C8-9FB1-4ACA-8DDC-14015079EC6A";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC04-BRITISH-GRAHAM.MSI")
            {
                return "9DCE01C8-D28B-4EAF-ADDD-0FD95B147161";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC03-BRITISH-LUCY.MSI")
            {
                return "7403BEFC-208B-4223-9D94-BE44EB4795C6";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC26-BRITISH-PETER.MSI")
            {
                return "644E964F-23FB-49FA-B012-F85EF5C415FE";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC30-CZECH-ELISKA.MSI")
            {
                return "8D95DB91-88C2-423F-AE6C-8AF579D47EDF";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC07-DANISH-METTE.MSI")
            {
                return "52917817-A30B-41E5-B5EF-9956DCA1386F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC12-DUTCH-FEMKE.MSI")
            {
                return "F26A23CF-EE5D-4429-BD89-C843594FFDD7";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC31-FINNISH-SANNA.MSI")
            {
                return "95EDAE0B-B28D-42A0-A57E-5844DCE123DD";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC17-FRENCH-ALICE.MSI")
            {
                return "E94FDD44-CDFF-45D4-A61F-8BC39D60FFB0";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC18-FRENCH-BRUNO.MSI")
            {
                return "B967CB5F-9678-43F1-AD6F-F0F7AB2535D2";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC13-FRENCH-CLAIRE.MSI")
            {
                return "F1707835-902F-42E3-9AC8-2E891C9C9260";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC11-FRENCH-JULIE.MSI")
            {
                return "153FCBA0-1C87-4045-939E-92890ADE0559";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC10-GERMAN-KLAUS.MSI")
            {
                return "406F92DD-A3F8-4E98-8D70-C5EB5E6A4C85";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC05-GERMAN-SARAH.MSI")
            {
                return "C4B4CADE-FB6E-4102-A1BD-300BD33A8D04";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC29-USSPANISH-ROSA.MSI")
            {
                return "7FBC6FEF-01DF-42B9-A801-B0527F55F336";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC06-NORWEGIAN-KARI.MSI")
            {
                return "D4C3CFB4-2B53-4A3C-8FDE-D282AAB7492B";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC38-NORWEGIAN-OLAV.MSI")
            {
                return "3233CD46-E390-4E20-862F-A40E08C45E6C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC32-POLISH-ANIA.MSI")
            {
                return "F98AFE7B-BA75-4170-B15B-7ED6DD8AA3B1";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC39-RUSSIAN-ALYONA.MSI")
            {
                return "FAAE138C-FBAE-428E-B8CD-DB6FF2A58986";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC08-SPANISH-MARIA.MSI")
            {
                return "550419C8-52F3-4A0B-92D0-1CA63D3F7229";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC33-SWEDISH-ELIN.MSI")
            {
                return "BEDF24DF-9F18-492C-9E5A-943DF47F6471";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC01-SWEDISH-EMMA.MSI")
            {
                return "88BF9827-EBDB-4291-8CC3-806908935CA4";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC02-SWEDISH-ERIK.MSI")
            {
                return "D79C401D-9798-4F91-9938-5D46910F56F1";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/AC-ACAPELA-VOICES-FOR-WINDOWS/AC16-BELGIAN-DUTCH-SOFIE.MSI")
            {
                return "6842DFB1-BA38-4011-8E65-8E8F97F65612";
            }
            else if (url.ToUpperInvariant().StartsWith("VA01"))
            {
                // StartsWith looks only at the opening characters, so "va01-anything.msi", "VA01"
                // and "VA010" all map to this same code.
                return "8CD96F3C-2444-4E63-ABF4-CC0FBB0B8503";
            }
            else if (url.ToUpperInvariant().StartsWith("VA02"))
            {
                return "41C547E7-98E3-4A6D-B649-5C3230B9D1D1";
            }
            else if (url.ToUpperInvariant().StartsWith("VA03"))
            {
                return "B1759AD5-489C-4C36-B5FA-2B1FDDCE0EE3";
            }
            else if (url.ToUpperInvariant().StartsWith("VA04"))
            {
                return "F4C173E7-0FD9-4EE1-ABB8-F07C8A124E96";
            }
            else if (url.ToUpperInvariant().StartsWith("VA05"))
            {
                return "36FB67D5-2099-41E0-8E28-7E061828845C";
            }
            else if (url.ToUpperInvariant().StartsWith("VA06"))
            {
                return "73CC5DDF-872E-44E6-B13E-1605A47107EC";
            }
            else if (url.ToUpperInvariant().StartsWith("VA07"))
            {
                return "4CC6167C-8E59-4A97-BD06-93B6D0E3290D";
            }
            else if (url.ToUpperInvariant().StartsWith("VA08"))
            {
                return "CDE48414-9813-4644-89EC-5787DC5A01E4";
            }
            else if (url.ToUpperInvariant().StartsWith("VA09"))
            {
                return "2D79DA05-5DB8-461C-BA27-C1A4096A61A7";
            }
            else if (url.ToUpperInvariant().StartsWith("VA10"))
            {
                return "E3513735-02E9-453C-ABC5-690122E44883";
            }
            else if (url.ToUpperInvariant().StartsWith("VA11"))
            {
                return "C8017707-3E4E-47EC-A51F-2439247513EE";
            }
            else if (url.ToUpperInvariant().StartsWith("VA12"))
            {
                return "FA4A6104-B290-421F-933C-9585E58938B3";
            }
            else if (url.ToUpperInvariant().StartsWith("VA13"))
            {
                return "F7DA5E99-F595-4585-9D2C-ADB417228588";
            }
            else if (url.ToUpperInvariant().StartsWith("VA14"))
            {
                return "54C10BF6-4AF1-4523-B9B9-A978574BF14C";
            }
            else if (url.ToUpperInvariant().StartsWith("VA15"))
            {
                return "8A34E343-B2FD-4280-BC1A-0686B3331A0A";
            }
            else if (url.ToUpperInvariant().StartsWith("VA16"))
            {
                return "938037DD-D6D9-4847-A204-987AA64612F6";
            }
            else if (url.ToUpperInvariant().StartsWith("VA17"))
            {
                return "A0A01FEA-931F-4CD1-B90D-FAE229B3DB5E";
            }
            else if (url.ToUpperInvariant().StartsWith("VA18"))
            {
                return "B2975078-50C5-421B-A64A-1684942AE928";
            }
            else if (url.ToUpperInvariant().StartsWith("VA19"))
            {
                return "D4F8419A-4BFE-4AAD-9061-7B13AA7361B5";
            }
            else if (url.ToUpperInvariant().StartsWith("VA20"))
            {
                return "985F3407-E764-4D79-B1AB-ECA53FFBEC52";
            }
            else if (url.ToUpperInvariant().StartsWith("VA21"))
            {
                return "BFF55ECD-AA48-4872-82A5-65BFD3598CB8";
            }
            else if (url.ToUpperInvariant().StartsWith("VA22"))
            {
                return "8B0DF0EC-FCC1-4A97-86E4-E0D9720DAA92";
            }
            else if (url.ToUpperInvariant().StartsWith("VA23"))
            {
                return "59B7DE76-1B46-4126-8E36-F1836782E07F";
            }
            else if (url.ToUpperInvariant().StartsWith("VA24"))
            {
                return "1F8A082E-07B3-497D-BB80-D178B03E8D3A";
            }
            else if (url.ToUpperInvariant().StartsWith("VA25"))
            {
                return "4345FA12-BFC9-492B-B47C-C7BEF6785398";
            }
            else if (url.ToUpperInvariant().StartsWith("VA26"))
            {
                return "A65BA09C-6F3C-40E7-BC46-0D025BF610C7";
            }
            else if (url.ToUpperInvariant().StartsWith("VA27"))
            {
                return "DC945F52-D2E2-4C00-9084-45F3BFACD991";
            }
            else if (url.ToUpperInvariant().StartsWith("VA28"))
            {
                return "9E9C1DBC-4DA6-482A-8C82-372BEC08C54D";
            }
            else if (url.ToUpperInvariant().StartsWith("VA29"))
            {
                return "F48F52B2-98EE-40C1-8899-55679D98CE9E";
            }
            else if (url.ToUpperInvariant().StartsWith("VA30"))
            {
                return "C844F5FD-ADFD-48F7-8728-84AD80B33973";
            }
            else if (url.ToUpperInvariant().StartsWith("VA31"))
            {
                return "AA9CC5FD-FE5A-4F83-813C-EEBDA3C661E6";
            }
            else if (url.ToUpperInvariant().StartsWith("VA32"))
            {
                return "B66D4747-8967-419B-AC0B-5B7FA5D08B3D";
            }
            else if (url.ToUpperInvariant().StartsWith("VA33"))
            {
                return "18E17E46-8F5D-464B-B559-03686268B309";
            }
            else if (url.ToUpperInvariant().StartsWith("VA34"))
            {
                return "5E6EE3EE-DF3F-4F81-8438-8F99BCD717CF";
            }
            else if (url.ToUpperInvariant().StartsWith("VA35"))
            {
                return "B8BF49B5-62CF-431C-90EA-9FB855494B51";
            }
            else if (url.ToUpperInvariant().StartsWith("VA36"))
            {
                return "55D68E45-685B-479D-972E-1C5A0EB2F1EE";
            }
            else if (url.ToUpperInvariant().StartsWith("VA37"))
            {
                return "A18F4039-CD8B-4331-839D-3FEDD01BE696";
            }
            else if (url.ToUpperInvariant().StartsWith("VA38"))
            {
                return "3F6268FF-F498-41FC-BD80-75A71D724BDA";
            }
            else if (url.ToUpperInvariant().StartsWith("VA39"))
            {
                return "3C7D16C3-F67E-467B-9200-B02C020C5A78";
            }
            else if (url.ToUpperInvariant().StartsWith("VA40"))
            {
                return "AA19D5D0-954B-4ADC-AE18-F09693DD772C";
            }
            else if (url.ToUpperInvariant().StartsWith("VA41"))
            {
                return "05E7C163-82AA-4059-A1F0-5E904722CBDD";
            }
            else if (url.ToUpperInvariant().StartsWith("VA42"))
            {
                return "7B3CCDA6-8D8E-41D2-BF66-3798D09F7DCE";
            }
            else if (url.ToUpperInvariant().StartsWith("VA43"))
            {
                return "83C41426-BEB4-4A37-A15C-5022B8B3CBE6";
            }
            else if (url.ToUpperInvariant().StartsWith("VA44"))
            {
                return "980689B0-9BCA-4B97-A599-C392B11E7725";
            }
            else if (url.ToUpperInvariant().StartsWith("VA45"))
            {
                return "86606174-B2B3-4F5A-9466-12E060E775F4";
            }
            else if (url.ToUpperInvariant().StartsWith("VA46"))
            {
                return "E98C37EC-94AD-4357-A345-FDD930D9682F";
            }
            else if (url.ToUpperInvariant().StartsWith("VA47"))
            {
                return "13B691F1-DADE-480C-974F-B52B8D9F9BC5";
            }
            else if (url.ToUpperInvariant().StartsWith("VA50"))
            {
                return "B8C81D28-7194-4F07-94BE-733615F498E9";
            }
            else if (url.ToUpperInvariant().StartsWith("VA51"))
            {
                return "AE789798-995E-47D0-A16C-55E97BCDBFC8";
            }
            else if (url.ToUpperInvariant().StartsWith("VA52"))
            {
                return "87275F49-8FB4-4873-9609-E3E9B2FF0514";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE23-ZOSIA-POLISH.MSI")
            {
                return "CC32F8DF-9C49-4866-891B-FB60F5202A76";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE10-JORGE-SPANISH.MSI")
            {
                return "8DF4B7EF-47A3-48D3-9CBC-78D89D446C19";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE14-MIREN-BASQUE.MSI")
            {
                return "572AEB33-4D1D-4B1F-BADE-A6D4EEB3C90F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE04-PETRA-GERMAN.MSI")
            {
                return "DF466B6E-5BA3-4C34-945C-3B504190418A";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE01-TARIK-ARABIC.MSI")
            {
                return "E655D969-404B-4EB7-AB0B-A222A17E9B2C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE02-IVETA-CZECH.MSI")
            {
                return "7FC12C7F-F849-4BB1-83FB-6285698A4CCF";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE03-SARA-DANISH.MSI")
            {
                return "F0CE989D-A5E7-40EF-A888-9BEB986D747B";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE05-MELINA-GREEK.MSI")
            {
                return "1CA0DF6E-B802-4860-89B1-50DD82DFF4CC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE06-KAREN-AUSTRALIANENGLISH.MSI")
            {
                return "1BC954FD-1539-40C1-80B6-55DBB072BBD5";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE07-DANIEL-BRITISHENGLISH.MSI")
            {
                return "68005CBE-0180-4F00-823E-9A636C49D63F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE08-ALLISON-AMERICANENGLISH.MSI")
            {
                return "A4082303-A486-48F7-943E-D937DC4496C1";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE09-AVA-AMERICANENGLISH.MSI")
            {
                return "51A0C3C4-C674-40AC-94D0-751C4AB56DAE";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE11-CARLOS-COLOMBIANSPANISH.MSI")
            {
                return "6032030F-D984-4995-A8E3-1C5D2C96877D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE12-DIEGO-ARGENTINIANSPANISH.MSI")
            {
                return "ABA4D6EF-537B-4CA1-A10E-1627A9965CCD";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE13-JUAN-MEXICANSPANISH.MSI")
            {
                return "08063BD4-CF65-4AD0-AE39-041182A3A400";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE15-SATU-FINNISH.MSI")
            {
                return "C3600D58-3A6C-455F-8C31-D098C9FDB003";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE16-AMELIE-CANADIANFRENCH.MSI")
            {
                return "8F4757AF-511B-4792-AD07-1B5B67F38884";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE17-NICOLAS-CANADIANFRENCH.MSI")
            {
                return "4D1C2A7D-B7CE-43BA-A014-D8FCFC9A63FF";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE18-FEDERICA-ITALIAN.MSI")
            {
                return "A1C59533-E2D8-4B7D-91CE-BB333EF289CF";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE19-LUCA-ITALIAN.MSI")
            {
                return "EA751C5E-2FBA-460B-83B3-6C202DFC60D7";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE31-ZUZANA-CZECH.MSI")
            {
                return "FEB50F0B-1472-4410-9100-DDCB8E418411";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE21-OTOYA-JAPANESE.MSI")
            {
                return "BF88DCBD-9273-4723-B292-4607F3F9EB6D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE78-KLARA-SWEDISH.MSI")
            {
                return "3DAE7A47-0847-4B9F-B1AA-B706427C6499";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE24-LUCIANA-BRAZILIANPORTUGUESE.MSI")
            {
                return "E36BEE69-D039-4ABA-A6CD-CF7D15B3EE3C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE25-CATARINA-PORTUGUESE.MSI")
            {
                return "648E35C1-9AD1-4551-80C6-1C1C66E989B8";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE26-IOANA-ROMANIAN.MSI")
            {
                return "A180CF84-220E-4B5F-9FE8-F9600B7ACD45";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE27-YURI-RUSSIAN.MSI")
            {
                return "9566D10C-EE59-42D5-8227-4318C6F1A5A8";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE28-OSKAR-SWEDISH.MSI")
            {
                return "4913FFA1-858F-410B-BA98-326E3B7B01AB";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE29-YELDA-TURKISH.MSI")
            {
                return "DE8A9A83-9062-4693-80FC-E32FB0D1802E";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE30-TIAN-TIAN-CHINESEMANDARIN.MSI")
            {
                return "200B7EF4-F369-4E79-84B5-46866B2BD599";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE60-JORDI-CATALAN.MSI")
            {
                return "90295581-D97F-4204-9E71-383BFA6926DC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE61-MONTSERRAT-CATALAN.MSI")
            {
                return "909DD3AE-1100-44DC-A3E8-A2BFC6501F97";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE50-MAGNUS-DANISH.MSI")
            {
                return "974421B7-1854-491A-952E-BA9800D85A5B";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE32-ANNA-GERMAN.MSI")
            {
                return "31AEF742-6673-42CB-A809-649F0E7DDA7E";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE33-YANNICK-GERMAN.MSI")
            {
                return "0631E662-FAD4-4C26-B848-EFCB8CA28719";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE34-FIONA-SCOTTISHENGLISH.MSI")
            {
                return "384225C6-EBE1-4F09-BB24-E9F09B328D4D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE35-SERENA-BRITISHENGLISH.MSI")
            {
                return "4A2A9319-D9DB-4140-8557-6E8BF27AD8A9";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE36-SAMANTHA-AMERICANENGLISH.MSI")
            {
                return "BE1CA55C-FBED-49BF-8F2A-9166D385202D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE37-TOM-AMERICANENGLISH.MSI")
            {
                return "5BB3741C-A62E-46F6-9007-6EC920DF957C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE38-MONICA-SPANISH.MSI")
            {
                return "7DDD26F3-09D4-47D8-AB7E-C02B0E11EB04";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE39-PAULINA-MEXICANSPANISH.MSI")
            {
                return "FCD11742-3056-456C-8AA6-DE877ECACF80";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE40-AUDREY-FRENCH.MSI")
            {
                return "2DC137EC-CF8B-4C48-9CA6-38FACFFD072D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE41-THOMAS-FRENCH.MSI")
            {
                return "98E9E348-C371-466D-BD5B-A533C023E029";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE42-ALICE-ITALIAN.MSI")
            {
                return "E6EF1057-8FAC-4532-8DC6-234DF1C2EAFA";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE44-CLAIRE-DUTCH.MSI")
            {
                return "1331250E-B979-4199-AA5D-E222A5FD2CA6";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE45-XANDER-DUTCH.MSI")
            {
                return "60C84E6A-3325-4306-A45C-4C8D1FEA666A";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE46-ELLEN-BELGIANDUTCH.MSI")
            {
                return "34D58A2F-8228-47C2-AB7B-AE25EF5A1701";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE47-JOANA-PORTUGUESE.MSI")
            {
                return "E900C6DC-0241-43D7-BD0D-3B00178204CC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE48-MILENA-RUSSIAN.MSI")
            {
                return "BFA77BB1-1CF2-4BCF-B153-4A41F3A48CCD";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE49-ALVA-SWEDISH.MSI")
            {
                return "3E93D65F-077A-4450-BA37-4CC6FAB2CB1D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE51-MARKUS-GERMAN.MSI")
            {
                return "D6F2C704-BF65-4256-AF49-FA8BEC7FF693";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE52-NIKOS-GREEK.MSI")
            {
                return "6FF1A2B2-7D22-4AD3-AD61-D7C6BE989E81";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE53-LEE-AUSTRALIANENGLISH.MSI")
            {
                return "430E0FA9-C1BD-4532-BE32-498C607C7FB1";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE54-MOIRA-IRISHENGLISH.MSI")
            {
                return "819D66B7-24B9-4967-B9C7-9A4858CF1351";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE55-KATE-BRITISHENGLISH.MSI")
            {
                return "DEA4668D-1CD5-4AF0-B3E2-B87232D6C6DC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE56-OLIVER-BRITISHENGLISH.MSI")
            {
                return "2AE87891-9FD3-4F05-93AD-DC4C48FA55B8";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE57-VEENA-INDIANENGLISH.MSI")
            {
                return "9DF4472B-40E8-4C1F-ABC9-D34E0DEBEAB2";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE58-SUSAN-AMERICANENGLISH.MSI")
            {
                return "4056F9C7-368B-443C-8A9A-FC024AE69E76";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE62-SOLEDAD-COLOMBIANSPANISH.MSI")
            {
                return "3DDF78B8-57E8-447F-8B03-BE4086A63010";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE63-CARMELA-GALICIAN.MSI")
            {
                return "C1783738-94FF-4AFD-A8F7-78F3E23A1B83";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE64-ANGELICA-MEXICANSPANISH.MSI")
            {
                return "FA297DC3-BEAF-4A16-B0A7-823BF4F089D0";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE65-EMPAR-VALENCIAN.MSI")
            {
                return "90086D4E-4EA4-4859-B48C-4217B39E179D";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE66-AURELIE-FRENCH.MSI")
            {
                return "48B4659B-AE2F-483D-8CB1-BE7E369B8F91";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE67-CHANTAL-CANADIANFRENCH.MSI")
            {
                return "74C8D3A1-5B67-4301-8B2F-F72E0D2E06C8";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE68-CARMIT-HEBREW.MSI")
            {
                return "4A1E25D8-2FB2-4D95-8C6F-5EA588CD67D6";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE69-LEKHA-HINDI.MSI")
            {
                return "218EF98A-C767-44AB-A702-936B8325A263";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE70-MARISKA-HUNGARIAN.MSI")
            {
                return "83B5ACAA-8080-4F7E-9138-2462DA823DDA";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE71-DAMAYANTI-INDONESIAN.MSI")
            {
                return "EA234CB9-E39B-4D05-BA15-B083F4ED3734";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE72-SORA-KOREAN.MSI")
            {
                return "1C847668-54BC-4E8B-A817-811F0043B86E";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE73-HENRIK-NORWEGIAN.MSI")
            {
                return "6F28163F-8846-4606-8436-B959DB525DAA";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE74-EWA-POLISH.MSI")
            {
                return "78F48EB6-09AD-4B8B-B1A9-56920D0071CC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE75-FELIPE-BRAZILIANPORTUGUESE.MSI")
            {
                return "88E992DD-3C84-4308-8EDD-254C2A31CA61";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE76-KATYA-RUSSIAN.MSI")
            {
                return "CC3F3766-FD8F-43BB-A7AD-372AD2255775";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE77-LAURA-SLOVAK.MSI")
            {
                return "D5E8C991-C742-40A5-9363-097F011BC588";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE79-KANYA-THAI.MSI")
            {
                return "316BF3E6-CBAD-4AA1-A9C2-38D6AFBA4777";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE80-CEM-TURKISH.MSI")
            {
                return "04D1BC8B-6AAF-481C-B134-29BC9F149780";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE82-MEI-JIA-TAIWANESEMANDARIN.MSI")
            {
                return "64B59556-42B0-4169-8223-5E09F5DF6CFF";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE20-KYOKO-JAPANESE.MSI")
            {
                return "E1E6E5BF-C97F-4D24-97E9-312B90F0656E";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE43-PAOLA-ITALIAN.MSI")
            {
                return "70FED96C-6086-4D66-8152-226D1B78F250";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE59-TESSA-SOUTHAFRICANENGLISH.MSI")
            {
                return "4330E179-B775-4D3B-9CF4-17853A355ED7";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE81-SIN-JI-HONGKONGCANTONESE.MSI")
            {
                return "3BDFD298-A90A-49CB-88E1-233D03003C8F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/VE-VOCALIZER-EXPRESSIVE-1-0-0/VE22-NORA-NORWEGIAN.MSI")
            {
                return "18CFEBF0-32C6-4018-8DB1-E6B8CAF74AB9";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS01-FINNISHMIKKO-DEMO.MSI")
            {
                return "AACA3479-3CAE-42C4-A2CE-725831912882";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS02-ARABICMAGED-DEMO.MSI")
            {
                return "47AB4A61-8741-467F-91A4-08ED6EFA163C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS03-DUTCHXANDER-DEMO.MSI")
            {
                return "CB2A518B-2D0D-4FCF-A5F4-2DD9D1EA372C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS04-THAINARISA-DEMO.MSI")
            {
                return "FA21FB21-8E09-497A-B904-F3496ECA2CAB";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS05-BRITISHENGLISHDANIEL-DEMO.MSI")
            {
                return "3FAAF8CC-2B4B-45A0-8673-6987CB57AC6C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS06-SWEDISHOSKAR-DEMO.MSI")
            {
                return "FE9C72DC-6B24-4F36-94E8-1235529E1085";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS07-TURKISHAYLIN-DEMO.MSI")
            {
                return "0DA3EFF0-97C4-4132-B7C1-64F2B872A268";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS08-SLOVAKLAURA-DEMO.MSI")
            {
                return "E99992EC-1DBA-4800-81AB-033A67FAF148";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS09-ROMANIANSIMONA-DEMO.MSI")
            {
                return "568772FA-2343-4F36-8824-1B341F9CC084";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS10-PORTUGUESEJOANA-DEMO.MSI")
            {
                return "29EBF95D-DC48-4CB0-A4A8-C6BFA90906CC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS11-INDODAMAYANTI-DEMO.MSI")
            {
                return "FF96CAC0-BF9B-40DD-BC96-BCB359A49434";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS13-HUNGARIANESZTER-DEMO.MSI")
            {
                return "450235D1-3174-40DB-86EA-674F26167796";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS14-SAETESSA-DEMO.MSI")
            {
                return "8CC05DEF-9A51-4B01-9B30-94078A8E41BB";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS15-DANISHIDA-DEMO.MSI")
            {
                return "9FB0F190-89BA-4ED0-A0BC-81A23A8EA0C7";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS16-SWEDISHALVA-DEMO.MSI")
            {
                return "BA07E9A3-69BA-4340-B7DF-4D08103C8824";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS17-NORWEGIANSTINE-DEMO.MSI")
            {
                return "4BA51162-BAAE-4E21-A102-3FC14FC7D79B";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS18-AMERICANENGLISHJILL-DEMO.MSI")
            {
                return "AB90FF14-8596-40F0-A17F-4E02F47B76B2";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS19-AMESAMANTHA-DEMO.MSI")
            {
                return "84B9587F-E593-456E-8935-526D7749E71C";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS20-AMERICANENGLISHTOM-DEMO.MSI")
            {
                return "64BD999E-D16E-468F-A0CC-804DE17C810F";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS23-BELGIANDUTCHELLEN-DEMO.MSI")
            {
                return "79DB5F9E-3842-43B2-9C2C-850913CDE8BC";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS24-BRPRAQUEL-DEMO.MSI")
            {
                return "F2A5122A-DCCD-4813-9FCA-145050B149C8";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS25-BRITISHENGLISHSERENA-DEMO.MSI")
            {
                return "455821EB-A7A9-4668-AEF0-46C566FC6F67";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS26-CANADIANFRENCHFELIX-DEMO.MSI")
            {
                return "9EEC14A5-5056-4A88-A1A3-0EF90496DF6E";
            }
            else if (url.ToUpperInvariant().Replace("-X", "") == "HTTPS://DOWNLOAD.CLAROSOFTWARE.COM/DEMO/VAS27-CANADIANFRENCHJULIE-DEMO.MSI")
            {
                return "4D167BB3-1A55-4C09-A866-65EDAFC916D5";
            }
            else
            {
                // The empty string marks "no rule matched". IsAlreadyInstalled turns it into false
                // without querying Windows Installer, and IsProductInstalled also returns false
                // for it through its length check.
                return "";
            }

        }

        /// <summary>
        /// Reports whether the product behind a URL or file name is installed. It resolves the code
        /// with GetProductCodeFromUrl and queries Windows Installer only when a code was found. An
        /// input that matches no rule therefore reads as not installed rather than as an error. A
        /// null url throws from the lookup, which runs outside the try block in IsProductInstalled.
        /// </summary>
        public static bool IsAlreadyInstalled(string url)
        {
            // The product code is the only value passed on; the url itself is not used after this
            // lookup.
            string s = GetProductCodeFromUrl(url);
            // This check skips the installer call for unknown inputs. IsProductInstalled would
            // return false for an empty code anyway, so the only effect is one less query.
            if (s == "")
                return false;
            else
                return IsProductInstalled(s);
        }

        /// <summary>
        /// Asks Windows Installer for the state of one product code and returns true only when that
        /// state equals MsiInstallState.Default. The code may arrive with or without braces. Every
        /// exception is swallowed and reported as false, including the NullReferenceException a
        /// null code raises at its Length. Callers therefore cannot tell "not installed" from "the
        /// query failed".
        /// </summary>
        public static bool IsProductInstalled(string productCode)
        {
            try
            {
                // The empty code is rejected before wrapping; otherwise it would become "{}" and
                // be sent to the query.
                if (productCode.Length == 0)
                    return false;

                // Each end is checked on its own, so a code carrying one brace gets only the
                // missing one: "ABC" becomes "{ABC}", and "{ABC" also becomes "{ABC}". No trimming
                // or case change is done, so spaces around the code end up inside the braces.
                if (productCode.StartsWith("{") == false)
                    productCode = "{" + productCode;

                if (productCode.EndsWith("}") == false)
                    productCode = productCode + "}";

                // Only an exact Default result counts as installed; any other state value the
                // query returns leads to false.
                if (MsiInterop.MsiQueryProductState(productCode) != MsiInstallState.Default)
                {
                    return false;
                }

                // Reached only when the query returned Default.
                return true;
            }
            catch
            {
                // The bare catch also covers failures in loading or calling the interop layer, so
                // where the query cannot run at all, every product reads as not installed.
                return false;
            }

        }

        /// <summary>
        /// Appends one tab-separated, timestamped line to SybeRel.log in the user's temp folder.
        /// The file is created if it is missing.
        /// </summary>
        public static void LogDebug(string text)
        {
            // The path is rebuilt on every call from the current temp path and needs no shared
            // state, so it is computed before taking the lock.
            string logfile = Path.GetTempPath() + "\\SybeRel.log";
            // The timestamp, open, write and close steps all run under the lock. Entries from
            // concurrent callers in this process are therefore written one whole line at a time,
            // and their timestamps appear in file order.
            lock (LogLock)
            {
                // The pattern gives a two-digit day, the current culture's abbreviated month name,
                // a four-digit year, and a 12-hour clock time with seconds. It includes no AM/PM
                // marker and no time zone.
                string d = DateTime.Now.ToString("dd MMM yyyy hh:mm:ss");

                // Passing true opens the file in append mode and creates it if it is missing. The
                // using block disposes the writer even when WriteLine throws. An IOException still
                // reaches the caller, because nothing in this method catches it.
                using (StreamWriter outputFile = new StreamWriter(logfile, true))
                {
                    // A tab separates the timestamp from the text. The text is written as given,
                    // so embedded newlines split one entry across several lines of the file.
                    outputFile.WriteLine(d + "\t" + text);
                    outputFile.Close();
                }
            }
        }

        /// <summary>
        /// Null until Initialise runs, so reading an entry before that throws
        /// NullReferenceException. After Initialise, each key is the same string that was passed to
        /// its UIData.
        /// </summary>
        public static Dictionary<string, UIData> UIOptionsData;
        /// <summary>
        /// Holds a key set elsewhere. Nothing in this class assigns it or checks it against
        /// UIOptionsData, so it may be null or name a key absent from the dictionary.
        /// </summary>
        public static string SelectedUIOptionKey;

        /// <summary>
        /// Process-wide flag that starts false; like Closing, it has no synchronisation in this
        /// class.
        /// </summary>
        public static bool UserProceeded = false;
        /// <summary>
        /// Created when the class is first used, unlike UIOptionsData, so it starts as an empty
        /// list rather than null. ArrayList holds untyped objects, so readers must cast what they
        /// take out.
        /// </summary>
        public static ArrayList UIOptions = new ArrayList();

        /// <summary>
        /// Builds a fresh UIOptionsData table of 21 entries, each keyed by the string it also
        /// passes to its UIData. Every key appears once, so Add never meets a duplicate within one
        /// call. A later Add with an existing key would throw ArgumentException. Calling Initialise
        /// again replaces the whole table with new UIData objects, dropping any changes made to the
        /// earlier ones.
        /// </summary>
        public static void Initialise()
        {
            // A new dictionary is assigned rather than the old one cleared, so code still holding
            // the previous reference keeps seeing the previous entries.
            UIOptionsData = new Dictionary<string, UIData>();

            UIOptionsData.Add("ca_engb",  new UIData("ca_engb"));
            UIOptionsData.Add("en",  new UIData("en"));
            UIOptionsData.Add("engb",  new UIData("engb"));
            UIOptionsData.Add("enus",  new UIData("enus"));
            UIOptionsData.Add("eu_engb",  new UIData("eu_engb"));
            UIOptionsData.Add("fr",  new UIData("fr"));
            UIOptionsData.Add("fr_engb",  new UIData("fr_engb"));
            UIOptionsData.Add("frca",  new UIData("frca"));
            UIOptionsData.Add("frca_enca",  new UIData("frca_enca"));
            UIOptionsData.Add("nl",  new UIData("nl"));
            UIOptionsData.Add("nl_engb",  new UIData("nl_engb"));
            UIOptionsData.Add("nl_de",  new UIData("nl_de"));
            UIOptionsData.Add("nl_fr",  new UIData("nl_fr"));
            UIOptionsData.Add("nlbe_fr",  new UIData("nlbe_fr"));
            UIOptionsData.Add("es",  new UIData("es"));
            UIOptionsData.Add("es_engb",  new UIData("es_engb"));
            UIOptionsData.Add("esmx",  new UIData("esmx"));
            UIOptionsData.Add("esmx_enus",  new UIData("esmx_enus"));
            UIOptionsData.Add("gl_engb",  new UIData("gl_engb"));
            UIOptionsData.Add("cava_engb",  new UIData("cava_engb"));
            // Last entry added. Dictionary does not promise that enumeration follows insertion
            // order, so code that needs a display order should not depend on this listing.
            UIOptionsData.Add("da", new UIData("da"));


        }

        /// <summary>
        /// Coarse Windows generations returned by WindowsVersion. The members are declared oldest
        /// first, so their implicit underlying values 0 to 3 rise with the generation and can be
        /// compared with &lt; or &gt;=.
        /// </summary>
        public enum WindowsVersions
        {
            /// <summary>
            /// Value 0; returned for any major version below 6.
            /// </summary>
            WindowsXPOrEarlier,
            WindowsVista,
            Windows7,
            /// <summary>
            /// Highest value, also returned for every major version above 6, so newer systems are
            /// not told apart from one another.
            /// </summary>
            Windows8OrLater
        }


        /// <summary>
        /// Returns a fixed long value for an installer file name. The value is chosen by the name's
        /// first four characters, compared case-insensitively, with extra keyword tests for names
        /// starting "clar". Unlisted prefixes get the default of 50000000. A name shorter than four
        /// characters throws ArgumentOutOfRangeException from Substring, and null throws
        /// NullReferenceException; neither is caught.
        /// </summary>
        public static long InstallerSize(string filename)
        {
            // Only the first four characters pick the case, so any name starting with "http" falls
            // to the default. For example, "VA18-anything.msi" lowercases to "va18" and returns
            // 309325824.
            switch (filename.Substring(0, 4).ToLowerInvariant())
            {

                case "clar":
                    // Within the "clar" case the tests run in order: "plus" or "pro" anywhere wins
                    // first, then "idea", then "capture". A name containing both "idea" and "pro"
                    // therefore gets 300000000. Any word that merely contains the letters "pro"
                    // also triggers this branch.
                    if (filename.ToLowerInvariant().Contains("plus") || filename.ToLowerInvariant().Contains("pro"))
                    {
                        return 300000000;
                    }
                    else if (filename.ToLowerInvariant().Contains("idea"))
                    {
                        return 120000000;
                    }
                    else if (filename.ToLowerInvariant().Contains("capture"))
                    {
                        // Reached only when the name contains none of "plus", "pro" or "idea", so
                        // adding one of those words to such a name changes its value.
                        return 8000000;
                    }
                    else
                    {
                        // Names starting "clar" that contain none of the four words get this
                        // value, which differs from the switch default for other prefixes.
                        return 40000000;
                    }
                // Any name starting "scre" in any case gets this value, whatever follows.
                case "scre":
                    return 10000000;

                // The va cases cover the same prefixes as the VA rules in GetProductCodeFromUrl,
                // 01 to 47 and 50 to 52, listed out of numeric order. Order has no effect in a
                // switch, and a repeated case label would not compile, so a duplicate entry cannot
                // slip in.
                case "va18":
                    return 309325824;
                case "va11":
                    return 345804800;
                case "va01":
                    // The values bear no numeric relation to the prefix number; va01 gives
                    // 889524224 while va02 gives 670482432, so each prefix must be looked up on
                    // its own.
                    return 889524224;
                case "va39":
                    return 377344000;
                case "va21":
                    return 443756544;
                case "va42":
                    return 280469504;
                case "va13":
                    return 442953728;
                case "va04":
                    return 367636480;
                case "va37":
                    return 308969472;
                case "va15":
                    return 270282752;
                case "va27":
                    return 210825216;
                case "va05":
                    return 401719296;
                case "va36":
                    return 207609856;
                case "va44":
                    return 496484352;
                case "va17":
                    return 320987136;
                case "va03":
                    return 494071808;
                case "va34":
                    return 221196288;
                case "va32":
                    return 283115520;
                case "va26":
                    return 323764224;
                case "va02":
                    return 670482432;
                case "va20":
                    return 464330752;
                case "va22":
                    return 335118336;
                case "va29":
                    return 639799296;
                case "va09":
                    return 529166336;
                case "va19":
                    return 461541376;
                case "va50":
                    return 396300288;
                case "va33":
                    return 613826560;
                case "va14":
                    return 416358400;
                case "va23":
                    return 157237248;
                case "va24":
                    return 165130240;
                case "va46":
                    return 415617024;
                case "va10":
                    return 465559552;
                case "va35":
                    return 422359040;
                case "va30":
                    return 529432576;
                case "va38":
                    return 336039936;
                case "va08":
                    return 305287168;
                case "va12":
                    return 188264448;
                case "va52":
                    return 591794176;
                case "va51":
                    return 234815488;
                case "va47":
                    return 450838528;
                case "va41":
                    return 350666752;
                case "va25":
                    return 219205632;
                case "va40":
                    return 384196608;
                case "va31":
                    return 435220480;
                case "va07":
                    return 243015680;
                case "va45":
                    return 226816000;
                case "va43":
                    return 408358912;
                case "va28":
                    return 381902848;
                case "va16":
                    return 500301824;
                case "va06":
                    return 427458560;



                // Taken by every other prefix, including va48, va49 and names starting with
                // "http", so an unknown name still yields a positive value rather than zero or an
                // exception.
                default:
                    return 50000000;
            }
        }

        /// <summary>
        /// Returns true only when the root of the running executable's path is a drive that reports
        /// DriveType.CDRom.
        /// </summary>
        public static bool RunningOnDVD()
        {
            // ExecutablePath is the full path of the started executable, so the check concerns
            // where this program was launched from, not the current directory.
            string exepath = Application.ExecutablePath;
            DriveInfo inf;
            try
            {
                // Path.GetPathRoot gives, for example, "D:\" for "D:\setup\SybeRel.exe". For a UNC
                // path it gives "\\server\share", which DriveInfo rejects with an exception. That
                // case, and any other failure, is treated as not running from a DVD.
                inf = new DriveInfo(Path.GetPathRoot(exepath));
            }
            catch
            {
                return false;
            }

            // DriveType reports CDRom for optical drives in general, so CD and DVD drives are
            // treated alike. Fixed, removable, network, RAM and unknown drive types all give
            // false.
            if (inf.DriveType == DriveType.CDRom)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Classifies Environment.OSVersion by its major and minor numbers. 6.0 gives WindowsVista
        /// and 6.1 gives Windows7. Major 6 with minor 2 or higher, or any major above 6, gives
        /// Windows8OrLater. Major 5 or lower gives WindowsXPOrEarlier.
        /// </summary>
        public static WindowsVersions WindowsVersion()
        {
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // The Major > 6 test is needed because a later version such as 10.0 has minor 0,
                // which would otherwise fall through to the Vista branch. Under .NET Framework, a
                // process not manifested for newer systems may be told 6.2, which still lands in
                // this branch.
                if ((Environment.OSVersion.Version.Minor >= 2) || (Environment.OSVersion.Version.Major > 6))
                {
                    return WindowsVersions.Windows8OrLater;
                }
                else if (Environment.OSVersion.Version.Minor == 1)
                {
                    return WindowsVersions.Windows7;
                }
                else
                {
                    // Major exactly 6 with minor 0.
                    return WindowsVersions.WindowsVista;
                }
            }
            else
            {
                // Windows XP or earlier 
                return WindowsVersions.WindowsXPOrEarlier;
            }

        }
    }
}
