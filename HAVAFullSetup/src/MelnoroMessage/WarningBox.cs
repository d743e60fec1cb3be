/*
 * Shows a borderless, draggable message dialog whose layout and default texts come from a
 * file-based resource set in the Resources folder beside the executable. The constructor first
 * realigns the thread UI culture with a registry-stored language when it differs from the captured
 * one, then builds the controls. Callers then call Initialize to set the caption, message and
 * button mode before showing the form, and each button sets DialogResult and closes it. WndProc
 * and the title label's mouse handler together let the user drag the window without a caption bar.
 */
using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;

namespace HAVAFullSetup.MelnoroMessage {
	public class WarningBox : Form {
		public enum enmButtons {
			enmModeOk,
			enmModeOk_Cancel
		}

		#region Declare to use for form moving back
		private const int WM_NCHITTEST			= 0x84;
		private const int WM_NCLBUTTONDOWN		= 0xa1;
		private const int WM_NCLBUTTONUP			= 0xa2;
		private const int WM_NCLBUTTONDBLCLK		= 0xa3;
		private const int HTCLIENT				= 0x1;
		private const int HTCAPTION				= 0x2;
		private const int HTSIZE					= 4;

		[DllImport("user32.dll", EntryPoint="SendMessage")]
		public static extern int SendMessage(
			IntPtr hWnd, // handle to destination window
			int Msg, // message
			int wParam, // first message parameter
			int lParam // second message parameter
			);
		[DllImport("user32.dll", EntryPoint="ReleaseCapture")]
		public static extern bool ReleaseCapture();
		#endregion

		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelMessage;

		static ResourceManager resources;
		private string m_strBaseControlsResourceFileName = "SetupWizardWarningControls";
		private string m_strResourcesFilePath = Application.StartupPath + @"\Resources";

		private System.Windows.Forms.Button btnMode4Ok;
		private System.Windows.Forms.Button btnModeOkCancel_Ok;
		private System.Windows.Forms.Button btnModeOkCancel_Cancel;

		/// <summary>
		/// Captured once when the type initializes and updated by SetCurrentCulture, so it holds
		/// the culture the last box switched to.
		/// </summary>
		private static System.Globalization.CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
		static string sCI;
		private System.ComponentModel.Container components = null;

		public WarningBox() {
			// Runs only when the calling thread's UI culture differs from ci; the switch must come
			// before InitializeComponent so resource lookups use that language.
			if (Thread.CurrentThread.CurrentUICulture.ToString() != ci.ToString()) {
				sCI = ResourceReader.sGetUserSelectedLangFromRegistry();
				SetCurrentCulture();
			}

			InitializeComponent();
		}

