/*
 * Runs the connection, Ethernet, update and info pages of the setup wizard, and the background
 * workers that test a Wi-Fi network and send its settings to the device. Each page method calls
 * InitializeControls, fills the title and message labels from ResourceReader, shows the buttons it
 * needs, sets a dialog id and records the page in m_Setuplocation. Long steps run on background
 * threads started together with timerCheckVersion. The workers write their progress to
 * m_HAVAConfigurationStages and a target page to m_ThrdCurrentLocation. Most methods catch every
 * exception, log it with LogTrace and LogError, and return true whatever happened.
 */
namespace HAVAFullSetup
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	
	using System.Threading;
	using System.Web;
	using System.Web.Services;
	using System.Web.Services.Protocols; //Supports IAsyncResult

	using System.Security.Cryptography.X509Certificates;
	using System.Net.Security;
	using System.Management;
	using System.ServiceProcess;
	using HAVAFullSetup.MelnoroMessage;

	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
		/// <summary>
		/// Shows the progress page for the current m_HAVAConfigurationStages value.
		/// enmSetupCurrentLocation only changes the title for the IP-address stage, and it is
		/// stored as the new m_Setuplocation.
		/// </summary>
		bool DisplayConnectionProgress(SetupLocation enmSetupCurrentLocation)
		{
			try
			{
				// Repeated calls for a stage that is already shown return at once, without
				// resetting the controls.
				if (m_PrevHAVAConfigurationStages ==
					m_HAVAConfigurationStages)
				{

					return true;
				}
		
				InitializeControls();

				switch (m_HAVAConfigurationStages)
				{

				case HAVAConfigurationStages.enmTestingWifiSettings:
			
					labelTitle.Text = ResourceReader.GetString("str_332"); 
					labelMessage.Text = ResourceReader.GetString("str_333");
					helpProvider1.SetHelpKeyword(this, "testwifi.htm");
					helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
					break;
				case HAVAConfigurationStages.enmConnectToHAVA:

					labelTitle.Text = ResourceReader.GetString("str_228");
					labelMessage.Text = ResourceReader.GetString("str_334");
					break;
				case HAVAConfigurationStages.enmObtainingIPAddress:

					// The IP-address stage is shared by the network test and the device
					// connection, so its title follows the caller's location; any other location
					// gets a third title.
					switch (enmSetupCurrentLocation)
					{
						case SetupLocation.enmTestWIFiNetwork:

							labelTitle.Text = ResourceReader.GetString("str_332");
							break;
						case SetupLocation.enmConnectingToHAVADevice:

							labelTitle.Text = ResourceReader.GetString("str_228");
							break;
						default:

							labelTitle.Text = ResourceReader.GetString("str_492");
							break;

					}
					bitmapButtonHelp.Visible = false;
					labelMessage.Text = ResourceReader.GetString("str_335");
					break;
				case HAVAConfigurationStages.enmEstablishingConnectionWithHAVA:

					labelTitle.Text = ResourceReader.GetString("str_228");
					labelMessage.Text = ResourceReader.GetString("str_336");
					break;
				case HAVAConfigurationStages.enmSendWifiSettingsToHAVA:

					labelTitle.Text = ResourceReader.GetString("str_337");
					labelMessage.Text = ResourceReader.GetString("str_338");
					break;
				case HAVAConfigurationStages.enmConnectingToHomeNetwork:

					labelTitle.Text = ResourceReader.GetString("str_493");
					labelMessage.Text = ResourceReader.GetString("str_339");
					bitmapButtonHelp.Visible = false;
					break;
				case HAVAConfigurationStages.enmLokkingForHAVAasAP:

					labelTitle.Text = ResourceReader.GetString("str_340");
					labelMessage.Text = ResourceReader.GetString("str_341");
					break;
				case HAVAConfigurationStages.enmSendingAPSettingsFailed:

					labelTitle.Text = ResourceReader.GetString("str_337");
					labelMessage.Text = ResourceReader.GetString("str_342");
					break;
				}
				// All five navigation buttons are made visible, but only Exit is enabled here.
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				
				buttonExit.Enabled = true;
				buttonExit.Focus();

				SetDialogID(105);

				// The stage is remembered only after the page was drawn; an exception leaves the
				// previous stage in place, so the next call tries to draw it again.
				m_PrevHAVAConfigurationStages = m_HAVAConfigurationStages;
				m_Setuplocation = enmSetupCurrentLocation;
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Shows the info tab with its advanced buttons, then fills the tabs on a background thread
		/// (ThreadInfo calls FillDataInTabs) while timerCheckVersion runs.
		/// </summary>
		bool GatherInfoTabDetails()
		{
			try
			{
				m_Setuplocation = SetupLocation.enmGatherInfoTabDetails;
	
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_343");
				labelMessage2.Text = ResourceReader.GetString("str_344");
			
 				buttonUpdate.Visible = false;
				buttonDetect.Visible = false;
				buttonAdmin.Visible = false;
				buttonRemote.Visible = false;
				buttonVideo.Visible = false;
				buttonExit.Visible = true;
				labelMessage2.Visible = true;
				buttonAdvancedUpdate.Visible = true;
				buttonAdvancedVideo.Visible = true;
				buttonAdvancedSettings.Visible = true;
				buttonAdvancedSetup.Visible = true;
				buttonAdvancedWizard.Visible = true;
				buttonInfo.Visible = true;
 				buttonAdvancedUpdate.Enabled = true;
				buttonAdvancedVideo.Enabled = true;
				buttonAdvancedSettings.Enabled = true;
				buttonAdvancedSetup.Enabled = true;
				buttonAdvancedWizard.Enabled = true;
				buttonInfo.Enabled = true;
				buttonAdvanced.Visible = false;

				buttonExit.Enabled = true;
				buttonInfo.Focus();

				SetDialogID(97);
 				helpProvider1.SetHelpKeyword(this, "reading.htm");
				helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
				// A background thread does not keep the process alive when the form closes.
				m_thdInfoTab = new Thread(new ThreadStart(ThreadInfo));
				m_thdInfoTab.IsBackground = true;
				m_thdInfoTab.Start();
				timerCheckVersion.Start();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Worker body of ThreadConfiguringHAVA. It tests the chosen network, makes sure the PC can
		/// still reach the device, then sends the settings or sends the user back to the settings
		/// page. It returns false only when the device link is lost.
		/// </summary>
		bool TestWIFiNetworkSettings()
		{
			try
			{
 				// With no device name known the settings go through SendSettingsToHAVA2; with a
 				// name they go through SendSettingsToHAVA.
 				bool bConnectingDirectly = true;
				if (m_ConfigureHAVADevice.HAVAName != null &&
					m_ConfigureHAVADevice.HAVAName.Length > 0)
					bConnectingDirectly = false;
				string strSSIDname = "";
				
				m_bConnectingToHAVA = true;
				// The TCP link is dropped before the PC's Wi-Fi adapter is moved to the network
				// under test.
				TCPDisconnect();

				if (radioButtonAvailableNetworks.Checked)
					strSSIDname = comboBoxSSID23.Text;
				else
					strSSIDname = textBoxBroadcastSSID.Text;
				// The SSID is kept so that ThreadSendUntestedSettingsToHAVA can send it later.
				m_sTestingNetworkSSID = strSSIDname;
				LogTrace("Connecting to SSID ", strSSIDname);


 				m_iWepAuthMode = 1;//Shared (for WEP)
				if (radioButtonWIFISettings23WPA.Checked)
					m_iWepAuthMode = 4;//WPAPSK
				//Test the input parameters
 				bool bTestWiFiResult = TestInputWiFiSettings(strSSIDname);

				if (!bTestWiFiResult && radioButtonWEP23.Checked)
				{
					m_iWepAuthMode = 0;//Open system (for WEP)
					bTestWiFiResult = TestInputWiFiSettings(strSSIDname);
				}

				m_bTestingResult = bTestWiFiResult;
				m_HAVAConfigurationStages = HAVAConfigurationStages.enmConnectToHAVA;

				// With a known device name, an open network needs ConnectToHAVAAccessPoint to
				// bring the PC back to the device after the test; for WPA or WEP this step is
				// skipped.
				if (!bConnectingDirectly)
				{
					if (radioButtonWIFISettings23WPA.Checked || 
						radioButtonWEP23.Checked)
						m_bConnectingToHAVA = true;
					else
						m_bConnectingToHAVA = ConnectToHAVAAccessPoint();
				}
				else
				{
 					m_bConnectingToHAVA = true;
 				}
				if (!m_bConnectingToHAVA)
				{
					// This is the only path that returns false; the connection-lost page is
					// recorded for the caller.
					m_ThrdCurrentLocation = SetupLocation.ConnectionLostToHAVA;
					return false;
				}

				//If applicable settings - send it to HAVA
				if (bTestWiFiResult)
				{
					// A network that passed the test is sent with bReconnect true. WPA or WEP
					// settings, which TestInputWiFiSettings never tests, are sent below with
					// bReconnect false.
					if (!bConnectingDirectly)
					{
               SendSettingsToHAVA(strSSIDname, true/*bReconnect*/);
					}
					else
					{
               SendSettingsToHAVA2(strSSIDname, true/*bReconnect*/);
					}
				}
				else if (radioButtonWIFISettings23WPA.Checked || 
					radioButtonWEP23.Checked)
				{
 					//Send "untested" settings
					if (!bConnectingDirectly)
					{
 						SendSettingsToHAVA(strSSIDname, false/*bReconnect*/);
					}
					else
					{
						SendSettingsToHAVA2(strSSIDname, false/*bReconnect*/);
					}
				}
				else
				{
					//On failure
					LogTrace("Unable to connect to SSID", strSSIDname);
					// An open network that failed the test is not sent to the device; the user is
					// taken back to review the settings instead (the timer shows that page).
					m_bConnectingToHAVA = false;
					m_ThrdCurrentLocation = SetupLocation.enmCheckWiFiSettings;
				}
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
        /// <summary>
        /// Sends settings in two steps, UpdateHAVASettingsTOConfigDll and then
        /// SetWiFiSettingsToHAVA. The second runs only if the first succeeds, and each result
        /// overwrites m_bConnectingToHAVA. The protected flag is true when the WEP or WPA option is
        /// chosen.
        /// </summary>
        bool SendSettingsToHAVA(string strSSID, bool bReconnect)
        {
            try
            {
                m_HAVAConfigurationStages = HAVAConfigurationStages.enmSendWifiSettingsToHAVA;

                LogTrace("Send Settings to HAVA");
                m_bConnectingToHAVA = UpdateHAVASettingsTOConfigDll(
                    strSSID,
                    radioButtonWEP23.Checked ||
                    radioButtonWIFISettings23WPA.Checked,
                    2/*nSTAorAPMode*/);

               if (m_bConnectingToHAVA)
                {
                    m_bConnectingToHAVA = SetWiFiSettingsToHAVA(
                        bReconnect,
                        radioButtonWEP23.Checked ||
                        radioButtonWIFISettings23WPA.Checked,
                        strSSID,
                        true);
                    // DisplayHAVAID runs whether or not the send succeeded.
                    DisplayHAVAID();

                    if (m_bConnectingToHAVA)
                    {
                        // On success the context becomes enmConfig and the home network is saved.
                        // An empty or null device password falls back to m_HAVADefaultPassword.
                        m_CheckHAVAContext = SetupContext.enmConfig;
                        m_strHomeNetwork = strSSID;
						if ((m_HAVAPassword == null) || (m_HAVAPassword.Length < 1))
							m_HAVAPassword = m_HAVADefaultPassword;

                    }
                    else
                    {
                        // The network name is recorded even on failure, before the manual-connect
                        // page is chosen.
                        m_strHomeNetwork = strSSID;
                        m_ThrdCurrentLocation = SetupLocation.enmConnectManually;
                    }
                }
                else
                {
                    // When the first step fails, nothing beyond logging happens here;
                    // m_ThrdCurrentLocation is left unchanged, unlike in SendSettingsToHAVA2.
                    LogTrace("Send Settings to HAVA Failed");
                    LogError("Send Settings to HAVA Failed");
                }
            }
            catch (Exception exp)
            {
                LogTrace(exp.Message);
                LogError(exp);
            }
            return true;
        }
		/// <summary>
		/// Used when no device name is known. It configures the device through m_HAVASrvConfig
		/// between InitHAVASrv and UninitHAVASrv, then checks that the PC joined the target
		/// network.
		/// </summary>
		bool SendSettingsToHAVA2(string strSSID, bool bReconnect)
		{
			try
			{
				m_HAVAConfigurationStages = HAVAConfigurationStages.enmSendWifiSettingsToHAVA;

				LogTrace("Send Settings to HAVA (v.2)");
				//Init HAVASrv config
				InitHAVASrv();
				// nAuthMode stays 0 unless WEP or WPA is chosen. The WPA branch also sets the
				// m_iKeyIndex field to 1, and that value stays set after this call.
				int nAuthMode = 0;

				if (radioButtonWEP23.Checked)
					nAuthMode = 1;
				if (radioButtonWIFISettings23WPA.Checked)
				{
					nAuthMode = 3;
					m_iKeyIndex = 1;
				}
				
				// The scan channel is 0 unless m_bSetChannel is set; in that case m_lChannel is
				// cast to int.
				int nScanChannel = 0;
				if (m_bSetChannel)
					nScanChannel = (int)m_lChannel;

 				m_bConnectingToHAVA = m_HAVASrvConfig.ConfigureHAVABox(
 					2, 
					strSSID, 
					nAuthMode, 
					m_iKeyIndex, 
					m_iKeyIndex, 
					m_sNewKey, 
					m_iNewKeyLen, 
					true, //bBroadcastSSID, 
					"", 
					"", 
					"", 
					true, //bChangePassword, 
					"", 
					"",
					m_lBand,
					true, //bSetChannel,
					nScanChannel);


 				// The service is released right after the call, before its result is examined.
 				UninitHAVASrv();


				if (m_bConnectingToHAVA)
				{
 					// After a successful send the device is recorded as no longer in access-point
 					// mode. The PC must then be found on the same SSID before the config context
 					// is set.
 					m_ConfigureHAVADevice.AccessPointMode = false;
 					if (CheckPCConnectedToAccessPoint(strSSID, bReconnect))
					{
						m_CheckHAVAContext = SetupContext.enmConfig;
						m_strHomeNetwork = strSSID;
						if (
							(m_HAVAPassword == null) || 
							(m_HAVAPassword.Length < 1)
							)
							m_HAVAPassword = m_HAVADefaultPassword;
					}
					else
					{
						m_strHomeNetwork = strSSID;
						m_ThrdCurrentLocation = SetupLocation.enmConnectManually;
					}
				}
				else
				{
					// On failure the Wi-Fi settings page is recorded and shown directly from here.
					LogTrace("Send Settings to HAVA Failed");
					LogError("Send Settings to HAVA Failed");

					m_ThrdCurrentLocation = SetupLocation.enmCheckWiFiSettings;
					Network_CheckWiFiSettings();
					return true;
				}
			}
			catch (Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Worker body of ThreadManuallyConfiguringHAVA. It requires the PC to be on the device's
		/// own network (named by HAVAName), a valid IP connection and a TCP link, in that order,
		/// before it sends the settings.
		/// </summary>
		bool ManuallyConnectSendSettingsToHAVA()
		{
			try
			{
				string strSSIDname = "";
				if (radioButtonAvailableNetworks.Checked)
					strSSIDname = comboBoxSSID23.Text;
				else
					strSSIDname = textBoxBroadcastSSID.Text;
				
				m_bConnectingToHAVA = true;
				
				// The SSID checked here is the device name, not the home network read above.
				if(CheckPCConnectedToAccessPoint(m_ConfigureHAVADevice.HAVAName, false))
				{
					m_HAVAConfigurationStages = HAVAConfigurationStages.enmObtainingIPAddress;
					if (ValidateConnection(true))
					{
						m_HAVAConfigurationStages = HAVAConfigurationStages.enmEstablishingConnectionWithHAVA;
						// An earlier failed test of an open network stops the send even after the
						// link to the device has been established.
						if (!m_bTestingResult &&
							!radioButtonWIFISettings23WPA.Checked &&
							!radioButtonWEP23.Checked)
						{
							m_ThrdCurrentLocation = SetupLocation.enmCheckWiFiSettings;
							Network_CheckWiFiSettings();
							return false;
						}
						
						
						if (TCPIPConnect(true))
						{
 							// The cursor is reset before the send starts.
 							this.Cursor = Cursors.Arrow;
 
							LogTrace("Wi Fi got connected to HAVA ", m_ConfigureHAVADevice.HAVAName);
							SendSettingsToHAVA(strSSIDname, true/*bReconnect*/);
							return true;
						}
					}
				}
				// Every failed step above ends here and records the page that asks the user to
				// join the device's network by hand.
				m_bConnectingToHAVA = false;
				m_ThrdCurrentLocation = SetupLocation.enmConnectManuallyToHAVASSID;
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Returns true only when the PC joined strSSID, got an address and is still on that SSID
		/// afterwards. WPA and WEP return false at once; callers treat that as untested. An
		/// exception inside the method also returns true.
		/// </summary>
		bool TestInputWiFiSettings(string strSSID)
		{
 			try
			{
				if (radioButtonWIFISettings23WPA.Checked ||
					radioButtonWEP23.Checked)
				{
					//For WPA and WEP do not test
					return false;
				}


				m_HAVAConfigurationStages = HAVAConfigurationStages.enmTestingWifiSettings;
				WZCCommand(false);
				ResetClientIPAddress();

				// bSimulate is passed by reference, so the renew calls can change it.
				bool bSimulate = true;

				LogTrace("Testing the entered access point", strSSID);
				// Release IP address
				if (!RenewIPAddress(false, ref bSimulate))
				{
					return false;
				}
				LogTrace("SetInfrastructureMode");
				// The adapter must be in infrastructure mode before it is pointed at the access
				// point.
				if (!m_HAVAConfig.SetInfrastructureMode(m_sWiFiCardName, true))
				{
					LogTrace("TestInputWiFiSettings: SetInfrastructureMode Failed");
					return false;
				}

				bool bStatus = false;

				//Connect to SSID
				if (radioButtonWEP23.Checked ||
					radioButtonWIFISettings23WPA.Checked)
				{
					LogTrace("TestInputWiFiSettings: ConfigureProtectedSSID(" + strSSID + ")");
					bStatus = m_HAVAConfig.ConfigureProtectedSSID2(m_sWiFiCardName, 
						strSSID,
						m_sNewKey, 
						m_iNewKeyLen, 
						m_iKeyLocalIndex,//m_iKeyIndex, 
						m_iWepAuthMode);
				}
				else
				{
          bStatus = m_HAVAConfig.ConfigureSSID(m_sWiFiCardName, strSSID);
				}


				if (bStatus)
				{
					// Waits up to m_iTimeout for the adapter to report a connection; the result is
					// also stored in m_bConnectingToHAVA.
					m_bConnectingToHAVA = ValidateWiFiConnected(m_sWiFiCardName, m_iTimeout);
					if (!m_bConnectingToHAVA)
					{
						return false;
					}

					if (CheckPCConnectedToAccessPoint(strSSID, true)) 
					{
						m_HAVAConfigurationStages = HAVAConfigurationStages.enmObtainingIPAddress;
						bSimulate = false;
						// bSimulate is cleared before the forced renewal. On a first failure the
						// PC is reconnected with ConnectToAccessPoint, and the renewal is tried
						// one more time.
						if (!ForceRenewIPAddress(ref bSimulate))
						{							
							LogTrace("TestInputWiFiSettings: ForceRenewIPAddress FAILED");
							//IP Acquisition failed, try to connect to correct
							//Access Point
							if (!ConnectToAccessPoint(strSSID))
							{
								return false;
							}

							//retry
                     if (!ForceRenewIPAddress(ref bSimulate))
							{
								LogTrace("TestInputWiFiSettings: ForceRenewIPAddress FAILED twice");
								return false;
							}
						}
						// A false bSimulate after renewal is only logged; it does not fail the
						// test.
						if (!bSimulate)
							LogTrace("TestInputWiFiSettings: ForceRenewIPAddress returned !WiFiConnected");
						// The SSID is checked again because the renewal may have moved the PC to
						// another access point.
						if (!CheckPCConnectedToAccessPoint(strSSID, true))
						{
							LogTrace("TestInputWiFiSettings: CheckPCConnectedToAccessPoint(" + strSSID + ") FAILED");
							return false;
						}
	                    
						
						return true;
					}
					LogTrace("Connect to Failed");
					return false;
				}
				return false;
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Reports File.Exists for the path; an exception reports true.
		/// </summary>
		bool IsFileExit(string strFilePath)
		{
			try
			{
				return File.Exists(strFilePath);
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Whether a file matched is judged by the name written into wfd, not by the returned
		/// handle. strFile is cleared first, so it is empty when false is returned. An exception
		/// returns true with strFile empty.
		/// </summary>
		bool FindFirstFile(string strMask, ref string strFile)
		{
			try
			{

                
				strFile = "";
				FindData wfd = new FindData();

				
				IntPtr handle = LibWrap.FindFirstFile(strMask, wfd);


				//Not Found
				if (wfd.fileName.Length == 0)
				{
					return false;
				}

				strFile = wfd.fileName;

			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}

				return true;
		}
		/// <summary>
		/// Checks a reachable device when a cable is connected; otherwise shows the
		/// connect-and-retry page.
		/// </summary>
		bool WiredSetup()
		{
			try
			{
				if (IsEthernetConnected())
					CheckHAVAConnectedByEthernet();
				else
					Network_EthernetConnectAndRetry1();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// When the device answers, its configured flag is stored only if IsHAVAConfigured
		/// succeeds, and ConfigureNetwork runs either way. When the device does not answer, the
		/// Network_HAVAConnected page is shown.
		/// </summary>
		bool CheckHAVAConnectedByEthernet()
		{
			try
			{

				if (CheckHAVAAvailable(false, true))
				{
					bool bConfigured = false;
					//For connection 
					if (IsHAVAConfigured(ref bConfigured))
					{
						m_ConfigureHAVADevice.Configured = bConfigured;
					}
					ConfigureNetwork();
				}
				else
					Network_HAVAConnected();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;

		}
		/// <summary>
		/// A device already verified goes straight to the remote-control settings; otherwise IR
		/// configuration runs first.
		/// </summary>
		bool CheckDevice()
		{
			try
			{
				if (m_bDeviceVerified)
					Video_RemoteControlSettings();
				else
					IRConfiguration();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Page shown when a cable is present but the device did not answer; Back and Retry are
		/// enabled.
		/// </summary>
		bool Network_HAVAConnected()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_345");
				labelMessage.Text = ResourceReader.GetString("str_346");
				
				labelMessageLast.Text = ResourceReader.GetString("str_568");
				labelMessageLast.Visible = true;
				// Bolds the retry word inside the last message line.
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));

				DisplayTipMessage(ResourceReader.GetString("str_562"));

				
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonNext.Visible = true;
				buttonBack.Visible = true;
				buttonRetry.Visible = true;
				
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonRetry.Enabled = true;
				m_Setuplocation = SetupLocation.enmHavaConnectedEther;

				SetDialogID(28);
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;

		}
		/// <summary>
		/// Page asking the user to connect the cable and retry.
		/// </summary>
		bool Network_EthernetConnectAndRetry1()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_349");
				labelMessage.Text = ResourceReader.GetString("str_350");
				DisplayTipMessage(ResourceReader.GetString("str_562"));

				// In Ethernet-only mode the last message text is not set here, but the label is
				// still shown.
				if (!m_bEthernetOnlyMode)
				{
					labelMessageLast.Text = ResourceReader.GetString("str_568");
				}
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));

				buttonExit.Visible = true;
				buttonNext.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonRetry.Enabled = true;

				SetDialogID(27);

				m_Setuplocation = SetupLocation.enmEthernetConnectAndRetry1;
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;

		}
		/// <summary>
		/// Shows one of two update pages, chosen by m_VersionCheck.
		/// </summary>
		bool CheckingForSoftwareUpdates()
		{
			try
			{
				InitializeControls();

				if (m_VersionCheck == SetupCheckVersion.enmCheckVersionUpdateFirmWare)
				{
					labelTitle.Text = ResourceReader.GetString("str_356");
					labelMessage.Text = ResourceReader.GetString("str_357");
					// When the update is forced, the skip hint is hidden and the Skip button below
					// is not enabled.
					if (!m_bForceSoftwareUpdate)
					{
						labelMessageLast.Text = ResourceReader.GetString("str_358");
						labelMessageLast.Visible = true;
						makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_skip"));
					}
				}
				else
				{
					labelTitle.Text = ResourceReader.GetString("str_359");
					labelMessage.Text = ResourceReader.GetString("str_359");
					if (!m_bForceSoftwareUpdate)
					{
						labelMessageLast.Text = ResourceReader.GetString("str_360");
						labelMessageLast.Visible = true;
						makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_skip"));
					}
					helpProvider1.SetHelpKeyword(this, "checking2.htm");
					helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
				}

				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonNext.Visible = true;
				buttonBack.Visible = true;
				
				buttonExit.Enabled = true;
				if (!m_bForceSoftwareUpdate)
					buttonSkip.Enabled = true;
				// Skip gets focus even when it was not enabled.
				buttonSkip.Focus();

		
				
				
				SetDialogID(78);

				m_Setuplocation = SetupLocation.enmCheckingForSoftwareUpdates;
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Second connect-and-retry page; Exit and Retry are enabled.
		/// </summary>
		bool Network_EthernetConnectAndRetry2()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_361");
				labelMessage.Text = ResourceReader.GetString("str_362");

				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonNext.Visible = true;
				buttonBack.Visible = true;
				buttonRetry.Visible = true;
				
				buttonExit.Enabled = true;
				buttonRetry.Enabled = true;
				
				
				SetDialogID(49);

				m_Setuplocation = SetupLocation.enmEthernetConnectAndRetry2;
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;

		}
		/// <summary>
		/// With a cable present, the connection context becomes Ethernet and configuration starts;
		/// otherwise the cable-connection step runs.
		/// </summary>
		bool WiredSetupFirstTime()
		{
			try
			{
				if (IsEthernetConnected())
				{
					m_SetupConnectionContext = SetupConnectionContext.enmEthernet;
					m_Setuplocation = SetupLocation.enmCheckHAVA;
					Configure();
				}
				else
					ConnectEthernet();


			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;	

		}
		
		/// <summary>
		/// A non-forced update goes through Update_CheckVersion; a forced one shows the checking
		/// page and starts the version thread.
		/// </summary>
		bool CheckVersion()
		{
			try
			{
				if (!m_bForceSoftwareUpdate)
					Update_CheckVersion();
				else
					CheckSoftwareVersion();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// The page is drawn before the thread starts, so timerCheckVersion has a page in place
		/// while ThreadCheckVersion runs.
		/// </summary>
		bool CheckSoftwareVersion()
		{
			try
			{
				CheckingForSoftwareUpdates();
				m_thdCheckVersion = 
					new Thread(new ThreadStart(ThreadCheckVersion));
				m_thdCheckVersion.IsBackground = true;
				m_thdCheckVersion.Start();
				timerCheckVersion.Start();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		
		/// <summary>
		/// Thread entry that runs TestWIFiNetworkSettings and logs anything it throws.
		/// </summary>
		private void ThreadConfiguringHAVA()
		{
			try
			{
				try
				{
 					TestWIFiNetworkSettings();
				}
				catch(Exception exp)
				{
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// Records the location and the sending stage before starting the worker, so the progress
		/// page shows the sending step while the timer runs.
		/// </summary>
		bool SendUntestedSettingsToHAVA()
		{
			try
			{
				m_Setuplocation = SetupLocation.enmTestWIFiNetwork;
				m_HAVAConfigurationStages = HAVAConfigurationStages.enmSendWifiSettingsToHAVA;
				m_thdConfiguringHAVA = new Thread(new ThreadStart(ThreadSendUntestedSettingsToHAVA));
				m_thdConfiguringHAVA.IsBackground = true;
				m_thdConfiguringHAVA.Start();
				timerCheckVersion.Start();
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;
		}
		/// <summary>
		/// Sends the SSID saved by TestWIFiNetworkSettings with bReconnect false, choosing the send
		/// path by whether a device name is known.
		/// </summary>
		void ThreadSendUntestedSettingsToHAVA()
		{
			try
			{
				if (m_ConfigureHAVADevice.HAVAName != null &&
					m_ConfigureHAVADevice.HAVAName.Length > 0)
					SendSettingsToHAVA(m_sTestingNetworkSSID, false/*bReconnect*/);
				else
					SendSettingsToHAVA2(m_sTestingNetworkSSID, false/*bReconnect*/);
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
		}
		/// <summary>
		/// Thread entry that runs ManuallyConnectSendSettingsToHAVA and logs anything it throws.
		/// </summary>
		private void ThreadManuallyConfiguringHAVA()
		{
			try
			{
				try
				{
					ManuallyConnectSendSettingsToHAVA();
				}
				catch(Exception exp)
				{
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// Checks for an Internet connection, then configures the device for remote viewing.
		/// </summary>
		private void RemoteViewing()
		{
			try
			{
				try
				{
 					//Are we connected to Internet.
					if (m_PrevSetuplocation != SetupLocation.enmNoInternetConnection &&
						!IsInternetConnected())
					{

						m_ThrdCurrentLocation = SetupLocation.enmNoInternetConnection;
						m_bConnectingToHAVA = false;
						return;
					}
					ConfigureHAVAForRemoteViewing();
				}
				catch(Exception exp)
				{
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// Thread entry that fills the info tabs and logs anything it throws.
		/// </summary>
		void ThreadInfo()
		{
			try
			{
				try
				{
 					FillDataInTabs();
				}
				catch(Exception exp)
				{
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
 			}
		}
		/// <summary>
		/// Thread entry for the advanced Wi-Fi setup details.
		/// </summary>
		private void ThreadAdvancedSetupTabDetails()
		{
			try
			{
				try
				{
 					AdvancedWiFISetupDetails();
				}
				catch(Exception exp)
				{
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// Builds either the advanced video tab or the plain preview, chosen by
		/// m_bAdvancedSettingsBuildGraph.
		/// </summary>
		private void ThreadBuildGraph()
		{
			try
			{
				try
				{
 					if (m_bAdvancedSettingsBuildGraph)
						ShowAdvancedVideoTab();
					else
						ShowVideoPreview();

					// A pending request to destroy the graph is served after the build, and then
					// cleared so it runs only once.
					if (m_bDestroyGraph)
					{
						StopGraph(true);
						m_bDestroyGraph = false;
					}


				}
				catch(Exception exp)
				{
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// Takes the firmware path from the label only on the advanced firmware tab; from
		/// enmInstallVersion the path stays empty.
		/// </summary>
		public void ThreadFirmwareUpdate(ref bool bWait)
		{
			try
			{
				try
				{
					string strPathFirmware = "";
					switch (m_Setuplocation)
					{

					case SetupLocation.enmAdvancedFirmwareUpdateTab:
						strPathFirmware = labelFirmwarimage.Text;
						break;
					case SetupLocation.enmInstallVersion:

						break;
					}

					LogTrace("Firmware File path", strPathFirmware);
					// The tab buttons are disabled while the update runs. They are enabled again
					// both after it and in the catch block.
					buttonAdvancedUpdate.Enabled = false;
					buttonAdvancedVideo.Enabled = false;
					buttonAdvancedSettings.Enabled = false;
 					buttonAdvancedSetup.Enabled = false;
					buttonAdvancedWizard.Enabled = false;
					buttonInfo.Enabled = false;
					UpdateHAVAServerFirmware(strPathFirmware, m_iFirmwareFileType);
					buttonAdvancedUpdate.Enabled = true;
					buttonAdvancedVideo.Enabled = true;
					buttonAdvancedSettings.Enabled = true;
 					buttonAdvancedSetup.Enabled = true;
					buttonAdvancedWizard.Enabled = true;
					buttonInfo.Enabled = true;
 					// bWait is true only when the device is in station mode and the update
 					// succeeded; every other case sets it to false.
 					if (!m_ConfigureHAVADevice.AccessPointMode &&
						m_bFirmwareUpdateResult)
						bWait = true;
					else
						bWait = false;
				}
				catch(Exception exp)
				{
					buttonAdvancedUpdate.Enabled = true;
					buttonAdvancedVideo.Enabled = true;
					buttonAdvancedSettings.Enabled = true;
					buttonAdvancedSetup.Enabled = true;
					buttonAdvancedWizard.Enabled = true;
					buttonInfo.Enabled = true;
					LogTrace(exp.Message);
					LogError(exp);
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// The only check is for an empty path, which shows an error message and returns false. Any
		/// other path sets iFileType to 0 and returns true.
		/// </summary>
		bool ValidateFirmwareFile(string strFilePath, ref int iFileType)
		{
			try
			{
				if (strFilePath.Length == 0)
				{
 					DialogResult dlgResult = ShowMessage(ResourceReader.GetString("str_364"), ResourceReader.GetString("str_inperr"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
 					return false;
				}

 				iFileType = 0;

			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
			return true;

		}

	}
}
