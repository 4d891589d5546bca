/*
 * Runs the build's install actions one at a time behind a small progress window, and moves on only
 * when the previous step reports back. Load picks the UI strings, sets the index to -1 and calls
 * StartInstall, which totals the action sizes and calls DoNextInstall. DoNextInstall raises the
 * index and hands the action to InstallMSI, Uninstall or OpenUrl. msiexec runs asynchronously: its
 * Exited event reaches proc_Exited, which returns to DoNextInstall on the form's thread, while
 * skipped actions and URLs call DoNextInstall directly. Globals.Closing is the shared stop flag
 * that every step checks, and the close timer, enabled from the start, closes the form once the
 * flag is set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SybeRel
{
    public partial class frmInstalling : Form
    {
        public frmInstalling()
        {
            InitializeComponent();
            // Mono raises Load while it creates the window, before InvokeRequired knows which
            // thread owns it, and msiexec can exit while Load still runs. Creating the window here
            // first lets proc_Exited hand DoNextInstall to this thread even then.
            CreateHandle();
        }
        /// <summary>
        /// Position in Program.Build.InstallActions of the action in progress. It is -1 before the
        /// first action and equals Count once all are done, and it doubles as the progress bar
        /// value.
        /// </summary>
        int _InstallActionIndex;

        /// <summary>
        /// Callable from any thread: off the UI thread it re-enters itself through Invoke and
        /// blocks until the UI thread applies the change. It does nothing once Globals.Closing is
        /// set, so any final message must be written before the flag.
        /// </summary>
        private void UpdateProgressUI(string message, string buttonText, int progress)
        {
            if (Globals.Closing)
                return;

            if (lblProgress.InvokeRequired || btnCancel.InvokeRequired || prgInstall.InvokeRequired)
            {
                this.Invoke(new UpdateUICallDelegate(UpdateProgressUI), message, buttonText, progress);
            }
            else
            {
                lblProgress.Text = message;
                btnCancel.Text = buttonText;

                // ProgressBar.Value throws outside Minimum..Maximum, so the value is clamped into
                // 0..Maximum first.
                if (progress < 0)
                {
                    prgInstall.Value = 0;
                }
                else if (progress > prgInstall.Maximum)
                    prgInstall.Value = prgInstall.Maximum;
                else
                    prgInstall.Value = progress;
            }
        }

        /// <summary>
        /// Byte counts for the remaining-size text: the total of all action sizes, the size of the
        /// action now running, and the sum of finished actions. The running size is added to the
        /// finished sum only when the next action starts.
        /// </summary>
        long _BytesTotal;
        long _BytesDoing;
        long _BytesDone;

        /// <summary>
        /// Moves to the next action. It must run on the UI thread because it writes controls
        /// directly; proc_Exited ensures this through Invoke. Skipped and URL actions call it again
        /// from inside itself, so a run of them advances through nested calls on one stack.
        /// </summary>
        private void DoNextInstall() {
            if (Globals.Closing)
                return;

            // InstallMSI hides the form while msiexec shows its own screens, so show it again.
            Visible = true;
            _InstallActionIndex++;
            // Credits the previous action's size. On the first call _BytesDoing is 0, as set by
            // StartInstall.
            _BytesDone += _BytesDoing;
            UpdateProgressUI(lblProgress.Text, btnCancel.Text, _InstallActionIndex);

            // Count is reached after the last action: with 3 actions this happens on the fourth
            // call, when the index becomes 3.
            if (_InstallActionIndex >= Program.Build.InstallActions.Count) {
                Globals.LogDebug("FINISHED ALL ITEMS");
                _BytesDone = _BytesTotal;
                prgInstall.Value = prgInstall.Maximum;
                picProgress.Visible = false;
                UIData ui;
                if (Globals.UIOptionsData.TryGetValue(Globals.SelectedUIOptionKey, out ui)) {

                    UpdateProgressUI(ui.InstallationCompleteMessage, ui.CloseButtonText, prgInstall.Maximum);
                }
                else {

                    UpdateProgressUI("Installation complete.", "Close", prgInstall.Maximum);
                }
                // Set only after the completion text, because UpdateProgressUI ignores calls once
                // Closing is true. The close timer then closes the form on its next 4-second tick,
                // so the message stays up for up to about four seconds.
                Globals.Closing = true;
                tmrClose.Enabled = true;
            }
            else {
                Globals.LogDebug("Progressing to next item: " + _InstallActionIndex.ToString());
                var installAction = Program.Build.InstallActions[_InstallActionIndex];
                _BytesDoing = installAction.Size;

                try {
                    // For action 2 of 3 with 42,000,000 bytes left, this shows "... (2/3) 40MB
                    // remaining", since integer division by 1,048,576 drops the fraction. The
                    // figure includes the current action, which is not yet in _BytesDone.
                    UpdateProgressUI(installAction.DisplayName + " (" + (_InstallActionIndex + 1).ToString() + "/" + Program.Build.InstallActions.Count.ToString() + ") " + ((_BytesTotal - _BytesDone) / (1024 * 1024)).ToString() + "MB remaining", btnCancel.Text, _InstallActionIndex);
                }
                catch {
                    UpdateProgressUI("Installing...", btnCancel.Text, _InstallActionIndex);
                }
                Globals.LogDebug("Current Item Action Type: " + installAction.Type.ToString());
                // The MSI types map to InstallMSI's flags. Plain MSI runs passive, MSIWithUI shows
                // msiexec's own UI, and MSIRequiringNoRestart adds /norestart.
                switch (installAction.Type) {
                    case InstallActionType.MSI:
                        InstallMSI(installAction.Value, false, false);
                        break;

                    case InstallActionType.MSIWithUI:
                        InstallMSI(installAction.Value, false, true);
                        break;

                    case InstallActionType.MSIRequiringNoRestart:
                        InstallMSI(installAction.Value, true, false);
                        break;

                    case InstallActionType.UninstallMSI:
                        Uninstall(installAction.Value);
                        break;

                    case InstallActionType.OpenURL:
                        OpenUrl(installAction.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the value through the shell and continues at once. A failure to open is ignored
        /// and the sequence still moves on.
        /// </summary>
        private void OpenUrl(string url) {
            if (Globals.Closing)
                return;

            Globals.LogDebug("Doing open url: " + url);
            try {
                System.Diagnostics.Process.Start(url);
                Application.DoEvents();
            }
            catch {
            }

            DoNextInstall();
        }

        /// <summary>
        /// Runs msiexec only when Globals.IsProductInstalled reports the code present, and
        /// otherwise moves on at once. Once msiexec starts, proc_Exited continues the sequence.
        /// </summary>
        private void Uninstall(string productCode) {
            if (Globals.Closing)
                return;

            if (Globals.IsProductInstalled(productCode)) {
                Globals.LogDebug("Doing uninstall: " + productCode);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Quotes are stripped so the product code cannot end the quoted argument early.
                // /passive shows only a progress bar, and /L*V writes a full verbose log to a new
                // temp file.
                startInfo.Arguments = "/x \"" + (productCode ?? "").Replace("\"", "") + "\" /passive";
                startInfo.Arguments += " /L*V \"" + Path.GetTempFileName() + "\"";
                startInfo.FileName = "msiexec.exe";
                startInfo.CreateNoWindow = true;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;

                Globals.LogDebug("msiexec command line arguments: " + startInfo.Arguments);

                try {
                    Process proc = Process.Start(startInfo);
                    proc.EnableRaisingEvents = true;
                    proc.Exited += proc_Exited;
                }
                catch { }

                // Pumps pending window messages so the form repaints while msiexec starts.
                Application.DoEvents();
            }
            else {
                Globals.LogDebug("Skipping uninstall: product not installed: " + productCode);
                DoNextInstall();
            }
        }

        /// <summary>
        /// Order matters: the UI strings come first, then the build name as the title, and the
        /// option is selected before StartInstall reads InstallActions. If the key has no UIData,
        /// the designer texts "Please wait..." and "Cancel" stay.
        /// </summary>
        private void frmInstalling_Load(object sender, EventArgs e)
        {
            if (Globals.Closing)
                return;

            UIData ui;

            if (Globals.UIOptionsData.TryGetValue(Globals.SelectedUIOptionKey, out ui))
            {
                UpdateProgressUI(ui.InstallLabelText, ui.CancelButtonText, 0);
            }
            Text = Program.Build.Name;
            Program.Build.SelectOptionByID(Globals.SelectedUIOptionKey);

            // Starts at -1 so that the first increment in DoNextInstall lands on index 0.
            _InstallActionIndex = -1;

            Visible = true;

            StartInstall();
        }

        private void StartInstall() {
            if (Globals.Closing)
                return;

            // One step per action plus one. With 3 actions Maximum is 4: the bar shows 0, 1 and 2
            // while they run and jumps to 4 when all finish.
            prgInstall.Maximum = Program.Build.InstallActions.Count + 1;

            // Get total size of items we will be downloading and installing
            _BytesTotal = 0;
            // Each action's Size is read once up front. An action type with no case in Size throws
            // here, during Load.
            foreach (InstallAction item in Program.Build.InstallActions) {
                _BytesTotal += item.Size;
            }
            _BytesDone = 0;
            _BytesDoing = 0;

            DoNextInstall();
        }

        /// <summary>
        /// addNoRestart and showMSIUI come from the action type. The action is skipped when
        /// Globals.IsAlreadyInstalled reports the URL installed; otherwise msiexec is started and
        /// the method returns, leaving proc_Exited to continue.
        /// </summary>
        private void InstallMSI(string url, bool addNoRestart, bool showMSIUI)
        {
            if (Globals.Closing)
                return;

            if (Globals.IsAlreadyInstalled(url))
            {
                Globals.LogDebug("Install MSI - skipping MSI, product already installed: " + url);
                DoNextInstall();
                Application.DoEvents();
                return;
            }
            Globals.LogDebug("Install MSI - doing installation: " + url);

            ProcessStartInfo startInfo = new ProcessStartInfo();
            // Quotes are removed from the URL so they cannot break the quoting. A plain MSI action
            // ends up as /i "<url>" /passive /lv "<temp file>".
            startInfo.Arguments = "/i \"" + (url ?? "").Replace("\"", "") + "\"";


            if (showMSIUI)
            {
                //leave defaults
            }
            else
            {
                startInfo.Arguments += " /passive";
            }

            if (addNoRestart) {

                startInfo.Arguments += " /norestart";
            }

            startInfo.Arguments += " /lv \"" + Path.GetTempFileName() + "\"";

            Globals.LogDebug("msiexec command line arguments: " + startInfo.Arguments);

            startInfo.FileName = "msiexec.exe";
            startInfo.CreateNoWindow = true;

            try
            {
                if (showMSIUI)
                {
                    // Hidden so this topmost window does not cover msiexec's dialogs;
                    // DoNextInstall shows it again.
                    this.Hide();
                }
                Process proc = new Process();
                proc.StartInfo = startInfo;
                proc.EnableRaisingEvents = true;
                // The handler is attached before Start so the exit event is not missed.
                proc.Exited += new EventHandler(proc_Exited);
                proc.Start();
            }
            catch (Exception ex)
            {
                // A start failure ends the whole run: the message is shown, Closing stops any
                // further steps, and the timer closes the form.
                MessageBox.Show(this, ex.Message + " (DIM)", Application.ProductName);
                Globals.Closing = true;
                tmrClose.Enabled = true;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the URL's file name next to the running executable, for example "&lt;exe
        /// dir&gt;\setup.msi".
        /// </summary>
        private string GetUrlFilePathInLocalDirectory(string url)
        {
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), GetUrlFilename(url));
        }

        private string GetUrlFilename(string url)
        {
            try
            {
                var uri = new Uri(url);
                return uri.AbsolutePath.Split('/')[uri.AbsolutePath.Split('/').Length - 1].ToLowerInvariant();
            }
            catch
            {
                return ""; //This happens when we ask for the filename of an uninstall MSI command, but we should have skipped it past this point
            }
        }

        /// <summary>
        /// Process raises Exited on a thread-pool thread when no SynchronizingObject is set, so
        /// Close and DoNextInstall go through Invoke. The event is ignored once Closing is set.
        /// </summary>
        void proc_Exited(object sender, EventArgs e)
        {
            bool progressOnPlease = false;

            if (Globals.Closing)
                return;

            Globals.LogDebug("Finished MSI action (install/uninstall etc.)");

            Process proc = (Process)sender;
            // 1614 is the Windows Installer "product uninstalled" code and 3010 "success, restart
            // required", which /norestart leaves to the user; both count as success, like 0.
            if ((proc.ExitCode == 0) || (proc.ExitCode == 1614) || (proc.ExitCode == 3010))
            {
                Globals.LogDebug("MSI returned success, progressing to next item.");
                progressOnPlease = true;
            }
            else if (proc.ExitCode == 1638) //ERROR_PRODUCT_VERSION = 1638 Another version of this product is already installed
            {
                Globals.LogDebug("MSI returned 'later version already installed', progressing to next item.");
                progressOnPlease = true;
            }
            else if (proc.ExitCode == 1602)
            {
                //user exit
                Globals.LogDebug("MSI returned 'user exit', quitting");
                // No direct Close here: the running timer closes the form on its next tick.
                Globals.Closing = true;

            }
            else if (proc.ExitCode == 1605)
            {
                //this is "unknown program specificed"
                //this can happen when we're uninstalling and don't actually have the thing installed.
                //In this case we should progress on. 
                Globals.LogDebug("MSI returned 'unknown product', which means we've tried to uninstall a product and it's not already installed, progressing to next item.");
                progressOnPlease = true;
            }
            else
            {
                Globals.LogDebug("MSI returned a not-OK code, aborting: " + proc.ExitCode.ToString());
                // Any other code stops the run and closes the form at once instead of waiting for
                // the timer.
                Globals.Closing = true;
                if (this.InvokeRequired)
                    this.Invoke(new CloseDelegate(this.Close));
                else
                    Close();
            }
            // Disposed only after ExitCode has been read, and before moving on, so each finished
            // msiexec process is released.
            proc.Dispose();

            if (progressOnPlease)
            {
                // Invoke blocks this pool thread until the next action has been started on the UI
                // thread.
                if (this.InvokeRequired)
                    this.Invoke(new ThreadStart(DoNextInstall));
                else
                    DoNextInstall();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting Closing first makes any later Exited event or pending step return early.
            Globals.Closing = true;
            Close();
        }

        /// <summary>
        /// Ticks every 4 seconds from the moment the form is built, but closes only once Closing is
        /// set. It is the delayed close path for completion, user exit and start failure.
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            if (Globals.Closing)
                Close();
        }

        /// <summary>
        /// Matches UpdateProgressUI's signature so that method can re-invoke itself on the UI
        /// thread.
        /// </summary>
        private delegate void UpdateUICallDelegate(string message, string buttonText, int progress);
        private delegate void CloseDelegate();

    }
}
