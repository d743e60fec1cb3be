/*
 * Applies resource-stored layout and help settings to the code-selection and tuner controls, nests
 * them in their containers, and wires their event handlers.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Management;
using System.Net.Security;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace HAVAFullSetup
{
    public partial class Form1 : Form, IMessageFilter
    {
        #region Methods
        /// <summary>
        /// Every control used here must already be constructed; each property is read from a
        /// resource key named "control.Property".
        /// </summary>
        private void InitializeComponentPart16()
        {
            this.buttonAdvancedVideoTest.TextAlign = ((ContentAlignment)(resources.GetObject("buttonAdvancedVideoTest.TextAlign")));
            this.buttonAdvancedVideoTest.Visible = ((bool)(resources.GetObject("buttonAdvancedVideoTest.Visible")));
            this.buttonAdvancedVideoTest.Click += new System.EventHandler(this.buttonAdvancedVideoTest_Click);
            // 
            // checkBoxAdvShowAllCommands
            // 
            this.checkBoxAdvShowAllCommands.AccessibleDescription = resources.GetString("checkBoxAdvShowAllCommands.AccessibleDescription");
            this.checkBoxAdvShowAllCommands.AccessibleName = resources.GetString("checkBoxAdvShowAllCommands.AccessibleName");
            this.checkBoxAdvShowAllCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxAdvShowAllCommands.Anchor")));
            this.checkBoxAdvShowAllCommands.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxAdvShowAllCommands.Appearance")));
            this.checkBoxAdvShowAllCommands.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxAdvShowAllCommands.BackgroundImage")));
            this.checkBoxAdvShowAllCommands.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdvShowAllCommands.CheckAlign")));
            this.checkBoxAdvShowAllCommands.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxAdvShowAllCommands.Dock")));
            this.checkBoxAdvShowAllCommands.Enabled = ((bool)(resources.GetObject("checkBoxAdvShowAllCommands.Enabled")));
            this.checkBoxAdvShowAllCommands.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxAdvShowAllCommands.FlatStyle")));
            this.checkBoxAdvShowAllCommands.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxAdvShowAllCommands.Font")));
            this.helpProvider1.SetHelpKeyword(this.checkBoxAdvShowAllCommands, resources.GetString("checkBoxAdvShowAllCommands.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.checkBoxAdvShowAllCommands, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxAdvShowAllCommands.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.checkBoxAdvShowAllCommands, resources.GetString("checkBoxAdvShowAllCommands.HelpString"));
            this.checkBoxAdvShowAllCommands.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxAdvShowAllCommands.Image")));
            this.checkBoxAdvShowAllCommands.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdvShowAllCommands.ImageAlign")));
            this.checkBoxAdvShowAllCommands.ImageIndex = ((int)(resources.GetObject("checkBoxAdvShowAllCommands.ImageIndex")));
            this.checkBoxAdvShowAllCommands.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxAdvShowAllCommands.ImeMode")));
            this.checkBoxAdvShowAllCommands.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxAdvShowAllCommands.Location")));
            this.checkBoxAdvShowAllCommands.Name = "checkBoxAdvShowAllCommands";
            this.checkBoxAdvShowAllCommands.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxAdvShowAllCommands.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.checkBoxAdvShowAllCommands, ((bool)(resources.GetObject("checkBoxAdvShowAllCommands.ShowHelp"))));
            this.checkBoxAdvShowAllCommands.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxAdvShowAllCommands.Size")));
            this.checkBoxAdvShowAllCommands.TabIndex = ((int)(resources.GetObject("checkBoxAdvShowAllCommands.TabIndex")));
            this.checkBoxAdvShowAllCommands.Text = resources.GetString("checkBoxAdvShowAllCommands.Text");
            this.checkBoxAdvShowAllCommands.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAdvShowAllCommands.TextAlign")));
            this.checkBoxAdvShowAllCommands.Visible = ((bool)(resources.GetObject("checkBoxAdvShowAllCommands.Visible")));
            this.checkBoxAdvShowAllCommands.CheckedChanged += new System.EventHandler(this.checkBoxAdvShowAllCommands_CheckedChanged);
            // 
            // radioButtonAdvSelectbyCode
            // 
            this.radioButtonAdvSelectbyCode.AccessibleDescription = resources.GetString("radioButtonAdvSelectbyCode.AccessibleDescription");
            this.radioButtonAdvSelectbyCode.AccessibleName = resources.GetString("radioButtonAdvSelectbyCode.AccessibleName");
            this.radioButtonAdvSelectbyCode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvSelectbyCode.Anchor")));
            this.radioButtonAdvSelectbyCode.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvSelectbyCode.Appearance")));
            this.radioButtonAdvSelectbyCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvSelectbyCode.BackgroundImage")));
            this.radioButtonAdvSelectbyCode.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvSelectbyCode.CheckAlign")));
            this.radioButtonAdvSelectbyCode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvSelectbyCode.Dock")));
            this.radioButtonAdvSelectbyCode.Enabled = ((bool)(resources.GetObject("radioButtonAdvSelectbyCode.Enabled")));
            this.radioButtonAdvSelectbyCode.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvSelectbyCode.FlatStyle")));
            this.radioButtonAdvSelectbyCode.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvSelectbyCode.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvSelectbyCode, resources.GetString("radioButtonAdvSelectbyCode.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvSelectbyCode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvSelectbyCode.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvSelectbyCode, resources.GetString("radioButtonAdvSelectbyCode.HelpString"));
            this.radioButtonAdvSelectbyCode.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvSelectbyCode.Image")));
            this.radioButtonAdvSelectbyCode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvSelectbyCode.ImageAlign")));
            this.radioButtonAdvSelectbyCode.ImageIndex = ((int)(resources.GetObject("radioButtonAdvSelectbyCode.ImageIndex")));
            this.radioButtonAdvSelectbyCode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvSelectbyCode.ImeMode")));
            this.radioButtonAdvSelectbyCode.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvSelectbyCode.Location")));
            this.radioButtonAdvSelectbyCode.Name = "radioButtonAdvSelectbyCode";
            this.radioButtonAdvSelectbyCode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvSelectbyCode.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvSelectbyCode, ((bool)(resources.GetObject("radioButtonAdvSelectbyCode.ShowHelp"))));
            this.radioButtonAdvSelectbyCode.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvSelectbyCode.Size")));
            this.radioButtonAdvSelectbyCode.TabIndex = ((int)(resources.GetObject("radioButtonAdvSelectbyCode.TabIndex")));
            this.radioButtonAdvSelectbyCode.Text = resources.GetString("radioButtonAdvSelectbyCode.Text");
            this.radioButtonAdvSelectbyCode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvSelectbyCode.TextAlign")));
            this.radioButtonAdvSelectbyCode.Visible = ((bool)(resources.GetObject("radioButtonAdvSelectbyCode.Visible")));
            this.radioButtonAdvSelectbyCode.CheckedChanged += new System.EventHandler(this.radioButtonAdvSelectbyCode_CheckedChanged);
            // 
            // radioButtonAdvSelectbyModel
            // 
            this.radioButtonAdvSelectbyModel.AccessibleDescription = resources.GetString("radioButtonAdvSelectbyModel.AccessibleDescription");
            this.radioButtonAdvSelectbyModel.AccessibleName = resources.GetString("radioButtonAdvSelectbyModel.AccessibleName");
            this.radioButtonAdvSelectbyModel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvSelectbyModel.Anchor")));
            this.radioButtonAdvSelectbyModel.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvSelectbyModel.Appearance")));
            this.radioButtonAdvSelectbyModel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvSelectbyModel.BackgroundImage")));
            this.radioButtonAdvSelectbyModel.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvSelectbyModel.CheckAlign")));
            this.radioButtonAdvSelectbyModel.Checked = true;
            this.radioButtonAdvSelectbyModel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvSelectbyModel.Dock")));
            this.radioButtonAdvSelectbyModel.Enabled = ((bool)(resources.GetObject("radioButtonAdvSelectbyModel.Enabled")));
            this.radioButtonAdvSelectbyModel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvSelectbyModel.FlatStyle")));
            this.radioButtonAdvSelectbyModel.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvSelectbyModel.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvSelectbyModel, resources.GetString("radioButtonAdvSelectbyModel.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvSelectbyModel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvSelectbyModel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvSelectbyModel, resources.GetString("radioButtonAdvSelectbyModel.HelpString"));
            this.radioButtonAdvSelectbyModel.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvSelectbyModel.Image")));
            this.radioButtonAdvSelectbyModel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvSelectbyModel.ImageAlign")));
            this.radioButtonAdvSelectbyModel.ImageIndex = ((int)(resources.GetObject("radioButtonAdvSelectbyModel.ImageIndex")));
            this.radioButtonAdvSelectbyModel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvSelectbyModel.ImeMode")));
            this.radioButtonAdvSelectbyModel.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvSelectbyModel.Location")));
            this.radioButtonAdvSelectbyModel.Name = "radioButtonAdvSelectbyModel";
            this.radioButtonAdvSelectbyModel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvSelectbyModel.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvSelectbyModel, ((bool)(resources.GetObject("radioButtonAdvSelectbyModel.ShowHelp"))));
            this.radioButtonAdvSelectbyModel.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvSelectbyModel.Size")));
            this.radioButtonAdvSelectbyModel.TabIndex = ((int)(resources.GetObject("radioButtonAdvSelectbyModel.TabIndex")));
            this.radioButtonAdvSelectbyModel.TabStop = true;
            this.radioButtonAdvSelectbyModel.Text = resources.GetString("radioButtonAdvSelectbyModel.Text");
            this.radioButtonAdvSelectbyModel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvSelectbyModel.TextAlign")));
            this.radioButtonAdvSelectbyModel.Visible = ((bool)(resources.GetObject("radioButtonAdvSelectbyModel.Visible")));
            this.radioButtonAdvSelectbyModel.CheckedChanged += new System.EventHandler(this.radioButtonAdvSelectbyModel_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.AccessibleDescription = resources.GetString("groupBox10.AccessibleDescription");
            this.groupBox10.AccessibleName = resources.GetString("groupBox10.AccessibleName");
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox10.Anchor")));
            this.groupBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox10.BackgroundImage")));
            this.groupBox10.Controls.Add(this.label49);
            this.groupBox10.Controls.Add(this.buttonADvancedIRUserCodeUpdate);
            this.groupBox10.Controls.Add(this.textBoxIRAdvancedUserCode);
            this.groupBox10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox10.Dock")));
            this.groupBox10.Enabled = ((bool)(resources.GetObject("groupBox10.Enabled")));
            this.groupBox10.Font = ((System.Drawing.Font)(resources.GetObject("groupBox10.Font")));
            this.helpProvider1.SetHelpKeyword(this.groupBox10, resources.GetString("groupBox10.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.groupBox10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox10.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupBox10, resources.GetString("groupBox10.HelpString"));
            this.groupBox10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox10.ImeMode")));
            this.groupBox10.Location = ((System.Drawing.Point)(resources.GetObject("groupBox10.Location")));
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox10.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.groupBox10, ((bool)(resources.GetObject("groupBox10.ShowHelp"))));
            this.groupBox10.Size = ((System.Drawing.Size)(resources.GetObject("groupBox10.Size")));
            this.groupBox10.TabIndex = ((int)(resources.GetObject("groupBox10.TabIndex")));
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = resources.GetString("groupBox10.Text");
            this.groupBox10.Visible = ((bool)(resources.GetObject("groupBox10.Visible")));
            // 
            // label49
            // 
            this.label49.AccessibleDescription = resources.GetString("label49.AccessibleDescription");
            this.label49.AccessibleName = resources.GetString("label49.AccessibleName");
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label49.Anchor")));
            this.label49.AutoSize = ((bool)(resources.GetObject("label49.AutoSize")));
            this.label49.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label49.Dock")));
            this.label49.Enabled = ((bool)(resources.GetObject("label49.Enabled")));
            this.label49.Font = ((System.Drawing.Font)(resources.GetObject("label49.Font")));
            this.helpProvider1.SetHelpKeyword(this.label49, resources.GetString("label49.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label49, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label49.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label49, resources.GetString("label49.HelpString"));
            this.label49.Image = ((System.Drawing.Image)(resources.GetObject("label49.Image")));
            this.label49.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label49.ImageAlign")));
            this.label49.ImageIndex = ((int)(resources.GetObject("label49.ImageIndex")));
            this.label49.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label49.ImeMode")));
            this.label49.Location = ((System.Drawing.Point)(resources.GetObject("label49.Location")));
            this.label49.Name = "label49";
            this.label49.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label49.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label49, ((bool)(resources.GetObject("label49.ShowHelp"))));
            this.label49.Size = ((System.Drawing.Size)(resources.GetObject("label49.Size")));
            this.label49.TabIndex = ((int)(resources.GetObject("label49.TabIndex")));
            this.label49.Text = resources.GetString("label49.Text");
            this.label49.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label49.TextAlign")));
            this.label49.Visible = ((bool)(resources.GetObject("label49.Visible")));
            // 
            // buttonADvancedIRUserCodeUpdate
            // 
            this.buttonADvancedIRUserCodeUpdate.AccessibleDescription = resources.GetString("buttonADvancedIRUserCodeUpdate.AccessibleDescription");
            this.buttonADvancedIRUserCodeUpdate.AccessibleName = resources.GetString("buttonADvancedIRUserCodeUpdate.AccessibleName");
            this.buttonADvancedIRUserCodeUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Anchor")));
            this.buttonADvancedIRUserCodeUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonADvancedIRUserCodeUpdate.BackgroundImage")));
            this.buttonADvancedIRUserCodeUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Dock")));
            this.buttonADvancedIRUserCodeUpdate.Enabled = ((bool)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Enabled")));
            this.buttonADvancedIRUserCodeUpdate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonADvancedIRUserCodeUpdate.FlatStyle")));
            this.buttonADvancedIRUserCodeUpdate.Font = ((System.Drawing.Font)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Font")));
            this.helpProvider1.SetHelpKeyword(this.buttonADvancedIRUserCodeUpdate, resources.GetString("buttonADvancedIRUserCodeUpdate.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.buttonADvancedIRUserCodeUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonADvancedIRUserCodeUpdate.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.buttonADvancedIRUserCodeUpdate, resources.GetString("buttonADvancedIRUserCodeUpdate.HelpString"));
            this.buttonADvancedIRUserCodeUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Image")));
            this.buttonADvancedIRUserCodeUpdate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonADvancedIRUserCodeUpdate.ImageAlign")));
            this.buttonADvancedIRUserCodeUpdate.ImageIndex = ((int)(resources.GetObject("buttonADvancedIRUserCodeUpdate.ImageIndex")));
            this.buttonADvancedIRUserCodeUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonADvancedIRUserCodeUpdate.ImeMode")));
            this.buttonADvancedIRUserCodeUpdate.Location = ((System.Drawing.Point)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Location")));
            this.buttonADvancedIRUserCodeUpdate.Name = "buttonADvancedIRUserCodeUpdate";
            this.buttonADvancedIRUserCodeUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonADvancedIRUserCodeUpdate.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.buttonADvancedIRUserCodeUpdate, ((bool)(resources.GetObject("buttonADvancedIRUserCodeUpdate.ShowHelp"))));
            this.buttonADvancedIRUserCodeUpdate.Size = ((System.Drawing.Size)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Size")));
            this.buttonADvancedIRUserCodeUpdate.TabIndex = ((int)(resources.GetObject("buttonADvancedIRUserCodeUpdate.TabIndex")));
            this.buttonADvancedIRUserCodeUpdate.Text = resources.GetString("buttonADvancedIRUserCodeUpdate.Text");
            this.buttonADvancedIRUserCodeUpdate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonADvancedIRUserCodeUpdate.TextAlign")));
            this.buttonADvancedIRUserCodeUpdate.Visible = ((bool)(resources.GetObject("buttonADvancedIRUserCodeUpdate.Visible")));
            this.buttonADvancedIRUserCodeUpdate.Click += new System.EventHandler(this.buttonADvancedIRUserCodeUpdate_Click);
            // 
            // textBoxIRAdvancedUserCode
            // 
            this.textBoxIRAdvancedUserCode.AccessibleDescription = resources.GetString("textBoxIRAdvancedUserCode.AccessibleDescription");
            this.textBoxIRAdvancedUserCode.AccessibleName = resources.GetString("textBoxIRAdvancedUserCode.AccessibleName");
            this.textBoxIRAdvancedUserCode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxIRAdvancedUserCode.Anchor")));
            this.textBoxIRAdvancedUserCode.AutoSize = ((bool)(resources.GetObject("textBoxIRAdvancedUserCode.AutoSize")));
            this.textBoxIRAdvancedUserCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxIRAdvancedUserCode.BackgroundImage")));
            this.textBoxIRAdvancedUserCode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxIRAdvancedUserCode.Dock")));
            this.textBoxIRAdvancedUserCode.Enabled = ((bool)(resources.GetObject("textBoxIRAdvancedUserCode.Enabled")));
            this.textBoxIRAdvancedUserCode.Font = ((System.Drawing.Font)(resources.GetObject("textBoxIRAdvancedUserCode.Font")));
            this.helpProvider1.SetHelpKeyword(this.textBoxIRAdvancedUserCode, resources.GetString("textBoxIRAdvancedUserCode.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxIRAdvancedUserCode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxIRAdvancedUserCode.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxIRAdvancedUserCode, resources.GetString("textBoxIRAdvancedUserCode.HelpString"));
            this.textBoxIRAdvancedUserCode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxIRAdvancedUserCode.ImeMode")));
            this.textBoxIRAdvancedUserCode.Location = ((System.Drawing.Point)(resources.GetObject("textBoxIRAdvancedUserCode.Location")));
            this.textBoxIRAdvancedUserCode.MaxLength = ((int)(resources.GetObject("textBoxIRAdvancedUserCode.MaxLength")));
            this.textBoxIRAdvancedUserCode.Multiline = ((bool)(resources.GetObject("textBoxIRAdvancedUserCode.Multiline")));
            this.textBoxIRAdvancedUserCode.Name = "textBoxIRAdvancedUserCode";
            this.textBoxIRAdvancedUserCode.PasswordChar = ((char)(resources.GetObject("textBoxIRAdvancedUserCode.PasswordChar")));
            this.textBoxIRAdvancedUserCode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxIRAdvancedUserCode.RightToLeft")));
            this.textBoxIRAdvancedUserCode.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxIRAdvancedUserCode.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxIRAdvancedUserCode, ((bool)(resources.GetObject("textBoxIRAdvancedUserCode.ShowHelp"))));
            this.textBoxIRAdvancedUserCode.Size = ((System.Drawing.Size)(resources.GetObject("textBoxIRAdvancedUserCode.Size")));
            this.textBoxIRAdvancedUserCode.TabIndex = ((int)(resources.GetObject("textBoxIRAdvancedUserCode.TabIndex")));
            this.textBoxIRAdvancedUserCode.Text = resources.GetString("textBoxIRAdvancedUserCode.Text");
            this.textBoxIRAdvancedUserCode.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxIRAdvancedUserCode.TextAlign")));
            this.textBoxIRAdvancedUserCode.Visible = ((bool)(resources.GetObject("textBoxIRAdvancedUserCode.Visible")));
            this.textBoxIRAdvancedUserCode.WordWrap = ((bool)(resources.GetObject("textBoxIRAdvancedUserCode.WordWrap")));
            // 
            // comboBoxAdvancedVideoIRCode
            // 
            this.comboBoxAdvancedVideoIRCode.AccessibleDescription = resources.GetString("comboBoxAdvancedVideoIRCode.AccessibleDescription");
            this.comboBoxAdvancedVideoIRCode.AccessibleName = resources.GetString("comboBoxAdvancedVideoIRCode.AccessibleName");
            this.comboBoxAdvancedVideoIRCode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedVideoIRCode.Anchor")));
            this.comboBoxAdvancedVideoIRCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedVideoIRCode.BackgroundImage")));
            this.comboBoxAdvancedVideoIRCode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedVideoIRCode.Dock")));
            this.comboBoxAdvancedVideoIRCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedVideoIRCode.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedVideoIRCode.Enabled")));
            this.comboBoxAdvancedVideoIRCode.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedVideoIRCode.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedVideoIRCode, resources.GetString("comboBoxAdvancedVideoIRCode.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedVideoIRCode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedVideoIRCode.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvancedVideoIRCode, resources.GetString("comboBoxAdvancedVideoIRCode.HelpString"));
            this.comboBoxAdvancedVideoIRCode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedVideoIRCode.ImeMode")));
            this.comboBoxAdvancedVideoIRCode.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedVideoIRCode.IntegralHeight")));
            this.comboBoxAdvancedVideoIRCode.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedVideoIRCode.ItemHeight")));
            this.comboBoxAdvancedVideoIRCode.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedVideoIRCode.Location")));
            this.comboBoxAdvancedVideoIRCode.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedVideoIRCode.MaxDropDownItems")));
            this.comboBoxAdvancedVideoIRCode.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedVideoIRCode.MaxLength")));
            this.comboBoxAdvancedVideoIRCode.Name = "comboBoxAdvancedVideoIRCode";
            this.comboBoxAdvancedVideoIRCode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedVideoIRCode.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedVideoIRCode, ((bool)(resources.GetObject("comboBoxAdvancedVideoIRCode.ShowHelp"))));
            this.comboBoxAdvancedVideoIRCode.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedVideoIRCode.Size")));
            this.comboBoxAdvancedVideoIRCode.Sorted = true;
            this.comboBoxAdvancedVideoIRCode.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedVideoIRCode.TabIndex")));
            this.comboBoxAdvancedVideoIRCode.Text = resources.GetString("comboBoxAdvancedVideoIRCode.Text");
            this.comboBoxAdvancedVideoIRCode.Visible = ((bool)(resources.GetObject("comboBoxAdvancedVideoIRCode.Visible")));
            this.comboBoxAdvancedVideoIRCode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedVideoIRCode_SelectedIndexChanged);
            // 
            // comboBoxAdvancedVideoModel
            // 
            this.comboBoxAdvancedVideoModel.AccessibleDescription = resources.GetString("comboBoxAdvancedVideoModel.AccessibleDescription");
            this.comboBoxAdvancedVideoModel.AccessibleName = resources.GetString("comboBoxAdvancedVideoModel.AccessibleName");
            this.comboBoxAdvancedVideoModel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedVideoModel.Anchor")));
            this.comboBoxAdvancedVideoModel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedVideoModel.BackgroundImage")));
            this.comboBoxAdvancedVideoModel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedVideoModel.Dock")));
            this.comboBoxAdvancedVideoModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedVideoModel.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedVideoModel.Enabled")));
            this.comboBoxAdvancedVideoModel.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedVideoModel.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedVideoModel, resources.GetString("comboBoxAdvancedVideoModel.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedVideoModel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedVideoModel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvancedVideoModel, resources.GetString("comboBoxAdvancedVideoModel.HelpString"));
            this.comboBoxAdvancedVideoModel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedVideoModel.ImeMode")));
            this.comboBoxAdvancedVideoModel.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedVideoModel.IntegralHeight")));
            this.comboBoxAdvancedVideoModel.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedVideoModel.ItemHeight")));
            this.comboBoxAdvancedVideoModel.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedVideoModel.Location")));
            this.comboBoxAdvancedVideoModel.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedVideoModel.MaxDropDownItems")));
            this.comboBoxAdvancedVideoModel.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedVideoModel.MaxLength")));
            this.comboBoxAdvancedVideoModel.Name = "comboBoxAdvancedVideoModel";
            this.comboBoxAdvancedVideoModel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedVideoModel.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedVideoModel, ((bool)(resources.GetObject("comboBoxAdvancedVideoModel.ShowHelp"))));
            this.comboBoxAdvancedVideoModel.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedVideoModel.Size")));
            this.comboBoxAdvancedVideoModel.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedVideoModel.TabIndex")));
            this.comboBoxAdvancedVideoModel.Text = resources.GetString("comboBoxAdvancedVideoModel.Text");
            this.comboBoxAdvancedVideoModel.Visible = ((bool)(resources.GetObject("comboBoxAdvancedVideoModel.Visible")));
            this.comboBoxAdvancedVideoModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedVideoModel_SelectedIndexChanged);
            // 
            // comboBoxAdvancedVideoBrand
            // 
            this.comboBoxAdvancedVideoBrand.AccessibleDescription = resources.GetString("comboBoxAdvancedVideoBrand.AccessibleDescription");
            this.comboBoxAdvancedVideoBrand.AccessibleName = resources.GetString("comboBoxAdvancedVideoBrand.AccessibleName");
            this.comboBoxAdvancedVideoBrand.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedVideoBrand.Anchor")));
            this.comboBoxAdvancedVideoBrand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedVideoBrand.BackgroundImage")));
            this.comboBoxAdvancedVideoBrand.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedVideoBrand.Dock")));
            this.comboBoxAdvancedVideoBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedVideoBrand.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedVideoBrand.Enabled")));
            this.comboBoxAdvancedVideoBrand.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedVideoBrand.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedVideoBrand, resources.GetString("comboBoxAdvancedVideoBrand.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedVideoBrand, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedVideoBrand.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvancedVideoBrand, resources.GetString("comboBoxAdvancedVideoBrand.HelpString"));
            this.comboBoxAdvancedVideoBrand.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedVideoBrand.ImeMode")));
            this.comboBoxAdvancedVideoBrand.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedVideoBrand.IntegralHeight")));
            this.comboBoxAdvancedVideoBrand.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedVideoBrand.ItemHeight")));
            this.comboBoxAdvancedVideoBrand.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedVideoBrand.Location")));
            this.comboBoxAdvancedVideoBrand.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedVideoBrand.MaxDropDownItems")));
            this.comboBoxAdvancedVideoBrand.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedVideoBrand.MaxLength")));
            this.comboBoxAdvancedVideoBrand.Name = "comboBoxAdvancedVideoBrand";
            this.comboBoxAdvancedVideoBrand.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedVideoBrand.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedVideoBrand, ((bool)(resources.GetObject("comboBoxAdvancedVideoBrand.ShowHelp"))));
            this.comboBoxAdvancedVideoBrand.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedVideoBrand.Size")));
            this.comboBoxAdvancedVideoBrand.Sorted = true;
            this.comboBoxAdvancedVideoBrand.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedVideoBrand.TabIndex")));
            this.comboBoxAdvancedVideoBrand.Text = resources.GetString("comboBoxAdvancedVideoBrand.Text");
            this.comboBoxAdvancedVideoBrand.Visible = ((bool)(resources.GetObject("comboBoxAdvancedVideoBrand.Visible")));
            this.comboBoxAdvancedVideoBrand.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedVideoBrand_SelectedIndexChanged);
            // 
            // comboBoxAdvancedVideoDeviceList
            // 
            this.comboBoxAdvancedVideoDeviceList.AccessibleDescription = resources.GetString("comboBoxAdvancedVideoDeviceList.AccessibleDescription");
            this.comboBoxAdvancedVideoDeviceList.AccessibleName = resources.GetString("comboBoxAdvancedVideoDeviceList.AccessibleName");
            this.comboBoxAdvancedVideoDeviceList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Anchor")));
            this.comboBoxAdvancedVideoDeviceList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedVideoDeviceList.BackgroundImage")));
            this.comboBoxAdvancedVideoDeviceList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Dock")));
            this.comboBoxAdvancedVideoDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedVideoDeviceList.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Enabled")));
            this.comboBoxAdvancedVideoDeviceList.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedVideoDeviceList, resources.GetString("comboBoxAdvancedVideoDeviceList.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedVideoDeviceList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedVideoDeviceList.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvancedVideoDeviceList, resources.GetString("comboBoxAdvancedVideoDeviceList.HelpString"));
            this.comboBoxAdvancedVideoDeviceList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedVideoDeviceList.ImeMode")));
            this.comboBoxAdvancedVideoDeviceList.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedVideoDeviceList.IntegralHeight")));
            this.comboBoxAdvancedVideoDeviceList.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedVideoDeviceList.ItemHeight")));
            this.comboBoxAdvancedVideoDeviceList.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Location")));
            this.comboBoxAdvancedVideoDeviceList.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedVideoDeviceList.MaxDropDownItems")));
            this.comboBoxAdvancedVideoDeviceList.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedVideoDeviceList.MaxLength")));
            this.comboBoxAdvancedVideoDeviceList.Name = "comboBoxAdvancedVideoDeviceList";
            this.comboBoxAdvancedVideoDeviceList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedVideoDeviceList.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedVideoDeviceList, ((bool)(resources.GetObject("comboBoxAdvancedVideoDeviceList.ShowHelp"))));
            this.comboBoxAdvancedVideoDeviceList.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Size")));
            this.comboBoxAdvancedVideoDeviceList.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedVideoDeviceList.TabIndex")));
            this.comboBoxAdvancedVideoDeviceList.Text = resources.GetString("comboBoxAdvancedVideoDeviceList.Text");
            this.comboBoxAdvancedVideoDeviceList.Visible = ((bool)(resources.GetObject("comboBoxAdvancedVideoDeviceList.Visible")));
            this.comboBoxAdvancedVideoDeviceList.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedVideoDeviceList_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.AccessibleDescription = resources.GetString("label51.AccessibleDescription");
            this.label51.AccessibleName = resources.GetString("label51.AccessibleName");
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label51.Anchor")));
            this.label51.AutoSize = ((bool)(resources.GetObject("label51.AutoSize")));
            this.label51.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label51.Dock")));
            this.label51.Enabled = ((bool)(resources.GetObject("label51.Enabled")));
            this.label51.Font = ((System.Drawing.Font)(resources.GetObject("label51.Font")));
            this.helpProvider1.SetHelpKeyword(this.label51, resources.GetString("label51.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label51, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label51.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label51, resources.GetString("label51.HelpString"));
            this.label51.Image = ((System.Drawing.Image)(resources.GetObject("label51.Image")));
            this.label51.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label51.ImageAlign")));
            this.label51.ImageIndex = ((int)(resources.GetObject("label51.ImageIndex")));
            this.label51.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label51.ImeMode")));
            this.label51.Location = ((System.Drawing.Point)(resources.GetObject("label51.Location")));
            this.label51.Name = "label51";
            this.label51.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label51.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label51, ((bool)(resources.GetObject("label51.ShowHelp"))));
            this.label51.Size = ((System.Drawing.Size)(resources.GetObject("label51.Size")));
            this.label51.TabIndex = ((int)(resources.GetObject("label51.TabIndex")));
            this.label51.Text = resources.GetString("label51.Text");
            this.label51.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label51.TextAlign")));
            this.label51.Visible = ((bool)(resources.GetObject("label51.Visible")));
            // 
            // label52
            // 
            this.label52.AccessibleDescription = resources.GetString("label52.AccessibleDescription");
            this.label52.AccessibleName = resources.GetString("label52.AccessibleName");
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label52.Anchor")));
            this.label52.AutoSize = ((bool)(resources.GetObject("label52.AutoSize")));
            this.label52.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label52.Dock")));
            this.label52.Enabled = ((bool)(resources.GetObject("label52.Enabled")));
            this.label52.Font = ((System.Drawing.Font)(resources.GetObject("label52.Font")));
            this.helpProvider1.SetHelpKeyword(this.label52, resources.GetString("label52.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label52, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label52.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label52, resources.GetString("label52.HelpString"));
            this.label52.Image = ((System.Drawing.Image)(resources.GetObject("label52.Image")));
            this.label52.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label52.ImageAlign")));
            this.label52.ImageIndex = ((int)(resources.GetObject("label52.ImageIndex")));
            this.label52.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label52.ImeMode")));
            this.label52.Location = ((System.Drawing.Point)(resources.GetObject("label52.Location")));
            this.label52.Name = "label52";
            this.label52.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label52.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label52, ((bool)(resources.GetObject("label52.ShowHelp"))));
            this.label52.Size = ((System.Drawing.Size)(resources.GetObject("label52.Size")));
            this.label52.TabIndex = ((int)(resources.GetObject("label52.TabIndex")));
            this.label52.Text = resources.GetString("label52.Text");
            this.label52.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label52.TextAlign")));
            this.label52.Visible = ((bool)(resources.GetObject("label52.Visible")));
            // 
            // tabPageTVTuner
            // 
            this.tabPageTVTuner.AccessibleDescription = resources.GetString("tabPageTVTuner.AccessibleDescription");
            this.tabPageTVTuner.AccessibleName = resources.GetString("tabPageTVTuner.AccessibleName");
            this.tabPageTVTuner.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageTVTuner.Anchor")));
            this.tabPageTVTuner.AutoScroll = ((bool)(resources.GetObject("tabPageTVTuner.AutoScroll")));
            this.tabPageTVTuner.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageTVTuner.AutoScrollMargin")));
            this.tabPageTVTuner.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageTVTuner.AutoScrollMinSize")));
            this.tabPageTVTuner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageTVTuner.BackgroundImage")));
            this.tabPageTVTuner.Controls.Add(this.comboBoxAdvChannelList);
            this.tabPageTVTuner.Controls.Add(this.radioButtonExternalDevice);
            this.tabPageTVTuner.Controls.Add(this.label99);
            this.tabPageTVTuner.Controls.Add(this.progressBarAdvancedVideoScanChannels);
            this.tabPageTVTuner.Controls.Add(this.buttonAdvancedVideoTabScan);
            this.tabPageTVTuner.Controls.Add(this.label50);
            this.tabPageTVTuner.Controls.Add(this.comboBoxAdvancedVideoFixedToChannel);
            this.tabPageTVTuner.Controls.Add(this.comboBoxAdvancedVideoTVFormat);
            this.tabPageTVTuner.Controls.Add(this.comboBoxAdvancedVideoCountry);
            this.tabPageTVTuner.Controls.Add(this.label48);
            this.tabPageTVTuner.Controls.Add(this.label47);
            this.tabPageTVTuner.Controls.Add(this.radioButtonAdvancedVideoCable);
            this.tabPageTVTuner.Controls.Add(this.radioButtonAdvancedVideoAntenna);
            this.tabPageTVTuner.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageTVTuner.Dock")));
            this.tabPageTVTuner.Enabled = ((bool)(resources.GetObject("tabPageTVTuner.Enabled")));
            this.tabPageTVTuner.Font = ((System.Drawing.Font)(resources.GetObject("tabPageTVTuner.Font")));
            this.helpProvider1.SetHelpKeyword(this.tabPageTVTuner, resources.GetString("tabPageTVTuner.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPageTVTuner, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageTVTuner.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPageTVTuner, resources.GetString("tabPageTVTuner.HelpString"));
            this.tabPageTVTuner.ImageIndex = ((int)(resources.GetObject("tabPageTVTuner.ImageIndex")));
            this.tabPageTVTuner.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageTVTuner.ImeMode")));
            this.tabPageTVTuner.Location = ((System.Drawing.Point)(resources.GetObject("tabPageTVTuner.Location")));
            this.tabPageTVTuner.Name = "tabPageTVTuner";
            this.tabPageTVTuner.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageTVTuner.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageTVTuner, ((bool)(resources.GetObject("tabPageTVTuner.ShowHelp"))));
            this.tabPageTVTuner.Size = ((System.Drawing.Size)(resources.GetObject("tabPageTVTuner.Size")));
            this.tabPageTVTuner.TabIndex = ((int)(resources.GetObject("tabPageTVTuner.TabIndex")));
            this.tabPageTVTuner.Text = resources.GetString("tabPageTVTuner.Text");
            this.tabPageTVTuner.ToolTipText = resources.GetString("tabPageTVTuner.ToolTipText");
            this.tabPageTVTuner.Visible = ((bool)(resources.GetObject("tabPageTVTuner.Visible")));
            // 
            // comboBoxAdvChannelList
            // 
            this.comboBoxAdvChannelList.AccessibleDescription = resources.GetString("comboBoxAdvChannelList.AccessibleDescription");
            this.comboBoxAdvChannelList.AccessibleName = resources.GetString("comboBoxAdvChannelList.AccessibleName");
            this.comboBoxAdvChannelList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvChannelList.Anchor")));
            this.comboBoxAdvChannelList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvChannelList.BackgroundImage")));
            this.comboBoxAdvChannelList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvChannelList.Dock")));
            this.comboBoxAdvChannelList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvChannelList.Enabled = ((bool)(resources.GetObject("comboBoxAdvChannelList.Enabled")));
            this.comboBoxAdvChannelList.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvChannelList.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvChannelList, resources.GetString("comboBoxAdvChannelList.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvChannelList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvChannelList.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvChannelList, resources.GetString("comboBoxAdvChannelList.HelpString"));
            this.comboBoxAdvChannelList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvChannelList.ImeMode")));
            this.comboBoxAdvChannelList.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvChannelList.IntegralHeight")));
            this.comboBoxAdvChannelList.ItemHeight = ((int)(resources.GetObject("comboBoxAdvChannelList.ItemHeight")));
            this.comboBoxAdvChannelList.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvChannelList.Location")));
            this.comboBoxAdvChannelList.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvChannelList.MaxDropDownItems")));
            this.comboBoxAdvChannelList.MaxLength = ((int)(resources.GetObject("comboBoxAdvChannelList.MaxLength")));
            this.comboBoxAdvChannelList.Name = "comboBoxAdvChannelList";
            this.comboBoxAdvChannelList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvChannelList.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvChannelList, ((bool)(resources.GetObject("comboBoxAdvChannelList.ShowHelp"))));
            this.comboBoxAdvChannelList.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvChannelList.Size")));
            this.comboBoxAdvChannelList.TabIndex = ((int)(resources.GetObject("comboBoxAdvChannelList.TabIndex")));
            this.comboBoxAdvChannelList.Text = resources.GetString("comboBoxAdvChannelList.Text");
            this.comboBoxAdvChannelList.Visible = ((bool)(resources.GetObject("comboBoxAdvChannelList.Visible")));
            this.comboBoxAdvChannelList.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvChannelList_SelectedIndexChanged);
            // 
            // radioButtonExternalDevice
            // 
            this.radioButtonExternalDevice.AccessibleDescription = resources.GetString("radioButtonExternalDevice.AccessibleDescription");
            this.radioButtonExternalDevice.AccessibleName = resources.GetString("radioButtonExternalDevice.AccessibleName");
            this.radioButtonExternalDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonExternalDevice.Anchor")));
            this.radioButtonExternalDevice.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonExternalDevice.Appearance")));
            this.radioButtonExternalDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonExternalDevice.BackgroundImage")));
            this.radioButtonExternalDevice.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonExternalDevice.CheckAlign")));
            this.radioButtonExternalDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonExternalDevice.Dock")));
            this.radioButtonExternalDevice.Enabled = ((bool)(resources.GetObject("radioButtonExternalDevice.Enabled")));
            this.radioButtonExternalDevice.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonExternalDevice.FlatStyle")));
            this.radioButtonExternalDevice.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonExternalDevice.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonExternalDevice, resources.GetString("radioButtonExternalDevice.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonExternalDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonExternalDevice.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonExternalDevice, resources.GetString("radioButtonExternalDevice.HelpString"));
            this.radioButtonExternalDevice.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonExternalDevice.Image")));
            this.radioButtonExternalDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonExternalDevice.ImageAlign")));
            this.radioButtonExternalDevice.ImageIndex = ((int)(resources.GetObject("radioButtonExternalDevice.ImageIndex")));
            this.radioButtonExternalDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonExternalDevice.ImeMode")));
            this.radioButtonExternalDevice.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonExternalDevice.Location")));
            this.radioButtonExternalDevice.Name = "radioButtonExternalDevice";
            this.radioButtonExternalDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonExternalDevice.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonExternalDevice, ((bool)(resources.GetObject("radioButtonExternalDevice.ShowHelp"))));
            this.radioButtonExternalDevice.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonExternalDevice.Size")));
            this.radioButtonExternalDevice.TabIndex = ((int)(resources.GetObject("radioButtonExternalDevice.TabIndex")));
            this.radioButtonExternalDevice.Text = resources.GetString("radioButtonExternalDevice.Text");
            this.radioButtonExternalDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonExternalDevice.TextAlign")));
            this.radioButtonExternalDevice.Visible = ((bool)(resources.GetObject("radioButtonExternalDevice.Visible")));
            this.radioButtonExternalDevice.CheckedChanged += new System.EventHandler(this.radioButtonExternalDevice_CheckedChanged);
            // 
            // label99
            // 
            this.label99.AccessibleDescription = resources.GetString("label99.AccessibleDescription");
            this.label99.AccessibleName = resources.GetString("label99.AccessibleName");
            this.label99.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label99.Anchor")));
            this.label99.AutoSize = ((bool)(resources.GetObject("label99.AutoSize")));
            this.label99.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label99.Dock")));
            this.label99.Enabled = ((bool)(resources.GetObject("label99.Enabled")));
            this.label99.Font = ((System.Drawing.Font)(resources.GetObject("label99.Font")));
            this.helpProvider1.SetHelpKeyword(this.label99, resources.GetString("label99.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label99, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label99.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label99, resources.GetString("label99.HelpString"));
            this.label99.Image = ((System.Drawing.Image)(resources.GetObject("label99.Image")));
            this.label99.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label99.ImageAlign")));
            this.label99.ImageIndex = ((int)(resources.GetObject("label99.ImageIndex")));
        }
        #endregion
    }
}
