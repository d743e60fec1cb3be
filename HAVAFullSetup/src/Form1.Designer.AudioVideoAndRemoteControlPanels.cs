/*
 * Builds the picture and audio sliders panel, then the connections and remote-control panels,
 * reading most properties from localized resources and attaching change handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Management;
using Microsoft.Win32;
using HAVASrvConfigLib;

namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        private void InitializeComponentPart21()
        {
            this.panelAVSettings.AutoScroll = ((bool)(resources.GetObject("panelAVSettings.AutoScroll")));
            this.panelAVSettings.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelAVSettings.AutoScrollMargin")));
            this.panelAVSettings.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelAVSettings.AutoScrollMinSize")));
            this.panelAVSettings.BackColor = System.Drawing.Color.FromArgb(((byte)(237)), ((byte)(237)), ((byte)(237)));
            this.panelAVSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelAVSettings.BackgroundImage")));
            this.panelAVSettings.Controls.Add(this.labelContrastValue);
            this.panelAVSettings.Controls.Add(this.labelBrightnessValue);
            this.panelAVSettings.Controls.Add(this.labelSaturationValue);
            this.panelAVSettings.Controls.Add(this.labelHueValue);
            this.panelAVSettings.Controls.Add(this.label105);
            this.panelAVSettings.Controls.Add(this.label104);
            this.panelAVSettings.Controls.Add(this.label103);
            this.panelAVSettings.Controls.Add(this.label102);
            this.panelAVSettings.Controls.Add(this.label101);
            this.panelAVSettings.Controls.Add(this.label59);
            this.panelAVSettings.Controls.Add(this.label58);
            this.panelAVSettings.Controls.Add(this.label57);
            this.panelAVSettings.Controls.Add(this.label32);
            this.panelAVSettings.Controls.Add(this.trackBarContrast);
            this.panelAVSettings.Controls.Add(this.label28);
            this.panelAVSettings.Controls.Add(this.trackBarBrightness);
            this.panelAVSettings.Controls.Add(this.label29);
            this.panelAVSettings.Controls.Add(this.trackBarSaturation);
            this.panelAVSettings.Controls.Add(this.label30);
            this.panelAVSettings.Controls.Add(this.trackBarHue);
            this.panelAVSettings.Controls.Add(this.trackBarAudioBalance);
            this.panelAVSettings.Controls.Add(this.label7);
            this.panelAVSettings.Controls.Add(this.buttonDefault);
            this.panelAVSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelAVSettings.Dock")));
            this.panelAVSettings.Enabled = ((bool)(resources.GetObject("panelAVSettings.Enabled")));
            this.panelAVSettings.Font = ((System.Drawing.Font)(resources.GetObject("panelAVSettings.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("panelAVSettings.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelAVSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelAVSettings.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelAVSettings, resources.GetString("panelAVSettings.HelpString"));
            this.panelAVSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelAVSettings.ImeMode")));
            this.panelAVSettings.Location = ((System.Drawing.Point)(resources.GetObject("panelAVSettings.Location")));
            this.panelAVSettings.Name = "panelAVSettings";
            this.panelAVSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelAVSettings.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelAVSettings, ((bool)(resources.GetObject("panelAVSettings.ShowHelp"))));
            this.panelAVSettings.Size = ((System.Drawing.Size)(resources.GetObject("panelAVSettings.Size")));
            this.panelAVSettings.TabIndex = ((int)(resources.GetObject("panelAVSettings.TabIndex")));
            this.panelAVSettings.Text = resources.GetString("panelAVSettings.Text");
            this.panelAVSettings.Visible = ((bool)(resources.GetObject("panelAVSettings.Visible")));
            // 
            // labelContrastValue
            // 
            this.labelContrastValue.AccessibleDescription = resources.GetString("labelContrastValue.AccessibleDescription");
            this.labelContrastValue.AccessibleName = resources.GetString("labelContrastValue.AccessibleName");
            this.labelContrastValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelContrastValue.Anchor")));
            this.labelContrastValue.AutoSize = ((bool)(resources.GetObject("labelContrastValue.AutoSize")));
            this.labelContrastValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelContrastValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelContrastValue.Dock")));
            this.labelContrastValue.Enabled = ((bool)(resources.GetObject("labelContrastValue.Enabled")));
            this.labelContrastValue.Font = ((System.Drawing.Font)(resources.GetObject("labelContrastValue.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelContrastValue.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelContrastValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelContrastValue.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelContrastValue, resources.GetString("labelContrastValue.HelpString"));
            this.labelContrastValue.Image = ((System.Drawing.Image)(resources.GetObject("labelContrastValue.Image")));
            this.labelContrastValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelContrastValue.ImageAlign")));
            this.labelContrastValue.ImageIndex = ((int)(resources.GetObject("labelContrastValue.ImageIndex")));
            this.labelContrastValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelContrastValue.ImeMode")));
            this.labelContrastValue.Location = ((System.Drawing.Point)(resources.GetObject("labelContrastValue.Location")));
            this.labelContrastValue.Name = "labelContrastValue";
            this.labelContrastValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelContrastValue.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelContrastValue, ((bool)(resources.GetObject("labelContrastValue.ShowHelp"))));
            this.labelContrastValue.Size = ((System.Drawing.Size)(resources.GetObject("labelContrastValue.Size")));
            this.labelContrastValue.TabIndex = ((int)(resources.GetObject("labelContrastValue.TabIndex")));
            this.labelContrastValue.Text = resources.GetString("labelContrastValue.Text");
            this.labelContrastValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelContrastValue.TextAlign")));
            this.labelContrastValue.Visible = ((bool)(resources.GetObject("labelContrastValue.Visible")));
            // 
            // labelBrightnessValue
            // 
            this.labelBrightnessValue.AccessibleDescription = resources.GetString("labelBrightnessValue.AccessibleDescription");
            this.labelBrightnessValue.AccessibleName = resources.GetString("labelBrightnessValue.AccessibleName");
            this.labelBrightnessValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelBrightnessValue.Anchor")));
            this.labelBrightnessValue.AutoSize = ((bool)(resources.GetObject("labelBrightnessValue.AutoSize")));
            this.labelBrightnessValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBrightnessValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelBrightnessValue.Dock")));
            this.labelBrightnessValue.Enabled = ((bool)(resources.GetObject("labelBrightnessValue.Enabled")));
            this.labelBrightnessValue.Font = ((System.Drawing.Font)(resources.GetObject("labelBrightnessValue.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelBrightnessValue.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelBrightnessValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelBrightnessValue.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelBrightnessValue, resources.GetString("labelBrightnessValue.HelpString"));
            this.labelBrightnessValue.Image = ((System.Drawing.Image)(resources.GetObject("labelBrightnessValue.Image")));
            this.labelBrightnessValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBrightnessValue.ImageAlign")));
            this.labelBrightnessValue.ImageIndex = ((int)(resources.GetObject("labelBrightnessValue.ImageIndex")));
            this.labelBrightnessValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelBrightnessValue.ImeMode")));
            this.labelBrightnessValue.Location = ((System.Drawing.Point)(resources.GetObject("labelBrightnessValue.Location")));
            this.labelBrightnessValue.Name = "labelBrightnessValue";
            this.labelBrightnessValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelBrightnessValue.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelBrightnessValue, ((bool)(resources.GetObject("labelBrightnessValue.ShowHelp"))));
            this.labelBrightnessValue.Size = ((System.Drawing.Size)(resources.GetObject("labelBrightnessValue.Size")));
            this.labelBrightnessValue.TabIndex = ((int)(resources.GetObject("labelBrightnessValue.TabIndex")));
            this.labelBrightnessValue.Text = resources.GetString("labelBrightnessValue.Text");
            this.labelBrightnessValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBrightnessValue.TextAlign")));
            this.labelBrightnessValue.Visible = ((bool)(resources.GetObject("labelBrightnessValue.Visible")));
            // 
            // labelSaturationValue
            // 
            this.labelSaturationValue.AccessibleDescription = resources.GetString("labelSaturationValue.AccessibleDescription");
            this.labelSaturationValue.AccessibleName = resources.GetString("labelSaturationValue.AccessibleName");
            this.labelSaturationValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSaturationValue.Anchor")));
            this.labelSaturationValue.AutoSize = ((bool)(resources.GetObject("labelSaturationValue.AutoSize")));
            this.labelSaturationValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSaturationValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSaturationValue.Dock")));
            this.labelSaturationValue.Enabled = ((bool)(resources.GetObject("labelSaturationValue.Enabled")));
            this.labelSaturationValue.Font = ((System.Drawing.Font)(resources.GetObject("labelSaturationValue.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelSaturationValue.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelSaturationValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelSaturationValue.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelSaturationValue, resources.GetString("labelSaturationValue.HelpString"));
            this.labelSaturationValue.Image = ((System.Drawing.Image)(resources.GetObject("labelSaturationValue.Image")));
            this.labelSaturationValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSaturationValue.ImageAlign")));
            this.labelSaturationValue.ImageIndex = ((int)(resources.GetObject("labelSaturationValue.ImageIndex")));
            this.labelSaturationValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSaturationValue.ImeMode")));
            this.labelSaturationValue.Location = ((System.Drawing.Point)(resources.GetObject("labelSaturationValue.Location")));
            this.labelSaturationValue.Name = "labelSaturationValue";
            this.labelSaturationValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSaturationValue.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelSaturationValue, ((bool)(resources.GetObject("labelSaturationValue.ShowHelp"))));
            this.labelSaturationValue.Size = ((System.Drawing.Size)(resources.GetObject("labelSaturationValue.Size")));
            this.labelSaturationValue.TabIndex = ((int)(resources.GetObject("labelSaturationValue.TabIndex")));
            this.labelSaturationValue.Text = resources.GetString("labelSaturationValue.Text");
            this.labelSaturationValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSaturationValue.TextAlign")));
            this.labelSaturationValue.Visible = ((bool)(resources.GetObject("labelSaturationValue.Visible")));
            // 
            // labelHueValue
            // 
            this.labelHueValue.AccessibleDescription = resources.GetString("labelHueValue.AccessibleDescription");
            this.labelHueValue.AccessibleName = resources.GetString("labelHueValue.AccessibleName");
            this.labelHueValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHueValue.Anchor")));
            this.labelHueValue.AutoSize = ((bool)(resources.GetObject("labelHueValue.AutoSize")));
            this.labelHueValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHueValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHueValue.Dock")));
            this.labelHueValue.Enabled = ((bool)(resources.GetObject("labelHueValue.Enabled")));
            this.labelHueValue.Font = ((System.Drawing.Font)(resources.GetObject("labelHueValue.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("labelHueValue.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.labelHueValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelHueValue.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.labelHueValue, resources.GetString("labelHueValue.HelpString"));
            this.labelHueValue.Image = ((System.Drawing.Image)(resources.GetObject("labelHueValue.Image")));
            this.labelHueValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHueValue.ImageAlign")));
            this.labelHueValue.ImageIndex = ((int)(resources.GetObject("labelHueValue.ImageIndex")));
            this.labelHueValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHueValue.ImeMode")));
            this.labelHueValue.Location = ((System.Drawing.Point)(resources.GetObject("labelHueValue.Location")));
            this.labelHueValue.Name = "labelHueValue";
            this.labelHueValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHueValue.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.labelHueValue, ((bool)(resources.GetObject("labelHueValue.ShowHelp"))));
            this.labelHueValue.Size = ((System.Drawing.Size)(resources.GetObject("labelHueValue.Size")));
            this.labelHueValue.TabIndex = ((int)(resources.GetObject("labelHueValue.TabIndex")));
            this.labelHueValue.Text = resources.GetString("labelHueValue.Text");
            this.labelHueValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHueValue.TextAlign")));
            this.labelHueValue.Visible = ((bool)(resources.GetObject("labelHueValue.Visible")));
            // 
            // label105
            // 
            this.label105.AccessibleDescription = resources.GetString("label105.AccessibleDescription");
            this.label105.AccessibleName = resources.GetString("label105.AccessibleName");
            this.label105.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label105.Anchor")));
            this.label105.AutoSize = ((bool)(resources.GetObject("label105.AutoSize")));
            this.label105.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label105.Dock")));
            this.label105.Enabled = ((bool)(resources.GetObject("label105.Enabled")));
            this.label105.Font = ((System.Drawing.Font)(resources.GetObject("label105.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label105.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label105, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label105.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label105, resources.GetString("label105.HelpString"));
            this.label105.Image = ((System.Drawing.Image)(resources.GetObject("label105.Image")));
            this.label105.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label105.ImageAlign")));
            this.label105.ImageIndex = ((int)(resources.GetObject("label105.ImageIndex")));
            this.label105.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label105.ImeMode")));
            this.label105.Location = ((System.Drawing.Point)(resources.GetObject("label105.Location")));
            this.label105.Name = "label105";
            this.label105.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label105.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label105, ((bool)(resources.GetObject("label105.ShowHelp"))));
            this.label105.Size = ((System.Drawing.Size)(resources.GetObject("label105.Size")));
            this.label105.TabIndex = ((int)(resources.GetObject("label105.TabIndex")));
            this.label105.Text = resources.GetString("label105.Text");
            this.label105.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label105.TextAlign")));
            this.label105.Visible = ((bool)(resources.GetObject("label105.Visible")));
            // 
            // label104
            // 
            this.label104.AccessibleDescription = resources.GetString("label104.AccessibleDescription");
            this.label104.AccessibleName = resources.GetString("label104.AccessibleName");
            this.label104.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label104.Anchor")));
            this.label104.AutoSize = ((bool)(resources.GetObject("label104.AutoSize")));
            this.label104.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label104.Dock")));
            this.label104.Enabled = ((bool)(resources.GetObject("label104.Enabled")));
            this.label104.Font = ((System.Drawing.Font)(resources.GetObject("label104.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label104.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label104, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label104.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label104, resources.GetString("label104.HelpString"));
            this.label104.Image = ((System.Drawing.Image)(resources.GetObject("label104.Image")));
            this.label104.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label104.ImageAlign")));
            this.label104.ImageIndex = ((int)(resources.GetObject("label104.ImageIndex")));
            this.label104.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label104.ImeMode")));
            this.label104.Location = ((System.Drawing.Point)(resources.GetObject("label104.Location")));
            this.label104.Name = "label104";
            this.label104.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label104.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label104, ((bool)(resources.GetObject("label104.ShowHelp"))));
            this.label104.Size = ((System.Drawing.Size)(resources.GetObject("label104.Size")));
            this.label104.TabIndex = ((int)(resources.GetObject("label104.TabIndex")));
            this.label104.Text = resources.GetString("label104.Text");
            this.label104.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label104.TextAlign")));
            this.label104.Visible = ((bool)(resources.GetObject("label104.Visible")));
            // 
            // label103
            // 
            this.label103.AccessibleDescription = resources.GetString("label103.AccessibleDescription");
            this.label103.AccessibleName = resources.GetString("label103.AccessibleName");
            this.label103.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label103.Anchor")));
            this.label103.AutoSize = ((bool)(resources.GetObject("label103.AutoSize")));
            this.label103.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label103.Dock")));
            this.label103.Enabled = ((bool)(resources.GetObject("label103.Enabled")));
            this.label103.Font = ((System.Drawing.Font)(resources.GetObject("label103.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label103.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label103, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label103.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label103, resources.GetString("label103.HelpString"));
            this.label103.Image = ((System.Drawing.Image)(resources.GetObject("label103.Image")));
            this.label103.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label103.ImageAlign")));
            this.label103.ImageIndex = ((int)(resources.GetObject("label103.ImageIndex")));
            this.label103.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label103.ImeMode")));
            this.label103.Location = ((System.Drawing.Point)(resources.GetObject("label103.Location")));
            this.label103.Name = "label103";
            this.label103.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label103.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label103, ((bool)(resources.GetObject("label103.ShowHelp"))));
            this.label103.Size = ((System.Drawing.Size)(resources.GetObject("label103.Size")));
            this.label103.TabIndex = ((int)(resources.GetObject("label103.TabIndex")));
            this.label103.Text = resources.GetString("label103.Text");
            this.label103.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label103.TextAlign")));
            this.label103.Visible = ((bool)(resources.GetObject("label103.Visible")));
            // 
            // label102
            // 
            this.label102.AccessibleDescription = resources.GetString("label102.AccessibleDescription");
            this.label102.AccessibleName = resources.GetString("label102.AccessibleName");
            this.label102.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label102.Anchor")));
            this.label102.AutoSize = ((bool)(resources.GetObject("label102.AutoSize")));
            this.label102.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label102.Dock")));
            this.label102.Enabled = ((bool)(resources.GetObject("label102.Enabled")));
            this.label102.Font = ((System.Drawing.Font)(resources.GetObject("label102.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label102.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label102, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label102.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label102, resources.GetString("label102.HelpString"));
            this.label102.Image = ((System.Drawing.Image)(resources.GetObject("label102.Image")));
            this.label102.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label102.ImageAlign")));
            this.label102.ImageIndex = ((int)(resources.GetObject("label102.ImageIndex")));
            this.label102.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label102.ImeMode")));
            this.label102.Location = ((System.Drawing.Point)(resources.GetObject("label102.Location")));
            this.label102.Name = "label102";
            this.label102.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label102.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label102, ((bool)(resources.GetObject("label102.ShowHelp"))));
            this.label102.Size = ((System.Drawing.Size)(resources.GetObject("label102.Size")));
            this.label102.TabIndex = ((int)(resources.GetObject("label102.TabIndex")));
            this.label102.Text = resources.GetString("label102.Text");
            this.label102.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label102.TextAlign")));
            this.label102.Visible = ((bool)(resources.GetObject("label102.Visible")));
            // 
            // label101
            // 
            this.label101.AccessibleDescription = resources.GetString("label101.AccessibleDescription");
            this.label101.AccessibleName = resources.GetString("label101.AccessibleName");
            this.label101.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label101.Anchor")));
            this.label101.AutoSize = ((bool)(resources.GetObject("label101.AutoSize")));
            this.label101.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label101.Dock")));
            this.label101.Enabled = ((bool)(resources.GetObject("label101.Enabled")));
            this.label101.Font = ((System.Drawing.Font)(resources.GetObject("label101.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label101.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label101, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label101.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label101, resources.GetString("label101.HelpString"));
            this.label101.Image = ((System.Drawing.Image)(resources.GetObject("label101.Image")));
            this.label101.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label101.ImageAlign")));
            this.label101.ImageIndex = ((int)(resources.GetObject("label101.ImageIndex")));
            this.label101.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label101.ImeMode")));
            this.label101.Location = ((System.Drawing.Point)(resources.GetObject("label101.Location")));
            this.label101.Name = "label101";
            this.label101.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label101.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label101, ((bool)(resources.GetObject("label101.ShowHelp"))));
            this.label101.Size = ((System.Drawing.Size)(resources.GetObject("label101.Size")));
            this.label101.TabIndex = ((int)(resources.GetObject("label101.TabIndex")));
            this.label101.Text = resources.GetString("label101.Text");
            this.label101.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label101.TextAlign")));
            this.label101.Visible = ((bool)(resources.GetObject("label101.Visible")));
            // 
            // label59
            // 
            this.label59.AccessibleDescription = resources.GetString("label59.AccessibleDescription");
            this.label59.AccessibleName = resources.GetString("label59.AccessibleName");
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label59.Anchor")));
            this.label59.AutoSize = ((bool)(resources.GetObject("label59.AutoSize")));
            this.label59.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label59.Dock")));
            this.label59.Enabled = ((bool)(resources.GetObject("label59.Enabled")));
            this.label59.Font = ((System.Drawing.Font)(resources.GetObject("label59.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label59.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label59, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label59.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label59, resources.GetString("label59.HelpString"));
            this.label59.Image = ((System.Drawing.Image)(resources.GetObject("label59.Image")));
            this.label59.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label59.ImageAlign")));
            this.label59.ImageIndex = ((int)(resources.GetObject("label59.ImageIndex")));
            this.label59.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label59.ImeMode")));
            this.label59.Location = ((System.Drawing.Point)(resources.GetObject("label59.Location")));
            this.label59.Name = "label59";
            this.label59.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label59.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label59, ((bool)(resources.GetObject("label59.ShowHelp"))));
            this.label59.Size = ((System.Drawing.Size)(resources.GetObject("label59.Size")));
            this.label59.TabIndex = ((int)(resources.GetObject("label59.TabIndex")));
            this.label59.Text = resources.GetString("label59.Text");
            this.label59.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label59.TextAlign")));
            this.label59.Visible = ((bool)(resources.GetObject("label59.Visible")));
            // 
            // label58
            // 
            this.label58.AccessibleDescription = resources.GetString("label58.AccessibleDescription");
            this.label58.AccessibleName = resources.GetString("label58.AccessibleName");
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label58.Anchor")));
            this.label58.AutoSize = ((bool)(resources.GetObject("label58.AutoSize")));
            this.label58.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label58.Dock")));
            this.label58.Enabled = ((bool)(resources.GetObject("label58.Enabled")));
            this.label58.Font = ((System.Drawing.Font)(resources.GetObject("label58.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label58.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label58, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label58.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label58, resources.GetString("label58.HelpString"));
            this.label58.Image = ((System.Drawing.Image)(resources.GetObject("label58.Image")));
            this.label58.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label58.ImageAlign")));
            this.label58.ImageIndex = ((int)(resources.GetObject("label58.ImageIndex")));
            this.label58.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label58.ImeMode")));
            this.label58.Location = ((System.Drawing.Point)(resources.GetObject("label58.Location")));
            this.label58.Name = "label58";
            this.label58.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label58.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label58, ((bool)(resources.GetObject("label58.ShowHelp"))));
            this.label58.Size = ((System.Drawing.Size)(resources.GetObject("label58.Size")));
            this.label58.TabIndex = ((int)(resources.GetObject("label58.TabIndex")));
            this.label58.Text = resources.GetString("label58.Text");
            this.label58.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label58.TextAlign")));
            this.label58.Visible = ((bool)(resources.GetObject("label58.Visible")));
            // 
            // label57
            // 
            this.label57.AccessibleDescription = resources.GetString("label57.AccessibleDescription");
            this.label57.AccessibleName = resources.GetString("label57.AccessibleName");
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label57.Anchor")));
            this.label57.AutoSize = ((bool)(resources.GetObject("label57.AutoSize")));
            this.label57.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label57.Dock")));
            this.label57.Enabled = ((bool)(resources.GetObject("label57.Enabled")));
            this.label57.Font = ((System.Drawing.Font)(resources.GetObject("label57.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label57.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label57, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label57.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label57, resources.GetString("label57.HelpString"));
            this.label57.Image = ((System.Drawing.Image)(resources.GetObject("label57.Image")));
            this.label57.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label57.ImageAlign")));
            this.label57.ImageIndex = ((int)(resources.GetObject("label57.ImageIndex")));
            this.label57.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label57.ImeMode")));
            this.label57.Location = ((System.Drawing.Point)(resources.GetObject("label57.Location")));
            this.label57.Name = "label57";
            this.label57.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label57.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label57, ((bool)(resources.GetObject("label57.ShowHelp"))));
            this.label57.Size = ((System.Drawing.Size)(resources.GetObject("label57.Size")));
            this.label57.TabIndex = ((int)(resources.GetObject("label57.TabIndex")));
            this.label57.Text = resources.GetString("label57.Text");
            this.label57.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label57.TextAlign")));
            this.label57.Visible = ((bool)(resources.GetObject("label57.Visible")));
            // 
            // label32
            // 
            this.label32.AccessibleDescription = resources.GetString("label32.AccessibleDescription");
            this.label32.AccessibleName = resources.GetString("label32.AccessibleName");
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label32.Anchor")));
            this.label32.AutoSize = ((bool)(resources.GetObject("label32.AutoSize")));
            this.label32.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label32.Dock")));
            this.label32.Enabled = ((bool)(resources.GetObject("label32.Enabled")));
            this.label32.Font = ((System.Drawing.Font)(resources.GetObject("label32.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label32.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label32, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label32.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label32, resources.GetString("label32.HelpString"));
            this.label32.Image = ((System.Drawing.Image)(resources.GetObject("label32.Image")));
            this.label32.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label32.ImageAlign")));
            this.label32.ImageIndex = ((int)(resources.GetObject("label32.ImageIndex")));
            this.label32.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label32.ImeMode")));
            this.label32.Location = ((System.Drawing.Point)(resources.GetObject("label32.Location")));
            this.label32.Name = "label32";
            this.label32.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label32.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label32, ((bool)(resources.GetObject("label32.ShowHelp"))));
            this.label32.Size = ((System.Drawing.Size)(resources.GetObject("label32.Size")));
            this.label32.TabIndex = ((int)(resources.GetObject("label32.TabIndex")));
            this.label32.Text = resources.GetString("label32.Text");
            this.label32.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label32.TextAlign")));
            this.label32.Visible = ((bool)(resources.GetObject("label32.Visible")));
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.AccessibleDescription = resources.GetString("trackBarContrast.AccessibleDescription");
            this.trackBarContrast.AccessibleName = resources.GetString("trackBarContrast.AccessibleName");
            this.trackBarContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarContrast.Anchor")));
            this.trackBarContrast.AutoSize = false;
            this.trackBarContrast.BackColor = System.Drawing.Color.FromArgb(((byte)(237)), ((byte)(237)), ((byte)(237)));
            this.trackBarContrast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarContrast.BackgroundImage")));
            this.trackBarContrast.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarContrast.Dock")));
            this.trackBarContrast.Enabled = ((bool)(resources.GetObject("trackBarContrast.Enabled")));
            this.trackBarContrast.Font = ((System.Drawing.Font)(resources.GetObject("trackBarContrast.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("trackBarContrast.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.trackBarContrast, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarContrast.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.trackBarContrast, resources.GetString("trackBarContrast.HelpString"));
            this.trackBarContrast.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarContrast.ImeMode")));
            this.trackBarContrast.Location = ((System.Drawing.Point)(resources.GetObject("trackBarContrast.Location")));
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarContrast.Orientation")));
            this.trackBarContrast.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarContrast.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.trackBarContrast, ((bool)(resources.GetObject("trackBarContrast.ShowHelp"))));
            this.trackBarContrast.Size = ((System.Drawing.Size)(resources.GetObject("trackBarContrast.Size")));
            this.trackBarContrast.TabIndex = ((int)(resources.GetObject("trackBarContrast.TabIndex")));
            this.trackBarContrast.Text = resources.GetString("trackBarContrast.Text");
            this.trackBarContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarContrast.Visible = ((bool)(resources.GetObject("trackBarContrast.Visible")));
            this.trackBarContrast.Scroll += new System.EventHandler(this.trackBarContrast_Scroll);
            // 
            // label28
            // 
            this.label28.AccessibleDescription = resources.GetString("label28.AccessibleDescription");
            this.label28.AccessibleName = resources.GetString("label28.AccessibleName");
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label28.Anchor")));
            this.label28.AutoSize = ((bool)(resources.GetObject("label28.AutoSize")));
            this.label28.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label28.Dock")));
            this.label28.Enabled = ((bool)(resources.GetObject("label28.Enabled")));
            this.label28.Font = ((System.Drawing.Font)(resources.GetObject("label28.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label28.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label28, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label28.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label28, resources.GetString("label28.HelpString"));
            this.label28.Image = ((System.Drawing.Image)(resources.GetObject("label28.Image")));
            this.label28.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label28.ImageAlign")));
            this.label28.ImageIndex = ((int)(resources.GetObject("label28.ImageIndex")));
            this.label28.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label28.ImeMode")));
            this.label28.Location = ((System.Drawing.Point)(resources.GetObject("label28.Location")));
            this.label28.Name = "label28";
            this.label28.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label28.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label28, ((bool)(resources.GetObject("label28.ShowHelp"))));
            this.label28.Size = ((System.Drawing.Size)(resources.GetObject("label28.Size")));
            this.label28.TabIndex = ((int)(resources.GetObject("label28.TabIndex")));
            this.label28.Text = resources.GetString("label28.Text");
            this.label28.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label28.TextAlign")));
            this.label28.Visible = ((bool)(resources.GetObject("label28.Visible")));
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.AccessibleDescription = resources.GetString("trackBarBrightness.AccessibleDescription");
            this.trackBarBrightness.AccessibleName = resources.GetString("trackBarBrightness.AccessibleName");
            this.trackBarBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarBrightness.Anchor")));
            this.trackBarBrightness.AutoSize = false;
            this.trackBarBrightness.BackColor = System.Drawing.Color.FromArgb(((byte)(237)), ((byte)(237)), ((byte)(237)));
            this.trackBarBrightness.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarBrightness.BackgroundImage")));
            this.trackBarBrightness.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarBrightness.Dock")));
            this.trackBarBrightness.Enabled = ((bool)(resources.GetObject("trackBarBrightness.Enabled")));
            this.trackBarBrightness.Font = ((System.Drawing.Font)(resources.GetObject("trackBarBrightness.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("trackBarBrightness.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.trackBarBrightness, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarBrightness.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.trackBarBrightness, resources.GetString("trackBarBrightness.HelpString"));
            this.trackBarBrightness.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarBrightness.ImeMode")));
            this.trackBarBrightness.Location = ((System.Drawing.Point)(resources.GetObject("trackBarBrightness.Location")));
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarBrightness.Orientation")));
            this.trackBarBrightness.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarBrightness.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.trackBarBrightness, ((bool)(resources.GetObject("trackBarBrightness.ShowHelp"))));
            this.trackBarBrightness.Size = ((System.Drawing.Size)(resources.GetObject("trackBarBrightness.Size")));
            this.trackBarBrightness.TabIndex = ((int)(resources.GetObject("trackBarBrightness.TabIndex")));
            this.trackBarBrightness.Text = resources.GetString("trackBarBrightness.Text");
            this.trackBarBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarBrightness.Visible = ((bool)(resources.GetObject("trackBarBrightness.Visible")));
            this.trackBarBrightness.Scroll += new System.EventHandler(this.trackBarBrightness_Scroll);
            // 
            // label29
            // 
            this.label29.AccessibleDescription = resources.GetString("label29.AccessibleDescription");
            this.label29.AccessibleName = resources.GetString("label29.AccessibleName");
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label29.Anchor")));
            this.label29.AutoSize = ((bool)(resources.GetObject("label29.AutoSize")));
            this.label29.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label29.Dock")));
            this.label29.Enabled = ((bool)(resources.GetObject("label29.Enabled")));
            this.label29.Font = ((System.Drawing.Font)(resources.GetObject("label29.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label29.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label29, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label29.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label29, resources.GetString("label29.HelpString"));
            this.label29.Image = ((System.Drawing.Image)(resources.GetObject("label29.Image")));
            this.label29.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label29.ImageAlign")));
            this.label29.ImageIndex = ((int)(resources.GetObject("label29.ImageIndex")));
            this.label29.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label29.ImeMode")));
            this.label29.Location = ((System.Drawing.Point)(resources.GetObject("label29.Location")));
            this.label29.Name = "label29";
            this.label29.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label29.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label29, ((bool)(resources.GetObject("label29.ShowHelp"))));
            this.label29.Size = ((System.Drawing.Size)(resources.GetObject("label29.Size")));
            this.label29.TabIndex = ((int)(resources.GetObject("label29.TabIndex")));
            this.label29.Text = resources.GetString("label29.Text");
            this.label29.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label29.TextAlign")));
            this.label29.Visible = ((bool)(resources.GetObject("label29.Visible")));
            // 
            // trackBarSaturation
            // 
            this.trackBarSaturation.AccessibleDescription = resources.GetString("trackBarSaturation.AccessibleDescription");
            this.trackBarSaturation.AccessibleName = resources.GetString("trackBarSaturation.AccessibleName");
            this.trackBarSaturation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarSaturation.Anchor")));
            this.trackBarSaturation.AutoSize = false;
            this.trackBarSaturation.BackColor = System.Drawing.Color.FromArgb(((byte)(237)), ((byte)(237)), ((byte)(237)));
            this.trackBarSaturation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarSaturation.BackgroundImage")));
            this.trackBarSaturation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarSaturation.Dock")));
            this.trackBarSaturation.Enabled = ((bool)(resources.GetObject("trackBarSaturation.Enabled")));
            this.trackBarSaturation.Font = ((System.Drawing.Font)(resources.GetObject("trackBarSaturation.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("trackBarSaturation.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.trackBarSaturation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarSaturation.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.trackBarSaturation, resources.GetString("trackBarSaturation.HelpString"));
            this.trackBarSaturation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarSaturation.ImeMode")));
            this.trackBarSaturation.Location = ((System.Drawing.Point)(resources.GetObject("trackBarSaturation.Location")));
            this.trackBarSaturation.Name = "trackBarSaturation";
            this.trackBarSaturation.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarSaturation.Orientation")));
            this.trackBarSaturation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarSaturation.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.trackBarSaturation, ((bool)(resources.GetObject("trackBarSaturation.ShowHelp"))));
            this.trackBarSaturation.Size = ((System.Drawing.Size)(resources.GetObject("trackBarSaturation.Size")));
            this.trackBarSaturation.TabIndex = ((int)(resources.GetObject("trackBarSaturation.TabIndex")));
            this.trackBarSaturation.Text = resources.GetString("trackBarSaturation.Text");
            this.trackBarSaturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSaturation.Visible = ((bool)(resources.GetObject("trackBarSaturation.Visible")));
            this.trackBarSaturation.Scroll += new System.EventHandler(this.trackBarSaturation_Scroll);
            // 
            // label30
            // 
            this.label30.AccessibleDescription = resources.GetString("label30.AccessibleDescription");
            this.label30.AccessibleName = resources.GetString("label30.AccessibleName");
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label30.Anchor")));
            this.label30.AutoSize = ((bool)(resources.GetObject("label30.AutoSize")));
            this.label30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label30.Dock")));
            this.label30.Enabled = ((bool)(resources.GetObject("label30.Enabled")));
            this.label30.Font = ((System.Drawing.Font)(resources.GetObject("label30.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label30.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label30, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label30.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label30, resources.GetString("label30.HelpString"));
            this.label30.Image = ((System.Drawing.Image)(resources.GetObject("label30.Image")));
            this.label30.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.ImageAlign")));
            this.label30.ImageIndex = ((int)(resources.GetObject("label30.ImageIndex")));
            this.label30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label30.ImeMode")));
            this.label30.Location = ((System.Drawing.Point)(resources.GetObject("label30.Location")));
            this.label30.Name = "label30";
            this.label30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label30.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label30, ((bool)(resources.GetObject("label30.ShowHelp"))));
            this.label30.Size = ((System.Drawing.Size)(resources.GetObject("label30.Size")));
            this.label30.TabIndex = ((int)(resources.GetObject("label30.TabIndex")));
            this.label30.Text = resources.GetString("label30.Text");
            this.label30.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.TextAlign")));
            this.label30.Visible = ((bool)(resources.GetObject("label30.Visible")));
            // 
            // trackBarHue
            // 
            this.trackBarHue.AccessibleDescription = resources.GetString("trackBarHue.AccessibleDescription");
            this.trackBarHue.AccessibleName = resources.GetString("trackBarHue.AccessibleName");
            this.trackBarHue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarHue.Anchor")));
            this.trackBarHue.AutoSize = false;
            this.trackBarHue.BackColor = System.Drawing.Color.FromArgb(((byte)(237)), ((byte)(237)), ((byte)(237)));
            this.trackBarHue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarHue.BackgroundImage")));
            this.trackBarHue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarHue.Dock")));
            this.trackBarHue.Enabled = ((bool)(resources.GetObject("trackBarHue.Enabled")));
            this.trackBarHue.Font = ((System.Drawing.Font)(resources.GetObject("trackBarHue.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("trackBarHue.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.trackBarHue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarHue.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.trackBarHue, resources.GetString("trackBarHue.HelpString"));
            this.trackBarHue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarHue.ImeMode")));
            this.trackBarHue.Location = ((System.Drawing.Point)(resources.GetObject("trackBarHue.Location")));
            this.trackBarHue.Name = "trackBarHue";
            this.trackBarHue.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarHue.Orientation")));
            this.trackBarHue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarHue.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.trackBarHue, ((bool)(resources.GetObject("trackBarHue.ShowHelp"))));
            this.trackBarHue.Size = ((System.Drawing.Size)(resources.GetObject("trackBarHue.Size")));
            this.trackBarHue.TabIndex = ((int)(resources.GetObject("trackBarHue.TabIndex")));
            this.trackBarHue.Text = resources.GetString("trackBarHue.Text");
            this.trackBarHue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarHue.Visible = ((bool)(resources.GetObject("trackBarHue.Visible")));
        }

        /// <summary>
        /// Also limits numericUpDown1 to values 1 through 99, starting at 5.
        /// </summary>
        private void InitializeComponentPart22()
        {
            this.trackBarHue.Scroll += new System.EventHandler(this.trackBarHue_Scroll);
            // 
            // trackBarAudioBalance
            // 
            this.trackBarAudioBalance.AccessibleDescription = resources.GetString("trackBarAudioBalance.AccessibleDescription");
            this.trackBarAudioBalance.AccessibleName = resources.GetString("trackBarAudioBalance.AccessibleName");
            this.trackBarAudioBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarAudioBalance.Anchor")));
            this.trackBarAudioBalance.AutoSize = false;
            this.trackBarAudioBalance.BackColor = System.Drawing.Color.FromArgb(((byte)(237)), ((byte)(237)), ((byte)(237)));
            this.trackBarAudioBalance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarAudioBalance.BackgroundImage")));
            this.trackBarAudioBalance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarAudioBalance.Dock")));
            this.trackBarAudioBalance.Enabled = ((bool)(resources.GetObject("trackBarAudioBalance.Enabled")));
            this.trackBarAudioBalance.Font = ((System.Drawing.Font)(resources.GetObject("trackBarAudioBalance.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("trackBarAudioBalance.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.trackBarAudioBalance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarAudioBalance.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.trackBarAudioBalance, resources.GetString("trackBarAudioBalance.HelpString"));
            this.trackBarAudioBalance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarAudioBalance.ImeMode")));
            this.trackBarAudioBalance.Location = ((System.Drawing.Point)(resources.GetObject("trackBarAudioBalance.Location")));
            this.trackBarAudioBalance.Name = "trackBarAudioBalance";
            this.trackBarAudioBalance.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarAudioBalance.Orientation")));
            this.trackBarAudioBalance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarAudioBalance.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.trackBarAudioBalance, ((bool)(resources.GetObject("trackBarAudioBalance.ShowHelp"))));
            this.trackBarAudioBalance.Size = ((System.Drawing.Size)(resources.GetObject("trackBarAudioBalance.Size")));
            this.trackBarAudioBalance.TabIndex = ((int)(resources.GetObject("trackBarAudioBalance.TabIndex")));
            this.trackBarAudioBalance.Text = resources.GetString("trackBarAudioBalance.Text");
            this.trackBarAudioBalance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarAudioBalance.Visible = ((bool)(resources.GetObject("trackBarAudioBalance.Visible")));
            this.trackBarAudioBalance.Scroll += new System.EventHandler(this.trackBarAudioBalance_Scroll);
            // 
            // label7
            // 
            this.label7.AccessibleDescription = resources.GetString("label7.AccessibleDescription");
            this.label7.AccessibleName = resources.GetString("label7.AccessibleName");
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
            this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
            this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
            this.label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
            this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label7.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label7.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label7, resources.GetString("label7.HelpString"));
            this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
            this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
            this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
            this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
            this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
            this.label7.Name = "label7";
            this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
            this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
            this.label7.Text = resources.GetString("label7.Text");
            this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
            this.label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
            // 
            // buttonDefault
            // 
            this.buttonDefault.AccessibleDescription = resources.GetString("buttonDefault.AccessibleDescription");
            this.buttonDefault.AccessibleName = resources.GetString("buttonDefault.AccessibleName");
            this.buttonDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDefault.Anchor")));
            this.buttonDefault.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDefault.BackgroundImage")));
            this.buttonDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDefault.Dock")));
            this.buttonDefault.Enabled = ((bool)(resources.GetObject("buttonDefault.Enabled")));
            this.buttonDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDefault.FlatStyle")));
            this.buttonDefault.Font = ((System.Drawing.Font)(resources.GetObject("buttonDefault.Font")));
            this.helpProvider1.SetHelpKeyword(this.buttonDefault, resources.GetString("buttonDefault.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.buttonDefault, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonDefault.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.buttonDefault, resources.GetString("buttonDefault.HelpString"));
            this.buttonDefault.Image = ((System.Drawing.Image)(resources.GetObject("buttonDefault.Image")));
            this.buttonDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDefault.ImageAlign")));
            this.buttonDefault.ImageIndex = ((int)(resources.GetObject("buttonDefault.ImageIndex")));
            this.buttonDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDefault.ImeMode")));
            this.buttonDefault.Location = ((System.Drawing.Point)(resources.GetObject("buttonDefault.Location")));
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDefault.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.buttonDefault, ((bool)(resources.GetObject("buttonDefault.ShowHelp"))));
            this.buttonDefault.Size = ((System.Drawing.Size)(resources.GetObject("buttonDefault.Size")));
            this.buttonDefault.TabIndex = ((int)(resources.GetObject("buttonDefault.TabIndex")));
            this.buttonDefault.Text = resources.GetString("buttonDefault.Text");
            this.buttonDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDefault.TextAlign")));
            this.buttonDefault.Visible = ((bool)(resources.GetObject("buttonDefault.Visible")));
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // panelConnections
            // 
            this.panelConnections.AccessibleDescription = resources.GetString("panelConnections.AccessibleDescription");
            this.panelConnections.AccessibleName = resources.GetString("panelConnections.AccessibleName");
            this.panelConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelConnections.Anchor")));
            this.panelConnections.AutoScroll = ((bool)(resources.GetObject("panelConnections.AutoScroll")));
            this.panelConnections.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelConnections.AutoScrollMargin")));
            this.panelConnections.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelConnections.AutoScrollMinSize")));
            this.panelConnections.BackColor = System.Drawing.Color.Transparent;
            this.panelConnections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelConnections.BackgroundImage")));
            this.panelConnections.Controls.Add(this.comboBoxConnectionsChannel);
            this.panelConnections.Controls.Add(this.label67);
            this.panelConnections.Controls.Add(this.radioButtonExternal);
            this.panelConnections.Controls.Add(this.radioButtonCNCTnInternalTuner);
            this.panelConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelConnections.Dock")));
            this.panelConnections.Enabled = ((bool)(resources.GetObject("panelConnections.Enabled")));
            this.panelConnections.Font = ((System.Drawing.Font)(resources.GetObject("panelConnections.Font")));
            this.helpProvider1.SetHelpKeyword(this.panelConnections, resources.GetString("panelConnections.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelConnections, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelConnections.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelConnections, resources.GetString("panelConnections.HelpString"));
            this.panelConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelConnections.ImeMode")));
            this.panelConnections.Location = ((System.Drawing.Point)(resources.GetObject("panelConnections.Location")));
            this.panelConnections.Name = "panelConnections";
            this.panelConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelConnections.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelConnections, ((bool)(resources.GetObject("panelConnections.ShowHelp"))));
            this.panelConnections.Size = ((System.Drawing.Size)(resources.GetObject("panelConnections.Size")));
            this.panelConnections.TabIndex = ((int)(resources.GetObject("panelConnections.TabIndex")));
            this.panelConnections.Text = resources.GetString("panelConnections.Text");
            this.panelConnections.Visible = ((bool)(resources.GetObject("panelConnections.Visible")));
            this.panelConnections.ResumeLayout(false);
            this.panelConnections.SuspendLayout();
            // 
            // comboBoxConnectionsChannel
            // 
            this.comboBoxConnectionsChannel.AccessibleDescription = resources.GetString("comboBoxConnectionsChannel.AccessibleDescription");
            this.comboBoxConnectionsChannel.AccessibleName = resources.GetString("comboBoxConnectionsChannel.AccessibleName");
            this.comboBoxConnectionsChannel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxConnectionsChannel.Anchor")));
            this.comboBoxConnectionsChannel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxConnectionsChannel.BackgroundImage")));
            this.comboBoxConnectionsChannel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxConnectionsChannel.Dock")));
            this.comboBoxConnectionsChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnectionsChannel.Enabled = ((bool)(resources.GetObject("comboBoxConnectionsChannel.Enabled")));
            this.comboBoxConnectionsChannel.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxConnectionsChannel.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("comboBoxConnectionsChannel.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxConnectionsChannel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxConnectionsChannel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxConnectionsChannel, resources.GetString("comboBoxConnectionsChannel.HelpString"));
            this.comboBoxConnectionsChannel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxConnectionsChannel.ImeMode")));
            this.comboBoxConnectionsChannel.IntegralHeight = ((bool)(resources.GetObject("comboBoxConnectionsChannel.IntegralHeight")));
            this.comboBoxConnectionsChannel.ItemHeight = ((int)(resources.GetObject("comboBoxConnectionsChannel.ItemHeight")));
            this.comboBoxConnectionsChannel.Items.AddRange(new object[] {
                resources.GetString("comboBoxConnectionsChannel.Items"),
                resources.GetString("comboBoxConnectionsChannel.Items1"),
                resources.GetString("comboBoxConnectionsChannel.Items2")});
            this.comboBoxConnectionsChannel.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxConnectionsChannel.Location")));
            this.comboBoxConnectionsChannel.MaxDropDownItems = ((int)(resources.GetObject("comboBoxConnectionsChannel.MaxDropDownItems")));
            this.comboBoxConnectionsChannel.MaxLength = ((int)(resources.GetObject("comboBoxConnectionsChannel.MaxLength")));
            this.comboBoxConnectionsChannel.Name = "comboBoxConnectionsChannel";
            this.comboBoxConnectionsChannel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxConnectionsChannel.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxConnectionsChannel, ((bool)(resources.GetObject("comboBoxConnectionsChannel.ShowHelp"))));
            this.comboBoxConnectionsChannel.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxConnectionsChannel.Size")));
            this.comboBoxConnectionsChannel.TabIndex = ((int)(resources.GetObject("comboBoxConnectionsChannel.TabIndex")));
            this.comboBoxConnectionsChannel.Text = resources.GetString("comboBoxConnectionsChannel.Text");
            this.comboBoxConnectionsChannel.Visible = ((bool)(resources.GetObject("comboBoxConnectionsChannel.Visible")));
            this.comboBoxConnectionsChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxConnectionsChannel_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AccessibleDescription = resources.GetString("label67.AccessibleDescription");
            this.label67.AccessibleName = resources.GetString("label67.AccessibleName");
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label67.Anchor")));
            this.label67.AutoSize = ((bool)(resources.GetObject("label67.AutoSize")));
            this.label67.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label67.Dock")));
            this.label67.Enabled = ((bool)(resources.GetObject("label67.Enabled")));
            this.label67.Font = ((System.Drawing.Font)(resources.GetObject("label67.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label67.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label67, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label67.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label67, resources.GetString("label67.HelpString"));
            this.label67.Image = ((System.Drawing.Image)(resources.GetObject("label67.Image")));
            this.label67.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label67.ImageAlign")));
            this.label67.ImageIndex = ((int)(resources.GetObject("label67.ImageIndex")));
            this.label67.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label67.ImeMode")));
            this.label67.Location = ((System.Drawing.Point)(resources.GetObject("label67.Location")));
            this.label67.Name = "label67";
            this.label67.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label67.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label67, ((bool)(resources.GetObject("label67.ShowHelp"))));
            this.label67.Size = ((System.Drawing.Size)(resources.GetObject("label67.Size")));
            this.label67.TabIndex = ((int)(resources.GetObject("label67.TabIndex")));
            this.label67.Text = resources.GetString("label67.Text");
            this.label67.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label67.TextAlign")));
            this.label67.Visible = ((bool)(resources.GetObject("label67.Visible")));
            // 
            // radioButtonExternal
            // 
            this.radioButtonExternal.AccessibleDescription = resources.GetString("radioButtonExternal.AccessibleDescription");
            this.radioButtonExternal.AccessibleName = resources.GetString("radioButtonExternal.AccessibleName");
            this.radioButtonExternal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonExternal.Anchor")));
            this.radioButtonExternal.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonExternal.Appearance")));
            this.radioButtonExternal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonExternal.BackgroundImage")));
            this.radioButtonExternal.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonExternal.CheckAlign")));
            this.radioButtonExternal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonExternal.Dock")));
            this.radioButtonExternal.Enabled = ((bool)(resources.GetObject("radioButtonExternal.Enabled")));
            this.radioButtonExternal.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonExternal.FlatStyle")));
            this.radioButtonExternal.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonExternal.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonExternal, resources.GetString("radioButtonExternal.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonExternal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonExternal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonExternal, resources.GetString("radioButtonExternal.HelpString"));
            this.radioButtonExternal.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonExternal.Image")));
            this.radioButtonExternal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonExternal.ImageAlign")));
            this.radioButtonExternal.ImageIndex = ((int)(resources.GetObject("radioButtonExternal.ImageIndex")));
            this.radioButtonExternal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonExternal.ImeMode")));
            this.radioButtonExternal.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonExternal.Location")));
            this.radioButtonExternal.Name = "radioButtonExternal";
            this.radioButtonExternal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonExternal.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonExternal, ((bool)(resources.GetObject("radioButtonExternal.ShowHelp"))));
            this.radioButtonExternal.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonExternal.Size")));
            this.radioButtonExternal.TabIndex = ((int)(resources.GetObject("radioButtonExternal.TabIndex")));
            this.radioButtonExternal.Text = resources.GetString("radioButtonExternal.Text");
            this.radioButtonExternal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonExternal.TextAlign")));
            this.radioButtonExternal.Visible = ((bool)(resources.GetObject("radioButtonExternal.Visible")));
            this.radioButtonExternal.CheckedChanged += new System.EventHandler(this.radioButtonExternal_CheckedChanged);
            // 
            // radioButtonCNCTnInternalTuner
            // 
            this.radioButtonCNCTnInternalTuner.AccessibleDescription = resources.GetString("radioButtonCNCTnInternalTuner.AccessibleDescription");
            this.radioButtonCNCTnInternalTuner.AccessibleName = resources.GetString("radioButtonCNCTnInternalTuner.AccessibleName");
            this.radioButtonCNCTnInternalTuner.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonCNCTnInternalTuner.Anchor")));
            this.radioButtonCNCTnInternalTuner.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonCNCTnInternalTuner.Appearance")));
            this.radioButtonCNCTnInternalTuner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonCNCTnInternalTuner.BackgroundImage")));
            this.radioButtonCNCTnInternalTuner.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCNCTnInternalTuner.CheckAlign")));
            this.radioButtonCNCTnInternalTuner.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonCNCTnInternalTuner.Dock")));
            this.radioButtonCNCTnInternalTuner.Enabled = ((bool)(resources.GetObject("radioButtonCNCTnInternalTuner.Enabled")));
            this.radioButtonCNCTnInternalTuner.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonCNCTnInternalTuner.FlatStyle")));
            this.radioButtonCNCTnInternalTuner.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonCNCTnInternalTuner.Font")));
            this.helpProvider1.SetHelpKeyword(this.radioButtonCNCTnInternalTuner, resources.GetString("radioButtonCNCTnInternalTuner.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.radioButtonCNCTnInternalTuner, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonCNCTnInternalTuner.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.radioButtonCNCTnInternalTuner, resources.GetString("radioButtonCNCTnInternalTuner.HelpString"));
            this.radioButtonCNCTnInternalTuner.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonCNCTnInternalTuner.Image")));
            this.radioButtonCNCTnInternalTuner.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCNCTnInternalTuner.ImageAlign")));
            this.radioButtonCNCTnInternalTuner.ImageIndex = ((int)(resources.GetObject("radioButtonCNCTnInternalTuner.ImageIndex")));
            this.radioButtonCNCTnInternalTuner.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonCNCTnInternalTuner.ImeMode")));
            this.radioButtonCNCTnInternalTuner.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonCNCTnInternalTuner.Location")));
            this.radioButtonCNCTnInternalTuner.Name = "radioButtonCNCTnInternalTuner";
            this.radioButtonCNCTnInternalTuner.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonCNCTnInternalTuner.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.radioButtonCNCTnInternalTuner, ((bool)(resources.GetObject("radioButtonCNCTnInternalTuner.ShowHelp"))));
            this.radioButtonCNCTnInternalTuner.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonCNCTnInternalTuner.Size")));
            this.radioButtonCNCTnInternalTuner.TabIndex = ((int)(resources.GetObject("radioButtonCNCTnInternalTuner.TabIndex")));
            this.radioButtonCNCTnInternalTuner.Text = resources.GetString("radioButtonCNCTnInternalTuner.Text");
            this.radioButtonCNCTnInternalTuner.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonCNCTnInternalTuner.TextAlign")));
            this.radioButtonCNCTnInternalTuner.Visible = ((bool)(resources.GetObject("radioButtonCNCTnInternalTuner.Visible")));
            this.radioButtonCNCTnInternalTuner.CheckedChanged += new System.EventHandler(this.radioButtonCNCTnInternalTuner_CheckedChanged);
            // 
            // panelRemoteControlSettings
            // 
            this.panelRemoteControlSettings.AccessibleDescription = resources.GetString("panelRemoteControlSettings.AccessibleDescription");
            this.panelRemoteControlSettings.AccessibleName = resources.GetString("panelRemoteControlSettings.AccessibleName");
            this.panelRemoteControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRemoteControlSettings.Anchor")));
            this.panelRemoteControlSettings.AutoScroll = ((bool)(resources.GetObject("panelRemoteControlSettings.AutoScroll")));
            this.panelRemoteControlSettings.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRemoteControlSettings.AutoScrollMargin")));
            this.panelRemoteControlSettings.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRemoteControlSettings.AutoScrollMinSize")));
            this.panelRemoteControlSettings.BackColor = System.Drawing.Color.Transparent;
            this.panelRemoteControlSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRemoteControlSettings.BackgroundImage")));
            this.panelRemoteControlSettings.Controls.Add(this.label61);
            this.panelRemoteControlSettings.Controls.Add(this.checkBoxEnterForScanning);
            this.panelRemoteControlSettings.Controls.Add(this.comboBoxPressMultipleDigits);
            this.panelRemoteControlSettings.Controls.Add(this.label91);
            this.panelRemoteControlSettings.Controls.Add(this.label90);
            this.panelRemoteControlSettings.Controls.Add(this.trackBarIRSpeed);
            this.panelRemoteControlSettings.Controls.Add(this.numericUpDown1);
            this.panelRemoteControlSettings.Controls.Add(this.label31);
            this.panelRemoteControlSettings.Controls.Add(this.label27);
            this.panelRemoteControlSettings.Controls.Add(this.buttonRCApply);
            this.panelRemoteControlSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRemoteControlSettings.Dock")));
            this.panelRemoteControlSettings.Enabled = ((bool)(resources.GetObject("panelRemoteControlSettings.Enabled")));
            this.panelRemoteControlSettings.Font = ((System.Drawing.Font)(resources.GetObject("panelRemoteControlSettings.Font")));
            this.helpProvider1.SetHelpKeyword(this.panelRemoteControlSettings, resources.GetString("panelRemoteControlSettings.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panelRemoteControlSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelRemoteControlSettings.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panelRemoteControlSettings, resources.GetString("panelRemoteControlSettings.HelpString"));
            this.panelRemoteControlSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRemoteControlSettings.ImeMode")));
            this.panelRemoteControlSettings.Location = ((System.Drawing.Point)(resources.GetObject("panelRemoteControlSettings.Location")));
            this.panelRemoteControlSettings.Name = "panelRemoteControlSettings";
            this.panelRemoteControlSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRemoteControlSettings.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panelRemoteControlSettings, ((bool)(resources.GetObject("panelRemoteControlSettings.ShowHelp"))));
            this.panelRemoteControlSettings.Size = ((System.Drawing.Size)(resources.GetObject("panelRemoteControlSettings.Size")));
            this.panelRemoteControlSettings.TabIndex = ((int)(resources.GetObject("panelRemoteControlSettings.TabIndex")));
            this.panelRemoteControlSettings.Text = resources.GetString("panelRemoteControlSettings.Text");
            this.panelRemoteControlSettings.Visible = ((bool)(resources.GetObject("panelRemoteControlSettings.Visible")));
            this.panelRemoteControlSettings.ResumeLayout(false);
            this.panelRemoteControlSettings.SuspendLayout();
            // 
            // label61
            // 
            this.label61.AccessibleDescription = resources.GetString("label61.AccessibleDescription");
            this.label61.AccessibleName = resources.GetString("label61.AccessibleName");
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label61.Anchor")));
            this.label61.AutoSize = ((bool)(resources.GetObject("label61.AutoSize")));
            this.label61.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label61.Dock")));
            this.label61.Enabled = ((bool)(resources.GetObject("label61.Enabled")));
            this.label61.Font = ((System.Drawing.Font)(resources.GetObject("label61.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label61.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label61, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label61.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label61, resources.GetString("label61.HelpString"));
            this.label61.Image = ((System.Drawing.Image)(resources.GetObject("label61.Image")));
            this.label61.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label61.ImageAlign")));
            this.label61.ImageIndex = ((int)(resources.GetObject("label61.ImageIndex")));
            this.label61.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label61.ImeMode")));
            this.label61.Location = ((System.Drawing.Point)(resources.GetObject("label61.Location")));
            this.label61.Name = "label61";
            this.label61.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label61.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label61, ((bool)(resources.GetObject("label61.ShowHelp"))));
            this.label61.Size = ((System.Drawing.Size)(resources.GetObject("label61.Size")));
            this.label61.TabIndex = ((int)(resources.GetObject("label61.TabIndex")));
            this.label61.Text = resources.GetString("label61.Text");
            this.label61.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label61.TextAlign")));
            this.label61.Visible = ((bool)(resources.GetObject("label61.Visible")));
            // 
            // checkBoxEnterForScanning
            // 
            this.checkBoxEnterForScanning.AccessibleDescription = resources.GetString("checkBoxEnterForScanning.AccessibleDescription");
            this.checkBoxEnterForScanning.AccessibleName = resources.GetString("checkBoxEnterForScanning.AccessibleName");
            this.checkBoxEnterForScanning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxEnterForScanning.Anchor")));
            this.checkBoxEnterForScanning.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxEnterForScanning.Appearance")));
            this.checkBoxEnterForScanning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxEnterForScanning.BackgroundImage")));
            this.checkBoxEnterForScanning.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxEnterForScanning.CheckAlign")));
            this.checkBoxEnterForScanning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxEnterForScanning.Dock")));
            this.checkBoxEnterForScanning.Enabled = ((bool)(resources.GetObject("checkBoxEnterForScanning.Enabled")));
            this.checkBoxEnterForScanning.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxEnterForScanning.FlatStyle")));
            this.checkBoxEnterForScanning.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxEnterForScanning.Font")));
            this.helpProvider1.SetHelpKeyword(this.checkBoxEnterForScanning, resources.GetString("checkBoxEnterForScanning.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.checkBoxEnterForScanning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxEnterForScanning.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.checkBoxEnterForScanning, resources.GetString("checkBoxEnterForScanning.HelpString"));
            this.checkBoxEnterForScanning.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxEnterForScanning.Image")));
            this.checkBoxEnterForScanning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxEnterForScanning.ImageAlign")));
            this.checkBoxEnterForScanning.ImageIndex = ((int)(resources.GetObject("checkBoxEnterForScanning.ImageIndex")));
            this.checkBoxEnterForScanning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxEnterForScanning.ImeMode")));
            this.checkBoxEnterForScanning.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxEnterForScanning.Location")));
            this.checkBoxEnterForScanning.Name = "checkBoxEnterForScanning";
            this.checkBoxEnterForScanning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxEnterForScanning.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.checkBoxEnterForScanning, ((bool)(resources.GetObject("checkBoxEnterForScanning.ShowHelp"))));
            this.checkBoxEnterForScanning.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxEnterForScanning.Size")));
            this.checkBoxEnterForScanning.TabIndex = ((int)(resources.GetObject("checkBoxEnterForScanning.TabIndex")));
            this.checkBoxEnterForScanning.Text = resources.GetString("checkBoxEnterForScanning.Text");
            this.checkBoxEnterForScanning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxEnterForScanning.TextAlign")));
            this.checkBoxEnterForScanning.Visible = ((bool)(resources.GetObject("checkBoxEnterForScanning.Visible")));
            // 
            // comboBoxPressMultipleDigits
            // 
            this.comboBoxPressMultipleDigits.AccessibleDescription = resources.GetString("comboBoxPressMultipleDigits.AccessibleDescription");
            this.comboBoxPressMultipleDigits.AccessibleName = resources.GetString("comboBoxPressMultipleDigits.AccessibleName");
            this.comboBoxPressMultipleDigits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxPressMultipleDigits.Anchor")));
            this.comboBoxPressMultipleDigits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxPressMultipleDigits.BackgroundImage")));
            this.comboBoxPressMultipleDigits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxPressMultipleDigits.Dock")));
            this.comboBoxPressMultipleDigits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPressMultipleDigits.Enabled = ((bool)(resources.GetObject("comboBoxPressMultipleDigits.Enabled")));
            this.comboBoxPressMultipleDigits.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxPressMultipleDigits.Font")));
            this.helpProvider1.SetHelpKeyword(this.comboBoxPressMultipleDigits, resources.GetString("comboBoxPressMultipleDigits.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.comboBoxPressMultipleDigits, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBoxPressMultipleDigits.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.comboBoxPressMultipleDigits, resources.GetString("comboBoxPressMultipleDigits.HelpString"));
            this.comboBoxPressMultipleDigits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxPressMultipleDigits.ImeMode")));
            this.comboBoxPressMultipleDigits.IntegralHeight = ((bool)(resources.GetObject("comboBoxPressMultipleDigits.IntegralHeight")));
            this.comboBoxPressMultipleDigits.ItemHeight = ((int)(resources.GetObject("comboBoxPressMultipleDigits.ItemHeight")));
            this.comboBoxPressMultipleDigits.Items.AddRange(new object[] {
                resources.GetString("comboBoxPressMultipleDigits.Items"),
                resources.GetString("comboBoxPressMultipleDigits.Items1"),
                resources.GetString("comboBoxPressMultipleDigits.Items2")});
            this.comboBoxPressMultipleDigits.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxPressMultipleDigits.Location")));
            this.comboBoxPressMultipleDigits.MaxDropDownItems = ((int)(resources.GetObject("comboBoxPressMultipleDigits.MaxDropDownItems")));
            this.comboBoxPressMultipleDigits.MaxLength = ((int)(resources.GetObject("comboBoxPressMultipleDigits.MaxLength")));
            this.comboBoxPressMultipleDigits.Name = "comboBoxPressMultipleDigits";
            this.comboBoxPressMultipleDigits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxPressMultipleDigits.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.comboBoxPressMultipleDigits, ((bool)(resources.GetObject("comboBoxPressMultipleDigits.ShowHelp"))));
            this.comboBoxPressMultipleDigits.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxPressMultipleDigits.Size")));
            this.comboBoxPressMultipleDigits.TabIndex = ((int)(resources.GetObject("comboBoxPressMultipleDigits.TabIndex")));
            this.comboBoxPressMultipleDigits.Text = resources.GetString("comboBoxPressMultipleDigits.Text");
            this.comboBoxPressMultipleDigits.Visible = ((bool)(resources.GetObject("comboBoxPressMultipleDigits.Visible")));
            // 
            // label91
            // 
            this.label91.AccessibleDescription = resources.GetString("label91.AccessibleDescription");
            this.label91.AccessibleName = resources.GetString("label91.AccessibleName");
            this.label91.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label91.Anchor")));
            this.label91.AutoSize = ((bool)(resources.GetObject("label91.AutoSize")));
            this.label91.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label91.Dock")));
            this.label91.Enabled = ((bool)(resources.GetObject("label91.Enabled")));
            this.label91.Font = ((System.Drawing.Font)(resources.GetObject("label91.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label91.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label91, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label91.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label91, resources.GetString("label91.HelpString"));
            this.label91.Image = ((System.Drawing.Image)(resources.GetObject("label91.Image")));
            this.label91.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label91.ImageAlign")));
            this.label91.ImageIndex = ((int)(resources.GetObject("label91.ImageIndex")));
            this.label91.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label91.ImeMode")));
            this.label91.Location = ((System.Drawing.Point)(resources.GetObject("label91.Location")));
            this.label91.Name = "label91";
            this.label91.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label91.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label91, ((bool)(resources.GetObject("label91.ShowHelp"))));
            this.label91.Size = ((System.Drawing.Size)(resources.GetObject("label91.Size")));
            this.label91.TabIndex = ((int)(resources.GetObject("label91.TabIndex")));
            this.label91.Text = resources.GetString("label91.Text");
            this.label91.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label91.TextAlign")));
            this.label91.Visible = ((bool)(resources.GetObject("label91.Visible")));
            // 
            // label90
            // 
            this.label90.AccessibleDescription = resources.GetString("label90.AccessibleDescription");
            this.label90.AccessibleName = resources.GetString("label90.AccessibleName");
            this.label90.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label90.Anchor")));
            this.label90.AutoSize = ((bool)(resources.GetObject("label90.AutoSize")));
            this.label90.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label90.Dock")));
            this.label90.Enabled = ((bool)(resources.GetObject("label90.Enabled")));
            this.label90.Font = ((System.Drawing.Font)(resources.GetObject("label90.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label90.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label90, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label90.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label90, resources.GetString("label90.HelpString"));
            this.label90.Image = ((System.Drawing.Image)(resources.GetObject("label90.Image")));
            this.label90.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label90.ImageAlign")));
            this.label90.ImageIndex = ((int)(resources.GetObject("label90.ImageIndex")));
            this.label90.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label90.ImeMode")));
            this.label90.Location = ((System.Drawing.Point)(resources.GetObject("label90.Location")));
            this.label90.Name = "label90";
            this.label90.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label90.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label90, ((bool)(resources.GetObject("label90.ShowHelp"))));
            this.label90.Size = ((System.Drawing.Size)(resources.GetObject("label90.Size")));
            this.label90.TabIndex = ((int)(resources.GetObject("label90.TabIndex")));
            this.label90.Text = resources.GetString("label90.Text");
            this.label90.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label90.TextAlign")));
            this.label90.Visible = ((bool)(resources.GetObject("label90.Visible")));
            // 
            // trackBarIRSpeed
            // 
            this.trackBarIRSpeed.AccessibleDescription = resources.GetString("trackBarIRSpeed.AccessibleDescription");
            this.trackBarIRSpeed.AccessibleName = resources.GetString("trackBarIRSpeed.AccessibleName");
            this.trackBarIRSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trackBarIRSpeed.Anchor")));
            this.trackBarIRSpeed.AutoSize = false;
            this.trackBarIRSpeed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trackBarIRSpeed.BackgroundImage")));
            this.trackBarIRSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trackBarIRSpeed.Dock")));
            this.trackBarIRSpeed.Enabled = ((bool)(resources.GetObject("trackBarIRSpeed.Enabled")));
            this.trackBarIRSpeed.Font = ((System.Drawing.Font)(resources.GetObject("trackBarIRSpeed.Font")));
            this.helpProvider1.SetHelpKeyword(this.trackBarIRSpeed, resources.GetString("trackBarIRSpeed.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.trackBarIRSpeed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trackBarIRSpeed.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.trackBarIRSpeed, resources.GetString("trackBarIRSpeed.HelpString"));
            this.trackBarIRSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trackBarIRSpeed.ImeMode")));
            this.trackBarIRSpeed.Location = ((System.Drawing.Point)(resources.GetObject("trackBarIRSpeed.Location")));
            this.trackBarIRSpeed.Name = "trackBarIRSpeed";
            this.trackBarIRSpeed.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarIRSpeed.Orientation")));
            this.trackBarIRSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trackBarIRSpeed.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.trackBarIRSpeed, ((bool)(resources.GetObject("trackBarIRSpeed.ShowHelp"))));
            this.trackBarIRSpeed.Size = ((System.Drawing.Size)(resources.GetObject("trackBarIRSpeed.Size")));
            this.trackBarIRSpeed.TabIndex = ((int)(resources.GetObject("trackBarIRSpeed.TabIndex")));
            this.trackBarIRSpeed.Text = resources.GetString("trackBarIRSpeed.Text");
            this.trackBarIRSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIRSpeed.Visible = ((bool)(resources.GetObject("trackBarIRSpeed.Visible")));
            this.trackBarIRSpeed.Scroll += new System.EventHandler(this.trackBarIRSpeed_Scroll);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.AccessibleDescription = resources.GetString("numericUpDown1.AccessibleDescription");
            this.numericUpDown1.AccessibleName = resources.GetString("numericUpDown1.AccessibleName");
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDown1.Anchor")));
            this.numericUpDown1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDown1.Dock")));
            this.numericUpDown1.Enabled = ((bool)(resources.GetObject("numericUpDown1.Enabled")));
            this.numericUpDown1.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDown1.Font")));
            this.helpProvider1.SetHelpKeyword(this.numericUpDown1, resources.GetString("numericUpDown1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.numericUpDown1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("numericUpDown1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.numericUpDown1, resources.GetString("numericUpDown1.HelpString"));
            this.numericUpDown1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDown1.ImeMode")));
            this.numericUpDown1.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDown1.Location")));
            this.numericUpDown1.Maximum = new System.Decimal(new int[] {
                99,
                0,
                0,
                0});
            this.numericUpDown1.Minimum = new System.Decimal(new int[] {
                1,
                0,
                0,
                0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDown1.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.numericUpDown1, ((bool)(resources.GetObject("numericUpDown1.ShowHelp"))));
            this.numericUpDown1.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDown1.Size")));
            this.numericUpDown1.TabIndex = ((int)(resources.GetObject("numericUpDown1.TabIndex")));
            this.numericUpDown1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDown1.TextAlign")));
            this.numericUpDown1.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDown1.ThousandsSeparator")));
            this.numericUpDown1.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDown1.UpDownAlign")));
            this.numericUpDown1.Value = new System.Decimal(new int[] {
                5,
                0,
                0,
                0});
            this.numericUpDown1.Visible = ((bool)(resources.GetObject("numericUpDown1.Visible")));
            // 
            // label31
            // 
            this.label31.AccessibleDescription = resources.GetString("label31.AccessibleDescription");
            this.label31.AccessibleName = resources.GetString("label31.AccessibleName");
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label31.Anchor")));
            this.label31.AutoSize = ((bool)(resources.GetObject("label31.AutoSize")));
            this.label31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label31.Dock")));
            this.label31.Enabled = ((bool)(resources.GetObject("label31.Enabled")));
            this.label31.Font = ((System.Drawing.Font)(resources.GetObject("label31.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label31.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label31, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label31.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label31, resources.GetString("label31.HelpString"));
            this.label31.Image = ((System.Drawing.Image)(resources.GetObject("label31.Image")));
            this.label31.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.ImageAlign")));
            this.label31.ImageIndex = ((int)(resources.GetObject("label31.ImageIndex")));
            this.label31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label31.ImeMode")));
            this.label31.Location = ((System.Drawing.Point)(resources.GetObject("label31.Location")));
            this.label31.Name = "label31";
            this.label31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label31.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label31, ((bool)(resources.GetObject("label31.ShowHelp"))));
            this.label31.Size = ((System.Drawing.Size)(resources.GetObject("label31.Size")));
            this.label31.TabIndex = ((int)(resources.GetObject("label31.TabIndex")));
            this.label31.Text = resources.GetString("label31.Text");
            this.label31.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.TextAlign")));
            this.label31.Visible = ((bool)(resources.GetObject("label31.Visible")));
            // 
            // label27
            // 
            this.label27.AccessibleDescription = resources.GetString("label27.AccessibleDescription");
            this.label27.AccessibleName = resources.GetString("label27.AccessibleName");
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label27.Anchor")));
            this.label27.AutoSize = ((bool)(resources.GetObject("label27.AutoSize")));
            this.label27.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label27.Dock")));
            this.label27.Enabled = ((bool)(resources.GetObject("label27.Enabled")));
            this.label27.Font = ((System.Drawing.Font)(resources.GetObject("label27.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("label27.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label27, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label27.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label27, resources.GetString("label27.HelpString"));
            this.label27.Image = ((System.Drawing.Image)(resources.GetObject("label27.Image")));
            this.label27.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label27.ImageAlign")));
            this.label27.ImageIndex = ((int)(resources.GetObject("label27.ImageIndex")));
            this.label27.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label27.ImeMode")));
            this.label27.Location = ((System.Drawing.Point)(resources.GetObject("label27.Location")));
            this.label27.Name = "label27";
            this.label27.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label27.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.label27, ((bool)(resources.GetObject("label27.ShowHelp"))));
            this.label27.Size = ((System.Drawing.Size)(resources.GetObject("label27.Size")));
            this.label27.TabIndex = ((int)(resources.GetObject("label27.TabIndex")));
            this.label27.Text = resources.GetString("label27.Text");
            this.label27.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label27.TextAlign")));
            this.label27.Visible = ((bool)(resources.GetObject("label27.Visible")));
            // 
            // buttonRCApply
            // 
            this.buttonRCApply.AccessibleDescription = resources.GetString("buttonRCApply.AccessibleDescription");
            this.buttonRCApply.AccessibleName = resources.GetString("buttonRCApply.AccessibleName");
            this.buttonRCApply.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonRCApply.Anchor")));
            this.buttonRCApply.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRCApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRCApply.BackgroundImage")));
            this.buttonRCApply.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonRCApply.Dock")));
            this.buttonRCApply.Enabled = ((bool)(resources.GetObject("buttonRCApply.Enabled")));
        }
    }
}
