using System.Runtime.InteropServices;

namespace WindowsInstaller
{
	/// <summary>
	/// Windows Installer's INSTALLSTATE values, as MsiQueryProductState returns them.
	/// </summary>
	internal enum MsiInstallState
	{
		InvalidArg = -2,
		Unknown = -1,
		Advertised = 1,
		Absent = 2,
		Default = 5
	}

	internal static class MsiInterop
	{
		/// <summary>
		/// The product code must be in its braced form, for example "{CDD68DE2-...}".
		/// </summary>
		[DllImport("msi.dll", CharSet = CharSet.Auto)]
		public static extern MsiInstallState MsiQueryProductState(string product);
	}
}
