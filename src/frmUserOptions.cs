/*
 * Decides which product variant to install and which language option the user wants, before
 * Program.Main moves on to the licence and install forms. On load it reads the embedded URLs.xml
 * into Program.URLs, derives a region from the executable's file name, and builds the options from
 * Program.Build. It then either lists those options or, when there is a single option, picks it
 * silently. Results are passed on only through Globals: SelectedUIOptionKey, UserProceeded and
 * Closing, which Main checks after this form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SybeRel
{
	public class frmUserOptions : Form
	{
		private ListBox lstInstall;
		private Button btnInstall;
		private PictureBox picBackground;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmUserOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btnInstall_Click(object sender, System.EventArgs e)
		{
			// The button is enabled only while an item is selected, so SelectedItem is set here.
			Globals.SelectedUIOptionKey = ((UIOption) lstInstall.SelectedItem).Code;
			
			
			if (Globals.SelectedUIOptionKey.StartsWith("es") || Globals.SelectedUIOptionKey.StartsWith("ca")|| Globals.SelectedUIOptionKey.StartsWith("eu") || Globals.SelectedUIOptionKey.StartsWith("gl"))
				MessageBox.Show(this, "La instalación puede tardar varios minutos ya que tenemos que descargar e instalar TalsatecRead en tu ordenador.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				
			
			// Main shows the next forms only when UserProceeded is true and Closing is false.
			Globals.UserProceeded = true;
			LaunchInstallation();
		}

		private void frmUserOptions_Load(object sender, System.EventArgs e)
		{
			//read the database of URLs
			try
			{
				System.Reflection.Assembly assembly=this.GetType().Assembly;


				foreach (string resource in assembly.GetManifestResourceNames())
				{
					// IndexOf > 0 needs at least one character before the match, as in a
					// namespace-prefixed resource name; only the first match is loaded.
					if (resource.IndexOf("URLs.xml")>0)
					{
						Program.URLs.Load(this.GetType().Assembly.GetManifestResourceStream(resource));
						break;
					}
				}
			}
			catch
			{
				Globals.LogDebug("Exception in loading database of products.");
				// Rethrows after logging, so the failure still propagates out of Load.
				throw;
			}
			
			if(Program.URLs == null) throw new Exception("Failed to load the database of products!");
			
			Globals.LogDebug("Initialising database...");


			string region="";

			string exeName = System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location);
			// "SybeRel_co_nl".Length is 13, so the name is cut to its first 13 characters before
			// matching. For example, "SybeRel_cr_nl_setup" becomes "SybeRel_cr_nl", and any text
			// after the region code is ignored.
			int dashSybeRel = "SybeRel_co_nl".Length;
            if (exeName.Length > dashSybeRel)
            {
                exeName = exeName.Substring(0,dashSybeRel);
            }
            // The name is lower-cased, so letter case in the file name does not matter; names
            // shorter than 13 characters are compared whole and fall to the default.
            switch (exeName.ToLowerInvariant())
			{
				case "syberel_cr_nl":
					region = "cr_nl";
					break;
				default:
					MessageBox.Show("SybeRel has an invalid filename: please re-download it and do not rename it.");
					break;
			}
			
			Globals.LogDebug("exeName: "+exeName);

			// Setting Closing makes Main skip the licence and install forms.
			if(region == "")
			{
				Globals.Closing = true;
				this.Close();
			}
			else
			{
				Program.Build = new Build(region);
				
				Globals.LogDebug("Loading options...");
				
				//add language choices
				foreach (Option option in Program.Build.LanguageSpecificOptions) 
				{
					Globals.LogDebug("Adding Build.Option:" + option.ID);
					Globals.UIOptions.Add(new UIOption(option.ID));
				}
				
				this.Text = Program.Build.Name;
				
				// With several options the user picks one; setting SelectedIndex to 0 fires
				// SelectedIndexChanged, which enables the OK button.
				if(Globals.UIOptions.Count > 1)
				{
					foreach(UIOption option in Globals.UIOptions)
					{
						Globals.LogDebug("Adding Globals.UIOption:" + option.Code);
						lstInstall.Items.Add(option);
					}
					//select progamme to install
					lstInstall.SelectedIndex = 0;
					//show the user
					Show();
					
					//set focus on install button to allow enter key to default too
					btnInstall.Focus();
				}
				else
				{
					//only one UI option, skip UI
					Globals.LogDebug("Only one UI option, skipping UI code and launching first MSI.");
					
					this.Visible = false;
					this.Hide();
					
					// Takes the only option and closes at once, so Main goes straight on to the
					// licence form.
					Globals.SelectedUIOptionKey =  ((UIOption) Globals.UIOptions[0]).Code;
					Globals.Closing = false;
					Globals.UserProceeded = true;
					
					LaunchInstallation();
				}
			}
		}

		private void LaunchInstallation()
		{
			// Closing ends this form's Application.Run, which returns control to Main.
			Close();
		}

		private void lstInstall_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			btnInstall.Enabled = (lstInstall.SelectedIndex > -1);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserOptions));
            this.lstInstall = new System.Windows.Forms.ListBox();
            this.btnInstall = new System.Windows.Forms.Button();
            this.picBackground = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // lstInstall
            // 
            this.lstInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstInstall.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lstInstall.FormattingEnabled = true;
            this.lstInstall.IntegralHeight = false;
            this.lstInstall.ItemHeight = 18;
            this.lstInstall.Location = new System.Drawing.Point(177, 12);
            this.lstInstall.Name = "lstInstall";
            this.lstInstall.Size = new System.Drawing.Size(447, 286);
            this.lstInstall.TabIndex = 1;
            this.lstInstall.SelectedIndexChanged += new System.EventHandler(this.lstInstall_SelectedIndexChanged);
            // 
            // btnInstall
            // 
            this.btnInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstall.Enabled = false;
            this.btnInstall.Location = new System.Drawing.Point(523, 319);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(101, 32);
            this.btnInstall.TabIndex = 2;
            this.btnInstall.Text = "OK";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // picBackground
            // 
            this.picBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBackground.BackColor = System.Drawing.Color.White;
            this.picBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBackground.Image = global::SybeRel.Properties.Resources.dlgbmp;
            this.picBackground.Location = new System.Drawing.Point(0, 0);
            this.picBackground.Name = "picBackground";
            this.picBackground.Size = new System.Drawing.Size(637, 309);
            this.picBackground.TabIndex = 3;
            this.picBackground.TabStop = false;
            // 
            // frmUserOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 363);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.lstInstall);
            this.Controls.Add(this.picBackground);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SybeRel";
            this.Load += new System.EventHandler(this.frmUserOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
	}
}
