using System;
using System.Drawing;
using System.Windows.Forms;

namespace HAVAFullSetup.UserInput {
	/// <summary>
	/// Lets the user pick one of the attached choices; a double click picks and closes.
	/// </summary>
	public class userinput : Form {
		/// <summary>
		/// The chosen choice's index, -1 while none is chosen.
		/// </summary>
		public int m_iUserInput = -1;

		private ListBox listBoxInputs = new ListBox();

		public userinput() {
			listBoxInputs.Dock = DockStyle.Fill;
			listBoxInputs.SelectedIndexChanged += delegate { m_iUserInput = listBoxInputs.SelectedIndex; };
			listBoxInputs.DoubleClick += delegate { Close(); };
			Controls.Add(listBoxInputs);
			ClientSize = new Size(300, 200);
			ShowInTaskbar = false;
		}

		public void AttachInput(int iIndex, string strInput) {
			listBoxInputs.Items.Insert(iIndex, strInput);
		}

		public void SetID(string strID) {
			Text = strID;
		}
	}
}
