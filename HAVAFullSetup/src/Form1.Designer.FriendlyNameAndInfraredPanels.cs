/*
 * Applies resource-loaded layout, text and help settings to setup controls, and wires their change
 * handlers.
 */
namespace HAVAFullSetup
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{

		/// <summary>
		/// Antenna and cable box options are set to start checked.
		/// </summary>
		private void InitializeComponentPart7()
		{
			#region Resource Initialization
			this.radioButtonCable.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonCable.Size")));
			this.radioButtonCable.TabIndex = ((int)(resources.GetObject("radioButtonCable.TabIndex")));
			this.radioButtonCable.Text = resources.GetString("radioButtonCable.Text");
			this.radioButtonCable.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCable.TextAlign")));
			this.radioButtonCable.Visible = ((bool)(resources.GetObject("radioButtonCable.Visible")));
			this.radioButtonCable.CheckedChanged += new System.EventHandler(this.radioButtonCable_CheckedChanged);
			// 
			// radioButtonAntenna
			// 
			this.radioButtonAntenna.AccessibleDescription = resources.GetString("radioButtonAntenna.AccessibleDescription");
			this.radioButtonAntenna.AccessibleName = resources.GetString("radioButtonAntenna.AccessibleName");
			this.radioButtonAntenna.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAntenna.Anchor")));
			this.radioButtonAntenna.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAntenna.Appearance")));
			this.radioButtonAntenna.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAntenna.BackgroundImage")));
			this.radioButtonAntenna.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAntenna.CheckAlign")));
			this.radioButtonAntenna.Checked = true;
			this.radioButtonAntenna.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAntenna.Dock")));
			this.radioButtonAntenna.Enabled = ((bool)(resources.GetObject("radioButtonAntenna.Enabled")));
			this.radioButtonAntenna.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAntenna.FlatStyle")));
			this.radioButtonAntenna.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAntenna.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonAntenna.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonAntenna, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAntenna.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAntenna, resources.GetString("radioButtonAntenna.HelpString"));
			this.radioButtonAntenna.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAntenna.Image")));
			this.radioButtonAntenna.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAntenna.ImageAlign")));
			this.radioButtonAntenna.ImageIndex = ((int)(resources.GetObject("radioButtonAntenna.ImageIndex")));
			this.radioButtonAntenna.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAntenna.ImeMode")));
			this.radioButtonAntenna.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAntenna.Location")));
			this.radioButtonAntenna.Name = "radioButtonAntenna";
			this.radioButtonAntenna.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAntenna.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonAntenna, ((bool)(resources.GetObject("radioButtonAntenna.ShowHelp"))));
			this.radioButtonAntenna.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAntenna.Size")));
			this.radioButtonAntenna.TabIndex = ((int)(resources.GetObject("radioButtonAntenna.TabIndex")));
			this.radioButtonAntenna.TabStop = true;
			this.radioButtonAntenna.Text = resources.GetString("radioButtonAntenna.Text");
			this.radioButtonAntenna.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAntenna.TextAlign")));
			this.radioButtonAntenna.Visible = ((bool)(resources.GetObject("radioButtonAntenna.Visible")));
			this.radioButtonAntenna.CheckedChanged += new System.EventHandler(this.radioButtonAntenna_CheckedChanged);
			// 
			// comboBoxVideoLocation
			// 
			this.comboBoxVideoLocation.AccessibleDescription = resources.GetString("comboBoxVideoLocation.AccessibleDescription");
			this.comboBoxVideoLocation.AccessibleName = resources.GetString("comboBoxVideoLocation.AccessibleName");
			this.comboBoxVideoLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxVideoLocation.Anchor")));
			this.comboBoxVideoLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxVideoLocation.BackgroundImage")));
			this.comboBoxVideoLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxVideoLocation.Dock")));
			this.comboBoxVideoLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVideoLocation.Enabled = ((bool)(resources.GetObject("comboBoxVideoLocation.Enabled")));
			this.comboBoxVideoLocation.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxVideoLocation.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("comboBoxVideoLocation.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.comboBoxVideoLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxVideoLocation.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.comboBoxVideoLocation, resources.GetString("comboBoxVideoLocation.HelpString"));
			this.comboBoxVideoLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxVideoLocation.ImeMode")));
			this.comboBoxVideoLocation.IntegralHeight = ((bool)(resources.GetObject("comboBoxVideoLocation.IntegralHeight")));
			this.comboBoxVideoLocation.ItemHeight = ((int)(resources.GetObject("comboBoxVideoLocation.ItemHeight")));
			this.comboBoxVideoLocation.Items.AddRange(new object[] {
			resources.GetString("comboBoxVideoLocation.Items"),
			resources.GetString("comboBoxVideoLocation.Items1"),
			resources.GetString("comboBoxVideoLocation.Items2"),
			resources.GetString("comboBoxVideoLocation.Items3"),
			resources.GetString("comboBoxVideoLocation.Items4"),
			resources.GetString("comboBoxVideoLocation.Items5")});
			this.comboBoxVideoLocation.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxVideoLocation.Location")));
			this.comboBoxVideoLocation.MaxDropDownItems = ((int)(resources.GetObject("comboBoxVideoLocation.MaxDropDownItems")));
			this.comboBoxVideoLocation.MaxLength = ((int)(resources.GetObject("comboBoxVideoLocation.MaxLength")));
			this.comboBoxVideoLocation.Name = "comboBoxVideoLocation";
			this.comboBoxVideoLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxVideoLocation.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.comboBoxVideoLocation, ((bool)(resources.GetObject("comboBoxVideoLocation.ShowHelp"))));
			this.comboBoxVideoLocation.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxVideoLocation.Size")));
			this.comboBoxVideoLocation.TabIndex = ((int)(resources.GetObject("comboBoxVideoLocation.TabIndex")));
			this.comboBoxVideoLocation.Text = resources.GetString("comboBoxVideoLocation.Text");
			this.comboBoxVideoLocation.Visible = ((bool)(resources.GetObject("comboBoxVideoLocation.Visible")));
			this.comboBoxVideoLocation.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideoLocation_SelectedIndexChanged);
			// 
			// panelFriendlyName
			// 
			this.panelFriendlyName.AccessibleDescription = resources.GetString("panelFriendlyName.AccessibleDescription");
			this.panelFriendlyName.AccessibleName = resources.GetString("panelFriendlyName.AccessibleName");
			this.panelFriendlyName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelFriendlyName.Anchor")));
			this.panelFriendlyName.AutoScroll = ((bool)(resources.GetObject("panelFriendlyName.AutoScroll")));
			this.panelFriendlyName.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelFriendlyName.AutoScrollMargin")));
			this.panelFriendlyName.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelFriendlyName.AutoScrollMinSize")));
			this.panelFriendlyName.BackColor = System.Drawing.Color.Transparent;
			this.panelFriendlyName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelFriendlyName.BackgroundImage")));
			this.panelFriendlyName.Controls.Add(this.label35);
			this.panelFriendlyName.Controls.Add(this.textBoxFriendlyName);
			this.panelFriendlyName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelFriendlyName.Dock")));
			this.panelFriendlyName.Enabled = ((bool)(resources.GetObject("panelFriendlyName.Enabled")));
			this.panelFriendlyName.Font = ((System.Drawing.Font)(resources.GetObject("panelFriendlyName.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelFriendlyName.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.panelFriendlyName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelFriendlyName.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.panelFriendlyName, resources.GetString("panelFriendlyName.HelpString"));
			this.panelFriendlyName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelFriendlyName.ImeMode")));
			this.panelFriendlyName.Location = ((System.Drawing.Point)(resources.GetObject("panelFriendlyName.Location")));
			this.panelFriendlyName.Name = "panelFriendlyName";
			this.panelFriendlyName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelFriendlyName.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.panelFriendlyName, ((bool)(resources.GetObject("panelFriendlyName.ShowHelp"))));
			this.panelFriendlyName.Size = ((System.Drawing.Size)(resources.GetObject("panelFriendlyName.Size")));
			this.panelFriendlyName.TabIndex = ((int)(resources.GetObject("panelFriendlyName.TabIndex")));
			this.panelFriendlyName.Text = resources.GetString("panelFriendlyName.Text");
			this.panelFriendlyName.Visible = ((bool)(resources.GetObject("panelFriendlyName.Visible")));
			// 
			// label35
			// 
			this.label35.AccessibleDescription = resources.GetString("label35.AccessibleDescription");
			this.label35.AccessibleName = resources.GetString("label35.AccessibleName");
			this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label35.Anchor")));
			this.label35.AutoSize = ((bool)(resources.GetObject("label35.AutoSize")));
			this.label35.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label35.Dock")));
			this.label35.Enabled = ((bool)(resources.GetObject("label35.Enabled")));
			this.label35.Font = ((System.Drawing.Font)(resources.GetObject("label35.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label35.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label35, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label35.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label35, resources.GetString("label35.HelpString"));
			this.label35.Image = ((System.Drawing.Image)(resources.GetObject("label35.Image")));
			this.label35.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label35.ImageAlign")));
			this.label35.ImageIndex = ((int)(resources.GetObject("label35.ImageIndex")));
			this.label35.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label35.ImeMode")));
			this.label35.Location = ((System.Drawing.Point)(resources.GetObject("label35.Location")));
			this.label35.Name = "label35";
			this.label35.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label35.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label35, ((bool)(resources.GetObject("label35.ShowHelp"))));
			this.label35.Size = ((System.Drawing.Size)(resources.GetObject("label35.Size")));
			this.label35.TabIndex = ((int)(resources.GetObject("label35.TabIndex")));
			this.label35.Text = resources.GetString("label35.Text");
			this.label35.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label35.TextAlign")));
			this.label35.Visible = ((bool)(resources.GetObject("label35.Visible")));
			// 
			// textBoxFriendlyName
			// 
			this.textBoxFriendlyName.AccessibleDescription = resources.GetString("textBoxFriendlyName.AccessibleDescription");
			this.textBoxFriendlyName.AccessibleName = resources.GetString("textBoxFriendlyName.AccessibleName");
			this.textBoxFriendlyName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFriendlyName.Anchor")));
			this.textBoxFriendlyName.AutoSize = ((bool)(resources.GetObject("textBoxFriendlyName.AutoSize")));
			this.textBoxFriendlyName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFriendlyName.BackgroundImage")));
			this.textBoxFriendlyName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFriendlyName.Dock")));
			this.textBoxFriendlyName.Enabled = ((bool)(resources.GetObject("textBoxFriendlyName.Enabled")));
			this.textBoxFriendlyName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFriendlyName.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxFriendlyName.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.textBoxFriendlyName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxFriendlyName.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.textBoxFriendlyName, resources.GetString("textBoxFriendlyName.HelpString"));
			this.textBoxFriendlyName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFriendlyName.ImeMode")));
			this.textBoxFriendlyName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFriendlyName.Location")));
			this.textBoxFriendlyName.MaxLength = ((int)(resources.GetObject("textBoxFriendlyName.MaxLength")));
			this.textBoxFriendlyName.Multiline = ((bool)(resources.GetObject("textBoxFriendlyName.Multiline")));
			this.textBoxFriendlyName.Name = "textBoxFriendlyName";
			this.textBoxFriendlyName.PasswordChar = ((char)(resources.GetObject("textBoxFriendlyName.PasswordChar")));
			this.textBoxFriendlyName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFriendlyName.RightToLeft")));
			this.textBoxFriendlyName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFriendlyName.ScrollBars")));
			this.helpProvider1.SetShowHelp(this.textBoxFriendlyName, ((bool)(resources.GetObject("textBoxFriendlyName.ShowHelp"))));
			this.textBoxFriendlyName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFriendlyName.Size")));
			this.textBoxFriendlyName.TabIndex = ((int)(resources.GetObject("textBoxFriendlyName.TabIndex")));
			this.textBoxFriendlyName.Text = resources.GetString("textBoxFriendlyName.Text");
			this.textBoxFriendlyName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFriendlyName.TextAlign")));
			this.textBoxFriendlyName.Visible = ((bool)(resources.GetObject("textBoxFriendlyName.Visible")));
			this.textBoxFriendlyName.WordWrap = ((bool)(resources.GetObject("textBoxFriendlyName.WordWrap")));
			// 
			// panelIRConfiguration
			// 
			this.panelIRConfiguration.AccessibleDescription = resources.GetString("panelIRConfiguration.AccessibleDescription");
			this.panelIRConfiguration.AccessibleName = resources.GetString("panelIRConfiguration.AccessibleName");
			this.panelIRConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelIRConfiguration.Anchor")));
			this.panelIRConfiguration.AutoScroll = ((bool)(resources.GetObject("panelIRConfiguration.AutoScroll")));
			this.panelIRConfiguration.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelIRConfiguration.AutoScrollMargin")));
			this.panelIRConfiguration.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelIRConfiguration.AutoScrollMinSize")));
			this.panelIRConfiguration.BackColor = System.Drawing.Color.Transparent;
			this.panelIRConfiguration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelIRConfiguration.BackgroundImage")));
			this.panelIRConfiguration.Controls.Add(this.radioButton12);
			this.panelIRConfiguration.Controls.Add(this.radioButton11);
			this.panelIRConfiguration.Controls.Add(this.radioButton9);
			this.panelIRConfiguration.Controls.Add(this.radioButton2);
			this.panelIRConfiguration.Controls.Add(this.radioButtonWithoutRemote);
			this.panelIRConfiguration.Controls.Add(this.radioButtonOthers);
			this.panelIRConfiguration.Controls.Add(this.radioButton4);
			this.panelIRConfiguration.Controls.Add(this.radioButtonDVDPlayer);
			this.panelIRConfiguration.Controls.Add(this.radioButtonDVR);
			this.panelIRConfiguration.Controls.Add(this.radioButtonCableBox);
			this.panelIRConfiguration.Controls.Add(this.radioButton10);
			this.panelIRConfiguration.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelIRConfiguration.Dock")));
			this.panelIRConfiguration.Enabled = ((bool)(resources.GetObject("panelIRConfiguration.Enabled")));
			this.panelIRConfiguration.Font = ((System.Drawing.Font)(resources.GetObject("panelIRConfiguration.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelIRConfiguration.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.panelIRConfiguration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelIRConfiguration.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.panelIRConfiguration, resources.GetString("panelIRConfiguration.HelpString"));
			this.panelIRConfiguration.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelIRConfiguration.ImeMode")));
			this.panelIRConfiguration.Location = ((System.Drawing.Point)(resources.GetObject("panelIRConfiguration.Location")));
			this.panelIRConfiguration.Name = "panelIRConfiguration";
			this.panelIRConfiguration.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelIRConfiguration.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.panelIRConfiguration, ((bool)(resources.GetObject("panelIRConfiguration.ShowHelp"))));
			this.panelIRConfiguration.Size = ((System.Drawing.Size)(resources.GetObject("panelIRConfiguration.Size")));
			this.panelIRConfiguration.TabIndex = ((int)(resources.GetObject("panelIRConfiguration.TabIndex")));
			this.panelIRConfiguration.Text = resources.GetString("panelIRConfiguration.Text");
			this.panelIRConfiguration.Visible = ((bool)(resources.GetObject("panelIRConfiguration.Visible")));
			// 
			// radioButton12
			// 
			this.radioButton12.AccessibleDescription = resources.GetString("radioButton12.AccessibleDescription");
			this.radioButton12.AccessibleName = resources.GetString("radioButton12.AccessibleName");
			this.radioButton12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton12.Anchor")));
			this.radioButton12.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton12.Appearance")));
			this.radioButton12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton12.BackgroundImage")));
			this.radioButton12.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton12.CheckAlign")));
			this.radioButton12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton12.Dock")));
			this.radioButton12.Enabled = ((bool)(resources.GetObject("radioButton12.Enabled")));
			this.radioButton12.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton12.FlatStyle")));
			this.radioButton12.Font = ((System.Drawing.Font)(resources.GetObject("radioButton12.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton12.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButton12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton12.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButton12, resources.GetString("radioButton12.HelpString"));
			this.radioButton12.Image = ((System.Drawing.Image)(resources.GetObject("radioButton12.Image")));
			this.radioButton12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton12.ImageAlign")));
			this.radioButton12.ImageIndex = ((int)(resources.GetObject("radioButton12.ImageIndex")));
			this.radioButton12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton12.ImeMode")));
			this.radioButton12.Location = ((System.Drawing.Point)(resources.GetObject("radioButton12.Location")));
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton12.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButton12, ((bool)(resources.GetObject("radioButton12.ShowHelp"))));
			this.radioButton12.Size = ((System.Drawing.Size)(resources.GetObject("radioButton12.Size")));
			this.radioButton12.TabIndex = ((int)(resources.GetObject("radioButton12.TabIndex")));
			this.radioButton12.Text = resources.GetString("radioButton12.Text");
			this.radioButton12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton12.TextAlign")));
			this.radioButton12.Visible = ((bool)(resources.GetObject("radioButton12.Visible")));
			this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
			// 
			// radioButton11
			// 
			this.radioButton11.AccessibleDescription = resources.GetString("radioButton11.AccessibleDescription");
			this.radioButton11.AccessibleName = resources.GetString("radioButton11.AccessibleName");
			this.radioButton11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton11.Anchor")));
			this.radioButton11.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton11.Appearance")));
			this.radioButton11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton11.BackgroundImage")));
			this.radioButton11.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton11.CheckAlign")));
			this.radioButton11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton11.Dock")));
			this.radioButton11.Enabled = ((bool)(resources.GetObject("radioButton11.Enabled")));
			this.radioButton11.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton11.FlatStyle")));
			this.radioButton11.Font = ((System.Drawing.Font)(resources.GetObject("radioButton11.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton11.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButton11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton11.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButton11, resources.GetString("radioButton11.HelpString"));
			this.radioButton11.Image = ((System.Drawing.Image)(resources.GetObject("radioButton11.Image")));
			this.radioButton11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton11.ImageAlign")));
			this.radioButton11.ImageIndex = ((int)(resources.GetObject("radioButton11.ImageIndex")));
			this.radioButton11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton11.ImeMode")));
			this.radioButton11.Location = ((System.Drawing.Point)(resources.GetObject("radioButton11.Location")));
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton11.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButton11, ((bool)(resources.GetObject("radioButton11.ShowHelp"))));
			this.radioButton11.Size = ((System.Drawing.Size)(resources.GetObject("radioButton11.Size")));
			this.radioButton11.TabIndex = ((int)(resources.GetObject("radioButton11.TabIndex")));
			this.radioButton11.Text = resources.GetString("radioButton11.Text");
			this.radioButton11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton11.TextAlign")));
			this.radioButton11.Visible = ((bool)(resources.GetObject("radioButton11.Visible")));
			this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
			// 
			// radioButton9
			// 
			this.radioButton9.AccessibleDescription = resources.GetString("radioButton9.AccessibleDescription");
			this.radioButton9.AccessibleName = resources.GetString("radioButton9.AccessibleName");
			this.radioButton9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton9.Anchor")));
			this.radioButton9.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton9.Appearance")));
			this.radioButton9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton9.BackgroundImage")));
			this.radioButton9.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton9.CheckAlign")));
			this.radioButton9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton9.Dock")));
			this.radioButton9.Enabled = ((bool)(resources.GetObject("radioButton9.Enabled")));
			this.radioButton9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton9.FlatStyle")));
			this.radioButton9.Font = ((System.Drawing.Font)(resources.GetObject("radioButton9.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton9.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButton9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton9.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButton9, resources.GetString("radioButton9.HelpString"));
			this.radioButton9.Image = ((System.Drawing.Image)(resources.GetObject("radioButton9.Image")));
			this.radioButton9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton9.ImageAlign")));
			this.radioButton9.ImageIndex = ((int)(resources.GetObject("radioButton9.ImageIndex")));
			this.radioButton9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton9.ImeMode")));
			this.radioButton9.Location = ((System.Drawing.Point)(resources.GetObject("radioButton9.Location")));
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton9.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButton9, ((bool)(resources.GetObject("radioButton9.ShowHelp"))));
			this.radioButton9.Size = ((System.Drawing.Size)(resources.GetObject("radioButton9.Size")));
			this.radioButton9.TabIndex = ((int)(resources.GetObject("radioButton9.TabIndex")));
			this.radioButton9.Text = resources.GetString("radioButton9.Text");
			this.radioButton9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton9.TextAlign")));
			this.radioButton9.Visible = ((bool)(resources.GetObject("radioButton9.Visible")));
			this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.AccessibleDescription = resources.GetString("radioButton2.AccessibleDescription");
			this.radioButton2.AccessibleName = resources.GetString("radioButton2.AccessibleName");
			this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton2.Anchor")));
			this.radioButton2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton2.Appearance")));
			this.radioButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton2.BackgroundImage")));
			this.radioButton2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.CheckAlign")));
			this.radioButton2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton2.Dock")));
			this.radioButton2.Enabled = ((bool)(resources.GetObject("radioButton2.Enabled")));
			this.radioButton2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton2.FlatStyle")));
			this.radioButton2.Font = ((System.Drawing.Font)(resources.GetObject("radioButton2.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton2.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButton2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton2.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButton2, resources.GetString("radioButton2.HelpString"));
			this.radioButton2.Image = ((System.Drawing.Image)(resources.GetObject("radioButton2.Image")));
			this.radioButton2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.ImageAlign")));
			this.radioButton2.ImageIndex = ((int)(resources.GetObject("radioButton2.ImageIndex")));
			this.radioButton2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton2.ImeMode")));
			this.radioButton2.Location = ((System.Drawing.Point)(resources.GetObject("radioButton2.Location")));
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton2.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButton2, ((bool)(resources.GetObject("radioButton2.ShowHelp"))));
			this.radioButton2.Size = ((System.Drawing.Size)(resources.GetObject("radioButton2.Size")));
			this.radioButton2.TabIndex = ((int)(resources.GetObject("radioButton2.TabIndex")));
			this.radioButton2.Text = resources.GetString("radioButton2.Text");
			this.radioButton2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.TextAlign")));
			this.radioButton2.Visible = ((bool)(resources.GetObject("radioButton2.Visible")));
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButtonWithoutRemote
			// 
			this.radioButtonWithoutRemote.AccessibleDescription = resources.GetString("radioButtonWithoutRemote.AccessibleDescription");
			this.radioButtonWithoutRemote.AccessibleName = resources.GetString("radioButtonWithoutRemote.AccessibleName");
			this.radioButtonWithoutRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonWithoutRemote.Anchor")));
			this.radioButtonWithoutRemote.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonWithoutRemote.Appearance")));
			this.radioButtonWithoutRemote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonWithoutRemote.BackgroundImage")));
			this.radioButtonWithoutRemote.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWithoutRemote.CheckAlign")));
			this.radioButtonWithoutRemote.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonWithoutRemote.Dock")));
			this.radioButtonWithoutRemote.Enabled = ((bool)(resources.GetObject("radioButtonWithoutRemote.Enabled")));
			this.radioButtonWithoutRemote.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonWithoutRemote.FlatStyle")));
			this.radioButtonWithoutRemote.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonWithoutRemote.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonWithoutRemote.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonWithoutRemote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonWithoutRemote.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonWithoutRemote, resources.GetString("radioButtonWithoutRemote.HelpString"));
			this.radioButtonWithoutRemote.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonWithoutRemote.Image")));
			this.radioButtonWithoutRemote.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWithoutRemote.ImageAlign")));
			this.radioButtonWithoutRemote.ImageIndex = ((int)(resources.GetObject("radioButtonWithoutRemote.ImageIndex")));
			this.radioButtonWithoutRemote.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonWithoutRemote.ImeMode")));
			this.radioButtonWithoutRemote.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonWithoutRemote.Location")));
			this.radioButtonWithoutRemote.Name = "radioButtonWithoutRemote";
			this.radioButtonWithoutRemote.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonWithoutRemote.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonWithoutRemote, ((bool)(resources.GetObject("radioButtonWithoutRemote.ShowHelp"))));
			this.radioButtonWithoutRemote.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonWithoutRemote.Size")));
			this.radioButtonWithoutRemote.TabIndex = ((int)(resources.GetObject("radioButtonWithoutRemote.TabIndex")));
			this.radioButtonWithoutRemote.Text = resources.GetString("radioButtonWithoutRemote.Text");
			this.radioButtonWithoutRemote.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWithoutRemote.TextAlign")));
			this.radioButtonWithoutRemote.Visible = ((bool)(resources.GetObject("radioButtonWithoutRemote.Visible")));
			this.radioButtonWithoutRemote.CheckedChanged += new System.EventHandler(this.radioButtonWithoutRemote_CheckedChanged);
			// 
			// radioButtonOthers
			// 
			this.radioButtonOthers.AccessibleDescription = resources.GetString("radioButtonOthers.AccessibleDescription");
			this.radioButtonOthers.AccessibleName = resources.GetString("radioButtonOthers.AccessibleName");
			this.radioButtonOthers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonOthers.Anchor")));
			this.radioButtonOthers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonOthers.Appearance")));
			this.radioButtonOthers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonOthers.BackgroundImage")));
			this.radioButtonOthers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonOthers.CheckAlign")));
			this.radioButtonOthers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonOthers.Dock")));
			this.radioButtonOthers.Enabled = ((bool)(resources.GetObject("radioButtonOthers.Enabled")));
			this.radioButtonOthers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonOthers.FlatStyle")));
			this.radioButtonOthers.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonOthers.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonOthers.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonOthers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonOthers.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonOthers, resources.GetString("radioButtonOthers.HelpString"));
			this.radioButtonOthers.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonOthers.Image")));
			this.radioButtonOthers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonOthers.ImageAlign")));
			this.radioButtonOthers.ImageIndex = ((int)(resources.GetObject("radioButtonOthers.ImageIndex")));
			this.radioButtonOthers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonOthers.ImeMode")));
			this.radioButtonOthers.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonOthers.Location")));
			this.radioButtonOthers.Name = "radioButtonOthers";
			this.radioButtonOthers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonOthers.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonOthers, ((bool)(resources.GetObject("radioButtonOthers.ShowHelp"))));
			this.radioButtonOthers.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonOthers.Size")));
			this.radioButtonOthers.TabIndex = ((int)(resources.GetObject("radioButtonOthers.TabIndex")));
			this.radioButtonOthers.Text = resources.GetString("radioButtonOthers.Text");
			this.radioButtonOthers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonOthers.TextAlign")));
			this.radioButtonOthers.Visible = ((bool)(resources.GetObject("radioButtonOthers.Visible")));
			this.radioButtonOthers.CheckedChanged += new System.EventHandler(this.radioButtonOthers_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AccessibleDescription = resources.GetString("radioButton4.AccessibleDescription");
			this.radioButton4.AccessibleName = resources.GetString("radioButton4.AccessibleName");
			this.radioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton4.Anchor")));
			this.radioButton4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton4.Appearance")));
			this.radioButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton4.BackgroundImage")));
			this.radioButton4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton4.CheckAlign")));
			this.radioButton4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton4.Dock")));
			this.radioButton4.Enabled = ((bool)(resources.GetObject("radioButton4.Enabled")));
			this.radioButton4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton4.FlatStyle")));
			this.radioButton4.Font = ((System.Drawing.Font)(resources.GetObject("radioButton4.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton4.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButton4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton4.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButton4, resources.GetString("radioButton4.HelpString"));
			this.radioButton4.Image = ((System.Drawing.Image)(resources.GetObject("radioButton4.Image")));
			this.radioButton4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton4.ImageAlign")));
			this.radioButton4.ImageIndex = ((int)(resources.GetObject("radioButton4.ImageIndex")));
			this.radioButton4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton4.ImeMode")));
			this.radioButton4.Location = ((System.Drawing.Point)(resources.GetObject("radioButton4.Location")));
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton4.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButton4, ((bool)(resources.GetObject("radioButton4.ShowHelp"))));
			this.radioButton4.Size = ((System.Drawing.Size)(resources.GetObject("radioButton4.Size")));
			this.radioButton4.TabIndex = ((int)(resources.GetObject("radioButton4.TabIndex")));
			this.radioButton4.Text = resources.GetString("radioButton4.Text");
			this.radioButton4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton4.TextAlign")));
			this.radioButton4.Visible = ((bool)(resources.GetObject("radioButton4.Visible")));
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// radioButtonDVDPlayer
			// 
			this.radioButtonDVDPlayer.AccessibleDescription = resources.GetString("radioButtonDVDPlayer.AccessibleDescription");
			this.radioButtonDVDPlayer.AccessibleName = resources.GetString("radioButtonDVDPlayer.AccessibleName");
			this.radioButtonDVDPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonDVDPlayer.Anchor")));
			this.radioButtonDVDPlayer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonDVDPlayer.Appearance")));
			this.radioButtonDVDPlayer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonDVDPlayer.BackgroundImage")));
			this.radioButtonDVDPlayer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonDVDPlayer.CheckAlign")));
			this.radioButtonDVDPlayer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonDVDPlayer.Dock")));
			this.radioButtonDVDPlayer.Enabled = ((bool)(resources.GetObject("radioButtonDVDPlayer.Enabled")));
			this.radioButtonDVDPlayer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonDVDPlayer.FlatStyle")));
			this.radioButtonDVDPlayer.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonDVDPlayer.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonDVDPlayer.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonDVDPlayer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonDVDPlayer.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonDVDPlayer, resources.GetString("radioButtonDVDPlayer.HelpString"));
			this.radioButtonDVDPlayer.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonDVDPlayer.Image")));
			this.radioButtonDVDPlayer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonDVDPlayer.ImageAlign")));
			this.radioButtonDVDPlayer.ImageIndex = ((int)(resources.GetObject("radioButtonDVDPlayer.ImageIndex")));
			this.radioButtonDVDPlayer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonDVDPlayer.ImeMode")));
			this.radioButtonDVDPlayer.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonDVDPlayer.Location")));
			this.radioButtonDVDPlayer.Name = "radioButtonDVDPlayer";
			this.radioButtonDVDPlayer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonDVDPlayer.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonDVDPlayer, ((bool)(resources.GetObject("radioButtonDVDPlayer.ShowHelp"))));
			this.radioButtonDVDPlayer.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonDVDPlayer.Size")));
			this.radioButtonDVDPlayer.TabIndex = ((int)(resources.GetObject("radioButtonDVDPlayer.TabIndex")));
			this.radioButtonDVDPlayer.Text = resources.GetString("radioButtonDVDPlayer.Text");
			this.radioButtonDVDPlayer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonDVDPlayer.TextAlign")));
			this.radioButtonDVDPlayer.Visible = ((bool)(resources.GetObject("radioButtonDVDPlayer.Visible")));
			this.radioButtonDVDPlayer.CheckedChanged += new System.EventHandler(this.radioButtonDVDPlayer_CheckedChanged);
			// 
			// radioButtonDVR
			// 
			this.radioButtonDVR.AccessibleDescription = resources.GetString("radioButtonDVR.AccessibleDescription");
			this.radioButtonDVR.AccessibleName = resources.GetString("radioButtonDVR.AccessibleName");
			this.radioButtonDVR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonDVR.Anchor")));
			this.radioButtonDVR.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonDVR.Appearance")));
			this.radioButtonDVR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonDVR.BackgroundImage")));
			this.radioButtonDVR.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonDVR.CheckAlign")));
			this.radioButtonDVR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonDVR.Dock")));
			this.radioButtonDVR.Enabled = ((bool)(resources.GetObject("radioButtonDVR.Enabled")));
			this.radioButtonDVR.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonDVR.FlatStyle")));
			this.radioButtonDVR.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonDVR.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonDVR.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonDVR, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonDVR.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonDVR, resources.GetString("radioButtonDVR.HelpString"));
			this.radioButtonDVR.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonDVR.Image")));
			this.radioButtonDVR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonDVR.ImageAlign")));
			this.radioButtonDVR.ImageIndex = ((int)(resources.GetObject("radioButtonDVR.ImageIndex")));
			this.radioButtonDVR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonDVR.ImeMode")));
			this.radioButtonDVR.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonDVR.Location")));
			this.radioButtonDVR.Name = "radioButtonDVR";
			this.radioButtonDVR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonDVR.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonDVR, ((bool)(resources.GetObject("radioButtonDVR.ShowHelp"))));
			this.radioButtonDVR.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonDVR.Size")));
			this.radioButtonDVR.TabIndex = ((int)(resources.GetObject("radioButtonDVR.TabIndex")));
			this.radioButtonDVR.Text = resources.GetString("radioButtonDVR.Text");
			this.radioButtonDVR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonDVR.TextAlign")));
			this.radioButtonDVR.Visible = ((bool)(resources.GetObject("radioButtonDVR.Visible")));
			this.radioButtonDVR.CheckedChanged += new System.EventHandler(this.radioButtonDVR_CheckedChanged);
			// 
			// radioButtonCableBox
			// 
			this.radioButtonCableBox.AccessibleDescription = resources.GetString("radioButtonCableBox.AccessibleDescription");
			this.radioButtonCableBox.AccessibleName = resources.GetString("radioButtonCableBox.AccessibleName");
			this.radioButtonCableBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonCableBox.Anchor")));
			this.radioButtonCableBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonCableBox.Appearance")));
			this.radioButtonCableBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonCableBox.BackgroundImage")));
			this.radioButtonCableBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCableBox.CheckAlign")));
			this.radioButtonCableBox.Checked = true;
			this.radioButtonCableBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonCableBox.Dock")));
			this.radioButtonCableBox.Enabled = ((bool)(resources.GetObject("radioButtonCableBox.Enabled")));
			this.radioButtonCableBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonCableBox.FlatStyle")));
			this.radioButtonCableBox.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonCableBox.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonCableBox.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonCableBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonCableBox.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonCableBox, resources.GetString("radioButtonCableBox.HelpString"));
			this.radioButtonCableBox.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonCableBox.Image")));
			this.radioButtonCableBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCableBox.ImageAlign")));
			this.radioButtonCableBox.ImageIndex = ((int)(resources.GetObject("radioButtonCableBox.ImageIndex")));
			this.radioButtonCableBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonCableBox.ImeMode")));
			this.radioButtonCableBox.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonCableBox.Location")));
			this.radioButtonCableBox.Name = "radioButtonCableBox";
			this.radioButtonCableBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonCableBox.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonCableBox, ((bool)(resources.GetObject("radioButtonCableBox.ShowHelp"))));
			this.radioButtonCableBox.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonCableBox.Size")));
			this.radioButtonCableBox.TabIndex = ((int)(resources.GetObject("radioButtonCableBox.TabIndex")));
			this.radioButtonCableBox.TabStop = true;
			this.radioButtonCableBox.Text = resources.GetString("radioButtonCableBox.Text");
			this.radioButtonCableBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCableBox.TextAlign")));
			this.radioButtonCableBox.Visible = ((bool)(resources.GetObject("radioButtonCableBox.Visible")));
			this.radioButtonCableBox.CheckedChanged += new System.EventHandler(this.radioButtonCableBox_CheckedChanged);
			// 
			// radioButton10
			// 
			this.radioButton10.AccessibleDescription = resources.GetString("radioButton10.AccessibleDescription");
			this.radioButton10.AccessibleName = resources.GetString("radioButton10.AccessibleName");
			this.radioButton10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton10.Anchor")));
			this.radioButton10.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton10.Appearance")));
			this.radioButton10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton10.BackgroundImage")));
			this.radioButton10.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton10.CheckAlign")));
		}
		#endregion
	}
}
