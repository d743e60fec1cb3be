/*
 * Sets each control's properties from resources, adds radio buttons and combo boxes to their
 * panels, and attaches event handlers.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Resources;

#endregion


namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        private void InitializeComponentPart24()
        {
            this.label76.Visible = ((bool)(resources.GetObject("label76.Visible")));
            this.comboBoxCustomIRBrand.AccessibleDescription = resources.GetString("comboBoxCustomIRBrand.AccessibleDescription");
            this.comboBoxCustomIRBrand.AccessibleName = resources.GetString("comboBoxCustomIRBrand.AccessibleName");
            this.comboBoxCustomIRBrand.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxCustomIRBrand.Anchor")));
            this.comboBoxCustomIRBrand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxCustomIRBrand.BackgroundImage")));
            this.comboBoxCustomIRBrand.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxCustomIRBrand.Dock")));
            this.comboBoxCustomIRBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomIRBrand.Enabled = ((bool)(resources.GetObject("comboBoxCustomIRBrand.Enabled")));
            this.comboBoxCustomIRBrand.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxCustomIRBrand.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxCustomIRBrand, resources.GetString("comboBoxCustomIRBrand.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxCustomIRBrand, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxCustomIRBrand.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxCustomIRBrand, resources.GetString("comboBoxCustomIRBrand.HelpString"));
            this.comboBoxCustomIRBrand.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxCustomIRBrand.ImeMode")));
            this.comboBoxCustomIRBrand.IntegralHeight = ((bool)(resources.GetObject("comboBoxCustomIRBrand.IntegralHeight")));
            this.comboBoxCustomIRBrand.ItemHeight = ((int)(resources.GetObject("comboBoxCustomIRBrand.ItemHeight")));
            this.comboBoxCustomIRBrand.Items.AddRange(new object[] {
                                                                       resources.GetString("comboBoxCustomIRBrand.Items"),
                                                                       resources.GetString("comboBoxCustomIRBrand.Items1"),
                                                                       resources.GetString("comboBoxCustomIRBrand.Items2")});
            this.comboBoxCustomIRBrand.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxCustomIRBrand.Location")));
            this.comboBoxCustomIRBrand.MaxDropDownItems = ((int)(resources.GetObject("comboBoxCustomIRBrand.MaxDropDownItems")));
            this.comboBoxCustomIRBrand.MaxLength = ((int)(resources.GetObject("comboBoxCustomIRBrand.MaxLength")));
            this.comboBoxCustomIRBrand.Name = "comboBoxCustomIRBrand";
            this.comboBoxCustomIRBrand.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxCustomIRBrand.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxCustomIRBrand, ((bool)(resources.GetObject("comboBoxCustomIRBrand.ShowHelp"))));
            this.comboBoxCustomIRBrand.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxCustomIRBrand.Size")));
            this.comboBoxCustomIRBrand.Sorted = true;
            this.comboBoxCustomIRBrand.TabIndex = ((int)(resources.GetObject("comboBoxCustomIRBrand.TabIndex")));
            this.comboBoxCustomIRBrand.Text = resources.GetString("comboBoxCustomIRBrand.Text");
            this.comboBoxCustomIRBrand.Visible = ((bool)(resources.GetObject("comboBoxCustomIRBrand.Visible")));
            this.comboBoxCustomIRBrand.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomIRBrand_SelectedIndexChanged);
            // 
            // comboBoxCustomIRCode
            // 
            this.comboBoxCustomIRCode.AccessibleDescription = resources.GetString("comboBoxCustomIRCode.AccessibleDescription");
            this.comboBoxCustomIRCode.AccessibleName = resources.GetString("comboBoxCustomIRCode.AccessibleName");
            this.comboBoxCustomIRCode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxCustomIRCode.Anchor")));
            this.comboBoxCustomIRCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxCustomIRCode.BackgroundImage")));
            this.comboBoxCustomIRCode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxCustomIRCode.Dock")));
            this.comboBoxCustomIRCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomIRCode.Enabled = ((bool)(resources.GetObject("comboBoxCustomIRCode.Enabled")));
            this.comboBoxCustomIRCode.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxCustomIRCode.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxCustomIRCode, resources.GetString("comboBoxCustomIRCode.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxCustomIRCode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxCustomIRCode.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxCustomIRCode, resources.GetString("comboBoxCustomIRCode.HelpString"));
            this.comboBoxCustomIRCode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxCustomIRCode.ImeMode")));
            this.comboBoxCustomIRCode.IntegralHeight = ((bool)(resources.GetObject("comboBoxCustomIRCode.IntegralHeight")));
            this.comboBoxCustomIRCode.ItemHeight = ((int)(resources.GetObject("comboBoxCustomIRCode.ItemHeight")));
            this.comboBoxCustomIRCode.Items.AddRange(new object[] {
                                                                      resources.GetString("comboBoxCustomIRCode.Items"),
                                                                      resources.GetString("comboBoxCustomIRCode.Items1"),
                                                                      resources.GetString("comboBoxCustomIRCode.Items2")});
            this.comboBoxCustomIRCode.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxCustomIRCode.Location")));
            this.comboBoxCustomIRCode.MaxDropDownItems = ((int)(resources.GetObject("comboBoxCustomIRCode.MaxDropDownItems")));
            this.comboBoxCustomIRCode.MaxLength = ((int)(resources.GetObject("comboBoxCustomIRCode.MaxLength")));
            this.comboBoxCustomIRCode.Name = "comboBoxCustomIRCode";
            this.comboBoxCustomIRCode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxCustomIRCode.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxCustomIRCode, ((bool)(resources.GetObject("comboBoxCustomIRCode.ShowHelp"))));
            this.comboBoxCustomIRCode.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxCustomIRCode.Size")));
            this.comboBoxCustomIRCode.TabIndex = ((int)(resources.GetObject("comboBoxCustomIRCode.TabIndex")));
            this.comboBoxCustomIRCode.Text = resources.GetString("comboBoxCustomIRCode.Text");
            this.comboBoxCustomIRCode.Visible = ((bool)(resources.GetObject("comboBoxCustomIRCode.Visible")));
            this.comboBoxCustomIRCode.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomIRCode_SelectedIndexChanged);
            // 
            // textBoxCustomIRCustomCode
            // 
            this.textBoxCustomIRCustomCode.AccessibleDescription = resources.GetString("textBoxCustomIRCustomCode.AccessibleDescription");
            this.textBoxCustomIRCustomCode.AccessibleName = resources.GetString("textBoxCustomIRCustomCode.AccessibleName");
            this.textBoxCustomIRCustomCode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCustomIRCustomCode.Anchor")));
            this.textBoxCustomIRCustomCode.AutoSize = ((bool)(resources.GetObject("textBoxCustomIRCustomCode.AutoSize")));
            this.textBoxCustomIRCustomCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCustomIRCustomCode.BackgroundImage")));
            this.textBoxCustomIRCustomCode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCustomIRCustomCode.Dock")));
            this.textBoxCustomIRCustomCode.Enabled = ((bool)(resources.GetObject("textBoxCustomIRCustomCode.Enabled")));
            this.textBoxCustomIRCustomCode.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCustomIRCustomCode.Font")));
            this.helpProvider1.SetHelpKeyword(this.textBoxCustomIRCustomCode, resources.GetString("textBoxCustomIRCustomCode.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxCustomIRCustomCode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxCustomIRCustomCode.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxCustomIRCustomCode, resources.GetString("textBoxCustomIRCustomCode.HelpString"));
            this.textBoxCustomIRCustomCode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCustomIRCustomCode.ImeMode")));
            this.textBoxCustomIRCustomCode.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCustomIRCustomCode.Location")));
            this.textBoxCustomIRCustomCode.MaxLength = ((int)(resources.GetObject("textBoxCustomIRCustomCode.MaxLength")));
            this.textBoxCustomIRCustomCode.Multiline = ((bool)(resources.GetObject("textBoxCustomIRCustomCode.Multiline")));
            this.textBoxCustomIRCustomCode.Name = "textBoxCustomIRCustomCode";
            this.textBoxCustomIRCustomCode.PasswordChar = ((char)(resources.GetObject("textBoxCustomIRCustomCode.PasswordChar")));
            this.textBoxCustomIRCustomCode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCustomIRCustomCode.RightToLeft")));
            this.textBoxCustomIRCustomCode.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCustomIRCustomCode.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxCustomIRCustomCode, ((bool)(resources.GetObject("textBoxCustomIRCustomCode.ShowHelp"))));
            this.textBoxCustomIRCustomCode.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCustomIRCustomCode.Size")));
            this.textBoxCustomIRCustomCode.TabIndex = ((int)(resources.GetObject("textBoxCustomIRCustomCode.TabIndex")));
            this.textBoxCustomIRCustomCode.Text = resources.GetString("textBoxCustomIRCustomCode.Text");
            this.textBoxCustomIRCustomCode.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCustomIRCustomCode.TextAlign")));
            this.textBoxCustomIRCustomCode.Visible = ((bool)(resources.GetObject("textBoxCustomIRCustomCode.Visible")));
            this.textBoxCustomIRCustomCode.WordWrap = ((bool)(resources.GetObject("textBoxCustomIRCustomCode.WordWrap")));
            // 
            // buttonIRCodeUpdate
            // 
            this.buttonIRCodeUpdate.AccessibleDescription = resources.GetString("buttonIRCodeUpdate.AccessibleDescription");
            this.buttonIRCodeUpdate.AccessibleName = resources.GetString("buttonIRCodeUpdate.AccessibleName");
            this.buttonIRCodeUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonIRCodeUpdate.Anchor")));
            this.buttonIRCodeUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.buttonIRCodeUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonIRCodeUpdate.BackgroundImage")));
            this.buttonIRCodeUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonIRCodeUpdate.Dock")));
            this.buttonIRCodeUpdate.Enabled = ((bool)(resources.GetObject("buttonIRCodeUpdate.Enabled")));
            this.buttonIRCodeUpdate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonIRCodeUpdate.FlatStyle")));
            this.buttonIRCodeUpdate.Font = ((System.Drawing.Font)(resources.GetObject("buttonIRCodeUpdate.Font")));
            this.helpProvider1.SetHelpKeyword(this.buttonIRCodeUpdate, resources.GetString("buttonIRCodeUpdate.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.buttonIRCodeUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonIRCodeUpdate.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.buttonIRCodeUpdate, resources.GetString("buttonIRCodeUpdate.HelpString"));
            this.buttonIRCodeUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonIRCodeUpdate.Image")));
            this.buttonIRCodeUpdate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonIRCodeUpdate.ImageAlign")));
            this.buttonIRCodeUpdate.ImageIndex = ((int)(resources.GetObject("buttonIRCodeUpdate.ImageIndex")));
            this.buttonIRCodeUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonIRCodeUpdate.ImeMode")));
            this.buttonIRCodeUpdate.Location = ((System.Drawing.Point)(resources.GetObject("buttonIRCodeUpdate.Location")));
            this.buttonIRCodeUpdate.Name = "buttonIRCodeUpdate";
            this.buttonIRCodeUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonIRCodeUpdate.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.buttonIRCodeUpdate, ((bool)(resources.GetObject("buttonIRCodeUpdate.ShowHelp"))));
            this.buttonIRCodeUpdate.Size = ((System.Drawing.Size)(resources.GetObject("buttonIRCodeUpdate.Size")));
            this.buttonIRCodeUpdate.TabIndex = ((int)(resources.GetObject("buttonIRCodeUpdate.TabIndex")));
            this.buttonIRCodeUpdate.Text = resources.GetString("buttonIRCodeUpdate.Text");
            this.buttonIRCodeUpdate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonIRCodeUpdate.TextAlign")));
            this.buttonIRCodeUpdate.Visible = ((bool)(resources.GetObject("buttonIRCodeUpdate.Visible")));
            this.buttonIRCodeUpdate.Click += new System.EventHandler(this.buttonIRCodeUpdate_Click);
            // 
            // panelHAVASelect
            // 
            this.panelHAVASelect.AccessibleDescription = resources.GetString("panelHAVASelect.AccessibleDescription");
            this.panelHAVASelect.AccessibleName = resources.GetString("panelHAVASelect.AccessibleName");
            this.panelHAVASelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelHAVASelect.Anchor")));
            this.panelHAVASelect.AutoScroll = ((bool)(resources.GetObject("panelHAVASelect.AutoScroll")));
            this.panelHAVASelect.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelHAVASelect.AutoScrollMargin")));
            this.panelHAVASelect.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelHAVASelect.AutoScrollMinSize")));
            this.panelHAVASelect.BackColor = System.Drawing.Color.Transparent;
            this.panelHAVASelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelHAVASelect.BackgroundImage")));
            this.panelHAVASelect.Controls.Add(this.comboBoxConfiguredDevices);
            this.panelHAVASelect.Controls.Add(this.radioButtonConfiguredHAVAs);
            this.panelHAVASelect.Controls.Add(this.comboBoxHAVASSIDs);
            this.panelHAVASelect.Controls.Add(this.radioButtonConfigureNewHAVA);
            this.panelHAVASelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelHAVASelect.Dock")));
            this.panelHAVASelect.Enabled = ((bool)(resources.GetObject("panelHAVASelect.Enabled")));
            this.panelHAVASelect.Font = ((System.Drawing.Font)(resources.GetObject("panelHAVASelect.Font")));
            this.helpProvider1.SetHelpKeyword(this.panelHAVASelect, resources.GetString("panelHAVASelect.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelHAVASelect, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelHAVASelect.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelHAVASelect, resources.GetString("panelHAVASelect.HelpString"));
            this.panelHAVASelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelHAVASelect.ImeMode")));
            this.panelHAVASelect.Location = ((System.Drawing.Point)(resources.GetObject("panelHAVASelect.Location")));
            this.panelHAVASelect.Name = "panelHAVASelect";
            this.panelHAVASelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelHAVASelect.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelHAVASelect, ((bool)(resources.GetObject("panelHAVASelect.ShowHelp"))));
            this.panelHAVASelect.Size = ((System.Drawing.Size)(resources.GetObject("panelHAVASelect.Size")));
            this.panelHAVASelect.TabIndex = ((int)(resources.GetObject("panelHAVASelect.TabIndex")));
            this.panelHAVASelect.Text = resources.GetString("panelHAVASelect.Text");
            this.panelHAVASelect.Visible = ((bool)(resources.GetObject("panelHAVASelect.Visible")));
            // 
            // comboBoxConfiguredDevices
            // 
            this.comboBoxConfiguredDevices.AccessibleDescription = resources.GetString("comboBoxConfiguredDevices.AccessibleDescription");
            this.comboBoxConfiguredDevices.AccessibleName = resources.GetString("comboBoxConfiguredDevices.AccessibleName");
            this.comboBoxConfiguredDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxConfiguredDevices.Anchor")));
            this.comboBoxConfiguredDevices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxConfiguredDevices.BackgroundImage")));
            this.comboBoxConfiguredDevices.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxConfiguredDevices.Dock")));
            this.comboBoxConfiguredDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConfiguredDevices.Enabled = ((bool)(resources.GetObject("comboBoxConfiguredDevices.Enabled")));
            this.comboBoxConfiguredDevices.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxConfiguredDevices.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxConfiguredDevices, resources.GetString("comboBoxConfiguredDevices.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxConfiguredDevices, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxConfiguredDevices.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxConfiguredDevices, resources.GetString("comboBoxConfiguredDevices.HelpString"));
            this.comboBoxConfiguredDevices.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxConfiguredDevices.ImeMode")));
            this.comboBoxConfiguredDevices.IntegralHeight = ((bool)(resources.GetObject("comboBoxConfiguredDevices.IntegralHeight")));
            this.comboBoxConfiguredDevices.ItemHeight = ((int)(resources.GetObject("comboBoxConfiguredDevices.ItemHeight")));
            this.comboBoxConfiguredDevices.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxConfiguredDevices.Location")));
            this.comboBoxConfiguredDevices.MaxDropDownItems = ((int)(resources.GetObject("comboBoxConfiguredDevices.MaxDropDownItems")));
            this.comboBoxConfiguredDevices.MaxLength = ((int)(resources.GetObject("comboBoxConfiguredDevices.MaxLength")));
            this.comboBoxConfiguredDevices.Name = "comboBoxConfiguredDevices";
            this.comboBoxConfiguredDevices.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxConfiguredDevices.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxConfiguredDevices, ((bool)(resources.GetObject("comboBoxConfiguredDevices.ShowHelp"))));
            this.comboBoxConfiguredDevices.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxConfiguredDevices.Size")));
            this.comboBoxConfiguredDevices.TabIndex = ((int)(resources.GetObject("comboBoxConfiguredDevices.TabIndex")));
            this.comboBoxConfiguredDevices.Text = resources.GetString("comboBoxConfiguredDevices.Text");
            this.comboBoxConfiguredDevices.Visible = ((bool)(resources.GetObject("comboBoxConfiguredDevices.Visible")));
            // 
            // radioButtonConfiguredHAVAs
            // 
            this.radioButtonConfiguredHAVAs.AccessibleDescription = resources.GetString("radioButtonConfiguredHAVAs.AccessibleDescription");
            this.radioButtonConfiguredHAVAs.AccessibleName = resources.GetString("radioButtonConfiguredHAVAs.AccessibleName");
            this.radioButtonConfiguredHAVAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonConfiguredHAVAs.Anchor")));
            this.radioButtonConfiguredHAVAs.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonConfiguredHAVAs.Appearance")));
            this.radioButtonConfiguredHAVAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonConfiguredHAVAs.BackgroundImage")));
            this.radioButtonConfiguredHAVAs.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfiguredHAVAs.CheckAlign")));
            this.radioButtonConfiguredHAVAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonConfiguredHAVAs.Dock")));
            this.radioButtonConfiguredHAVAs.Enabled = ((bool)(resources.GetObject("radioButtonConfiguredHAVAs.Enabled")));
            this.radioButtonConfiguredHAVAs.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonConfiguredHAVAs.FlatStyle")));
            this.radioButtonConfiguredHAVAs.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonConfiguredHAVAs.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonConfiguredHAVAs, resources.GetString("radioButtonConfiguredHAVAs.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonConfiguredHAVAs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonConfiguredHAVAs.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonConfiguredHAVAs, resources.GetString("radioButtonConfiguredHAVAs.HelpString"));
            this.radioButtonConfiguredHAVAs.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonConfiguredHAVAs.Image")));
            this.radioButtonConfiguredHAVAs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfiguredHAVAs.ImageAlign")));
            this.radioButtonConfiguredHAVAs.ImageIndex = ((int)(resources.GetObject("radioButtonConfiguredHAVAs.ImageIndex")));
            this.radioButtonConfiguredHAVAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonConfiguredHAVAs.ImeMode")));
            this.radioButtonConfiguredHAVAs.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonConfiguredHAVAs.Location")));
            this.radioButtonConfiguredHAVAs.Name = "radioButtonConfiguredHAVAs";
            this.radioButtonConfiguredHAVAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonConfiguredHAVAs.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonConfiguredHAVAs, ((bool)(resources.GetObject("radioButtonConfiguredHAVAs.ShowHelp"))));
            this.radioButtonConfiguredHAVAs.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonConfiguredHAVAs.Size")));
            this.radioButtonConfiguredHAVAs.TabIndex = ((int)(resources.GetObject("radioButtonConfiguredHAVAs.TabIndex")));
            this.radioButtonConfiguredHAVAs.Text = resources.GetString("radioButtonConfiguredHAVAs.Text");
            this.radioButtonConfiguredHAVAs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfiguredHAVAs.TextAlign")));
            this.radioButtonConfiguredHAVAs.Visible = ((bool)(resources.GetObject("radioButtonConfiguredHAVAs.Visible")));
            this.radioButtonConfiguredHAVAs.CheckedChanged += new System.EventHandler(this.radioButtonConfiguredHAVAs_CheckedChanged);
            // 
            // comboBoxHAVASSIDs
            // 
            this.comboBoxHAVASSIDs.AccessibleDescription = resources.GetString("comboBoxHAVASSIDs.AccessibleDescription");
            this.comboBoxHAVASSIDs.AccessibleName = resources.GetString("comboBoxHAVASSIDs.AccessibleName");
            this.comboBoxHAVASSIDs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxHAVASSIDs.Anchor")));
            this.comboBoxHAVASSIDs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxHAVASSIDs.BackgroundImage")));
            this.comboBoxHAVASSIDs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxHAVASSIDs.Dock")));
            this.comboBoxHAVASSIDs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHAVASSIDs.Enabled = ((bool)(resources.GetObject("comboBoxHAVASSIDs.Enabled")));
            this.comboBoxHAVASSIDs.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxHAVASSIDs.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxHAVASSIDs, resources.GetString("comboBoxHAVASSIDs.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxHAVASSIDs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxHAVASSIDs.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxHAVASSIDs, resources.GetString("comboBoxHAVASSIDs.HelpString"));
            this.comboBoxHAVASSIDs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxHAVASSIDs.ImeMode")));
            this.comboBoxHAVASSIDs.IntegralHeight = ((bool)(resources.GetObject("comboBoxHAVASSIDs.IntegralHeight")));
            this.comboBoxHAVASSIDs.ItemHeight = ((int)(resources.GetObject("comboBoxHAVASSIDs.ItemHeight")));
            this.comboBoxHAVASSIDs.Items.AddRange(new object[] {
                                                                   resources.GetString("comboBoxHAVASSIDs.Items")});
            this.comboBoxHAVASSIDs.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxHAVASSIDs.Location")));
            this.comboBoxHAVASSIDs.MaxDropDownItems = ((int)(resources.GetObject("comboBoxHAVASSIDs.MaxDropDownItems")));
            this.comboBoxHAVASSIDs.MaxLength = ((int)(resources.GetObject("comboBoxHAVASSIDs.MaxLength")));
            this.comboBoxHAVASSIDs.Name = "comboBoxHAVASSIDs";
            this.comboBoxHAVASSIDs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxHAVASSIDs.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxHAVASSIDs, ((bool)(resources.GetObject("comboBoxHAVASSIDs.ShowHelp"))));
            this.comboBoxHAVASSIDs.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxHAVASSIDs.Size")));
            this.comboBoxHAVASSIDs.TabIndex = ((int)(resources.GetObject("comboBoxHAVASSIDs.TabIndex")));
            this.comboBoxHAVASSIDs.Text = resources.GetString("comboBoxHAVASSIDs.Text");
            this.comboBoxHAVASSIDs.Visible = ((bool)(resources.GetObject("comboBoxHAVASSIDs.Visible")));
            // 
            // radioButtonConfigureNewHAVA
            // 
            this.radioButtonConfigureNewHAVA.AccessibleDescription = resources.GetString("radioButtonConfigureNewHAVA.AccessibleDescription");
            this.radioButtonConfigureNewHAVA.AccessibleName = resources.GetString("radioButtonConfigureNewHAVA.AccessibleName");
            this.radioButtonConfigureNewHAVA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonConfigureNewHAVA.Anchor")));
            this.radioButtonConfigureNewHAVA.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonConfigureNewHAVA.Appearance")));
            this.radioButtonConfigureNewHAVA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonConfigureNewHAVA.BackgroundImage")));
            this.radioButtonConfigureNewHAVA.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfigureNewHAVA.CheckAlign")));
            this.radioButtonConfigureNewHAVA.Checked = true;
            this.radioButtonConfigureNewHAVA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonConfigureNewHAVA.Dock")));
            this.radioButtonConfigureNewHAVA.Enabled = ((bool)(resources.GetObject("radioButtonConfigureNewHAVA.Enabled")));
            this.radioButtonConfigureNewHAVA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonConfigureNewHAVA.FlatStyle")));
            this.radioButtonConfigureNewHAVA.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonConfigureNewHAVA.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonConfigureNewHAVA, resources.GetString("radioButtonConfigureNewHAVA.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonConfigureNewHAVA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonConfigureNewHAVA.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonConfigureNewHAVA, resources.GetString("radioButtonConfigureNewHAVA.HelpString"));
            this.radioButtonConfigureNewHAVA.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonConfigureNewHAVA.Image")));
            this.radioButtonConfigureNewHAVA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfigureNewHAVA.ImageAlign")));
            this.radioButtonConfigureNewHAVA.ImageIndex = ((int)(resources.GetObject("radioButtonConfigureNewHAVA.ImageIndex")));
            this.radioButtonConfigureNewHAVA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonConfigureNewHAVA.ImeMode")));
            this.radioButtonConfigureNewHAVA.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonConfigureNewHAVA.Location")));
            this.radioButtonConfigureNewHAVA.Name = "radioButtonConfigureNewHAVA";
            this.radioButtonConfigureNewHAVA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonConfigureNewHAVA.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonConfigureNewHAVA, ((bool)(resources.GetObject("radioButtonConfigureNewHAVA.ShowHelp"))));
            this.radioButtonConfigureNewHAVA.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonConfigureNewHAVA.Size")));
            this.radioButtonConfigureNewHAVA.TabIndex = ((int)(resources.GetObject("radioButtonConfigureNewHAVA.TabIndex")));
            this.radioButtonConfigureNewHAVA.TabStop = true;
            this.radioButtonConfigureNewHAVA.Text = resources.GetString("radioButtonConfigureNewHAVA.Text");
            this.radioButtonConfigureNewHAVA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonConfigureNewHAVA.TextAlign")));
            this.radioButtonConfigureNewHAVA.Visible = ((bool)(resources.GetObject("radioButtonConfigureNewHAVA.Visible")));
            this.radioButtonConfigureNewHAVA.CheckedChanged += new System.EventHandler(this.radioButtonConfigureNewHAVA_CheckedChanged);
            // 
            // panelRouterConnected
            // 
            this.panelRouterConnected.AccessibleDescription = resources.GetString("panelRouterConnected.AccessibleDescription");
            this.panelRouterConnected.AccessibleName = resources.GetString("panelRouterConnected.AccessibleName");
            this.panelRouterConnected.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRouterConnected.Anchor")));
            this.panelRouterConnected.AutoScroll = ((bool)(resources.GetObject("panelRouterConnected.AutoScroll")));
            this.panelRouterConnected.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRouterConnected.AutoScrollMargin")));
            this.panelRouterConnected.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRouterConnected.AutoScrollMinSize")));
            this.panelRouterConnected.BackColor = System.Drawing.Color.Transparent;
            this.panelRouterConnected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRouterConnected.BackgroundImage")));
            this.panelRouterConnected.Controls.Add(this.radioButtonHAVAASStandalone);
            this.panelRouterConnected.Controls.Add(this.radioButtonHAVAConnectedtorouter);
            this.panelRouterConnected.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRouterConnected.Dock")));
            this.panelRouterConnected.Enabled = ((bool)(resources.GetObject("panelRouterConnected.Enabled")));
            this.panelRouterConnected.Font = ((System.Drawing.Font)(resources.GetObject("panelRouterConnected.Font")));
            this.helpProvider1.SetHelpKeyword(this.panelRouterConnected, resources.GetString("panelRouterConnected.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelRouterConnected, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelRouterConnected.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelRouterConnected, resources.GetString("panelRouterConnected.HelpString"));
            this.panelRouterConnected.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRouterConnected.ImeMode")));
            this.panelRouterConnected.Location = ((System.Drawing.Point)(resources.GetObject("panelRouterConnected.Location")));
            this.panelRouterConnected.Name = "panelRouterConnected";
            this.panelRouterConnected.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRouterConnected.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelRouterConnected, ((bool)(resources.GetObject("panelRouterConnected.ShowHelp"))));
            this.panelRouterConnected.Size = ((System.Drawing.Size)(resources.GetObject("panelRouterConnected.Size")));
            this.panelRouterConnected.TabIndex = ((int)(resources.GetObject("panelRouterConnected.TabIndex")));
            this.panelRouterConnected.Text = resources.GetString("panelRouterConnected.Text");
            this.panelRouterConnected.Visible = ((bool)(resources.GetObject("panelRouterConnected.Visible")));
            // 
            // radioButtonHAVAASStandalone
            // 
            this.radioButtonHAVAASStandalone.AccessibleDescription = resources.GetString("radioButtonHAVAASStandalone.AccessibleDescription");
            this.radioButtonHAVAASStandalone.AccessibleName = resources.GetString("radioButtonHAVAASStandalone.AccessibleName");
            this.radioButtonHAVAASStandalone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonHAVAASStandalone.Anchor")));
            this.radioButtonHAVAASStandalone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonHAVAASStandalone.Appearance")));
            this.radioButtonHAVAASStandalone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonHAVAASStandalone.BackgroundImage")));
            this.radioButtonHAVAASStandalone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonHAVAASStandalone.CheckAlign")));
            this.radioButtonHAVAASStandalone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonHAVAASStandalone.Dock")));
            this.radioButtonHAVAASStandalone.Enabled = ((bool)(resources.GetObject("radioButtonHAVAASStandalone.Enabled")));
            this.radioButtonHAVAASStandalone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonHAVAASStandalone.FlatStyle")));
            this.radioButtonHAVAASStandalone.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonHAVAASStandalone.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonHAVAASStandalone, resources.GetString("radioButtonHAVAASStandalone.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonHAVAASStandalone, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonHAVAASStandalone.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonHAVAASStandalone, resources.GetString("radioButtonHAVAASStandalone.HelpString"));
            this.radioButtonHAVAASStandalone.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonHAVAASStandalone.Image")));
            this.radioButtonHAVAASStandalone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonHAVAASStandalone.ImageAlign")));
            this.radioButtonHAVAASStandalone.ImageIndex = ((int)(resources.GetObject("radioButtonHAVAASStandalone.ImageIndex")));
            this.radioButtonHAVAASStandalone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonHAVAASStandalone.ImeMode")));
            this.radioButtonHAVAASStandalone.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonHAVAASStandalone.Location")));
            this.radioButtonHAVAASStandalone.Name = "radioButtonHAVAASStandalone";
            this.radioButtonHAVAASStandalone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonHAVAASStandalone.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonHAVAASStandalone, ((bool)(resources.GetObject("radioButtonHAVAASStandalone.ShowHelp"))));
            this.radioButtonHAVAASStandalone.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonHAVAASStandalone.Size")));
            this.radioButtonHAVAASStandalone.TabIndex = ((int)(resources.GetObject("radioButtonHAVAASStandalone.TabIndex")));
            this.radioButtonHAVAASStandalone.Text = resources.GetString("radioButtonHAVAASStandalone.Text");
            this.radioButtonHAVAASStandalone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonHAVAASStandalone.TextAlign")));
            this.radioButtonHAVAASStandalone.Visible = ((bool)(resources.GetObject("radioButtonHAVAASStandalone.Visible")));
            // 
            // radioButtonHAVAConnectedtorouter
            // 
            this.radioButtonHAVAConnectedtorouter.AccessibleDescription = resources.GetString("radioButtonHAVAConnectedtorouter.AccessibleDescription");
            this.radioButtonHAVAConnectedtorouter.AccessibleName = resources.GetString("radioButtonHAVAConnectedtorouter.AccessibleName");
            this.radioButtonHAVAConnectedtorouter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonHAVAConnectedtorouter.Anchor")));
            this.radioButtonHAVAConnectedtorouter.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonHAVAConnectedtorouter.Appearance")));
            this.radioButtonHAVAConnectedtorouter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonHAVAConnectedtorouter.BackgroundImage")));
            this.radioButtonHAVAConnectedtorouter.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonHAVAConnectedtorouter.CheckAlign")));
            this.radioButtonHAVAConnectedtorouter.Checked = true;
            this.radioButtonHAVAConnectedtorouter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonHAVAConnectedtorouter.Dock")));
            this.radioButtonHAVAConnectedtorouter.Enabled = ((bool)(resources.GetObject("radioButtonHAVAConnectedtorouter.Enabled")));
            this.radioButtonHAVAConnectedtorouter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonHAVAConnectedtorouter.FlatStyle")));
            this.radioButtonHAVAConnectedtorouter.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonHAVAConnectedtorouter.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonHAVAConnectedtorouter, resources.GetString("radioButtonHAVAConnectedtorouter.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonHAVAConnectedtorouter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonHAVAConnectedtorouter.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonHAVAConnectedtorouter, resources.GetString("radioButtonHAVAConnectedtorouter.HelpString"));
            this.radioButtonHAVAConnectedtorouter.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonHAVAConnectedtorouter.Image")));
            this.radioButtonHAVAConnectedtorouter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonHAVAConnectedtorouter.ImageAlign")));
            this.radioButtonHAVAConnectedtorouter.ImageIndex = ((int)(resources.GetObject("radioButtonHAVAConnectedtorouter.ImageIndex")));
            this.radioButtonHAVAConnectedtorouter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonHAVAConnectedtorouter.ImeMode")));
            this.radioButtonHAVAConnectedtorouter.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonHAVAConnectedtorouter.Location")));
            this.radioButtonHAVAConnectedtorouter.Name = "radioButtonHAVAConnectedtorouter";
            this.radioButtonHAVAConnectedtorouter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonHAVAConnectedtorouter.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonHAVAConnectedtorouter, ((bool)(resources.GetObject("radioButtonHAVAConnectedtorouter.ShowHelp"))));
            this.radioButtonHAVAConnectedtorouter.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonHAVAConnectedtorouter.Size")));
            this.radioButtonHAVAConnectedtorouter.TabIndex = ((int)(resources.GetObject("radioButtonHAVAConnectedtorouter.TabIndex")));
            this.radioButtonHAVAConnectedtorouter.TabStop = true;
            this.radioButtonHAVAConnectedtorouter.Text = resources.GetString("radioButtonHAVAConnectedtorouter.Text");
            this.radioButtonHAVAConnectedtorouter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonHAVAConnectedtorouter.TextAlign")));
            this.radioButtonHAVAConnectedtorouter.Visible = ((bool)(resources.GetObject("radioButtonHAVAConnectedtorouter.Visible")));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
            this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
            this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
            this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
            this.helpProvider1.SetHelpKeyword(this.pictureBox1, resources.GetString("pictureBox1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.pictureBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.pictureBox1, resources.GetString("pictureBox1.HelpString"));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
            this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.pictureBox1, ((bool)(resources.GetObject("pictureBox1.ShowHelp"))));
            this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
            this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
            this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
            this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // pictureBoxlabelTitle
            // 
            this.pictureBoxlabelTitle.AccessibleDescription = resources.GetString("pictureBoxlabelTitle.AccessibleDescription");
            this.pictureBoxlabelTitle.AccessibleName = resources.GetString("pictureBoxlabelTitle.AccessibleName");
            this.pictureBoxlabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxlabelTitle.Anchor")));
            this.pictureBoxlabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxlabelTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxlabelTitle.BackgroundImage")));
            this.pictureBoxlabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxlabelTitle.Dock")));
            this.pictureBoxlabelTitle.Enabled = ((bool)(resources.GetObject("pictureBoxlabelTitle.Enabled")));
            this.pictureBoxlabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxlabelTitle.Font")));
            this.helpProvider1.SetHelpKeyword(this.pictureBoxlabelTitle, resources.GetString("pictureBoxlabelTitle.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.pictureBoxlabelTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBoxlabelTitle.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.pictureBoxlabelTitle, resources.GetString("pictureBoxlabelTitle.HelpString"));
            this.pictureBoxlabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxlabelTitle.Image")));
            this.pictureBoxlabelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxlabelTitle.ImeMode")));
            this.pictureBoxlabelTitle.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxlabelTitle.Location")));
            this.pictureBoxlabelTitle.Name = "pictureBoxlabelTitle";
            this.pictureBoxlabelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxlabelTitle.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.pictureBoxlabelTitle, ((bool)(resources.GetObject("pictureBoxlabelTitle.ShowHelp"))));
            this.pictureBoxlabelTitle.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxlabelTitle.Size")));
            this.pictureBoxlabelTitle.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBoxlabelTitle.SizeMode")));
            this.pictureBoxlabelTitle.TabIndex = ((int)(resources.GetObject("pictureBoxlabelTitle.TabIndex")));
            this.pictureBoxlabelTitle.TabStop = false;
            this.pictureBoxlabelTitle.Text = resources.GetString("pictureBoxlabelTitle.Text");
            this.pictureBoxlabelTitle.Visible = ((bool)(resources.GetObject("pictureBoxlabelTitle.Visible")));
            this.pictureBoxlabelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxlabelTitle_MouseMove);
            // 
            // panelConfigureAnotherInput
            // 
            this.panelConfigureAnotherInput.AccessibleDescription = resources.GetString("panelConfigureAnotherInput.AccessibleDescription");
            this.panelConfigureAnotherInput.AccessibleName = resources.GetString("panelConfigureAnotherInput.AccessibleName");
            this.panelConfigureAnotherInput.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelConfigureAnotherInput.Anchor")));
            this.panelConfigureAnotherInput.AutoScroll = ((bool)(resources.GetObject("panelConfigureAnotherInput.AutoScroll")));
            this.panelConfigureAnotherInput.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelConfigureAnotherInput.AutoScrollMargin")));
            this.panelConfigureAnotherInput.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelConfigureAnotherInput.AutoScrollMinSize")));
            this.panelConfigureAnotherInput.BackColor = System.Drawing.Color.Transparent;
            this.panelConfigureAnotherInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelConfigureAnotherInput.BackgroundImage")));
            this.panelConfigureAnotherInput.Controls.Add(this.radioButtonInputsConfigured);
            this.panelConfigureAnotherInput.Controls.Add(this.radioButtonConfigureAnotehrInput);
            this.panelConfigureAnotherInput.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelConfigureAnotherInput.Dock")));
            this.panelConfigureAnotherInput.Enabled = ((bool)(resources.GetObject("panelConfigureAnotherInput.Enabled")));
            this.panelConfigureAnotherInput.Font = ((System.Drawing.Font)(resources.GetObject("panelConfigureAnotherInput.Font")));
            this.helpProvider1.SetHelpKeyword(this.panelConfigureAnotherInput, resources.GetString("panelConfigureAnotherInput.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelConfigureAnotherInput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelConfigureAnotherInput.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelConfigureAnotherInput, resources.GetString("panelConfigureAnotherInput.HelpString"));
            this.panelConfigureAnotherInput.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelConfigureAnotherInput.ImeMode")));
            this.panelConfigureAnotherInput.Location = ((System.Drawing.Point)(resources.GetObject("panelConfigureAnotherInput.Location")));
            this.panelConfigureAnotherInput.Name = "panelConfigureAnotherInput";
            this.panelConfigureAnotherInput.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelConfigureAnotherInput.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelConfigureAnotherInput, ((bool)(resources.GetObject("panelConfigureAnotherInput.ShowHelp"))));
            this.panelConfigureAnotherInput.Size = ((System.Drawing.Size)(resources.GetObject("panelConfigureAnotherInput.Size")));
            this.panelConfigureAnotherInput.TabIndex = ((int)(resources.GetObject("panelConfigureAnotherInput.TabIndex")));
            this.panelConfigureAnotherInput.Text = resources.GetString("panelConfigureAnotherInput.Text");
            this.panelConfigureAnotherInput.Visible = ((bool)(resources.GetObject("panelConfigureAnotherInput.Visible")));
            // 
            // radioButtonInputsConfigured
            // 
            this.radioButtonInputsConfigured.AccessibleDescription = resources.GetString("radioButtonInputsConfigured.AccessibleDescription");
            this.radioButtonInputsConfigured.AccessibleName = resources.GetString("radioButtonInputsConfigured.AccessibleName");
            this.radioButtonInputsConfigured.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonInputsConfigured.Anchor")));
            this.radioButtonInputsConfigured.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonInputsConfigured.Appearance")));
            this.radioButtonInputsConfigured.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonInputsConfigured.BackgroundImage")));
            this.radioButtonInputsConfigured.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonInputsConfigured.CheckAlign")));
            this.radioButtonInputsConfigured.Checked = true;
            this.radioButtonInputsConfigured.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonInputsConfigured.Dock")));
            this.radioButtonInputsConfigured.Enabled = ((bool)(resources.GetObject("radioButtonInputsConfigured.Enabled")));
            this.radioButtonInputsConfigured.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonInputsConfigured.FlatStyle")));
            this.radioButtonInputsConfigured.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonInputsConfigured.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonInputsConfigured, resources.GetString("radioButtonInputsConfigured.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonInputsConfigured, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonInputsConfigured.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonInputsConfigured, resources.GetString("radioButtonInputsConfigured.HelpString"));
            this.radioButtonInputsConfigured.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonInputsConfigured.Image")));
            this.radioButtonInputsConfigured.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonInputsConfigured.ImageAlign")));
            this.radioButtonInputsConfigured.ImageIndex = ((int)(resources.GetObject("radioButtonInputsConfigured.ImageIndex")));
            this.radioButtonInputsConfigured.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonInputsConfigured.ImeMode")));
            this.radioButtonInputsConfigured.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonInputsConfigured.Location")));
            this.radioButtonInputsConfigured.Name = "radioButtonInputsConfigured";
            this.radioButtonInputsConfigured.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonInputsConfigured.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonInputsConfigured, ((bool)(resources.GetObject("radioButtonInputsConfigured.ShowHelp"))));
            this.radioButtonInputsConfigured.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonInputsConfigured.Size")));
            this.radioButtonInputsConfigured.TabIndex = ((int)(resources.GetObject("radioButtonInputsConfigured.TabIndex")));
            this.radioButtonInputsConfigured.TabStop = true;
            this.radioButtonInputsConfigured.Text = resources.GetString("radioButtonInputsConfigured.Text");
        }
    }
}
