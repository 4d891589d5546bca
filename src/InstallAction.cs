using System;

namespace SybeRel
{   
    public class InstallAction
    {
        /// <summary>
        /// MSI values that do not start with "http" in any case get the download base prefixed, so
        /// "setup.msi" becomes a full URL. Product codes and OpenURL pages are stored unchanged.
        /// Any other type throws here.
        /// </summary>
        public InstallAction(InstallActionType installActionType, string value, string displayName)
        {
            Type = installActionType;

            switch (Type)
            {
                case InstallActionType.MSI:
                case InstallActionType.MSIWithUI:
                case InstallActionType.MSIRequiringNoRestart:
                    if (!value.ToUpperInvariant().StartsWith("HTTP"))
                        value = "https://download.vendor.example/" + value;
                    break;

                case InstallActionType.UninstallMSI:
                case InstallActionType.DotNet40Client:
                case InstallActionType.OpenURL:
                    //This is a product code or a web page, don't touch it
                    break;

                default:
                    throw new ArgumentException("You've defined a new InstallActionType and are using it but need to define the logic for how to handle it in Installation()");
            }

            Value = value;
            DisplayName = displayName;
        }

        public InstallActionType Type
        {
            get;
            private set;
        }

        public string Value
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the last segment of the URI path, so ".../x/setup.msi" gives "setup.msi". Throws
        /// if Value is not an absolute URI.
        /// </summary>
        private string filename()
        {
            var uri = new Uri(Value);
            return uri.AbsolutePath.Split('/')[uri.AbsolutePath.Split('/').Length - 1];
        }

        /// <summary>
        /// Bytes counted toward the progress total. Steps with nothing to download count as zero.
        /// </summary>
        public long Size
        {
            get
            {
                switch (Type)
                {
                    case InstallActionType.MSI:
                    case InstallActionType.MSIWithUI:
                    case InstallActionType.MSIRequiringNoRestart:
                        return Globals.InstallerSize(filename());

                    case InstallActionType.UninstallMSI:
                    case InstallActionType.OpenURL:
                        return 0;

                    case InstallActionType.DotNet40Client:
                        return 42000000; // .NET 4.0 Client is 42,002,656 bytes
                    default:
                        throw new Exception("Failed to write logic for .Size in InstallAction!");
                }
            }
        }

        public string DisplayName
        {
            get;
            private set;
        }
    }
}
