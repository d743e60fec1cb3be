/*
 * Sets up the remote ID label, the admin password panel and the wireless tabs, and hooks up their
 * change handlers.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using System.ServiceProcess;
using System.Management;

using Microsoft.Win32;
using System.Text;
#endregion

namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
	#region Components Init

        /// <summary>
        /// Nearly every property value is read from resources, so layout and text are changed there
        /// rather than here.
        /// </summary>
        private void InitializeComponentPart9()
		{
			this.helpProvider1.SetHelpNavigator(this.labelRemoteHAVAID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelRemoteHAVAID.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.labelRemoteHAVAID, resources.GetString("labelRemoteHAVAID.HelpString"));
			this.labelRemoteHAVAID.Image = ((System.Drawing.Image)(resources.GetObject("labelRemoteHAVAID.Image")));
			this.labelRemoteHAVAID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRemoteHAVAID.ImageAlign")));
			this.labelRemoteHAVAID.ImageIndex = ((int)(resources.GetObject("labelRemoteHAVAID.ImageIndex")));
			this.labelRemoteHAVAID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRemoteHAVAID.ImeMode")));
			this.labelRemoteHAVAID.Location = ((System.Drawing.Point)(resources.GetObject("labelRemoteHAVAID.Location")));
			this.labelRemoteHAVAID.Name = "labelRemoteHAVAID";
			this.labelRemoteHAVAID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRemoteHAVAID.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.labelRemoteHAVAID, ((bool)(resources.GetObject("labelRemoteHAVAID.ShowHelp"))));
			this.labelRemoteHAVAID.Size = ((System.Drawing.Size)(resources.GetObject("labelRemoteHAVAID.Size")));
			this.labelRemoteHAVAID.TabIndex = ((int)(resources.GetObject("labelRemoteHAVAID.TabIndex")));
			this.labelRemoteHAVAID.Text = resources.GetString("labelRemoteHAVAID.Text");
			this.labelRemoteHAVAID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRemoteHAVAID.TextAlign")));
			this.labelRemoteHAVAID.Visible = ((bool)(resources.GetObject("labelRemoteHAVAID.Visible")));
			// 
			// panelAdminChangePassword
			// 
			this.panelAdminChangePassword.AccessibleDescription = resources.GetString("panelAdminChangePassword.AccessibleDescription");
			this.panelAdminChangePassword.AccessibleName = resources.GetString("panelAdminChangePassword.AccessibleName");
			this.panelAdminChangePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelAdminChangePassword.Anchor")));
			this.panelAdminChangePassword.AutoScroll = ((bool)(resources.GetObject("panelAdminChangePassword.AutoScroll")));
			this.panelAdminChangePassword.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelAdminChangePassword.AutoScrollMargin")));
			this.panelAdminChangePassword.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelAdminChangePassword.AutoScrollMinSize")));
			this.panelAdminChangePassword.BackColor = System.Drawing.Color.Transparent;
			this.panelAdminChangePassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelAdminChangePassword.BackgroundImage")));
			this.panelAdminChangePassword.Controls.Add(this.checkBoxAdminLuChanged);
			this.panelAdminChangePassword.Controls.Add(this.textBoxAdminAdministrativePassword);
			this.panelAdminChangePassword.Controls.Add(this.textBoxAdminConfirmAdministrativepassword);
			this.panelAdminChangePassword.Controls.Add(this.label14);
			this.panelAdminChangePassword.Controls.Add(this.label15);
			this.panelAdminChangePassword.Controls.Add(this.label17);
			this.panelAdminChangePassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelAdminChangePassword.Dock")));
			this.panelAdminChangePassword.Enabled = ((bool)(resources.GetObject("panelAdminChangePassword.Enabled")));
			this.panelAdminChangePassword.Font = ((System.Drawing.Font)(resources.GetObject("panelAdminChangePassword.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelAdminChangePassword.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.panelAdminChangePassword, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelAdminChangePassword.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.panelAdminChangePassword, resources.GetString("panelAdminChangePassword.HelpString"));
			this.panelAdminChangePassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelAdminChangePassword.ImeMode")));
			this.panelAdminChangePassword.Location = ((System.Drawing.Point)(resources.GetObject("panelAdminChangePassword.Location")));
			this.panelAdminChangePassword.Name = "panelAdminChangePassword";
			this.panelAdminChangePassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelAdminChangePassword.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.panelAdminChangePassword, ((bool)(resources.GetObject("panelAdminChangePassword.ShowHelp"))));
			this.panelAdminChangePassword.Size = ((System.Drawing.Size)(resources.GetObject("panelAdminChangePassword.Size")));
			this.panelAdminChangePassword.TabIndex = ((int)(resources.GetObject("panelAdminChangePassword.TabIndex")));
			this.panelAdminChangePassword.Text = resources.GetString("panelAdminChangePassword.Text");
			this.panelAdminChangePassword.Visible = ((bool)(resources.GetObject("panelAdminChangePassword.Visible")));
			// 
			// checkBoxAdminLuChanged
			// 
			this.checkBoxAdminLuChanged.AccessibleDescription = resources.GetString("checkBoxAdminLuChanged.AccessibleDescription");
			this.checkBoxAdminLuChanged.AccessibleName = resources.GetString("checkBoxAdminLuChanged.AccessibleName");
			this.checkBoxAdminLuChanged.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxAdminLuChanged.Anchor")));
			this.checkBoxAdminLuChanged.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxAdminLuChanged.Appearance")));
			this.checkBoxAdminLuChanged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxAdminLuChanged.BackgroundImage")));
			this.checkBoxAdminLuChanged.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdminLuChanged.CheckAlign")));
			this.checkBoxAdminLuChanged.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxAdminLuChanged.Dock")));
			this.checkBoxAdminLuChanged.Enabled = ((bool)(resources.GetObject("checkBoxAdminLuChanged.Enabled")));
			this.checkBoxAdminLuChanged.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxAdminLuChanged.FlatStyle")));
			this.checkBoxAdminLuChanged.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxAdminLuChanged.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("checkBoxAdminLuChanged.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.checkBoxAdminLuChanged, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxAdminLuChanged.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.checkBoxAdminLuChanged, resources.GetString("checkBoxAdminLuChanged.HelpString"));
			this.checkBoxAdminLuChanged.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxAdminLuChanged.Image")));
			this.checkBoxAdminLuChanged.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdminLuChanged.ImageAlign")));
			this.checkBoxAdminLuChanged.ImageIndex = ((int)(resources.GetObject("checkBoxAdminLuChanged.ImageIndex")));
			this.checkBoxAdminLuChanged.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxAdminLuChanged.ImeMode")));
			this.checkBoxAdminLuChanged.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxAdminLuChanged.Location")));
			this.checkBoxAdminLuChanged.Name = "checkBoxAdminLuChanged";
			this.checkBoxAdminLuChanged.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxAdminLuChanged.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.checkBoxAdminLuChanged, ((bool)(resources.GetObject("checkBoxAdminLuChanged.ShowHelp"))));
			this.checkBoxAdminLuChanged.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxAdminLuChanged.Size")));
			this.checkBoxAdminLuChanged.TabIndex = ((int)(resources.GetObject("checkBoxAdminLuChanged.TabIndex")));
			this.checkBoxAdminLuChanged.Text = resources.GetString("checkBoxAdminLuChanged.Text");
			this.checkBoxAdminLuChanged.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdminLuChanged.TextAlign")));
			this.checkBoxAdminLuChanged.Visible = ((bool)(resources.GetObject("checkBoxAdminLuChanged.Visible")));
			this.checkBoxAdminLuChanged.CheckedChanged += new EventHandler(this.checkBoxAdminLuChanged_CheckedChanged);
			// 
			// textBoxAdminAdministrativePassword
			// 
			this.textBoxAdminAdministrativePassword.AccessibleDescription = resources.GetString("textBoxAdminAdministrativePassword.AccessibleDescription");
			this.textBoxAdminAdministrativePassword.AccessibleName = resources.GetString("textBoxAdminAdministrativePassword.AccessibleName");
			this.textBoxAdminAdministrativePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdminAdministrativePassword.Anchor")));
			this.textBoxAdminAdministrativePassword.AutoSize = ((bool)(resources.GetObject("textBoxAdminAdministrativePassword.AutoSize")));
			this.textBoxAdminAdministrativePassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdminAdministrativePassword.BackgroundImage")));
			this.textBoxAdminAdministrativePassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdminAdministrativePassword.Dock")));
			this.textBoxAdminAdministrativePassword.Enabled = ((bool)(resources.GetObject("textBoxAdminAdministrativePassword.Enabled")));
			this.textBoxAdminAdministrativePassword.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdminAdministrativePassword.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxAdminAdministrativePassword.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.textBoxAdminAdministrativePassword, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxAdminAdministrativePassword.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.textBoxAdminAdministrativePassword, resources.GetString("textBoxAdminAdministrativePassword.HelpString"));
			this.textBoxAdminAdministrativePassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdminAdministrativePassword.ImeMode")));
			this.textBoxAdminAdministrativePassword.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdminAdministrativePassword.Location")));
			this.textBoxAdminAdministrativePassword.MaxLength = ((int)(resources.GetObject("textBoxAdminAdministrativePassword.MaxLength")));
			this.textBoxAdminAdministrativePassword.Multiline = ((bool)(resources.GetObject("textBoxAdminAdministrativePassword.Multiline")));
			this.textBoxAdminAdministrativePassword.Name = "textBoxAdminAdministrativePassword";
			this.textBoxAdminAdministrativePassword.PasswordChar = ((char)(resources.GetObject("textBoxAdminAdministrativePassword.PasswordChar")));
			this.textBoxAdminAdministrativePassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdminAdministrativePassword.RightToLeft")));
			this.textBoxAdminAdministrativePassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdminAdministrativePassword.ScrollBars")));
			this.helpProvider1.SetShowHelp(this.textBoxAdminAdministrativePassword, ((bool)(resources.GetObject("textBoxAdminAdministrativePassword.ShowHelp"))));
			this.textBoxAdminAdministrativePassword.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdminAdministrativePassword.Size")));
			this.textBoxAdminAdministrativePassword.TabIndex = ((int)(resources.GetObject("textBoxAdminAdministrativePassword.TabIndex")));
			this.textBoxAdminAdministrativePassword.Text = resources.GetString("textBoxAdminAdministrativePassword.Text");
			this.textBoxAdminAdministrativePassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdminAdministrativePassword.TextAlign")));
			this.textBoxAdminAdministrativePassword.Visible = ((bool)(resources.GetObject("textBoxAdminAdministrativePassword.Visible")));
			this.textBoxAdminAdministrativePassword.WordWrap = ((bool)(resources.GetObject("textBoxAdminAdministrativePassword.WordWrap")));
			// 
			// textBoxAdminConfirmAdministrativepassword
			// 
			this.textBoxAdminConfirmAdministrativepassword.AccessibleDescription = resources.GetString("textBoxAdminConfirmAdministrativepassword.AccessibleDescription");
			this.textBoxAdminConfirmAdministrativepassword.AccessibleName = resources.GetString("textBoxAdminConfirmAdministrativepassword.AccessibleName");
			this.textBoxAdminConfirmAdministrativepassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Anchor")));
			this.textBoxAdminConfirmAdministrativepassword.AutoSize = ((bool)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.AutoSize")));
			this.textBoxAdminConfirmAdministrativepassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.BackgroundImage")));
			this.textBoxAdminConfirmAdministrativepassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Dock")));
			this.textBoxAdminConfirmAdministrativepassword.Enabled = ((bool)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Enabled")));
			this.textBoxAdminConfirmAdministrativepassword.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxAdminConfirmAdministrativepassword.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.textBoxAdminConfirmAdministrativepassword, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.textBoxAdminConfirmAdministrativepassword, resources.GetString("textBoxAdminConfirmAdministrativepassword.HelpString"));
			this.textBoxAdminConfirmAdministrativepassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.ImeMode")));
			this.textBoxAdminConfirmAdministrativepassword.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Location")));
			this.textBoxAdminConfirmAdministrativepassword.MaxLength = ((int)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.MaxLength")));
			this.textBoxAdminConfirmAdministrativepassword.Multiline = ((bool)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Multiline")));
			this.textBoxAdminConfirmAdministrativepassword.Name = "textBoxAdminConfirmAdministrativepassword";
			this.textBoxAdminConfirmAdministrativepassword.PasswordChar = ((char)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.PasswordChar")));
			this.textBoxAdminConfirmAdministrativepassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.RightToLeft")));
			this.textBoxAdminConfirmAdministrativepassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.ScrollBars")));
			this.helpProvider1.SetShowHelp(this.textBoxAdminConfirmAdministrativepassword, ((bool)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.ShowHelp"))));
			this.textBoxAdminConfirmAdministrativepassword.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Size")));
			this.textBoxAdminConfirmAdministrativepassword.TabIndex = ((int)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.TabIndex")));
			this.textBoxAdminConfirmAdministrativepassword.Text = resources.GetString("textBoxAdminConfirmAdministrativepassword.Text");
			this.textBoxAdminConfirmAdministrativepassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.TextAlign")));
			this.textBoxAdminConfirmAdministrativepassword.Visible = ((bool)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.Visible")));
			this.textBoxAdminConfirmAdministrativepassword.WordWrap = ((bool)(resources.GetObject("textBoxAdminConfirmAdministrativepassword.WordWrap")));
			// 
			// label14
			// 
			this.label14.AccessibleDescription = resources.GetString("label14.AccessibleDescription");
			this.label14.AccessibleName = resources.GetString("label14.AccessibleName");
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label14.Anchor")));
			this.label14.AutoSize = ((bool)(resources.GetObject("label14.AutoSize")));
			this.label14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label14.Dock")));
			this.label14.Enabled = ((bool)(resources.GetObject("label14.Enabled")));
			this.label14.Font = ((System.Drawing.Font)(resources.GetObject("label14.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label14.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label14, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label14.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label14, resources.GetString("label14.HelpString"));
			this.label14.Image = ((System.Drawing.Image)(resources.GetObject("label14.Image")));
			this.label14.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label14.ImageAlign")));
			this.label14.ImageIndex = ((int)(resources.GetObject("label14.ImageIndex")));
			this.label14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label14.ImeMode")));
			this.label14.Location = ((System.Drawing.Point)(resources.GetObject("label14.Location")));
			this.label14.Name = "label14";
			this.label14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label14.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label14, ((bool)(resources.GetObject("label14.ShowHelp"))));
			this.label14.Size = ((System.Drawing.Size)(resources.GetObject("label14.Size")));
			this.label14.TabIndex = ((int)(resources.GetObject("label14.TabIndex")));
			this.label14.Text = resources.GetString("label14.Text");
			this.label14.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label14.TextAlign")));
			this.label14.Visible = ((bool)(resources.GetObject("label14.Visible")));
			// 
			// label15
			// 
			this.label15.AccessibleDescription = resources.GetString("label15.AccessibleDescription");
			this.label15.AccessibleName = resources.GetString("label15.AccessibleName");
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label15.Anchor")));
			this.label15.AutoSize = ((bool)(resources.GetObject("label15.AutoSize")));
			this.label15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label15.Dock")));
			this.label15.Enabled = ((bool)(resources.GetObject("label15.Enabled")));
			this.label15.Font = ((System.Drawing.Font)(resources.GetObject("label15.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label15.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label15, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label15.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label15, resources.GetString("label15.HelpString"));
			this.label15.Image = ((System.Drawing.Image)(resources.GetObject("label15.Image")));
			this.label15.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label15.ImageAlign")));
			this.label15.ImageIndex = ((int)(resources.GetObject("label15.ImageIndex")));
			this.label15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label15.ImeMode")));
			this.label15.Location = ((System.Drawing.Point)(resources.GetObject("label15.Location")));
			this.label15.Name = "label15";
			this.label15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label15.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label15, ((bool)(resources.GetObject("label15.ShowHelp"))));
			this.label15.Size = ((System.Drawing.Size)(resources.GetObject("label15.Size")));
			this.label15.TabIndex = ((int)(resources.GetObject("label15.TabIndex")));
			this.label15.Text = resources.GetString("label15.Text");
			this.label15.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label15.TextAlign")));
			this.label15.Visible = ((bool)(resources.GetObject("label15.Visible")));
			// 
			// label17
			// 
			this.label17.AccessibleDescription = resources.GetString("label17.AccessibleDescription");
			this.label17.AccessibleName = resources.GetString("label17.AccessibleName");
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label17.Anchor")));
			this.label17.AutoSize = ((bool)(resources.GetObject("label17.AutoSize")));
			this.label17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label17.Dock")));
			this.label17.Enabled = ((bool)(resources.GetObject("label17.Enabled")));
			this.label17.Font = ((System.Drawing.Font)(resources.GetObject("label17.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label17.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label17, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label17.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label17, resources.GetString("label17.HelpString"));
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label17.ImageAlign")));
			this.label17.ImageIndex = ((int)(resources.GetObject("label17.ImageIndex")));
			this.label17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label17.ImeMode")));
			this.label17.Location = ((System.Drawing.Point)(resources.GetObject("label17.Location")));
			this.label17.Name = "label17";
			this.label17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label17.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label17, ((bool)(resources.GetObject("label17.ShowHelp"))));
			this.label17.Size = ((System.Drawing.Size)(resources.GetObject("label17.Size")));
			this.label17.TabIndex = ((int)(resources.GetObject("label17.TabIndex")));
			this.label17.Text = resources.GetString("label17.Text");
			this.label17.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label17.TextAlign")));
			this.label17.Visible = ((bool)(resources.GetObject("label17.Visible")));
			// 
			// panelAdvancedSetup
			// 
			this.panelAdvancedSetup.AccessibleDescription = resources.GetString("panelAdvancedSetup.AccessibleDescription");
			this.panelAdvancedSetup.AccessibleName = resources.GetString("panelAdvancedSetup.AccessibleName");
			this.panelAdvancedSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelAdvancedSetup.Anchor")));
			this.panelAdvancedSetup.AutoScroll = ((bool)(resources.GetObject("panelAdvancedSetup.AutoScroll")));
			this.panelAdvancedSetup.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelAdvancedSetup.AutoScrollMargin")));
			this.panelAdvancedSetup.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelAdvancedSetup.AutoScrollMinSize")));
			this.panelAdvancedSetup.BackColor = System.Drawing.Color.Transparent;
			this.panelAdvancedSetup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelAdvancedSetup.BackgroundImage")));
			this.panelAdvancedSetup.Controls.Add(this.tabControlAdvancedVideo);
			this.panelAdvancedSetup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelAdvancedSetup.Dock")));
			this.panelAdvancedSetup.Enabled = ((bool)(resources.GetObject("panelAdvancedSetup.Enabled")));
			this.panelAdvancedSetup.Font = ((System.Drawing.Font)(resources.GetObject("panelAdvancedSetup.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelAdvancedSetup.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.panelAdvancedSetup, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelAdvancedSetup.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.panelAdvancedSetup, resources.GetString("panelAdvancedSetup.HelpString"));
			this.panelAdvancedSetup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelAdvancedSetup.ImeMode")));
			this.panelAdvancedSetup.Location = ((System.Drawing.Point)(resources.GetObject("panelAdvancedSetup.Location")));
			this.panelAdvancedSetup.Name = "panelAdvancedSetup";
			this.panelAdvancedSetup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelAdvancedSetup.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.panelAdvancedSetup, ((bool)(resources.GetObject("panelAdvancedSetup.ShowHelp"))));
			this.panelAdvancedSetup.Size = ((System.Drawing.Size)(resources.GetObject("panelAdvancedSetup.Size")));
			this.panelAdvancedSetup.TabIndex = ((int)(resources.GetObject("panelAdvancedSetup.TabIndex")));
			this.panelAdvancedSetup.Text = resources.GetString("panelAdvancedSetup.Text");
			this.panelAdvancedSetup.Visible = ((bool)(resources.GetObject("panelAdvancedSetup.Visible")));
			// 
			// tabControlAdvancedVideo
			// 
			this.tabControlAdvancedVideo.AccessibleDescription = resources.GetString("tabControlAdvancedVideo.AccessibleDescription");
			this.tabControlAdvancedVideo.AccessibleName = resources.GetString("tabControlAdvancedVideo.AccessibleName");
			this.tabControlAdvancedVideo.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlAdvancedVideo.Alignment")));
			this.tabControlAdvancedVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlAdvancedVideo.Anchor")));
			this.tabControlAdvancedVideo.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlAdvancedVideo.Appearance")));
			this.tabControlAdvancedVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlAdvancedVideo.BackgroundImage")));
			this.tabControlAdvancedVideo.Controls.Add(this.tabPageWiFi);
			this.tabControlAdvancedVideo.Controls.Add(this.tabPageIPSettings);
			this.tabControlAdvancedVideo.Controls.Add(this.tabPageAPSettings);
			this.tabControlAdvancedVideo.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabControlAdvancedVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlAdvancedVideo.Dock")));
			this.tabControlAdvancedVideo.Enabled = ((bool)(resources.GetObject("tabControlAdvancedVideo.Enabled")));
			this.tabControlAdvancedVideo.Font = ((System.Drawing.Font)(resources.GetObject("tabControlAdvancedVideo.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabControlAdvancedVideo.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.tabControlAdvancedVideo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControlAdvancedVideo.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.tabControlAdvancedVideo, resources.GetString("tabControlAdvancedVideo.HelpString"));
			this.tabControlAdvancedVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlAdvancedVideo.ImeMode")));
			this.tabControlAdvancedVideo.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlAdvancedVideo.ItemSize")));
			this.tabControlAdvancedVideo.Location = ((System.Drawing.Point)(resources.GetObject("tabControlAdvancedVideo.Location")));
			this.tabControlAdvancedVideo.myBackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
			this.tabControlAdvancedVideo.Name = "tabControlAdvancedVideo";
			this.tabControlAdvancedVideo.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlAdvancedVideo.Padding")));
			this.tabControlAdvancedVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlAdvancedVideo.RightToLeft")));
			this.tabControlAdvancedVideo.SelectedIndex = 0;
			this.helpProvider1.SetShowHelp(this.tabControlAdvancedVideo, ((bool)(resources.GetObject("tabControlAdvancedVideo.ShowHelp"))));
			this.tabControlAdvancedVideo.ShowToolTips = ((bool)(resources.GetObject("tabControlAdvancedVideo.ShowToolTips")));
			this.tabControlAdvancedVideo.Size = ((System.Drawing.Size)(resources.GetObject("tabControlAdvancedVideo.Size")));
			this.tabControlAdvancedVideo.TabIndex = ((int)(resources.GetObject("tabControlAdvancedVideo.TabIndex")));
			this.tabControlAdvancedVideo.Text = resources.GetString("tabControlAdvancedVideo.Text");
			this.tabControlAdvancedVideo.Visible = ((bool)(resources.GetObject("tabControlAdvancedVideo.Visible")));
			this.tabControlAdvancedVideo.SelectedIndexChanged += new System.EventHandler(this.tabControlAdvancedVideo_SelectedIndexChanged);
			// 
			// tabPageWiFi
			// 
			this.tabPageWiFi.AccessibleDescription = resources.GetString("tabPageWiFi.AccessibleDescription");
			this.tabPageWiFi.AccessibleName = resources.GetString("tabPageWiFi.AccessibleName");
			this.tabPageWiFi.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageWiFi.Anchor")));
			this.tabPageWiFi.AutoScroll = ((bool)(resources.GetObject("tabPageWiFi.AutoScroll")));
			this.tabPageWiFi.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageWiFi.AutoScrollMargin")));
			this.tabPageWiFi.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageWiFi.AutoScrollMinSize")));
			this.tabPageWiFi.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageWiFi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageWiFi.BackgroundImage")));
			this.tabPageWiFi.Controls.Add(this.label26);
			this.tabPageWiFi.Controls.Add(this.panel3);
			this.tabPageWiFi.Controls.Add(this.comboBoxAdvancedChannel);
			this.tabPageWiFi.Controls.Add(this.comboBoxAdvancedBrand);
			this.tabPageWiFi.Controls.Add(this.label81);
			this.tabPageWiFi.Controls.Add(this.label80);
			this.tabPageWiFi.Controls.Add(this.radioButtonAdvancedWPA);
			this.tabPageWiFi.Controls.Add(this.panel5);
			this.tabPageWiFi.Controls.Add(this.textBoxAdvancedVideoConfirmKey);
			this.tabPageWiFi.Controls.Add(this.textBoxAdvancedVideoKey);
			this.tabPageWiFi.Controls.Add(this.radioButtonAdvancedVideoWEP);
			this.tabPageWiFi.Controls.Add(this.radioButtonAdvancedVideoNone);
			this.tabPageWiFi.Controls.Add(this.label1);
			this.tabPageWiFi.Controls.Add(this.label18);
			this.tabPageWiFi.Controls.Add(this.label19);
			this.tabPageWiFi.Controls.Add(this.label20);
			this.tabPageWiFi.Controls.Add(this.label21);
			this.tabPageWiFi.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageWiFi.Dock")));
			this.tabPageWiFi.Enabled = ((bool)(resources.GetObject("tabPageWiFi.Enabled")));
			this.tabPageWiFi.Font = ((System.Drawing.Font)(resources.GetObject("tabPageWiFi.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageWiFi.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.tabPageWiFi, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageWiFi.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.tabPageWiFi, resources.GetString("tabPageWiFi.HelpString"));
			this.tabPageWiFi.ImageIndex = ((int)(resources.GetObject("tabPageWiFi.ImageIndex")));
			this.tabPageWiFi.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageWiFi.ImeMode")));
			this.tabPageWiFi.Location = ((System.Drawing.Point)(resources.GetObject("tabPageWiFi.Location")));
			this.tabPageWiFi.Name = "tabPageWiFi";
			this.tabPageWiFi.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageWiFi.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.tabPageWiFi, ((bool)(resources.GetObject("tabPageWiFi.ShowHelp"))));
			this.tabPageWiFi.Size = ((System.Drawing.Size)(resources.GetObject("tabPageWiFi.Size")));
			this.tabPageWiFi.TabIndex = ((int)(resources.GetObject("tabPageWiFi.TabIndex")));
			this.tabPageWiFi.Text = resources.GetString("tabPageWiFi.Text");
			this.tabPageWiFi.ToolTipText = resources.GetString("tabPageWiFi.ToolTipText");
			this.tabPageWiFi.Visible = ((bool)(resources.GetObject("tabPageWiFi.Visible")));
			// 
			// label26
			// 
			this.label26.AccessibleDescription = resources.GetString("label26.AccessibleDescription");
			this.label26.AccessibleName = resources.GetString("label26.AccessibleName");
			this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label26.Anchor")));
			this.label26.AutoSize = ((bool)(resources.GetObject("label26.AutoSize")));
			this.label26.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label26.Dock")));
			this.label26.Enabled = ((bool)(resources.GetObject("label26.Enabled")));
			this.label26.Font = ((System.Drawing.Font)(resources.GetObject("label26.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label26.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.label26, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label26.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label26, resources.GetString("label26.HelpString"));
			this.label26.Image = ((System.Drawing.Image)(resources.GetObject("label26.Image")));
			this.label26.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label26.ImageAlign")));
			this.label26.ImageIndex = ((int)(resources.GetObject("label26.ImageIndex")));
			this.label26.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label26.ImeMode")));
			this.label26.Location = ((System.Drawing.Point)(resources.GetObject("label26.Location")));
			this.label26.Name = "label26";
			this.label26.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label26.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.label26, ((bool)(resources.GetObject("label26.ShowHelp"))));
			this.label26.Size = ((System.Drawing.Size)(resources.GetObject("label26.Size")));
			this.label26.TabIndex = ((int)(resources.GetObject("label26.TabIndex")));
			this.label26.Text = resources.GetString("label26.Text");
			this.label26.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label26.TextAlign")));
			this.label26.Visible = ((bool)(resources.GetObject("label26.Visible")));
			// 
			// panel3
			// 
			this.panel3.AccessibleDescription = resources.GetString("panel3.AccessibleDescription");
			this.panel3.AccessibleName = resources.GetString("panel3.AccessibleName");
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
			this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
			this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
			this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.radioButtonAdvancedNotListed);
			this.panel3.Controls.Add(this.radiobtnAdvancedAvailableNetworks);
			this.panel3.Controls.Add(this.textBoxHAVAAccessP);
			this.panel3.Controls.Add(this.comboBoxAdvancedVideoSSIDList);
			this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
			this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
			this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panel3.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.panel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel3.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.panel3, resources.GetString("panel3.HelpString"));
			this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
			this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
			this.panel3.Name = "panel3";
			this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.panel3, ((bool)(resources.GetObject("panel3.ShowHelp"))));
			this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
			this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
			this.panel3.Text = resources.GetString("panel3.Text");
			this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
			// 
			// radioButtonAdvancedNotListed
			// 
			this.radioButtonAdvancedNotListed.AccessibleDescription = resources.GetString("radioButtonAdvancedNotListed.AccessibleDescription");
			this.radioButtonAdvancedNotListed.AccessibleName = resources.GetString("radioButtonAdvancedNotListed.AccessibleName");
			this.radioButtonAdvancedNotListed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvancedNotListed.Anchor")));
			this.radioButtonAdvancedNotListed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvancedNotListed.Appearance")));
			this.radioButtonAdvancedNotListed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedNotListed.BackgroundImage")));
			this.radioButtonAdvancedNotListed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedNotListed.CheckAlign")));
			this.radioButtonAdvancedNotListed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvancedNotListed.Dock")));
			this.radioButtonAdvancedNotListed.Enabled = ((bool)(resources.GetObject("radioButtonAdvancedNotListed.Enabled")));
			this.radioButtonAdvancedNotListed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvancedNotListed.FlatStyle")));
			this.radioButtonAdvancedNotListed.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvancedNotListed.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonAdvancedNotListed.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radioButtonAdvancedNotListed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvancedNotListed.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAdvancedNotListed, resources.GetString("radioButtonAdvancedNotListed.HelpString"));
			this.radioButtonAdvancedNotListed.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedNotListed.Image")));
			this.radioButtonAdvancedNotListed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedNotListed.ImageAlign")));
			this.radioButtonAdvancedNotListed.ImageIndex = ((int)(resources.GetObject("radioButtonAdvancedNotListed.ImageIndex")));
			this.radioButtonAdvancedNotListed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvancedNotListed.ImeMode")));
			this.radioButtonAdvancedNotListed.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvancedNotListed.Location")));
			this.radioButtonAdvancedNotListed.Name = "radioButtonAdvancedNotListed";
			this.radioButtonAdvancedNotListed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvancedNotListed.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radioButtonAdvancedNotListed, ((bool)(resources.GetObject("radioButtonAdvancedNotListed.ShowHelp"))));
			this.radioButtonAdvancedNotListed.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvancedNotListed.Size")));
			this.radioButtonAdvancedNotListed.TabIndex = ((int)(resources.GetObject("radioButtonAdvancedNotListed.TabIndex")));
			this.radioButtonAdvancedNotListed.Text = resources.GetString("radioButtonAdvancedNotListed.Text");
			this.radioButtonAdvancedNotListed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedNotListed.TextAlign")));
			this.radioButtonAdvancedNotListed.Visible = ((bool)(resources.GetObject("radioButtonAdvancedNotListed.Visible")));
			this.radioButtonAdvancedNotListed.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedNotListed_CheckedChanged);
			// 
			// radiobtnAdvancedAvailableNetworks
			// 
			this.radiobtnAdvancedAvailableNetworks.AccessibleDescription = resources.GetString("radiobtnAdvancedAvailableNetworks.AccessibleDescription");
			this.radiobtnAdvancedAvailableNetworks.AccessibleName = resources.GetString("radiobtnAdvancedAvailableNetworks.AccessibleName");
			this.radiobtnAdvancedAvailableNetworks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Anchor")));
			this.radiobtnAdvancedAvailableNetworks.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Appearance")));
			this.radiobtnAdvancedAvailableNetworks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radiobtnAdvancedAvailableNetworks.BackgroundImage")));
			this.radiobtnAdvancedAvailableNetworks.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radiobtnAdvancedAvailableNetworks.CheckAlign")));
			this.radiobtnAdvancedAvailableNetworks.Checked = true;
			this.radiobtnAdvancedAvailableNetworks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Dock")));
			this.radiobtnAdvancedAvailableNetworks.Enabled = ((bool)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Enabled")));
			this.radiobtnAdvancedAvailableNetworks.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radiobtnAdvancedAvailableNetworks.FlatStyle")));
			this.radiobtnAdvancedAvailableNetworks.Font = ((System.Drawing.Font)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radiobtnAdvancedAvailableNetworks.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.radiobtnAdvancedAvailableNetworks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radiobtnAdvancedAvailableNetworks.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radiobtnAdvancedAvailableNetworks, resources.GetString("radiobtnAdvancedAvailableNetworks.HelpString"));
			this.radiobtnAdvancedAvailableNetworks.Image = ((System.Drawing.Image)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Image")));
			this.radiobtnAdvancedAvailableNetworks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radiobtnAdvancedAvailableNetworks.ImageAlign")));
			this.radiobtnAdvancedAvailableNetworks.ImageIndex = ((int)(resources.GetObject("radiobtnAdvancedAvailableNetworks.ImageIndex")));
			this.radiobtnAdvancedAvailableNetworks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radiobtnAdvancedAvailableNetworks.ImeMode")));
			this.radiobtnAdvancedAvailableNetworks.Location = ((System.Drawing.Point)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Location")));
			this.radiobtnAdvancedAvailableNetworks.Name = "radiobtnAdvancedAvailableNetworks";
			this.radiobtnAdvancedAvailableNetworks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radiobtnAdvancedAvailableNetworks.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.radiobtnAdvancedAvailableNetworks, ((bool)(resources.GetObject("radiobtnAdvancedAvailableNetworks.ShowHelp"))));
			this.radiobtnAdvancedAvailableNetworks.Size = ((System.Drawing.Size)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Size")));
			this.radiobtnAdvancedAvailableNetworks.TabIndex = ((int)(resources.GetObject("radiobtnAdvancedAvailableNetworks.TabIndex")));
			this.radiobtnAdvancedAvailableNetworks.TabStop = true;
			this.radiobtnAdvancedAvailableNetworks.Text = resources.GetString("radiobtnAdvancedAvailableNetworks.Text");
			this.radiobtnAdvancedAvailableNetworks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radiobtnAdvancedAvailableNetworks.TextAlign")));
			this.radiobtnAdvancedAvailableNetworks.Visible = ((bool)(resources.GetObject("radiobtnAdvancedAvailableNetworks.Visible")));
			this.radiobtnAdvancedAvailableNetworks.CheckedChanged += new System.EventHandler(this.radiobtnAdvancedAvailableNetworks_CheckedChanged);
			// 
			// textBoxHAVAAccessP
			// 
			this.textBoxHAVAAccessP.AccessibleDescription = resources.GetString("textBoxHAVAAccessP.AccessibleDescription");
			this.textBoxHAVAAccessP.AccessibleName = resources.GetString("textBoxHAVAAccessP.AccessibleName");
			this.textBoxHAVAAccessP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxHAVAAccessP.Anchor")));
			this.textBoxHAVAAccessP.AutoSize = ((bool)(resources.GetObject("textBoxHAVAAccessP.AutoSize")));
			this.textBoxHAVAAccessP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxHAVAAccessP.BackgroundImage")));
			this.textBoxHAVAAccessP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxHAVAAccessP.Dock")));
			this.textBoxHAVAAccessP.Enabled = ((bool)(resources.GetObject("textBoxHAVAAccessP.Enabled")));
			this.textBoxHAVAAccessP.Font = ((System.Drawing.Font)(resources.GetObject("textBoxHAVAAccessP.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxHAVAAccessP.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.textBoxHAVAAccessP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxHAVAAccessP.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.textBoxHAVAAccessP, resources.GetString("textBoxHAVAAccessP.HelpString"));
			this.textBoxHAVAAccessP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxHAVAAccessP.ImeMode")));
			this.textBoxHAVAAccessP.Location = ((System.Drawing.Point)(resources.GetObject("textBoxHAVAAccessP.Location")));
			this.textBoxHAVAAccessP.MaxLength = ((int)(resources.GetObject("textBoxHAVAAccessP.MaxLength")));
			this.textBoxHAVAAccessP.Multiline = ((bool)(resources.GetObject("textBoxHAVAAccessP.Multiline")));
			this.textBoxHAVAAccessP.Name = "textBoxHAVAAccessP";
			this.textBoxHAVAAccessP.PasswordChar = ((char)(resources.GetObject("textBoxHAVAAccessP.PasswordChar")));
			this.textBoxHAVAAccessP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxHAVAAccessP.RightToLeft")));
			this.textBoxHAVAAccessP.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxHAVAAccessP.ScrollBars")));
			this.helpProvider1.SetShowHelp(this.textBoxHAVAAccessP, ((bool)(resources.GetObject("textBoxHAVAAccessP.ShowHelp"))));
			this.textBoxHAVAAccessP.Size = ((System.Drawing.Size)(resources.GetObject("textBoxHAVAAccessP.Size")));
			this.textBoxHAVAAccessP.TabIndex = ((int)(resources.GetObject("textBoxHAVAAccessP.TabIndex")));
			this.textBoxHAVAAccessP.Text = resources.GetString("textBoxHAVAAccessP.Text");
			this.textBoxHAVAAccessP.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxHAVAAccessP.TextAlign")));
			this.textBoxHAVAAccessP.Visible = ((bool)(resources.GetObject("textBoxHAVAAccessP.Visible")));
			this.textBoxHAVAAccessP.WordWrap = ((bool)(resources.GetObject("textBoxHAVAAccessP.WordWrap")));
			this.textBoxHAVAAccessP.TextChanged += new EventHandler(this.textBoxHAVAAccessP_TextChanged);
			// 
			// comboBoxAdvancedVideoSSIDList
			// 
			this.comboBoxAdvancedVideoSSIDList.AccessibleDescription = resources.GetString("comboBoxAdvancedVideoSSIDList.AccessibleDescription");
			this.comboBoxAdvancedVideoSSIDList.AccessibleName = resources.GetString("comboBoxAdvancedVideoSSIDList.AccessibleName");
			this.comboBoxAdvancedVideoSSIDList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Anchor")));
			this.comboBoxAdvancedVideoSSIDList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedVideoSSIDList.BackgroundImage")));
			this.comboBoxAdvancedVideoSSIDList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Dock")));
			this.comboBoxAdvancedVideoSSIDList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAdvancedVideoSSIDList.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Enabled")));
			this.comboBoxAdvancedVideoSSIDList.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Font")));
			this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("comboBoxAdvancedVideoSSIDList.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedVideoSSIDList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedVideoSSIDList.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.comboBoxAdvancedVideoSSIDList, resources.GetString("comboBoxAdvancedVideoSSIDList.HelpString"));
			this.comboBoxAdvancedVideoSSIDList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedVideoSSIDList.ImeMode")));
			this.comboBoxAdvancedVideoSSIDList.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedVideoSSIDList.IntegralHeight")));
			this.comboBoxAdvancedVideoSSIDList.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedVideoSSIDList.ItemHeight")));
		}

		#endregion
	}
}
