/*
 * Configures an IP box, labels, a download link and the advanced video tab control with its input
 * page, mostly from localized resources.
 */
#region Using declarations

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Security.Principal;

#endregion

namespace HAVAFullSetup
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
		/// <summary>
		/// Dereferences every control field it touches, so those controls and the resources object
		/// must already exist before this runs.
		/// </summary>
		private void InitializeComponentPart13()
		{
			//
			// ipAddressControlAPSubnetmask
			//
			this.ipAddressControlAPSubnetmask.Location = ((System.Drawing.Point)(resources.GetObject("ipAddressControlAPSubnetmask.Location")));
			this.ipAddressControlAPSubnetmask.Name = "ipAddressControlAPSubnetmask";
			this.ipAddressControlAPSubnetmask.ReadOnly = false;
			this.ipAddressControlAPSubnetmask.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipAddressControlAPSubnetmask.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ipAddressControlAPSubnetmask, ((bool)(resources.GetObject("ipAddressControlAPSubnetmask.ShowHelp"))));
			this.ipAddressControlAPSubnetmask.Size = ((System.Drawing.Size)(resources.GetObject("ipAddressControlAPSubnetmask.Size")));
			this.ipAddressControlAPSubnetmask.TabIndex = ((int)(resources.GetObject("ipAddressControlAPSubnetmask.TabIndex")));
			this.ipAddressControlAPSubnetmask.Visible = ((bool)(resources.GetObject("ipAddressControlAPSubnetmask.Visible")));
			// 
			// label84
			// 
			this.label84.AccessibleDescription = resources.GetString("label84.AccessibleDescription");
			this.label84.AccessibleName = resources.GetString("label84.AccessibleName");
			this.label84.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label84.Anchor")));
			this.label84.AutoSize = ((bool)(resources.GetObject("label84.AutoSize")));
			this.label84.BackColor = System.Drawing.Color.Transparent;
			this.label84.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label84.Dock")));
			this.label84.Enabled = ((bool)(resources.GetObject("label84.Enabled")));
			this.label84.Font = ((System.Drawing.Font)(resources.GetObject("label84.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label84.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label84, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label84.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label84, resources.GetString("label84.HelpString"));
			this.label84.Image = ((System.Drawing.Image)(resources.GetObject("label84.Image")));
			this.label84.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label84.ImageAlign")));
			this.label84.ImageIndex = ((int)(resources.GetObject("label84.ImageIndex")));
			this.label84.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label84.ImeMode")));
			this.label84.Location = ((System.Drawing.Point)(resources.GetObject("label84.Location")));
			this.label84.Name = "label84";
			this.label84.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label84.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label84, ((bool)(resources.GetObject("label84.ShowHelp"))));
			this.label84.Size = ((System.Drawing.Size)(resources.GetObject("label84.Size")));
			this.label84.TabIndex = ((int)(resources.GetObject("label84.TabIndex")));
			this.label84.Text = resources.GetString("label84.Text");
			this.label84.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label84.TextAlign")));
			this.label84.Visible = ((bool)(resources.GetObject("label84.Visible")));
			// 
			// label85
			// 
			this.label85.AccessibleDescription = resources.GetString("label85.AccessibleDescription");
			this.label85.AccessibleName = resources.GetString("label85.AccessibleName");
			this.label85.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label85.Anchor")));
			this.label85.AutoSize = ((bool)(resources.GetObject("label85.AutoSize")));
			this.label85.BackColor = System.Drawing.Color.Transparent;
			this.label85.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label85.Dock")));
			this.label85.Enabled = ((bool)(resources.GetObject("label85.Enabled")));
			this.label85.Font = ((System.Drawing.Font)(resources.GetObject("label85.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label85.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label85, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label85.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label85, resources.GetString("label85.HelpString"));
			this.label85.Image = ((System.Drawing.Image)(resources.GetObject("label85.Image")));
			this.label85.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label85.ImageAlign")));
			this.label85.ImageIndex = ((int)(resources.GetObject("label85.ImageIndex")));
			this.label85.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label85.ImeMode")));
			this.label85.Location = ((System.Drawing.Point)(resources.GetObject("label85.Location")));
			this.label85.Name = "label85";
			this.label85.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label85.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label85, ((bool)(resources.GetObject("label85.ShowHelp"))));
			this.label85.Size = ((System.Drawing.Size)(resources.GetObject("label85.Size")));
			this.label85.TabIndex = ((int)(resources.GetObject("label85.TabIndex")));
			this.label85.Text = resources.GetString("label85.Text");
			this.label85.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label85.TextAlign")));
			this.label85.Visible = ((bool)(resources.GetObject("label85.Visible")));
			// 
			// linkLabelDownLoadFile
			// 
			this.linkLabelDownLoadFile.AccessibleDescription = resources.GetString("linkLabelDownLoadFile.AccessibleDescription");
			this.linkLabelDownLoadFile.AccessibleName = resources.GetString("linkLabelDownLoadFile.AccessibleName");
			this.linkLabelDownLoadFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkLabelDownLoadFile.Anchor")));
			this.linkLabelDownLoadFile.AutoSize = ((bool)(resources.GetObject("linkLabelDownLoadFile.AutoSize")));
			this.linkLabelDownLoadFile.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelDownLoadFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkLabelDownLoadFile.Dock")));
			this.linkLabelDownLoadFile.Enabled = ((bool)(resources.GetObject("linkLabelDownLoadFile.Enabled")));
			this.linkLabelDownLoadFile.Font = ((System.Drawing.Font)(resources.GetObject("linkLabelDownLoadFile.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("linkLabelDownLoadFile.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.linkLabelDownLoadFile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("linkLabelDownLoadFile.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.linkLabelDownLoadFile, resources.GetString("linkLabelDownLoadFile.HelpString"));
			this.linkLabelDownLoadFile.Image = ((System.Drawing.Image)(resources.GetObject("linkLabelDownLoadFile.Image")));
			this.linkLabelDownLoadFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkLabelDownLoadFile.ImageAlign")));
			this.linkLabelDownLoadFile.ImageIndex = ((int)(resources.GetObject("linkLabelDownLoadFile.ImageIndex")));
			this.linkLabelDownLoadFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkLabelDownLoadFile.ImeMode")));
			this.linkLabelDownLoadFile.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkLabelDownLoadFile.LinkArea")));
			this.linkLabelDownLoadFile.Location = ((System.Drawing.Point)(resources.GetObject("linkLabelDownLoadFile.Location")));
			this.linkLabelDownLoadFile.Name = "linkLabelDownLoadFile";
			this.linkLabelDownLoadFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkLabelDownLoadFile.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.linkLabelDownLoadFile, ((bool)(resources.GetObject("linkLabelDownLoadFile.ShowHelp"))));
			this.linkLabelDownLoadFile.Size = ((System.Drawing.Size)(resources.GetObject("linkLabelDownLoadFile.Size")));
			this.linkLabelDownLoadFile.TabIndex = ((int)(resources.GetObject("linkLabelDownLoadFile.TabIndex")));
			this.linkLabelDownLoadFile.Text = resources.GetString("linkLabelDownLoadFile.Text");
			this.linkLabelDownLoadFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkLabelDownLoadFile.TextAlign")));
			this.linkLabelDownLoadFile.Visible = ((bool)(resources.GetObject("linkLabelDownLoadFile.Visible")));
			this.linkLabelDownLoadFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDownLoadFile_LinkClicked);
			// 
			// tabControlAdvancedVideoSettings
			// 
			this.tabControlAdvancedVideoSettings.AccessibleDescription = resources.GetString("tabControlAdvancedVideoSettings.AccessibleDescription");
			this.tabControlAdvancedVideoSettings.AccessibleName = resources.GetString("tabControlAdvancedVideoSettings.AccessibleName");
			this.tabControlAdvancedVideoSettings.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlAdvancedVideoSettings.Alignment")));
			this.tabControlAdvancedVideoSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlAdvancedVideoSettings.Anchor")));
			this.tabControlAdvancedVideoSettings.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlAdvancedVideoSettings.Appearance")));
			this.tabControlAdvancedVideoSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlAdvancedVideoSettings.BackgroundImage")));
			this.tabControlAdvancedVideoSettings.Controls.Add(this.tabPageInput);
			this.tabControlAdvancedVideoSettings.Controls.Add(this.tabPageAdvancedVideoIRBlaster);
			this.tabControlAdvancedVideoSettings.Controls.Add(this.tabPageIRLearning);
			this.tabControlAdvancedVideoSettings.Controls.Add(this.tabPageIRChannelTunning);
			this.tabControlAdvancedVideoSettings.Controls.Add(this.tabPageTVTuner);
			this.tabControlAdvancedVideoSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlAdvancedVideoSettings.Dock")));
			this.tabControlAdvancedVideoSettings.Enabled = ((bool)(resources.GetObject("tabControlAdvancedVideoSettings.Enabled")));
			this.tabControlAdvancedVideoSettings.Font = ((System.Drawing.Font)(resources.GetObject("tabControlAdvancedVideoSettings.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabControlAdvancedVideoSettings.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.tabControlAdvancedVideoSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControlAdvancedVideoSettings.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.tabControlAdvancedVideoSettings, resources.GetString("tabControlAdvancedVideoSettings.HelpString"));
			this.tabControlAdvancedVideoSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlAdvancedVideoSettings.ImeMode")));
			this.tabControlAdvancedVideoSettings.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlAdvancedVideoSettings.ItemSize")));
			this.tabControlAdvancedVideoSettings.Location = ((System.Drawing.Point)(resources.GetObject("tabControlAdvancedVideoSettings.Location")));
			this.tabControlAdvancedVideoSettings.myBackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
			this.tabControlAdvancedVideoSettings.Name = "tabControlAdvancedVideoSettings";
			this.tabControlAdvancedVideoSettings.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlAdvancedVideoSettings.Padding")));
			this.tabControlAdvancedVideoSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlAdvancedVideoSettings.RightToLeft")));
			this.tabControlAdvancedVideoSettings.SelectedIndex = 0;
			this.helpProvider1.SetShowHelp(this.tabControlAdvancedVideoSettings, ((bool)(resources.GetObject("tabControlAdvancedVideoSettings.ShowHelp"))));
			this.tabControlAdvancedVideoSettings.ShowToolTips = ((bool)(resources.GetObject("tabControlAdvancedVideoSettings.ShowToolTips")));
			this.tabControlAdvancedVideoSettings.Size = ((System.Drawing.Size)(resources.GetObject("tabControlAdvancedVideoSettings.Size")));
			this.tabControlAdvancedVideoSettings.TabIndex = ((int)(resources.GetObject("tabControlAdvancedVideoSettings.TabIndex")));
			this.tabControlAdvancedVideoSettings.Text = resources.GetString("tabControlAdvancedVideoSettings.Text");
			this.tabControlAdvancedVideoSettings.Visible = ((bool)(resources.GetObject("tabControlAdvancedVideoSettings.Visible")));
			this.tabControlAdvancedVideoSettings.SelectedIndexChanged += new System.EventHandler(this.tabControlAdvancedVideoSettings_SelectedIndexChanged);
			// 
			// tabPageInput
			// 
			this.tabPageInput.AccessibleDescription = resources.GetString("tabPageInput.AccessibleDescription");
			this.tabPageInput.AccessibleName = resources.GetString("tabPageInput.AccessibleName");
			this.tabPageInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageInput.Anchor")));
			this.tabPageInput.AutoScroll = ((bool)(resources.GetObject("tabPageInput.AutoScroll")));
			this.tabPageInput.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageInput.AutoScrollMargin")));
			this.tabPageInput.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageInput.AutoScrollMinSize")));
			this.tabPageInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageInput.BackgroundImage")));
			this.tabPageInput.Controls.Add(this.labelAdvContrastValue);
			this.tabPageInput.Controls.Add(this.labelAdvBrightnessValue);
			this.tabPageInput.Controls.Add(this.labelAdvSaturationValue);
			this.tabPageInput.Controls.Add(this.labelAdvHueValue);
			this.tabPageInput.Controls.Add(this.label97);
			this.tabPageInput.Controls.Add(this.label98);
			this.tabPageInput.Controls.Add(this.label95);
			this.tabPageInput.Controls.Add(this.label96);
			this.tabPageInput.Controls.Add(this.label93);
			this.tabPageInput.Controls.Add(this.label94);
			this.tabPageInput.Controls.Add(this.label79);
			this.tabPageInput.Controls.Add(this.label77);
			this.tabPageInput.Controls.Add(this.checkBoxMapTuner);
			this.tabPageInput.Controls.Add(this.buttonAdvancedDefault);
			this.tabPageInput.Controls.Add(this.label89);
			this.tabPageInput.Controls.Add(this.trackBarVolume);
			this.tabPageInput.Controls.Add(this.comboBoxVideoInputType);
			this.tabPageInput.Controls.Add(this.label46);
			this.tabPageInput.Controls.Add(this.label22);
			this.tabPageInput.Controls.Add(this.trackBarAdvancedVideoContrast);
			this.tabPageInput.Controls.Add(this.label23);
			this.tabPageInput.Controls.Add(this.trackBarAdvancedVideoBrightness);
			this.tabPageInput.Controls.Add(this.label24);
			this.tabPageInput.Controls.Add(this.trackBarAdvancedVideoSaturation);
			this.tabPageInput.Controls.Add(this.label25);
			this.tabPageInput.Controls.Add(this.trackBarAdvancedVideoHue);
			this.tabPageInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageInput.Dock")));
			this.tabPageInput.Enabled = ((bool)(resources.GetObject("tabPageInput.Enabled")));
			this.tabPageInput.Font = ((System.Drawing.Font)(resources.GetObject("tabPageInput.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageInput.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.tabPageInput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageInput.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.tabPageInput, resources.GetString("tabPageInput.HelpString"));
			this.tabPageInput.ImageIndex = ((int)(resources.GetObject("tabPageInput.ImageIndex")));
			this.tabPageInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageInput.ImeMode")));
			this.tabPageInput.Location = ((System.Drawing.Point)(resources.GetObject("tabPageInput.Location")));
			this.tabPageInput.Name = "tabPageInput";
			this.tabPageInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageInput.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.tabPageInput, ((bool)(resources.GetObject("tabPageInput.ShowHelp"))));
			this.tabPageInput.Size = ((System.Drawing.Size)(resources.GetObject("tabPageInput.Size")));
			this.tabPageInput.TabIndex = ((int)(resources.GetObject("tabPageInput.TabIndex")));
			this.tabPageInput.Text = resources.GetString("tabPageInput.Text");
			this.tabPageInput.ToolTipText = resources.GetString("tabPageInput.ToolTipText");
			this.tabPageInput.Visible = ((bool)(resources.GetObject("tabPageInput.Visible")));
			// 
			// labelAdvContrastValue
			// 
			this.labelAdvContrastValue.AccessibleDescription = resources.GetString("labelAdvContrastValue.AccessibleDescription");
			this.labelAdvContrastValue.AccessibleName = resources.GetString("labelAdvContrastValue.AccessibleName");
			this.labelAdvContrastValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdvContrastValue.Anchor")));
			this.labelAdvContrastValue.AutoSize = ((bool)(resources.GetObject("labelAdvContrastValue.AutoSize")));
			this.labelAdvContrastValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelAdvContrastValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdvContrastValue.Dock")));
			this.labelAdvContrastValue.Enabled = ((bool)(resources.GetObject("labelAdvContrastValue.Enabled")));
			this.labelAdvContrastValue.Font = ((System.Drawing.Font)(resources.GetObject("labelAdvContrastValue.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelAdvContrastValue.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.labelAdvContrastValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelAdvContrastValue.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.labelAdvContrastValue, resources.GetString("labelAdvContrastValue.HelpString"));
			this.labelAdvContrastValue.Image = ((System.Drawing.Image)(resources.GetObject("labelAdvContrastValue.Image")));
			this.labelAdvContrastValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvContrastValue.ImageAlign")));
			this.labelAdvContrastValue.ImageIndex = ((int)(resources.GetObject("labelAdvContrastValue.ImageIndex")));
			this.labelAdvContrastValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdvContrastValue.ImeMode")));
			this.labelAdvContrastValue.Location = ((System.Drawing.Point)(resources.GetObject("labelAdvContrastValue.Location")));
			this.labelAdvContrastValue.Name = "labelAdvContrastValue";
			this.labelAdvContrastValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdvContrastValue.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.labelAdvContrastValue, ((bool)(resources.GetObject("labelAdvContrastValue.ShowHelp"))));
			this.labelAdvContrastValue.Size = ((System.Drawing.Size)(resources.GetObject("labelAdvContrastValue.Size")));
			this.labelAdvContrastValue.TabIndex = ((int)(resources.GetObject("labelAdvContrastValue.TabIndex")));
			this.labelAdvContrastValue.Text = resources.GetString("labelAdvContrastValue.Text");
			this.labelAdvContrastValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvContrastValue.TextAlign")));
			this.labelAdvContrastValue.Visible = ((bool)(resources.GetObject("labelAdvContrastValue.Visible")));
			// 
			// labelAdvBrightnessValue
			// 
			this.labelAdvBrightnessValue.AccessibleDescription = resources.GetString("labelAdvBrightnessValue.AccessibleDescription");
			this.labelAdvBrightnessValue.AccessibleName = resources.GetString("labelAdvBrightnessValue.AccessibleName");
			this.labelAdvBrightnessValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdvBrightnessValue.Anchor")));
			this.labelAdvBrightnessValue.AutoSize = ((bool)(resources.GetObject("labelAdvBrightnessValue.AutoSize")));
			this.labelAdvBrightnessValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelAdvBrightnessValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdvBrightnessValue.Dock")));
			this.labelAdvBrightnessValue.Enabled = ((bool)(resources.GetObject("labelAdvBrightnessValue.Enabled")));
			this.labelAdvBrightnessValue.Font = ((System.Drawing.Font)(resources.GetObject("labelAdvBrightnessValue.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelAdvBrightnessValue.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.labelAdvBrightnessValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelAdvBrightnessValue.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.labelAdvBrightnessValue, resources.GetString("labelAdvBrightnessValue.HelpString"));
			this.labelAdvBrightnessValue.Image = ((System.Drawing.Image)(resources.GetObject("labelAdvBrightnessValue.Image")));
			this.labelAdvBrightnessValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvBrightnessValue.ImageAlign")));
			this.labelAdvBrightnessValue.ImageIndex = ((int)(resources.GetObject("labelAdvBrightnessValue.ImageIndex")));
			this.labelAdvBrightnessValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdvBrightnessValue.ImeMode")));
			this.labelAdvBrightnessValue.Location = ((System.Drawing.Point)(resources.GetObject("labelAdvBrightnessValue.Location")));
			this.labelAdvBrightnessValue.Name = "labelAdvBrightnessValue";
			this.labelAdvBrightnessValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdvBrightnessValue.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.labelAdvBrightnessValue, ((bool)(resources.GetObject("labelAdvBrightnessValue.ShowHelp"))));
			this.labelAdvBrightnessValue.Size = ((System.Drawing.Size)(resources.GetObject("labelAdvBrightnessValue.Size")));
			this.labelAdvBrightnessValue.TabIndex = ((int)(resources.GetObject("labelAdvBrightnessValue.TabIndex")));
			this.labelAdvBrightnessValue.Text = resources.GetString("labelAdvBrightnessValue.Text");
			this.labelAdvBrightnessValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvBrightnessValue.TextAlign")));
			this.labelAdvBrightnessValue.Visible = ((bool)(resources.GetObject("labelAdvBrightnessValue.Visible")));
			// 
			// labelAdvSaturationValue
			// 
			this.labelAdvSaturationValue.AccessibleDescription = resources.GetString("labelAdvSaturationValue.AccessibleDescription");
			this.labelAdvSaturationValue.AccessibleName = resources.GetString("labelAdvSaturationValue.AccessibleName");
			this.labelAdvSaturationValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdvSaturationValue.Anchor")));
			this.labelAdvSaturationValue.AutoSize = ((bool)(resources.GetObject("labelAdvSaturationValue.AutoSize")));
			this.labelAdvSaturationValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelAdvSaturationValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdvSaturationValue.Dock")));
			this.labelAdvSaturationValue.Enabled = ((bool)(resources.GetObject("labelAdvSaturationValue.Enabled")));
			this.labelAdvSaturationValue.Font = ((System.Drawing.Font)(resources.GetObject("labelAdvSaturationValue.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelAdvSaturationValue.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.labelAdvSaturationValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelAdvSaturationValue.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.labelAdvSaturationValue, resources.GetString("labelAdvSaturationValue.HelpString"));
			this.labelAdvSaturationValue.Image = ((System.Drawing.Image)(resources.GetObject("labelAdvSaturationValue.Image")));
			this.labelAdvSaturationValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvSaturationValue.ImageAlign")));
			this.labelAdvSaturationValue.ImageIndex = ((int)(resources.GetObject("labelAdvSaturationValue.ImageIndex")));
			this.labelAdvSaturationValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdvSaturationValue.ImeMode")));
			this.labelAdvSaturationValue.Location = ((System.Drawing.Point)(resources.GetObject("labelAdvSaturationValue.Location")));
			this.labelAdvSaturationValue.Name = "labelAdvSaturationValue";
			this.labelAdvSaturationValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdvSaturationValue.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.labelAdvSaturationValue, ((bool)(resources.GetObject("labelAdvSaturationValue.ShowHelp"))));
			this.labelAdvSaturationValue.Size = ((System.Drawing.Size)(resources.GetObject("labelAdvSaturationValue.Size")));
			this.labelAdvSaturationValue.TabIndex = ((int)(resources.GetObject("labelAdvSaturationValue.TabIndex")));
			this.labelAdvSaturationValue.Text = resources.GetString("labelAdvSaturationValue.Text");
			this.labelAdvSaturationValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvSaturationValue.TextAlign")));
			this.labelAdvSaturationValue.Visible = ((bool)(resources.GetObject("labelAdvSaturationValue.Visible")));
			// 
			// labelAdvHueValue
			// 
			this.labelAdvHueValue.AccessibleDescription = resources.GetString("labelAdvHueValue.AccessibleDescription");
			this.labelAdvHueValue.AccessibleName = resources.GetString("labelAdvHueValue.AccessibleName");
			this.labelAdvHueValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdvHueValue.Anchor")));
			this.labelAdvHueValue.AutoSize = ((bool)(resources.GetObject("labelAdvHueValue.AutoSize")));
			this.labelAdvHueValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelAdvHueValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdvHueValue.Dock")));
			this.labelAdvHueValue.Enabled = ((bool)(resources.GetObject("labelAdvHueValue.Enabled")));
			this.labelAdvHueValue.Font = ((System.Drawing.Font)(resources.GetObject("labelAdvHueValue.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelAdvHueValue.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.labelAdvHueValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelAdvHueValue.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.labelAdvHueValue, resources.GetString("labelAdvHueValue.HelpString"));
			this.labelAdvHueValue.Image = ((System.Drawing.Image)(resources.GetObject("labelAdvHueValue.Image")));
			this.labelAdvHueValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvHueValue.ImageAlign")));
			this.labelAdvHueValue.ImageIndex = ((int)(resources.GetObject("labelAdvHueValue.ImageIndex")));
			this.labelAdvHueValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdvHueValue.ImeMode")));
			this.labelAdvHueValue.Location = ((System.Drawing.Point)(resources.GetObject("labelAdvHueValue.Location")));
			this.labelAdvHueValue.Name = "labelAdvHueValue";
			this.labelAdvHueValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdvHueValue.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.labelAdvHueValue, ((bool)(resources.GetObject("labelAdvHueValue.ShowHelp"))));
			this.labelAdvHueValue.Size = ((System.Drawing.Size)(resources.GetObject("labelAdvHueValue.Size")));
			this.labelAdvHueValue.TabIndex = ((int)(resources.GetObject("labelAdvHueValue.TabIndex")));
			this.labelAdvHueValue.Text = resources.GetString("labelAdvHueValue.Text");
			this.labelAdvHueValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdvHueValue.TextAlign")));
			this.labelAdvHueValue.Visible = ((bool)(resources.GetObject("labelAdvHueValue.Visible")));
			// 
			// label97
			// 
			this.label97.AccessibleDescription = resources.GetString("label97.AccessibleDescription");
			this.label97.AccessibleName = resources.GetString("label97.AccessibleName");
			this.label97.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label97.Anchor")));
			this.label97.AutoSize = ((bool)(resources.GetObject("label97.AutoSize")));
			this.label97.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label97.Dock")));
			this.label97.Enabled = ((bool)(resources.GetObject("label97.Enabled")));
			this.label97.Font = ((System.Drawing.Font)(resources.GetObject("label97.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label97.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label97, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label97.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label97, resources.GetString("label97.HelpString"));
			this.label97.Image = ((System.Drawing.Image)(resources.GetObject("label97.Image")));
			this.label97.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label97.ImageAlign")));
			this.label97.ImageIndex = ((int)(resources.GetObject("label97.ImageIndex")));
			this.label97.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label97.ImeMode")));
			this.label97.Location = ((System.Drawing.Point)(resources.GetObject("label97.Location")));
			this.label97.Name = "label97";
			this.label97.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label97.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label97, ((bool)(resources.GetObject("label97.ShowHelp"))));
			this.label97.Size = ((System.Drawing.Size)(resources.GetObject("label97.Size")));
			this.label97.TabIndex = ((int)(resources.GetObject("label97.TabIndex")));
			this.label97.Text = resources.GetString("label97.Text");
			this.label97.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label97.TextAlign")));
			this.label97.Visible = ((bool)(resources.GetObject("label97.Visible")));
			// 
			// label98
			// 
			this.label98.AccessibleDescription = resources.GetString("label98.AccessibleDescription");
			this.label98.AccessibleName = resources.GetString("label98.AccessibleName");
			this.label98.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label98.Anchor")));
			this.label98.AutoSize = ((bool)(resources.GetObject("label98.AutoSize")));
			this.label98.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label98.Dock")));
			this.label98.Enabled = ((bool)(resources.GetObject("label98.Enabled")));
			this.label98.Font = ((System.Drawing.Font)(resources.GetObject("label98.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label98.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label98, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label98.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label98, resources.GetString("label98.HelpString"));
			this.label98.Image = ((System.Drawing.Image)(resources.GetObject("label98.Image")));
			this.label98.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label98.ImageAlign")));
			this.label98.ImageIndex = ((int)(resources.GetObject("label98.ImageIndex")));
			this.label98.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label98.ImeMode")));
			this.label98.Location = ((System.Drawing.Point)(resources.GetObject("label98.Location")));
			this.label98.Name = "label98";
			this.label98.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label98.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label98, ((bool)(resources.GetObject("label98.ShowHelp"))));
			this.label98.Size = ((System.Drawing.Size)(resources.GetObject("label98.Size")));
			this.label98.TabIndex = ((int)(resources.GetObject("label98.TabIndex")));
			this.label98.Text = resources.GetString("label98.Text");
			this.label98.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label98.TextAlign")));
			this.label98.Visible = ((bool)(resources.GetObject("label98.Visible")));
			// 
			// label95
			// 
			this.label95.AccessibleDescription = resources.GetString("label95.AccessibleDescription");
			this.label95.AccessibleName = resources.GetString("label95.AccessibleName");
			this.label95.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label95.Anchor")));
			this.label95.AutoSize = ((bool)(resources.GetObject("label95.AutoSize")));
			this.label95.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label95.Dock")));
			this.label95.Enabled = ((bool)(resources.GetObject("label95.Enabled")));
			this.label95.Font = ((System.Drawing.Font)(resources.GetObject("label95.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label95.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label95, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label95.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label95, resources.GetString("label95.HelpString"));
			this.label95.Image = ((System.Drawing.Image)(resources.GetObject("label95.Image")));
			this.label95.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label95.ImageAlign")));
			this.label95.ImageIndex = ((int)(resources.GetObject("label95.ImageIndex")));
			this.label95.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label95.ImeMode")));
			this.label95.Location = ((System.Drawing.Point)(resources.GetObject("label95.Location")));
			this.label95.Name = "label95";
			this.label95.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label95.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label95, ((bool)(resources.GetObject("label95.ShowHelp"))));
			this.label95.Size = ((System.Drawing.Size)(resources.GetObject("label95.Size")));
			this.label95.TabIndex = ((int)(resources.GetObject("label95.TabIndex")));
			this.label95.Text = resources.GetString("label95.Text");
			this.label95.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label95.TextAlign")));
			this.label95.Visible = ((bool)(resources.GetObject("label95.Visible")));
			// 
			// label96
			// 
			this.label96.AccessibleDescription = resources.GetString("label96.AccessibleDescription");
			this.label96.AccessibleName = resources.GetString("label96.AccessibleName");
			this.label96.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label96.Anchor")));
			this.label96.AutoSize = ((bool)(resources.GetObject("label96.AutoSize")));
			this.label96.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label96.Dock")));
			this.label96.Enabled = ((bool)(resources.GetObject("label96.Enabled")));
			this.label96.Font = ((System.Drawing.Font)(resources.GetObject("label96.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label96.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label96, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label96.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label96, resources.GetString("label96.HelpString"));
			this.label96.Image = ((System.Drawing.Image)(resources.GetObject("label96.Image")));
			this.label96.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label96.ImageAlign")));
			this.label96.ImageIndex = ((int)(resources.GetObject("label96.ImageIndex")));
			this.label96.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label96.ImeMode")));
			this.label96.Location = ((System.Drawing.Point)(resources.GetObject("label96.Location")));
			this.label96.Name = "label96";
			this.label96.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label96.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label96, ((bool)(resources.GetObject("label96.ShowHelp"))));
			this.label96.Size = ((System.Drawing.Size)(resources.GetObject("label96.Size")));
			this.label96.TabIndex = ((int)(resources.GetObject("label96.TabIndex")));
			this.label96.Text = resources.GetString("label96.Text");
			this.label96.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label96.TextAlign")));
			this.label96.Visible = ((bool)(resources.GetObject("label96.Visible")));
			// 
			// label93
			// 
			this.label93.AccessibleDescription = resources.GetString("label93.AccessibleDescription");
			this.label93.AccessibleName = resources.GetString("label93.AccessibleName");
			this.label93.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label93.Anchor")));
			this.label93.AutoSize = ((bool)(resources.GetObject("label93.AutoSize")));
			this.label93.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label93.Dock")));
			this.label93.Enabled = ((bool)(resources.GetObject("label93.Enabled")));
			this.label93.Font = ((System.Drawing.Font)(resources.GetObject("label93.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label93.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label93, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label93.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label93, resources.GetString("label93.HelpString"));
			this.label93.Image = ((System.Drawing.Image)(resources.GetObject("label93.Image")));
			this.label93.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label93.ImageAlign")));
			this.label93.ImageIndex = ((int)(resources.GetObject("label93.ImageIndex")));
			this.label93.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label93.ImeMode")));
			this.label93.Location = ((System.Drawing.Point)(resources.GetObject("label93.Location")));
			this.label93.Name = "label93";
			this.label93.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label93.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label93, ((bool)(resources.GetObject("label93.ShowHelp"))));
			this.label93.Size = ((System.Drawing.Size)(resources.GetObject("label93.Size")));
			this.label93.TabIndex = ((int)(resources.GetObject("label93.TabIndex")));
			this.label93.Text = resources.GetString("label93.Text");
			this.label93.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label93.TextAlign")));
			this.label93.Visible = ((bool)(resources.GetObject("label93.Visible")));
			// 
			// label94
			// 
			this.label94.AccessibleDescription = resources.GetString("label94.AccessibleDescription");
			this.label94.AccessibleName = resources.GetString("label94.AccessibleName");
			this.label94.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label94.Anchor")));
			this.label94.AutoSize = ((bool)(resources.GetObject("label94.AutoSize")));
			this.label94.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label94.Dock")));
			this.label94.Enabled = ((bool)(resources.GetObject("label94.Enabled")));
			this.label94.Font = ((System.Drawing.Font)(resources.GetObject("label94.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label94.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label94, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label94.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label94, resources.GetString("label94.HelpString"));
			this.label94.Image = ((System.Drawing.Image)(resources.GetObject("label94.Image")));
			this.label94.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label94.ImageAlign")));
			this.label94.ImageIndex = ((int)(resources.GetObject("label94.ImageIndex")));
			this.label94.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label94.ImeMode")));
			this.label94.Location = ((System.Drawing.Point)(resources.GetObject("label94.Location")));
			this.label94.Name = "label94";
			this.label94.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label94.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label94, ((bool)(resources.GetObject("label94.ShowHelp"))));
			this.label94.Size = ((System.Drawing.Size)(resources.GetObject("label94.Size")));
			this.label94.TabIndex = ((int)(resources.GetObject("label94.TabIndex")));
			this.label94.Text = resources.GetString("label94.Text");
			this.label94.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label94.TextAlign")));
			this.label94.Visible = ((bool)(resources.GetObject("label94.Visible")));
			// 
			// label79
			// 
			this.label79.AccessibleDescription = resources.GetString("label79.AccessibleDescription");
			this.label79.AccessibleName = resources.GetString("label79.AccessibleName");
			this.label79.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label79.Anchor")));
			this.label79.AutoSize = ((bool)(resources.GetObject("label79.AutoSize")));
			this.label79.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label79.Dock")));
			this.label79.Enabled = ((bool)(resources.GetObject("label79.Enabled")));
			this.label79.Font = ((System.Drawing.Font)(resources.GetObject("label79.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label79.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label79, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label79.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label79, resources.GetString("label79.HelpString"));
			this.label79.Image = ((System.Drawing.Image)(resources.GetObject("label79.Image")));
			this.label79.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label79.ImageAlign")));
			this.label79.ImageIndex = ((int)(resources.GetObject("label79.ImageIndex")));
			this.label79.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label79.ImeMode")));
			this.label79.Location = ((System.Drawing.Point)(resources.GetObject("label79.Location")));
			this.label79.Name = "label79";
			this.label79.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label79.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label79, ((bool)(resources.GetObject("label79.ShowHelp"))));
			this.label79.Size = ((System.Drawing.Size)(resources.GetObject("label79.Size")));
			this.label79.TabIndex = ((int)(resources.GetObject("label79.TabIndex")));
			this.label79.Text = resources.GetString("label79.Text");
			this.label79.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label79.TextAlign")));
			this.label79.Visible = ((bool)(resources.GetObject("label79.Visible")));
			// 
			// label77
			// 
			this.label77.AccessibleDescription = resources.GetString("label77.AccessibleDescription");
			this.label77.AccessibleName = resources.GetString("label77.AccessibleName");
			this.label77.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label77.Anchor")));
			this.label77.AutoSize = ((bool)(resources.GetObject("label77.AutoSize")));
			this.label77.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label77.Dock")));
			this.label77.Enabled = ((bool)(resources.GetObject("label77.Enabled")));
			this.label77.Font = ((System.Drawing.Font)(resources.GetObject("label77.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label77.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label77, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label77.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label77, resources.GetString("label77.HelpString"));
			this.label77.Image = ((System.Drawing.Image)(resources.GetObject("label77.Image")));
			this.label77.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label77.ImageAlign")));
			this.label77.ImageIndex = ((int)(resources.GetObject("label77.ImageIndex")));
			this.label77.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label77.ImeMode")));
			this.label77.Location = ((System.Drawing.Point)(resources.GetObject("label77.Location")));
			this.label77.Name = "label77";
			this.label77.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label77.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label77, ((bool)(resources.GetObject("label77.ShowHelp"))));
			this.label77.Size = ((System.Drawing.Size)(resources.GetObject("label77.Size")));
			this.label77.TabIndex = ((int)(resources.GetObject("label77.TabIndex")));
			this.label77.Text = resources.GetString("label77.Text");
			this.label77.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label77.TextAlign")));
			this.label77.Visible = ((bool)(resources.GetObject("label77.Visible")));
			// 
			// checkBoxMapTuner
			// 
			this.checkBoxMapTuner.AccessibleDescription = resources.GetString("checkBoxMapTuner.AccessibleDescription");
			this.checkBoxMapTuner.AccessibleName = resources.GetString("checkBoxMapTuner.AccessibleName");
			this.checkBoxMapTuner.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxMapTuner.Anchor")));
			this.checkBoxMapTuner.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxMapTuner.Appearance")));
			this.checkBoxMapTuner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxMapTuner.BackgroundImage")));
			this.checkBoxMapTuner.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMapTuner.CheckAlign")));
			this.checkBoxMapTuner.Checked = true;
			this.checkBoxMapTuner.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMapTuner.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxMapTuner.Dock")));
			this.checkBoxMapTuner.Enabled = ((bool)(resources.GetObject("checkBoxMapTuner.Enabled")));
			this.checkBoxMapTuner.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxMapTuner.FlatStyle")));
			this.checkBoxMapTuner.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxMapTuner.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("checkBoxMapTuner.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.checkBoxMapTuner, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxMapTuner.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.checkBoxMapTuner, resources.GetString("checkBoxMapTuner.HelpString"));
			this.checkBoxMapTuner.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMapTuner.Image")));
			this.checkBoxMapTuner.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMapTuner.ImageAlign")));
			this.checkBoxMapTuner.ImageIndex = ((int)(resources.GetObject("checkBoxMapTuner.ImageIndex")));
			this.checkBoxMapTuner.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxMapTuner.ImeMode")));
			this.checkBoxMapTuner.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxMapTuner.Location")));
			this.checkBoxMapTuner.Name = "checkBoxMapTuner";
			this.checkBoxMapTuner.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxMapTuner.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.checkBoxMapTuner, ((bool)(resources.GetObject("checkBoxMapTuner.ShowHelp"))));
			this.checkBoxMapTuner.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxMapTuner.Size")));
			this.checkBoxMapTuner.TabIndex = ((int)(resources.GetObject("checkBoxMapTuner.TabIndex")));
			this.checkBoxMapTuner.Text = resources.GetString("checkBoxMapTuner.Text");
			this.checkBoxMapTuner.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMapTuner.TextAlign")));
			this.checkBoxMapTuner.Visible = ((bool)(resources.GetObject("checkBoxMapTuner.Visible")));
			this.checkBoxMapTuner.CheckedChanged += new System.EventHandler(this.checkBoxMapTuner_CheckedChanged);
			// 
			// buttonAdvancedDefault
			// 
			this.buttonAdvancedDefault.AccessibleDescription = resources.GetString("buttonAdvancedDefault.AccessibleDescription");
			this.buttonAdvancedDefault.AccessibleName = resources.GetString("buttonAdvancedDefault.AccessibleName");
			this.buttonAdvancedDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAdvancedDefault.Anchor")));
			this.buttonAdvancedDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAdvancedDefault.BackgroundImage")));
			this.buttonAdvancedDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAdvancedDefault.Dock")));
			this.buttonAdvancedDefault.Enabled = ((bool)(resources.GetObject("buttonAdvancedDefault.Enabled")));
			this.buttonAdvancedDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAdvancedDefault.FlatStyle")));
			this.buttonAdvancedDefault.Font = ((System.Drawing.Font)(resources.GetObject("buttonAdvancedDefault.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("buttonAdvancedDefault.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.buttonAdvancedDefault, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonAdvancedDefault.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonAdvancedDefault, resources.GetString("buttonAdvancedDefault.HelpString"));
			this.buttonAdvancedDefault.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdvancedDefault.Image")));
			this.buttonAdvancedDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAdvancedDefault.ImageAlign")));
			this.buttonAdvancedDefault.ImageIndex = ((int)(resources.GetObject("buttonAdvancedDefault.ImageIndex")));
		}
	}
}