		private static void SetCurrentCulture() {
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(sCI);
			ci = Thread.CurrentThread.CurrentUICulture;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			resources = ResourceManager.CreateFileBasedResourceManager(m_strBaseControlsResourceFileName, m_strResourcesFilePath, null);

			this.labelTitle = new System.Windows.Forms.Label();
			this.labelMessage = new System.Windows.Forms.Label();
			this.btnMode4Ok = new System.Windows.Forms.Button();
			this.btnModeOkCancel_Ok = new System.Windows.Forms.Button();
			this.btnModeOkCancel_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();

			// 
			// labelTitle
			// 

			labelTitle.AccessibleDescription = ((string)(resources.GetString("labelTitle.AccessibleDescription")));
			labelTitle.AccessibleName = ((string)(resources.GetString("labelTitle.AccessibleName")));
			labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTitle.Anchor")));
			labelTitle.AutoSize = ((bool)(resources.GetObject("labelTitle.AutoSize")));
			labelTitle.BackColor = System.Drawing.Color.Transparent;
			labelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTitle.Dock")));
			labelTitle.Enabled = ((bool)(resources.GetObject("labelTitle.Enabled")));
			labelTitle.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Font")));
			labelTitle.Image = ((System.Drawing.Image)(resources.GetObject("labelTitle.Image")));
			labelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.ImageAlign")));
			labelTitle.ImageIndex = ((int)(resources.GetObject("labelTitle.ImageIndex")));
			labelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTitle.ImeMode")));
			labelTitle.Location = ((System.Drawing.Point)(resources.GetObject("labelTitle.Location")));
			labelTitle.Name = "labelTitle";
			labelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTitle.RightToLeft")));
			labelTitle.Size = ((System.Drawing.Size)(resources.GetObject("labelTitle.Size")));
			labelTitle.TabIndex = ((int)(resources.GetObject("labelTitle.TabIndex")));
			labelTitle.Text = resources.GetString("labelTitle.Text");
			labelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.TextAlign")));
			labelTitle.Visible = ((bool)(resources.GetObject("labelTitle.Visible")));
			labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(labelTitle_MouseMove);

			// 
			// labelMessage
			// 
			labelMessage.AccessibleDescription = ((string)(resources.GetString("labelMessage.AccessibleDescription")));
			labelMessage.AccessibleName = ((string)(resources.GetString("labelMessage.AccessibleName")));
			labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMessage.Anchor")));
			labelMessage.AutoSize = ((bool)(resources.GetObject("labelMessage.AutoSize")));
			labelMessage.BackColor = System.Drawing.Color.Transparent;
			labelMessage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMessage.Dock")));
			labelMessage.Enabled = ((bool)(resources.GetObject("labelMessage.Enabled")));
			labelMessage.Font = ((System.Drawing.Font)(resources.GetObject("labelMessage.Font")));
			labelMessage.ForeColor = System.Drawing.Color.Black;
			labelMessage.Image = ((System.Drawing.Image)(resources.GetObject("labelMessage.Image")));
			labelMessage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMessage.ImageAlign")));
			labelMessage.ImageIndex = ((int)(resources.GetObject("labelMessage.ImageIndex")));
			labelMessage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMessage.ImeMode")));
			labelMessage.Location = ((System.Drawing.Point)(resources.GetObject("labelMessage.Location")));
			labelMessage.Name = "labelMessage";
			labelMessage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMessage.RightToLeft")));
			labelMessage.Size = ((System.Drawing.Size)(resources.GetObject("labelMessage.Size")));
			labelMessage.TabIndex = ((int)(resources.GetObject("labelMessage.TabIndex")));
			labelMessage.Text = resources.GetString("labelMessage.Text");
			labelMessage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMessage.TextAlign")));
			labelMessage.Visible = ((bool)(resources.GetObject("labelMessage.Visible")));			

			// 
			// btnMode4Ok
			// 
			btnMode4Ok.AccessibleDescription = ((string)(resources.GetString("btnMode4Ok.AccessibleDescription")));
			btnMode4Ok.AccessibleName = ((string)(resources.GetString("btnMode4Ok.AccessibleName")));
			btnMode4Ok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMode4Ok.Anchor")));
			btnMode4Ok.BackColor = System.Drawing.SystemColors.Control;
			btnMode4Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMode4Ok.BackgroundImage")));
			btnMode4Ok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMode4Ok.Dock")));
			btnMode4Ok.Enabled = ((bool)(resources.GetObject("btnMode4Ok.Enabled")));
			btnMode4Ok.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMode4Ok.FlatStyle")));
			btnMode4Ok.Font = ((System.Drawing.Font)(resources.GetObject("btnMode4Ok.Font")));
			btnMode4Ok.Image = ((System.Drawing.Image)(resources.GetObject("btnMode4Ok.Image")));
			btnMode4Ok.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode4Ok.ImageAlign")));
			btnMode4Ok.ImageIndex = ((int)(resources.GetObject("btnMode4Ok.ImageIndex")));
			btnMode4Ok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMode4Ok.ImeMode")));
			btnMode4Ok.Location = ((System.Drawing.Point)(resources.GetObject("btnMode4Ok.Location")));
			btnMode4Ok.Name = "btnMode4Ok";
			btnMode4Ok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMode4Ok.RightToLeft")));
			btnMode4Ok.Size = ((System.Drawing.Size)(resources.GetObject("btnMode4Ok.Size")));
			btnMode4Ok.TabIndex = ((int)(resources.GetObject("btnMode4Ok.TabIndex")));
			btnMode4Ok.Text = resources.GetString("btnMode4Ok.Text");
			btnMode4Ok.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMode4Ok.TextAlign")));
			btnMode4Ok.Visible = ((bool)(resources.GetObject("btnMode4Ok.Visible")));
			btnMode4Ok.Click += new System.EventHandler(this.btnMode4Ok_Click);
			
			// 
			// btnModeOkCancel_Ok
			// 
			btnModeOkCancel_Ok.AccessibleDescription = ((string)(resources.GetString("btnModeOkCancel_Ok.AccessibleDescription")));
			btnModeOkCancel_Ok.AccessibleName = ((string)(resources.GetString("btnModeOkCancel_Ok.AccessibleName")));
			btnModeOkCancel_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnModeOkCancel_Ok.Anchor")));
			btnModeOkCancel_Ok.BackColor = System.Drawing.SystemColors.Control;
			btnModeOkCancel_Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModeOkCancel_Ok.BackgroundImage")));
			btnModeOkCancel_Ok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnModeOkCancel_Ok.Dock")));
			btnModeOkCancel_Ok.Enabled = ((bool)(resources.GetObject("btnModeOkCancel_Ok.Enabled")));
			btnModeOkCancel_Ok.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnModeOkCancel_Ok.FlatStyle")));
			btnModeOkCancel_Ok.Font = ((System.Drawing.Font)(resources.GetObject("btnModeOkCancel_Ok.Font")));
			btnModeOkCancel_Ok.Image = ((System.Drawing.Image)(resources.GetObject("btnModeOkCancel_Ok.Image")));
			btnModeOkCancel_Ok.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnModeOkCancel_Ok.ImageAlign")));
			btnModeOkCancel_Ok.ImageIndex = ((int)(resources.GetObject("btnModeOkCancel_Ok.ImageIndex")));
			btnModeOkCancel_Ok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnModeOkCancel_Ok.ImeMode")));
			btnModeOkCancel_Ok.Location = ((System.Drawing.Point)(resources.GetObject("btnModeOkCancel_Ok.Location")));
			btnModeOkCancel_Ok.Name = "btnModeOkCancel_Ok";
			btnModeOkCancel_Ok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnModeOkCancel_Ok.RightToLeft")));
			btnModeOkCancel_Ok.Size = ((System.Drawing.Size)(resources.GetObject("btnModeOkCancel_Ok.Size")));
			btnModeOkCancel_Ok.TabIndex = ((int)(resources.GetObject("btnModeOkCancel_Ok.TabIndex")));
			btnModeOkCancel_Ok.Text = resources.GetString("btnModeOkCancel_Ok.Text");
			btnModeOkCancel_Ok.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnModeOkCancel_Ok.TextAlign")));
			btnModeOkCancel_Ok.Visible = ((bool)(resources.GetObject("btnModeOkCancel_Ok.Visible")));
			btnModeOkCancel_Ok.Click += new System.EventHandler(this.btnModeOkCancel_Ok_Click);

			// 
			// btnModeOkCancel_Cancel
			// 
			btnModeOkCancel_Cancel.AccessibleDescription = ((string)(resources.GetString("btnModeOkCancel_Cancel.AccessibleDescription")));
			btnModeOkCancel_Cancel.AccessibleName = ((string)(resources.GetString("btnModeOkCancel_Cancel.AccessibleName")));
			btnModeOkCancel_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnModeOkCancel_Cancel.Anchor")));
			btnModeOkCancel_Cancel.BackColor = System.Drawing.SystemColors.Control;
			btnModeOkCancel_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModeOkCancel_Cancel.BackgroundImage")));
			btnModeOkCancel_Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnModeOkCancel_Cancel.Dock")));
			btnModeOkCancel_Cancel.Enabled = ((bool)(resources.GetObject("btnModeOkCancel_Cancel.Enabled")));
			btnModeOkCancel_Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnModeOkCancel_Cancel.FlatStyle")));
			btnModeOkCancel_Cancel.Font = ((System.Drawing.Font)(resources.GetObject("btnModeOkCancel_Cancel.Font")));
			btnModeOkCancel_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnModeOkCancel_Cancel.Image")));
			btnModeOkCancel_Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnModeOkCancel_Cancel.ImageAlign")));
			btnModeOkCancel_Cancel.ImageIndex = ((int)(resources.GetObject("btnModeOkCancel_Cancel.ImageIndex")));
			btnModeOkCancel_Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnModeOkCancel_Cancel.ImeMode")));
			btnModeOkCancel_Cancel.Location = ((System.Drawing.Point)(resources.GetObject("btnModeOkCancel_Cancel.Location")));
			btnModeOkCancel_Cancel.Name = "btnModeOkCancel_Cancel";
			btnModeOkCancel_Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnModeOkCancel_Cancel.RightToLeft")));
			btnModeOkCancel_Cancel.Size = ((System.Drawing.Size)(resources.GetObject("btnModeOkCancel_Cancel.Size")));
			btnModeOkCancel_Cancel.TabIndex = ((int)(resources.GetObject("btnModeOkCancel_Cancel.TabIndex")));
			btnModeOkCancel_Cancel.Text = resources.GetString("btnModeOkCancel_Cancel.Text");
			btnModeOkCancel_Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnModeOkCancel_Cancel.TextAlign")));
			btnModeOkCancel_Cancel.Visible = ((bool)(resources.GetObject("btnModeOkCancel_Cancel.Visible")));
			btnModeOkCancel_Cancel.Click += new System.EventHandler(this.btnModeOkCancel_Cancel_Click);

			// 
			// $this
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
			this.Controls.Add(this.btnModeOkCancel_Ok);
			this.Controls.Add(this.btnModeOkCancel_Cancel);
			this.Controls.Add(this.btnMode4Ok);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelMessage);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "WarningBox";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			ResumeLayout(false);
		}

