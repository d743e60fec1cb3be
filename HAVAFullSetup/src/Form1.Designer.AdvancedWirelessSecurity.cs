/*
 * Loads layout, text and help settings for the advanced wireless controls from localized
 * resources, wires their change handlers, and checks the existing-access-point and video None
 * radio buttons by default.
 */
#pragma warning disable 1591
namespace HAVAFullSetup {
    using System;
    using System.Drawing;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Text;
    using System.Web;
    using System.Web.Services;
    using System.Web.Services.Configuration;
    using System.Web.Services.Description;
    using System.Web.Services.Discovery;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter {
        /// <summary>
        /// Every value is read through resources, so that field must be assigned before this method
        /// runs.
        /// </summary>
        private void InitializeComponentPart10() {
            this.comboBoxAdvancedVideoSSIDList.Items.AddRange(new object[] {
            resources.GetString("comboBoxAdvancedVideoSSIDList.Items"),
            resources.GetString("comboBoxAdvancedVideoSSIDList.Items1")});
            this.comboBoxAdvancedVideoSSIDList.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Location")));
            this.comboBoxAdvancedVideoSSIDList.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedVideoSSIDList.MaxDropDownItems")));
            this.comboBoxAdvancedVideoSSIDList.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedVideoSSIDList.MaxLength")));
            this.comboBoxAdvancedVideoSSIDList.Name = "comboBoxAdvancedVideoSSIDList";
            this.comboBoxAdvancedVideoSSIDList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedVideoSSIDList.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedVideoSSIDList, ((bool)(resources.GetObject("comboBoxAdvancedVideoSSIDList.ShowHelp"))));
            this.comboBoxAdvancedVideoSSIDList.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Size")));
            this.comboBoxAdvancedVideoSSIDList.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedVideoSSIDList.TabIndex")));
            this.comboBoxAdvancedVideoSSIDList.Text = resources.GetString("comboBoxAdvancedVideoSSIDList.Text");
            this.comboBoxAdvancedVideoSSIDList.Visible = ((bool)(resources.GetObject("comboBoxAdvancedVideoSSIDList.Visible")));
            this.comboBoxAdvancedVideoSSIDList.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedVideoSSIDList_SelectedIndexChanged);
            // 
            // comboBoxAdvancedChannel
            // 
            this.comboBoxAdvancedChannel.AccessibleDescription = resources.GetString("comboBoxAdvancedChannel.AccessibleDescription");
            this.comboBoxAdvancedChannel.AccessibleName = resources.GetString("comboBoxAdvancedChannel.AccessibleName");
            this.comboBoxAdvancedChannel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedChannel.Anchor")));
            this.comboBoxAdvancedChannel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedChannel.BackgroundImage")));
            this.comboBoxAdvancedChannel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedChannel.Dock")));
            this.comboBoxAdvancedChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedChannel.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedChannel.Enabled")));
            this.comboBoxAdvancedChannel.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedChannel.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedChannel, resources.GetString("comboBoxAdvancedChannel.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedChannel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedChannel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvancedChannel, resources.GetString("comboBoxAdvancedChannel.HelpString"));
            this.comboBoxAdvancedChannel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedChannel.ImeMode")));
            this.comboBoxAdvancedChannel.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedChannel.IntegralHeight")));
            this.comboBoxAdvancedChannel.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedChannel.ItemHeight")));
            this.comboBoxAdvancedChannel.Items.AddRange(new object[] {
            resources.GetString("comboBoxAdvancedChannel.Items"),
            resources.GetString("comboBoxAdvancedChannel.Items1"),
            resources.GetString("comboBoxAdvancedChannel.Items2"),
            resources.GetString("comboBoxAdvancedChannel.Items3"),
            resources.GetString("comboBoxAdvancedChannel.Items4"),
            resources.GetString("comboBoxAdvancedChannel.Items5"),
            resources.GetString("comboBoxAdvancedChannel.Items6"),
            resources.GetString("comboBoxAdvancedChannel.Items7"),
            resources.GetString("comboBoxAdvancedChannel.Items8"),
            resources.GetString("comboBoxAdvancedChannel.Items9"),
            resources.GetString("comboBoxAdvancedChannel.Items10"),
            resources.GetString("comboBoxAdvancedChannel.Items11")});
            this.comboBoxAdvancedChannel.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedChannel.Location")));
            this.comboBoxAdvancedChannel.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedChannel.MaxDropDownItems")));
            this.comboBoxAdvancedChannel.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedChannel.MaxLength")));
            this.comboBoxAdvancedChannel.Name = "comboBoxAdvancedChannel";
            this.comboBoxAdvancedChannel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedChannel.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedChannel, ((bool)(resources.GetObject("comboBoxAdvancedChannel.ShowHelp"))));
            this.comboBoxAdvancedChannel.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedChannel.Size")));
            this.comboBoxAdvancedChannel.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedChannel.TabIndex")));
            this.comboBoxAdvancedChannel.Text = resources.GetString("comboBoxAdvancedChannel.Text");
            this.comboBoxAdvancedChannel.Visible = ((bool)(resources.GetObject("comboBoxAdvancedChannel.Visible")));
            // 
            // comboBoxAdvancedBrand
            // 
            this.comboBoxAdvancedBrand.AccessibleDescription = resources.GetString("comboBoxAdvancedBrand.AccessibleDescription");
            this.comboBoxAdvancedBrand.AccessibleName = resources.GetString("comboBoxAdvancedBrand.AccessibleName");
            this.comboBoxAdvancedBrand.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxAdvancedBrand.Anchor")));
            this.comboBoxAdvancedBrand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxAdvancedBrand.BackgroundImage")));
            this.comboBoxAdvancedBrand.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxAdvancedBrand.Dock")));
            this.comboBoxAdvancedBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdvancedBrand.Enabled = ((bool)(resources.GetObject("comboBoxAdvancedBrand.Enabled")));
            this.comboBoxAdvancedBrand.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxAdvancedBrand.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxAdvancedBrand, resources.GetString("comboBoxAdvancedBrand.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxAdvancedBrand, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxAdvancedBrand.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxAdvancedBrand, resources.GetString("comboBoxAdvancedBrand.HelpString"));
            this.comboBoxAdvancedBrand.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxAdvancedBrand.ImeMode")));
            this.comboBoxAdvancedBrand.IntegralHeight = ((bool)(resources.GetObject("comboBoxAdvancedBrand.IntegralHeight")));
            this.comboBoxAdvancedBrand.ItemHeight = ((int)(resources.GetObject("comboBoxAdvancedBrand.ItemHeight")));
            this.comboBoxAdvancedBrand.Items.AddRange(new object[] {
            resources.GetString("comboBoxAdvancedBrand.Items"),
            resources.GetString("comboBoxAdvancedBrand.Items1")});
            this.comboBoxAdvancedBrand.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxAdvancedBrand.Location")));
            this.comboBoxAdvancedBrand.MaxDropDownItems = ((int)(resources.GetObject("comboBoxAdvancedBrand.MaxDropDownItems")));
            this.comboBoxAdvancedBrand.MaxLength = ((int)(resources.GetObject("comboBoxAdvancedBrand.MaxLength")));
            this.comboBoxAdvancedBrand.Name = "comboBoxAdvancedBrand";
            this.comboBoxAdvancedBrand.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxAdvancedBrand.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxAdvancedBrand, ((bool)(resources.GetObject("comboBoxAdvancedBrand.ShowHelp"))));
            this.comboBoxAdvancedBrand.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxAdvancedBrand.Size")));
            this.comboBoxAdvancedBrand.TabIndex = ((int)(resources.GetObject("comboBoxAdvancedBrand.TabIndex")));
            this.comboBoxAdvancedBrand.Text = resources.GetString("comboBoxAdvancedBrand.Text");
            this.comboBoxAdvancedBrand.Visible = ((bool)(resources.GetObject("comboBoxAdvancedBrand.Visible")));
            this.comboBoxAdvancedBrand.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdvancedBrand_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AccessibleDescription = resources.GetString("label81.AccessibleDescription");
            this.label81.AccessibleName = resources.GetString("label81.AccessibleName");
            this.label81.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label81.Anchor")));
            this.label81.AutoSize = ((bool)(resources.GetObject("label81.AutoSize")));
            this.label81.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label81.Dock")));
            this.label81.Enabled = ((bool)(resources.GetObject("label81.Enabled")));
            this.label81.Font = ((System.Drawing.Font)(resources.GetObject("label81.Font")));
            this.helpProvider1.SetHelpKeyword(this.label81, resources.GetString("label81.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label81, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label81.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label81, resources.GetString("label81.HelpString"));
            this.label81.Image = ((System.Drawing.Image)(resources.GetObject("label81.Image")));
            this.label81.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label81.ImageAlign")));
            this.label81.ImageIndex = ((int)(resources.GetObject("label81.ImageIndex")));
            this.label81.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label81.ImeMode")));
            this.label81.Location = ((System.Drawing.Point)(resources.GetObject("label81.Location")));
            this.label81.Name = "label81";
            this.label81.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label81.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label81, ((bool)(resources.GetObject("label81.ShowHelp"))));
            this.label81.Size = ((System.Drawing.Size)(resources.GetObject("label81.Size")));
            this.label81.TabIndex = ((int)(resources.GetObject("label81.TabIndex")));
            this.label81.Text = resources.GetString("label81.Text");
            this.label81.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label81.TextAlign")));
            this.label81.Visible = ((bool)(resources.GetObject("label81.Visible")));
            // 
            // label80
            // 
            this.label80.AccessibleDescription = resources.GetString("label80.AccessibleDescription");
            this.label80.AccessibleName = resources.GetString("label80.AccessibleName");
            this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label80.Anchor")));
            this.label80.AutoSize = ((bool)(resources.GetObject("label80.AutoSize")));
            this.label80.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label80.Dock")));
            this.label80.Enabled = ((bool)(resources.GetObject("label80.Enabled")));
            this.label80.Font = ((System.Drawing.Font)(resources.GetObject("label80.Font")));
            this.helpProvider1.SetHelpKeyword(this.label80, resources.GetString("label80.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label80, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label80.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label80, resources.GetString("label80.HelpString"));
            this.label80.Image = ((System.Drawing.Image)(resources.GetObject("label80.Image")));
            this.label80.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label80.ImageAlign")));
            this.label80.ImageIndex = ((int)(resources.GetObject("label80.ImageIndex")));
            this.label80.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label80.ImeMode")));
            this.label80.Location = ((System.Drawing.Point)(resources.GetObject("label80.Location")));
            this.label80.Name = "label80";
            this.label80.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label80.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label80, ((bool)(resources.GetObject("label80.ShowHelp"))));
            this.label80.Size = ((System.Drawing.Size)(resources.GetObject("label80.Size")));
            this.label80.TabIndex = ((int)(resources.GetObject("label80.TabIndex")));
            this.label80.Text = resources.GetString("label80.Text");
            this.label80.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label80.TextAlign")));
            this.label80.Visible = ((bool)(resources.GetObject("label80.Visible")));
            // 
            // radioButtonAdvancedWPA
            // 
            this.radioButtonAdvancedWPA.AccessibleDescription = resources.GetString("radioButtonAdvancedWPA.AccessibleDescription");
            this.radioButtonAdvancedWPA.AccessibleName = resources.GetString("radioButtonAdvancedWPA.AccessibleName");
            this.radioButtonAdvancedWPA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvancedWPA.Anchor")));
            this.radioButtonAdvancedWPA.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvancedWPA.Appearance")));
            this.radioButtonAdvancedWPA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedWPA.BackgroundImage")));
            this.radioButtonAdvancedWPA.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedWPA.CheckAlign")));
            this.radioButtonAdvancedWPA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvancedWPA.Dock")));
            this.radioButtonAdvancedWPA.Enabled = ((bool)(resources.GetObject("radioButtonAdvancedWPA.Enabled")));
            this.radioButtonAdvancedWPA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvancedWPA.FlatStyle")));
            this.radioButtonAdvancedWPA.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvancedWPA.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvancedWPA, resources.GetString("radioButtonAdvancedWPA.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvancedWPA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvancedWPA.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvancedWPA, resources.GetString("radioButtonAdvancedWPA.HelpString"));
            this.radioButtonAdvancedWPA.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedWPA.Image")));
            this.radioButtonAdvancedWPA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedWPA.ImageAlign")));
            this.radioButtonAdvancedWPA.ImageIndex = ((int)(resources.GetObject("radioButtonAdvancedWPA.ImageIndex")));
            this.radioButtonAdvancedWPA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvancedWPA.ImeMode")));
            this.radioButtonAdvancedWPA.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvancedWPA.Location")));
            this.radioButtonAdvancedWPA.Name = "radioButtonAdvancedWPA";
            this.radioButtonAdvancedWPA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvancedWPA.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvancedWPA, ((bool)(resources.GetObject("radioButtonAdvancedWPA.ShowHelp"))));
            this.radioButtonAdvancedWPA.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvancedWPA.Size")));
            this.radioButtonAdvancedWPA.TabIndex = ((int)(resources.GetObject("radioButtonAdvancedWPA.TabIndex")));
            this.radioButtonAdvancedWPA.Text = resources.GetString("radioButtonAdvancedWPA.Text");
            this.radioButtonAdvancedWPA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedWPA.TextAlign")));
            this.radioButtonAdvancedWPA.Visible = ((bool)(resources.GetObject("radioButtonAdvancedWPA.Visible")));
            this.radioButtonAdvancedWPA.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedWPA_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = resources.GetString("panel5.AccessibleDescription");
            this.panel5.AccessibleName = resources.GetString("panel5.AccessibleName");
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel5.Anchor")));
            this.panel5.AutoScroll = ((bool)(resources.GetObject("panel5.AutoScroll")));
            this.panel5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMargin")));
            this.panel5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMinSize")));
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.radioButtonAdvancedConnecttoexistingaccesspoint);
            this.panel5.Controls.Add(this.radioButtonAdvancedHAVAAsAccesspoint);
            this.panel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel5.Dock")));
            this.panel5.Enabled = ((bool)(resources.GetObject("panel5.Enabled")));
            this.panel5.Font = ((System.Drawing.Font)(resources.GetObject("panel5.Font")));
            this.helpProvider1.SetHelpKeyword(this.panel5, resources.GetString("panel5.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel5.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel5, resources.GetString("panel5.HelpString"));
            this.panel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel5.ImeMode")));
            this.panel5.Location = ((System.Drawing.Point)(resources.GetObject("panel5.Location")));
            this.panel5.Name = "panel5";
            this.panel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel5.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panel5, ((bool)(resources.GetObject("panel5.ShowHelp"))));
            this.panel5.Size = ((System.Drawing.Size)(resources.GetObject("panel5.Size")));
            this.panel5.TabIndex = ((int)(resources.GetObject("panel5.TabIndex")));
            this.panel5.Text = resources.GetString("panel5.Text");
            this.panel5.Visible = ((bool)(resources.GetObject("panel5.Visible")));
            // 
            // radioButtonAdvancedConnecttoexistingaccesspoint
            // 
            this.radioButtonAdvancedConnecttoexistingaccesspoint.AccessibleDescription = resources.GetString("radioButtonAdvancedConnecttoexistingaccesspoint.AccessibleDescription");
            this.radioButtonAdvancedConnecttoexistingaccesspoint.AccessibleName = resources.GetString("radioButtonAdvancedConnecttoexistingaccesspoint.AccessibleName");
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Anchor")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Appearance")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.BackgroundImage")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.CheckAlign")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Checked = true;
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Dock")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Enabled = ((bool)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Enabled")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.FlatStyle")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvancedConnecttoexistingaccesspoint, resources.GetString("radioButtonAdvancedConnecttoexistingaccesspoint.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvancedConnecttoexistingaccesspoint, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvancedConnecttoexistingaccesspoint, resources.GetString("radioButtonAdvancedConnecttoexistingaccesspoint.HelpString"));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Image")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.ImageAlign")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.ImageIndex = ((int)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.ImageIndex")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.ImeMode")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Location")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Name = "radioButtonAdvancedConnecttoexistingaccesspoint";
            this.radioButtonAdvancedConnecttoexistingaccesspoint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvancedConnecttoexistingaccesspoint, ((bool)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.ShowHelp"))));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Size")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.TabIndex = ((int)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.TabIndex")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.TabStop = true;
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Text = resources.GetString("radioButtonAdvancedConnecttoexistingaccesspoint.Text");
            this.radioButtonAdvancedConnecttoexistingaccesspoint.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.TextAlign")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.Visible = ((bool)(resources.GetObject("radioButtonAdvancedConnecttoexistingaccesspoint.Visible")));
            this.radioButtonAdvancedConnecttoexistingaccesspoint.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedConnecttoexistingaccesspoint_CheckedChanged);
            // 
            // radioButtonAdvancedHAVAAsAccesspoint
            // 
            this.radioButtonAdvancedHAVAAsAccesspoint.AccessibleDescription = resources.GetString("radioButtonAdvancedHAVAAsAccesspoint.AccessibleDescription");
            this.radioButtonAdvancedHAVAAsAccesspoint.AccessibleName = resources.GetString("radioButtonAdvancedHAVAAsAccesspoint.AccessibleName");
            this.radioButtonAdvancedHAVAAsAccesspoint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Anchor")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Appearance")));
            this.radioButtonAdvancedHAVAAsAccesspoint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.BackgroundImage")));
            this.radioButtonAdvancedHAVAAsAccesspoint.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.CheckAlign")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Dock")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Enabled = ((bool)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Enabled")));
            this.radioButtonAdvancedHAVAAsAccesspoint.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.FlatStyle")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvancedHAVAAsAccesspoint, resources.GetString("radioButtonAdvancedHAVAAsAccesspoint.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvancedHAVAAsAccesspoint, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvancedHAVAAsAccesspoint, resources.GetString("radioButtonAdvancedHAVAAsAccesspoint.HelpString"));
            this.radioButtonAdvancedHAVAAsAccesspoint.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Image")));
            this.radioButtonAdvancedHAVAAsAccesspoint.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.ImageAlign")));
            this.radioButtonAdvancedHAVAAsAccesspoint.ImageIndex = ((int)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.ImageIndex")));
            this.radioButtonAdvancedHAVAAsAccesspoint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.ImeMode")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Location")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Name = "radioButtonAdvancedHAVAAsAccesspoint";
            this.radioButtonAdvancedHAVAAsAccesspoint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvancedHAVAAsAccesspoint, ((bool)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.ShowHelp"))));
            this.radioButtonAdvancedHAVAAsAccesspoint.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Size")));
            this.radioButtonAdvancedHAVAAsAccesspoint.TabIndex = ((int)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.TabIndex")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Text = resources.GetString("radioButtonAdvancedHAVAAsAccesspoint.Text");
            this.radioButtonAdvancedHAVAAsAccesspoint.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.TextAlign")));
            this.radioButtonAdvancedHAVAAsAccesspoint.Visible = ((bool)(resources.GetObject("radioButtonAdvancedHAVAAsAccesspoint.Visible")));
            this.radioButtonAdvancedHAVAAsAccesspoint.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedHAVAAsAccesspoint_CheckedChanged);
            // 
            // textBoxAdvancedVideoConfirmKey
            // 
            this.textBoxAdvancedVideoConfirmKey.AccessibleDescription = resources.GetString("textBoxAdvancedVideoConfirmKey.AccessibleDescription");
            this.textBoxAdvancedVideoConfirmKey.AccessibleName = resources.GetString("textBoxAdvancedVideoConfirmKey.AccessibleName");
            this.textBoxAdvancedVideoConfirmKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Anchor")));
            this.textBoxAdvancedVideoConfirmKey.AutoSize = ((bool)(resources.GetObject("textBoxAdvancedVideoConfirmKey.AutoSize")));
            this.textBoxAdvancedVideoConfirmKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdvancedVideoConfirmKey.BackgroundImage")));
            this.textBoxAdvancedVideoConfirmKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Dock")));
            this.textBoxAdvancedVideoConfirmKey.Enabled = ((bool)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Enabled")));
            this.textBoxAdvancedVideoConfirmKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Font")));
            this.helpProvider1.SetHelpKeyword(this.textBoxAdvancedVideoConfirmKey, resources.GetString("textBoxAdvancedVideoConfirmKey.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxAdvancedVideoConfirmKey, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxAdvancedVideoConfirmKey.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxAdvancedVideoConfirmKey, resources.GetString("textBoxAdvancedVideoConfirmKey.HelpString"));
            this.textBoxAdvancedVideoConfirmKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdvancedVideoConfirmKey.ImeMode")));
            this.textBoxAdvancedVideoConfirmKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Location")));
            this.textBoxAdvancedVideoConfirmKey.MaxLength = ((int)(resources.GetObject("textBoxAdvancedVideoConfirmKey.MaxLength")));
            this.textBoxAdvancedVideoConfirmKey.Multiline = ((bool)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Multiline")));
            this.textBoxAdvancedVideoConfirmKey.Name = "textBoxAdvancedVideoConfirmKey";
            this.textBoxAdvancedVideoConfirmKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdvancedVideoConfirmKey.RightToLeft")));
            this.textBoxAdvancedVideoConfirmKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdvancedVideoConfirmKey.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxAdvancedVideoConfirmKey, ((bool)(resources.GetObject("textBoxAdvancedVideoConfirmKey.ShowHelp"))));
            this.textBoxAdvancedVideoConfirmKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Size")));
            this.textBoxAdvancedVideoConfirmKey.TabIndex = ((int)(resources.GetObject("textBoxAdvancedVideoConfirmKey.TabIndex")));
            this.textBoxAdvancedVideoConfirmKey.Text = resources.GetString("textBoxAdvancedVideoConfirmKey.Text");
            this.textBoxAdvancedVideoConfirmKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdvancedVideoConfirmKey.TextAlign")));
            this.textBoxAdvancedVideoConfirmKey.Visible = ((bool)(resources.GetObject("textBoxAdvancedVideoConfirmKey.Visible")));
            this.textBoxAdvancedVideoConfirmKey.WordWrap = ((bool)(resources.GetObject("textBoxAdvancedVideoConfirmKey.WordWrap")));
            this.textBoxAdvancedVideoConfirmKey.TextChanged += new System.EventHandler(this.textBoxAdvancedVideoConfirmKey_TextChanged);
            // 
            // textBoxAdvancedVideoKey
            // 
            this.textBoxAdvancedVideoKey.AccessibleDescription = resources.GetString("textBoxAdvancedVideoKey.AccessibleDescription");
            this.textBoxAdvancedVideoKey.AccessibleName = resources.GetString("textBoxAdvancedVideoKey.AccessibleName");
            this.textBoxAdvancedVideoKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdvancedVideoKey.Anchor")));
            this.textBoxAdvancedVideoKey.AutoSize = ((bool)(resources.GetObject("textBoxAdvancedVideoKey.AutoSize")));
            this.textBoxAdvancedVideoKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdvancedVideoKey.BackgroundImage")));
            this.textBoxAdvancedVideoKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdvancedVideoKey.Dock")));
            this.textBoxAdvancedVideoKey.Enabled = ((bool)(resources.GetObject("textBoxAdvancedVideoKey.Enabled")));
            this.textBoxAdvancedVideoKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdvancedVideoKey.Font")));
            this.helpProvider1.SetHelpKeyword(this.textBoxAdvancedVideoKey, resources.GetString("textBoxAdvancedVideoKey.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxAdvancedVideoKey, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxAdvancedVideoKey.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxAdvancedVideoKey, resources.GetString("textBoxAdvancedVideoKey.HelpString"));
            this.textBoxAdvancedVideoKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdvancedVideoKey.ImeMode")));
            this.textBoxAdvancedVideoKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdvancedVideoKey.Location")));
            this.textBoxAdvancedVideoKey.MaxLength = ((int)(resources.GetObject("textBoxAdvancedVideoKey.MaxLength")));
            this.textBoxAdvancedVideoKey.Multiline = ((bool)(resources.GetObject("textBoxAdvancedVideoKey.Multiline")));
            this.textBoxAdvancedVideoKey.Name = "textBoxAdvancedVideoKey";
            this.textBoxAdvancedVideoKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdvancedVideoKey.RightToLeft")));
            this.textBoxAdvancedVideoKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdvancedVideoKey.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxAdvancedVideoKey, ((bool)(resources.GetObject("textBoxAdvancedVideoKey.ShowHelp"))));
            this.textBoxAdvancedVideoKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdvancedVideoKey.Size")));
            this.textBoxAdvancedVideoKey.TabIndex = ((int)(resources.GetObject("textBoxAdvancedVideoKey.TabIndex")));
            this.textBoxAdvancedVideoKey.Text = resources.GetString("textBoxAdvancedVideoKey.Text");
            this.textBoxAdvancedVideoKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdvancedVideoKey.TextAlign")));
            this.textBoxAdvancedVideoKey.Visible = ((bool)(resources.GetObject("textBoxAdvancedVideoKey.Visible")));
            this.textBoxAdvancedVideoKey.WordWrap = ((bool)(resources.GetObject("textBoxAdvancedVideoKey.WordWrap")));
            this.textBoxAdvancedVideoKey.TextChanged += new System.EventHandler(this.textBoxAdvancedVideoKey_TextChanged);
            // 
            // radioButtonAdvancedVideoWEP
            // 
            this.radioButtonAdvancedVideoWEP.AccessibleDescription = resources.GetString("radioButtonAdvancedVideoWEP.AccessibleDescription");
            this.radioButtonAdvancedVideoWEP.AccessibleName = resources.GetString("radioButtonAdvancedVideoWEP.AccessibleName");
            this.radioButtonAdvancedVideoWEP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvancedVideoWEP.Anchor")));
            this.radioButtonAdvancedVideoWEP.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvancedVideoWEP.Appearance")));
            this.radioButtonAdvancedVideoWEP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedVideoWEP.BackgroundImage")));
            this.radioButtonAdvancedVideoWEP.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedVideoWEP.CheckAlign")));
            this.radioButtonAdvancedVideoWEP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvancedVideoWEP.Dock")));
            this.radioButtonAdvancedVideoWEP.Enabled = ((bool)(resources.GetObject("radioButtonAdvancedVideoWEP.Enabled")));
            this.radioButtonAdvancedVideoWEP.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvancedVideoWEP.FlatStyle")));
            this.radioButtonAdvancedVideoWEP.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvancedVideoWEP.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvancedVideoWEP, resources.GetString("radioButtonAdvancedVideoWEP.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvancedVideoWEP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvancedVideoWEP.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvancedVideoWEP, resources.GetString("radioButtonAdvancedVideoWEP.HelpString"));
            this.radioButtonAdvancedVideoWEP.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedVideoWEP.Image")));
            this.radioButtonAdvancedVideoWEP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedVideoWEP.ImageAlign")));
            this.radioButtonAdvancedVideoWEP.ImageIndex = ((int)(resources.GetObject("radioButtonAdvancedVideoWEP.ImageIndex")));
            this.radioButtonAdvancedVideoWEP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvancedVideoWEP.ImeMode")));
            this.radioButtonAdvancedVideoWEP.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvancedVideoWEP.Location")));
            this.radioButtonAdvancedVideoWEP.Name = "radioButtonAdvancedVideoWEP";
            this.radioButtonAdvancedVideoWEP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvancedVideoWEP.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvancedVideoWEP, ((bool)(resources.GetObject("radioButtonAdvancedVideoWEP.ShowHelp"))));
            this.radioButtonAdvancedVideoWEP.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvancedVideoWEP.Size")));
            this.radioButtonAdvancedVideoWEP.TabIndex = ((int)(resources.GetObject("radioButtonAdvancedVideoWEP.TabIndex")));
            this.radioButtonAdvancedVideoWEP.Text = resources.GetString("radioButtonAdvancedVideoWEP.Text");
            this.radioButtonAdvancedVideoWEP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedVideoWEP.TextAlign")));
            this.radioButtonAdvancedVideoWEP.Visible = ((bool)(resources.GetObject("radioButtonAdvancedVideoWEP.Visible")));
            this.radioButtonAdvancedVideoWEP.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedVideoWEP_CheckedChanged);
            // 
            // radioButtonAdvancedVideoNone
            // 
            this.radioButtonAdvancedVideoNone.AccessibleDescription = resources.GetString("radioButtonAdvancedVideoNone.AccessibleDescription");
            this.radioButtonAdvancedVideoNone.AccessibleName = resources.GetString("radioButtonAdvancedVideoNone.AccessibleName");
            this.radioButtonAdvancedVideoNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonAdvancedVideoNone.Anchor")));
            this.radioButtonAdvancedVideoNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonAdvancedVideoNone.Appearance")));
            this.radioButtonAdvancedVideoNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedVideoNone.BackgroundImage")));
            this.radioButtonAdvancedVideoNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedVideoNone.CheckAlign")));
            this.radioButtonAdvancedVideoNone.Checked = true;
            this.radioButtonAdvancedVideoNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonAdvancedVideoNone.Dock")));
            this.radioButtonAdvancedVideoNone.Enabled = ((bool)(resources.GetObject("radioButtonAdvancedVideoNone.Enabled")));
            this.radioButtonAdvancedVideoNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonAdvancedVideoNone.FlatStyle")));
            this.radioButtonAdvancedVideoNone.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonAdvancedVideoNone.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonAdvancedVideoNone, resources.GetString("radioButtonAdvancedVideoNone.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonAdvancedVideoNone, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAdvancedVideoNone.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonAdvancedVideoNone, resources.GetString("radioButtonAdvancedVideoNone.HelpString"));
            this.radioButtonAdvancedVideoNone.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonAdvancedVideoNone.Image")));
            this.radioButtonAdvancedVideoNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedVideoNone.ImageAlign")));
            this.radioButtonAdvancedVideoNone.ImageIndex = ((int)(resources.GetObject("radioButtonAdvancedVideoNone.ImageIndex")));
            this.radioButtonAdvancedVideoNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonAdvancedVideoNone.ImeMode")));
            this.radioButtonAdvancedVideoNone.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonAdvancedVideoNone.Location")));
            this.radioButtonAdvancedVideoNone.Name = "radioButtonAdvancedVideoNone";
            this.radioButtonAdvancedVideoNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonAdvancedVideoNone.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonAdvancedVideoNone, ((bool)(resources.GetObject("radioButtonAdvancedVideoNone.ShowHelp"))));
            this.radioButtonAdvancedVideoNone.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonAdvancedVideoNone.Size")));
            this.radioButtonAdvancedVideoNone.TabIndex = ((int)(resources.GetObject("radioButtonAdvancedVideoNone.TabIndex")));
            this.radioButtonAdvancedVideoNone.TabStop = true;
            this.radioButtonAdvancedVideoNone.Text = resources.GetString("radioButtonAdvancedVideoNone.Text");
            this.radioButtonAdvancedVideoNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonAdvancedVideoNone.TextAlign")));
            this.radioButtonAdvancedVideoNone.Visible = ((bool)(resources.GetObject("radioButtonAdvancedVideoNone.Visible")));
            this.radioButtonAdvancedVideoNone.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedVideoNone_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AccessibleDescription = resources.GetString("label18.AccessibleDescription");
            this.label18.AccessibleName = resources.GetString("label18.AccessibleName");
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label18.Anchor")));
            this.label18.AutoSize = ((bool)(resources.GetObject("label18.AutoSize")));
            this.label18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label18.Dock")));
            this.label18.Enabled = ((bool)(resources.GetObject("label18.Enabled")));
            this.label18.Font = ((System.Drawing.Font)(resources.GetObject("label18.Font")));
            this.helpProvider1.SetHelpKeyword(this.label18, resources.GetString("label18.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label18, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label18.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label18, resources.GetString("label18.HelpString"));
            this.label18.Image = ((System.Drawing.Image)(resources.GetObject("label18.Image")));
            this.label18.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label18.ImageAlign")));
            this.label18.ImageIndex = ((int)(resources.GetObject("label18.ImageIndex")));
            this.label18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label18.ImeMode")));
            this.label18.Location = ((System.Drawing.Point)(resources.GetObject("label18.Location")));
            this.label18.Name = "label18";
            this.label18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label18.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label18, ((bool)(resources.GetObject("label18.ShowHelp"))));
            this.label18.Size = ((System.Drawing.Size)(resources.GetObject("label18.Size")));
            this.label18.TabIndex = ((int)(resources.GetObject("label18.TabIndex")));
            this.label18.Text = resources.GetString("label18.Text");
            this.label18.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label18.TextAlign")));
            this.label18.Visible = ((bool)(resources.GetObject("label18.Visible")));
            // 
            // label19
            // 
            this.label19.AccessibleDescription = resources.GetString("label19.AccessibleDescription");
            this.label19.AccessibleName = resources.GetString("label19.AccessibleName");
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label19.Anchor")));
            this.label19.AutoSize = ((bool)(resources.GetObject("label19.AutoSize")));
            this.label19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label19.Dock")));
            this.label19.Enabled = ((bool)(resources.GetObject("label19.Enabled")));
            this.label19.Font = ((System.Drawing.Font)(resources.GetObject("label19.Font")));
            this.helpProvider1.SetHelpKeyword(this.label19, resources.GetString("label19.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label19, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label19.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label19, resources.GetString("label19.HelpString"));
            this.label19.Image = ((System.Drawing.Image)(resources.GetObject("label19.Image")));
            this.label19.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label19.ImageAlign")));
            this.label19.ImageIndex = ((int)(resources.GetObject("label19.ImageIndex")));
            this.label19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label19.ImeMode")));
            this.label19.Location = ((System.Drawing.Point)(resources.GetObject("label19.Location")));
            this.label19.Name = "label19";
            this.label19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label19.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
            this.label19.Size = ((System.Drawing.Size)(resources.GetObject("label19.Size")));
            this.label19.TabIndex = ((int)(resources.GetObject("label19.TabIndex")));
            this.label19.Text = resources.GetString("label19.Text");
            this.label19.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label19.TextAlign")));
            this.label19.Visible = ((bool)(resources.GetObject("label19.Visible")));
            // 
            // label20
            // 
            this.label20.AccessibleDescription = resources.GetString("label20.AccessibleDescription");
            this.label20.AccessibleName = resources.GetString("label20.AccessibleName");
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label20.Anchor")));
            this.label20.AutoSize = ((bool)(resources.GetObject("label20.AutoSize")));
            this.label20.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label20.Dock")));
            this.label20.Enabled = ((bool)(resources.GetObject("label20.Enabled")));
            this.label20.Font = ((System.Drawing.Font)(resources.GetObject("label20.Font")));
            this.helpProvider1.SetHelpKeyword(this.label20, resources.GetString("label20.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label20, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label20.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label20, resources.GetString("label20.HelpString"));
            this.label20.Image = ((System.Drawing.Image)(resources.GetObject("label20.Image")));
            this.label20.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label20.ImageAlign")));
            this.label20.ImageIndex = ((int)(resources.GetObject("label20.ImageIndex")));
            this.label20.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label20.ImeMode")));
            this.label20.Location = ((System.Drawing.Point)(resources.GetObject("label20.Location")));
            this.label20.Name = "label20";
            this.label20.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label20.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label20, ((bool)(resources.GetObject("label20.ShowHelp"))));
            this.label20.Size = ((System.Drawing.Size)(resources.GetObject("label20.Size")));
            this.label20.TabIndex = ((int)(resources.GetObject("label20.TabIndex")));
            this.label20.Text = resources.GetString("label20.Text");
            this.label20.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label20.TextAlign")));
            this.label20.Visible = ((bool)(resources.GetObject("label20.Visible")));
            // 
            // label21
            // 
            this.label21.AccessibleDescription = resources.GetString("label21.AccessibleDescription");
            this.label21.AccessibleName = resources.GetString("label21.AccessibleName");
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label21.Anchor")));
            this.label21.AutoSize = ((bool)(resources.GetObject("label21.AutoSize")));
            this.label21.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label21.Dock")));
            this.label21.Enabled = ((bool)(resources.GetObject("label21.Enabled")));
            this.label21.Font = ((System.Drawing.Font)(resources.GetObject("label21.Font")));
            this.helpProvider1.SetHelpKeyword(this.label21, resources.GetString("label21.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label21, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label21.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label21, resources.GetString("label21.HelpString"));
            this.label21.Image = ((System.Drawing.Image)(resources.GetObject("label21.Image")));
            this.label21.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label21.ImageAlign")));
            this.label21.ImageIndex = ((int)(resources.GetObject("label21.ImageIndex")));
            this.label21.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label21.ImeMode")));
            this.label21.Location = ((System.Drawing.Point)(resources.GetObject("label21.Location")));
            this.label21.Name = "label21";
            this.label21.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label21.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label21, ((bool)(resources.GetObject("label21.ShowHelp"))));
            this.label21.Size = ((System.Drawing.Size)(resources.GetObject("label21.Size")));
            this.label21.TabIndex = ((int)(resources.GetObject("label21.TabIndex")));
            this.label21.Text = resources.GetString("label21.Text");
            this.label21.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label21.TextAlign")));
            this.label21.Visible = ((bool)(resources.GetObject("label21.Visible")));
            // 
            // tabPageIPSettings
            // 
            this.tabPageIPSettings.AccessibleDescription = resources.GetString("tabPageIPSettings.AccessibleDescription");
            this.tabPageIPSettings.AccessibleName = resources.GetString("tabPageIPSettings.AccessibleName");
            this.tabPageIPSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageIPSettings.Anchor")));
            this.tabPageIPSettings.AutoScroll = ((bool)(resources.GetObject("tabPageIPSettings.AutoScroll")));
            this.tabPageIPSettings.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageIPSettings.AutoScrollMargin")));
            this.tabPageIPSettings.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageIPSettings.AutoScrollMinSize")));
            this.tabPageIPSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageIPSettings.BackgroundImage")));
            this.tabPageIPSettings.Controls.Add(this.panel2);
        }
    }
}
#pragma warning restore 1591
