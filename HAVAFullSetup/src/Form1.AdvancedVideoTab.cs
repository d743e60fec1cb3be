/*
 * Drives the setup form's screens for the advanced info, firmware update and video settings tabs,
 * and for several wizard pages (graph build failure, no Wi-Fi, two warnings and the first-time
 * choice). Most page methods call InitializeControls first, then show and enable the buttons for
 * that page, set a dialog id and record the page in m_Setuplocation, which ShowAdvancedVideoTab
 * checks. The video tab has two stages: BuildAdvancedTabVideoGraph records the build step and
 * starts ThreadBuildGraph on a background thread, and ShowAdvancedVideoTab builds the preview with
 * DisplayVideo and fills the tuner, country, standard and IR controls only while m_Setuplocation
 * still names that build step. Each method catches its exceptions, logs them through LogTrace and
 * LogError and returns true, except that ShowAdvancedVideoTab returns false when the graph build
 * fails.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using System.Text;
using System.Net.NetworkInformation;
using System.ServiceProcess;
/****** Using My controls **********/
/***********************************/

namespace HAVAFullSetup {
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter {
		/// <summary>
		/// Only lays out the info page: the wizard buttons are hidden, the advanced navigation
		/// buttons are shown and enabled, buttonInfo gets focus, and F1 help points at the general
		/// info topic. The data on the page comes from GetInfoTabDetails, which FillDataInTabs
		/// calls.
		/// </summary>
		private bool ShowAdvancedInfoTab() {
			try {
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_66");
				labelMessage.Text = "";

				panelAdvancedInfo.Visible			= true;
				buttonUpdate.Visible				= false;
				buttonDetect.Visible				= false;
				buttonAdmin.Visible					= false;
				buttonRemote.Visible				= false;
				buttonVideo.Visible					= false;
				buttonExit.Visible					= true;
				buttonRefresh.Visible				= true;
				buttonExit.Enabled					= true;
				buttonAdvancedUpdate.Visible		= true;
				buttonAdvancedVideo.Visible			= true;
				buttonAdvancedSettings.Visible		= true;
				buttonAdvancedSetup.Visible			= true;
				buttonAdvancedWizard.Visible		= true;
				buttonInfo.Visible					= true;
				buttonAdvancedUpdate.Enabled		= true;
				buttonAdvancedVideo.Enabled			= true;
				buttonAdvancedSettings.Enabled		= true;
				buttonAdvancedSetup.Enabled			= true;
				buttonAdvancedWizard.Enabled		= true;
				buttonInfo.Enabled					= true;
				buttonAdvanced.Visible				= false;

				buttonInfo.Focus();
				buttonInfo.Select();
				SetDialogID(63);
				m_Setuplocation	= SetupLocation.enmAdvancedInfoTab;
				helpProvider1.SetHelpKeyword(this, "infogeneral.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}
		/// <summary>
		/// Wraps GetInfoTabDetails so that a failure is logged rather than thrown to the caller;
		/// the result is true either way.
		/// </summary>
		private bool FillDataInTabs() {
			try {
				GetInfoTabDetails();
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		/// <summary>
		/// Prepares the software and firmware update tab. It resets the progress bar, keeps both
		/// update links disabled and the software link hidden until a check runs, and writes the
		/// current setup and firmware versions into their labels. The check buttons are enabled
		/// near the end, so an exception earlier in the method leaves them in whatever state
		/// InitializeControls set.
		/// </summary>
		private bool AdvancedFirmwareUpdateTab() {
			try {
				InitializeControls();
				labelMessage.Text						= ResourceReader.GetString("str_67");
				buttonUpdate.Visible					= false;
				buttonDetect.Visible					= false;
				buttonAdmin.Visible						= false;
				buttonRemote.Visible					= false;
				buttonVideo.Visible						= false;
				buttonExit.Visible						= true;
				buttonExit.Enabled						= true;
				buttonApply.Enabled						= true;
				buttonAdvancedUpdate.Visible			= true;
				buttonAdvancedVideo.Visible				= true;
				buttonAdvancedSettings.Visible			= true;
				buttonAdvancedSetup.Visible				= true;
				buttonAdvancedWizard.Visible			= true;
				buttonInfo.Visible						= true;
				buttonAdvancedUpdate.Enabled			= true;
				buttonAdvancedVideo.Enabled				= true;
				buttonAdvancedSettings.Enabled			= true;
				buttonAdvancedSetup.Enabled				= true;
				buttonAdvancedWizard.Enabled			= true;
				buttonAdvanced.Visible					= false;
				buttonInfo.Enabled						= true;
				// Value is zeroed before the bounds are set, so it is already inside the new
				// 0..255 range when Maximum is assigned.
				progressBarAdvancedFirmwareUpdate.Value = 0;
				progressBarAdvancedFirmwareUpdate.Minimum = 0;
				progressBarAdvancedFirmwareUpdate.Maximum = 0xff;
				linkLabelAdvancedSoftwareLink.Enabled	= false;

                linkLabelFirmwareUpdate.Enabled = false;

				buttonAdvancedUpdate.Focus();
				buttonAdvancedUpdate.Select();

				labelAdvancedSoftwareUpdateCurrentVersion.Text  = ResourceReader.GetString("str_69") + "  ";
				labelAdvancedSoftwareUpdateCurrentVersion.Text += m_strHAVASetupVersion;
				labelAdvancedFirmwareCurrentVersion.Text		= ResourceReader.GetString("str_70") + "  ";
				// The firmware, firmware-string and kernel fields are refreshed by reference each
				// time the tab opens, and the suffix below is appended to the string left here.
				GetFirmwareVersionString(ref m_strHAVAFirmwareVersion, ref m_strHAVAFirmwareVersionString, ref m_strHAVAKernelVersion);
				// Integer division keeps only the digits above the sixth. For example "12000000"
				// gives 12 and the suffix "-32", while "999999" gives 0 and "-64". A null string
				// converts to 0, and a non-numeric string throws FormatException, which skips the
				// rest of the setup and goes to the catch block.
				int nHardwareVersion							= Convert.ToInt32(m_strHAVAHardwareVersion, 10) / 1000000;
				m_strHAVAFirmwareVersionString					+= nHardwareVersion == 0 ? "-64" : "-32";
				labelAdvancedFirmwareCurrentVersion.Text		+= m_strHAVAFirmwareVersionString;
				labelAdvancedFirmwareUpdateStatus.Text			= "";
				labelAdvancedSoftwareNewVersion.Text			= "";
				linkLabelAdvancedSoftwareLink.Visible			= false;
				tabControlAdvancedFirmwareUpdate.Visible		= true;
				SetDialogID(61);
				DisplayHelpTextAdvancedUpdateTab();
				buttonAdvancedSoftwareVersionCheck.Enabled	= true;
				buttonCheckFirmwareUpdates.Enabled = true;
				m_Setuplocation = SetupLocation.enmAdvancedFirmwareUpdateTab;
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		private bool ShowAdvancedVideoTab() {
			try {
				tabControlAdvancedVideoSettings.SelectedIndex	= 0;
				m_LastTabAdvancedVideoSettings					= tabControlAdvancedVideoSettings.SelectedTab;
				m_bAdvancedSettingsBuildGraph					= true;
				m_bFillData										= false;
				comboBoxAdvancedVideoDeviceList.Items.Clear();
				// The "none" entry is added first, and only when IR configuration is supported
				// without IR learning. The custom and learned entries are always appended after
				// the device names.
				if(m_bSupportIRConfig && !m_bIRLearningSupported) comboBoxAdvancedVideoDeviceList.Items.Add(m_strCustomIRTypeNone); // The new default device..Its value is zero
				// Device names equal to the str_583 resource string are left out of the list.
				for(int i = 0; i < m_sAdvancedDeviceDetails.Length; i++) if(m_sAdvancedDeviceDetails[i] != ResourceReader.GetString("str_583")) comboBoxAdvancedVideoDeviceList.Items.Add(m_sAdvancedDeviceDetails[i]);
				comboBoxAdvancedVideoDeviceList.Items.Add(m_strCustomIRType);
				if(m_bIRLearningSupported) comboBoxAdvancedVideoDeviceList.Items.Add(m_strCustomIRTypeLearned);
				// The preview graph is built synchronously here, before the location check.
				m_bBuildGraphSuccessful							= DisplayVideo();
				// BuildAdvancedTabVideoGraph sets this location. If something else has since
				// changed it, the graph is flagged for destruction and the controls are not
				// filled. That path still returns true.
				if(m_Setuplocation != SetupLocation.enmBuildAdvancedTabVideoGraph) {
					m_bDestroyGraph								= true; 
					return true; 
				}
				if(!m_bBuildGraphSuccessful) {
					GraphBuildingFailed();
					return false;
				}
				// An empty current-connection name leaves the input combo as it is; the input
				// mapping below reads its text either way.
				if(m_strHAVACurrentConnection.Length != 0) comboBoxVideoInputType.Text = m_strHAVACurrentConnection;
				m_bFillData										= true;
				int Frequency									= 0;
				bool bFixed										= false;
				// A frequency of 0 or -1, or a failed call, means there is no fixed channel. In
				// that case the tuner mode (antenna or cable), the country and the standard are
				// read instead.
				if(GetTunnerFixedChannel(ref Frequency)) { if(Frequency != 0 && Frequency != -1)	{
					comboBoxAdvancedVideoFixedToChannel.Text	= Convert.ToString(Frequency);
					radioButtonExternalDevice.Checked			= true;
					comboBoxAdvancedVideoFixedToChannel.Enabled	= true;
					bFixed										= true;
				}}
				bool bAntenna									= false;
				int iCountry									= 0;
				uint uiStandard									= 0;
				if(!bFixed) {
					comboBoxAdvancedVideoFixedToChannel.Enabled	= false;
					if(GetTunerMode(ref bAntenna, ref iCountry, ref uiStandard)) {
						if(bAntenna) radioButtonAdvancedVideoAntenna.Checked	= true;
						else radioButtonAdvancedVideoCable.Checked				= true;
					} 
					comboBoxAdvancedVideoFixedToChannel.SelectedIndex	= 0;
					FillChannelField(bAntenna, ref comboBoxAdvChannelList);
				}
				comboBoxAdvancedVideoCountry.Items.Clear();
				for(int i = 0; i < m_sDefaultCountries.Length; i++) comboBoxAdvancedVideoCountry.Items.Add(m_sDefaultCountries[i]);
				string strCountry								= "";
				// The stored country index is turned into a name. If no name comes back, the first
				// country in the list is selected.
				GetCountryIndex(iCountry, ref strCountry);
				if(strCountry.Length != 0) SelectCountry(ref comboBoxAdvancedVideoCountry, strCountry);
				else if(comboBoxAdvancedVideoCountry.Items.Count > 0) comboBoxAdvancedVideoCountry.SelectedIndex = 0;
				// With a fixed channel, the last argument is true. Otherwise it is true only for
				// cable, because bAntenna is negated.
				if(bFixed) FillChannels(ref comboBoxAdvChannelList, false, iCountry, true);
				else FillChannels(ref comboBoxAdvChannelList, true, iCountry, bAntenna == false ? true : false);
				FillVideoStandard((int)uiStandard, ref comboBoxAdvancedVideoTVFormat, true);
				// Maps the input text to an index: composite variants give 1, S-Video 2, component
				// 3, internal tuner 0 and AV composite 4. Text that matches none of these keeps
				// the previous m_iHAVASelectedInput.
				if(comboBoxVideoInputType.Text == radioButtonComposite.Text) m_iHAVASelectedInput				= 1;
					else if(comboBoxVideoInputType.Text == radioButtonComposite.Text + "1") m_iHAVASelectedInput		= 1;
					else if(comboBoxVideoInputType.Text == "Composite1") m_iHAVASelectedInput						= 1;
					else if(comboBoxVideoInputType.Text == radioButtonSVideo.Text) m_iHAVASelectedInput				= 2;
					else if(comboBoxVideoInputType.Text == radioButtonComponent.Text) m_iHAVASelectedInput			= 3;
					else if(comboBoxVideoInputType.Text == m_strComponentInput) m_iHAVASelectedInput				= 3;
					else if(comboBoxVideoInputType.Text == radioButtonInternalTuner.Text) m_iHAVASelectedInput		= 0;
					else if(comboBoxVideoInputType.Text == radioButtonAVComposite.Text) m_iHAVASelectedInput		= 4;
				// Hue is disabled only for the component input.
				if(comboBoxVideoInputType.Text == radioButtonComponent.Text) trackBarAdvancedVideoHue.Enabled		= false;
				else trackBarAdvancedVideoHue.Enabled								= true;
				HAVASrvConfigLib.tag_irb_devinfo sIRDeviceDetails	= new HAVASrvConfigLib.tag_irb_devinfo();
				bool bValidDevice					= false;
				// m_bFillData stays false while the IR controls below are set from the device
				// details and is set back to true afterwards.
				m_bFillData							= false;
				if(GetCurrentSelectedIRDeviceDetails((int)m_iHAVASelectedInput, ref sIRDeviceDetails, ref bValidDevice)) {
					if(sIRDeviceDetails.enter == 0) checkBoxAdvancedIREnterFollows.Checked			= false;
					else checkBoxAdvancedIREnterFollows.Checked										= true;
					// Padding of 1, 2 or 3 digits selects index 0, 1 or 2. Any other value leaves
					// the current selection.
					if(sIRDeviceDetails.digits == 1) comboBoxAdvancedIPChannelPadding.SelectedIndex	= 0;
					else if(sIRDeviceDetails.digits == 2) comboBoxAdvancedIPChannelPadding.SelectedIndex	= 1;
					else if(sIRDeviceDetails.digits == 3) comboBoxAdvancedIPChannelPadding.SelectedIndex	= 2;
					// The range is set before Value. A key_time outside min_time..max_time makes
					// the TrackBar throw ArgumentOutOfRangeException, which lands in the catch
					// block.
					trackBarsScanningSpeed.SetRange(sIRDeviceDetails.min_time, sIRDeviceDetails.max_time);
					trackBarsScanningSpeed.Value												= sIRDeviceDetails.key_time;
				}
				// Masking clears bit 0, so the comparison is equal only for an even rc_tag. For
				// example, 6 gives 6 and selects by model, while 7 gives 6 and selects by code. If
				// the IR lookup failed, the fresh object's rc_tag decides.
				int iIRSelection		= sIRDeviceDetails.rc_tag & 0xFFFE;
				if(iIRSelection == sIRDeviceDetails.rc_tag) {
					m_bSelectByModel									= true;
					radioButtonAdvSelectbyModel.Checked					= true;
				} else {
					radioButtonAdvSelectbyCode.Checked					= true;
					m_bSelectByModel									= false;
				}
				// Without a valid device, the combo text is set to the stored device type. If the
				// combo does not take that text, because it is not an item the combo accepts, the
				// custom IR entry is used instead.
				if(bValidDevice) {
					m_bFillData											= true;
					comboBoxAdvancedVideoDeviceList.SelectedIndex		= 0;
				} else {
					m_bFillData		= false;
					if(m_strHAVADeviceType.Length != 0) {
						comboBoxAdvancedVideoDeviceList.Text			= m_strHAVADeviceType;
						if(comboBoxAdvancedVideoDeviceList.Text != m_strHAVADeviceType) comboBoxAdvancedVideoDeviceList.Text = m_strCustomIRType;
					}
					m_bFillData							= true;
				}
				m_bFillData		= true;
				this.checkBoxMapTuner.Checked	= this.GetMapTuner((int)m_iHAVASelectedInput);
				m_Recorder.SetVolumeLevel(m_iAudioVolume);
				// Scart builds drop the TV tuner page from the tab control before index 0 is
				// selected again.
				if(m_bScartVersion) tabControlAdvancedVideoSettings.Controls.Remove(tabPageTVTuner);
				tabControlAdvancedVideoSettings.SelectedIndex	= 0;
				tabPageIRChannelTunning.Enabled = false;
				// The IR channel tuning page starts disabled. It is enabled only when there is no
				// valid device and the selected type is 0, 1, 3 or 4, or when the type is 20 and
				// the learned device it resolves to is one of those types.
				if(!bValidDevice) {
					if( m_iSelectedDeviceType == 0 
						|| m_iSelectedDeviceType == 1
						|| m_iSelectedDeviceType == 3
						|| m_iSelectedDeviceType == 4) tabPageIRChannelTunning.Enabled = true;
					else if(m_iSelectedDeviceType == 20) {
						int iLearnedDeviceType		= -1;
						string strBrandName			= "";
						string strModelName			= "";
						// If the lookup fails, the last IR error is logged in hex. The switch
						// still runs on iLearnedDeviceType, which is -1 unless the call set it.
						if(!m_HAVASrvConfig.GetLearnedDevice(20, 0, ref strBrandName, ref strModelName, ref iLearnedDeviceType)) {
							m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
							LogErrorTrace("GetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
						}
						switch(iLearnedDeviceType) {
							case	0:
							case	1:
							case	3:
							case	4:
									tabPageIRChannelTunning.Enabled = true;
									break;
						}
					}
				}
				tabControlAdvancedVideoSettings.Refresh();
				// Volume was already applied above, but when mute is checked it is forced down to
				// the slider minimum.
				if(checkBoxMuteAudio.Checked) {
					trackBarVolume.Value					= trackBarVolume.Minimum;
					m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);
				}
			}
			catch(Exception exc) {
				// Restores the fill flag so that an exception thrown partway through does not
				// leave it false.
				m_bFillData		= true;
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		/// <summary>
		/// An empty input name changes nothing. Country, standard and tuner-mode controls are
		/// enabled only for the internal tuner, in which case UpdateTunerPageUI sets the channel
		/// controls. For any other input, the fixed channel, scan and channel list controls are all
		/// disabled.
		/// </summary>
		private bool ShowAdvancedVideoTabs(string strCurrentInput) {
			try {
				if(strCurrentInput.Length == 0) return true;
				bool bVideoInput		= false;
				if(strCurrentInput == radioButtonInternalTuner.Text) bVideoInput			= true;
				comboBoxAdvancedVideoCountry.Enabled		= bVideoInput;
				comboBoxAdvancedVideoTVFormat.Enabled		= bVideoInput;
				radioButtonAdvancedVideoAntenna.Enabled		= bVideoInput;
				radioButtonAdvancedVideoCable.Enabled		= bVideoInput;
				radioButtonExternalDevice.Enabled			= bVideoInput;
                // Now update the Tuner mode radio button and it's related options as per status.
                if (bVideoInput) UpdateTunerPageUI(); else
                {
                    comboBoxAdvancedVideoFixedToChannel.Enabled = bVideoInput;
                    buttonAdvancedVideoTabScan.Enabled = bVideoInput;
                    comboBoxAdvChannelList.Enabled = bVideoInput;
                }
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

        /// <summary>
        /// The fixed-channel combo and the scan/channel-list controls are mutually exclusive.
        /// Checking the external device option enables the fixed channel and disables scan and
        /// channel list, and unchecking it does the reverse.
        /// </summary>
        private bool UpdateTunerPageUI()
        {
            try
            {
                bool bChanDisDisablingState = radioButtonExternalDevice.Checked;
                comboBoxAdvancedVideoFixedToChannel.Enabled = bChanDisDisablingState;
                buttonAdvancedVideoTabScan.Enabled          = !bChanDisDisablingState;
                comboBoxAdvChannelList.Enabled              = !bChanDisDisablingState;
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;
        }

		/// <summary>
		/// m_bAdvancedSettingsBuildGraph is set before anything else, so the advanced button layout
		/// is used by BuildAdvancedTabVideoGraph.
		/// </summary>
		private bool DisplayAdvancedVideoTab() {
			try {
				m_bAdvancedSettingsBuildGraph					= true;
				InitializeControls();
				labelTitle.Text									= ResourceReader.GetString("str_71");
				labelMessage.Text								= ResourceReader.GetString("str_72");
				buttonUpdate.Visible							= false;
				buttonDetect.Visible							= false;
				buttonAdmin.Visible								= false;
				buttonRemote.Visible							= false;
				buttonVideo.Visible								= false;
				buttonExit.Visible								= true;
				buttonExit.Enabled								= true;
				buttonApply.Visible								= true;
				buttonApply.Enabled								= true;
				buttonAdvancedUpdate.Visible					= true;
				buttonAdvancedVideo.Visible						= true;
				buttonAdvancedSettings.Visible					= true;
				buttonAdvancedSetup.Visible						= true;
				buttonAdvancedWizard.Visible					= true;
				buttonInfo.Visible								= true;
				buttonAdvancedUpdate.Enabled					= true;
				buttonAdvancedVideo.Enabled						= true;
				buttonAdvancedSettings.Enabled					= true;
				buttonAdvancedSetup.Enabled						= true;
				buttonAdvancedWizard.Enabled					= true;
				buttonInfo.Enabled								= true;
				buttonAdvanced.Visible							= false;
				pictureBoxPreview.Visible						= true;
				panelAdvancedVideo.Visible						= true;
				buttonAdvancedVideo.Focus();
				buttonAdvancedVideo.Select();
				// m_iSelectSourceInput is used directly as a list index. A value outside the
				// combo's items throws and is caught below, which skips the rest of the layout.
				comboBoxVideoInputType.SelectedIndex			= (int)m_iSelectSourceInput;
				ShowAdvancedVideoTabs(comboBoxVideoInputType.Text);
				SetDialogID(59);
				m_Setuplocation	= SetupLocation.enmAdvancedVideoTab;
				helpProvider1.SetHelpKeyword(this, "videoinputadv.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		/// <summary>
		/// Shows the failure page with Next, Back, Skip and Retry. Exit has focus.
		/// </summary>
		private bool GraphBuildingFailed() {
			try {
				InitializeControls();
				labelTitle.Text									= ResourceReader.GetString("str_73");
				labelMessage.Text								= ResourceReader.GetString("str_74");
				buttonNext.Visible								= true;
				buttonExit.Visible								= true;
				buttonBack.Visible								= true;
				buttonSkip.Visible								= true;
				buttonRetry.Visible								= true;
				buttonExit.Enabled								= true;
				buttonExit.Focus();
				SetDialogID(101);
				m_Setuplocation	= SetupLocation.enmBuildGraphFailed;
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		/// <summary>
		/// m_Setuplocation is set before anything else, and ShowAdvancedVideoTab later compares
		/// against this value to decide whether to fill the tab.
		/// </summary>
		private bool BuildAdvancedTabVideoGraph() {
			try {
				m_Setuplocation									= SetupLocation.enmBuildAdvancedTabVideoGraph;
				InitializeControls();
				labelTitle.Text									= ResourceReader.GetString("str_75");
				labelMessage.Text								= ResourceReader.GetString("str_76");
				buttonExit.Visible								= true;
				// The flag picks the button layout and help topic. When true, the advanced
				// navigation buttons are shown; when false, the wizard buttons and Advanced are
				// shown.
				if(m_bAdvancedSettingsBuildGraph) {
					buttonUpdate.Visible						= false;
					buttonDetect.Visible						= false;
					buttonAdmin.Visible							= false;
					buttonRemote.Visible						= false;
					buttonVideo.Visible							= false;
					buttonAdvancedUpdate.Visible				= true;
					buttonAdvancedVideo.Visible					= true;
					buttonAdvancedSettings.Visible				= true;
					buttonAdvancedSetup.Visible					= true;
					buttonAdvancedWizard.Visible				= true;
					buttonInfo.Visible							= true;
					buttonAdvancedUpdate.Enabled				= true;
					buttonAdvancedVideo.Enabled					= true;
					buttonAdvancedSettings.Enabled				= true;
					buttonAdvancedSetup.Enabled					= true;
					buttonAdvancedWizard.Enabled				= true;
					buttonInfo.Enabled							= true;
					buttonAdvanced.Visible						= false;
					helpProvider1.SetHelpKeyword(this, "video.htm");
					helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				} else {
					buttonUpdate.Visible						= true;
					buttonDetect.Visible						= true;
					buttonAdmin.Visible							= true;
					buttonRemote.Visible						= true;
					buttonVideo.Visible							= true;
					buttonNext.Visible							= true;
					buttonBack.Visible							= true;
					buttonSkip.Visible							= true;
					buttonRetry.Visible							= true;
					buttonAdvanced.Visible						= true;
					helpProvider1.SetHelpKeyword(this, "connecting2.htm");
					helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				}
				buttonExit.Enabled								= true;
				buttonExit.Focus();
				SetDialogID(100);
				// A running info-tab thread is aborted before the build thread starts.
				if(m_thdInfoTab != null && m_thdInfoTab.IsAlive) m_thdInfoTab.Abort();
				// The build runs as a background thread, so it does not keep the process alive on
				// exit. timerCheckVersion is started right after it.
				m_thdBuildGraph									= new Thread(new ThreadStart(ThreadBuildGraph));
				m_thdBuildGraph.IsBackground					= true;
				m_thdBuildGraph.Start();
				timerCheckVersion.Start();
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}
		/// <summary>
		/// Sets the advanced flag so that the graph build page uses the advanced layout.
		/// </summary>
		private bool AdvancedVideoTab() {
			try {
				m_bAdvancedSettingsBuildGraph				= true;
				BuildAdvancedTabVideoGraph();
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}
		/// <summary>
		/// Next is shown but disabled on this page, so the user can only go back, skip, retry or
		/// exit.
		/// </summary>
		private bool NoWiFi() {
			try {
				InitializeControls();
				labelTitle.Text									= ResourceReader.GetString("str_78");
				labelMessage.Text								= ResourceReader.GetString("str_79");
				buttonNext.Visible								= true;
				buttonExit.Visible								= true;
				buttonSkip.Visible								= true;
				buttonRetry.Visible								= true;
				buttonBack.Visible								= true;
				buttonExit.Enabled								= true;
				buttonNext.Enabled								= false;
				buttonBack.Enabled								= true;
				SetDialogID(7);
				m_Setuplocation	= SetupLocation.enmNoWiFi;
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}
		private bool Warning4() {
			try {
				InitializeControls();
				labelTitle.Text									= ResourceReader.GetString("str_81");
				labelMessage.Text								= ResourceReader.GetString("str_82");
				labelMessageLast.Visible						= true;
				labelMessageLast.Text							= ResourceReader.GetString("str_85");
				// The text of the str_next resource is passed to makeSubstringBold together with
				// labelMessageLast and labelBold.
				makeSubstringBold(labelMessageLast , labelBold, ResourceReader.GetString("str_next"));
				
				buttonNext.Visible								= true;
				buttonExit.Visible								= true;
				buttonSkip.Visible								= true;
				buttonRetry.Visible								= true;
				buttonBack.Visible								= true;
				buttonExit.Enabled								= true;
				buttonNext.Enabled								= true;
				SetDialogID(4);
				m_Setuplocation	= SetupLocation.enmWarning4;
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		/// <summary>
		/// Same layout as Warning4 with different strings, but Back is also enabled explicitly.
		/// </summary>
		private bool Warning6() {
			try {
				InitializeControls();
				labelTitle.Text									= ResourceReader.GetString("str_warning");
				labelMessage.Text								= ResourceReader.GetString("str_87");
				labelMessageLast.Text							= ResourceReader.GetString("str_15");

				labelMessageLast.Visible						= true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
				buttonNext.Visible								= true;
				buttonExit.Visible								= true;
				buttonBack.Visible								= true;
				buttonSkip.Visible								= true;
				buttonRetry.Visible								= true;
				buttonExit.Enabled								= true;
				buttonNext.Enabled								= true;
				buttonBack.Enabled								= true;
				SetDialogID(6);
				m_Setuplocation	= SetupLocation.enmWarning6;
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}


		/// <summary>
		/// The first-time option sets the Wi-Fi-from-first-time flag and the init context before
		/// configuring. The configured-earlier option sets the config context and goes to the
		/// connection question. With neither checked, an error message is shown and the page stays
		/// where it is.
		/// </summary>
		private bool CheckHavaFirstTimeInputs() {
			try {
				if(radioFirstTimeHava.Checked == true) {
					m_bWiFiFromFirstTimeHAVA								= true;
					m_HAVAContext											= SetupContext.enmInit;
					ConfigureHAVAFirstTime();
				} else if(radioHAVAConfiguredEarlier.Checked == true) {
					m_HAVAContext											= SetupContext.enmConfig;
					ProcessHowIsHAVAConnected();
				} else DisplayErrorMessage(ResourceReader.GetString("str_91"));
			}
			catch(Exception exc) {
				LogTrace(exc.Message);
				LogError(exc);
			}
			return true;
		}

		
	}
}
