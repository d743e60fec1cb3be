/*
 * A Windows Forms dialog of ten check boxes, each copied into a matching public bool field by its
 * own CheckedChanged handler, so callers read the user's choices from the fields. Public methods
 * taking a bool enable or disable one box each, and ReEnable turns all ten back on. Init sets
 * every box's checked state and runs on each Load. Layout, text and images come from the embedded
 * resources in InitializeComponent, which the constructor runs before any other member can touch
 * the boxes.
 */
namespace HAVAFullSetup.SettingsDialog
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class SettingsDialog : Form
    {
        private CheckBox checkBoxNewVersion;
        private CheckBox checkBoxCheckHAVA;
        private CheckBox checkBoxPCConnected;
        private CheckBox checkBoxMultipleHAVA;
        private CheckBox checkBoxHavaConfigured;
        private CheckBox checkBoxGetInfoOnClients;
        private CheckBox checkBoxIPConflicting;
        private CheckBox checkBoxEthernetConnected;
        private CheckBox checkBoxDeviceFound;
        private CheckBox checkBox1;
        private Container components;
        /// <summary>
        /// Each initializer equals the value Init later gives the matching box, so the fields read
        /// the same before the dialog is first shown as after Init runs.
        /// </summary>
        public bool m_bCheckPCConnected = true;
        public bool m_bDeviceFound = true;
        public bool m_bEthernetConnected = true;
        public bool m_bGetInfoOnClients = true;
        public bool m_bHAVAConfigured;
        public bool m_bHAVAConnected = true;
        public bool m_bHAVARemotelyConnected = true;
        public bool m_bIPConflict = true;
        public bool m_bMultipleHAVA;
        public bool m_bVersionCompare;

        public SettingsDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The enable methods change only Enabled, never Checked, so a disabled box keeps its tick
        /// and its field keeps its last value.
        /// </summary>
        public void CheckPCConnected(bool bEnable)
        {
            this.checkBoxPCConnected.Enabled = bEnable;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox1 feeds m_bHAVARemotelyConnected, and HAVARemotelyConnected below is the
            // method that enables or disables it.
            this.m_bHAVARemotelyConnected = this.checkBox1.Checked;
        }

        private void checkBoxCheckHAVA_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bHAVAConnected = this.checkBoxCheckHAVA.Checked;
        }

        private void checkBoxDeviceFound_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bDeviceFound = this.checkBoxDeviceFound.Checked;
        }

        private void checkBoxEthernetConnected_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bEthernetConnected = this.checkBoxEthernetConnected.Checked;
        }

        private void checkBoxGetInfoOnClients_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bGetInfoOnClients = this.checkBoxGetInfoOnClients.Checked;
        }

        private void checkBoxHavaConfigured_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bHAVAConfigured = this.checkBoxHavaConfigured.Checked;
        }

        private void checkBoxIPConflicting_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bIPConflict = this.checkBoxIPConflicting.Checked;
        }

        private void checkBoxMultipleHAVA_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bMultipleHAVA = this.checkBoxMultipleHAVA.Checked;
        }

        private void checkBoxNewVersion_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bVersionCompare = this.checkBoxNewVersion.Checked;
        }

        private void checkBoxPCConnected_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bCheckPCConnected = this.checkBoxPCConnected.Checked;
        }

        public void DeviceFound(bool bEnable)
        {
            this.checkBoxDeviceFound.Enabled = bEnable;
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose, not from the finalizer;
        /// base.Dispose then releases the form and its child boxes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void EthernetConnected(bool bEnable)
        {
            this.checkBoxEthernetConnected.Enabled = bEnable;
        }

        public void GetInfoOnClients(bool bEnable)
        {
            this.checkBoxGetInfoOnClients.Enabled = bEnable;
        }

        public void HAVAConfigured(bool bEnable)
        {
            this.checkBoxHavaConfigured.Enabled = bEnable;
        }

        public void HAVAConnected(bool bEnable)
        {
            this.checkBoxCheckHAVA.Enabled = bEnable;
        }

        public void HAVARemotelyConnected(bool bEnable)
        {
            this.checkBox1.Enabled = bEnable;
        }

        /// <summary>
        /// Every property is looked up in the form's resources under a "control.Property" key; a
        /// key that is missing returns null, and the value-type casts then throw. SuspendLayout and
        /// ResumeLayout(false) batch the layout work while the boxes are set up. The Load handler
        /// is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(SettingsDialog));
            this.checkBoxNewVersion = new CheckBox();
            this.checkBoxCheckHAVA = new CheckBox();
            this.checkBoxPCConnected = new CheckBox();
            this.checkBoxMultipleHAVA = new CheckBox();
            this.checkBoxHavaConfigured = new CheckBox();
            this.checkBoxGetInfoOnClients = new CheckBox();
            this.checkBoxIPConflicting = new CheckBox();
            this.checkBoxEthernetConnected = new CheckBox();
            this.checkBoxDeviceFound = new CheckBox();
            this.checkBox1 = new CheckBox();
            base.SuspendLayout();
            this.checkBoxNewVersion.AccessibleDescription = manager.GetString("checkBoxNewVersion.AccessibleDescription");
            this.checkBoxNewVersion.AccessibleName = manager.GetString("checkBoxNewVersion.AccessibleName");
            this.checkBoxNewVersion.Anchor = (AnchorStyles) manager.GetObject("checkBoxNewVersion.Anchor");
            this.checkBoxNewVersion.Appearance = (Appearance) manager.GetObject("checkBoxNewVersion.Appearance");
            this.checkBoxNewVersion.BackgroundImage = (Image) manager.GetObject("checkBoxNewVersion.BackgroundImage");
            this.checkBoxNewVersion.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxNewVersion.CheckAlign");
            this.checkBoxNewVersion.Dock = (DockStyle) manager.GetObject("checkBoxNewVersion.Dock");
            this.checkBoxNewVersion.Enabled = (bool) manager.GetObject("checkBoxNewVersion.Enabled");
            this.checkBoxNewVersion.FlatStyle = (FlatStyle) manager.GetObject("checkBoxNewVersion.FlatStyle");
            this.checkBoxNewVersion.Font = (Font) manager.GetObject("checkBoxNewVersion.Font");
            this.checkBoxNewVersion.Image = (Image) manager.GetObject("checkBoxNewVersion.Image");
            this.checkBoxNewVersion.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxNewVersion.ImageAlign");
            this.checkBoxNewVersion.ImageIndex = (int) manager.GetObject("checkBoxNewVersion.ImageIndex");
            this.checkBoxNewVersion.ImeMode = (ImeMode) manager.GetObject("checkBoxNewVersion.ImeMode");
            this.checkBoxNewVersion.Location = (Point) manager.GetObject("checkBoxNewVersion.Location");
            this.checkBoxNewVersion.Name = "checkBoxNewVersion";
            this.checkBoxNewVersion.RightToLeft = (RightToLeft) manager.GetObject("checkBoxNewVersion.RightToLeft");
            this.checkBoxNewVersion.Size = (Size) manager.GetObject("checkBoxNewVersion.Size");
            this.checkBoxNewVersion.TabIndex = (int) manager.GetObject("checkBoxNewVersion.TabIndex");
            this.checkBoxNewVersion.Text = manager.GetString("checkBoxNewVersion.Text");
            this.checkBoxNewVersion.TextAlign = (ContentAlignment) manager.GetObject("checkBoxNewVersion.TextAlign");
            this.checkBoxNewVersion.Visible = (bool) manager.GetObject("checkBoxNewVersion.Visible");
            this.checkBoxNewVersion.CheckedChanged += new EventHandler(this.checkBoxNewVersion_CheckedChanged);
            this.checkBoxCheckHAVA.AccessibleDescription = manager.GetString("checkBoxCheckHAVA.AccessibleDescription");
            this.checkBoxCheckHAVA.AccessibleName = manager.GetString("checkBoxCheckHAVA.AccessibleName");
            this.checkBoxCheckHAVA.Anchor = (AnchorStyles) manager.GetObject("checkBoxCheckHAVA.Anchor");
            this.checkBoxCheckHAVA.Appearance = (Appearance) manager.GetObject("checkBoxCheckHAVA.Appearance");
            this.checkBoxCheckHAVA.BackgroundImage = (Image) manager.GetObject("checkBoxCheckHAVA.BackgroundImage");
            this.checkBoxCheckHAVA.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxCheckHAVA.CheckAlign");
            this.checkBoxCheckHAVA.Dock = (DockStyle) manager.GetObject("checkBoxCheckHAVA.Dock");
            this.checkBoxCheckHAVA.Enabled = (bool) manager.GetObject("checkBoxCheckHAVA.Enabled");
            this.checkBoxCheckHAVA.FlatStyle = (FlatStyle) manager.GetObject("checkBoxCheckHAVA.FlatStyle");
            this.checkBoxCheckHAVA.Font = (Font) manager.GetObject("checkBoxCheckHAVA.Font");
            this.checkBoxCheckHAVA.Image = (Image) manager.GetObject("checkBoxCheckHAVA.Image");
            this.checkBoxCheckHAVA.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxCheckHAVA.ImageAlign");
            this.checkBoxCheckHAVA.ImageIndex = (int) manager.GetObject("checkBoxCheckHAVA.ImageIndex");
            this.checkBoxCheckHAVA.ImeMode = (ImeMode) manager.GetObject("checkBoxCheckHAVA.ImeMode");
            this.checkBoxCheckHAVA.Location = (Point) manager.GetObject("checkBoxCheckHAVA.Location");
            this.checkBoxCheckHAVA.Name = "checkBoxCheckHAVA";
            this.checkBoxCheckHAVA.RightToLeft = (RightToLeft) manager.GetObject("checkBoxCheckHAVA.RightToLeft");
            this.checkBoxCheckHAVA.Size = (Size) manager.GetObject("checkBoxCheckHAVA.Size");
            this.checkBoxCheckHAVA.TabIndex = (int) manager.GetObject("checkBoxCheckHAVA.TabIndex");
            this.checkBoxCheckHAVA.Text = manager.GetString("checkBoxCheckHAVA.Text");
            this.checkBoxCheckHAVA.TextAlign = (ContentAlignment) manager.GetObject("checkBoxCheckHAVA.TextAlign");
            this.checkBoxCheckHAVA.Visible = (bool) manager.GetObject("checkBoxCheckHAVA.Visible");
            this.checkBoxCheckHAVA.CheckedChanged += new EventHandler(this.checkBoxCheckHAVA_CheckedChanged);
            this.checkBoxPCConnected.AccessibleDescription = manager.GetString("checkBoxPCConnected.AccessibleDescription");
            this.checkBoxPCConnected.AccessibleName = manager.GetString("checkBoxPCConnected.AccessibleName");
            this.checkBoxPCConnected.Anchor = (AnchorStyles) manager.GetObject("checkBoxPCConnected.Anchor");
            this.checkBoxPCConnected.Appearance = (Appearance) manager.GetObject("checkBoxPCConnected.Appearance");
            this.checkBoxPCConnected.BackgroundImage = (Image) manager.GetObject("checkBoxPCConnected.BackgroundImage");
            this.checkBoxPCConnected.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxPCConnected.CheckAlign");
            this.checkBoxPCConnected.Dock = (DockStyle) manager.GetObject("checkBoxPCConnected.Dock");
            this.checkBoxPCConnected.Enabled = (bool) manager.GetObject("checkBoxPCConnected.Enabled");
            this.checkBoxPCConnected.FlatStyle = (FlatStyle) manager.GetObject("checkBoxPCConnected.FlatStyle");
            this.checkBoxPCConnected.Font = (Font) manager.GetObject("checkBoxPCConnected.Font");
            this.checkBoxPCConnected.Image = (Image) manager.GetObject("checkBoxPCConnected.Image");
            this.checkBoxPCConnected.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxPCConnected.ImageAlign");
            this.checkBoxPCConnected.ImageIndex = (int) manager.GetObject("checkBoxPCConnected.ImageIndex");
            this.checkBoxPCConnected.ImeMode = (ImeMode) manager.GetObject("checkBoxPCConnected.ImeMode");
            this.checkBoxPCConnected.Location = (Point) manager.GetObject("checkBoxPCConnected.Location");
            this.checkBoxPCConnected.Name = "checkBoxPCConnected";
            this.checkBoxPCConnected.RightToLeft = (RightToLeft) manager.GetObject("checkBoxPCConnected.RightToLeft");
            this.checkBoxPCConnected.Size = (Size) manager.GetObject("checkBoxPCConnected.Size");
            this.checkBoxPCConnected.TabIndex = (int) manager.GetObject("checkBoxPCConnected.TabIndex");
            this.checkBoxPCConnected.Text = manager.GetString("checkBoxPCConnected.Text");
            this.checkBoxPCConnected.TextAlign = (ContentAlignment) manager.GetObject("checkBoxPCConnected.TextAlign");
            this.checkBoxPCConnected.Visible = (bool) manager.GetObject("checkBoxPCConnected.Visible");
            this.checkBoxPCConnected.CheckedChanged += new EventHandler(this.checkBoxPCConnected_CheckedChanged);
            this.checkBoxMultipleHAVA.AccessibleDescription = manager.GetString("checkBoxMultipleHAVA.AccessibleDescription");
            this.checkBoxMultipleHAVA.AccessibleName = manager.GetString("checkBoxMultipleHAVA.AccessibleName");
            this.checkBoxMultipleHAVA.Anchor = (AnchorStyles) manager.GetObject("checkBoxMultipleHAVA.Anchor");
            this.checkBoxMultipleHAVA.Appearance = (Appearance) manager.GetObject("checkBoxMultipleHAVA.Appearance");
            this.checkBoxMultipleHAVA.BackgroundImage = (Image) manager.GetObject("checkBoxMultipleHAVA.BackgroundImage");
            this.checkBoxMultipleHAVA.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxMultipleHAVA.CheckAlign");
            this.checkBoxMultipleHAVA.Dock = (DockStyle) manager.GetObject("checkBoxMultipleHAVA.Dock");
            this.checkBoxMultipleHAVA.Enabled = (bool) manager.GetObject("checkBoxMultipleHAVA.Enabled");
            this.checkBoxMultipleHAVA.FlatStyle = (FlatStyle) manager.GetObject("checkBoxMultipleHAVA.FlatStyle");
            this.checkBoxMultipleHAVA.Font = (Font) manager.GetObject("checkBoxMultipleHAVA.Font");
            this.checkBoxMultipleHAVA.Image = (Image) manager.GetObject("checkBoxMultipleHAVA.Image");
            this.checkBoxMultipleHAVA.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxMultipleHAVA.ImageAlign");
            this.checkBoxMultipleHAVA.ImageIndex = (int) manager.GetObject("checkBoxMultipleHAVA.ImageIndex");
            this.checkBoxMultipleHAVA.ImeMode = (ImeMode) manager.GetObject("checkBoxMultipleHAVA.ImeMode");
            this.checkBoxMultipleHAVA.Location = (Point) manager.GetObject("checkBoxMultipleHAVA.Location");
            this.checkBoxMultipleHAVA.Name = "checkBoxMultipleHAVA";
            this.checkBoxMultipleHAVA.RightToLeft = (RightToLeft) manager.GetObject("checkBoxMultipleHAVA.RightToLeft");
            this.checkBoxMultipleHAVA.Size = (Size) manager.GetObject("checkBoxMultipleHAVA.Size");
            this.checkBoxMultipleHAVA.TabIndex = (int) manager.GetObject("checkBoxMultipleHAVA.TabIndex");
            this.checkBoxMultipleHAVA.Text = manager.GetString("checkBoxMultipleHAVA.Text");
            this.checkBoxMultipleHAVA.TextAlign = (ContentAlignment) manager.GetObject("checkBoxMultipleHAVA.TextAlign");
            this.checkBoxMultipleHAVA.Visible = (bool) manager.GetObject("checkBoxMultipleHAVA.Visible");
            this.checkBoxMultipleHAVA.CheckedChanged += new EventHandler(this.checkBoxMultipleHAVA_CheckedChanged);
            this.checkBoxHavaConfigured.AccessibleDescription = manager.GetString("checkBoxHavaConfigured.AccessibleDescription");
            this.checkBoxHavaConfigured.AccessibleName = manager.GetString("checkBoxHavaConfigured.AccessibleName");
            this.checkBoxHavaConfigured.Anchor = (AnchorStyles) manager.GetObject("checkBoxHavaConfigured.Anchor");
            this.checkBoxHavaConfigured.Appearance = (Appearance) manager.GetObject("checkBoxHavaConfigured.Appearance");
            this.checkBoxHavaConfigured.BackgroundImage = (Image) manager.GetObject("checkBoxHavaConfigured.BackgroundImage");
            this.checkBoxHavaConfigured.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxHavaConfigured.CheckAlign");
            this.checkBoxHavaConfigured.Dock = (DockStyle) manager.GetObject("checkBoxHavaConfigured.Dock");
            this.checkBoxHavaConfigured.Enabled = (bool) manager.GetObject("checkBoxHavaConfigured.Enabled");
            this.checkBoxHavaConfigured.FlatStyle = (FlatStyle) manager.GetObject("checkBoxHavaConfigured.FlatStyle");
            this.checkBoxHavaConfigured.Font = (Font) manager.GetObject("checkBoxHavaConfigured.Font");
            this.checkBoxHavaConfigured.Image = (Image) manager.GetObject("checkBoxHavaConfigured.Image");
            this.checkBoxHavaConfigured.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxHavaConfigured.ImageAlign");
            this.checkBoxHavaConfigured.ImageIndex = (int) manager.GetObject("checkBoxHavaConfigured.ImageIndex");
            this.checkBoxHavaConfigured.ImeMode = (ImeMode) manager.GetObject("checkBoxHavaConfigured.ImeMode");
            this.checkBoxHavaConfigured.Location = (Point) manager.GetObject("checkBoxHavaConfigured.Location");
            this.checkBoxHavaConfigured.Name = "checkBoxHavaConfigured";
            this.checkBoxHavaConfigured.RightToLeft = (RightToLeft) manager.GetObject("checkBoxHavaConfigured.RightToLeft");
            this.checkBoxHavaConfigured.Size = (Size) manager.GetObject("checkBoxHavaConfigured.Size");
            this.checkBoxHavaConfigured.TabIndex = (int) manager.GetObject("checkBoxHavaConfigured.TabIndex");
            this.checkBoxHavaConfigured.Text = manager.GetString("checkBoxHavaConfigured.Text");
            this.checkBoxHavaConfigured.TextAlign = (ContentAlignment) manager.GetObject("checkBoxHavaConfigured.TextAlign");
            this.checkBoxHavaConfigured.Visible = (bool) manager.GetObject("checkBoxHavaConfigured.Visible");
            this.checkBoxHavaConfigured.CheckedChanged += new EventHandler(this.checkBoxHavaConfigured_CheckedChanged);
            this.checkBoxGetInfoOnClients.AccessibleDescription = manager.GetString("checkBoxGetInfoOnClients.AccessibleDescription");
            this.checkBoxGetInfoOnClients.AccessibleName = manager.GetString("checkBoxGetInfoOnClients.AccessibleName");
            this.checkBoxGetInfoOnClients.Anchor = (AnchorStyles) manager.GetObject("checkBoxGetInfoOnClients.Anchor");
            this.checkBoxGetInfoOnClients.Appearance = (Appearance) manager.GetObject("checkBoxGetInfoOnClients.Appearance");
            this.checkBoxGetInfoOnClients.BackgroundImage = (Image) manager.GetObject("checkBoxGetInfoOnClients.BackgroundImage");
            this.checkBoxGetInfoOnClients.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxGetInfoOnClients.CheckAlign");
            this.checkBoxGetInfoOnClients.Dock = (DockStyle) manager.GetObject("checkBoxGetInfoOnClients.Dock");
            this.checkBoxGetInfoOnClients.Enabled = (bool) manager.GetObject("checkBoxGetInfoOnClients.Enabled");
            this.checkBoxGetInfoOnClients.FlatStyle = (FlatStyle) manager.GetObject("checkBoxGetInfoOnClients.FlatStyle");
            this.checkBoxGetInfoOnClients.Font = (Font) manager.GetObject("checkBoxGetInfoOnClients.Font");
            this.checkBoxGetInfoOnClients.Image = (Image) manager.GetObject("checkBoxGetInfoOnClients.Image");
            this.checkBoxGetInfoOnClients.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxGetInfoOnClients.ImageAlign");
            this.checkBoxGetInfoOnClients.ImageIndex = (int) manager.GetObject("checkBoxGetInfoOnClients.ImageIndex");
            this.checkBoxGetInfoOnClients.ImeMode = (ImeMode) manager.GetObject("checkBoxGetInfoOnClients.ImeMode");
            this.checkBoxGetInfoOnClients.Location = (Point) manager.GetObject("checkBoxGetInfoOnClients.Location");
            this.checkBoxGetInfoOnClients.Name = "checkBoxGetInfoOnClients";
            this.checkBoxGetInfoOnClients.RightToLeft = (RightToLeft) manager.GetObject("checkBoxGetInfoOnClients.RightToLeft");
            this.checkBoxGetInfoOnClients.Size = (Size) manager.GetObject("checkBoxGetInfoOnClients.Size");
            this.checkBoxGetInfoOnClients.TabIndex = (int) manager.GetObject("checkBoxGetInfoOnClients.TabIndex");
            this.checkBoxGetInfoOnClients.Text = manager.GetString("checkBoxGetInfoOnClients.Text");
            this.checkBoxGetInfoOnClients.TextAlign = (ContentAlignment) manager.GetObject("checkBoxGetInfoOnClients.TextAlign");
            this.checkBoxGetInfoOnClients.Visible = (bool) manager.GetObject("checkBoxGetInfoOnClients.Visible");
            this.checkBoxGetInfoOnClients.CheckedChanged += new EventHandler(this.checkBoxGetInfoOnClients_CheckedChanged);
            this.checkBoxIPConflicting.AccessibleDescription = manager.GetString("checkBoxIPConflicting.AccessibleDescription");
            this.checkBoxIPConflicting.AccessibleName = manager.GetString("checkBoxIPConflicting.AccessibleName");
            this.checkBoxIPConflicting.Anchor = (AnchorStyles) manager.GetObject("checkBoxIPConflicting.Anchor");
            this.checkBoxIPConflicting.Appearance = (Appearance) manager.GetObject("checkBoxIPConflicting.Appearance");
            this.checkBoxIPConflicting.BackgroundImage = (Image) manager.GetObject("checkBoxIPConflicting.BackgroundImage");
            this.checkBoxIPConflicting.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxIPConflicting.CheckAlign");
            this.checkBoxIPConflicting.Dock = (DockStyle) manager.GetObject("checkBoxIPConflicting.Dock");
            this.checkBoxIPConflicting.Enabled = (bool) manager.GetObject("checkBoxIPConflicting.Enabled");
            this.checkBoxIPConflicting.FlatStyle = (FlatStyle) manager.GetObject("checkBoxIPConflicting.FlatStyle");
            this.checkBoxIPConflicting.Font = (Font) manager.GetObject("checkBoxIPConflicting.Font");
            this.checkBoxIPConflicting.Image = (Image) manager.GetObject("checkBoxIPConflicting.Image");
            this.checkBoxIPConflicting.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxIPConflicting.ImageAlign");
            this.checkBoxIPConflicting.ImageIndex = (int) manager.GetObject("checkBoxIPConflicting.ImageIndex");
            this.checkBoxIPConflicting.ImeMode = (ImeMode) manager.GetObject("checkBoxIPConflicting.ImeMode");
            this.checkBoxIPConflicting.Location = (Point) manager.GetObject("checkBoxIPConflicting.Location");
            this.checkBoxIPConflicting.Name = "checkBoxIPConflicting";
            this.checkBoxIPConflicting.RightToLeft = (RightToLeft) manager.GetObject("checkBoxIPConflicting.RightToLeft");
            this.checkBoxIPConflicting.Size = (Size) manager.GetObject("checkBoxIPConflicting.Size");
            this.checkBoxIPConflicting.TabIndex = (int) manager.GetObject("checkBoxIPConflicting.TabIndex");
            this.checkBoxIPConflicting.Text = manager.GetString("checkBoxIPConflicting.Text");
            this.checkBoxIPConflicting.TextAlign = (ContentAlignment) manager.GetObject("checkBoxIPConflicting.TextAlign");
            this.checkBoxIPConflicting.Visible = (bool) manager.GetObject("checkBoxIPConflicting.Visible");
            this.checkBoxIPConflicting.CheckedChanged += new EventHandler(this.checkBoxIPConflicting_CheckedChanged);
            this.checkBoxEthernetConnected.AccessibleDescription = manager.GetString("checkBoxEthernetConnected.AccessibleDescription");
            this.checkBoxEthernetConnected.AccessibleName = manager.GetString("checkBoxEthernetConnected.AccessibleName");
            this.checkBoxEthernetConnected.Anchor = (AnchorStyles) manager.GetObject("checkBoxEthernetConnected.Anchor");
            this.checkBoxEthernetConnected.Appearance = (Appearance) manager.GetObject("checkBoxEthernetConnected.Appearance");
            this.checkBoxEthernetConnected.BackgroundImage = (Image) manager.GetObject("checkBoxEthernetConnected.BackgroundImage");
            this.checkBoxEthernetConnected.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxEthernetConnected.CheckAlign");
            this.checkBoxEthernetConnected.Dock = (DockStyle) manager.GetObject("checkBoxEthernetConnected.Dock");
            this.checkBoxEthernetConnected.Enabled = (bool) manager.GetObject("checkBoxEthernetConnected.Enabled");
            this.checkBoxEthernetConnected.FlatStyle = (FlatStyle) manager.GetObject("checkBoxEthernetConnected.FlatStyle");
            this.checkBoxEthernetConnected.Font = (Font) manager.GetObject("checkBoxEthernetConnected.Font");
            this.checkBoxEthernetConnected.Image = (Image) manager.GetObject("checkBoxEthernetConnected.Image");
            this.checkBoxEthernetConnected.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxEthernetConnected.ImageAlign");
            this.checkBoxEthernetConnected.ImageIndex = (int) manager.GetObject("checkBoxEthernetConnected.ImageIndex");
            this.checkBoxEthernetConnected.ImeMode = (ImeMode) manager.GetObject("checkBoxEthernetConnected.ImeMode");
            this.checkBoxEthernetConnected.Location = (Point) manager.GetObject("checkBoxEthernetConnected.Location");
            this.checkBoxEthernetConnected.Name = "checkBoxEthernetConnected";
            this.checkBoxEthernetConnected.RightToLeft = (RightToLeft) manager.GetObject("checkBoxEthernetConnected.RightToLeft");
            this.checkBoxEthernetConnected.Size = (Size) manager.GetObject("checkBoxEthernetConnected.Size");
            this.checkBoxEthernetConnected.TabIndex = (int) manager.GetObject("checkBoxEthernetConnected.TabIndex");
            this.checkBoxEthernetConnected.Text = manager.GetString("checkBoxEthernetConnected.Text");
            this.checkBoxEthernetConnected.TextAlign = (ContentAlignment) manager.GetObject("checkBoxEthernetConnected.TextAlign");
            this.checkBoxEthernetConnected.Visible = (bool) manager.GetObject("checkBoxEthernetConnected.Visible");
            this.checkBoxEthernetConnected.CheckedChanged += new EventHandler(this.checkBoxEthernetConnected_CheckedChanged);
            this.checkBoxDeviceFound.AccessibleDescription = manager.GetString("checkBoxDeviceFound.AccessibleDescription");
            this.checkBoxDeviceFound.AccessibleName = manager.GetString("checkBoxDeviceFound.AccessibleName");
            this.checkBoxDeviceFound.Anchor = (AnchorStyles) manager.GetObject("checkBoxDeviceFound.Anchor");
            this.checkBoxDeviceFound.Appearance = (Appearance) manager.GetObject("checkBoxDeviceFound.Appearance");
            this.checkBoxDeviceFound.BackgroundImage = (Image) manager.GetObject("checkBoxDeviceFound.BackgroundImage");
            this.checkBoxDeviceFound.CheckAlign = (ContentAlignment) manager.GetObject("checkBoxDeviceFound.CheckAlign");
            this.checkBoxDeviceFound.Dock = (DockStyle) manager.GetObject("checkBoxDeviceFound.Dock");
            this.checkBoxDeviceFound.Enabled = (bool) manager.GetObject("checkBoxDeviceFound.Enabled");
            this.checkBoxDeviceFound.FlatStyle = (FlatStyle) manager.GetObject("checkBoxDeviceFound.FlatStyle");
            this.checkBoxDeviceFound.Font = (Font) manager.GetObject("checkBoxDeviceFound.Font");
            this.checkBoxDeviceFound.Image = (Image) manager.GetObject("checkBoxDeviceFound.Image");
            this.checkBoxDeviceFound.ImageAlign = (ContentAlignment) manager.GetObject("checkBoxDeviceFound.ImageAlign");
            this.checkBoxDeviceFound.ImageIndex = (int) manager.GetObject("checkBoxDeviceFound.ImageIndex");
            this.checkBoxDeviceFound.ImeMode = (ImeMode) manager.GetObject("checkBoxDeviceFound.ImeMode");
            this.checkBoxDeviceFound.Location = (Point) manager.GetObject("checkBoxDeviceFound.Location");
            this.checkBoxDeviceFound.Name = "checkBoxDeviceFound";
            this.checkBoxDeviceFound.RightToLeft = (RightToLeft) manager.GetObject("checkBoxDeviceFound.RightToLeft");
            this.checkBoxDeviceFound.Size = (Size) manager.GetObject("checkBoxDeviceFound.Size");
            this.checkBoxDeviceFound.TabIndex = (int) manager.GetObject("checkBoxDeviceFound.TabIndex");
            this.checkBoxDeviceFound.Text = manager.GetString("checkBoxDeviceFound.Text");
            this.checkBoxDeviceFound.TextAlign = (ContentAlignment) manager.GetObject("checkBoxDeviceFound.TextAlign");
            this.checkBoxDeviceFound.Visible = (bool) manager.GetObject("checkBoxDeviceFound.Visible");
            this.checkBoxDeviceFound.CheckedChanged += new EventHandler(this.checkBoxDeviceFound_CheckedChanged);
            this.checkBox1.AccessibleDescription = manager.GetString("checkBox1.AccessibleDescription");
            this.checkBox1.AccessibleName = manager.GetString("checkBox1.AccessibleName");
            this.checkBox1.Anchor = (AnchorStyles) manager.GetObject("checkBox1.Anchor");
            this.checkBox1.Appearance = (Appearance) manager.GetObject("checkBox1.Appearance");
            this.checkBox1.BackgroundImage = (Image) manager.GetObject("checkBox1.BackgroundImage");
            this.checkBox1.CheckAlign = (ContentAlignment) manager.GetObject("checkBox1.CheckAlign");
            this.checkBox1.Dock = (DockStyle) manager.GetObject("checkBox1.Dock");
            this.checkBox1.Enabled = (bool) manager.GetObject("checkBox1.Enabled");
            this.checkBox1.FlatStyle = (FlatStyle) manager.GetObject("checkBox1.FlatStyle");
            this.checkBox1.Font = (Font) manager.GetObject("checkBox1.Font");
            this.checkBox1.Image = (Image) manager.GetObject("checkBox1.Image");
            this.checkBox1.ImageAlign = (ContentAlignment) manager.GetObject("checkBox1.ImageAlign");
            this.checkBox1.ImageIndex = (int) manager.GetObject("checkBox1.ImageIndex");
            this.checkBox1.ImeMode = (ImeMode) manager.GetObject("checkBox1.ImeMode");
            this.checkBox1.Location = (Point) manager.GetObject("checkBox1.Location");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = (RightToLeft) manager.GetObject("checkBox1.RightToLeft");
            this.checkBox1.Size = (Size) manager.GetObject("checkBox1.Size");
            this.checkBox1.TabIndex = (int) manager.GetObject("checkBox1.TabIndex");
            this.checkBox1.Text = manager.GetString("checkBox1.Text");
            this.checkBox1.TextAlign = (ContentAlignment) manager.GetObject("checkBox1.TextAlign");
            this.checkBox1.Visible = (bool) manager.GetObject("checkBox1.Visible");
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.AccessibleDescription = manager.GetString("$this.AccessibleDescription");
            this.AccessibleName = manager.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = (Size) manager.GetObject("$this.AutoScaleBaseSize");
            this.AutoScroll = (bool) manager.GetObject("$this.AutoScroll");
            this.AutoScrollMargin = (Size) manager.GetObject("$this.AutoScrollMargin");
            this.AutoScrollMinSize = (Size) manager.GetObject("$this.AutoScrollMinSize");
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            base.ClientSize = (Size) manager.GetObject("$this.ClientSize");
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.checkBoxDeviceFound);
            base.Controls.Add(this.checkBoxEthernetConnected);
            base.Controls.Add(this.checkBoxIPConflicting);
            base.Controls.Add(this.checkBoxGetInfoOnClients);
            base.Controls.Add(this.checkBoxHavaConfigured);
            base.Controls.Add(this.checkBoxMultipleHAVA);
            base.Controls.Add(this.checkBoxPCConnected);
            base.Controls.Add(this.checkBoxCheckHAVA);
            base.Controls.Add(this.checkBoxNewVersion);
            base.Enabled = (bool) manager.GetObject("$this.Enabled");
            this.Font = (Font) manager.GetObject("$this.Font");
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.ImeMode = (ImeMode) manager.GetObject("$this.ImeMode");
            base.Location = (Point) manager.GetObject("$this.Location");
            base.MaximumSize = (Size) manager.GetObject("$this.MaximumSize");
            base.MinimizeBox = false;
            base.MinimumSize = (Size) manager.GetObject("$this.MinimumSize");
            base.Name = "SettingsDialog";
            this.RightToLeft = (RightToLeft) manager.GetObject("$this.RightToLeft");
            base.StartPosition = (FormStartPosition) manager.GetObject("$this.StartPosition");
            this.Text = manager.GetString("$this.Text");
            base.Load += new EventHandler(this.SettingsDialog_Load);
            base.ResumeLayout(false);
        }

        public void IPConflict(bool bEnable)
        {
            this.checkBoxIPConflicting.Enabled = bEnable;
        }

        public void MultipleHAVA(bool bEnable)
        {
            this.checkBoxMultipleHAVA.Enabled = bEnable;
        }

        /// <summary>
        /// Undoes every earlier enable call at once; checked states and fields are left as they
        /// are.
        /// </summary>
        public void ReEnable()
        {
            this.checkBoxNewVersion.Enabled = true;
            this.checkBoxCheckHAVA.Enabled = true;
            this.checkBoxPCConnected.Enabled = true;
            this.checkBoxMultipleHAVA.Enabled = true;
            this.checkBoxHavaConfigured.Enabled = true;
            this.checkBoxGetInfoOnClients.Enabled = true;
            this.checkBoxIPConflicting.Enabled = true;
            this.checkBoxEthernetConnected.Enabled = true;
            this.checkBoxDeviceFound.Enabled = true;
            this.checkBox1.Enabled = true;
        }

        /// <summary>
        /// Because Load calls Init, ticks set by a caller before Show are overwritten.
        /// </summary>
        private void SettingsDialog_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        public void VersionCompare(bool bEnable)
        {
            this.checkBoxNewVersion.Enabled = bEnable;
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes, and that
        /// handler updates the field. For example, on first load checkBoxNewVersion starts
        /// unchecked, so setting it to false raises nothing and m_bVersionCompare keeps its
        /// initializer value of false. checkBoxCheckHAVA goes from false to true, so its handler
        /// sets m_bHAVAConnected to true.
        /// </summary>
        public void Init()
        {
            this.checkBoxNewVersion.Checked = false;
            this.checkBoxCheckHAVA.Checked = true;
            this.checkBoxPCConnected.Checked = true;
            this.checkBoxMultipleHAVA.Checked = false;
            this.checkBoxHavaConfigured.Checked = false;
            this.checkBoxGetInfoOnClients.Checked = true;
            this.checkBoxIPConflicting.Checked = true;
            this.checkBoxEthernetConnected.Checked = true;
            this.checkBoxDeviceFound.Checked = true;
            this.checkBox1.Checked = true;
        }
    }
}
