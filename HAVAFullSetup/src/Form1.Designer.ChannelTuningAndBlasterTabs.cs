/*
 * Loads channel-tuning and blaster tab control settings from form resources; the channel picker
 * spans 1 to 99, starting at 5.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Management;
using Microsoft.Win32;


namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter{
		private void InitializeComponentPart15()
		{
			this.comboBoxLearningDeviceCategory.Items.AddRange(new object[] {
				resources.GetString("comboBoxLearningDeviceCategory.Items"),
				resources.GetString("comboBoxLearningDeviceCategory.Items1"),
				resources.GetString("comboBoxLearningDeviceCategory.Items2"),
				resources.GetString("comboBoxLearningDeviceCategory.Items3"),
				resources.GetString("comboBoxLearningDeviceCategory.Items4")});
				this.comboBoxLearningDeviceCategory.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxLearningDeviceCategory.Location")));
				this.comboBoxLearningDeviceCategory.MaxDropDownItems = ((int)(resources.GetObject("comboBoxLearningDeviceCategory.MaxDropDownItems")));
				this.comboBoxLearningDeviceCategory.MaxLength = ((int)(resources.GetObject("comboBoxLearningDeviceCategory.MaxLength")));
				this.comboBoxLearningDeviceCategory.Name = "comboBoxLearningDeviceCategory";
				this.comboBoxLearningDeviceCategory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxLearningDeviceCategory.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.comboBoxLearningDeviceCategory, ((bool)(resources.GetObject("comboBoxLearningDeviceCategory.ShowHelp"))));
				this.comboBoxLearningDeviceCategory.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxLearningDeviceCategory.Size")));
				this.comboBoxLearningDeviceCategory.TabIndex = ((int)(resources.GetObject("comboBoxLearningDeviceCategory.TabIndex")));
				this.comboBoxLearningDeviceCategory.Text = resources.GetString("comboBoxLearningDeviceCategory.Text");
				this.comboBoxLearningDeviceCategory.Visible = ((bool)(resources.GetObject("comboBoxLearningDeviceCategory.Visible")));
				this.comboBoxLearningDeviceCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxLearningDeviceCategory_SelectedIndexChanged);
				//
				// label13
				//
				this.label13.AccessibleDescription = resources.GetString("label13.AccessibleDescription");
				this.label13.AccessibleName = resources.GetString("label13.AccessibleName");
				this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label13.Anchor")));
				this.label13.AutoSize = ((bool)(resources.GetObject("label13.AutoSize")));
				this.label13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label13.Dock")));
				this.label13.Enabled = ((bool)(resources.GetObject("label13.Enabled")));
				this.label13.Font = ((System.Drawing.Font)(resources.GetObject("label13.Font")));
				this.helpProvider1.SetHelpKeyword(this.label13, resources.GetString("label13.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.label13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label13.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.label13, resources.GetString("label13.HelpString"));
				this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
				this.label13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.ImageAlign")));
				this.label13.ImageIndex = ((int)(resources.GetObject("label13.ImageIndex")));
				this.label13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label13.ImeMode")));
				this.label13.Location = ((System.Drawing.Point)(resources.GetObject("label13.Location")));
				this.label13.Name = "label13";
				this.label13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label13.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
				this.label13.Size = ((System.Drawing.Size)(resources.GetObject("label13.Size")));
				this.label13.TabIndex = ((int)(resources.GetObject("label13.TabIndex")));
				this.label13.Text = resources.GetString("label13.Text");
				this.label13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.TextAlign")));
				this.label13.Visible = ((bool)(resources.GetObject("label13.Visible")));
				//
				// listBoxLearnedCommands
				//
				this.listBoxLearnedCommands.AccessibleDescription = resources.GetString("listBoxLearnedCommands.AccessibleDescription");
				this.listBoxLearnedCommands.AccessibleName = resources.GetString("listBoxLearnedCommands.AccessibleName");
				this.listBoxLearnedCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxLearnedCommands.Anchor")));
				this.listBoxLearnedCommands.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxLearnedCommands.BackgroundImage")));
				this.listBoxLearnedCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.listBoxLearnedCommands.ColumnWidth = ((int)(resources.GetObject("listBoxLearnedCommands.ColumnWidth")));
				this.listBoxLearnedCommands.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxLearnedCommands.Dock")));
				this.listBoxLearnedCommands.Enabled = ((bool)(resources.GetObject("listBoxLearnedCommands.Enabled")));
				this.listBoxLearnedCommands.Font = ((System.Drawing.Font)(resources.GetObject("listBoxLearnedCommands.Font")));
				this.helpProvider1.SetHelpKeyword(this.listBoxLearnedCommands, resources.GetString("listBoxLearnedCommands.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.listBoxLearnedCommands, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listBoxLearnedCommands.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.listBoxLearnedCommands, resources.GetString("listBoxLearnedCommands.HelpString"));
				this.listBoxLearnedCommands.HorizontalExtent = ((int)(resources.GetObject("listBoxLearnedCommands.HorizontalExtent")));
				this.listBoxLearnedCommands.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxLearnedCommands.HorizontalScrollbar")));
				this.listBoxLearnedCommands.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxLearnedCommands.ImeMode")));
				this.listBoxLearnedCommands.IntegralHeight = ((bool)(resources.GetObject("listBoxLearnedCommands.IntegralHeight")));
				this.listBoxLearnedCommands.ItemHeight = ((int)(resources.GetObject("listBoxLearnedCommands.ItemHeight")));
				this.listBoxLearnedCommands.Items.AddRange(new object[] {
					resources.GetString("listBoxLearnedCommands.Items"),
					resources.GetString("listBoxLearnedCommands.Items1"),
					resources.GetString("listBoxLearnedCommands.Items2")});
					this.listBoxLearnedCommands.Location = ((System.Drawing.Point)(resources.GetObject("listBoxLearnedCommands.Location")));
					this.listBoxLearnedCommands.Name = "listBoxLearnedCommands";
					this.listBoxLearnedCommands.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxLearnedCommands.RightToLeft")));
					this.listBoxLearnedCommands.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxLearnedCommands.ScrollAlwaysVisible")));
					this.helpProvider1.SetShowHelp(this.listBoxLearnedCommands, ((bool)(resources.GetObject("listBoxLearnedCommands.ShowHelp"))));
					this.listBoxLearnedCommands.Size = ((System.Drawing.Size)(resources.GetObject("listBoxLearnedCommands.Size")));
					this.listBoxLearnedCommands.TabIndex = ((int)(resources.GetObject("listBoxLearnedCommands.TabIndex")));
					this.listBoxLearnedCommands.Visible = ((bool)(resources.GetObject("listBoxLearnedCommands.Visible")));
					this.listBoxLearnedCommands.SelectedIndexChanged += new System.EventHandler(this.listBoxLearnedCommands_SelectedIndexChanged);
					//
					// tabPageIRChannelTunning
					//
					this.tabPageIRChannelTunning.AccessibleDescription = resources.GetString("tabPageIRChannelTunning.AccessibleDescription");
					this.tabPageIRChannelTunning.AccessibleName = resources.GetString("tabPageIRChannelTunning.AccessibleName");
					this.tabPageIRChannelTunning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageIRChannelTunning.Anchor")));
					this.tabPageIRChannelTunning.AutoScroll = ((bool)(resources.GetObject("tabPageIRChannelTunning.AutoScroll")));
					this.tabPageIRChannelTunning.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageIRChannelTunning.AutoScrollMargin")));
					this.tabPageIRChannelTunning.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageIRChannelTunning.AutoScrollMinSize")));
					this.tabPageIRChannelTunning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageIRChannelTunning.BackgroundImage")));
					this.tabPageIRChannelTunning.Controls.Add(this.label34);
					this.tabPageIRChannelTunning.Controls.Add(this.buttonAdvancedIRTunning);
					this.tabPageIRChannelTunning.Controls.Add(this.numericUpDownChannel);
					this.tabPageIRChannelTunning.Controls.Add(this.label55);
					this.tabPageIRChannelTunning.Controls.Add(this.label16);
					this.tabPageIRChannelTunning.Controls.Add(this.trackBarsScanningSpeed);
					this.tabPageIRChannelTunning.Controls.Add(this.label9);
					this.tabPageIRChannelTunning.Controls.Add(this.checkBoxAdvancedIREnterFollows);
					this.tabPageIRChannelTunning.Controls.Add(this.comboBoxAdvancedIPChannelPadding);
					this.tabPageIRChannelTunning.Controls.Add(this.label8);
					this.tabPageIRChannelTunning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageIRChannelTunning.Dock")));
					this.tabPageIRChannelTunning.Enabled = ((bool)(resources.GetObject("tabPageIRChannelTunning.Enabled")));
					this.tabPageIRChannelTunning.Font = ((System.Drawing.Font)(resources.GetObject("tabPageIRChannelTunning.Font")));
					this.helpProvider1.SetHelpKeyword(this.tabPageIRChannelTunning, resources.GetString("tabPageIRChannelTunning.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.tabPageIRChannelTunning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageIRChannelTunning.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.tabPageIRChannelTunning, resources.GetString("tabPageIRChannelTunning.HelpString"));
					this.tabPageIRChannelTunning.ImageIndex = ((int)(resources.GetObject("tabPageIRChannelTunning.ImageIndex")));
					this.tabPageIRChannelTunning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageIRChannelTunning.ImeMode")));
					this.tabPageIRChannelTunning.Location = ((System.Drawing.Point)(resources.GetObject("tabPageIRChannelTunning.Location")));
					this.tabPageIRChannelTunning.Name = "tabPageIRChannelTunning";
					this.tabPageIRChannelTunning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageIRChannelTunning.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.tabPageIRChannelTunning, ((bool)(resources.GetObject("tabPageIRChannelTunning.ShowHelp"))));
					this.tabPageIRChannelTunning.Size = ((System.Drawing.Size)(resources.GetObject("tabPageIRChannelTunning.Size")));
					this.tabPageIRChannelTunning.TabIndex = ((int)(resources.GetObject("tabPageIRChannelTunning.TabIndex")));
					this.tabPageIRChannelTunning.Text = resources.GetString("tabPageIRChannelTunning.Text");
					this.tabPageIRChannelTunning.ToolTipText = resources.GetString("tabPageIRChannelTunning.ToolTipText");
					this.tabPageIRChannelTunning.Visible = ((bool)(resources.GetObject("tabPageIRChannelTunning.Visible")));
					this.tabPageIRChannelTunning.Click += new System.EventHandler(this.tabPageIRChannelTunning_Click);
					//
					// label34
					//
					this.label34.AccessibleDescription = resources.GetString("label34.AccessibleDescription");
					this.label34.AccessibleName = resources.GetString("label34.AccessibleName");
					this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label34.Anchor")));
					this.label34.AutoSize = ((bool)(resources.GetObject("label34.AutoSize")));
					this.label34.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label34.Dock")));
					this.label34.Enabled = ((bool)(resources.GetObject("label34.Enabled")));
					this.label34.Font = ((System.Drawing.Font)(resources.GetObject("label34.Font")));
					this.helpProvider1.SetHelpKeyword(this.label34, resources.GetString("label34.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.label34, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label34.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.label34, resources.GetString("label34.HelpString"));
					this.label34.Image = ((System.Drawing.Image)(resources.GetObject("label34.Image")));
					this.label34.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label34.ImageAlign")));
					this.label34.ImageIndex = ((int)(resources.GetObject("label34.ImageIndex")));
					this.label34.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label34.ImeMode")));
					this.label34.Location = ((System.Drawing.Point)(resources.GetObject("label34.Location")));
					this.label34.Name = "label34";
					this.label34.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label34.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.label34, ((bool)(resources.GetObject("label34.ShowHelp"))));
					this.label34.Size = ((System.Drawing.Size)(resources.GetObject("label34.Size")));
					this.label34.TabIndex = ((int)(resources.GetObject("label34.TabIndex")));
					this.label34.Text = resources.GetString("label34.Text");
					this.label34.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label34.TextAlign")));
					this.label34.Visible = ((bool)(resources.GetObject("label34.Visible")));
					//
					// buttonAdvancedIRTunning
					//
					this.buttonAdvancedIRTunning.AccessibleDescription = resources.GetString("buttonAdvancedIRTunning.AccessibleDescription");
					this.buttonAdvancedIRTunning.AccessibleName = resources.GetString("buttonAdvancedIRTunning.AccessibleName");
					this.buttonAdvancedIRTunning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAdvancedIRTunning.Anchor")));
					this.buttonAdvancedIRTunning.BackColor = System.Drawing.SystemColors.Control;
					this.buttonAdvancedIRTunning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAdvancedIRTunning.BackgroundImage")));
					this.buttonAdvancedIRTunning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAdvancedIRTunning.Dock")));
					this.buttonAdvancedIRTunning.Enabled = ((bool)(resources.GetObject("buttonAdvancedIRTunning.Enabled")));
					this.buttonAdvancedIRTunning.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAdvancedIRTunning.FlatStyle")));
					this.buttonAdvancedIRTunning.Font = ((System.Drawing.Font)(resources.GetObject("buttonAdvancedIRTunning.Font")));
					this.helpProvider1.SetHelpKeyword(this.buttonAdvancedIRTunning, resources.GetString("buttonAdvancedIRTunning.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.buttonAdvancedIRTunning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonAdvancedIRTunning.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.buttonAdvancedIRTunning, resources.GetString("buttonAdvancedIRTunning.HelpString"));
					this.buttonAdvancedIRTunning.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdvancedIRTunning.Image")));
					this.buttonAdvancedIRTunning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAdvancedIRTunning.ImageAlign")));
					this.buttonAdvancedIRTunning.ImageIndex = ((int)(resources.GetObject("buttonAdvancedIRTunning.ImageIndex")));
					this.buttonAdvancedIRTunning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAdvancedIRTunning.ImeMode")));
					this.buttonAdvancedIRTunning.Location = ((System.Drawing.Point)(resources.GetObject("buttonAdvancedIRTunning.Location")));
					this.buttonAdvancedIRTunning.Name = "buttonAdvancedIRTunning";
					this.buttonAdvancedIRTunning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAdvancedIRTunning.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.buttonAdvancedIRTunning, ((bool)(resources.GetObject("buttonAdvancedIRTunning.ShowHelp"))));
					this.buttonAdvancedIRTunning.Size = ((System.Drawing.Size)(resources.GetObject("buttonAdvancedIRTunning.Size")));
					this.buttonAdvancedIRTunning.TabIndex = ((int)(resources.GetObject("buttonAdvancedIRTunning.TabIndex")));
					this.buttonAdvancedIRTunning.Text = resources.GetString("buttonAdvancedIRTunning.Text");
					this.buttonAdvancedIRTunning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAdvancedIRTunning.TextAlign")));
					this.buttonAdvancedIRTunning.Visible = ((bool)(resources.GetObject("buttonAdvancedIRTunning.Visible")));
					this.buttonAdvancedIRTunning.Click += new System.EventHandler(this.buttonAdvancedIRTunning_Click);
					//
					// numericUpDownChannel
					//
					this.numericUpDownChannel.AccessibleDescription = resources.GetString("numericUpDownChannel.AccessibleDescription");
					this.numericUpDownChannel.AccessibleName = resources.GetString("numericUpDownChannel.AccessibleName");
					this.numericUpDownChannel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDownChannel.Anchor")));
					this.numericUpDownChannel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDownChannel.Dock")));
					this.numericUpDownChannel.Enabled = ((bool)(resources.GetObject("numericUpDownChannel.Enabled")));
					this.numericUpDownChannel.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDownChannel.Font")));
					this.helpProvider1.SetHelpKeyword(this.numericUpDownChannel, resources.GetString("numericUpDownChannel.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.numericUpDownChannel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("numericUpDownChannel.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.numericUpDownChannel, resources.GetString("numericUpDownChannel.HelpString"));
					this.numericUpDownChannel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDownChannel.ImeMode")));
					this.numericUpDownChannel.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDownChannel.Location")));
					this.numericUpDownChannel.Maximum = new System.Decimal(new int[] {
						99,
						0,
						0,
						0});
				this.numericUpDownChannel.Minimum = new System.Decimal(new int[] {
					1,
					0,
					0,
					0});
				this.numericUpDownChannel.Name = "numericUpDownChannel";
				this.numericUpDownChannel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDownChannel.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.numericUpDownChannel, ((bool)(resources.GetObject("numericUpDownChannel.ShowHelp"))));
				this.numericUpDownChannel.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDownChannel.Size")));
				this.numericUpDownChannel.TabIndex = ((int)(resources.GetObject("numericUpDownChannel.TabIndex")));
				this.numericUpDownChannel.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDownChannel.TextAlign")));
				this.numericUpDownChannel.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDownChannel.ThousandsSeparator")));
				this.numericUpDownChannel.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDownChannel.UpDownAlign")));
				this.numericUpDownChannel.Value = new System.Decimal(new int[] {
					5,
					0,
					0,
					0});
				this.numericUpDownChannel.Visible = ((bool)(resources.GetObject("numericUpDownChannel.Visible")));
				//
				// label55
				//
				this.label55.AccessibleDescription = resources.GetString("label55.AccessibleDescription");
				this.label55.AccessibleName = resources.GetString("label55.AccessibleName");
				this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label55.Anchor")));
				this.label55.AutoSize = ((bool)(resources.GetObject("label55.AutoSize")));
				this.label55.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label55.Dock")));
				this.label55.Enabled = ((bool)(resources.GetObject("label55.Enabled")));
				this.label55.Font = ((System.Drawing.Font)(resources.GetObject("label55.Font")));
				this.helpProvider1.SetHelpKeyword(this.label55, resources.GetString("label55.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.label55, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label55.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.label55, resources.GetString("label55.HelpString"));
				this.label55.Image = ((System.Drawing.Image)(resources.GetObject("label55.Image")));
				this.label55.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label55.ImageAlign")));
				this.label55.ImageIndex = ((int)(resources.GetObject("label55.ImageIndex")));
				this.label55.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label55.ImeMode")));
				this.label55.Location = ((System.Drawing.Point)(resources.GetObject("label55.Location")));
				this.label55.Name = "label55";
				this.label55.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label55.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.label55, ((bool)(resources.GetObject("label55.ShowHelp"))));
				this.label55.Size = ((System.Drawing.Size)(resources.GetObject("label55.Size")));
				this.label55.TabIndex = ((int)(resources.GetObject("label55.TabIndex")));
				this.label55.Text = resources.GetString("label55.Text");
				this.label55.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label55.TextAlign")));
				this.label55.Visible = ((bool)(resources.GetObject("label55.Visible")));
				//
				// label16
				//
				this.label16.AccessibleDescription = resources.GetString("label16.AccessibleDescription");
				this.label16.AccessibleName = resources.GetString("label16.AccessibleName");
				this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label16.Anchor")));
				this.label16.AutoSize = ((bool)(resources.GetObject("label16.AutoSize")));
				this.label16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label16.Dock")));
				this.label16.Enabled = ((bool)(resources.GetObject("label16.Enabled")));
				this.label16.Font = ((System.Drawing.Font)(resources.GetObject("label16.Font")));
				this.helpProvider1.SetHelpKeyword(this.label16, resources.GetString("label16.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.label16, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label16.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.label16, resources.GetString("label16.HelpString"));
				this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
				this.label16.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label16.ImageAlign")));
				this.label16.ImageIndex = ((int)(resources.GetObject("label16.ImageIndex")));
				this.label16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label16.ImeMode")));
				this.label16.Location = ((System.Drawing.Point)(resources.GetObject("label16.Location")));
				this.label16.Name = "label16";
				this.label16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label16.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.label16, ((bool)(resources.GetObject("label16.ShowHelp"))));
				this.label16.Size = ((System.Drawing.Size)(resources.GetObject("label16.Size")));
				this.label16.TabIndex = ((int)(resources.GetObject("label16.TabIndex")));
				this.label16.Text = resources.GetString("label16.Text");
				this.label16.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label16.TextAlign")));
				this.label16.Visible = ((bool)(resources.GetObject("label16.Visible")));
				//
				// trackBarsScanningSpeed
				//
				this.trackBarsScanningSpeed.AccessibleDescription = resources.GetString("trackBarsScanningSpeed.AccessibleDescription");
				this.trackBarsScanningSpeed.AccessibleName = resources.GetString("trackBarsScanningSpeed.AccessibleName");
				this.trackBarsScanningSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarsScanningSpeed.Anchor")));
				this.trackBarsScanningSpeed.AutoSize = false;
				this.trackBarsScanningSpeed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarsScanningSpeed.BackgroundImage")));
				this.trackBarsScanningSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarsScanningSpeed.Dock")));
				this.trackBarsScanningSpeed.Enabled = ((bool)(resources.GetObject("trackBarsScanningSpeed.Enabled")));
				this.trackBarsScanningSpeed.Font = ((System.Drawing.Font)(resources.GetObject("trackBarsScanningSpeed.Font")));
				this.helpProvider1.SetHelpKeyword(this.trackBarsScanningSpeed, resources.GetString("trackBarsScanningSpeed.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.trackBarsScanningSpeed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarsScanningSpeed.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.trackBarsScanningSpeed, resources.GetString("trackBarsScanningSpeed.HelpString"));
				this.trackBarsScanningSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarsScanningSpeed.ImeMode")));
				this.trackBarsScanningSpeed.Location = ((System.Drawing.Point)(resources.GetObject("trackBarsScanningSpeed.Location")));
				this.trackBarsScanningSpeed.Name = "trackBarsScanningSpeed";
				this.trackBarsScanningSpeed.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarsScanningSpeed.Orientation")));
				this.trackBarsScanningSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarsScanningSpeed.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.trackBarsScanningSpeed, ((bool)(resources.GetObject("trackBarsScanningSpeed.ShowHelp"))));
				this.trackBarsScanningSpeed.Size = ((System.Drawing.Size)(resources.GetObject("trackBarsScanningSpeed.Size")));
				this.trackBarsScanningSpeed.TabIndex = ((int)(resources.GetObject("trackBarsScanningSpeed.TabIndex")));
				this.trackBarsScanningSpeed.Text = resources.GetString("trackBarsScanningSpeed.Text");
				this.trackBarsScanningSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
				this.trackBarsScanningSpeed.Visible = ((bool)(resources.GetObject("trackBarsScanningSpeed.Visible")));
				//
				// label9
				//
				this.label9.AccessibleDescription = resources.GetString("label9.AccessibleDescription");
				this.label9.AccessibleName = resources.GetString("label9.AccessibleName");
				this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label9.Anchor")));
				this.label9.AutoSize = ((bool)(resources.GetObject("label9.AutoSize")));
				this.label9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label9.Dock")));
				this.label9.Enabled = ((bool)(resources.GetObject("label9.Enabled")));
				this.label9.Font = ((System.Drawing.Font)(resources.GetObject("label9.Font")));
				this.helpProvider1.SetHelpKeyword(this.label9, resources.GetString("label9.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.label9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label9.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.label9, resources.GetString("label9.HelpString"));
				this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
				this.label9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.ImageAlign")));
				this.label9.ImageIndex = ((int)(resources.GetObject("label9.ImageIndex")));
				this.label9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label9.ImeMode")));
				this.label9.Location = ((System.Drawing.Point)(resources.GetObject("label9.Location")));
				this.label9.Name = "label9";
				this.label9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label9.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
				this.label9.Size = ((System.Drawing.Size)(resources.GetObject("label9.Size")));
				this.label9.TabIndex = ((int)(resources.GetObject("label9.TabIndex")));
				this.label9.Text = resources.GetString("label9.Text");
				this.label9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label9.TextAlign")));
				this.label9.Visible = ((bool)(resources.GetObject("label9.Visible")));
				//
				// checkBoxAdvancedIREnterFollows
				//
				this.checkBoxAdvancedIREnterFollows.AccessibleDescription = resources.GetString("checkBoxAdvancedIREnterFollows.AccessibleDescription");
				this.checkBoxAdvancedIREnterFollows.AccessibleName = resources.GetString("checkBoxAdvancedIREnterFollows.AccessibleName");
				this.checkBoxAdvancedIREnterFollows.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxAdvancedIREnterFollows.Anchor")));
				this.checkBoxAdvancedIREnterFollows.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxAdvancedIREnterFollows.Appearance")));
				this.checkBoxAdvancedIREnterFollows.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxAdvancedIREnterFollows.BackgroundImage")));
				this.checkBoxAdvancedIREnterFollows.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdvancedIREnterFollows.CheckAlign")));
				this.checkBoxAdvancedIREnterFollows.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxAdvancedIREnterFollows.Dock")));
				this.checkBoxAdvancedIREnterFollows.Enabled = ((bool)(resources.GetObject("checkBoxAdvancedIREnterFollows.Enabled")));
				this.checkBoxAdvancedIREnterFollows.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxAdvancedIREnterFollows.FlatStyle")));
				this.checkBoxAdvancedIREnterFollows.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxAdvancedIREnterFollows.Font")));
				this.helpProvider1.SetHelpKeyword(this.checkBoxAdvancedIREnterFollows, resources.GetString("checkBoxAdvancedIREnterFollows.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.checkBoxAdvancedIREnterFollows, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxAdvancedIREnterFollows.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.checkBoxAdvancedIREnterFollows, resources.GetString("checkBoxAdvancedIREnterFollows.HelpString"));
				this.checkBoxAdvancedIREnterFollows.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxAdvancedIREnterFollows.Image")));
				this.checkBoxAdvancedIREnterFollows.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdvancedIREnterFollows.ImageAlign")));
				this.checkBoxAdvancedIREnterFollows.ImageIndex = ((int)(resources.GetObject("checkBoxAdvancedIREnterFollows.ImageIndex")));
				this.checkBoxAdvancedIREnterFollows.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxAdvancedIREnterFollows.ImeMode")));
				this.checkBoxAdvancedIREnterFollows.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxAdvancedIREnterFollows.Location")));
				this.checkBoxAdvancedIREnterFollows.Name = "checkBoxAdvancedIREnterFollows";
				this.checkBoxAdvancedIREnterFollows.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxAdvancedIREnterFollows.RightToLeft")));
				this.helpProvider1.SetShowHelp(this.checkBoxAdvancedIREnterFollows, ((bool)(resources.GetObject("checkBoxAdvancedIREnterFollows.ShowHelp"))));
				this.checkBoxAdvancedIREnterFollows.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxAdvancedIREnterFollows.Size")));
				this.checkBoxAdvancedIREnterFollows.TabIndex = ((int)(resources.GetObject("checkBoxAdvancedIREnterFollows.TabIndex")));
				this.checkBoxAdvancedIREnterFollows.Text = resources.GetString("checkBoxAdvancedIREnterFollows.Text");
				this.checkBoxAdvancedIREnterFollows.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdvancedIREnterFollows.TextAlign")));
				this.checkBoxAdvancedIREnterFollows.Visible = ((bool)(resources.GetObject("checkBoxAdvancedIREnterFollows.Visible")));
				//
				// comboBoxAdvancedIPChannelPadding
				//
				this.comboBoxAdvancedIPChannelPadding.AccessibleDescription = resources.GetString("comboBoxAdvancedIPChannelPadding.AccessibleDescription");
				this.comboBoxAdvancedIPChannelPadding.AccessibleName = resources.GetString("comboBoxAdvancedIPChannelPadding.AccessibleName");
				this.comboBoxAdvancedIPChannelPadding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Anchor")));
				this.comboBoxAdvancedIPChannelPadding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedIPChannelPadding.BackgroundImage")));
				this.comboBoxAdvancedIPChannelPadding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Dock")));
				this.comboBoxAdvancedIPChannelPadding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.comboBoxAdvancedIPChannelPadding.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Enabled")));
				this.comboBoxAdvancedIPChannelPadding.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Font")));
				this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedIPChannelPadding, resources.GetString("comboBoxAdvancedIPChannelPadding.HelpKeyword"));
				this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedIPChannelPadding, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedIPChannelPadding.HelpNavigator"))));
				this.helpProvider1.SetHelpString(this.comboBoxAdvancedIPChannelPadding, resources.GetString("comboBoxAdvancedIPChannelPadding.HelpString"));
				this.comboBoxAdvancedIPChannelPadding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedIPChannelPadding.ImeMode")));
				this.comboBoxAdvancedIPChannelPadding.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedIPChannelPadding.IntegralHeight")));
				this.comboBoxAdvancedIPChannelPadding.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedIPChannelPadding.ItemHeight")));
				this.comboBoxAdvancedIPChannelPadding.Items.AddRange(new object[] {
					resources.GetString("comboBoxAdvancedIPChannelPadding.Items"),
					resources.GetString("comboBoxAdvancedIPChannelPadding.Items1"),
					resources.GetString("comboBoxAdvancedIPChannelPadding.Items2")});
					this.comboBoxAdvancedIPChannelPadding.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Location")));
					this.comboBoxAdvancedIPChannelPadding.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedIPChannelPadding.MaxDropDownItems")));
					this.comboBoxAdvancedIPChannelPadding.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedIPChannelPadding.MaxLength")));
					this.comboBoxAdvancedIPChannelPadding.Name = "comboBoxAdvancedIPChannelPadding";
					this.comboBoxAdvancedIPChannelPadding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedIPChannelPadding.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.comboBoxAdvancedIPChannelPadding, ((bool)(resources.GetObject("comboBoxAdvancedIPChannelPadding.ShowHelp"))));
					this.comboBoxAdvancedIPChannelPadding.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Size")));
					this.comboBoxAdvancedIPChannelPadding.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedIPChannelPadding.TabIndex")));
					this.comboBoxAdvancedIPChannelPadding.Text = resources.GetString("comboBoxAdvancedIPChannelPadding.Text");
					this.comboBoxAdvancedIPChannelPadding.Visible = ((bool)(resources.GetObject("comboBoxAdvancedIPChannelPadding.Visible")));
					//
					// label8
					//
					this.label8.AccessibleDescription = resources.GetString("label8.AccessibleDescription");
					this.label8.AccessibleName = resources.GetString("label8.AccessibleName");
					this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
					this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
					this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
					this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
					this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
					this.helpProvider1.SetHelpKeyword(this.label8, resources.GetString("label8.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.label8, resources.GetString("label8.HelpString"));
					this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
					this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
					this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
					this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
					this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
					this.label8.Name = "label8";
					this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
					this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
					this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
					this.label8.Text = resources.GetString("label8.Text");
					this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
					this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
					//
					// tabPageAdvancedVideoIRBlaster
					//
					this.tabPageAdvancedVideoIRBlaster.AccessibleDescription = resources.GetString("tabPageAdvancedVideoIRBlaster.AccessibleDescription");
					this.tabPageAdvancedVideoIRBlaster.AccessibleName = resources.GetString("tabPageAdvancedVideoIRBlaster.AccessibleName");
					this.tabPageAdvancedVideoIRBlaster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Anchor")));
					this.tabPageAdvancedVideoIRBlaster.AutoScroll = ((bool)(resources.GetObject("tabPageAdvancedVideoIRBlaster.AutoScroll")));
					this.tabPageAdvancedVideoIRBlaster.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAdvancedVideoIRBlaster.AutoScrollMargin")));
					this.tabPageAdvancedVideoIRBlaster.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAdvancedVideoIRBlaster.AutoScrollMinSize")));
					this.tabPageAdvancedVideoIRBlaster.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAdvancedVideoIRBlaster.BackgroundImage")));
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.Commandgroupbox);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.radioButtonAdvSelectbyCode);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.radioButtonAdvSelectbyModel);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.groupBox10);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.comboBoxAdvancedVideoIRCode);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.comboBoxAdvancedVideoModel);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.comboBoxAdvancedVideoBrand);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.comboBoxAdvancedVideoDeviceList);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.label51);
					this.tabPageAdvancedVideoIRBlaster.Controls.Add(this.label52);
					this.tabPageAdvancedVideoIRBlaster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Dock")));
					this.tabPageAdvancedVideoIRBlaster.Enabled = ((bool)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Enabled")));
					this.tabPageAdvancedVideoIRBlaster.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Font")));
					this.helpProvider1.SetHelpKeyword(this.tabPageAdvancedVideoIRBlaster, resources.GetString("tabPageAdvancedVideoIRBlaster.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.tabPageAdvancedVideoIRBlaster, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageAdvancedVideoIRBlaster.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.tabPageAdvancedVideoIRBlaster, resources.GetString("tabPageAdvancedVideoIRBlaster.HelpString"));
					this.tabPageAdvancedVideoIRBlaster.ImageIndex = ((int)(resources.GetObject("tabPageAdvancedVideoIRBlaster.ImageIndex")));
					this.tabPageAdvancedVideoIRBlaster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAdvancedVideoIRBlaster.ImeMode")));
					this.tabPageAdvancedVideoIRBlaster.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Location")));
					this.tabPageAdvancedVideoIRBlaster.Name = "tabPageAdvancedVideoIRBlaster";
					this.tabPageAdvancedVideoIRBlaster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAdvancedVideoIRBlaster.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.tabPageAdvancedVideoIRBlaster, ((bool)(resources.GetObject("tabPageAdvancedVideoIRBlaster.ShowHelp"))));
					this.tabPageAdvancedVideoIRBlaster.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Size")));
					this.tabPageAdvancedVideoIRBlaster.TabIndex = ((int)(resources.GetObject("tabPageAdvancedVideoIRBlaster.TabIndex")));
					this.tabPageAdvancedVideoIRBlaster.Text = resources.GetString("tabPageAdvancedVideoIRBlaster.Text");
					this.tabPageAdvancedVideoIRBlaster.ToolTipText = resources.GetString("tabPageAdvancedVideoIRBlaster.ToolTipText");
					this.tabPageAdvancedVideoIRBlaster.Visible = ((bool)(resources.GetObject("tabPageAdvancedVideoIRBlaster.Visible")));
					//
					// Commandgroupbox
					//
					this.Commandgroupbox.AccessibleDescription = resources.GetString("Commandgroupbox.AccessibleDescription");
					this.Commandgroupbox.AccessibleName = resources.GetString("Commandgroupbox.AccessibleName");
					this.Commandgroupbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Commandgroupbox.Anchor")));
					this.Commandgroupbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Commandgroupbox.BackgroundImage")));
					this.Commandgroupbox.Controls.Add(this.comboBoxAdvancedVideoButtons);
					this.Commandgroupbox.Controls.Add(this.buttonAdvancedVideoTest);
					this.Commandgroupbox.Controls.Add(this.checkBoxAdvShowAllCommands);
					this.Commandgroupbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Commandgroupbox.Dock")));
					this.Commandgroupbox.Enabled = ((bool)(resources.GetObject("Commandgroupbox.Enabled")));
					this.Commandgroupbox.Font = ((System.Drawing.Font)(resources.GetObject("Commandgroupbox.Font")));
					this.helpProvider1.SetHelpKeyword(this.Commandgroupbox, resources.GetString("Commandgroupbox.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.Commandgroupbox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("Commandgroupbox.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.Commandgroupbox, resources.GetString("Commandgroupbox.HelpString"));
					this.Commandgroupbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Commandgroupbox.ImeMode")));
					this.Commandgroupbox.Location = ((System.Drawing.Point)(resources.GetObject("Commandgroupbox.Location")));
					this.Commandgroupbox.Name = "Commandgroupbox";
					this.Commandgroupbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Commandgroupbox.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.Commandgroupbox, ((bool)(resources.GetObject("Commandgroupbox.ShowHelp"))));
					this.Commandgroupbox.Size = ((System.Drawing.Size)(resources.GetObject("Commandgroupbox.Size")));
					this.Commandgroupbox.TabIndex = ((int)(resources.GetObject("Commandgroupbox.TabIndex")));
					this.Commandgroupbox.TabStop = false;
					this.Commandgroupbox.Text = resources.GetString("Commandgroupbox.Text");
					this.Commandgroupbox.Visible = ((bool)(resources.GetObject("Commandgroupbox.Visible")));
					//
					// comboBoxAdvancedVideoButtons
					//
					this.comboBoxAdvancedVideoButtons.AccessibleDescription = resources.GetString("comboBoxAdvancedVideoButtons.AccessibleDescription");
					this.comboBoxAdvancedVideoButtons.AccessibleName = resources.GetString("comboBoxAdvancedVideoButtons.AccessibleName");
					this.comboBoxAdvancedVideoButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedVideoButtons.Anchor")));
					this.comboBoxAdvancedVideoButtons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedVideoButtons.BackgroundImage")));
					this.comboBoxAdvancedVideoButtons.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedVideoButtons.Dock")));
					this.comboBoxAdvancedVideoButtons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					this.comboBoxAdvancedVideoButtons.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedVideoButtons.Enabled")));
					this.comboBoxAdvancedVideoButtons.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedVideoButtons.Font")));
					this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedVideoButtons, resources.GetString("comboBoxAdvancedVideoButtons.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedVideoButtons, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedVideoButtons.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.comboBoxAdvancedVideoButtons, resources.GetString("comboBoxAdvancedVideoButtons.HelpString"));
					this.comboBoxAdvancedVideoButtons.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedVideoButtons.ImeMode")));
					this.comboBoxAdvancedVideoButtons.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedVideoButtons.IntegralHeight")));
					this.comboBoxAdvancedVideoButtons.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedVideoButtons.ItemHeight")));
					this.comboBoxAdvancedVideoButtons.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedVideoButtons.Location")));
					this.comboBoxAdvancedVideoButtons.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedVideoButtons.MaxDropDownItems")));
					this.comboBoxAdvancedVideoButtons.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedVideoButtons.MaxLength")));
					this.comboBoxAdvancedVideoButtons.Name = "comboBoxAdvancedVideoButtons";
					this.comboBoxAdvancedVideoButtons.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedVideoButtons.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.comboBoxAdvancedVideoButtons, ((bool)(resources.GetObject("comboBoxAdvancedVideoButtons.ShowHelp"))));
					this.comboBoxAdvancedVideoButtons.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedVideoButtons.Size")));
					this.comboBoxAdvancedVideoButtons.Sorted = true;
					this.comboBoxAdvancedVideoButtons.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedVideoButtons.TabIndex")));
					this.comboBoxAdvancedVideoButtons.Text = resources.GetString("comboBoxAdvancedVideoButtons.Text");
					this.comboBoxAdvancedVideoButtons.Visible = ((bool)(resources.GetObject("comboBoxAdvancedVideoButtons.Visible")));
					this.comboBoxAdvancedVideoButtons.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedVideoButtons_SelectedIndexChanged);
					//
					// buttonAdvancedVideoTest
					//
					this.buttonAdvancedVideoTest.AccessibleDescription = resources.GetString("buttonAdvancedVideoTest.AccessibleDescription");
					this.buttonAdvancedVideoTest.AccessibleName = resources.GetString("buttonAdvancedVideoTest.AccessibleName");
					this.buttonAdvancedVideoTest.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAdvancedVideoTest.Anchor")));
					this.buttonAdvancedVideoTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAdvancedVideoTest.BackgroundImage")));
					this.buttonAdvancedVideoTest.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAdvancedVideoTest.Dock")));
					this.buttonAdvancedVideoTest.Enabled = ((bool)(resources.GetObject("buttonAdvancedVideoTest.Enabled")));
					this.buttonAdvancedVideoTest.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAdvancedVideoTest.FlatStyle")));
					this.buttonAdvancedVideoTest.Font = ((System.Drawing.Font)(resources.GetObject("buttonAdvancedVideoTest.Font")));
					this.helpProvider1.SetHelpKeyword(this.buttonAdvancedVideoTest, resources.GetString("buttonAdvancedVideoTest.HelpKeyword"));
					this.helpProvider1.SetHelpNavigator(this.buttonAdvancedVideoTest, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonAdvancedVideoTest.HelpNavigator"))));
					this.helpProvider1.SetHelpString(this.buttonAdvancedVideoTest, resources.GetString("buttonAdvancedVideoTest.HelpString"));
					this.buttonAdvancedVideoTest.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdvancedVideoTest.Image")));
					this.buttonAdvancedVideoTest.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAdvancedVideoTest.ImageAlign")));
					this.buttonAdvancedVideoTest.ImageIndex = ((int)(resources.GetObject("buttonAdvancedVideoTest.ImageIndex")));
					this.buttonAdvancedVideoTest.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAdvancedVideoTest.ImeMode")));
					this.buttonAdvancedVideoTest.Location = ((System.Drawing.Point)(resources.GetObject("buttonAdvancedVideoTest.Location")));
					this.buttonAdvancedVideoTest.Name = "buttonAdvancedVideoTest";
					this.buttonAdvancedVideoTest.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAdvancedVideoTest.RightToLeft")));
					this.helpProvider1.SetShowHelp(this.buttonAdvancedVideoTest, ((bool)(resources.GetObject("buttonAdvancedVideoTest.ShowHelp"))));
					this.buttonAdvancedVideoTest.Size = ((System.Drawing.Size)(resources.GetObject("buttonAdvancedVideoTest.Size")));
					this.buttonAdvancedVideoTest.TabIndex = ((int)(resources.GetObject("buttonAdvancedVideoTest.TabIndex")));
					this.buttonAdvancedVideoTest.Text = resources.GetString("buttonAdvancedVideoTest.Text");
	}
}
}
