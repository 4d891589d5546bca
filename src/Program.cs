using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;


namespace SybeRel
{
	/// <summary>
	/// The three forms run one after another, each in its own message loop. Globals.Closing and
	/// Globals.UserProceeded carry the outcome from one form to the next.
	/// </summary>
	static class Program 
	{
		public const string PROGRAM_REGKEY = @"HKEY_CURRENT_USER\SOFTWARE\Talsatec Software\SybeRel";
		public static Build Build;
		public static XmlDocument URLs=new XmlDocument();

		/// <summary>
		/// Each handler passes its own ID, so the log shows which path caught the error.
		/// </summary>
		private const int EVENTID_UITHREADEXCEPTION = 1000;
		private const int EVENTID_UNHANDLEDEXCEPTION = 1001;
		public const int EVENTID_APPLICATION = 1002;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		[SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.ControlAppDomain)]
		static void Main()
		{
			// Add the event handler for handling UI thread exceptions to the event.
			Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);

			// Set the unhandled exception mode to force all Windows Forms errors to go through
			// our handler.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

			// Add the event handler for handling non-UI thread exceptions to the event. 
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			
			// Set the unhandled exception mode to force all Windows Forms errors to go through
			// our handler.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

			// These calls and the exception-mode calls above must come before any form is created.
			// Windows Forms rejects a mode change after controls exist.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			//globals
			Globals.LogDebug("Starting Installation");
			Globals.Initialise();
			// Starting as false means that closing the options form any other way ends the program
			// after that form.
			Globals.UserProceeded = false;

			
			//options form
			Application.Run(new frmUserOptions());

			//licence form
			if (Globals.Closing == false  && Globals.UserProceeded == true ) Application.Run(new frmLicence());
			
			//install form
			if (Globals.Closing == false  && Globals.UserProceeded == true ) Application.Run(new frmInstalling());
		}

		// Log the exception.
		private static void UIThreadException(object sender, ThreadExceptionEventArgs e) 
		{
			LogError(e.Exception, Program.EVENTID_UITHREADEXCEPTION, EventLogEntryType.Error);
		}

		/// <summary>
		/// Details go to the debug log only, and entryType appears just as text. A failure while
		/// logging is swallowed and shown only under a debugger, so logging never throws from
		/// inside a handler.
		/// </summary>
		public static void LogError(Exception e, int eventID, EventLogEntryType entryType) 
		{
			try
			{
				Globals.LogDebug("Program Exception: " + eventID.ToString() + " Type: " + entryType.ToString());
				Globals.LogDebug("\tMessage:" + e.Message);
				if(e.StackTrace != null)
				{
					Globals.LogDebug("\tStackTrace:" + e.StackTrace);
				}
				else
				{
					Globals.LogDebug("\tStackTrace: null");
				}
				if(e.TargetSite != null)
				{
					Globals.LogDebug("\tTargetSite:" + e.TargetSite?.ToString());
				}
				else
				{
					Globals.LogDebug("\tTargetSite: null");
				}
				
			}
			catch (Exception exc)
			{
				if(Debugger.IsAttached)
				{
					MessageBox.Show("Failed to log Exception." + 
						Environment.NewLine + exc.Message);
				}
			}
		}

		// Log the exception.
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			try
			{				
				// ExceptionObject is typed as object. A non-Exception value makes the cast throw,
				// and the empty catch absorbs that.
				LogError((Exception) e.ExceptionObject, EVENTID_UNHANDLEDEXCEPTION, EventLogEntryType.Error);
			}
			catch
			{
			}

			try 
			{
			}
			catch 
			{
			}
		}
	}

}
