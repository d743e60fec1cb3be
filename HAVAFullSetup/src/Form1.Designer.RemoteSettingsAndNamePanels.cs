/*
 * Applies localized resource values to the remote-settings tab and remote-name panel controls,
 * adds each child control to its container, and wires two event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Timers;
using System.Management; 
using System.ServiceProcess;
using System.Net.Sockets;

using DorviLor;
using HAVAConfigLib;
using HAVASrvConfigLib;
using DrvInstallCtrl;
using RemViewCnfgLib;

namespace HAVAFullSetup
{		
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{		
        /// <summary>
        /// Needs resources and helpProvider1 set beforehand; radioButton5 and radioButton6 both
        /// start checked because they sit in different containers, which WinForms treats as
        /// separate radio groups.
        /// </summary>
        private void InitializeComponentPart25()
        {
            this.radioButtonInputsConfigured.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonInputsConfigured.TextAlign")));
            this.radioButtonInputsConfigured.Visible = ((bool)(resources.GetObject("radioButtonInputsConfigured.Visible")));
            // 
            // radioButtonConfigureAnotehrInput
            // 
            this.radioButtonConfigureAnotehrInput.AccessibleDescription = resources.GetString("radioButtonConfigureAnotehrInput.AccessibleDescription");
            this.radioButtonConfigureAnotehrInput.AccessibleName = resources.GetString("radioButtonConfigureAnotehrInput.AccessibleName");
            this.radioButtonConfigureAnotehrInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonConfigureAnotehrInput.Anchor")));
            this.radioButtonConfigureAnotehrInput.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonConfigureAnotehrInput.Appearance")));
            this.radioButtonConfigureAnotehrInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonConfigureAnotehrInput.BackgroundImage")));
            this.radioButtonConfigureAnotehrInput.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfigureAnotehrInput.CheckAlign")));
            this.radioButtonConfigureAnotehrInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonConfigureAnotehrInput.Dock")));
            this.radioButtonConfigureAnotehrInput.Enabled = ((bool)(resources.GetObject("radioButtonConfigureAnotehrInput.Enabled")));
            this.radioButtonConfigureAnotehrInput.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonConfigureAnotehrInput.FlatStyle")));
            this.radioButtonConfigureAnotehrInput.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonConfigureAnotehrInput.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonConfigureAnotehrInput.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.radioButtonConfigureAnotehrInput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonConfigureAnotehrInput.HelpNavigator"))));
            helpProvider1.SetHelpString(this.radioButtonConfigureAnotehrInput, resources.GetString("radioButtonConfigureAnotehrInput.HelpString"));
            this.radioButtonConfigureAnotehrInput.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonConfigureAnotehrInput.Image")));
            this.radioButtonConfigureAnotehrInput.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfigureAnotehrInput.ImageAlign")));
            this.radioButtonConfigureAnotehrInput.ImageIndex = ((int)(resources.GetObject("radioButtonConfigureAnotehrInput.ImageIndex")));
            this.radioButtonConfigureAnotehrInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonConfigureAnotehrInput.ImeMode")));
            this.radioButtonConfigureAnotehrInput.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonConfigureAnotehrInput.Location")));
            this.radioButtonConfigureAnotehrInput.Name = "radioButtonConfigureAnotehrInput";
            this.radioButtonConfigureAnotehrInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonConfigureAnotehrInput.RightToLeft")));
            helpProvider1.SetShowHelp(this.radioButtonConfigureAnotehrInput, ((bool)(resources.GetObject("radioButtonConfigureAnotehrInput.ShowHelp"))));
            this.radioButtonConfigureAnotehrInput.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonConfigureAnotehrInput.Size")));
            this.radioButtonConfigureAnotehrInput.TabIndex = ((int)(resources.GetObject("radioButtonConfigureAnotehrInput.TabIndex")));
            this.radioButtonConfigureAnotehrInput.Text = resources.GetString("radioButtonConfigureAnotehrInput.Text");
            this.radioButtonConfigureAnotehrInput.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfigureAnotehrInput.TextAlign")));
            this.radioButtonConfigureAnotehrInput.Visible = ((bool)(resources.GetObject("radioButtonConfigureAnotehrInput.Visible")));
            // 
            // checkBoxMAPMCE
            // 
            this.checkBoxMAPMCE.AccessibleDescription = resources.GetString("checkBoxMAPMCE.AccessibleDescription");
            this.checkBoxMAPMCE.AccessibleName = resources.GetString("checkBoxMAPMCE.AccessibleName");
            this.checkBoxMAPMCE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxMAPMCE.Anchor")));
            this.checkBoxMAPMCE.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxMAPMCE.Appearance")));
            this.checkBoxMAPMCE.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMAPMCE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxMAPMCE.BackgroundImage")));
            this.checkBoxMAPMCE.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMAPMCE.CheckAlign")));
            this.checkBoxMAPMCE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxMAPMCE.Dock")));
            this.checkBoxMAPMCE.Enabled = ((bool)(resources.GetObject("checkBoxMAPMCE.Enabled")));
            this.checkBoxMAPMCE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxMAPMCE.FlatStyle")));
            this.checkBoxMAPMCE.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxMAPMCE.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("checkBoxMAPMCE.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.checkBoxMAPMCE, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxMAPMCE.HelpNavigator"))));
            helpProvider1.SetHelpString(this.checkBoxMAPMCE, resources.GetString("checkBoxMAPMCE.HelpString"));
            this.checkBoxMAPMCE.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxMAPMCE.Image")));
            this.checkBoxMAPMCE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMAPMCE.ImageAlign")));
            this.checkBoxMAPMCE.ImageIndex = ((int)(resources.GetObject("checkBoxMAPMCE.ImageIndex")));
            this.checkBoxMAPMCE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxMAPMCE.ImeMode")));
            this.checkBoxMAPMCE.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxMAPMCE.Location")));
            this.checkBoxMAPMCE.Name = "checkBoxMAPMCE";
            this.checkBoxMAPMCE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxMAPMCE.RightToLeft")));
            helpProvider1.SetShowHelp(this.checkBoxMAPMCE, ((bool)(resources.GetObject("checkBoxMAPMCE.ShowHelp"))));
            this.checkBoxMAPMCE.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxMAPMCE.Size")));
            this.checkBoxMAPMCE.TabIndex = ((int)(resources.GetObject("checkBoxMAPMCE.TabIndex")));
            this.checkBoxMAPMCE.Text = resources.GetString("checkBoxMAPMCE.Text");
            this.checkBoxMAPMCE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxMAPMCE.TextAlign")));
            this.checkBoxMAPMCE.Visible = ((bool)(resources.GetObject("checkBoxMAPMCE.Visible")));
            // 
            // tabPageSettingsRemote
            // 
            this.tabPageSettingsRemote.AccessibleDescription = resources.GetString("tabPageSettingsRemote.AccessibleDescription");
            this.tabPageSettingsRemote.AccessibleName = resources.GetString("tabPageSettingsRemote.AccessibleName");
            this.tabPageSettingsRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageSettingsRemote.Anchor")));
            this.tabPageSettingsRemote.AutoScroll = ((bool)(resources.GetObject("tabPageSettingsRemote.AutoScroll")));
            this.tabPageSettingsRemote.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageSettingsRemote.AutoScrollMargin")));
            this.tabPageSettingsRemote.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageSettingsRemote.AutoScrollMinSize")));
            this.tabPageSettingsRemote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageSettingsRemote.BackgroundImage")));
            this.tabPageSettingsRemote.Controls.Add(this.radioButton8);
            this.tabPageSettingsRemote.Controls.Add(this.panel4);
            this.tabPageSettingsRemote.Controls.Add(this.radioButton5);
            this.tabPageSettingsRemote.Controls.Add(this.textBoxRemoteDevicePort);
            this.tabPageSettingsRemote.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageSettingsRemote.Dock")));
            this.tabPageSettingsRemote.Enabled = ((bool)(resources.GetObject("tabPageSettingsRemote.Enabled")));
            this.tabPageSettingsRemote.Font = ((System.Drawing.Font)(resources.GetObject("tabPageSettingsRemote.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageSettingsRemote.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.tabPageSettingsRemote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageSettingsRemote.HelpNavigator"))));
            helpProvider1.SetHelpString(this.tabPageSettingsRemote, resources.GetString("tabPageSettingsRemote.HelpString"));
            this.tabPageSettingsRemote.ImageIndex = ((int)(resources.GetObject("tabPageSettingsRemote.ImageIndex")));
            this.tabPageSettingsRemote.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageSettingsRemote.ImeMode")));
            this.tabPageSettingsRemote.Location = ((System.Drawing.Point)(resources.GetObject("tabPageSettingsRemote.Location")));
            this.tabPageSettingsRemote.Name = "tabPageSettingsRemote";
            this.tabPageSettingsRemote.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageSettingsRemote.RightToLeft")));
            helpProvider1.SetShowHelp(this.tabPageSettingsRemote, ((bool)(resources.GetObject("tabPageSettingsRemote.ShowHelp"))));
            this.tabPageSettingsRemote.Size = ((System.Drawing.Size)(resources.GetObject("tabPageSettingsRemote.Size")));
            this.tabPageSettingsRemote.TabIndex = ((int)(resources.GetObject("tabPageSettingsRemote.TabIndex")));
            this.tabPageSettingsRemote.Text = resources.GetString("tabPageSettingsRemote.Text");
            this.tabPageSettingsRemote.ToolTipText = resources.GetString("tabPageSettingsRemote.ToolTipText");
            this.tabPageSettingsRemote.Visible = ((bool)(resources.GetObject("tabPageSettingsRemote.Visible")));
            // 
            // radioButton8
            // 
            this.radioButton8.AccessibleDescription = resources.GetString("radioButton8.AccessibleDescription");
            this.radioButton8.AccessibleName = resources.GetString("radioButton8.AccessibleName");
            this.radioButton8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton8.Anchor")));
            this.radioButton8.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton8.Appearance")));
            this.radioButton8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton8.BackgroundImage")));
            this.radioButton8.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton8.CheckAlign")));
            this.radioButton8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton8.Dock")));
            this.radioButton8.Enabled = ((bool)(resources.GetObject("radioButton8.Enabled")));
            this.radioButton8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton8.FlatStyle")));
            this.radioButton8.Font = ((System.Drawing.Font)(resources.GetObject("radioButton8.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton8.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.radioButton8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton8.HelpNavigator"))));
            helpProvider1.SetHelpString(this.radioButton8, resources.GetString("radioButton8.HelpString"));
            this.radioButton8.Image = ((System.Drawing.Image)(resources.GetObject("radioButton8.Image")));
            this.radioButton8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton8.ImageAlign")));
            this.radioButton8.ImageIndex = ((int)(resources.GetObject("radioButton8.ImageIndex")));
            this.radioButton8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton8.ImeMode")));
            this.radioButton8.Location = ((System.Drawing.Point)(resources.GetObject("radioButton8.Location")));
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton8.RightToLeft")));
            helpProvider1.SetShowHelp(this.radioButton8, ((bool)(resources.GetObject("radioButton8.ShowHelp"))));
            this.radioButton8.Size = ((System.Drawing.Size)(resources.GetObject("radioButton8.Size")));
            this.radioButton8.TabIndex = ((int)(resources.GetObject("radioButton8.TabIndex")));
            this.radioButton8.Text = resources.GetString("radioButton8.Text");
            this.radioButton8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton8.TextAlign")));
            this.radioButton8.Visible = ((bool)(resources.GetObject("radioButton8.Visible")));
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = resources.GetString("panel4.AccessibleDescription");
            this.panel4.AccessibleName = resources.GetString("panel4.AccessibleName");
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
            this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
            this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
            this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Controls.Add(this.label87);
            this.panel4.Controls.Add(this.textBox1);
            this.panel4.Controls.Add(this.textBoxPortNumber);
            this.panel4.Controls.Add(this.radioButton7);
            this.panel4.Controls.Add(this.radioButton6);
            this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
            this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
            this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panel4.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.panel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel4.HelpNavigator"))));
            helpProvider1.SetHelpString(this.panel4, resources.GetString("panel4.HelpString"));
            this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
            this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
            helpProvider1.SetShowHelp(this.panel4, ((bool)(resources.GetObject("panel4.ShowHelp"))));
            this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
            this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
            this.panel4.Text = resources.GetString("panel4.Text");
            this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
            // 
            // label87
            // 
            this.label87.AccessibleDescription = resources.GetString("label87.AccessibleDescription");
            this.label87.AccessibleName = resources.GetString("label87.AccessibleName");
            this.label87.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label87.Anchor")));
            this.label87.AutoSize = ((bool)(resources.GetObject("label87.AutoSize")));
            this.label87.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label87.Dock")));
            this.label87.Enabled = ((bool)(resources.GetObject("label87.Enabled")));
            this.label87.Font = ((System.Drawing.Font)(resources.GetObject("label87.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label87.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.label87, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label87.HelpNavigator"))));
            helpProvider1.SetHelpString(this.label87, resources.GetString("label87.HelpString"));
            this.label87.Image = ((System.Drawing.Image)(resources.GetObject("label87.Image")));
            this.label87.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label87.ImageAlign")));
            this.label87.ImageIndex = ((int)(resources.GetObject("label87.ImageIndex")));
            this.label87.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label87.ImeMode")));
            this.label87.Location = ((System.Drawing.Point)(resources.GetObject("label87.Location")));
            this.label87.Name = "label87";
            this.label87.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label87.RightToLeft")));
            helpProvider1.SetShowHelp(this.label87, ((bool)(resources.GetObject("label87.ShowHelp"))));
            this.label87.Size = ((System.Drawing.Size)(resources.GetObject("label87.Size")));
            this.label87.TabIndex = ((int)(resources.GetObject("label87.TabIndex")));
            this.label87.Text = resources.GetString("label87.Text");
            this.label87.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label87.TextAlign")));
            this.label87.Visible = ((bool)(resources.GetObject("label87.Visible")));
            // 
            // textBox1
            // 
            this.textBox1.AccessibleDescription = resources.GetString("textBox1.AccessibleDescription");
            this.textBox1.AccessibleName = resources.GetString("textBox1.AccessibleName");
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox1.Anchor")));
            this.textBox1.AutoSize = ((bool)(resources.GetObject("textBox1.AutoSize")));
            this.textBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox1.BackgroundImage")));
            this.textBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox1.Dock")));
            this.textBox1.Enabled = ((bool)(resources.GetObject("textBox1.Enabled")));
            this.textBox1.Font = ((System.Drawing.Font)(resources.GetObject("textBox1.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBox1.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.textBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBox1.HelpNavigator"))));
            helpProvider1.SetHelpString(this.textBox1, resources.GetString("textBox1.HelpString"));
            this.textBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox1.ImeMode")));
            this.textBox1.Location = ((System.Drawing.Point)(resources.GetObject("textBox1.Location")));
            this.textBox1.MaxLength = ((int)(resources.GetObject("textBox1.MaxLength")));
            this.textBox1.Multiline = ((bool)(resources.GetObject("textBox1.Multiline")));
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = ((char)(resources.GetObject("textBox1.PasswordChar")));
            this.textBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox1.RightToLeft")));
            this.textBox1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox1.ScrollBars")));
            helpProvider1.SetShowHelp(this.textBox1, ((bool)(resources.GetObject("textBox1.ShowHelp"))));
            this.textBox1.Size = ((System.Drawing.Size)(resources.GetObject("textBox1.Size")));
            this.textBox1.TabIndex = ((int)(resources.GetObject("textBox1.TabIndex")));
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox1.TextAlign")));
            this.textBox1.Visible = ((bool)(resources.GetObject("textBox1.Visible")));
            this.textBox1.WordWrap = ((bool)(resources.GetObject("textBox1.WordWrap")));
            // 
            // textBoxPortNumber
            // 
            this.textBoxPortNumber.AccessibleDescription = resources.GetString("textBoxPortNumber.AccessibleDescription");
            this.textBoxPortNumber.AccessibleName = resources.GetString("textBoxPortNumber.AccessibleName");
            this.textBoxPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxPortNumber.Anchor")));
            this.textBoxPortNumber.AutoSize = ((bool)(resources.GetObject("textBoxPortNumber.AutoSize")));
            this.textBoxPortNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxPortNumber.BackgroundImage")));
            this.textBoxPortNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxPortNumber.Dock")));
            this.textBoxPortNumber.Enabled = ((bool)(resources.GetObject("textBoxPortNumber.Enabled")));
            this.textBoxPortNumber.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPortNumber.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxPortNumber.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.textBoxPortNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxPortNumber.HelpNavigator"))));
            helpProvider1.SetHelpString(this.textBoxPortNumber, resources.GetString("textBoxPortNumber.HelpString"));
            this.textBoxPortNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxPortNumber.ImeMode")));
            this.textBoxPortNumber.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPortNumber.Location")));
            this.textBoxPortNumber.MaxLength = ((int)(resources.GetObject("textBoxPortNumber.MaxLength")));
            this.textBoxPortNumber.Multiline = ((bool)(resources.GetObject("textBoxPortNumber.Multiline")));
            this.textBoxPortNumber.Name = "textBoxPortNumber";
            this.textBoxPortNumber.PasswordChar = ((char)(resources.GetObject("textBoxPortNumber.PasswordChar")));
            this.textBoxPortNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxPortNumber.RightToLeft")));
            this.textBoxPortNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPortNumber.ScrollBars")));
            helpProvider1.SetShowHelp(this.textBoxPortNumber, ((bool)(resources.GetObject("textBoxPortNumber.ShowHelp"))));
            this.textBoxPortNumber.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPortNumber.Size")));
            this.textBoxPortNumber.TabIndex = ((int)(resources.GetObject("textBoxPortNumber.TabIndex")));
            this.textBoxPortNumber.Text = resources.GetString("textBoxPortNumber.Text");
            this.textBoxPortNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPortNumber.TextAlign")));
            this.textBoxPortNumber.Visible = ((bool)(resources.GetObject("textBoxPortNumber.Visible")));
            this.textBoxPortNumber.WordWrap = ((bool)(resources.GetObject("textBoxPortNumber.WordWrap")));
            // 
            // radioButton7
            // 
            this.radioButton7.AccessibleDescription = resources.GetString("radioButton7.AccessibleDescription");
            this.radioButton7.AccessibleName = resources.GetString("radioButton7.AccessibleName");
            this.radioButton7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton7.Anchor")));
            this.radioButton7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton7.Appearance")));
            this.radioButton7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton7.BackgroundImage")));
            this.radioButton7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton7.CheckAlign")));
            this.radioButton7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton7.Dock")));
            this.radioButton7.Enabled = ((bool)(resources.GetObject("radioButton7.Enabled")));
            this.radioButton7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton7.FlatStyle")));
            this.radioButton7.Font = ((System.Drawing.Font)(resources.GetObject("radioButton7.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton7.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.radioButton7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton7.HelpNavigator"))));
            helpProvider1.SetHelpString(this.radioButton7, resources.GetString("radioButton7.HelpString"));
            this.radioButton7.Image = ((System.Drawing.Image)(resources.GetObject("radioButton7.Image")));
            this.radioButton7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton7.ImageAlign")));
            this.radioButton7.ImageIndex = ((int)(resources.GetObject("radioButton7.ImageIndex")));
            this.radioButton7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton7.ImeMode")));
            this.radioButton7.Location = ((System.Drawing.Point)(resources.GetObject("radioButton7.Location")));
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton7.RightToLeft")));
            helpProvider1.SetShowHelp(this.radioButton7, ((bool)(resources.GetObject("radioButton7.ShowHelp"))));
            this.radioButton7.Size = ((System.Drawing.Size)(resources.GetObject("radioButton7.Size")));
            this.radioButton7.TabIndex = ((int)(resources.GetObject("radioButton7.TabIndex")));
            this.radioButton7.Text = resources.GetString("radioButton7.Text");
            this.radioButton7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton7.TextAlign")));
            this.radioButton7.Visible = ((bool)(resources.GetObject("radioButton7.Visible")));
            // 
            // radioButton6
            // 
            this.radioButton6.AccessibleDescription = resources.GetString("radioButton6.AccessibleDescription");
            this.radioButton6.AccessibleName = resources.GetString("radioButton6.AccessibleName");
            this.radioButton6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton6.Anchor")));
            this.radioButton6.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton6.Appearance")));
            this.radioButton6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton6.BackgroundImage")));
            this.radioButton6.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton6.CheckAlign")));
            this.radioButton6.Checked = true;
            this.radioButton6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton6.Dock")));
            this.radioButton6.Enabled = ((bool)(resources.GetObject("radioButton6.Enabled")));
            this.radioButton6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton6.FlatStyle")));
            this.radioButton6.Font = ((System.Drawing.Font)(resources.GetObject("radioButton6.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton6.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.radioButton6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton6.HelpNavigator"))));
            helpProvider1.SetHelpString(this.radioButton6, resources.GetString("radioButton6.HelpString"));
            this.radioButton6.Image = ((System.Drawing.Image)(resources.GetObject("radioButton6.Image")));
            this.radioButton6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton6.ImageAlign")));
            this.radioButton6.ImageIndex = ((int)(resources.GetObject("radioButton6.ImageIndex")));
            this.radioButton6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton6.ImeMode")));
            this.radioButton6.Location = ((System.Drawing.Point)(resources.GetObject("radioButton6.Location")));
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton6.RightToLeft")));
            helpProvider1.SetShowHelp(this.radioButton6, ((bool)(resources.GetObject("radioButton6.ShowHelp"))));
            this.radioButton6.Size = ((System.Drawing.Size)(resources.GetObject("radioButton6.Size")));
            this.radioButton6.TabIndex = ((int)(resources.GetObject("radioButton6.TabIndex")));
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = resources.GetString("radioButton6.Text");
            this.radioButton6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton6.TextAlign")));
            this.radioButton6.Visible = ((bool)(resources.GetObject("radioButton6.Visible")));
            // 
            // radioButton5
            // 
            this.radioButton5.AccessibleDescription = resources.GetString("radioButton5.AccessibleDescription");
            this.radioButton5.AccessibleName = resources.GetString("radioButton5.AccessibleName");
            this.radioButton5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton5.Anchor")));
            this.radioButton5.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton5.Appearance")));
            this.radioButton5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton5.BackgroundImage")));
            this.radioButton5.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton5.CheckAlign")));
            this.radioButton5.Checked = true;
            this.radioButton5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton5.Dock")));
            this.radioButton5.Enabled = ((bool)(resources.GetObject("radioButton5.Enabled")));
            this.radioButton5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton5.FlatStyle")));
            this.radioButton5.Font = ((System.Drawing.Font)(resources.GetObject("radioButton5.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButton5.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.radioButton5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButton5.HelpNavigator"))));
            helpProvider1.SetHelpString(this.radioButton5, resources.GetString("radioButton5.HelpString"));
            this.radioButton5.Image = ((System.Drawing.Image)(resources.GetObject("radioButton5.Image")));
            this.radioButton5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton5.ImageAlign")));
            this.radioButton5.ImageIndex = ((int)(resources.GetObject("radioButton5.ImageIndex")));
            this.radioButton5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton5.ImeMode")));
            this.radioButton5.Location = ((System.Drawing.Point)(resources.GetObject("radioButton5.Location")));
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton5.RightToLeft")));
            helpProvider1.SetShowHelp(this.radioButton5, ((bool)(resources.GetObject("radioButton5.ShowHelp"))));
            this.radioButton5.Size = ((System.Drawing.Size)(resources.GetObject("radioButton5.Size")));
            this.radioButton5.TabIndex = ((int)(resources.GetObject("radioButton5.TabIndex")));
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = resources.GetString("radioButton5.Text");
            this.radioButton5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton5.TextAlign")));
            this.radioButton5.Visible = ((bool)(resources.GetObject("radioButton5.Visible")));
            // 
            // textBoxRemoteDevicePort
            // 
            this.textBoxRemoteDevicePort.AccessibleDescription = resources.GetString("textBoxRemoteDevicePort.AccessibleDescription");
            this.textBoxRemoteDevicePort.AccessibleName = resources.GetString("textBoxRemoteDevicePort.AccessibleName");
            this.textBoxRemoteDevicePort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxRemoteDevicePort.Anchor")));
            this.textBoxRemoteDevicePort.AutoSize = ((bool)(resources.GetObject("textBoxRemoteDevicePort.AutoSize")));
            this.textBoxRemoteDevicePort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRemoteDevicePort.BackgroundImage")));
            this.textBoxRemoteDevicePort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRemoteDevicePort.Dock")));
            this.textBoxRemoteDevicePort.Enabled = ((bool)(resources.GetObject("textBoxRemoteDevicePort.Enabled")));
            this.textBoxRemoteDevicePort.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRemoteDevicePort.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxRemoteDevicePort.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.textBoxRemoteDevicePort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxRemoteDevicePort.HelpNavigator"))));
            helpProvider1.SetHelpString(this.textBoxRemoteDevicePort, resources.GetString("textBoxRemoteDevicePort.HelpString"));
            this.textBoxRemoteDevicePort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRemoteDevicePort.ImeMode")));
            this.textBoxRemoteDevicePort.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRemoteDevicePort.Location")));
            this.textBoxRemoteDevicePort.MaxLength = ((int)(resources.GetObject("textBoxRemoteDevicePort.MaxLength")));
            this.textBoxRemoteDevicePort.Multiline = ((bool)(resources.GetObject("textBoxRemoteDevicePort.Multiline")));
            this.textBoxRemoteDevicePort.Name = "textBoxRemoteDevicePort";
            this.textBoxRemoteDevicePort.PasswordChar = ((char)(resources.GetObject("textBoxRemoteDevicePort.PasswordChar")));
            this.textBoxRemoteDevicePort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRemoteDevicePort.RightToLeft")));
            this.textBoxRemoteDevicePort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxRemoteDevicePort.ScrollBars")));
            helpProvider1.SetShowHelp(this.textBoxRemoteDevicePort, ((bool)(resources.GetObject("textBoxRemoteDevicePort.ShowHelp"))));
            this.textBoxRemoteDevicePort.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRemoteDevicePort.Size")));
            this.textBoxRemoteDevicePort.TabIndex = ((int)(resources.GetObject("textBoxRemoteDevicePort.TabIndex")));
            this.textBoxRemoteDevicePort.Text = resources.GetString("textBoxRemoteDevicePort.Text");
            this.textBoxRemoteDevicePort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxRemoteDevicePort.TextAlign")));
            this.textBoxRemoteDevicePort.Visible = ((bool)(resources.GetObject("textBoxRemoteDevicePort.Visible")));
            this.textBoxRemoteDevicePort.WordWrap = ((bool)(resources.GetObject("textBoxRemoteDevicePort.WordWrap")));
            // 
            // panelRemoteName
            // 
            this.panelRemoteName.AccessibleDescription = resources.GetString("panelRemoteName.AccessibleDescription");
            this.panelRemoteName.AccessibleName = resources.GetString("panelRemoteName.AccessibleName");
            this.panelRemoteName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRemoteName.Anchor")));
            this.panelRemoteName.AutoScroll = ((bool)(resources.GetObject("panelRemoteName.AutoScroll")));
            this.panelRemoteName.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRemoteName.AutoScrollMargin")));
            this.panelRemoteName.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRemoteName.AutoScrollMinSize")));
            this.panelRemoteName.BackColor = System.Drawing.Color.Transparent;
            this.panelRemoteName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRemoteName.BackgroundImage")));
            this.panelRemoteName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRemoteName.Controls.Add(this.buttonRestoreName);
            this.panelRemoteName.Controls.Add(this.textBoxremoteFriendlyName);
            this.panelRemoteName.Controls.Add(this.radioButtonMyFriendlyName);
            this.panelRemoteName.Controls.Add(this.textBoxUniqueRemoteID);
            this.panelRemoteName.Controls.Add(this.radioDefaultID);
            this.panelRemoteName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRemoteName.Dock")));
            this.panelRemoteName.Enabled = ((bool)(resources.GetObject("panelRemoteName.Enabled")));
            this.panelRemoteName.Font = ((System.Drawing.Font)(resources.GetObject("panelRemoteName.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelRemoteName.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.panelRemoteName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelRemoteName.HelpNavigator"))));
            helpProvider1.SetHelpString(this.panelRemoteName, resources.GetString("panelRemoteName.HelpString"));
            this.panelRemoteName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRemoteName.ImeMode")));
            this.panelRemoteName.Location = ((System.Drawing.Point)(resources.GetObject("panelRemoteName.Location")));
            this.panelRemoteName.Name = "panelRemoteName";
            this.panelRemoteName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRemoteName.RightToLeft")));
            helpProvider1.SetShowHelp(this.panelRemoteName, ((bool)(resources.GetObject("panelRemoteName.ShowHelp"))));
            this.panelRemoteName.Size = ((System.Drawing.Size)(resources.GetObject("panelRemoteName.Size")));
            this.panelRemoteName.TabIndex = ((int)(resources.GetObject("panelRemoteName.TabIndex")));
            this.panelRemoteName.Text = resources.GetString("panelRemoteName.Text");
            this.panelRemoteName.Visible = ((bool)(resources.GetObject("panelRemoteName.Visible")));
            // 
            // buttonRestoreName
            // 
            this.buttonRestoreName.AccessibleDescription = resources.GetString("buttonRestoreName.AccessibleDescription");
            this.buttonRestoreName.AccessibleName = resources.GetString("buttonRestoreName.AccessibleName");
            this.buttonRestoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonRestoreName.Anchor")));
            this.buttonRestoreName.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRestoreName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRestoreName.BackgroundImage")));
            this.buttonRestoreName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonRestoreName.Dock")));
            this.buttonRestoreName.Enabled = ((bool)(resources.GetObject("buttonRestoreName.Enabled")));
            this.buttonRestoreName.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonRestoreName.FlatStyle")));
            this.buttonRestoreName.Font = ((System.Drawing.Font)(resources.GetObject("buttonRestoreName.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("buttonRestoreName.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.buttonRestoreName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonRestoreName.HelpNavigator"))));
            helpProvider1.SetHelpString(this.buttonRestoreName, resources.GetString("buttonRestoreName.HelpString"));
            this.buttonRestoreName.Image = ((System.Drawing.Image)(resources.GetObject("buttonRestoreName.Image")));
            this.buttonRestoreName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRestoreName.ImageAlign")));
            this.buttonRestoreName.ImageIndex = ((int)(resources.GetObject("buttonRestoreName.ImageIndex")));
            this.buttonRestoreName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonRestoreName.ImeMode")));
            this.buttonRestoreName.Location = ((System.Drawing.Point)(resources.GetObject("buttonRestoreName.Location")));
            this.buttonRestoreName.Name = "buttonRestoreName";
            this.buttonRestoreName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonRestoreName.RightToLeft")));
            helpProvider1.SetShowHelp(this.buttonRestoreName, ((bool)(resources.GetObject("buttonRestoreName.ShowHelp"))));
            this.buttonRestoreName.Size = ((System.Drawing.Size)(resources.GetObject("buttonRestoreName.Size")));
            this.buttonRestoreName.TabIndex = ((int)(resources.GetObject("buttonRestoreName.TabIndex")));
            this.buttonRestoreName.Text = resources.GetString("buttonRestoreName.Text");
            this.buttonRestoreName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRestoreName.TextAlign")));
            this.buttonRestoreName.Visible = ((bool)(resources.GetObject("buttonRestoreName.Visible")));
            this.buttonRestoreName.Click += new System.EventHandler(this.buttonRestoreName_Click);
            // 
            // textBoxremoteFriendlyName
            // 
            this.textBoxremoteFriendlyName.AccessibleDescription = resources.GetString("textBoxremoteFriendlyName.AccessibleDescription");
            this.textBoxremoteFriendlyName.AccessibleName = resources.GetString("textBoxremoteFriendlyName.AccessibleName");
            this.textBoxremoteFriendlyName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxremoteFriendlyName.Anchor")));
            this.textBoxremoteFriendlyName.AutoSize = ((bool)(resources.GetObject("textBoxremoteFriendlyName.AutoSize")));
            this.textBoxremoteFriendlyName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxremoteFriendlyName.BackgroundImage")));
            this.textBoxremoteFriendlyName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxremoteFriendlyName.Dock")));
            this.textBoxremoteFriendlyName.Enabled = ((bool)(resources.GetObject("textBoxremoteFriendlyName.Enabled")));
            this.textBoxremoteFriendlyName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxremoteFriendlyName.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxremoteFriendlyName.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.textBoxremoteFriendlyName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxremoteFriendlyName.HelpNavigator"))));
            helpProvider1.SetHelpString(this.textBoxremoteFriendlyName, resources.GetString("textBoxremoteFriendlyName.HelpString"));
            this.textBoxremoteFriendlyName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxremoteFriendlyName.ImeMode")));
            this.textBoxremoteFriendlyName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxremoteFriendlyName.Location")));
            this.textBoxremoteFriendlyName.MaxLength = ((int)(resources.GetObject("textBoxremoteFriendlyName.MaxLength")));
            this.textBoxremoteFriendlyName.Multiline = ((bool)(resources.GetObject("textBoxremoteFriendlyName.Multiline")));
            this.textBoxremoteFriendlyName.Name = "textBoxremoteFriendlyName";
            this.textBoxremoteFriendlyName.PasswordChar = ((char)(resources.GetObject("textBoxremoteFriendlyName.PasswordChar")));
            this.textBoxremoteFriendlyName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxremoteFriendlyName.RightToLeft")));
            this.textBoxremoteFriendlyName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxremoteFriendlyName.ScrollBars")));
            helpProvider1.SetShowHelp(this.textBoxremoteFriendlyName, ((bool)(resources.GetObject("textBoxremoteFriendlyName.ShowHelp"))));
            this.textBoxremoteFriendlyName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxremoteFriendlyName.Size")));
            this.textBoxremoteFriendlyName.TabIndex = ((int)(resources.GetObject("textBoxremoteFriendlyName.TabIndex")));
            this.textBoxremoteFriendlyName.Text = resources.GetString("textBoxremoteFriendlyName.Text");
            this.textBoxremoteFriendlyName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxremoteFriendlyName.TextAlign")));
            this.textBoxremoteFriendlyName.Visible = ((bool)(resources.GetObject("textBoxremoteFriendlyName.Visible")));
            this.textBoxremoteFriendlyName.WordWrap = ((bool)(resources.GetObject("textBoxremoteFriendlyName.WordWrap")));
            // 
            // radioButtonMyFriendlyName
            // 
            this.radioButtonMyFriendlyName.AccessibleDescription = resources.GetString("radioButtonMyFriendlyName.AccessibleDescription");
            this.radioButtonMyFriendlyName.AccessibleName = resources.GetString("radioButtonMyFriendlyName.AccessibleName");
            this.radioButtonMyFriendlyName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonMyFriendlyName.Anchor")));
            this.radioButtonMyFriendlyName.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonMyFriendlyName.Appearance")));
            this.radioButtonMyFriendlyName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonMyFriendlyName.BackgroundImage")));
            this.radioButtonMyFriendlyName.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonMyFriendlyName.CheckAlign")));
            this.radioButtonMyFriendlyName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonMyFriendlyName.Dock")));
            this.radioButtonMyFriendlyName.Enabled = ((bool)(resources.GetObject("radioButtonMyFriendlyName.Enabled")));
            this.radioButtonMyFriendlyName.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonMyFriendlyName.FlatStyle")));
            this.radioButtonMyFriendlyName.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonMyFriendlyName.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonMyFriendlyName.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.radioButtonMyFriendlyName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonMyFriendlyName.HelpNavigator"))));
            helpProvider1.SetHelpString(this.radioButtonMyFriendlyName, resources.GetString("radioButtonMyFriendlyName.HelpString"));
            this.radioButtonMyFriendlyName.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonMyFriendlyName.Image")));
            this.radioButtonMyFriendlyName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonMyFriendlyName.ImageAlign")));
            this.radioButtonMyFriendlyName.ImageIndex = ((int)(resources.GetObject("radioButtonMyFriendlyName.ImageIndex")));
            this.radioButtonMyFriendlyName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonMyFriendlyName.ImeMode")));
            this.radioButtonMyFriendlyName.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonMyFriendlyName.Location")));
            this.radioButtonMyFriendlyName.Name = "radioButtonMyFriendlyName";
            this.radioButtonMyFriendlyName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonMyFriendlyName.RightToLeft")));
            helpProvider1.SetShowHelp(this.radioButtonMyFriendlyName, ((bool)(resources.GetObject("radioButtonMyFriendlyName.ShowHelp"))));
            this.radioButtonMyFriendlyName.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonMyFriendlyName.Size")));
            this.radioButtonMyFriendlyName.TabIndex = ((int)(resources.GetObject("radioButtonMyFriendlyName.TabIndex")));
            this.radioButtonMyFriendlyName.Text = resources.GetString("radioButtonMyFriendlyName.Text");
            this.radioButtonMyFriendlyName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonMyFriendlyName.TextAlign")));
            this.radioButtonMyFriendlyName.Visible = ((bool)(resources.GetObject("radioButtonMyFriendlyName.Visible")));
            this.radioButtonMyFriendlyName.CheckedChanged += new System.EventHandler(this.radioButtonMyFriendlyName_CheckedChanged);
            // 
            // textBoxUniqueRemoteID
            // 
            this.textBoxUniqueRemoteID.AccessibleDescription = resources.GetString("textBoxUniqueRemoteID.AccessibleDescription");
            this.textBoxUniqueRemoteID.AccessibleName = resources.GetString("textBoxUniqueRemoteID.AccessibleName");
            this.textBoxUniqueRemoteID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxUniqueRemoteID.Anchor")));
            this.textBoxUniqueRemoteID.AutoSize = ((bool)(resources.GetObject("textBoxUniqueRemoteID.AutoSize")));
            this.textBoxUniqueRemoteID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.textBoxUniqueRemoteID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxUniqueRemoteID.BackgroundImage")));
            this.textBoxUniqueRemoteID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUniqueRemoteID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxUniqueRemoteID.Dock")));
            this.textBoxUniqueRemoteID.Enabled = ((bool)(resources.GetObject("textBoxUniqueRemoteID.Enabled")));
            this.textBoxUniqueRemoteID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxUniqueRemoteID.Font")));
            helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxUniqueRemoteID.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this.textBoxUniqueRemoteID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxUniqueRemoteID.HelpNavigator"))));
            helpProvider1.SetHelpString(this.textBoxUniqueRemoteID, resources.GetString("textBoxUniqueRemoteID.HelpString"));
            this.textBoxUniqueRemoteID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxUniqueRemoteID.ImeMode")));
            this.textBoxUniqueRemoteID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxUniqueRemoteID.Location")));
            this.textBoxUniqueRemoteID.MaxLength = ((int)(resources.GetObject("textBoxUniqueRemoteID.MaxLength")));
            this.textBoxUniqueRemoteID.Multiline = ((bool)(resources.GetObject("textBoxUniqueRemoteID.Multiline")));
            this.textBoxUniqueRemoteID.Name = "textBoxUniqueRemoteID";
            this.textBoxUniqueRemoteID.PasswordChar = ((char)(resources.GetObject("textBoxUniqueRemoteID.PasswordChar")));
            this.textBoxUniqueRemoteID.ReadOnly = true;
            this.textBoxUniqueRemoteID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxUniqueRemoteID.RightToLeft")));
  }
 }
}
