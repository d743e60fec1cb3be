/*
 * Applies resource-stored layout, text and help settings to the Wi-Fi security and network-choice
 * controls, and hooks the security radio buttons' CheckedChanged handlers.
 */
using System;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;
using HAVAConfigLib;
using System.Management;
using System.ServiceProcess;

namespace HAVAFullSetup
{
    using DWORD = System.Int32;

    public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
    {
        #region InitializeComponent part 4
        /// <summary>
        /// Layout and text come from resources; only the None and wireless-warning radio buttons
        /// start checked.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.label63.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label63.ImeMode")));
            this.label63.Location = ((System.Drawing.Point)(resources.GetObject("label63.Location")));
            this.label63.Name = "label63";
            this.label63.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label63.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label63, ((bool)(resources.GetObject("label63.ShowHelp"))));
            this.label63.Size = ((System.Drawing.Size)(resources.GetObject("label63.Size")));
            this.label63.TabIndex = ((int)(resources.GetObject("label63.TabIndex")));
            this.label63.Text = resources.GetString("label63.Text");
            this.label63.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label63.TextAlign")));
            this.label63.Visible = ((bool)(resources.GetObject("label63.Visible")));
            //
            // radioButtonWIFISettingsWPA
            //
            this.radioButtonWIFISettingsWPA.AccessibleDescription = resources.GetString("radioButtonWIFISettingsWPA.AccessibleDescription");
            this.radioButtonWIFISettingsWPA.AccessibleName = resources.GetString("radioButtonWIFISettingsWPA.AccessibleName");
            this.radioButtonWIFISettingsWPA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonWIFISettingsWPA.Anchor")));
            this.radioButtonWIFISettingsWPA.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonWIFISettingsWPA.Appearance")));
            this.radioButtonWIFISettingsWPA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonWIFISettingsWPA.BackgroundImage")));
            this.radioButtonWIFISettingsWPA.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWIFISettingsWPA.CheckAlign")));
            this.radioButtonWIFISettingsWPA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonWIFISettingsWPA.Dock")));
            this.radioButtonWIFISettingsWPA.Enabled = ((bool)(resources.GetObject("radioButtonWIFISettingsWPA.Enabled")));
            this.radioButtonWIFISettingsWPA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonWIFISettingsWPA.FlatStyle")));
            this.radioButtonWIFISettingsWPA.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonWIFISettingsWPA.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonWIFISettingsWPA.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonWIFISettingsWPA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonWIFISettingsWPA.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonWIFISettingsWPA, resources.GetString("radioButtonWIFISettingsWPA.HelpString"));
            this.radioButtonWIFISettingsWPA.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonWIFISettingsWPA.Image")));
            this.radioButtonWIFISettingsWPA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWIFISettingsWPA.ImageAlign")));
            this.radioButtonWIFISettingsWPA.ImageIndex = ((int)(resources.GetObject("radioButtonWIFISettingsWPA.ImageIndex")));
            this.radioButtonWIFISettingsWPA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonWIFISettingsWPA.ImeMode")));
            this.radioButtonWIFISettingsWPA.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonWIFISettingsWPA.Location")));
            this.radioButtonWIFISettingsWPA.Name = "radioButtonWIFISettingsWPA";
            this.radioButtonWIFISettingsWPA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonWIFISettingsWPA.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonWIFISettingsWPA, ((bool)(resources.GetObject("radioButtonWIFISettingsWPA.ShowHelp"))));
            this.radioButtonWIFISettingsWPA.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonWIFISettingsWPA.Size")));
            this.radioButtonWIFISettingsWPA.TabIndex = ((int)(resources.GetObject("radioButtonWIFISettingsWPA.TabIndex")));
            this.radioButtonWIFISettingsWPA.Text = resources.GetString("radioButtonWIFISettingsWPA.Text");
            this.radioButtonWIFISettingsWPA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWIFISettingsWPA.TextAlign")));
            this.radioButtonWIFISettingsWPA.Visible = ((bool)(resources.GetObject("radioButtonWIFISettingsWPA.Visible")));
            this.radioButtonWIFISettingsWPA.CheckedChanged += new System.EventHandler(this.radioButtonWIFISettingsWPA_CheckedChanged);
            //
            // textBoxConfirmKey
            //
            this.textBoxConfirmKey.AccessibleDescription = resources.GetString("textBoxConfirmKey.AccessibleDescription");
            this.textBoxConfirmKey.AccessibleName = resources.GetString("textBoxConfirmKey.AccessibleName");
            this.textBoxConfirmKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxConfirmKey.Anchor")));
            this.textBoxConfirmKey.AutoSize = ((bool)(resources.GetObject("textBoxConfirmKey.AutoSize")));
            this.textBoxConfirmKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxConfirmKey.BackgroundImage")));
            this.textBoxConfirmKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxConfirmKey.Dock")));
            this.textBoxConfirmKey.Enabled = ((bool)(resources.GetObject("textBoxConfirmKey.Enabled")));
            this.textBoxConfirmKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxConfirmKey.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxConfirmKey.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxConfirmKey, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxConfirmKey.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxConfirmKey, resources.GetString("textBoxConfirmKey.HelpString"));
            this.textBoxConfirmKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxConfirmKey.ImeMode")));
            this.textBoxConfirmKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxConfirmKey.Location")));
            this.textBoxConfirmKey.MaxLength = ((int)(resources.GetObject("textBoxConfirmKey.MaxLength")));
            this.textBoxConfirmKey.Multiline = ((bool)(resources.GetObject("textBoxConfirmKey.Multiline")));
            this.textBoxConfirmKey.Name = "textBoxConfirmKey";
            this.textBoxConfirmKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxConfirmKey.RightToLeft")));
            this.textBoxConfirmKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxConfirmKey.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxConfirmKey, ((bool)(resources.GetObject("textBoxConfirmKey.ShowHelp"))));
            this.textBoxConfirmKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxConfirmKey.Size")));
            this.textBoxConfirmKey.TabIndex = ((int)(resources.GetObject("textBoxConfirmKey.TabIndex")));
            this.textBoxConfirmKey.Text = resources.GetString("textBoxConfirmKey.Text");
            this.textBoxConfirmKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxConfirmKey.TextAlign")));
            this.textBoxConfirmKey.Visible = ((bool)(resources.GetObject("textBoxConfirmKey.Visible")));
            this.textBoxConfirmKey.WordWrap = ((bool)(resources.GetObject("textBoxConfirmKey.WordWrap")));
            //
            // textBoxKey
            //
            this.textBoxKey.AccessibleDescription = resources.GetString("textBoxKey.AccessibleDescription");
            this.textBoxKey.AccessibleName = resources.GetString("textBoxKey.AccessibleName");
            this.textBoxKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxKey.Anchor")));
            this.textBoxKey.AutoSize = ((bool)(resources.GetObject("textBoxKey.AutoSize")));
            this.textBoxKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxKey.BackgroundImage")));
            this.textBoxKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxKey.Dock")));
            this.textBoxKey.Enabled = ((bool)(resources.GetObject("textBoxKey.Enabled")));
            this.textBoxKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxKey.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxKey.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxKey, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxKey.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxKey, resources.GetString("textBoxKey.HelpString"));
            this.textBoxKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxKey.ImeMode")));
            this.textBoxKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxKey.Location")));
            this.textBoxKey.MaxLength = ((int)(resources.GetObject("textBoxKey.MaxLength")));
            this.textBoxKey.Multiline = ((bool)(resources.GetObject("textBoxKey.Multiline")));
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxKey.RightToLeft")));
            this.textBoxKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxKey.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxKey, ((bool)(resources.GetObject("textBoxKey.ShowHelp"))));
            this.textBoxKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxKey.Size")));
            this.textBoxKey.TabIndex = ((int)(resources.GetObject("textBoxKey.TabIndex")));
            this.textBoxKey.Text = resources.GetString("textBoxKey.Text");
            this.textBoxKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxKey.TextAlign")));
            this.textBoxKey.Visible = ((bool)(resources.GetObject("textBoxKey.Visible")));
            this.textBoxKey.WordWrap = ((bool)(resources.GetObject("textBoxKey.WordWrap")));
            //
            // radioButtonWEP
            //
            this.radioButtonWEP.AccessibleDescription = resources.GetString("radioButtonWEP.AccessibleDescription");
            this.radioButtonWEP.AccessibleName = resources.GetString("radioButtonWEP.AccessibleName");
            this.radioButtonWEP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonWEP.Anchor")));
            this.radioButtonWEP.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonWEP.Appearance")));
            this.radioButtonWEP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonWEP.BackgroundImage")));
            this.radioButtonWEP.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWEP.CheckAlign")));
            this.radioButtonWEP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonWEP.Dock")));
            this.radioButtonWEP.Enabled = ((bool)(resources.GetObject("radioButtonWEP.Enabled")));
            this.radioButtonWEP.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonWEP.FlatStyle")));
            this.radioButtonWEP.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonWEP.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonWEP.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonWEP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonWEP.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonWEP, resources.GetString("radioButtonWEP.HelpString"));
            this.radioButtonWEP.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonWEP.Image")));
            this.radioButtonWEP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWEP.ImageAlign")));
            this.radioButtonWEP.ImageIndex = ((int)(resources.GetObject("radioButtonWEP.ImageIndex")));
            this.radioButtonWEP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonWEP.ImeMode")));
            this.radioButtonWEP.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonWEP.Location")));
            this.radioButtonWEP.Name = "radioButtonWEP";
            this.radioButtonWEP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonWEP.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonWEP, ((bool)(resources.GetObject("radioButtonWEP.ShowHelp"))));
            this.radioButtonWEP.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonWEP.Size")));
            this.radioButtonWEP.TabIndex = ((int)(resources.GetObject("radioButtonWEP.TabIndex")));
            this.radioButtonWEP.Text = resources.GetString("radioButtonWEP.Text");
            this.radioButtonWEP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWEP.TextAlign")));
            this.radioButtonWEP.Visible = ((bool)(resources.GetObject("radioButtonWEP.Visible")));
            this.radioButtonWEP.CheckedChanged += new System.EventHandler(this.radioButtonWEP_CheckedChanged);
            //
            // radioButtonNone
            //
            this.radioButtonNone.AccessibleDescription = resources.GetString("radioButtonNone.AccessibleDescription");
            this.radioButtonNone.AccessibleName = resources.GetString("radioButtonNone.AccessibleName");
            this.radioButtonNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonNone.Anchor")));
            this.radioButtonNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonNone.Appearance")));
            this.radioButtonNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonNone.BackgroundImage")));
            this.radioButtonNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonNone.CheckAlign")));
            this.radioButtonNone.Checked = true;
            this.radioButtonNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonNone.Dock")));
            this.radioButtonNone.Enabled = ((bool)(resources.GetObject("radioButtonNone.Enabled")));
            this.radioButtonNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonNone.FlatStyle")));
            this.radioButtonNone.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonNone.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonNone.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonNone, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonNone.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonNone, resources.GetString("radioButtonNone.HelpString"));
            this.radioButtonNone.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonNone.Image")));
            this.radioButtonNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonNone.ImageAlign")));
            this.radioButtonNone.ImageIndex = ((int)(resources.GetObject("radioButtonNone.ImageIndex")));
            this.radioButtonNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonNone.ImeMode")));
            this.radioButtonNone.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonNone.Location")));
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonNone.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonNone, ((bool)(resources.GetObject("radioButtonNone.ShowHelp"))));
            this.radioButtonNone.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonNone.Size")));
            this.radioButtonNone.TabIndex = ((int)(resources.GetObject("radioButtonNone.TabIndex")));
            this.radioButtonNone.TabStop = true;
            this.radioButtonNone.Text = resources.GetString("radioButtonNone.Text");
            this.radioButtonNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonNone.TextAlign")));
            this.radioButtonNone.Visible = ((bool)(resources.GetObject("radioButtonNone.Visible")));
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.radioButtonNone_CheckedChanged);
            //
            // labelConfirmKey
            //
            this.labelConfirmKey.AccessibleDescription = resources.GetString("labelConfirmKey.AccessibleDescription");
            this.labelConfirmKey.AccessibleName = resources.GetString("labelConfirmKey.AccessibleName");
            this.labelConfirmKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelConfirmKey.Anchor")));
            this.labelConfirmKey.AutoSize = ((bool)(resources.GetObject("labelConfirmKey.AutoSize")));
            this.labelConfirmKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelConfirmKey.Dock")));
            this.labelConfirmKey.Enabled = ((bool)(resources.GetObject("labelConfirmKey.Enabled")));
            this.labelConfirmKey.Font = ((System.Drawing.Font)(resources.GetObject("labelConfirmKey.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelConfirmKey.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelConfirmKey, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelConfirmKey.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelConfirmKey, resources.GetString("labelConfirmKey.HelpString"));
            this.labelConfirmKey.Image = ((System.Drawing.Image)(resources.GetObject("labelConfirmKey.Image")));
            this.labelConfirmKey.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelConfirmKey.ImageAlign")));
            this.labelConfirmKey.ImageIndex = ((int)(resources.GetObject("labelConfirmKey.ImageIndex")));
            this.labelConfirmKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelConfirmKey.ImeMode")));
            this.labelConfirmKey.Location = ((System.Drawing.Point)(resources.GetObject("labelConfirmKey.Location")));
            this.labelConfirmKey.Name = "labelConfirmKey";
            this.labelConfirmKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelConfirmKey.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelConfirmKey, ((bool)(resources.GetObject("labelConfirmKey.ShowHelp"))));
            this.labelConfirmKey.Size = ((System.Drawing.Size)(resources.GetObject("labelConfirmKey.Size")));
            this.labelConfirmKey.TabIndex = ((int)(resources.GetObject("labelConfirmKey.TabIndex")));
            this.labelConfirmKey.Text = resources.GetString("labelConfirmKey.Text");
            this.labelConfirmKey.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelConfirmKey.TextAlign")));
            this.labelConfirmKey.Visible = ((bool)(resources.GetObject("labelConfirmKey.Visible")));
            //
            // labelKey
            //
            this.labelKey.AccessibleDescription = resources.GetString("labelKey.AccessibleDescription");
            this.labelKey.AccessibleName = resources.GetString("labelKey.AccessibleName");
            this.labelKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelKey.Anchor")));
            this.labelKey.AutoSize = ((bool)(resources.GetObject("labelKey.AutoSize")));
            this.labelKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelKey.Dock")));
            this.labelKey.Enabled = ((bool)(resources.GetObject("labelKey.Enabled")));
            this.labelKey.Font = ((System.Drawing.Font)(resources.GetObject("labelKey.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelKey.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelKey, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelKey.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelKey, resources.GetString("labelKey.HelpString"));
            this.labelKey.Image = ((System.Drawing.Image)(resources.GetObject("labelKey.Image")));
            this.labelKey.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelKey.ImageAlign")));
            this.labelKey.ImageIndex = ((int)(resources.GetObject("labelKey.ImageIndex")));
            this.labelKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelKey.ImeMode")));
            this.labelKey.Location = ((System.Drawing.Point)(resources.GetObject("labelKey.Location")));
            this.labelKey.Name = "labelKey";
            this.labelKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelKey.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelKey, ((bool)(resources.GetObject("labelKey.ShowHelp"))));
            this.labelKey.Size = ((System.Drawing.Size)(resources.GetObject("labelKey.Size")));
            this.labelKey.TabIndex = ((int)(resources.GetObject("labelKey.TabIndex")));
            this.labelKey.Text = resources.GetString("labelKey.Text");
            this.labelKey.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelKey.TextAlign")));
            this.labelKey.Visible = ((bool)(resources.GetObject("labelKey.Visible")));
            //
            // labelSecurity
            //
            this.labelSecurity.AccessibleDescription = resources.GetString("labelSecurity.AccessibleDescription");
            this.labelSecurity.AccessibleName = resources.GetString("labelSecurity.AccessibleName");
            this.labelSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSecurity.Anchor")));
            this.labelSecurity.AutoSize = ((bool)(resources.GetObject("labelSecurity.AutoSize")));
            this.labelSecurity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSecurity.Dock")));
            this.labelSecurity.Enabled = ((bool)(resources.GetObject("labelSecurity.Enabled")));
            this.labelSecurity.Font = ((System.Drawing.Font)(resources.GetObject("labelSecurity.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelSecurity.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelSecurity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelSecurity.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelSecurity, resources.GetString("labelSecurity.HelpString"));
            this.labelSecurity.Image = ((System.Drawing.Image)(resources.GetObject("labelSecurity.Image")));
            this.labelSecurity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSecurity.ImageAlign")));
            this.labelSecurity.ImageIndex = ((int)(resources.GetObject("labelSecurity.ImageIndex")));
            this.labelSecurity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSecurity.ImeMode")));
            this.labelSecurity.Location = ((System.Drawing.Point)(resources.GetObject("labelSecurity.Location")));
            this.labelSecurity.Name = "labelSecurity";
            this.labelSecurity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSecurity.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelSecurity, ((bool)(resources.GetObject("labelSecurity.ShowHelp"))));
            this.labelSecurity.Size = ((System.Drawing.Size)(resources.GetObject("labelSecurity.Size")));
            this.labelSecurity.TabIndex = ((int)(resources.GetObject("labelSecurity.TabIndex")));
            this.labelSecurity.Text = resources.GetString("labelSecurity.Text");
            this.labelSecurity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSecurity.TextAlign")));
            this.labelSecurity.Visible = ((bool)(resources.GetObject("labelSecurity.Visible")));
            //
            // labelSSID
            //
            this.labelSSID.AccessibleDescription = resources.GetString("labelSSID.AccessibleDescription");
            this.labelSSID.AccessibleName = resources.GetString("labelSSID.AccessibleName");
            this.labelSSID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSSID.Anchor")));
            this.labelSSID.AutoSize = ((bool)(resources.GetObject("labelSSID.AutoSize")));
            this.labelSSID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSSID.Dock")));
            this.labelSSID.Enabled = ((bool)(resources.GetObject("labelSSID.Enabled")));
            this.labelSSID.Font = ((System.Drawing.Font)(resources.GetObject("labelSSID.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelSSID.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelSSID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelSSID.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelSSID, resources.GetString("labelSSID.HelpString"));
            this.labelSSID.Image = ((System.Drawing.Image)(resources.GetObject("labelSSID.Image")));
            this.labelSSID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSSID.ImageAlign")));
            this.labelSSID.ImageIndex = ((int)(resources.GetObject("labelSSID.ImageIndex")));
            this.labelSSID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSSID.ImeMode")));
            this.labelSSID.Location = ((System.Drawing.Point)(resources.GetObject("labelSSID.Location")));
            this.labelSSID.Name = "labelSSID";
            this.labelSSID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSSID.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelSSID, ((bool)(resources.GetObject("labelSSID.ShowHelp"))));
            this.labelSSID.Size = ((System.Drawing.Size)(resources.GetObject("labelSSID.Size")));
            this.labelSSID.TabIndex = ((int)(resources.GetObject("labelSSID.TabIndex")));
            this.labelSSID.Text = resources.GetString("labelSSID.Text");
            this.labelSSID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSSID.TextAlign")));
            this.labelSSID.Visible = ((bool)(resources.GetObject("labelSSID.Visible")));
            //
            // panelNewteokWarning22
            //
            this.panelNewteokWarning22.AccessibleDescription = resources.GetString("panelNewteokWarning22.AccessibleDescription");
            this.panelNewteokWarning22.AccessibleName = resources.GetString("panelNewteokWarning22.AccessibleName");
            this.panelNewteokWarning22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelNewteokWarning22.Anchor")));
            this.panelNewteokWarning22.AutoScroll = ((bool)(resources.GetObject("panelNewteokWarning22.AutoScroll")));
            this.panelNewteokWarning22.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelNewteokWarning22.AutoScrollMargin")));
            this.panelNewteokWarning22.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelNewteokWarning22.AutoScrollMinSize")));
            this.panelNewteokWarning22.BackColor = System.Drawing.Color.Transparent;
            this.panelNewteokWarning22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelNewteokWarning22.BackgroundImage")));
            this.panelNewteokWarning22.Controls.Add(this.radioButtonEthernetWarning22);
            this.panelNewteokWarning22.Controls.Add(this.radioButtonWirelesslyWarning22);
            this.panelNewteokWarning22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelNewteokWarning22.Dock")));
            this.panelNewteokWarning22.Enabled = ((bool)(resources.GetObject("panelNewteokWarning22.Enabled")));
            this.panelNewteokWarning22.Font = ((System.Drawing.Font)(resources.GetObject("panelNewteokWarning22.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelNewteokWarning22.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelNewteokWarning22, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelNewteokWarning22.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelNewteokWarning22, resources.GetString("panelNewteokWarning22.HelpString"));
            this.panelNewteokWarning22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelNewteokWarning22.ImeMode")));
            this.panelNewteokWarning22.Location = ((System.Drawing.Point)(resources.GetObject("panelNewteokWarning22.Location")));
            this.panelNewteokWarning22.Name = "panelNewteokWarning22";
            this.panelNewteokWarning22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelNewteokWarning22.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelNewteokWarning22, ((bool)(resources.GetObject("panelNewteokWarning22.ShowHelp"))));
            this.panelNewteokWarning22.Size = ((System.Drawing.Size)(resources.GetObject("panelNewteokWarning22.Size")));
            this.panelNewteokWarning22.TabIndex = ((int)(resources.GetObject("panelNewteokWarning22.TabIndex")));
            this.panelNewteokWarning22.Text = resources.GetString("panelNewteokWarning22.Text");
            this.panelNewteokWarning22.Visible = ((bool)(resources.GetObject("panelNewteokWarning22.Visible")));
            //
            // radioButtonEthernetWarning22
            //
            this.radioButtonEthernetWarning22.AccessibleDescription = resources.GetString("radioButtonEthernetWarning22.AccessibleDescription");
            this.radioButtonEthernetWarning22.AccessibleName = resources.GetString("radioButtonEthernetWarning22.AccessibleName");
            this.radioButtonEthernetWarning22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonEthernetWarning22.Anchor")));
            this.radioButtonEthernetWarning22.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonEthernetWarning22.Appearance")));
            this.radioButtonEthernetWarning22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonEthernetWarning22.BackgroundImage")));
            this.radioButtonEthernetWarning22.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonEthernetWarning22.CheckAlign")));
            this.radioButtonEthernetWarning22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonEthernetWarning22.Dock")));
            this.radioButtonEthernetWarning22.Enabled = ((bool)(resources.GetObject("radioButtonEthernetWarning22.Enabled")));
            this.radioButtonEthernetWarning22.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonEthernetWarning22.FlatStyle")));
            this.radioButtonEthernetWarning22.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonEthernetWarning22.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonEthernetWarning22.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonEthernetWarning22, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonEthernetWarning22.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonEthernetWarning22, resources.GetString("radioButtonEthernetWarning22.HelpString"));
            this.radioButtonEthernetWarning22.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonEthernetWarning22.Image")));
            this.radioButtonEthernetWarning22.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonEthernetWarning22.ImageAlign")));
            this.radioButtonEthernetWarning22.ImageIndex = ((int)(resources.GetObject("radioButtonEthernetWarning22.ImageIndex")));
            this.radioButtonEthernetWarning22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonEthernetWarning22.ImeMode")));
            this.radioButtonEthernetWarning22.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonEthernetWarning22.Location")));
            this.radioButtonEthernetWarning22.Name = "radioButtonEthernetWarning22";
            this.radioButtonEthernetWarning22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonEthernetWarning22.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonEthernetWarning22, ((bool)(resources.GetObject("radioButtonEthernetWarning22.ShowHelp"))));
            this.radioButtonEthernetWarning22.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonEthernetWarning22.Size")));
            this.radioButtonEthernetWarning22.TabIndex = ((int)(resources.GetObject("radioButtonEthernetWarning22.TabIndex")));
            this.radioButtonEthernetWarning22.Text = resources.GetString("radioButtonEthernetWarning22.Text");
            this.radioButtonEthernetWarning22.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonEthernetWarning22.TextAlign")));
            this.radioButtonEthernetWarning22.Visible = ((bool)(resources.GetObject("radioButtonEthernetWarning22.Visible")));
            //
            // radioButtonWirelesslyWarning22
            //
            this.radioButtonWirelesslyWarning22.AccessibleDescription = resources.GetString("radioButtonWirelesslyWarning22.AccessibleDescription");
            this.radioButtonWirelesslyWarning22.AccessibleName = resources.GetString("radioButtonWirelesslyWarning22.AccessibleName");
            this.radioButtonWirelesslyWarning22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonWirelesslyWarning22.Anchor")));
            this.radioButtonWirelesslyWarning22.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonWirelesslyWarning22.Appearance")));
            this.radioButtonWirelesslyWarning22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonWirelesslyWarning22.BackgroundImage")));
            this.radioButtonWirelesslyWarning22.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWirelesslyWarning22.CheckAlign")));
            this.radioButtonWirelesslyWarning22.Checked = true;
            this.radioButtonWirelesslyWarning22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonWirelesslyWarning22.Dock")));
            this.radioButtonWirelesslyWarning22.Enabled = ((bool)(resources.GetObject("radioButtonWirelesslyWarning22.Enabled")));
            this.radioButtonWirelesslyWarning22.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonWirelesslyWarning22.FlatStyle")));
            this.radioButtonWirelesslyWarning22.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonWirelesslyWarning22.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonWirelesslyWarning22.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonWirelesslyWarning22, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonWirelesslyWarning22.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonWirelesslyWarning22, resources.GetString("radioButtonWirelesslyWarning22.HelpString"));
            this.radioButtonWirelesslyWarning22.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonWirelesslyWarning22.Image")));
            this.radioButtonWirelesslyWarning22.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWirelesslyWarning22.ImageAlign")));
            this.radioButtonWirelesslyWarning22.ImageIndex = ((int)(resources.GetObject("radioButtonWirelesslyWarning22.ImageIndex")));
            this.radioButtonWirelesslyWarning22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonWirelesslyWarning22.ImeMode")));
            this.radioButtonWirelesslyWarning22.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonWirelesslyWarning22.Location")));
            this.radioButtonWirelesslyWarning22.Name = "radioButtonWirelesslyWarning22";
            this.radioButtonWirelesslyWarning22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonWirelesslyWarning22.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonWirelesslyWarning22, ((bool)(resources.GetObject("radioButtonWirelesslyWarning22.ShowHelp"))));
            this.radioButtonWirelesslyWarning22.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonWirelesslyWarning22.Size")));
            this.radioButtonWirelesslyWarning22.TabIndex = ((int)(resources.GetObject("radioButtonWirelesslyWarning22.TabIndex")));
            this.radioButtonWirelesslyWarning22.TabStop = true;
            this.radioButtonWirelesslyWarning22.Text = resources.GetString("radioButtonWirelesslyWarning22.Text");
            this.radioButtonWirelesslyWarning22.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonWirelesslyWarning22.TextAlign")));
            this.radioButtonWirelesslyWarning22.Visible = ((bool)(resources.GetObject("radioButtonWirelesslyWarning22.Visible")));
            //
            // panelWiFiSettings23
            //
            this.panelWiFiSettings23.AccessibleDescription = resources.GetString("panelWiFiSettings23.AccessibleDescription");
            this.panelWiFiSettings23.AccessibleName = resources.GetString("panelWiFiSettings23.AccessibleName");
            this.panelWiFiSettings23.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelWiFiSettings23.Anchor")));
            this.panelWiFiSettings23.AutoScroll = ((bool)(resources.GetObject("panelWiFiSettings23.AutoScroll")));
            this.panelWiFiSettings23.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelWiFiSettings23.AutoScrollMargin")));
            this.panelWiFiSettings23.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelWiFiSettings23.AutoScrollMinSize")));
            this.panelWiFiSettings23.BackColor = System.Drawing.Color.Transparent;
            this.panelWiFiSettings23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWiFiSettings23.BackgroundImage")));
            this.panelWiFiSettings23.Controls.Add(this.label37);
            this.panelWiFiSettings23.Controls.Add(this.panel7);
            this.panelWiFiSettings23.Controls.Add(this.comboBoxWIFISettings23Band);
            this.panelWiFiSettings23.Controls.Add(this.label66);
            this.panelWiFiSettings23.Controls.Add(this.radioButtonWIFISettings23WPA);
            this.panelWiFiSettings23.Controls.Add(this.checkBoxAdvancedConfiguration23);
            this.panelWiFiSettings23.Controls.Add(this.textBoxConfirmKey23);
            this.panelWiFiSettings23.Controls.Add(this.textBoxKey23);
            this.panelWiFiSettings23.Controls.Add(this.radioButtonWEP23);
            this.panelWiFiSettings23.Controls.Add(this.radioButtonNone23);
            this.panelWiFiSettings23.Controls.Add(this.label2);
            this.panelWiFiSettings23.Controls.Add(this.label3);
            this.panelWiFiSettings23.Controls.Add(this.label4);
            this.panelWiFiSettings23.Controls.Add(this.labelConfirmKey2);
            this.panelWiFiSettings23.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelWiFiSettings23.Dock")));
            this.panelWiFiSettings23.Enabled = ((bool)(resources.GetObject("panelWiFiSettings23.Enabled")));
            this.panelWiFiSettings23.Font = ((System.Drawing.Font)(resources.GetObject("panelWiFiSettings23.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelWiFiSettings23.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelWiFiSettings23, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelWiFiSettings23.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelWiFiSettings23, resources.GetString("panelWiFiSettings23.HelpString"));
            this.panelWiFiSettings23.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelWiFiSettings23.ImeMode")));
            this.panelWiFiSettings23.Location = ((System.Drawing.Point)(resources.GetObject("panelWiFiSettings23.Location")));
            this.panelWiFiSettings23.Name = "panelWiFiSettings23";
            this.panelWiFiSettings23.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelWiFiSettings23.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelWiFiSettings23, ((bool)(resources.GetObject("panelWiFiSettings23.ShowHelp"))));
            this.panelWiFiSettings23.Size = ((System.Drawing.Size)(resources.GetObject("panelWiFiSettings23.Size")));
            this.panelWiFiSettings23.TabIndex = ((int)(resources.GetObject("panelWiFiSettings23.TabIndex")));
            this.panelWiFiSettings23.Text = resources.GetString("panelWiFiSettings23.Text");
            this.panelWiFiSettings23.Visible = ((bool)(resources.GetObject("panelWiFiSettings23.Visible")));
            //
            // label37
            //
            this.label37.AccessibleDescription = resources.GetString("label37.AccessibleDescription");
            this.label37.AccessibleName = resources.GetString("label37.AccessibleName");
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label37.Anchor")));
            this.label37.AutoSize = ((bool)(resources.GetObject("label37.AutoSize")));
            this.label37.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label37.Dock")));
            this.label37.Enabled = ((bool)(resources.GetObject("label37.Enabled")));
            this.label37.Font = ((System.Drawing.Font)(resources.GetObject("label37.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label37.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label37, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label37.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label37, resources.GetString("label37.HelpString"));
            this.label37.Image = ((System.Drawing.Image)(resources.GetObject("label37.Image")));
            this.label37.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label37.ImageAlign")));
            this.label37.ImageIndex = ((int)(resources.GetObject("label37.ImageIndex")));
            this.label37.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label37.ImeMode")));
            this.label37.Location = ((System.Drawing.Point)(resources.GetObject("label37.Location")));
            this.label37.Name = "label37";
            this.label37.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label37.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label37, ((bool)(resources.GetObject("label37.ShowHelp"))));
            this.label37.Size = ((System.Drawing.Size)(resources.GetObject("label37.Size")));
            this.label37.TabIndex = ((int)(resources.GetObject("label37.TabIndex")));
            this.label37.Text = resources.GetString("label37.Text");
            this.label37.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label37.TextAlign")));
            this.label37.Visible = ((bool)(resources.GetObject("label37.Visible")));
            //
            // panel7
            //
            this.panel7.AccessibleDescription = resources.GetString("panel7.AccessibleDescription");
            this.panel7.AccessibleName = resources.GetString("panel7.AccessibleName");
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel7.Anchor")));
            this.panel7.AutoScroll = ((bool)(resources.GetObject("panel7.AutoScroll")));
            this.panel7.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel7.AutoScrollMargin")));
            this.panel7.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel7.AutoScrollMinSize")));
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Controls.Add(this.textBoxBroadcastSSID);
            this.panel7.Controls.Add(this.radioButtonSSIDnotListed);
            this.panel7.Controls.Add(this.radioButtonAvailableNetworks);
            this.panel7.Controls.Add(this.comboBoxSSID23);
            this.panel7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel7.Dock")));
            this.panel7.Enabled = ((bool)(resources.GetObject("panel7.Enabled")));
            this.panel7.Font = ((System.Drawing.Font)(resources.GetObject("panel7.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panel7.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel7.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel7, resources.GetString("panel7.HelpString"));
            this.panel7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel7.ImeMode")));
            this.panel7.Location = ((System.Drawing.Point)(resources.GetObject("panel7.Location")));
            this.panel7.Name = "panel7";
            this.panel7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel7.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panel7, ((bool)(resources.GetObject("panel7.ShowHelp"))));
            this.panel7.Size = ((System.Drawing.Size)(resources.GetObject("panel7.Size")));
            this.panel7.TabIndex = ((int)(resources.GetObject("panel7.TabIndex")));
            this.panel7.Text = resources.GetString("panel7.Text");
            this.panel7.Visible = ((bool)(resources.GetObject("panel7.Visible")));
            //
            // textBoxBroadcastSSID
            //
            this.textBoxBroadcastSSID.AccessibleDescription = resources.GetString("textBoxBroadcastSSID.AccessibleDescription");
            this.textBoxBroadcastSSID.AccessibleName = resources.GetString("textBoxBroadcastSSID.AccessibleName");
            this.textBoxBroadcastSSID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxBroadcastSSID.Anchor")));
            this.textBoxBroadcastSSID.AutoSize = ((bool)(resources.GetObject("textBoxBroadcastSSID.AutoSize")));
            this.textBoxBroadcastSSID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxBroadcastSSID.BackgroundImage")));
            this.textBoxBroadcastSSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBroadcastSSID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxBroadcastSSID.Dock")));
            this.textBoxBroadcastSSID.Enabled = ((bool)(resources.GetObject("textBoxBroadcastSSID.Enabled")));
            this.textBoxBroadcastSSID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxBroadcastSSID.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxBroadcastSSID.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxBroadcastSSID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxBroadcastSSID.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxBroadcastSSID, resources.GetString("textBoxBroadcastSSID.HelpString"));
            this.textBoxBroadcastSSID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxBroadcastSSID.ImeMode")));
            this.textBoxBroadcastSSID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxBroadcastSSID.Location")));
            this.textBoxBroadcastSSID.MaxLength = ((int)(resources.GetObject("textBoxBroadcastSSID.MaxLength")));
            this.textBoxBroadcastSSID.Multiline = ((bool)(resources.GetObject("textBoxBroadcastSSID.Multiline")));
            this.textBoxBroadcastSSID.Name = "textBoxBroadcastSSID";
            this.textBoxBroadcastSSID.PasswordChar = ((char)(resources.GetObject("textBoxBroadcastSSID.PasswordChar")));
            this.textBoxBroadcastSSID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxBroadcastSSID.RightToLeft")));
            this.textBoxBroadcastSSID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxBroadcastSSID.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxBroadcastSSID, ((bool)(resources.GetObject("textBoxBroadcastSSID.ShowHelp"))));
            this.textBoxBroadcastSSID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxBroadcastSSID.Size")));
            this.textBoxBroadcastSSID.TabIndex = ((int)(resources.GetObject("textBoxBroadcastSSID.TabIndex")));
            this.textBoxBroadcastSSID.Text = resources.GetString("textBoxBroadcastSSID.Text");
            this.textBoxBroadcastSSID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxBroadcastSSID.TextAlign")));
            this.textBoxBroadcastSSID.Visible = ((bool)(resources.GetObject("textBoxBroadcastSSID.Visible")));
            this.textBoxBroadcastSSID.WordWrap = ((bool)(resources.GetObject("textBoxBroadcastSSID.WordWrap")));
            //
            // radioButtonSSIDnotListed
            //
            this.radioButtonSSIDnotListed.AccessibleDescription = resources.GetString("radioButtonSSIDnotListed.AccessibleDescription");
            this.radioButtonSSIDnotListed.AccessibleName = resources.GetString("radioButtonSSIDnotListed.AccessibleName");
            this.radioButtonSSIDnotListed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonSSIDnotListed.Anchor")));
            this.radioButtonSSIDnotListed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonSSIDnotListed.Appearance")));
            this.radioButtonSSIDnotListed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonSSIDnotListed.BackgroundImage")));
            this.radioButtonSSIDnotListed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonSSIDnotListed.CheckAlign")));
            this.radioButtonSSIDnotListed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonSSIDnotListed.Dock")));
            this.radioButtonSSIDnotListed.Enabled = ((bool)(resources.GetObject("radioButtonSSIDnotListed.Enabled")));
            this.radioButtonSSIDnotListed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonSSIDnotListed.FlatStyle")));
            this.radioButtonSSIDnotListed.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonSSIDnotListed.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("radioButtonSSIDnotListed.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonSSIDnotListed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonSSIDnotListed.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonSSIDnotListed, resources.GetString("radioButtonSSIDnotListed.HelpString"));
            this.radioButtonSSIDnotListed.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonSSIDnotListed.Image")));
            this.radioButtonSSIDnotListed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonSSIDnotListed.ImageAlign")));
            this.radioButtonSSIDnotListed.ImageIndex = ((int)(resources.GetObject("radioButtonSSIDnotListed.ImageIndex")));
            this.radioButtonSSIDnotListed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonSSIDnotListed.ImeMode")));
            this.radioButtonSSIDnotListed.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonSSIDnotListed.Location")));
            this.radioButtonSSIDnotListed.Name = "radioButtonSSIDnotListed";
            this.radioButtonSSIDnotListed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonSSIDnotListed.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonSSIDnotListed, ((bool)(resources.GetObject("radioButtonSSIDnotListed.ShowHelp"))));
            this.radioButtonSSIDnotListed.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonSSIDnotListed.Size")));
            this.radioButtonSSIDnotListed.TabIndex = ((int)(resources.GetObject("radioButtonSSIDnotListed.TabIndex")));
            this.radioButtonSSIDnotListed.Text = resources.GetString("radioButtonSSIDnotListed.Text");
            this.radioButtonSSIDnotListed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonSSIDnotListed.TextAlign")));
        }
        #endregion
    }
}
