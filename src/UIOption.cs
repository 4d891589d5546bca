/*
 * Builds per-language installer text from a language code, and wraps codes as list items that show
 * that text. UIData reads a code in one of three ways: as "language_country", as the current UI
 * culture when the code contains "int", or as a bare language. It fills the labels from the
 * language part, appends a second name from the country part, and then picks the name shown in
 * option lists. UIOption looks up a UIData by code in Globals.UIOptionsData and shows its
 * OptionsDisplayName through ToString, so a code with no entry there throws when the UIOption is
 * built.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SybeRel
{
    /// <summary>
    /// Every field is set by the constructor on any path that does not throw, so a constructed
    /// UIData never has a missing label.
    /// </summary>
    public class UIData
    {
        /// <summary>
        /// Holds the code exactly as passed, before any splitting or lowercasing.
        /// </summary>
        public String Code;
        public String LanguageName;

        /// <summary>
        /// Text shown for this option in a list. The five combined Spanish codes get their own
        /// string, and every other code reuses LanguageName.
        /// </summary>
        public String OptionsDisplayName;

        public String InstallLabelText;
        public String InstallationCompleteMessage;

        public String CancelButtonText;
        public String CloseButtonText;

        /// <summary>
        /// Throws if code is null, since Contains is called on it, and throws if the language part
        /// or the country part has no case below. The first two switches match case-sensitively, so
        /// "ES" throws; only the last switch lowercases.
        /// </summary>
        public UIData(String code)
        {
            Code = code;

            String language;
            String country;
            // "int" matches anywhere in the code, not only as the whole code. The culture name is
            // reduced to a key shaped like the cases below: "en-GB" becomes "engb" and "es" stays
            // "es". A name with more segments, such as "sr-Latn-RS", becomes "srlatnrs", which has
            // no case and throws.
            if (code.Contains("int"))
            {
                var ci = System.Globalization.CultureInfo.CurrentUICulture;

                language = ci.Name.ToLowerInvariant().Replace("-", "");
                country = "";
            }
            else if (code.Contains("_"))
            {
                language = code.Split('_')[0];
                country = code.Split('_')[1];
            }
            else
            {
                language = code;
                country = "";
            }

            // Each case sets LanguageName and the same four label texts. frmInstalling reads the
            // install and cancel texts at load, and the completion message and close text when all
            // actions end.
            switch (language)
            {
                case "ca":
                    LanguageName = "Català";
                    InstallLabelText = "Instalando...";
                    CancelButtonText = "Cancelar";
                    InstallationCompleteMessage = "Instalación completada.";
                    CloseButtonText = "Cerrar";
                    break;

                case "cava":
                    LanguageName = "Valencià";
                    InstallLabelText = "Instalando...";
                    CancelButtonText = "Cancelar";
                    InstallationCompleteMessage = "Instalación completada.";
                    CloseButtonText = "Cerrar";
                    break;

                case "de":
                    LanguageName = "German";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "en":
                    LanguageName = "English";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "enca":
                    LanguageName = "English (Canada)";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "engb":
                    LanguageName = "English (UK)";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "enus":
                    LanguageName = "English (USA)";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "es":
                    LanguageName = "Español";
                    InstallLabelText = "Instalando...";
                    CancelButtonText = "Cancelar";
                    InstallationCompleteMessage = "Instalación completada.";
                    CloseButtonText = "Cerrar";
                    break;

                case "esmx":
                    LanguageName = "Spanish (Mexico)";
                    InstallLabelText = "Instalando...";
                    CancelButtonText = "Cancelar";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "eu":
                    LanguageName = "Euskara";
                    InstallLabelText = "Instalando...";
                    CancelButtonText = "Cancelar";
                    InstallationCompleteMessage = "Instalación completada.";
                    CloseButtonText = "Cerrar";
                    break;

                case "fr":
                    LanguageName = "French";
                    InstallLabelText = "Installer...";
                    CancelButtonText = "Annuler";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "frca":
                    LanguageName = "French (Canada)";
                    InstallLabelText = "Installer...";
                    CancelButtonText = "Annuler";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "gl":
                    LanguageName = "Galego";
                    InstallLabelText = "Instalando...";
                    CancelButtonText = "Cancelar";
                    InstallationCompleteMessage = "Instalación completada.";
                    CloseButtonText = "Cerrar";
                    break;

                case "nl":
                    LanguageName = "Dutch";
                    InstallLabelText = "Installeren...";
                    CancelButtonText = "Annuleren";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "nlbe":
                    LanguageName = "Dutch (Belgium)";
                    InstallLabelText = "Installeren...";
                    CancelButtonText = "Annuleren";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "pl":
                    LanguageName = "Polish";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "sv":
                    LanguageName = "Swedish";
                    InstallLabelText = "Installing...";
                    CancelButtonText = "Cancel";
                    InstallationCompleteMessage = "Installation complete.";
                    CloseButtonText = "Close";
                    break;

                case "da":
                    LanguageName = "Dansk";
                    InstallLabelText = "Installerer...";
                    CancelButtonText = "Afbryd";
                    InstallationCompleteMessage = "Installationen er klar!";
                    CloseButtonText = "OK";
                    break;

                // Throwing here stops construction, so an unlisted language never yields a partly
                // filled UIData.
                default:
                    throw new Exception("Need to define I18N for: " + language);
            }

            // The country part appends a second name. For example, "es_engb" makes LanguageName
            // "Español / English (UK)". The keys here match the language keys above except "da",
            // so a code ending in "_da" reaches the throwing default.
            switch (country)
            {
                case "":
                    //avoid an exception
                    break;

                case "ca":
                    LanguageName += " / Catalan";
                    break;

                case "cava":
                    LanguageName += " / Valencian";
                    break;

                case "de":
                    LanguageName += " / German";
                    break;

                case "en":
                    LanguageName += " / English";
                    break;

                case "enca":
                    LanguageName += " / English (Canada)";
                    break;

                case "engb":
                    LanguageName += " / English (UK)";
                    break;

                case "enus":
                    LanguageName += " / English (USA)";
                    break;

                case "es":
                    LanguageName += " / Spanish";
                    break;

                case "esmx":
                    LanguageName += " / Spanish (Mexico)";
                    break;

                case "eu":
                    LanguageName += " / Basque";
                    break;

                case "fr":
                    LanguageName += " / French";
                    break;

                case "frca":
                    LanguageName += " / French (Canada)";
                    break;

                case "gl":
                    LanguageName += " / Galician";
                    break;

                case "nl":
                    LanguageName += " / Dutch";
                    break;

                case "nlbe":
                    LanguageName += " / Dutch (Belgium)";
                    break;

                case "pl":
                    LanguageName += " / Polish";
                    break;

                case "sv":
                    LanguageName += " / Swedish";
                    break;

                default:
                    throw new Exception("Need to define I18N for second part of: " + code);
            }

            // Matches on the whole code, lowercased. For "es_engb" this replaces the "Español /
            // English (UK)" built above with "Castellano / Inglés (UK)" as the list text.
            switch (code.ToLowerInvariant())
            {
                case "es_engb":
                    OptionsDisplayName = "Castellano / Inglés (UK)";
                    break;

                case "ca_engb":
                    OptionsDisplayName = "Castellano / Català / Anglès (UK)";
                    break;

                case "eu_engb":
                    OptionsDisplayName = "Castellano / Euskera / Ingeles (UK)";
                    break;

                case "gl_engb":
                    OptionsDisplayName = "Castellano / Galego / Inglés (UK)";
                    break;

                case "cava_engb":
                    OptionsDisplayName = "Castellano / Valencià / Anglès (UK)";
                    break;

                // Every other code, including "int" ones, shows LanguageName as built above; for
                // example, "engb" shows "English (UK)".
                default:
                    OptionsDisplayName = LanguageName;
                    break;
            }
        }
    }

    /// <summary>
    /// List item for a language choice: Code carries the key back to the caller, and ToString
    /// supplies the visible text.
    /// </summary>
    class UIOption
    {
        public String Code
        {
            get;
            private set;
        }

        /// <summary>
        /// Captured once at construction. A later reassignment of the UIData's OptionsDisplayName
        /// does not reach it.
        /// </summary>
        private readonly String _DisplayName;

        /// <summary>
        /// List controls that display items by ToString show this text to the user.
        /// </summary>
        public override string ToString()
        {
            return _DisplayName;
        }

        /// <summary>
        /// The code must be a key of Globals.UIOptionsData; otherwise this throws
        /// ArgumentException, so no UIOption without display text is ever returned.
        /// </summary>
        public UIOption(String code)
        {
            Code = code;

            UIData ui;

            if (Globals.UIOptionsData.TryGetValue(code, out ui))
            {
                _DisplayName = ui.OptionsDisplayName;
            }
            else
            {
                throw new ArgumentException("No language information provided for: " + code);
            }
        }
    }
}
