/*
 * Names the kinds of additional setup action, numbered 0 to 5 in declaration order.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using WindowsInstaller;

namespace SybeRel 
{
	//additional setup action types
	public enum InstallActionType
	{
		DotNet40Client = 0, 
		MSI, 
		MSIWithUI,
		MSIRequiringNoRestart,
		UninstallMSI,
		OpenURL
	}
}
