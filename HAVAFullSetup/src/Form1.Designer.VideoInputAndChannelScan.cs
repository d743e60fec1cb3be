/*
 * Configures localized layout, help text and event handlers for video input, preview and channel
 * scan controls.
 */
namespace HAVAFullSetup
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Security;
	using System.Text;
	using System.Data;
	using HAVAConfigLib;
	using System.Management;

	public partial class Form1 : System.Windows.Forms.Form,IMessageFilter
	{
		/// <summary>
		/// The composite input is checked before its CheckedChanged handler is attached, so that
		/// default selection raises no event here.
		/// </summary>
		private void InitializeComponentPart6() 
		{
			this.panelDisplayVideo.Size = ((System.Drawing.Size)(resources.GetObject("panelDisplayVideo.Size")));
			this.panelDisplayVideo.TabIndex = ((int)(resources.GetObject("panelDisplayVideo.TabIndex")));
			this.panelDisplayVideo.Text = resources.GetString("panelDisplayVideo.Text");
			this.panelDisplayVideo.Visible = ((bool)(resources.GetObject("panelDisplayVideo.Visible")));
			// 
			// checkBoxMuteAudio
			// 
			this.checkBoxMuteAudio.AccessibleDescription = resources.GetString("checkBoxMuteAudio.AccessibleDescription");
			this.checkBoxMuteAudio.AccessibleName = resources.GetString("checkBoxMuteAudio.AccessibleName");
			this.checkBoxMuteAudio.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxMuteAudio.Anchor")));
			this.checkBoxMuteAudio.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxMuteAudio.Appearance")));
			this.checkBoxMuteAudio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxMuteAudio.BackgroundImage")));
			this.checkBoxMuteAudio.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMuteAudio.CheckAlign")));
			this.checkBoxMuteAudio.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxMuteAudio.Dock")));
			this.checkBoxMuteAudio.Enabled = ((bool)(resources.GetObject("checkBoxMuteAudio.Enabled")));
			this.checkBoxMuteAudio.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxMuteAudio.FlatStyle")));
			this.checkBoxMuteAudio.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxMuteAudio.Font")));
			this.helpProvider1.SetHelpKeyword(this.checkBoxMuteAudio, resources.GetString("checkBoxMuteAudio.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.checkBoxMuteAudio, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxMuteAudio.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.checkBoxMuteAudio, resources.GetString("checkBoxMuteAudio.HelpString"));
			this.checkBoxMuteAudio.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMuteAudio.Image")));
			this.checkBoxMuteAudio.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMuteAudio.ImageAlign")));
			this.checkBoxMuteAudio.ImageIndex = ((int)(resources.GetObject("checkBoxMuteAudio.ImageIndex")));
			this.checkBoxMuteAudio.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxMuteAudio.ImeMode")));
			this.checkBoxMuteAudio.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxMuteAudio.Location")));
			this.checkBoxMuteAudio.Name = "checkBoxMuteAudio";
			this.checkBoxMuteAudio.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxMuteAudio.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.checkBoxMuteAudio, ((bool)(resources.GetObject("checkBoxMuteAudio.ShowHelp"))));
			this.checkBoxMuteAudio.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxMuteAudio.Size")));
			this.checkBoxMuteAudio.TabIndex = ((int)(resources.GetObject("checkBoxMuteAudio.TabIndex")));
			this.checkBoxMuteAudio.Text = resources.GetString("checkBoxMuteAudio.Text");
			this.checkBoxMuteAudio.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMuteAudio.TextAlign")));
			this.checkBoxMuteAudio.Visible = ((bool)(resources.GetObject("checkBoxMuteAudio.Visible")));
			this.checkBoxMuteAudio.CheckedChanged += new System.EventHandler(this.checkBoxMuteAudio_CheckedChanged);
			// 
			// radioButtonComponent
			// 
			this.radioButtonComponent.AccessibleDescription = resources.GetString("radioButtonComponent.AccessibleDescription");
			this.radioButtonComponent.AccessibleName = resources.GetString("radioButtonComponent.AccessibleName");
			this.radioButtonComponent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonComponent.Anchor")));
			this.radioButtonComponent.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonComponent.Appearance")));
			this.radioButtonComponent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonComponent.BackgroundImage")));
			this.radioButtonComponent.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonComponent.CheckAlign")));
			this.radioButtonComponent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonComponent.Dock")));
			this.radioButtonComponent.Enabled = ((bool)(resources.GetObject("radioButtonComponent.Enabled")));
			this.radioButtonComponent.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonComponent.FlatStyle")));
			this.radioButtonComponent.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonComponent.Font")));
			this.helpProvider1.SetHelpKeyword(this.radioButtonComponent, resources.GetString("radioButtonComponent.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonComponent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonComponent.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonComponent, resources.GetString("radioButtonComponent.HelpString"));
			this.radioButtonComponent.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonComponent.Image")));
			this.radioButtonComponent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonComponent.ImageAlign")));
			this.radioButtonComponent.ImageIndex = ((int)(resources.GetObject("radioButtonComponent.ImageIndex")));
			this.radioButtonComponent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonComponent.ImeMode")));
			this.radioButtonComponent.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonComponent.Location")));
			this.radioButtonComponent.Name = "radioButtonComponent";
			this.radioButtonComponent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonComponent.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonComponent, ((bool)(resources.GetObject("radioButtonComponent.ShowHelp"))));
			this.radioButtonComponent.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonComponent.Size")));
			this.radioButtonComponent.TabIndex = ((int)(resources.GetObject("radioButtonComponent.TabIndex")));
			this.radioButtonComponent.Text = resources.GetString("radioButtonComponent.Text");
			this.radioButtonComponent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonComponent.TextAlign")));
			this.radioButtonComponent.Visible = ((bool)(resources.GetObject("radioButtonComponent.Visible")));
			this.radioButtonComponent.CheckedChanged += new System.EventHandler(this.radioButtonComponent_CheckedChanged);
			// 
			// radioButtonInternalTuner
			// 
			this.radioButtonInternalTuner.AccessibleDescription = resources.GetString("radioButtonInternalTuner.AccessibleDescription");
			this.radioButtonInternalTuner.AccessibleName = resources.GetString("radioButtonInternalTuner.AccessibleName");
			this.radioButtonInternalTuner.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonInternalTuner.Anchor")));
			this.radioButtonInternalTuner.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonInternalTuner.Appearance")));
			this.radioButtonInternalTuner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonInternalTuner.BackgroundImage")));
			this.radioButtonInternalTuner.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonInternalTuner.CheckAlign")));
			this.radioButtonInternalTuner.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonInternalTuner.Dock")));
			this.radioButtonInternalTuner.Enabled = ((bool)(resources.GetObject("radioButtonInternalTuner.Enabled")));
			this.radioButtonInternalTuner.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonInternalTuner.FlatStyle")));
			this.radioButtonInternalTuner.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonInternalTuner.Font")));
			this.helpProvider1.SetHelpKeyword(this.radioButtonInternalTuner, resources.GetString("radioButtonInternalTuner.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonInternalTuner, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonInternalTuner.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonInternalTuner, resources.GetString("radioButtonInternalTuner.HelpString"));
			this.radioButtonInternalTuner.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonInternalTuner.Image")));
			this.radioButtonInternalTuner.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonInternalTuner.ImageAlign")));
			this.radioButtonInternalTuner.ImageIndex = ((int)(resources.GetObject("radioButtonInternalTuner.ImageIndex")));
			this.radioButtonInternalTuner.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonInternalTuner.ImeMode")));
			this.radioButtonInternalTuner.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonInternalTuner.Location")));
			this.radioButtonInternalTuner.Name = "radioButtonInternalTuner";
			this.radioButtonInternalTuner.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonInternalTuner.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonInternalTuner, ((bool)(resources.GetObject("radioButtonInternalTuner.ShowHelp"))));
			this.radioButtonInternalTuner.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonInternalTuner.Size")));
			this.radioButtonInternalTuner.TabIndex = ((int)(resources.GetObject("radioButtonInternalTuner.TabIndex")));
			this.radioButtonInternalTuner.Text = resources.GetString("radioButtonInternalTuner.Text");
			this.radioButtonInternalTuner.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonInternalTuner.TextAlign")));
			this.radioButtonInternalTuner.Visible = ((bool)(resources.GetObject("radioButtonInternalTuner.Visible")));
			this.radioButtonInternalTuner.CheckedChanged += new System.EventHandler(this.radioButtonInternalTuner_CheckedChanged);
			// 
			// radioButtonComposite
			// 
			this.radioButtonComposite.AccessibleDescription = resources.GetString("radioButtonComposite.AccessibleDescription");
			this.radioButtonComposite.AccessibleName = resources.GetString("radioButtonComposite.AccessibleName");
			this.radioButtonComposite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonComposite.Anchor")));
			this.radioButtonComposite.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonComposite.Appearance")));
			this.radioButtonComposite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonComposite.BackgroundImage")));
			this.radioButtonComposite.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonComposite.CheckAlign")));
			this.radioButtonComposite.Checked = true;
			this.radioButtonComposite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonComposite.Dock")));
			this.radioButtonComposite.Enabled = ((bool)(resources.GetObject("radioButtonComposite.Enabled")));
			this.radioButtonComposite.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonComposite.FlatStyle")));
			this.radioButtonComposite.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonComposite.Font")));
			this.helpProvider1.SetHelpKeyword(this.radioButtonComposite, resources.GetString("radioButtonComposite.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonComposite, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonComposite.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonComposite, resources.GetString("radioButtonComposite.HelpString"));
			this.radioButtonComposite.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonComposite.Image")));
			this.radioButtonComposite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonComposite.ImageAlign")));
			this.radioButtonComposite.ImageIndex = ((int)(resources.GetObject("radioButtonComposite.ImageIndex")));
			this.radioButtonComposite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonComposite.ImeMode")));
			this.radioButtonComposite.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonComposite.Location")));
			this.radioButtonComposite.Name = "radioButtonComposite";
			this.radioButtonComposite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonComposite.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonComposite, ((bool)(resources.GetObject("radioButtonComposite.ShowHelp"))));
			this.radioButtonComposite.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonComposite.Size")));
			this.radioButtonComposite.TabIndex = ((int)(resources.GetObject("radioButtonComposite.TabIndex")));
			this.radioButtonComposite.TabStop = true;
			this.radioButtonComposite.Text = resources.GetString("radioButtonComposite.Text");
			this.radioButtonComposite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonComposite.TextAlign")));
			this.radioButtonComposite.Visible = ((bool)(resources.GetObject("radioButtonComposite.Visible")));
			this.radioButtonComposite.CheckedChanged += new System.EventHandler(this.radioButtonComposite_CheckedChanged);
			// 
			// radioButtonSVideo
			// 
			this.radioButtonSVideo.AccessibleDescription = resources.GetString("radioButtonSVideo.AccessibleDescription");
			this.radioButtonSVideo.AccessibleName = resources.GetString("radioButtonSVideo.AccessibleName");
			this.radioButtonSVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonSVideo.Anchor")));
			this.radioButtonSVideo.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonSVideo.Appearance")));
			this.radioButtonSVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonSVideo.BackgroundImage")));
			this.radioButtonSVideo.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonSVideo.CheckAlign")));
			this.radioButtonSVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonSVideo.Dock")));
			this.radioButtonSVideo.Enabled = ((bool)(resources.GetObject("radioButtonSVideo.Enabled")));
			this.radioButtonSVideo.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonSVideo.FlatStyle")));
			this.radioButtonSVideo.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonSVideo.Font")));
			this.helpProvider1.SetHelpKeyword(this.radioButtonSVideo, resources.GetString("radioButtonSVideo.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonSVideo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonSVideo.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonSVideo, resources.GetString("radioButtonSVideo.HelpString"));
			this.radioButtonSVideo.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonSVideo.Image")));
			this.radioButtonSVideo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonSVideo.ImageAlign")));
			this.radioButtonSVideo.ImageIndex = ((int)(resources.GetObject("radioButtonSVideo.ImageIndex")));
			this.radioButtonSVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonSVideo.ImeMode")));
			this.radioButtonSVideo.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonSVideo.Location")));
			this.radioButtonSVideo.Name = "radioButtonSVideo";
			this.radioButtonSVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonSVideo.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonSVideo, ((bool)(resources.GetObject("radioButtonSVideo.ShowHelp"))));
			this.radioButtonSVideo.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonSVideo.Size")));
			this.radioButtonSVideo.TabIndex = ((int)(resources.GetObject("radioButtonSVideo.TabIndex")));
			this.radioButtonSVideo.Text = resources.GetString("radioButtonSVideo.Text");
			this.radioButtonSVideo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonSVideo.TextAlign")));
			this.radioButtonSVideo.Visible = ((bool)(resources.GetObject("radioButtonSVideo.Visible")));
			this.radioButtonSVideo.CheckedChanged += new System.EventHandler(this.radioButtonSVideo_CheckedChanged);
			// 
			// radioButtonAVComposite
			// 
			this.radioButtonAVComposite.AccessibleDescription = resources.GetString("radioButtonAVComposite.AccessibleDescription");
			this.radioButtonAVComposite.AccessibleName = resources.GetString("radioButtonAVComposite.AccessibleName");
			this.radioButtonAVComposite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAVComposite.Anchor")));
			this.radioButtonAVComposite.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAVComposite.Appearance")));
			this.radioButtonAVComposite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAVComposite.BackgroundImage")));
			this.radioButtonAVComposite.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAVComposite.CheckAlign")));
			this.radioButtonAVComposite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAVComposite.Dock")));
			this.radioButtonAVComposite.Enabled = ((bool)(resources.GetObject("radioButtonAVComposite.Enabled")));
			this.radioButtonAVComposite.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAVComposite.FlatStyle")));
			this.radioButtonAVComposite.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAVComposite.Font")));
			this.helpProvider1.SetHelpKeyword(this.radioButtonAVComposite, resources.GetString("radioButtonAVComposite.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonAVComposite, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAVComposite.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAVComposite, resources.GetString("radioButtonAVComposite.HelpString"));
			this.radioButtonAVComposite.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAVComposite.Image")));
			this.radioButtonAVComposite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAVComposite.ImageAlign")));
			this.radioButtonAVComposite.ImageIndex = ((int)(resources.GetObject("radioButtonAVComposite.ImageIndex")));
			this.radioButtonAVComposite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAVComposite.ImeMode")));
			this.radioButtonAVComposite.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAVComposite.Location")));
			this.radioButtonAVComposite.Name = "radioButtonAVComposite";
			this.radioButtonAVComposite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAVComposite.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonAVComposite, ((bool)(resources.GetObject("radioButtonAVComposite.ShowHelp"))));
			this.radioButtonAVComposite.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAVComposite.Size")));
			this.radioButtonAVComposite.TabIndex = ((int)(resources.GetObject("radioButtonAVComposite.TabIndex")));
			this.radioButtonAVComposite.Text = resources.GetString("radioButtonAVComposite.Text");
			this.radioButtonAVComposite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAVComposite.TextAlign")));
			this.radioButtonAVComposite.Visible = ((bool)(resources.GetObject("radioButtonAVComposite.Visible")));
			this.radioButtonAVComposite.CheckedChanged += new System.EventHandler(this.radioButtonAVComposite_CheckedChanged);
			// 
			// pictureBoxPreview
			// 
			this.pictureBoxPreview.AccessibleDescription = resources.GetString("pictureBoxPreview.AccessibleDescription");
			this.pictureBoxPreview.AccessibleName = resources.GetString("pictureBoxPreview.AccessibleName");
			this.pictureBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxPreview.Anchor")));
			this.pictureBoxPreview.BackColor = System.Drawing.Color.Black;
			this.pictureBoxPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxPreview.BackgroundImage")));
			this.pictureBoxPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxPreview.Dock")));
			this.pictureBoxPreview.Enabled = ((bool)(resources.GetObject("pictureBoxPreview.Enabled")));
			this.pictureBoxPreview.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxPreview.Font")));
			this.helpProvider1.SetHelpKeyword(this.pictureBoxPreview, resources.GetString("pictureBoxPreview.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.pictureBoxPreview, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBoxPreview.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.pictureBoxPreview, resources.GetString("pictureBoxPreview.HelpString"));
			this.pictureBoxPreview.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPreview.Image")));
			this.pictureBoxPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxPreview.ImeMode")));
			this.pictureBoxPreview.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxPreview.Location")));
			this.pictureBoxPreview.Name = "pictureBoxPreview";
			this.pictureBoxPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxPreview.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.pictureBoxPreview, ((bool)(resources.GetObject("pictureBoxPreview.ShowHelp"))));
			this.pictureBoxPreview.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxPreview.Size")));
			this.pictureBoxPreview.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBoxPreview.SizeMode")));
			this.pictureBoxPreview.TabIndex = ((int)(resources.GetObject("pictureBoxPreview.TabIndex")));
			this.pictureBoxPreview.TabStop = false;
			this.pictureBoxPreview.Text = resources.GetString("pictureBoxPreview.Text");
			this.pictureBoxPreview.Visible = ((bool)(resources.GetObject("pictureBoxPreview.Visible")));
			// 
			// panelScanChannels
			// 
			this.panelScanChannels.AccessibleDescription = resources.GetString("panelScanChannels.AccessibleDescription");
			this.panelScanChannels.AccessibleName = resources.GetString("panelScanChannels.AccessibleName");
			this.panelScanChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelScanChannels.Anchor")));
			this.panelScanChannels.AutoScroll = ((bool)(resources.GetObject("panelScanChannels.AutoScroll")));
			this.panelScanChannels.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelScanChannels.AutoScrollMargin")));
			this.panelScanChannels.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelScanChannels.AutoScrollMinSize")));
			this.panelScanChannels.BackColor = System.Drawing.Color.Transparent;
			this.panelScanChannels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelScanChannels.BackgroundImage")));
			this.panelScanChannels.Controls.Add(this.comboBoxChannelList);
			this.panelScanChannels.Controls.Add(this.label6);
			this.panelScanChannels.Controls.Add(this.buttonChannelScan);
			this.panelScanChannels.Controls.Add(this.progressBarScanChannels);
			this.panelScanChannels.Controls.Add(this.label92);
			this.panelScanChannels.Controls.Add(this.comboBoxTVStandard);
			this.panelScanChannels.Controls.Add(this.label70);
			this.panelScanChannels.Controls.Add(this.label69);
			this.panelScanChannels.Controls.Add(this.label68);
			this.panelScanChannels.Controls.Add(this.radioButtonCable);
			this.panelScanChannels.Controls.Add(this.radioButtonAntenna);
			this.panelScanChannels.Controls.Add(this.comboBoxVideoLocation);
			this.panelScanChannels.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelScanChannels.Dock")));
			this.panelScanChannels.Enabled = ((bool)(resources.GetObject("panelScanChannels.Enabled")));
			this.panelScanChannels.Font = ((System.Drawing.Font)(resources.GetObject("panelScanChannels.Font")));
			this.helpProvider1.SetHelpKeyword(this.panelScanChannels, resources.GetString("panelScanChannels.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.panelScanChannels, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelScanChannels.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.panelScanChannels, resources.GetString("panelScanChannels.HelpString"));
			this.panelScanChannels.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelScanChannels.ImeMode")));
			this.panelScanChannels.Location = ((System.Drawing.Point)(resources.GetObject("panelScanChannels.Location")));
			this.panelScanChannels.Name = "panelScanChannels";
			this.panelScanChannels.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelScanChannels.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.panelScanChannels, ((bool)(resources.GetObject("panelScanChannels.ShowHelp"))));
			this.panelScanChannels.Size = ((System.Drawing.Size)(resources.GetObject("panelScanChannels.Size")));
			this.panelScanChannels.TabIndex = ((int)(resources.GetObject("panelScanChannels.TabIndex")));
			this.panelScanChannels.Text = resources.GetString("panelScanChannels.Text");
			this.panelScanChannels.Visible = ((bool)(resources.GetObject("panelScanChannels.Visible")));
			// 
			// comboBoxChannelList
			// 
			this.comboBoxChannelList.AccessibleDescription = resources.GetString("comboBoxChannelList.AccessibleDescription");
			this.comboBoxChannelList.AccessibleName = resources.GetString("comboBoxChannelList.AccessibleName");
			this.comboBoxChannelList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxChannelList.Anchor")));
			this.comboBoxChannelList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxChannelList.BackgroundImage")));
			this.comboBoxChannelList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxChannelList.Dock")));
			this.comboBoxChannelList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxChannelList.Enabled = ((bool)(resources.GetObject("comboBoxChannelList.Enabled")));
			this.comboBoxChannelList.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxChannelList.Font")));
			this.helpProvider1.SetHelpKeyword(this.comboBoxChannelList, resources.GetString("comboBoxChannelList.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.comboBoxChannelList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxChannelList.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.comboBoxChannelList, resources.GetString("comboBoxChannelList.HelpString"));
			this.comboBoxChannelList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxChannelList.ImeMode")));
			this.comboBoxChannelList.IntegralHeight = ((bool)(resources.GetObject("comboBoxChannelList.IntegralHeight")));
			this.comboBoxChannelList.ItemHeight = ((int)(resources.GetObject("comboBoxChannelList.ItemHeight")));
			this.comboBoxChannelList.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxChannelList.Location")));
			this.comboBoxChannelList.MaxDropDownItems = ((int)(resources.GetObject("comboBoxChannelList.MaxDropDownItems")));
			this.comboBoxChannelList.MaxLength = ((int)(resources.GetObject("comboBoxChannelList.MaxLength")));
			this.comboBoxChannelList.Name = "comboBoxChannelList";
			this.comboBoxChannelList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxChannelList.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.comboBoxChannelList, ((bool)(resources.GetObject("comboBoxChannelList.ShowHelp"))));
			this.comboBoxChannelList.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxChannelList.Size")));
			this.comboBoxChannelList.TabIndex = ((int)(resources.GetObject("comboBoxChannelList.TabIndex")));
			this.comboBoxChannelList.Text = resources.GetString("comboBoxChannelList.Text");
			this.comboBoxChannelList.Visible = ((bool)(resources.GetObject("comboBoxChannelList.Visible")));
			this.comboBoxChannelList.SelectedIndexChanged += new System.EventHandler(this.comboBoxChannelList_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AccessibleDescription = resources.GetString("label6.AccessibleDescription");
			this.label6.AccessibleName = resources.GetString("label6.AccessibleName");
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.helpProvider1.SetHelpKeyword(this.label6, resources.GetString("label6.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label6, resources.GetString("label6.HelpString"));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// buttonChannelScan
			// 
			this.buttonChannelScan.AccessibleDescription = resources.GetString("buttonChannelScan.AccessibleDescription");
			this.buttonChannelScan.AccessibleName = resources.GetString("buttonChannelScan.AccessibleName");
			this.buttonChannelScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonChannelScan.Anchor")));
			this.buttonChannelScan.BackColor = System.Drawing.SystemColors.Control;
			this.buttonChannelScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonChannelScan.BackgroundImage")));
			this.buttonChannelScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonChannelScan.Dock")));
			this.buttonChannelScan.Enabled = ((bool)(resources.GetObject("buttonChannelScan.Enabled")));
			this.buttonChannelScan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonChannelScan.FlatStyle")));
			this.buttonChannelScan.Font = ((System.Drawing.Font)(resources.GetObject("buttonChannelScan.Font")));
			this.helpProvider1.SetHelpKeyword(this.buttonChannelScan, resources.GetString("buttonChannelScan.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.buttonChannelScan, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonChannelScan.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonChannelScan, resources.GetString("buttonChannelScan.HelpString"));
			this.buttonChannelScan.Image = ((System.Drawing.Image)(resources.GetObject("buttonChannelScan.Image")));
			this.buttonChannelScan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonChannelScan.ImageAlign")));
			this.buttonChannelScan.ImageIndex = ((int)(resources.GetObject("buttonChannelScan.ImageIndex")));
			this.buttonChannelScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonChannelScan.ImeMode")));
			this.buttonChannelScan.Location = ((System.Drawing.Point)(resources.GetObject("buttonChannelScan.Location")));
			this.buttonChannelScan.Name = "buttonChannelScan";
			this.buttonChannelScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonChannelScan.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.buttonChannelScan, ((bool)(resources.GetObject("buttonChannelScan.ShowHelp"))));
			this.buttonChannelScan.Size = ((System.Drawing.Size)(resources.GetObject("buttonChannelScan.Size")));
			this.buttonChannelScan.TabIndex = ((int)(resources.GetObject("buttonChannelScan.TabIndex")));
			this.buttonChannelScan.Text = resources.GetString("buttonChannelScan.Text");
			this.buttonChannelScan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonChannelScan.TextAlign")));
			this.buttonChannelScan.Visible = ((bool)(resources.GetObject("buttonChannelScan.Visible")));
			this.buttonChannelScan.Click += new System.EventHandler(this.buttonChannelScan_Click);
			// 
			// progressBarScanChannels
			// 
			this.progressBarScanChannels.AccessibleDescription = resources.GetString("progressBarScanChannels.AccessibleDescription");
			this.progressBarScanChannels.AccessibleName = resources.GetString("progressBarScanChannels.AccessibleName");
			this.progressBarScanChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("progressBarScanChannels.Anchor")));
			this.progressBarScanChannels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("progressBarScanChannels.BackgroundImage")));
			this.progressBarScanChannels.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("progressBarScanChannels.Dock")));
			this.progressBarScanChannels.Enabled = ((bool)(resources.GetObject("progressBarScanChannels.Enabled")));
			this.progressBarScanChannels.Font = ((System.Drawing.Font)(resources.GetObject("progressBarScanChannels.Font")));
			this.helpProvider1.SetHelpKeyword(this.progressBarScanChannels, resources.GetString("progressBarScanChannels.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.progressBarScanChannels, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("progressBarScanChannels.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.progressBarScanChannels, resources.GetString("progressBarScanChannels.HelpString"));
			this.progressBarScanChannels.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("progressBarScanChannels.ImeMode")));
			this.progressBarScanChannels.Location = ((System.Drawing.Point)(resources.GetObject("progressBarScanChannels.Location")));
			this.progressBarScanChannels.Name = "progressBarScanChannels";
			this.progressBarScanChannels.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("progressBarScanChannels.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.progressBarScanChannels, ((bool)(resources.GetObject("progressBarScanChannels.ShowHelp"))));
			this.progressBarScanChannels.Size = ((System.Drawing.Size)(resources.GetObject("progressBarScanChannels.Size")));
			this.progressBarScanChannels.TabIndex = ((int)(resources.GetObject("progressBarScanChannels.TabIndex")));
			this.progressBarScanChannels.Text = resources.GetString("progressBarScanChannels.Text");
			this.progressBarScanChannels.Visible = ((bool)(resources.GetObject("progressBarScanChannels.Visible")));
			// 
			// label92
			// 
			this.label92.AccessibleDescription = resources.GetString("label92.AccessibleDescription");
			this.label92.AccessibleName = resources.GetString("label92.AccessibleName");
			this.label92.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label92.Anchor")));
			this.label92.AutoSize = ((bool)(resources.GetObject("label92.AutoSize")));
			this.label92.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label92.Dock")));
			this.label92.Enabled = ((bool)(resources.GetObject("label92.Enabled")));
			this.label92.Font = ((System.Drawing.Font)(resources.GetObject("label92.Font")));
			this.helpProvider1.SetHelpKeyword(this.label92, resources.GetString("label92.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label92, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label92.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label92, resources.GetString("label92.HelpString"));
			this.label92.Image = ((System.Drawing.Image)(resources.GetObject("label92.Image")));
			this.label92.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label92.ImageAlign")));
			this.label92.ImageIndex = ((int)(resources.GetObject("label92.ImageIndex")));
			this.label92.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label92.ImeMode")));
			this.label92.Location = ((System.Drawing.Point)(resources.GetObject("label92.Location")));
			this.label92.Name = "label92";
			this.label92.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label92.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label92, ((bool)(resources.GetObject("label92.ShowHelp"))));
			this.label92.Size = ((System.Drawing.Size)(resources.GetObject("label92.Size")));
			this.label92.TabIndex = ((int)(resources.GetObject("label92.TabIndex")));
			this.label92.Text = resources.GetString("label92.Text");
			this.label92.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label92.TextAlign")));
			this.label92.Visible = ((bool)(resources.GetObject("label92.Visible")));
			// 
			// comboBoxTVStandard
			// 
			this.comboBoxTVStandard.AccessibleDescription = resources.GetString("comboBoxTVStandard.AccessibleDescription");
			this.comboBoxTVStandard.AccessibleName = resources.GetString("comboBoxTVStandard.AccessibleName");
			this.comboBoxTVStandard.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxTVStandard.Anchor")));
			this.comboBoxTVStandard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxTVStandard.BackgroundImage")));
			this.comboBoxTVStandard.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxTVStandard.Dock")));
			this.comboBoxTVStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTVStandard.Enabled = ((bool)(resources.GetObject("comboBoxTVStandard.Enabled")));
			this.comboBoxTVStandard.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxTVStandard.Font")));
			this.helpProvider1.SetHelpKeyword(this.comboBoxTVStandard, resources.GetString("comboBoxTVStandard.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.comboBoxTVStandard, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxTVStandard.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.comboBoxTVStandard, resources.GetString("comboBoxTVStandard.HelpString"));
			this.comboBoxTVStandard.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxTVStandard.ImeMode")));
			this.comboBoxTVStandard.IntegralHeight = ((bool)(resources.GetObject("comboBoxTVStandard.IntegralHeight")));
			this.comboBoxTVStandard.ItemHeight = ((int)(resources.GetObject("comboBoxTVStandard.ItemHeight")));
			this.comboBoxTVStandard.Items.AddRange(new object[] {
																					resources.GetString("comboBoxTVStandard.Items")});
			this.comboBoxTVStandard.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxTVStandard.Location")));
			this.comboBoxTVStandard.MaxDropDownItems = ((int)(resources.GetObject("comboBoxTVStandard.MaxDropDownItems")));
			this.comboBoxTVStandard.MaxLength = ((int)(resources.GetObject("comboBoxTVStandard.MaxLength")));
			this.comboBoxTVStandard.Name = "comboBoxTVStandard";
			this.comboBoxTVStandard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxTVStandard.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.comboBoxTVStandard, ((bool)(resources.GetObject("comboBoxTVStandard.ShowHelp"))));
			this.comboBoxTVStandard.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxTVStandard.Size")));
			this.comboBoxTVStandard.TabIndex = ((int)(resources.GetObject("comboBoxTVStandard.TabIndex")));
			this.comboBoxTVStandard.Text = resources.GetString("comboBoxTVStandard.Text");
			this.comboBoxTVStandard.Visible = ((bool)(resources.GetObject("comboBoxTVStandard.Visible")));
			this.comboBoxTVStandard.SelectedIndexChanged += new System.EventHandler(this.comboBoxTVStandard_SelectedIndexChanged);
			// 
			// label70
			// 
			this.label70.AccessibleDescription = resources.GetString("label70.AccessibleDescription");
			this.label70.AccessibleName = resources.GetString("label70.AccessibleName");
			this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label70.Anchor")));
			this.label70.AutoSize = ((bool)(resources.GetObject("label70.AutoSize")));
			this.label70.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label70.Dock")));
			this.label70.Enabled = ((bool)(resources.GetObject("label70.Enabled")));
			this.label70.Font = ((System.Drawing.Font)(resources.GetObject("label70.Font")));
			this.helpProvider1.SetHelpKeyword(this.label70, resources.GetString("label70.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label70, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label70.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label70, resources.GetString("label70.HelpString"));
			this.label70.Image = ((System.Drawing.Image)(resources.GetObject("label70.Image")));
			this.label70.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label70.ImageAlign")));
			this.label70.ImageIndex = ((int)(resources.GetObject("label70.ImageIndex")));
			this.label70.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label70.ImeMode")));
			this.label70.Location = ((System.Drawing.Point)(resources.GetObject("label70.Location")));
			this.label70.Name = "label70";
			this.label70.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label70.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label70, ((bool)(resources.GetObject("label70.ShowHelp"))));
			this.label70.Size = ((System.Drawing.Size)(resources.GetObject("label70.Size")));
			this.label70.TabIndex = ((int)(resources.GetObject("label70.TabIndex")));
			this.label70.Text = resources.GetString("label70.Text");
			this.label70.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label70.TextAlign")));
			this.label70.Visible = ((bool)(resources.GetObject("label70.Visible")));
			// 
			// label69
			// 
			this.label69.AccessibleDescription = resources.GetString("label69.AccessibleDescription");
			this.label69.AccessibleName = resources.GetString("label69.AccessibleName");
			this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label69.Anchor")));
			this.label69.AutoSize = ((bool)(resources.GetObject("label69.AutoSize")));
			this.label69.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label69.Dock")));
			this.label69.Enabled = ((bool)(resources.GetObject("label69.Enabled")));
			this.label69.Font = ((System.Drawing.Font)(resources.GetObject("label69.Font")));
			this.helpProvider1.SetHelpKeyword(this.label69, resources.GetString("label69.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label69, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label69.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label69, resources.GetString("label69.HelpString"));
			this.label69.Image = ((System.Drawing.Image)(resources.GetObject("label69.Image")));
			this.label69.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label69.ImageAlign")));
			this.label69.ImageIndex = ((int)(resources.GetObject("label69.ImageIndex")));
			this.label69.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label69.ImeMode")));
			this.label69.Location = ((System.Drawing.Point)(resources.GetObject("label69.Location")));
			this.label69.Name = "label69";
			this.label69.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label69.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label69, ((bool)(resources.GetObject("label69.ShowHelp"))));
			this.label69.Size = ((System.Drawing.Size)(resources.GetObject("label69.Size")));
			this.label69.TabIndex = ((int)(resources.GetObject("label69.TabIndex")));
			this.label69.Text = resources.GetString("label69.Text");
			this.label69.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label69.TextAlign")));
			this.label69.Visible = ((bool)(resources.GetObject("label69.Visible")));
			// 
			// label68
			// 
			this.label68.AccessibleDescription = resources.GetString("label68.AccessibleDescription");
			this.label68.AccessibleName = resources.GetString("label68.AccessibleName");
			this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label68.Anchor")));
			this.label68.AutoSize = ((bool)(resources.GetObject("label68.AutoSize")));
			this.label68.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label68.Dock")));
			this.label68.Enabled = ((bool)(resources.GetObject("label68.Enabled")));
			this.label68.Font = ((System.Drawing.Font)(resources.GetObject("label68.Font")));
			this.helpProvider1.SetHelpKeyword(this.label68, resources.GetString("label68.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label68, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label68.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label68, resources.GetString("label68.HelpString"));
			this.label68.Image = ((System.Drawing.Image)(resources.GetObject("label68.Image")));
			this.label68.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label68.ImageAlign")));
			this.label68.ImageIndex = ((int)(resources.GetObject("label68.ImageIndex")));
			this.label68.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label68.ImeMode")));
			this.label68.Location = ((System.Drawing.Point)(resources.GetObject("label68.Location")));
			this.label68.Name = "label68";
			this.label68.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label68.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label68, ((bool)(resources.GetObject("label68.ShowHelp"))));
			this.label68.Size = ((System.Drawing.Size)(resources.GetObject("label68.Size")));
			this.label68.TabIndex = ((int)(resources.GetObject("label68.TabIndex")));
			this.label68.Text = resources.GetString("label68.Text");
			this.label68.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label68.TextAlign")));
			this.label68.Visible = ((bool)(resources.GetObject("label68.Visible")));
			this.label68.Click += new System.EventHandler(this.label68_Click);
			// 
			// radioButtonCable
			// 
			this.radioButtonCable.AccessibleDescription = resources.GetString("radioButtonCable.AccessibleDescription");
			this.radioButtonCable.AccessibleName = resources.GetString("radioButtonCable.AccessibleName");
			this.radioButtonCable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonCable.Anchor")));
			this.radioButtonCable.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonCable.Appearance")));
			this.radioButtonCable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonCable.BackgroundImage")));
			this.radioButtonCable.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCable.CheckAlign")));
			this.radioButtonCable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonCable.Dock")));
			this.radioButtonCable.Enabled = ((bool)(resources.GetObject("radioButtonCable.Enabled")));
			this.radioButtonCable.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonCable.FlatStyle")));
			this.radioButtonCable.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonCable.Font")));
			this.helpProvider1.SetHelpKeyword(this.radioButtonCable, resources.GetString("radioButtonCable.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonCable, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonCable.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonCable, resources.GetString("radioButtonCable.HelpString"));
			this.radioButtonCable.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonCable.Image")));
			this.radioButtonCable.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCable.ImageAlign")));
			this.radioButtonCable.ImageIndex = ((int)(resources.GetObject("radioButtonCable.ImageIndex")));
			this.radioButtonCable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonCable.ImeMode")));
			this.radioButtonCable.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonCable.Location")));
			this.radioButtonCable.Name = "radioButtonCable";
			this.radioButtonCable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonCable.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonCable, ((bool)(resources.GetObject("radioButtonCable.ShowHelp"))));
		}
	}
}