		protected override void WndProc(ref Message m) {
			if(m.Msg == WM_NCHITTEST) {
				// Reporting every hit test as the caption lets a drag anywhere on the form move
				// it.
				m.Result = (IntPtr)HTCAPTION;
			} else {
				// Non-client double-clicks are swallowed so the default caption double-click
				// handling never runs.
				if(m.Msg == WM_NCLBUTTONDBLCLK) {
					return;
				}
				base.WndProc(ref m);
			}
		}

		private void MoveWindow(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(e.Button == System.Windows.Forms.MouseButtons.Left) {
				// Releasing the label's mouse capture and sending a caption click hands the drag
				// to the system move loop.
				ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
			}
		}

		private void labelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			MoveWindow(sender, e);
		}

		//Initialize
		public void Initialize(string strText, string Caption, enmButtons enmBtns) {
			labelTitle.Text = Caption;
			labelMessage.Text = strText;

			// Any other value leaves button visibility as loaded from the resources.
			switch(enmBtns) {
				case enmButtons.enmModeOk:
					labelMessage.TextAlign = ContentAlignment.MiddleLeft;

					btnMode4Ok.Visible = true;
					btnModeOkCancel_Ok.Visible = false;
					btnModeOkCancel_Cancel.Visible = false;

					break;
				case enmButtons.enmModeOk_Cancel:
					labelMessage.TextAlign = ContentAlignment.MiddleLeft;

					btnMode4Ok.Visible = false;
					btnModeOkCancel_Ok.Visible = true;
					btnModeOkCancel_Cancel.Visible = true;

					break;
			}
		}

		private void btnMode4Ok_Click(object sender, System.EventArgs e) {
			// The single-button mode returns Yes, not OK, so callers must test for Yes.
			DialogResult = DialogResult.Yes;
			Close();
		}

		private void btnModeOkCancel_Ok_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnModeOkCancel_Cancel_Click(object sender, System.EventArgs e){
			DialogResult=DialogResult.Cancel;
			this.Close();
		}
	}
}
