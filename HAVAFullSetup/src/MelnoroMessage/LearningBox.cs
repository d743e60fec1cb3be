/*
 * Shows a borderless, draggable message dialog whose layout and texts are all read from a
 * file-based resource set in the Resources folder beside the executable. The constructor first
 * aligns the thread's UI culture with the language stored in the registry, then
 * InitializeComponent builds every control from that resource set. The caller then calls
 * Initialize to set the title, the message and which buttons show, and displays the form. Each
 * button closes it with a DialogResult that tells the caller which choice was made.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Runtime.InteropServices;

namespace HAVAFullSetup.MelnoroMessage
{
	/// <summary>
	/// Summary description for LearningBox.
	/// </summary>
	public class LearningBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Base name of the .resources files; for a given culture the manager probes for a
		/// culture-specific file of this name before falling back to the neutral one.
		/// </summary>
		private	string m_strBaseControlsResourceFileName = "SetupWizardLearningControls";
		/// <summary>
		/// Folder holding those files, resolved from the executable's directory each time an
		/// instance is created.
		/// </summary>
		private	string m_strResourcesFilePath  = Application.StartupPath + "\\Resources";
	
		/// <summary>
		/// Defines the types of buttons allowed on the message box.
		/// </summary>
		public enum enmButtons
		{
			/// <summary>
			/// Show one button
			/// </summary>
			enmMode1 = 0,
			/// <summary>
			/// Show two buttons
			/// </summary>
			enmMode2,
			/// <summary>
			/// Show learn messages
			/// </summary>
			enmMode3,
			/// <summary>
			/// Show learn result
			/// </summary>
			enmMode4,
			/// <summary>
			/// Show Learn Error
			/// </summary>
			enmModeErr
		}

		/// <summary>
		/// Used by MoveWindow to hand a mouse press on the title label to the system's window-move
		/// handling.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// Called before SendMessage so the label gives up the mouse capture it took on the press
		/// and the system's move loop receives the mouse instead.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelMessage;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Culture captured when the class is first initialized; the constructor compares the
		/// thread's UI culture against it, and SetCurrentCulture refreshes it.
		/// </summary>
		static System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
		/// <summary>
		/// Shared by all instances: every InitializeComponent call, and Initialize in mode 3,
		/// replaces it with a new manager.
		/// </summary>
		static ResourceManager resources;
	
		private System.Windows.Forms.Button btnMode1Cancel;
		private System.Windows.Forms.Button btnMode3Learn;
		private System.Windows.Forms.Button btnMode3Accept;
		private System.Windows.Forms.Button btnMode3Cancel;
		private System.Windows.Forms.Button btnMode3Test;
		private System.Windows.Forms.Button btnMode2Learn;
		private System.Windows.Forms.Button btnMode2Cancel;
		private System.Windows.Forms.Button btnMode4Ok;
		private System.Windows.Forms.Button btnErrorRetry;
		private System.Windows.Forms.Button btnErrorOk;
		/// <summary>
		/// Culture name read from the registry and passed to the CultureInfo constructor.
		/// </summary>
		static private	string	sCI;


		public LearningBox()
		{
			// The registry is read and the culture reset only when the thread's UI culture differs
			// from the cached one. This must run before InitializeComponent, because GetString and
			// GetObject without a culture argument use the thread's current UI culture.
			if (Thread.CurrentThread.CurrentUICulture.ToString() != ci.ToString())
			{
				sCI = ResourceReader.sGetUserSelectedLangFromRegistry();
				SetCurrentCulture();
			}


			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private static void SetCurrentCulture()
		{
			// A name that CultureInfo does not recognise makes this throw, so construction fails.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(sCI);
			ci = Thread.CurrentThread.CurrentUICulture;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not on the finalizer path.
			if( disposing )
			{
				if ( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			resources =ResourceManager.CreateFileBasedResourceManager(m_strBaseControlsResourceFileName,m_strResourcesFilePath,null);
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelMessage = new System.Windows.Forms.Label();
			this.btnMode1Cancel = new System.Windows.Forms.Button();
			this.btnMode3Learn = new System.Windows.Forms.Button();
			this.btnMode3Accept = new System.Windows.Forms.Button();
			this.btnMode3Cancel = new System.Windows.Forms.Button();
			this.btnMode3Test = new System.Windows.Forms.Button();
			this.btnMode2Learn = new System.Windows.Forms.Button();
			this.btnMode2Cancel = new System.Windows.Forms.Button();
			this.btnMode4Ok = new System.Windows.Forms.Button();
			this.btnErrorRetry = new System.Windows.Forms.Button();
			this.btnErrorOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// labelTitle
			//
			this.labelTitle.AccessibleDescription = ((string)(resources.GetString("labelTitle.AccessibleDescription")));
			this.labelTitle.AccessibleName = ((string)(resources.GetString("labelTitle.AccessibleName")));
			this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTitle.Anchor")));
			this.labelTitle.AutoSize = ((bool)(resources.GetObject("labelTitle.AutoSize")));
			this.labelTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTitle.Dock")));
			this.labelTitle.Enabled = ((bool)(resources.GetObject("labelTitle.Enabled")));
			this.labelTitle.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Font")));
			this.labelTitle.Image = ((System.Drawing.Image)(resources.GetObject("labelTitle.Image")));
			this.labelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.ImageAlign")));
			this.labelTitle.ImageIndex = ((int)(resources.GetObject("labelTitle.ImageIndex")));
			this.labelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTitle.ImeMode")));
			this.labelTitle.Location = ((System.Drawing.Point)(resources.GetObject("labelTitle.Location")));
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTitle.RightToLeft")));
			this.labelTitle.Size = ((System.Drawing.Size)(resources.GetObject("labelTitle.Size")));
			this.labelTitle.TabIndex = ((int)(resources.GetObject("labelTitle.TabIndex")));
			this.labelTitle.Text = ((string)(resources.GetString("labelTitle.Text")));
			this.labelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.TextAlign")));
			this.labelTitle.Visible = ((bool)(resources.GetObject("labelTitle.Visible")));
			this.labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseMove);
			//
			// labelMessage
			//
			this.labelMessage.AccessibleDescription = ((string)(resources.GetString("labelMessage.AccessibleDescription")));
			this.labelMessage.AccessibleName = ((string)(resources.GetString("labelMessage.AccessibleName")));
			this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMessage.Anchor")));
			this.labelMessage.AutoSize = ((bool)(resources.GetObject("labelMessage.AutoSize")));
			this.labelMessage.BackColor = System.Drawing.Color.Transparent;
			this.labelMessage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMessage.Dock")));
			this.labelMessage.Enabled = ((bool)(resources.GetObject("labelMessage.Enabled")));
			this.labelMessage.Font = ((System.Drawing.Font)(resources.GetObject("labelMessage.Font")));
			this.labelMessage.ForeColor = System.Drawing.Color.Black;
			this.labelMessage.Image = ((System.Drawing.Image)(resources.GetObject("labelMessage.Image")));
			this.labelMessage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMessage.ImageAlign")));
			this.labelMessage.ImageIndex = ((int)(resources.GetObject("labelMessage.ImageIndex")));
			this.labelMessage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMessage.ImeMode")));
			this.labelMessage.Location = ((System.Drawing.Point)(resources.GetObject("labelMessage.Location")));
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMessage.RightToLeft")));
			this.labelMessage.Size = ((System.Drawing.Size)(resources.GetObject("labelMessage.Size")));
			this.labelMessage.TabIndex = ((int)(resources.GetObject("labelMessage.TabIndex")));
			this.labelMessage.Text = ((string)(resources.GetString("labelMessage.Text")));
			this.labelMessage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMessage.TextAlign")));
			this.labelMessage.Visible = ((bool)(resources.GetObject("labelMessage.Visible")));
			//
			// btnMode1Cancel
			//
			this.btnMode1Cancel.AccessibleDescription = ((string)(resources.GetString("btnMode1Cancel.AccessibleDescription")));
			this.btnMode1Cancel.AccessibleName = ((string)(resources.GetString("btnMode1Cancel.AccessibleName")));
			this.btnMode1Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode1Cancel.Anchor")));
			this.btnMode1Cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode1Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode1Cancel.BackgroundImage")));
			this.btnMode1Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode1Cancel.Dock")));
			this.btnMode1Cancel.Enabled = ((bool)(resources.GetObject("btnMode1Cancel.Enabled")));
			this.btnMode1Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode1Cancel.FlatStyle")));
			this.btnMode1Cancel.Font = ((System.Drawing.Font)(resources.GetObject("btnMode1Cancel.Font")));
			this.btnMode1Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnMode1Cancel.Image")));
			this.btnMode1Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode1Cancel.ImageAlign")));
			this.btnMode1Cancel.ImageIndex = ((int)(resources.GetObject("btnMode1Cancel.ImageIndex")));
			this.btnMode1Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode1Cancel.ImeMode")));
			this.btnMode1Cancel.Location = ((System.Drawing.Point)(resources.GetObject("btnMode1Cancel.Location")));
			this.btnMode1Cancel.Name = "btnMode1Cancel";
			this.btnMode1Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode1Cancel.RightToLeft")));
			this.btnMode1Cancel.Size = ((System.Drawing.Size)(resources.GetObject("btnMode1Cancel.Size")));
			this.btnMode1Cancel.TabIndex = ((int)(resources.GetObject("btnMode1Cancel.TabIndex")));
			this.btnMode1Cancel.Text = ((string)(resources.GetString("btnMode1Cancel.Text")));
			this.btnMode1Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode1Cancel.TextAlign")));
			this.btnMode1Cancel.Visible = ((bool)(resources.GetObject("btnMode1Cancel.Visible")));
			this.btnMode1Cancel.Click += new System.EventHandler(this.btnMode1Cancel_Click);
			//
			// btnMode3Learn
			//
			this.btnMode3Learn.AccessibleDescription = ((string)(resources.GetString("btnMode3Learn.AccessibleDescription")));
			this.btnMode3Learn.AccessibleName = ((string)(resources.GetString("btnMode3Learn.AccessibleName")));
			this.btnMode3Learn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode3Learn.Anchor")));
			this.btnMode3Learn.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode3Learn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode3Learn.BackgroundImage")));
			this.btnMode3Learn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode3Learn.Dock")));
			this.btnMode3Learn.Enabled = ((bool)(resources.GetObject("btnMode3Learn.Enabled")));
			this.btnMode3Learn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode3Learn.FlatStyle")));
			this.btnMode3Learn.Font = ((System.Drawing.Font)(resources.GetObject("btnMode3Learn.Font")));
			this.btnMode3Learn.Image = ((System.Drawing.Image)(resources.GetObject("btnMode3Learn.Image")));
			this.btnMode3Learn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Learn.ImageAlign")));
			this.btnMode3Learn.ImageIndex = ((int)(resources.GetObject("btnMode3Learn.ImageIndex")));
			this.btnMode3Learn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode3Learn.ImeMode")));
			this.btnMode3Learn.Location = ((System.Drawing.Point)(resources.GetObject("btnMode3Learn.Location")));
			this.btnMode3Learn.Name = "btnMode3Learn";
			this.btnMode3Learn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode3Learn.RightToLeft")));
			this.btnMode3Learn.Size = ((System.Drawing.Size)(resources.GetObject("btnMode3Learn.Size")));
			this.btnMode3Learn.TabIndex = ((int)(resources.GetObject("btnMode3Learn.TabIndex")));
			this.btnMode3Learn.Text = ((string)(resources.GetString("btnMode3Learn.Text")));
			this.btnMode3Learn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Learn.TextAlign")));
			this.btnMode3Learn.Visible = ((bool)(resources.GetObject("btnMode3Learn.Visible")));
			this.btnMode3Learn.Click += new System.EventHandler(this.btnMode3Learn_Click);
			//
			// btnMode3Accept
			//
			this.btnMode3Accept.AccessibleDescription = ((string)(resources.GetString("btnMode3Accept.AccessibleDescription")));
			this.btnMode3Accept.AccessibleName = ((string)(resources.GetString("btnMode3Accept.AccessibleName")));
			this.btnMode3Accept.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode3Accept.Anchor")));
			this.btnMode3Accept.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode3Accept.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode3Accept.BackgroundImage")));
			this.btnMode3Accept.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode3Accept.Dock")));
			this.btnMode3Accept.Enabled = ((bool)(resources.GetObject("btnMode3Accept.Enabled")));
			this.btnMode3Accept.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode3Accept.FlatStyle")));
			this.btnMode3Accept.Font = ((System.Drawing.Font)(resources.GetObject("btnMode3Accept.Font")));
			this.btnMode3Accept.Image = ((System.Drawing.Image)(resources.GetObject("btnMode3Accept.Image")));
			this.btnMode3Accept.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Accept.ImageAlign")));
			this.btnMode3Accept.ImageIndex = ((int)(resources.GetObject("btnMode3Accept.ImageIndex")));
			this.btnMode3Accept.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode3Accept.ImeMode")));
			this.btnMode3Accept.Location = ((System.Drawing.Point)(resources.GetObject("btnMode3Accept.Location")));
			this.btnMode3Accept.Name = "btnMode3Accept";
			this.btnMode3Accept.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode3Accept.RightToLeft")));
			this.btnMode3Accept.Size = ((System.Drawing.Size)(resources.GetObject("btnMode3Accept.Size")));
			this.btnMode3Accept.TabIndex = ((int)(resources.GetObject("btnMode3Accept.TabIndex")));
			this.btnMode3Accept.Text = ((string)(resources.GetString("btnMode3Accept.Text")));
			this.btnMode3Accept.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Accept.TextAlign")));
			this.btnMode3Accept.Visible = ((bool)(resources.GetObject("btnMode3Accept.Visible")));
			this.btnMode3Accept.Click += new System.EventHandler(this.btnMode3Accept_Click);
			//
			// btnMode3Cancel
			//
			this.btnMode3Cancel.AccessibleDescription = ((string)(resources.GetString("btnMode3Cancel.AccessibleDescription")));
			this.btnMode3Cancel.AccessibleName = ((string)(resources.GetString("btnMode3Cancel.AccessibleName")));
			this.btnMode3Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode3Cancel.Anchor")));
			this.btnMode3Cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode3Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode3Cancel.BackgroundImage")));
			this.btnMode3Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode3Cancel.Dock")));
			this.btnMode3Cancel.Enabled = ((bool)(resources.GetObject("btnMode3Cancel.Enabled")));
			this.btnMode3Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode3Cancel.FlatStyle")));
			this.btnMode3Cancel.Font = ((System.Drawing.Font)(resources.GetObject("btnMode3Cancel.Font")));
			this.btnMode3Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnMode3Cancel.Image")));
			this.btnMode3Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Cancel.ImageAlign")));
			this.btnMode3Cancel.ImageIndex = ((int)(resources.GetObject("btnMode3Cancel.ImageIndex")));
			this.btnMode3Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode3Cancel.ImeMode")));
			this.btnMode3Cancel.Location = ((System.Drawing.Point)(resources.GetObject("btnMode3Cancel.Location")));
			this.btnMode3Cancel.Name = "btnMode3Cancel";
			this.btnMode3Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode3Cancel.RightToLeft")));
			this.btnMode3Cancel.Size = ((System.Drawing.Size)(resources.GetObject("btnMode3Cancel.Size")));
			this.btnMode3Cancel.TabIndex = ((int)(resources.GetObject("btnMode3Cancel.TabIndex")));
			this.btnMode3Cancel.Text = ((string)(resources.GetString("btnMode3Cancel.Text")));
			this.btnMode3Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Cancel.TextAlign")));
			this.btnMode3Cancel.Visible = ((bool)(resources.GetObject("btnMode3Cancel.Visible")));
			this.btnMode3Cancel.Click += new System.EventHandler(this.btnMode3Cancel_Click);
			//
			// btnMode3Test
			//
			this.btnMode3Test.AccessibleDescription = ((string)(resources.GetString("btnMode3Test.AccessibleDescription")));
			this.btnMode3Test.AccessibleName = ((string)(resources.GetString("btnMode3Test.AccessibleName")));
			this.btnMode3Test.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode3Test.Anchor")));
			this.btnMode3Test.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode3Test.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode3Test.BackgroundImage")));
			this.btnMode3Test.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode3Test.Dock")));
			this.btnMode3Test.Enabled = ((bool)(resources.GetObject("btnMode3Test.Enabled")));
			this.btnMode3Test.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode3Test.FlatStyle")));
			this.btnMode3Test.Font = ((System.Drawing.Font)(resources.GetObject("btnMode3Test.Font")));
			this.btnMode3Test.Image = ((System.Drawing.Image)(resources.GetObject("btnMode3Test.Image")));
			this.btnMode3Test.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Test.ImageAlign")));
			this.btnMode3Test.ImageIndex = ((int)(resources.GetObject("btnMode3Test.ImageIndex")));
			this.btnMode3Test.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode3Test.ImeMode")));
			this.btnMode3Test.Location = ((System.Drawing.Point)(resources.GetObject("btnMode3Test.Location")));
			this.btnMode3Test.Name = "btnMode3Test";
			this.btnMode3Test.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode3Test.RightToLeft")));
			this.btnMode3Test.Size = ((System.Drawing.Size)(resources.GetObject("btnMode3Test.Size")));
			this.btnMode3Test.TabIndex = ((int)(resources.GetObject("btnMode3Test.TabIndex")));
			this.btnMode3Test.Text = ((string)(resources.GetString("btnMode3Test.Text")));
			this.btnMode3Test.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode3Test.TextAlign")));
			this.btnMode3Test.Visible = ((bool)(resources.GetObject("btnMode3Test.Visible")));
			this.btnMode3Test.Click += new System.EventHandler(this.btnMode3Test_Click);
			//
			// btnMode2Learn
			//
			this.btnMode2Learn.AccessibleDescription = ((string)(resources.GetString("btnMode2Learn.AccessibleDescription")));
			this.btnMode2Learn.AccessibleName = ((string)(resources.GetString("btnMode2Learn.AccessibleName")));
			this.btnMode2Learn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode2Learn.Anchor")));
			this.btnMode2Learn.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode2Learn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode2Learn.BackgroundImage")));
			this.btnMode2Learn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode2Learn.Dock")));
			this.btnMode2Learn.Enabled = ((bool)(resources.GetObject("btnMode2Learn.Enabled")));
			this.btnMode2Learn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode2Learn.FlatStyle")));
			this.btnMode2Learn.Font = ((System.Drawing.Font)(resources.GetObject("btnMode2Learn.Font")));
			this.btnMode2Learn.Image = ((System.Drawing.Image)(resources.GetObject("btnMode2Learn.Image")));
			this.btnMode2Learn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode2Learn.ImageAlign")));
			this.btnMode2Learn.ImageIndex = ((int)(resources.GetObject("btnMode2Learn.ImageIndex")));
			this.btnMode2Learn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode2Learn.ImeMode")));
			this.btnMode2Learn.Location = ((System.Drawing.Point)(resources.GetObject("btnMode2Learn.Location")));
			this.btnMode2Learn.Name = "btnMode2Learn";
			this.btnMode2Learn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode2Learn.RightToLeft")));
			this.btnMode2Learn.Size = ((System.Drawing.Size)(resources.GetObject("btnMode2Learn.Size")));
			this.btnMode2Learn.TabIndex = ((int)(resources.GetObject("btnMode2Learn.TabIndex")));
			this.btnMode2Learn.Text = ((string)(resources.GetString("btnMode2Learn.Text")));
			this.btnMode2Learn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode2Learn.TextAlign")));
			this.btnMode2Learn.Visible = ((bool)(resources.GetObject("btnMode2Learn.Visible")));
			this.btnMode2Learn.Click += new System.EventHandler(this.btnMode2Learn_Click);
			//
			// btnMode2Cancel
			//
			this.btnMode2Cancel.AccessibleDescription = ((string)(resources.GetString("btnMode2Cancel.AccessibleDescription")));
			this.btnMode2Cancel.AccessibleName = ((string)(resources.GetString("btnMode2Cancel.AccessibleName")));
			this.btnMode2Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode2Cancel.Anchor")));
			this.btnMode2Cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode2Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode2Cancel.BackgroundImage")));
			this.btnMode2Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode2Cancel.Dock")));
			this.btnMode2Cancel.Enabled = ((bool)(resources.GetObject("btnMode2Cancel.Enabled")));
			this.btnMode2Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode2Cancel.FlatStyle")));
			this.btnMode2Cancel.Font = ((System.Drawing.Font)(resources.GetObject("btnMode2Cancel.Font")));
			this.btnMode2Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnMode2Cancel.Image")));
			this.btnMode2Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode2Cancel.ImageAlign")));
			this.btnMode2Cancel.ImageIndex = ((int)(resources.GetObject("btnMode2Cancel.ImageIndex")));
			this.btnMode2Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode2Cancel.ImeMode")));
			this.btnMode2Cancel.Location = ((System.Drawing.Point)(resources.GetObject("btnMode2Cancel.Location")));
			this.btnMode2Cancel.Name = "btnMode2Cancel";
			this.btnMode2Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode2Cancel.RightToLeft")));
			this.btnMode2Cancel.Size = ((System.Drawing.Size)(resources.GetObject("btnMode2Cancel.Size")));
			this.btnMode2Cancel.TabIndex = ((int)(resources.GetObject("btnMode2Cancel.TabIndex")));
			this.btnMode2Cancel.Text = ((string)(resources.GetString("btnMode2Cancel.Text")));
			this.btnMode2Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode2Cancel.TextAlign")));
			this.btnMode2Cancel.Visible = ((bool)(resources.GetObject("btnMode2Cancel.Visible")));
			this.btnMode2Cancel.Click += new System.EventHandler(this.btnMode2Cancel_Click);
			//
			// btnMode4Ok
			//
			this.btnMode4Ok.AccessibleDescription = ((string)(resources.GetString("btnMode4Ok.AccessibleDescription")));
			this.btnMode4Ok.AccessibleName = ((string)(resources.GetString("btnMode4Ok.AccessibleName")));
			this.btnMode4Ok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode4Ok.Anchor")));
			this.btnMode4Ok.BackColor = System.Drawing.SystemColors.Control;
			this.btnMode4Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode4Ok.BackgroundImage")));
			this.btnMode4Ok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode4Ok.Dock")));
			this.btnMode4Ok.Enabled = ((bool)(resources.GetObject("btnMode4Ok.Enabled")));
			this.btnMode4Ok.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode4Ok.FlatStyle")));
			this.btnMode4Ok.Font = ((System.Drawing.Font)(resources.GetObject("btnMode4Ok.Font")));
			this.btnMode4Ok.Image = ((System.Drawing.Image)(resources.GetObject("btnMode4Ok.Image")));
			this.btnMode4Ok.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode4Ok.ImageAlign")));
			this.btnMode4Ok.ImageIndex = ((int)(resources.GetObject("btnMode4Ok.ImageIndex")));
			this.btnMode4Ok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode4Ok.ImeMode")));
			this.btnMode4Ok.Location = ((System.Drawing.Point)(resources.GetObject("btnMode4Ok.Location")));
			this.btnMode4Ok.Name = "btnMode4Ok";
			this.btnMode4Ok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode4Ok.RightToLeft")));
			this.btnMode4Ok.Size = ((System.Drawing.Size)(resources.GetObject("btnMode4Ok.Size")));
			this.btnMode4Ok.TabIndex = ((int)(resources.GetObject("btnMode4Ok.TabIndex")));
			this.btnMode4Ok.Text = ((string)(resources.GetString("btnMode4Ok.Text")));
			this.btnMode4Ok.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode4Ok.TextAlign")));
			this.btnMode4Ok.Visible = ((bool)(resources.GetObject("btnMode4Ok.Visible")));
			this.btnMode4Ok.Click += new System.EventHandler(this.btnMode4Ok_Click);
			//
			// btnErrorRetry
			//
			this.btnErrorRetry.AccessibleDescription = ((string)(resources.GetString("btnErrorRetry.AccessibleDescription")));
			this.btnErrorRetry.AccessibleName = ((string)(resources.GetString("btnErrorRetry.AccessibleName")));
			this.btnErrorRetry.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnErrorRetry.Anchor")));
			this.btnErrorRetry.BackColor = System.Drawing.SystemColors.Control;
			this.btnErrorRetry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnErrorRetry.BackgroundImage")));
			this.btnErrorRetry.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnErrorRetry.Dock")));
			this.btnErrorRetry.Enabled = ((bool)(resources.GetObject("btnErrorRetry.Enabled")));
			this.btnErrorRetry.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnErrorRetry.FlatStyle")));
			this.btnErrorRetry.Font = ((System.Drawing.Font)(resources.GetObject("btnErrorRetry.Font")));
			this.btnErrorRetry.Image = ((System.Drawing.Image)(resources.GetObject("btnErrorRetry.Image")));
			this.btnErrorRetry.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnErrorRetry.ImageAlign")));
			this.btnErrorRetry.ImageIndex = ((int)(resources.GetObject("btnErrorRetry.ImageIndex")));
			this.btnErrorRetry.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnErrorRetry.ImeMode")));
			this.btnErrorRetry.Location = ((System.Drawing.Point)(resources.GetObject("btnErrorRetry.Location")));
			this.btnErrorRetry.Name = "btnErrorRetry";
			this.btnErrorRetry.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnErrorRetry.RightToLeft")));
			this.btnErrorRetry.Size = ((System.Drawing.Size)(resources.GetObject("btnErrorRetry.Size")));
			this.btnErrorRetry.TabIndex = ((int)(resources.GetObject("btnErrorRetry.TabIndex")));
			this.btnErrorRetry.Text = ((string)(resources.GetString("btnErrorRetry.Text")));
			this.btnErrorRetry.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnErrorRetry.TextAlign")));
			this.btnErrorRetry.Visible = ((bool)(resources.GetObject("btnErrorRetry.Visible")));
			this.btnErrorRetry.Click += new System.EventHandler(this.btnErrorRetry_Click);
			//
			// btnErrorOk
			//
			this.btnErrorOk.AccessibleDescription = ((string)(resources.GetString("btnErrorOk.AccessibleDescription")));
			this.btnErrorOk.AccessibleName = ((string)(resources.GetString("btnErrorOk.AccessibleName")));
			this.btnErrorOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnErrorOk.Anchor")));
			this.btnErrorOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnErrorOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnErrorOk.BackgroundImage")));
			this.btnErrorOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnErrorOk.Dock")));
			this.btnErrorOk.Enabled = ((bool)(resources.GetObject("btnErrorOk.Enabled")));
			this.btnErrorOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnErrorOk.FlatStyle")));
			this.btnErrorOk.Font = ((System.Drawing.Font)(resources.GetObject("btnErrorOk.Font")));
			this.btnErrorOk.Image = ((System.Drawing.Image)(resources.GetObject("btnErrorOk.Image")));
			this.btnErrorOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnErrorOk.ImageAlign")));
			this.btnErrorOk.ImageIndex = ((int)(resources.GetObject("btnErrorOk.ImageIndex")));
			this.btnErrorOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnErrorOk.ImeMode")));
			this.btnErrorOk.Location = ((System.Drawing.Point)(resources.GetObject("btnErrorOk.Location")));
			this.btnErrorOk.Name = "btnErrorOk";
			this.btnErrorOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnErrorOk.RightToLeft")));
			this.btnErrorOk.Size = ((System.Drawing.Size)(resources.GetObject("btnErrorOk.Size")));
			this.btnErrorOk.TabIndex = ((int)(resources.GetObject("btnErrorOk.TabIndex")));
			this.btnErrorOk.Text = ((string)(resources.GetString("btnErrorOk.Text")));
			this.btnErrorOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnErrorOk.TextAlign")));
			this.btnErrorOk.Visible = ((bool)(resources.GetObject("btnErrorOk.Visible")));
			this.btnErrorOk.Click += new System.EventHandler(this.btnErrorOk_Click);
			//
			// LearningBox
			//
			this.AccessibleDescription = ((string)(resources.GetString("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetString("$this.AccessibleName")));
			this.AutoScale = false;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnErrorOk,
																		  this.btnErrorRetry,
																		  this.btnMode4Ok,
																		  this.btnMode3Test,
																		  this.btnMode3Cancel,
																		  this.btnMode1Cancel,
																		  this.labelTitle,
																		  this.btnMode2Learn,
																		  this.btnMode2Cancel,
																		  this.btnMode3Accept,
																		  this.btnMode3Learn,
																		  this.labelMessage});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "LearningBox";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = ((string)(resources.GetString("$this.Text")));
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Windows message and hit-test codes written in decimal: 132 is 0x84, 161 is 0xA1 and 163
		/// is 0xA3.
		/// </summary>
		private const int WM_NCHITTEST = 132;
		private const int WM_NCLBUTTONDOWN = 161;
		private const int WM_NCLBUTTONUP = 162;
		private const int WM_NCLBUTTONDBLCLK = 163;
		private const int HTCLIENT = 1;
		private const int HTCAPTION = 2;
		private const int HTSIZE = 4;


		protected override void WndProc(ref Message m)
		{
			// Answering HTCAPTION to every hit test on the form's own surface makes the system
			// treat a press there as a press on a caption. This is what lets the borderless form
			// be dragged.
			if(m.Msg==WM_NCHITTEST) /*#define WM_NCHITTEST    0x0084   */
			{
				m.Result= (IntPtr)HTCAPTION; /* #define HTCAPTION       2 */
			}
			else if (m.Msg==WM_NCLBUTTONDBLCLK)
			{
				// Dropped without calling the base, so a double-click on the pretend caption does
				// not maximize or restore the form.
				return;
			}
			else
			{
				base.WndProc(ref m);
			}

		}

		private void MoveWindow(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The label is its own window and receives the mouse itself, so it passes the drag on.
			// Releasing capture and then sending a caption button-down starts the system's usual
			// move loop.
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
			}
		}

		private void labelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) => MoveWindow(sender, e);
		/// <summary>
		/// Call after construction and before showing the form. Each known mode sets all ten
		/// buttons' visibility explicitly, overriding the resource file's Visible values. A value
		/// outside the enum only changes the two texts.
		/// </summary>
		public void Initialize(string strText, string Caption, enmButtons enmBtns)
		{

			labelTitle.Text = Caption;
			labelMessage.Text = strText;
			switch (enmBtns)
			{
				case enmButtons.enmMode1:
					labelMessage.TextAlign = ContentAlignment.MiddleCenter;
					btnMode1Cancel.Visible = true;
					btnMode2Cancel.Visible = false;
					btnMode2Learn.Visible = false;
					btnMode3Accept.Visible = false;
					btnMode3Cancel.Visible = false;
					btnMode3Learn.Visible = false;
					btnMode3Test.Visible = false;
					btnMode4Ok.Visible = false;
					btnErrorOk.Visible = false;
					btnErrorRetry.Visible = false;
					break;
				case enmButtons.enmMode2:
					labelMessage.TextAlign = ContentAlignment.MiddleLeft;
					btnMode1Cancel.Visible = false;
					btnMode2Cancel.Visible = true;
					btnMode2Learn.Visible = true;
					btnMode3Accept.Visible = false;
					btnMode3Cancel.Visible = false;
					btnMode3Learn.Visible = false;
					btnMode3Test.Visible = false;
					btnMode4Ok.Visible = false;
					btnErrorOk.Visible = false;
					btnErrorRetry.Visible = false;
					break;
				case enmButtons.enmMode3:
					resources =ResourceManager.CreateFileBasedResourceManager(m_strBaseControlsResourceFileName,m_strResourcesFilePath,null);
					// Learn texts longer than 10 characters are cut. For example, a 14-character
					// text shows its first 10 characters plus ".", 11 characters in all, and the
					// full text goes into a tooltip.
					if(resources.GetString("btnMode3Learn.Text").Length > 10)
					{
						ToolTip tool = new ToolTip();
						tool.AutoPopDelay = 5000;
						tool.InitialDelay = 1000;
						tool.ReshowDelay = 500;
						tool.ShowAlways = true;

						btnMode3Learn.Text = resources.GetString("btnMode3Learn.Text").Substring(0,10) + ".";
						tool.SetToolTip(this.btnMode3Learn, resources.GetString("btnMode3Learn.Text"));
						// The tooltip is not in the components container, so this handler disposes
						// it together with the form.
						this.Disposed += delegate { tool.Dispose(); };
					}
					labelMessage.TextAlign = ContentAlignment.MiddleLeft;
					btnMode1Cancel.Visible = false;
					btnMode2Cancel.Visible = false;
					btnMode2Learn.Visible = false;
					btnMode3Accept.Visible = true;
					btnMode3Cancel.Visible = true;
					btnMode3Learn.Visible = true;
					btnMode3Test.Visible = true;
					btnMode4Ok.Visible = false;
					btnErrorOk.Visible = false;
					btnErrorRetry.Visible = false;
					break;
				case enmButtons.enmMode4:
					labelMessage.TextAlign = ContentAlignment.MiddleLeft;
					btnMode1Cancel.Visible = false;
					btnMode2Cancel.Visible = false;
					btnMode2Learn.Visible = false;
					btnMode3Accept.Visible = false;
					btnMode3Cancel.Visible = false;
					btnMode3Learn.Visible = false;
					btnMode3Test.Visible = false;
					btnMode4Ok.Visible = true;
					btnErrorOk.Visible = false;
					btnErrorRetry.Visible = false;
					break;
				case enmButtons.enmModeErr:
					labelMessage.TextAlign = ContentAlignment.MiddleCenter;
					btnMode1Cancel.Visible = false;
					btnMode2Cancel.Visible = false;
					btnMode2Learn.Visible = false;
					btnMode3Accept.Visible = false;
					btnMode3Cancel.Visible = false;
					btnMode3Learn.Visible = false;
					btnMode3Test.Visible = false;
					btnMode4Ok.Visible = false;
					btnErrorOk.Visible = true;
					btnErrorRetry.Visible = true;
					break;
			}

		}

		/// <summary>
		/// Each handler sets DialogResult and then closes the form. The mode 2 and mode 3 Learn
		/// buttons and error Retry all return Retry, and every Cancel returns Ignore. Accept and
		/// error OK both return OK, Test returns Abort, and the mode 4 OK returns Yes. The caller
		/// must know which mode it showed to tell these apart.
		/// </summary>
		private void btnMode4Ok_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Yes;
			Close();
		}

		private void btnMode3Test_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Abort;
			Close();
		}

		private void btnMode3Accept_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnMode3Learn_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Retry;
			Close();
		}

		private void btnMode3Cancel_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Ignore;
			Close();
		}

		private void btnMode2Learn_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Retry;
			Close();
		}

		private void btnMode2Cancel_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Ignore;
			Close();
		}

		private void btnMode1Cancel_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Ignore;
			Close();
		}

		private void btnErrorRetry_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Retry;
			Close();
		}

		private void btnErrorOk_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.OK;
			Close();
		}

	}
}
