using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SybeRel
{
    /// <summary>
    /// One region's build from the product database in Program.URLs: its name, its language
    /// options and, once an option is selected, that option's install steps in order.
    /// </summary>
    public class Build
    {
        public Build(string region)
        {
            XmlElement build = (XmlElement)Program.URLs.SelectSingleNode("/URLs/Build[@Region='" + region + "']");
            Name = build.GetAttribute("Name");
            LanguageSpecificOptions = new List<Option>();
            foreach (XmlElement option in build.SelectNodes("Option"))
                LanguageSpecificOptions.Add(new Option(option));
        }

        public string Name
        {
            get;
            private set;
        }

        public List<Option> LanguageSpecificOptions
        {
            get;
            private set;
        }

        /// <summary>
        /// Null until SelectOptionByID picks an option.
        /// </summary>
        public List<InstallAction> InstallActions
        {
            get;
            private set;
        }

        /// <summary>
        /// An ID that no option of this build has throws InvalidOperationException.
        /// </summary>
        public void SelectOptionByID(string id)
        {
            InstallActions = LanguageSpecificOptions.First(option => option.ID == id).InstallActions;
        }
    }
}
