/*
 * Handles the help-text strip, the advanced IR-code tab, software and firmware version checks,
 * firmware upgrade and the network and help-topic controls of the setup form. Long work runs on
 * background threads: version checks use m_thdCheckVersion and m_VersionCheck, firmware upgrade
 * uses m_thdFirmwareUpdate, and reconnecting uses m_thdHAVAState; each start is paired with a
 * timer start. The IR handlers share selection state (m_iSelectedDeviceType,
 * m_strSelectedDeviceType, m_iSelectedDeviceId) that the type, brand and code combo boxes fill in
 * turn and the test button reads. Errors inside most handlers are caught and sent to LogTrace and
 * LogError rather than shown to the user.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Diagnostics;
using System.Net.NetworkInformation;
using HAVAFullSetup.Utils;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using System.ServiceProcess;
using System.IO;
using System.Runtime.InteropServices;
using HAVAFullSetup;


/// <summary>
/// Summary description for Form1.
/// </summary>
namespace HAVAFullSetup

{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
		#region LogError"(Trace"ng./
		/// <summary>
		/// Writes the prefixed text to m_ErrorLog without a time, then appends a wall-clock time
		/// only for the Trace output; parts are not zero-padded, so 9:05:07.042 appears as
		/// "9:5:7:42". Always returns true.
		/// </summary>
		private bool LogErrorTrace(string strDesc)
		{
			string strErrorDesc = "HAVA Setup Wizard :" + strDesc;

			m_ErrorLog.WriteToLog(strErrorDesc);

			strErrorDesc += ( "\tTime : " + 
				DateTime.Now.Hour.ToString() + ":" + 
				DateTime.Now.Minute.ToString() + ":" +
				DateTime.Now.Second.ToString() + ":" +
				DateTime.Now.Millisecond.ToString());

			Trace.WriteLine (strErrorDesc);
			return true;
		}
		#endregion

		#region HelperFunctions

		private void makeSubstringBold(System.Windows.Forms.Label label, System.Windows.Forms.Label labelBold, string SubsString)
		{
			try
			{
				// Exceptions from the helper are logged and swallowed, so a failed bold formatting
				// leaves the labels as they were.
				StringUtils.makeSubstringBold(label,labelBold,SubsString);
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

		}

		/// <summary>
		/// Places label2 directly after the drawn text of label1 by measuring that text's rendered
		/// width; for example a width of 120 with label1.Left at 30 moves label2.Left to 150.
		/// </summary>
		private void concatLabels(Label label1, Label label2)
		{
			int space=0;
			using(Graphics g=label1.CreateGraphics ())
			{
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				string s=label1.Text;
				// The range starts at character 0 and spans Length-1 characters of the label text.
				System.Drawing.CharacterRange[] characterRanges = new CharacterRange[]{ new CharacterRange(0,s.Length-1) };

				StringFormat fmt=new StringFormat();
				// MeasureTrailingSpaces makes trailing blanks count toward the width, so a text
				// ending in a space leaves a gap before label2.
				fmt.FormatFlags=StringFormatFlags.MeasureTrailingSpaces;

				fmt.SetMeasurableCharacterRanges(characterRanges);
				RectangleF layoutRect=new RectangleF(label1.Location,label1.Size);

				Region [] rg=g.MeasureCharacterRanges (s,label1.Font,layoutRect,fmt);
				// Only the width of the measured bounds is used; the layout rectangle's position
				// does not change the result.
				RectangleF rect=rg[0].GetBounds(g);

				space=(int)rect.Width;
				label2.Left=label1.Left+space;
				g.Dispose();
			}
		}
		#endregion

		#region DisplayTip&Error
		/// <summary>
		/// Black text with the tip icon; unlike ClearTipArea it does not hide the error icon.
		/// </summary>
		private void DisplayTipMessage(string Text)
		{
			labelHelpText.Text  = Text ;
			labelHelpText.ForeColor = Color.Black;
			bitmapButtonTip.Visible = true;
		}
		/// <summary>
		/// Same as a tip but hides the tip icon, leaving plain black text.
		/// </summary>
		private void DisplayInformation(string Text)
		{
			labelHelpText.Text  = Text ;
			labelHelpText.ForeColor = Color.Black;
			bitmapButtonTip.Visible = false;
		}
		/// <summary>
		/// Red text with the error icon shown.
		/// </summary>
		private void DisplayErrorMessage(string Text)
		{					
			labelHelpText.Text  = Text ;
			labelHelpText.ForeColor = Color.Red;
			bitmapButtonError.Visible = true;
		}
		/// <summary>
		/// Red text only; neither icon's visibility changes, which lets
		/// DisplayFirmwareWarningMessage redraw the warning repeatedly.
		/// </summary>
		private void DisplayWarningMessage(string Text)
		{					
			labelHelpText.Text  = Text ;
			labelHelpText.ForeColor = Color.Red;
		}

		private void ClearTipArea()
		{
			labelHelpText.Text  = "";
			bitmapButtonTip.Visible = false;
			bitmapButtonError.Visible = false;
		}
		#endregion

		#region Advance Code Tab Implementations

		private void checkBoxDeviceNotInList_CheckedChanged(object sender, System.EventArgs e)
		{
			// FindStringExact returns -1 when the none entry is missing, and assigning -1 clears
			// the selection of comboBox2.
			if (checkBoxDeviceNotInList.Checked)
				comboBox2.SelectedIndex = comboBox2.FindStringExact(m_strCustomIRTypeNone, -1);
		}

		private void comboBoxCustomIRCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			// Runs on every selection change including a cleared list, so -1 is ignored before any
			// parsing.
			if (comboBoxCustomIRCode.SelectedIndex == -1)
				return;
			try
			{
				m_bDeviceVerified = true;

				if (comboBoxCustomIRType.Text == m_strCustomIRType)
				{

					// m_iIRAllDeviceTypes and m_iIRAllDeviceTypesRepChar are parallel to the code
					// list, so the code's index picks the matching type; the count check keeps a
					// shorter array from being indexed out of range.
					if(comboBoxCustomIRCode.Items.Count > 0
						&& comboBoxCustomIRCode.SelectedIndex != -1
						&& m_iIRAllDeviceTypes.Count > comboBoxCustomIRCode.SelectedIndex)
					{
						m_iSelectedDeviceType = Convert.ToUInt32(m_iIRAllDeviceTypes[comboBoxCustomIRCode.SelectedIndex]);
						m_strSelectedDeviceType = m_iIRAllDeviceTypesRepChar[comboBoxCustomIRCode.SelectedIndex].ToString();
					}
				}

				uint iDeviceType = m_iSelectedDeviceType;
				// eliminate the character and convert the rest to integer
				string sCode = comboBoxCustomIRCode.Text.Remove(0,1);
				uint iDevice = Convert.ToUInt32(sCode);
				m_iSelectedDeviceId = iDevice;
				bool bFetchSucess = true;

				// If the commands for this type and code cannot be fetched, a local code-set file
				// named from the code text and the IR type description, under the application
				// folder, is uploaded instead before the list is built.
				AddSupportedCommands(iDeviceType, iDevice, ref comboBoxCustomIRControlCommands , ref bFetchSucess);
				if (!bFetchSucess)
				{
					string pszIRDescription = "";
					GetIRTypeString(ref pszIRDescription);
					string sFileName = Application.StartupPath  + "\\"  + comboBoxCustomIRCode.Text + "_" + pszIRDescription + ".bin"; 
					LogTrace("File Path to upload", sFileName);
					UploadDeviceFile(iDeviceType, m_iSelectedDeviceId, sFileName, ref comboBoxCustomIRControlCommands);
				}
				// The command list is rebuilt in both cases, filtered by the show-all checkbox.
				AddCommandList(ref comboBoxCustomIRControlCommands, checkBoxShowAllIRButtons.Checked);
			}
			catch (Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
		}
		#endregion
		#region Advance Software
		private void buttonAdvancedSoftwareVersionCheck_Click(object sender, System.EventArgs e)
		{
			linkLabelAdvancedSoftwareLink.Visible = false;
			// The mode set here decides which tab's controls NewVersionAvailableResults updates,
			// so it must be set before the check thread starts.
			m_VersionCheck = SetupCheckVersion.enmCheckVersionSetup;
			labelAdvancedSoftwareNewVersion.Text =ResourceReader.GetString("str_429");
			// The button stays disabled until NewVersionAvailableResults re-enables it for this
			// mode.
			buttonAdvancedSoftwareVersionCheck.Enabled = false;
			// A previous check still running gets at most 10 ms to finish; a new thread is started
			// regardless and replaces the reference.
			if( null!=m_thdCheckVersion && m_thdCheckVersion.IsAlive )
				m_thdCheckVersion.Join(10);
			CheckAdvancedNewVersion();
		}
		#endregion

		#region Advance Functrionality

		private void buttonCheckFirmwareUpdates_Click(object sender, System.EventArgs e)
		{
			linkLabelFirmwareUpdate.Visible = false;
			m_VersionCheck = SetupCheckVersion.enmCheckVersionUpdateFirmWare;
			labelAdvancedFirmwareUpdateNewVersionAvailable.Text =ResourceReader.GetString("str_429");
			buttonCheckFirmwareUpdates.Enabled = false;
			if( null!=m_thdCheckVersion && m_thdCheckVersion.IsAlive )
				m_thdCheckVersion.Join(10);
			// Same sequence as the software check, but in firmware mode.
			CheckAdvancedNewVersion();
		}

		/// <summary>
		/// Starts ThreadCheckVersion as a background thread, so it will not keep the process alive,
		/// and starts timerCheckHAVA alongside it. The wait cursor is reset here only if starting
		/// fails. Always returns true.
		/// </summary>
		private bool CheckAdvancedNewVersion()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				m_thdCheckVersion = (System.Threading.Thread) new Thread(new ThreadStart(this.ThreadCheckVersion));
				m_thdCheckVersion.IsBackground = true;
				m_thdCheckVersion.Start();
				timerCheckHAVA.Start();
			}
			catch(Exception ex)
			{
				this.Cursor = Cursors.Arrow;
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Reads m_bNewVersionAvailable, m_bInternetConnected and m_strNewVersion, which the check
		/// thread is expected to have set, and shows the outcome on the tab chosen by
		/// m_VersionCheck. Any other mode changes nothing but the cursor. Always returns true.
		/// </summary>
		private bool NewVersionAvailableResults()
		{
			try
			{
				this.Cursor = Cursors.Arrow;
				switch (m_VersionCheck)
				{
					case SetupCheckVersion.enmCheckVersionUpdateFirmWare :
						buttonCheckFirmwareUpdates.Enabled =
							true;
						if (m_bNewVersionAvailable == true)
						{
							linkLabelFirmwareUpdate.Visible = true;
							linkLabelFirmwareUpdate.Enabled =true;
							string strAppVersion = "";
							string strBuildTime = "";
							// m_strNewVersion is split into an application version and a build
							// time; only the application version is displayed.
							GetFirmwareVersionString (ref m_strNewVersion , ref strAppVersion , ref strBuildTime);
							labelAdvancedFirmwareUpdateNewVersionAvailable.Text  = string.Format(ResourceReader.GetString("str_564"), strAppVersion);
							// The link is moved to sit right after the new label text, which is
							// why the text is set first.
							concatLabels(labelAdvancedFirmwareUpdateNewVersionAvailable,linkLabelFirmwareUpdate);
						}
						else
						{
							// The offline message takes priority over the up-to-date message; the
							// early return has the same effect as the break.
							if (m_bInternetConnected == false)
							{
								labelAdvancedFirmwareUpdateNewVersionAvailable.Text = 
									ResourceReader.GetString("str_479");
								return true;
							}
							else
							{
								labelAdvancedFirmwareUpdateNewVersionAvailable.Text = 
									ResourceReader.GetString("str_480") + " " ;
							}
						}
						break;

					case SetupCheckVersion.enmCheckVersionSetup :
						buttonAdvancedSoftwareVersionCheck.Enabled = 
							true;
						if (m_bNewVersionAvailable == true)
						{
							linkLabelAdvancedSoftwareLink.Visible = true;
							linkLabelAdvancedSoftwareLink.Enabled = true;
							labelAdvancedSoftwareNewVersion.Text= 
								string.Format(ResourceReader.GetString("str_564"), m_strNewVersion);
							concatLabels(labelAdvancedSoftwareNewVersion,linkLabelAdvancedSoftwareLink);
						}
						else
						{
							linkLabelAdvancedSoftwareLink.	Visible = false;
							if (m_bInternetConnected == false)
							{
								labelAdvancedSoftwareNewVersion.Text =
									ResourceReader.GetString("str_479");
								return true;
							}
							else
							{
								labelAdvancedSoftwareNewVersion.Text = 
									ResourceReader.GetString("str_481") ;
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}		
		#endregion

		#region Advance Firmware Upgrade
		private void buttonAdvancedFirmwareUpdate_Click(object sender, System.EventArgs e)
		{
			// ValidateFirmwareFile checks the path held in the label and reports the file type
			// through the ref argument.
			int iFirmwareFileType = -1;
			if (ValidateFirmwareFile(labelFirmwarimage.Text, ref iFirmwareFileType) == false)
			{
				// On failure the path is cleared and focus goes to the image selection button, so
				// no upgrade starts.
				this.labelFirmwarimage.Text = "";
				this.buttonSelectFirmwareImage.Focus();
				return;
			}		
			labelAdvancedFirmwareUpdateStatus.Text = ResourceReader.GetString("str_430");
			DisplayWarningMessage(m_strFirwareUpdateTextWarning);
			// The file type is stored in a field before the worker thread starts.
			m_iFirmwareFileType = iFirmwareFileType;

			this.Cursor = Cursors.WaitCursor;
			buttonAdvancedFirmwareUpdate.Enabled = false;
			// The worker is a static procedure in ThreadProcs; timerCheckVersion is started
			// alongside it.
			m_thdFirmwareUpdate = new Thread(new ThreadStart(HAVAFullSetup.Form1.ThreadProcs.FirmwareUpdate));

			m_thdFirmwareUpdate.IsBackground  = true;
			m_thdFirmwareUpdate.Start ();
			timerCheckVersion.Start();
		}

		/// <summary>
		/// Restores the controls after an upgrade and marks the device as reconnecting. In
		/// access-point mode a background scan of SSIDs is started; otherwise a background check of
		/// whether the device is reachable is started.
		/// </summary>
		private void AdvanceFirmwareUpdateDone()
		{
			labelFirmwarimage.Focus ();
			buttonAdvancedFirmwareUpdate.Enabled = true;
			buttonExit.Enabled = true;
			labelAdvancedFirmwareUpdateStatus.Text = ResourceReader.GetString("str_431");
			labelAdvancedFirmwareUpdateStatus.ForeColor = Color.Black;
			m_ConfigureHAVADevice.Reconnecting = true;
			if(m_ConfigureHAVADevice.AccessPointMode)
				m_thdHAVAState = 
					new Thread(new ThreadStart(HAVAFullSetup.Form1.ThreadProcs.ThreadScanSSIDs));
			else
				m_thdHAVAState = new Thread(new ThreadStart(HAVAFullSetup.Form1.ThreadProcs.IsHavaAvailable));

			m_thdHAVAState.IsBackground  = true;
			m_thdHAVAState.Start ();
		}

		/// <summary>
		/// At the install location only the flag is recorded and nothing on screen changes.
		/// Otherwise the status text reflects the connection, and on reconnect the service link is
		/// torn down and reinitialised before the general details are read again.
		/// </summary>
		public void HAVAConnectedStatus (bool bConnected)
		{
			if (m_Setuplocation == SetupLocation.enmInstallVersion)
			{
				m_bCheckPCConnected = bConnected;
				return;
			}

			if (!bConnected)
				labelAdvancedFirmwareUpdateStatus.Text = ResourceReader.GetString("str_565");
			else
			{
				labelAdvancedFirmwareUpdateStatus.Text = ResourceReader.GetString("str_566");
				UninitHAVASrv ();
				if (InitHAVASrv () == true)
				{
					GetGeneralTabDetails();

					// The hardware version is parsed as base-10 and divided by one million:
					// "2000123" gives 2 and appends "-32", while "999999" gives 0 and appends
					// "-64". This line has no try block, so a non-numeric value throws to the
					// caller.
					int l32_64 = Convert.ToInt32(m_strHAVAHardwareVersion ,10) / 1000000;
					// The suffix is appended to whatever GetGeneralTabDetails left in
					// m_strHAVAFirmwareVersionString.
					m_strHAVAFirmwareVersionString += l32_64 == 0 ? "-64" : "-32";
					labelAdvancedFirmwareCurrentVersion.Text =ResourceReader.GetString("str_535");
					labelAdvancedFirmwareCurrentVersion.Text += m_strHAVAFirmwareVersionString;
				}
			}
			// The wait cursor from the upgrade is cleared here in both connected and disconnected
			// cases, but not on the install-location path.
			this.Cursor = Cursors.Arrow;
		}
		#endregion

		#region Event Handlers
		private void linkLabelAdvancedSoftwareLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{					
			// Each link handler launches the IExplore program with the address held in a form
			// field.
			Process.Start("IExplore" ,m_strSetupNewVersionPageURL);
		}

		private void linkLabelFirmwareUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{	
			Process.Start("IExplore" ,m_strFirmwareNewVersionPageURL);
		}

		private void linkLabelMSXML6Download_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{	
			Process.Start("IExplore" ,m_strMSXML6DownloadLink);
		}

		private void linkLabelWLANAPIDownload_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{	
			Process.Start("IExplore" ,m_strWLANAPIDownloadLink);
		}

		private void labelAdvancedFirmwareUpdateNewVersionAvailable_Click(object sender, System.EventArgs e)
		{
		}

		private void label68_Click(object sender, System.EventArgs e)
		{		
		}

        /// <summary>
        /// For the custom entry the brand list is emptied and the code list is filled with every
        /// device set using wildcards. For any other entry the type string and number come from two
        /// arrays indexed by the type's position, and brands for that type are loaded.
        /// </summary>
        private void comboBoxCustomIRType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxCustomIRType.SelectedIndex != -1)
			{
				if (comboBoxCustomIRType.Text == m_strCustomIRType)
				{
					// filled this list, if the HAVA is connected directly to the PC and
					// code set is uploaded. otherwise this list shoud be empty
					comboBoxCustomIRBrand.Items.Clear();
					AddAllDeviceSet("*", "*", "*","*", ref comboBoxCustomIRCode);

					if(comboBoxCustomIRCode.Items.Count > 0
						&& comboBoxCustomIRCode.SelectedIndex != -1
						&& m_iIRAllDeviceTypes.Count > comboBoxCustomIRCode.SelectedIndex)
					{
						m_iSelectedDeviceType = Convert.ToUInt32(m_iIRAllDeviceTypes[comboBoxCustomIRCode.SelectedIndex]);
						m_strSelectedDeviceType = m_iIRAllDeviceTypesRepChar[comboBoxCustomIRCode.SelectedIndex].ToString();
					}
				}
				else
				{
					// m_sAdvancedDeviceLTRTypeDetails and m_sAdvancedDeviceTypeDetails must have
					// the same order as the type combo box items.
					m_strSelectedDeviceType =  m_sAdvancedDeviceLTRTypeDetails[comboBoxCustomIRType.SelectedIndex];
					m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxCustomIRType.SelectedIndex];
					AddBrands(m_strSelectedDeviceType, m_strSelectedDeviceType, ref comboBoxCustomIRBrand , true );
				}				
			}
		}

		private void comboBoxCustomIRBrand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // With no brand selected, "*" is passed as the brand so codes are listed for the type
            // across brands.
            if (comboBoxCustomIRBrand.SelectedIndex != -1)
			{
				AddDeviceSet(m_strSelectedDeviceType, m_strSelectedDeviceType, comboBoxCustomIRBrand.Text, "", ref comboBoxCustomIRCode);
			}
			else
			{
				AddDeviceSet(m_strSelectedDeviceType, m_strSelectedDeviceType, "*","", ref comboBoxCustomIRCode);
			}
		}

        /// <summary>
        /// Sends the selected command for the current device type and code. The command's name is
        /// looked up in the array for the device type, and that position indexes m_iIRCommands, so
        /// the two lists must stay parallel.
        /// </summary>
        private void buttonCustomIRTest_Click(object sender, System.EventArgs e)
		{			
			if (comboBoxCustomIRControlCommands.SelectedIndex == -1)
			{
				LogTrace("No IR Code selected");
				return;
			}
			// at install point
			uint iDeviceType	= m_iSelectedDeviceType;
			uint iDevice		= m_iSelectedDeviceId;

			System.Collections.ArrayList pszIRCommands = null;
			int icmdIndex = -1;
			bool bIRCmds = GetIRCommadArray (iDeviceType, ref pszIRCommands);

			// When the command array cannot be fetched the index stays -1 and nothing is sent.
			if (bIRCmds)
				icmdIndex = pszIRCommands.IndexOf(comboBoxCustomIRControlCommands.Text);
			if (icmdIndex == -1)
				return;

			if(!SendCommandToDevice(iDeviceType, iDevice, (uint)m_iIRCommands[icmdIndex]))
			{
				LogTrace("IR command failed for device type " + m_strSelectedDeviceType +
					" and Device Code " + m_iSelectedDeviceId.ToString() + " Command ID ",
					m_iIRCommands[icmdIndex].ToString());
			}
		}

		private void radioButtonAdvancedHAVAAsAccesspoint_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAdvancedHAVAAsAccesspoint.Checked == true)
			{
				comboBoxAdvancedBrand.Items.Clear();
				comboBoxAdvancedBrand.Items.Add("G");
				comboBoxAdvancedBrand.Items.Add("A");
				comboBoxAdvancedBrand.SelectedIndex = 0;					
				comboBoxAdvancedChannel.Enabled = true;

				// Removing index 2 before index 1 leaves only the first page whichever of two or
				// three pages exist, before the settings page for this mode is added.
				if(tabControlAdvancedVideo.Controls.Count == 3)
					tabControlAdvancedVideo.Controls.RemoveAt (2);
				if(tabControlAdvancedVideo.Controls.Count ==2)
					tabControlAdvancedVideo.Controls.RemoveAt (1);
				tabControlAdvancedVideo.Controls.Add (tabPageAPSettings);

				textBoxHAVAAccessP.Enabled = true;
				comboBoxAdvancedVideoSSIDList.Enabled = false;
				radioButtonAdvancedVideoNone.Checked = true;
				
				// Keys are disabled because the security choice is reset to none just above.
				textBoxAdvancedVideoKey.Enabled = false;
				textBoxAdvancedVideoConfirmKey.Enabled = false;				
				comboBoxAdvancedChannel.SelectedIndex = 0;
				textBoxHAVAAccessP.Focus();
				radiobtnAdvancedAvailableNetworks.Enabled = false;
				radioButtonAdvancedNotListed.Enabled = false;

				buttonApply.Enabled = true;
			}
		}

		private void radioButtonAdvancedConnecttoexistingaccesspoint_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAdvancedConnecttoexistingaccesspoint.Checked == true)
			{
				comboBoxAdvancedBrand.Items.Clear();
				comboBoxAdvancedBrand.Items.Add(m_strAuto);
				comboBoxAdvancedBrand.Items.Add("G");
				comboBoxAdvancedBrand.Items.Add("A");
				// Index 1 is the "G" entry, since the auto entry sits at index 0 in this mode.
				comboBoxAdvancedBrand.SelectedIndex = 1;
				comboBoxAdvancedChannel.Enabled = false;
				
				if(tabControlAdvancedVideo.Controls.Count == 3)
					tabControlAdvancedVideo.Controls.RemoveAt (2);
				if(tabControlAdvancedVideo.Controls.Count ==2)
					tabControlAdvancedVideo.Controls.RemoveAt (1);
				tabControlAdvancedVideo.Controls.Add (tabPageIPSettings);

				radiobtnAdvancedAvailableNetworks.Enabled = true;
				radiobtnAdvancedAvailableNetworks.Checked =true;
				radioButtonAdvancedNotListed.Enabled = true;
				textBoxHAVAAccessP.Visible = true;
				comboBoxAdvancedVideoSSIDList.Visible = true;
				buttonApply.Enabled = true;
			}
		}

		private void radioButtonAdvancedWPA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAdvancedWPA.Checked == true)
			{
				textBoxAdvancedVideoKey.Enabled = true;
				textBoxAdvancedVideoConfirmKey.Enabled = true;
			}
		}
		

		private void label82_Click(object sender, System.EventArgs e)
		{
		
		}

		private void radioButtonAdvancedDHCPServerOn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAdvancedDHCPServerOn.Checked == true)
			{
				// The chained assignment enables the start address and port count together; the
				// DHCP-off handler disables both.
				ipAddressControlAPStartIp.Enabled = textBoxAPNoofports.Enabled= true;
			}
		}

		private void radioButtonAdvancedDHCPServerOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAdvancedDHCPServerOff.Checked == true)
			{
				ipAddressControlAPStartIp.Enabled = textBoxAPNoofports.Enabled= false;
			}
		}

		/// <summary>
		/// Sets the help topic for the selected info page. From index 2 on, the index alone does
		/// not decide the page, so SelectedTab is checked and picks the next page's topic when that
		/// page is showing.
		/// </summary>
		private void tabControlInfo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (tabControlInfo.SelectedIndex)
			{
				case 0:
					helpProvider1.SetHelpKeyword (this,"infogeneral.htm");
					helpProvider1.SetHelpNavigator (this, HelpNavigator.Topic);
					break;
				case 1:
					helpProvider1.SetHelpKeyword (this,"infolan.htm");
					helpProvider1.SetHelpNavigator (this, HelpNavigator.Topic);
					break;
				case 2 :
					helpProvider1.SetHelpKeyword (this,"infowifi.htm");
					if (tabControlInfo.SelectedTab == tabPageStatus)
						helpProvider1.SetHelpKeyword (this,"infostatus.htm");
					helpProvider1.SetHelpNavigator (this, HelpNavigator.Topic);
					break;
				case 3 :
					helpProvider1.SetHelpKeyword (this,"infostatus.htm");
					if (tabControlInfo.SelectedTab == tabPageAudioVideo)
						helpProvider1.SetHelpKeyword (this,"infoav.htm");
					helpProvider1.SetHelpNavigator (this, HelpNavigator.Topic);
					break;
				case 4 :
					helpProvider1.SetHelpKeyword (this,"infoav.htm");
					if (tabControlInfo.SelectedTab == tabPageRemoteInfo)
						helpProvider1.SetHelpKeyword (this,"inforemote.htm");
					helpProvider1.SetHelpNavigator (this, HelpNavigator.Topic);
					break;
				case 5 :
					helpProvider1.SetHelpKeyword (this,"inforemote.htm");
					helpProvider1.SetHelpNavigator (this, HelpNavigator.Topic);
					break;
				default :
					break;
			}
		}

		private void radioButtonWIFISettingsWPA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonWIFISettingsWPA.Checked == true)
			{
				textBoxKey.Enabled = true;
				textBoxConfirmKey.Enabled = true;
			}
		}

		private void radioButtonWIFISettings23WPA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonWIFISettings23WPA.Checked == true)
			{
				textBoxKey23.Enabled = true;
				textBoxConfirmKey23.Enabled = true;
			}		
		}

		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		private void radioButton12_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton12.Checked == true) 
			{
				// Each device radio button carries the type string in AccessibleName and the
				// numeric type in AccessibleDescription; a non-numeric description throws, as
				// these handlers have no try block.
				m_strSelectedDeviceType=radioButton12.AccessibleName;
				m_iSelectedDeviceType  = Convert.ToUInt32(radioButton12.AccessibleDescription);
			}			
		}		
		private void radioButton11_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton11.Checked == true) 
			{
				m_strSelectedDeviceType=radioButton11.AccessibleName;
				m_iSelectedDeviceType  = Convert.ToUInt32(radioButton11.AccessibleDescription);
			}
		}

		private void radioButton10_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton10.Checked == true) 
			{
				m_strSelectedDeviceType=radioButton10.AccessibleName;
				m_iSelectedDeviceType  = Convert.ToUInt32(radioButton10.AccessibleDescription);
			}
		}

		private void radioButton9_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton9.Checked == true) 
			{
				m_strSelectedDeviceType=radioButton9.AccessibleName;
				m_iSelectedDeviceType  = Convert.ToUInt32(radioButton9.AccessibleDescription);
			}
		}
		#endregion

		/// <summary>
		/// Makes the upgrade warning blink using m_iLoops as a counter. While the warning is shown
		/// and the counter is under 100, it is redrawn and counted up. Past 100 the counter
		/// restarts at 0 and the text is cleared; it stays blank until the counter reaches 50, when
		/// the warning returns with the counter at 1. That gives about 99 shown calls, then about
		/// 49 blank.
		/// </summary>
		private bool DisplayFirmwareWarningMessage ()
		{
			int iRepeat  = 100;

			if (m_iLoops < (iRepeat) && labelHelpText.Text == m_strFirwareUpdateTextWarning)
			{
				DisplayWarningMessage (m_strFirwareUpdateTextWarning);
				m_iLoops ++;
			}
			else
			{
				if (m_iLoops >= iRepeat)
					m_iLoops = 0;
				// The text is cleared here even when it is not the warning, so any other message
				// in the strip is replaced by the warning on a later call.
				labelHelpText.Text = "";
				m_iLoops ++;
				if (m_iLoops >= (iRepeat - 50))
				{
					DisplayWarningMessage (m_strFirwareUpdateTextWarning);
					m_iLoops =1;
				}
			}
			return true;
		}
	}
}
