using System;
using System.Collections.Generic;
using System.Xml;

namespace SybeRel
{
    /// <summary>
    /// One language option of a build. ID is a UI option code, a key of Globals.UIOptionsData.
    /// </summary>
    public class Option
    {
        /// <summary>
        /// Reads the option's InstallAction elements in document order. A Type that is not an
        /// InstallActionType name throws ArgumentException.
        /// </summary>
        public Option(XmlElement option)
        {
            ID = option.GetAttribute("ID");
            InstallActions = new List<InstallAction>();
            foreach (XmlElement action in option.SelectNodes("InstallAction"))
            {
                InstallActions.Add(new InstallAction(
                    (InstallActionType)Enum.Parse(typeof(InstallActionType), action.GetAttribute("Type")),
                    action.GetAttribute("Value"),
                    action.GetAttribute("DisplayName")));
            }
        }

        public string ID
        {
            get;
            private set;
        }

        public List<InstallAction> InstallActions
        {
            get;
            private set;
        }
    }
}
