using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace HAVAFullSetup.MelnoroMessage {
	/// <summary>
	/// The box shown while the IR learning thread runs: the learning message and one Cancel button
	/// (LearningBox's one-button mode; its text comes from SetupWizardLearningControls.resources).
	/// </summary>
	public class BigLearningBox : Form {
		public enum enmButtons {
			enmModeCancel
		}

		private Label labelMessage = new Label();
		private Button btnMode1Cancel = new Button();

		public BigLearningBox() {
			ResourceManager resources = ResourceManager.CreateFileBasedResourceManager("SetupWizardLearningControls", Application.StartupPath + @"\Resources", null);
			labelMessage.Dock = DockStyle.Fill;
			labelMessage.TextAlign = ContentAlignment.MiddleCenter;
			btnMode1Cancel.Dock = DockStyle.Bottom;
			btnMode1Cancel.Text = resources.GetString("btnMode1Cancel.Text");
			// Cancel by the user returns Ignore; a close by the learning thread returns Cancel.
			btnMode1Cancel.DialogResult = DialogResult.Ignore;
			Controls.Add(labelMessage);
			Controls.Add(btnMode1Cancel);
			ClientSize = new Size(420, 200);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		public void Initialize(string strText, string Caption, enmButtons enmBtns) {
			Text = Caption;
			labelMessage.Text = strText;
		}

		/// <summary>
		/// The learning thread closes the box; the close is passed to the UI thread.
		/// </summary>
		public new void Close() {
			if(InvokeRequired)
				BeginInvoke(new MethodInvoker(base.Close));
			else
				base.Close();
		}
	}
}
