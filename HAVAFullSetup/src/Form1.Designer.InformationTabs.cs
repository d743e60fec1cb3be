/*
 * Fills the information tab pages' list views and the password settings tab from localized
 * resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using System.ServiceProcess;


namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        /// <summary>
        /// Needs every referenced control and resources already created; also wires two
        /// selection-change handlers.
        /// </summary>
        private void InitializeComponentPart19()
        {
            this.tabPageGeneral.Location = ((System.Drawing.Point)(resources.GetObject("tabPageGeneral.Location")));
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageGeneral.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageGeneral, ((bool)(resources.GetObject("tabPageGeneral.ShowHelp"))));
            this.tabPageGeneral.Size = ((System.Drawing.Size)(resources.GetObject("tabPageGeneral.Size")));
            this.tabPageGeneral.TabIndex = ((int)(resources.GetObject("tabPageGeneral.TabIndex")));
            this.tabPageGeneral.Text = resources.GetString("tabPageGeneral.Text");
            this.tabPageGeneral.ToolTipText = resources.GetString("tabPageGeneral.ToolTipText");
            this.tabPageGeneral.Visible = ((bool)(resources.GetObject("tabPageGeneral.Visible")));
            // 
            // listView1
            // 
            this.listView1.AccessibleDescription = resources.GetString("listView1.AccessibleDescription");
            this.listView1.AccessibleName = resources.GetString("listView1.AccessibleName");
            this.listView1.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView1.Alignment")));
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView1.Anchor")));
            this.listView1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.listView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView1.BackgroundImage")));
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                         this.columnHeader1,
                                                                                         this.columnHeader2});
            this.listView1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView1.Dock")));
            this.listView1.Enabled = ((bool)(resources.GetObject("listView1.Enabled")));
            this.listView1.Font = ((System.Drawing.Font)(resources.GetObject("listView1.Font")));
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("listView1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.listView1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listView1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listView1, resources.GetString("listView1.HelpString"));
            this.listView1.HoverSelection = true;
            this.listView1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView1.ImeMode")));
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items1"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items2"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items3"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items4"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView1.Items5")))});
            this.listView1.LabelWrap = ((bool)(resources.GetObject("listView1.LabelWrap")));
            this.listView1.Location = ((System.Drawing.Point)(resources.GetObject("listView1.Location")));
            this.listView1.Name = "listView1";
            this.listView1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView1.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.listView1, ((bool)(resources.GetObject("listView1.ShowHelp"))));
            this.listView1.Size = ((System.Drawing.Size)(resources.GetObject("listView1.Size")));
            this.listView1.TabIndex = ((int)(resources.GetObject("listView1.TabIndex")));
            this.listView1.Text = resources.GetString("listView1.Text");
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Visible = ((bool)(resources.GetObject("listView1.Visible")));
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
            this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
            this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = resources.GetString("columnHeader2.Text");
            this.columnHeader2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader2.TextAlign")));
            this.columnHeader2.Width = ((int)(resources.GetObject("columnHeader2.Width")));
            // 
            // tabPageLAN
            // 
            this.tabPageLAN.AccessibleDescription = resources.GetString("tabPageLAN.AccessibleDescription");
            this.tabPageLAN.AccessibleName = resources.GetString("tabPageLAN.AccessibleName");
            this.tabPageLAN.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageLAN.Anchor")));
            this.tabPageLAN.AutoScroll = ((bool)(resources.GetObject("tabPageLAN.AutoScroll")));
            this.tabPageLAN.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageLAN.AutoScrollMargin")));
            this.tabPageLAN.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageLAN.AutoScrollMinSize")));
            this.tabPageLAN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageLAN.BackgroundImage")));
            this.tabPageLAN.Controls.Add(this.listViewLan);
            this.tabPageLAN.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageLAN.Dock")));
            this.tabPageLAN.Enabled = ((bool)(resources.GetObject("tabPageLAN.Enabled")));
            this.tabPageLAN.Font = ((System.Drawing.Font)(resources.GetObject("tabPageLAN.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageLAN.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPageLAN, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageLAN.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPageLAN, resources.GetString("tabPageLAN.HelpString"));
            this.tabPageLAN.ImageIndex = ((int)(resources.GetObject("tabPageLAN.ImageIndex")));
            this.tabPageLAN.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageLAN.ImeMode")));
            this.tabPageLAN.Location = ((System.Drawing.Point)(resources.GetObject("tabPageLAN.Location")));
            this.tabPageLAN.Name = "tabPageLAN";
            this.tabPageLAN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageLAN.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageLAN, ((bool)(resources.GetObject("tabPageLAN.ShowHelp"))));
            this.tabPageLAN.Size = ((System.Drawing.Size)(resources.GetObject("tabPageLAN.Size")));
            this.tabPageLAN.TabIndex = ((int)(resources.GetObject("tabPageLAN.TabIndex")));
            this.tabPageLAN.Text = resources.GetString("tabPageLAN.Text");
            this.tabPageLAN.ToolTipText = resources.GetString("tabPageLAN.ToolTipText");
            this.tabPageLAN.Visible = ((bool)(resources.GetObject("tabPageLAN.Visible")));
            // 
            // listViewLan
            // 
            this.listViewLan.AccessibleDescription = resources.GetString("listViewLan.AccessibleDescription");
            this.listViewLan.AccessibleName = resources.GetString("listViewLan.AccessibleName");
            this.listViewLan.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewLan.Alignment")));
            this.listViewLan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewLan.Anchor")));
            this.listViewLan.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.listViewLan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewLan.BackgroundImage")));
            this.listViewLan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewLan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                          this.columnHeader13,
                                                                                          this.columnHeader14});
            this.listViewLan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewLan.Dock")));
            this.listViewLan.Enabled = ((bool)(resources.GetObject("listViewLan.Enabled")));
            this.listViewLan.Font = ((System.Drawing.Font)(resources.GetObject("listViewLan.Font")));
            this.listViewLan.GridLines = true;
            this.listViewLan.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("listViewLan.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.listViewLan, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewLan.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listViewLan, resources.GetString("listViewLan.HelpString"));
            this.listViewLan.HoverSelection = true;
            this.listViewLan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewLan.ImeMode")));
            this.listViewLan.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items1"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items2"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items3"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items4"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items5"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items6"))),
                                                                                        ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewLan.Items7")))});
            this.listViewLan.LabelWrap = ((bool)(resources.GetObject("listViewLan.LabelWrap")));
            this.listViewLan.Location = ((System.Drawing.Point)(resources.GetObject("listViewLan.Location")));
            this.listViewLan.Name = "listViewLan";
            this.listViewLan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewLan.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.listViewLan, ((bool)(resources.GetObject("listViewLan.ShowHelp"))));
            this.listViewLan.Size = ((System.Drawing.Size)(resources.GetObject("listViewLan.Size")));
            this.listViewLan.TabIndex = ((int)(resources.GetObject("listViewLan.TabIndex")));
            this.listViewLan.Text = resources.GetString("listViewLan.Text");
            this.listViewLan.View = System.Windows.Forms.View.Details;
            this.listViewLan.Visible = ((bool)(resources.GetObject("listViewLan.Visible")));
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = resources.GetString("columnHeader13.Text");
            this.columnHeader13.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader13.TextAlign")));
            this.columnHeader13.Width = ((int)(resources.GetObject("columnHeader13.Width")));
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = resources.GetString("columnHeader14.Text");
            this.columnHeader14.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader14.TextAlign")));
            this.columnHeader14.Width = ((int)(resources.GetObject("columnHeader14.Width")));
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.AccessibleDescription = resources.GetString("tabPageNetwork.AccessibleDescription");
            this.tabPageNetwork.AccessibleName = resources.GetString("tabPageNetwork.AccessibleName");
            this.tabPageNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageNetwork.Anchor")));
            this.tabPageNetwork.AutoScroll = ((bool)(resources.GetObject("tabPageNetwork.AutoScroll")));
            this.tabPageNetwork.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageNetwork.AutoScrollMargin")));
            this.tabPageNetwork.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageNetwork.AutoScrollMinSize")));
            this.tabPageNetwork.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageNetwork.BackgroundImage")));
            this.tabPageNetwork.Controls.Add(this.listView2);
            this.tabPageNetwork.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageNetwork.Dock")));
            this.tabPageNetwork.Enabled = ((bool)(resources.GetObject("tabPageNetwork.Enabled")));
            this.tabPageNetwork.Font = ((System.Drawing.Font)(resources.GetObject("tabPageNetwork.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageNetwork.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPageNetwork, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageNetwork.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPageNetwork, resources.GetString("tabPageNetwork.HelpString"));
            this.tabPageNetwork.ImageIndex = ((int)(resources.GetObject("tabPageNetwork.ImageIndex")));
            this.tabPageNetwork.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageNetwork.ImeMode")));
            this.tabPageNetwork.Location = ((System.Drawing.Point)(resources.GetObject("tabPageNetwork.Location")));
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageNetwork.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageNetwork, ((bool)(resources.GetObject("tabPageNetwork.ShowHelp"))));
            this.tabPageNetwork.Size = ((System.Drawing.Size)(resources.GetObject("tabPageNetwork.Size")));
            this.tabPageNetwork.TabIndex = ((int)(resources.GetObject("tabPageNetwork.TabIndex")));
            this.tabPageNetwork.Text = resources.GetString("tabPageNetwork.Text");
            this.tabPageNetwork.ToolTipText = resources.GetString("tabPageNetwork.ToolTipText");
            this.tabPageNetwork.Visible = ((bool)(resources.GetObject("tabPageNetwork.Visible")));
            // 
            // listView2
            // 
            this.listView2.AccessibleDescription = resources.GetString("listView2.AccessibleDescription");
            this.listView2.AccessibleName = resources.GetString("listView2.AccessibleName");
            this.listView2.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView2.Alignment")));
            this.listView2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView2.Anchor")));
            this.listView2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.listView2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView2.BackgroundImage")));
            this.listView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.columnHeader5,
                                                                                        this.columnHeader6});
            this.listView2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView2.Dock")));
            this.listView2.Enabled = ((bool)(resources.GetObject("listView2.Enabled")));
            this.listView2.Font = ((System.Drawing.Font)(resources.GetObject("listView2.Font")));
            this.listView2.GridLines = true;
            this.listView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("listView2.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.listView2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listView2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listView2, resources.GetString("listView2.HelpString"));
            this.listView2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView2.ImeMode")));
            this.listView2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items1"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items2"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items3"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items4"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items5"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items6"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView2.Items7")))});
            this.listView2.LabelWrap = ((bool)(resources.GetObject("listView2.LabelWrap")));
            this.listView2.Location = ((System.Drawing.Point)(resources.GetObject("listView2.Location")));
            this.listView2.Name = "listView2";
            this.listView2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView2.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.listView2, ((bool)(resources.GetObject("listView2.ShowHelp"))));
            this.listView2.Size = ((System.Drawing.Size)(resources.GetObject("listView2.Size")));
            this.listView2.TabIndex = ((int)(resources.GetObject("listView2.TabIndex")));
            this.listView2.Text = resources.GetString("listView2.Text");
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Visible = ((bool)(resources.GetObject("listView2.Visible")));
            this.listView2.HoverSelection = true;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = resources.GetString("columnHeader5.Text");
            this.columnHeader5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader5.TextAlign")));
            this.columnHeader5.Width = ((int)(resources.GetObject("columnHeader5.Width")));
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = resources.GetString("columnHeader6.Text");
            this.columnHeader6.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader6.TextAlign")));
            this.columnHeader6.Width = ((int)(resources.GetObject("columnHeader6.Width")));
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.AccessibleDescription = resources.GetString("tabPageStatus.AccessibleDescription");
            this.tabPageStatus.AccessibleName = resources.GetString("tabPageStatus.AccessibleName");
            this.tabPageStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageStatus.Anchor")));
            this.tabPageStatus.AutoScroll = ((bool)(resources.GetObject("tabPageStatus.AutoScroll")));
            this.tabPageStatus.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageStatus.AutoScrollMargin")));
            this.tabPageStatus.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageStatus.AutoScrollMinSize")));
            this.tabPageStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageStatus.BackgroundImage")));
            this.tabPageStatus.Controls.Add(this.listView3);
            this.tabPageStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageStatus.Dock")));
            this.tabPageStatus.Enabled = ((bool)(resources.GetObject("tabPageStatus.Enabled")));
            this.tabPageStatus.Font = ((System.Drawing.Font)(resources.GetObject("tabPageStatus.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageStatus.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPageStatus, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageStatus.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPageStatus, resources.GetString("tabPageStatus.HelpString"));
            this.tabPageStatus.ImageIndex = ((int)(resources.GetObject("tabPageStatus.ImageIndex")));
            this.tabPageStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageStatus.ImeMode")));
            this.tabPageStatus.Location = ((System.Drawing.Point)(resources.GetObject("tabPageStatus.Location")));
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageStatus.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageStatus, ((bool)(resources.GetObject("tabPageStatus.ShowHelp"))));
            this.tabPageStatus.Size = ((System.Drawing.Size)(resources.GetObject("tabPageStatus.Size")));
            this.tabPageStatus.TabIndex = ((int)(resources.GetObject("tabPageStatus.TabIndex")));
            this.tabPageStatus.Text = resources.GetString("tabPageStatus.Text");
            this.tabPageStatus.ToolTipText = resources.GetString("tabPageStatus.ToolTipText");
            this.tabPageStatus.Visible = ((bool)(resources.GetObject("tabPageStatus.Visible")));
            // 
            // listView3
            // 
            this.listView3.AccessibleDescription = resources.GetString("listView3.AccessibleDescription");
            this.listView3.AccessibleName = resources.GetString("listView3.AccessibleName");
            this.listView3.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView3.Alignment")));
            this.listView3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView3.Anchor")));
            this.listView3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.listView3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView3.BackgroundImage")));
            this.listView3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.columnHeader7,
                                                                                        this.columnHeader8});
            this.listView3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView3.Dock")));
            this.listView3.Enabled = ((bool)(resources.GetObject("listView3.Enabled")));
            this.listView3.Font = ((System.Drawing.Font)(resources.GetObject("listView3.Font")));
            this.listView3.GridLines = true;
            this.listView3.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("listView3.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.listView3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listView3.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listView3, resources.GetString("listView3.HelpString"));
            this.listView3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView3.ImeMode")));
            this.listView3.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items1"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items2"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items3"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items4")))});
            this.listView3.LabelWrap = ((bool)(resources.GetObject("listView3.LabelWrap")));
            this.listView3.Location = ((System.Drawing.Point)(resources.GetObject("listView3.Location")));
            this.listView3.Name = "listView3";
            this.listView3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView3.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.listView3, ((bool)(resources.GetObject("listView3.ShowHelp"))));
            this.listView3.Size = ((System.Drawing.Size)(resources.GetObject("listView3.Size")));
            this.listView3.TabIndex = ((int)(resources.GetObject("listView3.TabIndex")));
            this.listView3.Text = resources.GetString("listView3.Text");
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.Visible = ((bool)(resources.GetObject("listView3.Visible")));
            this.listView3.HoverSelection = true;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = resources.GetString("columnHeader7.Text");
            this.columnHeader7.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader7.TextAlign")));
            this.columnHeader7.Width = ((int)(resources.GetObject("columnHeader7.Width")));
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = resources.GetString("columnHeader8.Text");
            this.columnHeader8.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader8.TextAlign")));
            this.columnHeader8.Width = ((int)(resources.GetObject("columnHeader8.Width")));
            // 
            // tabPageAudioVideo
            // 
            this.tabPageAudioVideo.AccessibleDescription = resources.GetString("tabPageAudioVideo.AccessibleDescription");
            this.tabPageAudioVideo.AccessibleName = resources.GetString("tabPageAudioVideo.AccessibleName");
            this.tabPageAudioVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAudioVideo.Anchor")));
            this.tabPageAudioVideo.AutoScroll = ((bool)(resources.GetObject("tabPageAudioVideo.AutoScroll")));
            this.tabPageAudioVideo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAudioVideo.AutoScrollMargin")));
            this.tabPageAudioVideo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAudioVideo.AutoScrollMinSize")));
            this.tabPageAudioVideo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAudioVideo.BackgroundImage")));
            this.tabPageAudioVideo.Controls.Add(this.listView4);
            this.tabPageAudioVideo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAudioVideo.Dock")));
            this.tabPageAudioVideo.Enabled = ((bool)(resources.GetObject("tabPageAudioVideo.Enabled")));
            this.tabPageAudioVideo.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAudioVideo.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageAudioVideo.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPageAudioVideo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageAudioVideo.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPageAudioVideo, resources.GetString("tabPageAudioVideo.HelpString"));
            this.tabPageAudioVideo.ImageIndex = ((int)(resources.GetObject("tabPageAudioVideo.ImageIndex")));
            this.tabPageAudioVideo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAudioVideo.ImeMode")));
            this.tabPageAudioVideo.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAudioVideo.Location")));
            this.tabPageAudioVideo.Name = "tabPageAudioVideo";
            this.tabPageAudioVideo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAudioVideo.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageAudioVideo, ((bool)(resources.GetObject("tabPageAudioVideo.ShowHelp"))));
            this.tabPageAudioVideo.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAudioVideo.Size")));
            this.tabPageAudioVideo.TabIndex = ((int)(resources.GetObject("tabPageAudioVideo.TabIndex")));
            this.tabPageAudioVideo.Text = resources.GetString("tabPageAudioVideo.Text");
            this.tabPageAudioVideo.ToolTipText = resources.GetString("tabPageAudioVideo.ToolTipText");
            this.tabPageAudioVideo.Visible = ((bool)(resources.GetObject("tabPageAudioVideo.Visible")));
            // 
            // listView4
            // 
            this.listView4.AccessibleDescription = resources.GetString("listView4.AccessibleDescription");
            this.listView4.AccessibleName = resources.GetString("listView4.AccessibleName");
            this.listView4.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView4.Alignment")));
            this.listView4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView4.Anchor")));
            this.listView4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.listView4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView4.BackgroundImage")));
            this.listView4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.columnHeader9,
                                                                                        this.columnHeader10});
            this.listView4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView4.Dock")));
            this.listView4.Enabled = ((bool)(resources.GetObject("listView4.Enabled")));
            this.listView4.Font = ((System.Drawing.Font)(resources.GetObject("listView4.Font")));
            this.listView4.GridLines = true;
            this.listView4.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("listView4.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.listView4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listView4.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listView4, resources.GetString("listView4.HelpString"));
            this.listView4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView4.ImeMode")));
            this.listView4.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items1"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items2"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items3"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items4"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items5"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items6"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items7"))),
                                                                                      ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView4.Items8")))});
            this.listView4.LabelWrap = ((bool)(resources.GetObject("listView4.LabelWrap")));
            this.listView4.Location = ((System.Drawing.Point)(resources.GetObject("listView4.Location")));
            this.listView4.Name = "listView4";
            this.listView4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView4.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.listView4, ((bool)(resources.GetObject("listView4.ShowHelp"))));
            this.listView4.Size = ((System.Drawing.Size)(resources.GetObject("listView4.Size")));
            this.listView4.TabIndex = ((int)(resources.GetObject("listView4.TabIndex")));
            this.listView4.Text = resources.GetString("listView4.Text");
            this.listView4.View = System.Windows.Forms.View.Details;
            this.listView4.Visible = ((bool)(resources.GetObject("listView4.Visible")));
            this.listView4.HoverSelection = true;
            this.listView4.SelectedIndexChanged += new System.EventHandler(this.listView4_SelectedIndexChanged);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = resources.GetString("columnHeader9.Text");
            this.columnHeader9.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader9.TextAlign")));
            this.columnHeader9.Width = ((int)(resources.GetObject("columnHeader9.Width")));
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = resources.GetString("columnHeader10.Text");
            this.columnHeader10.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader10.TextAlign")));
            this.columnHeader10.Width = ((int)(resources.GetObject("columnHeader10.Width")));
            // 
            // tabPageRemoteInfo
            // 
            this.tabPageRemoteInfo.AccessibleDescription = resources.GetString("tabPageRemoteInfo.AccessibleDescription");
            this.tabPageRemoteInfo.AccessibleName = resources.GetString("tabPageRemoteInfo.AccessibleName");
            this.tabPageRemoteInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageRemoteInfo.Anchor")));
            this.tabPageRemoteInfo.AutoScroll = ((bool)(resources.GetObject("tabPageRemoteInfo.AutoScroll")));
            this.tabPageRemoteInfo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageRemoteInfo.AutoScrollMargin")));
            this.tabPageRemoteInfo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageRemoteInfo.AutoScrollMinSize")));
            this.tabPageRemoteInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageRemoteInfo.BackgroundImage")));
            this.tabPageRemoteInfo.Controls.Add(this.listViewAdvancedRemote);
            this.tabPageRemoteInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageRemoteInfo.Dock")));
            this.tabPageRemoteInfo.Enabled = ((bool)(resources.GetObject("tabPageRemoteInfo.Enabled")));
            this.tabPageRemoteInfo.Font = ((System.Drawing.Font)(resources.GetObject("tabPageRemoteInfo.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPageRemoteInfo.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPageRemoteInfo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPageRemoteInfo.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPageRemoteInfo, resources.GetString("tabPageRemoteInfo.HelpString"));
            this.tabPageRemoteInfo.ImageIndex = ((int)(resources.GetObject("tabPageRemoteInfo.ImageIndex")));
            this.tabPageRemoteInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageRemoteInfo.ImeMode")));
            this.tabPageRemoteInfo.Location = ((System.Drawing.Point)(resources.GetObject("tabPageRemoteInfo.Location")));
            this.tabPageRemoteInfo.Name = "tabPageRemoteInfo";
            this.tabPageRemoteInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageRemoteInfo.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPageRemoteInfo, ((bool)(resources.GetObject("tabPageRemoteInfo.ShowHelp"))));
            this.tabPageRemoteInfo.Size = ((System.Drawing.Size)(resources.GetObject("tabPageRemoteInfo.Size")));
            this.tabPageRemoteInfo.TabIndex = ((int)(resources.GetObject("tabPageRemoteInfo.TabIndex")));
            this.tabPageRemoteInfo.Text = resources.GetString("tabPageRemoteInfo.Text");
            this.tabPageRemoteInfo.ToolTipText = resources.GetString("tabPageRemoteInfo.ToolTipText");
            this.tabPageRemoteInfo.Visible = ((bool)(resources.GetObject("tabPageRemoteInfo.Visible")));
            // 
            // listViewAdvancedRemote
            // 
            this.listViewAdvancedRemote.AccessibleDescription = resources.GetString("listViewAdvancedRemote.AccessibleDescription");
            this.listViewAdvancedRemote.AccessibleName = resources.GetString("listViewAdvancedRemote.AccessibleName");
            this.listViewAdvancedRemote.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewAdvancedRemote.Alignment")));
            this.listViewAdvancedRemote.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewAdvancedRemote.Anchor")));
            this.listViewAdvancedRemote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.listViewAdvancedRemote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewAdvancedRemote.BackgroundImage")));
            this.listViewAdvancedRemote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewAdvancedRemote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                      this.columnHeader11,
                                                                                                      this.columnHeader12});
            this.listViewAdvancedRemote.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewAdvancedRemote.Dock")));
            this.listViewAdvancedRemote.Enabled = ((bool)(resources.GetObject("listViewAdvancedRemote.Enabled")));
            this.listViewAdvancedRemote.Font = ((System.Drawing.Font)(resources.GetObject("listViewAdvancedRemote.Font")));
            this.listViewAdvancedRemote.GridLines = true;
            this.listViewAdvancedRemote.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("listViewAdvancedRemote.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.listViewAdvancedRemote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewAdvancedRemote.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listViewAdvancedRemote, resources.GetString("listViewAdvancedRemote.HelpString"));
            this.listViewAdvancedRemote.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewAdvancedRemote.ImeMode")));
            this.listViewAdvancedRemote.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                                    ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewAdvancedRemote.Items"))),
                                                                                                    ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewAdvancedRemote.Items1"))),
                                                                                                    ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewAdvancedRemote.Items2"))),
                                                                                                    ((System.Windows.Forms.ListViewItem)(resources.GetObject("listViewAdvancedRemote.Items3")))});
            this.listViewAdvancedRemote.LabelWrap = ((bool)(resources.GetObject("listViewAdvancedRemote.LabelWrap")));
            this.listViewAdvancedRemote.Location = ((System.Drawing.Point)(resources.GetObject("listViewAdvancedRemote.Location")));
            this.listViewAdvancedRemote.Name = "listViewAdvancedRemote";
            this.listViewAdvancedRemote.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewAdvancedRemote.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.listViewAdvancedRemote, ((bool)(resources.GetObject("listViewAdvancedRemote.ShowHelp"))));
            this.listViewAdvancedRemote.Size = ((System.Drawing.Size)(resources.GetObject("listViewAdvancedRemote.Size")));
            this.listViewAdvancedRemote.TabIndex = ((int)(resources.GetObject("listViewAdvancedRemote.TabIndex")));
            this.listViewAdvancedRemote.Text = resources.GetString("listViewAdvancedRemote.Text");
            this.listViewAdvancedRemote.View = System.Windows.Forms.View.Details;
            this.listViewAdvancedRemote.Visible = ((bool)(resources.GetObject("listViewAdvancedRemote.Visible")));
            this.listViewAdvancedRemote.HoverSelection = true;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = resources.GetString("columnHeader11.Text");
            this.columnHeader11.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader11.TextAlign")));
            this.columnHeader11.Width = ((int)(resources.GetObject("columnHeader11.Width")));
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = resources.GetString("columnHeader12.Text");
            this.columnHeader12.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader12.TextAlign")));
            this.columnHeader12.Width = ((int)(resources.GetObject("columnHeader12.Width")));
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.AccessibleDescription = resources.GetString("tabControlSettings.AccessibleDescription");
            this.tabControlSettings.AccessibleName = resources.GetString("tabControlSettings.AccessibleName");
            this.tabControlSettings.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlSettings.Alignment")));
            this.tabControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlSettings.Anchor")));
            this.tabControlSettings.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlSettings.Appearance")));
            this.tabControlSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlSettings.BackgroundImage")));
            this.tabControlSettings.Controls.Add(this.tabPagePassword);
            this.tabControlSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlSettings.Dock")));
            this.tabControlSettings.Enabled = ((bool)(resources.GetObject("tabControlSettings.Enabled")));
            this.tabControlSettings.Font = ((System.Drawing.Font)(resources.GetObject("tabControlSettings.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabControlSettings.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabControlSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControlSettings.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabControlSettings, resources.GetString("tabControlSettings.HelpString"));
            this.tabControlSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlSettings.ImeMode")));
            this.tabControlSettings.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlSettings.ItemSize")));
            this.tabControlSettings.Location = ((System.Drawing.Point)(resources.GetObject("tabControlSettings.Location")));
            this.tabControlSettings.myBackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(237)), ((System.Byte)(237)));
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlSettings.Padding")));
            this.tabControlSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlSettings.RightToLeft")));
            this.tabControlSettings.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControlSettings, ((bool)(resources.GetObject("tabControlSettings.ShowHelp"))));
            this.tabControlSettings.ShowToolTips = ((bool)(resources.GetObject("tabControlSettings.ShowToolTips")));
            this.tabControlSettings.Size = ((System.Drawing.Size)(resources.GetObject("tabControlSettings.Size")));
            this.tabControlSettings.TabIndex = ((int)(resources.GetObject("tabControlSettings.TabIndex")));
            this.tabControlSettings.Text = resources.GetString("tabControlSettings.Text");
            this.tabControlSettings.Visible = ((bool)(resources.GetObject("tabControlSettings.Visible")));
            this.tabControlSettings.SelectedIndexChanged += new System.EventHandler(this.tabControlSettings_SelectedIndexChanged);
            // 
            // tabPagePassword
            // 
            this.tabPagePassword.AccessibleDescription = resources.GetString("tabPagePassword.AccessibleDescription");
            this.tabPagePassword.AccessibleName = resources.GetString("tabPagePassword.AccessibleName");
            this.tabPagePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPagePassword.Anchor")));
            this.tabPagePassword.AutoScroll = ((bool)(resources.GetObject("tabPagePassword.AutoScroll")));
            this.tabPagePassword.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPagePassword.AutoScrollMargin")));
            this.tabPagePassword.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPagePassword.AutoScrollMinSize")));
            this.tabPagePassword.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPagePassword.BackgroundImage")));
            this.tabPagePassword.Controls.Add(this.textBoxAdvAdminPassword);
            this.tabPagePassword.Controls.Add(this.textBoxAdvCnfrmAdminPassword);
            this.tabPagePassword.Controls.Add(this.label36);
            this.tabPagePassword.Controls.Add(this.label38);
            this.tabPagePassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPagePassword.Dock")));
            this.tabPagePassword.Enabled = ((bool)(resources.GetObject("tabPagePassword.Enabled")));
            this.tabPagePassword.Font = ((System.Drawing.Font)(resources.GetObject("tabPagePassword.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("tabPagePassword.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tabPagePassword, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPagePassword.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPagePassword, resources.GetString("tabPagePassword.HelpString"));
            this.tabPagePassword.ImageIndex = ((int)(resources.GetObject("tabPagePassword.ImageIndex")));
            this.tabPagePassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPagePassword.ImeMode")));
            this.tabPagePassword.Location = ((System.Drawing.Point)(resources.GetObject("tabPagePassword.Location")));
            this.tabPagePassword.Name = "tabPagePassword";
            this.tabPagePassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPagePassword.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.tabPagePassword, ((bool)(resources.GetObject("tabPagePassword.ShowHelp"))));
            this.tabPagePassword.Size = ((System.Drawing.Size)(resources.GetObject("tabPagePassword.Size")));
            this.tabPagePassword.TabIndex = ((int)(resources.GetObject("tabPagePassword.TabIndex")));
            this.tabPagePassword.Text = resources.GetString("tabPagePassword.Text");
            this.tabPagePassword.ToolTipText = resources.GetString("tabPagePassword.ToolTipText");
            this.tabPagePassword.Visible = ((bool)(resources.GetObject("tabPagePassword.Visible")));
            // 
            // textBoxAdvAdminPassword
            // 
            this.textBoxAdvAdminPassword.AccessibleDescription = resources.GetString("textBoxAdvAdminPassword.AccessibleDescription");
            this.textBoxAdvAdminPassword.AccessibleName = resources.GetString("textBoxAdvAdminPassword.AccessibleName");
            this.textBoxAdvAdminPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdvAdminPassword.Anchor")));
            this.textBoxAdvAdminPassword.AutoSize = ((bool)(resources.GetObject("textBoxAdvAdminPassword.AutoSize")));
            this.textBoxAdvAdminPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdvAdminPassword.BackgroundImage")));
            this.textBoxAdvAdminPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdvAdminPassword.Dock")));
            this.textBoxAdvAdminPassword.Enabled = ((bool)(resources.GetObject("textBoxAdvAdminPassword.Enabled")));
            this.textBoxAdvAdminPassword.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdvAdminPassword.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxAdvAdminPassword.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxAdvAdminPassword, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxAdvAdminPassword.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxAdvAdminPassword, resources.GetString("textBoxAdvAdminPassword.HelpString"));
            this.textBoxAdvAdminPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdvAdminPassword.ImeMode")));
            this.textBoxAdvAdminPassword.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdvAdminPassword.Location")));
            this.textBoxAdvAdminPassword.MaxLength = ((int)(resources.GetObject("textBoxAdvAdminPassword.MaxLength")));
            this.textBoxAdvAdminPassword.Multiline = ((bool)(resources.GetObject("textBoxAdvAdminPassword.Multiline")));
            this.textBoxAdvAdminPassword.Name = "textBoxAdvAdminPassword";
            this.textBoxAdvAdminPassword.PasswordChar = ((char)(resources.GetObject("textBoxAdvAdminPassword.PasswordChar")));
            this.textBoxAdvAdminPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdvAdminPassword.RightToLeft")));
            this.textBoxAdvAdminPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdvAdminPassword.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxAdvAdminPassword, ((bool)(resources.GetObject("textBoxAdvAdminPassword.ShowHelp"))));
            this.textBoxAdvAdminPassword.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdvAdminPassword.Size")));
            this.textBoxAdvAdminPassword.TabIndex = ((int)(resources.GetObject("textBoxAdvAdminPassword.TabIndex")));
            this.textBoxAdvAdminPassword.Text = resources.GetString("textBoxAdvAdminPassword.Text");
            this.textBoxAdvAdminPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdvAdminPassword.TextAlign")));
            this.textBoxAdvAdminPassword.Visible = ((bool)(resources.GetObject("textBoxAdvAdminPassword.Visible")));
            this.textBoxAdvAdminPassword.WordWrap = ((bool)(resources.GetObject("textBoxAdvAdminPassword.WordWrap")));
            // 
            // textBoxAdvCnfrmAdminPassword
            // 
            this.textBoxAdvCnfrmAdminPassword.AccessibleDescription = resources.GetString("textBoxAdvCnfrmAdminPassword.AccessibleDescription");
            this.textBoxAdvCnfrmAdminPassword.AccessibleName = resources.GetString("textBoxAdvCnfrmAdminPassword.AccessibleName");
            this.textBoxAdvCnfrmAdminPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Anchor")));
            this.textBoxAdvCnfrmAdminPassword.AutoSize = ((bool)(resources.GetObject("textBoxAdvCnfrmAdminPassword.AutoSize")));
            this.textBoxAdvCnfrmAdminPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdvCnfrmAdminPassword.BackgroundImage")));
            this.textBoxAdvCnfrmAdminPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Dock")));
            this.textBoxAdvCnfrmAdminPassword.Enabled = ((bool)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Enabled")));
            this.textBoxAdvCnfrmAdminPassword.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Font")));
            this.helpProvider1.SetHelpKeyword(this.helpForm, resources.GetString("textBoxAdvCnfrmAdminPassword.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textBoxAdvCnfrmAdminPassword, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxAdvCnfrmAdminPassword.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textBoxAdvCnfrmAdminPassword, resources.GetString("textBoxAdvCnfrmAdminPassword.HelpString"));
            this.textBoxAdvCnfrmAdminPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdvCnfrmAdminPassword.ImeMode")));
            this.textBoxAdvCnfrmAdminPassword.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Location")));
            this.textBoxAdvCnfrmAdminPassword.MaxLength = ((int)(resources.GetObject("textBoxAdvCnfrmAdminPassword.MaxLength")));
            this.textBoxAdvCnfrmAdminPassword.Multiline = ((bool)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Multiline")));
            this.textBoxAdvCnfrmAdminPassword.Name = "textBoxAdvCnfrmAdminPassword";
            this.textBoxAdvCnfrmAdminPassword.PasswordChar = ((char)(resources.GetObject("textBoxAdvCnfrmAdminPassword.PasswordChar")));
            this.textBoxAdvCnfrmAdminPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdvCnfrmAdminPassword.RightToLeft")));
            this.textBoxAdvCnfrmAdminPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdvCnfrmAdminPassword.ScrollBars")));
            this.helpProvider1.SetShowHelp(this.textBoxAdvCnfrmAdminPassword, ((bool)(resources.GetObject("textBoxAdvCnfrmAdminPassword.ShowHelp"))));
            this.textBoxAdvCnfrmAdminPassword.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdvCnfrmAdminPassword.Size")));
            this.textBoxAdvCnfrmAdminPassword.TabIndex = ((int)(resources.GetObject("textBoxAdvCnfrmAdminPassword.TabIndex")));
            this.textBoxAdvCnfrmAdminPassword.Text = resources.GetString("textBoxAdvCnfrmAdminPassword.Text");
            this.textBoxAdvCnfrmAdminPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdvCnfrmAdminPassword.TextAlign")));
        }
    }
}
