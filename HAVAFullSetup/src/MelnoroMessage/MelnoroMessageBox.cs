/*
 * Shows a small modal dialog with the caller's text and caption, plus one or two buttons whose
 * captions come from a file-based resource set. The static Show builds a box, calls Initialize,
 * runs ShowDialog and disposes the box. Initialize picks the buttons, and AddButton gives each one
 * a DialogResult, so a click closes the box with that result.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace HAVAFullSetup.MelnoroMessage {
	/// <summary>
	/// The wizard's message box. The caller gives the text and caption; the button texts come from
	/// Resources\SetupWizardMessageControls.resources.
	/// </summary>
	public class MelnoroMessageBox : Form {
		public enum enmButtons {
			enmOK,
			enmYesNO,
			enmOKCancel
		}

		/// <summary>
		/// The fields are created per instance, before the constructor runs. If a key is absent,
		/// GetString returns null and the button shows no caption.
		/// </summary>
		private Label labelMessage = new Label();
		private FlowLayoutPanel panelButtons = new FlowLayoutPanel();
		private ResourceManager resources = ResourceManager.CreateFileBasedResourceManager("SetupWizardMessageControls", Application.StartupPath + @"\Resources", null);

		/// <summary>
		/// WinForms docks the later-added control first. So panelButtons claims its 36-pixel strip
		/// at the bottom, and labelMessage then fills what is left.
		/// </summary>
		public MelnoroMessageBox() {
			labelMessage.Dock = DockStyle.Fill;
			panelButtons.Dock = DockStyle.Bottom;
			// With RightToLeft flow, the first button added sits rightmost. That is why Initialize
			// adds No before Yes and Cancel before OK: Yes and OK end up on the left.
			panelButtons.FlowDirection = FlowDirection.RightToLeft;
			panelButtons.Height = 36;
			Controls.Add(labelMessage);
			Controls.Add(panelButtons);
			ClientSize = new Size(360, 150);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// This overload always centres the text, since it passes false for bLeftAlign.
		/// </summary>
		public void Initialize(string strText, string Caption, enmButtons enmBtns) {
			Initialize(strText, Caption, enmBtns, false);
		}

		/// <summary>
		/// Each button closes the box with its result: OK, Yes/No or OK/Cancel.
		/// </summary>
		public void Initialize(string strText, string Caption, enmButtons enmBtns, bool bLeftAlign) {
			Text = Caption;
			labelMessage.Text = strText;
			labelMessage.TextAlign = bLeftAlign ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
			// Each call adds buttons without clearing panelButtons, so calling Initialize twice on
			// one box shows both sets of buttons.
			switch(enmBtns) {
				case enmButtons.enmOK:
					AddButton(resources.GetString("btnOk.Text"), DialogResult.OK);
					break;
				case enmButtons.enmYesNO:
					AddButton(resources.GetString("btnNo.Text"), DialogResult.No);
					AddButton(resources.GetString("btnYes.Text"), DialogResult.Yes);
					break;
				case enmButtons.enmOKCancel:
					AddButton(resources.GetString("btnCancel.Text"), DialogResult.Cancel);
					AddButton(resources.GetString("btnOk.Text"), DialogResult.OK);
					break;
			}
		}

		private void AddButton(string strText, DialogResult result) {
			Button button = new Button();
			button.Text = strText;
			// Setting DialogResult on the button makes a click store that result on the modal form
			// and close it. No click handler is needed.
			button.DialogResult = result;
			panelButtons.Controls.Add(button);
		}

		/// <summary>
		/// Closing the box from its title bar returns DialogResult.Cancel, so an enmYesNO box
		/// closed that way yields neither Yes nor No. The using block disposes the form after
		/// ShowDialog returns.
		/// </summary>
		public static DialogResult Show(string strText, string Caption, enmButtons enmBtns) {
			using(MelnoroMessageBox box = new MelnoroMessageBox()) {
				box.Initialize(strText, Caption, enmBtns);
				return box.ShowDialog();
			}
		}
	}
}
