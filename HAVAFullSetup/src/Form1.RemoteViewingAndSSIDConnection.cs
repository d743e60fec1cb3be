/*
 * Drives the wizard screens for remote viewing and for choosing and joining a HAVA device over
 * wireless. Each screen method resets the form through InitializeControls, fills labels from
 * ResourceReader strings, sets which buttons show, calls SetDialogID and records the screen in
 * m_Setuplocation. CheckSelectHAVAInputs turns the choice made on the select screen into
 * m_ConfigureHAVADevice settings. It then starts ConnectingToHAVADevice, which runs ConnectToHAVA
 * on a background thread beside timerCheckHAVA, or goes to Network_Login or ConfigureNetwork. The
 * connection helpers block with Thread.Sleep polling and share fields such as m_sWiFiCardName,
 * m_HAVAIPAddresss and m_strHAVAGateway. Most methods catch every exception, log it through
 * LogTrace and LogError, and return anyway.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Text;
using System.Runtime.Versioning;
using System.Resources;
using HAVAFullSetup;
using System.ServiceProcess;

namespace HAVAFullSetup
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter 
	{
		/// <summary>
		/// Sets the remote channel flag in the broadcast configuration, then polls the P2P status
		/// every 500 ms until m_iHAVABoxResetTimeout milliseconds have passed. On a connected or
		/// accepting status it fetches the ID key, syncs the friendly name, uninitializes and
		/// returns true. If the deadline passes first, it clears the flag again and returns false.
		/// </summary>
		private bool Remote_ConnectToHAVA()
		{
			try
			{
				if(InitHAVASrv())
				{
					// Only the read of the broadcast configuration is retried, up to three times
					// with 200 ms between tries. If the first two reads fail and the third
					// succeeds, the flag is written once. A failed write returns false at once
					// without a retry.
					int iMaxRetryCount = 3;
					for (int i = 0; i < iMaxRetryCount; i++)
					{
						HAVASrvConfigLib.hvc_broadcast hvcBroadcast = new HAVASrvConfigLib.hvc_broadcast();
						if (!m_HAVASrvConfig.GetBCastConfig(ref hvcBroadcast))
						{
							LogTrace("GetBCastConfig failed");
							if (i == iMaxRetryCount - 1)
							{
								return false;
							}
							Thread.Sleep(200);
							continue;
						}
						hvcBroadcast.rem_channel_flags = 1;
						if (!m_HAVASrvConfig.SetBCastConfig(ref hvcBroadcast))
						{
							LogTrace("SetBCastConfig rem_channel_flags failed");
							return false;
						}
						break;
					}
					bool bConnected = false;
					DateTime startTime = DateTime.Now;
					// The deadline is fixed before polling starts. With a timeout of 30000 ms,
					// that allows about 60 polls of 500 ms each, plus the time each GetHavaStatus
					// call takes.
					DateTime endTime = startTime.AddMilliseconds(m_iHAVABoxResetTimeout);
					while(endTime > DateTime.Now)
					{
						HAVASrvConfigLib.hvc_status HAVA_Status = new HAVASrvConfigLib.hvc_status();
						LogTrace("Calling GetHavaStatus.. ");
						if (m_HAVASrvConfig.GetHavaStatus(ref HAVA_Status))
						{
							// Only CONNECTED and ACCEPTING count as success. Every other listed
							// state, and any value outside the enum, falls through and polling
							// continues.
							switch((P2P_SESSION_STATUS)HAVA_Status.p2p_status)
							{
								case P2P_SESSION_STATUS.P2P_SESSION_IDLE: { break; }
								case P2P_SESSION_STATUS.P2P_SESSION_REGISTERING: { break; }
								case P2P_SESSION_STATUS.P2P_SESSION_FAILED: { break; }
								case P2P_SESSION_STATUS.P2P_SESSION_DISCONNECTED: { break; }
								case P2P_SESSION_STATUS.P2P_SESSION_CONNECTING: { break; }
								case P2P_SESSION_STATUS.P2P_SESSION_CONNECTED: { bConnected = true; break; }
								case P2P_SESSION_STATUS.P2P_SESSION_ACCEPTING: { bConnected = true; break; }
							}
							// A nonzero error code is only logged; it does not end the polling
							// loop.
							P2P_SESSION_ERROR P2p_ErrorStatus = (P2P_SESSION_ERROR)HAVA_Status.p2p_error;
							if (P2p_ErrorStatus != P2P_SESSION_ERROR.P2P_SESSION_ENONE)
							{
								LogError("Remote configuration Error : ");
								LogError(HAVA_Status.p2p_error.ToString());
							}
							LogTrace("GetHavaStatus p2p_status : " + HAVA_Status.p2p_status.ToString() + " HAVA_Status.p2p_error : " + HAVA_Status.p2p_error.ToString());
							if (bConnected)
							{
								// The ID key is fetched before the name sync and before
								// UninitHAVASrv, while the service connection is still open.
								GetHAVAIDKey();
								
								// The friendly name is written only when a non-empty one is held
								// and the device reports a different name or no name at all
								// (null). When the names are equal, no write is made.
								if (m_strRemoteFriendlyName != null && m_strRemoteFriendlyName.Length != 0)
								{
									string strHAVAName = "";
									strHAVAName = m_HAVASrvConfig.GetName();
									if (strHAVAName != null && strHAVAName != m_strRemoteFriendlyName) // only if we GET and it is different
										SetHAVAFriendlyName(m_strRemoteFriendlyName); // try setting it
									else if (strHAVAName == null) // we may not have gotten it from older HAVA
										SetHAVAFriendlyName(m_strRemoteFriendlyName); // try setting it
								}
								UninitHAVASrv();
								return bConnected;
							}
						}
						Thread.Sleep(500);
					}
					// Reached only when the deadline expires. The flag is put back to 0, undoing
					// the earlier write; if this read fails, nothing is changed and control falls
					// through to uninitialize and return false.
					if(!bConnected)
					{
						LogTrace("GetHavaStatus resetting ");
						HAVASrvConfigLib.hvc_broadcast hvcBroadcast = new HAVASrvConfigLib.hvc_broadcast();
						if (m_HAVASrvConfig.GetBCastConfig(ref hvcBroadcast))
						{
							hvcBroadcast.rem_channel_flags = 0;
							if (!m_HAVASrvConfig.SetBCastConfig(ref hvcBroadcast))
							{
								LogTrace("SetBCastConfig rem_channel_flags failed");
								return false;
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			// Init failure, a timeout and a caught exception all end here: the service is
			// uninitialized and false is returned.
			try
			{
				UninitHAVASrv();
				return false;
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		
		private bool GetHAVADetails() 
		{
			try
			{
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		private bool IsIPConflicting(string strIPAddress)
		{
			return false;
		}

		/// <summary>
		/// Shows the success screen with the remote name panel in front. The unique ID comes from
		/// m_strHAVABoxID, the "my friendly name" option is preselected with its text box enabled,
		/// and the player checkbox starts unchecked.
		/// </summary>
		private bool RemoteViewingConfiguredSuccessfully()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_203");
				labelMessage.Text = ResourceReader.GetString("str_204");
				labelMessage2.Text = ResourceReader.GetString("str_205");
				labelMessage2.Visible = true;
				DisplayTipMessage(ResourceReader.GetString("str_207"));
				buttonExit.Enabled = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonBack.Enabled = true;
				buttonNext.Visible = true;
				buttonNext.Enabled = true;
				panelRemoteName.Visible = true;
				panelRemoteName.BringToFront();

				textBoxUniqueRemoteID.Text = m_strHAVABoxID;
				// When no friendly name is held, the text box is not assigned here.
				if (m_strRemoteFriendlyName != null)
				{
					textBoxremoteFriendlyName.Text = m_strRemoteFriendlyName;
				}
				buttonExit.Focus();
				checkBoxHAVAPlayer.Checked = false;
				radioButtonMyFriendlyName.Checked = true;
				textBoxremoteFriendlyName.Enabled = true;
				SetDialogID(45); // Remote Viewing Configured Successfully 
				m_Setuplocation=SetupLocation.enmRemoteViewingConfiguredSuccessfully;
				helpProvider1.SetHelpKeyword(this, "remoteconfig.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Final congratulations screen: Finish replaces Exit. IsWiFiCardAvailable refreshes
		/// m_sWiFiCardName through its ref argument, and the tip naming the home network, wrapped
		/// in quotes and spaces, appears only when that SSID is non-empty.
		/// </summary>
		private bool RemoteViewingConfigured()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_209");
				labelMessage.Text = ResourceReader.GetString("str_210");
				buttonExit.Visible = false;
				buttonFinish.Visible = true;
				buttonFinish.Enabled = true;
				IsWiFiCardAvailable(ref m_sWiFiCardName,true);
				if (m_sHomeNetworkSSID != null && m_sHomeNetworkSSID.Length != 0)
				{
					DisplayTipMessage(
						string.Format(
							ResourceReader.GetString("str_214")
							, " \"" + m_sHomeNetworkSSID + "\" "
						)
					);
				}
				buttonFinish.Focus();
				checkBoxHAVAPlayer.Checked = false;
				labelRemoteHAVAID.Visible = false;
				panelHAVAPLayer.Visible = true;
				checkBoxHAVAPlayer.BringToFront();

				// The player checkbox is enabled and pre-checked only when a client path is known.
				// The Length test needs m_strClientPath to be non-null.
				if (m_strClientPath.Length != 0)
				{
					checkBoxHAVAPlayer.Enabled = true;
					checkBoxHAVAPlayer.Checked = true;
				}
				else
				{
					checkBoxHAVAPlayer.Enabled = false;
				}
				SetDialogID(102); // Congratulations
				m_Setuplocation=SetupLocation.enmRemoteViewingSuccessfully;
				helpProvider1.SetHelpKeyword(this, "success.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
	
		/// <summary>
		/// Acts on whichever radio button is checked on the select screen. With no item chosen in
		/// the matching combo box, the message turns red, the Next text is bolded, the combo box
		/// gets focus and nothing else happens; the method returns true either way.
		/// </summary>
		private bool CheckSelectHAVAInputs()
		{
			try
			{
				if (radioButtonConfigureNewHAVA.Checked)
				{
					if (comboBoxHAVASSIDs.SelectedIndex == -1)
					{
						labelMessage2.ForeColor = Color.Red;
						makeSubstringBold(labelMessage2, labelBold, ResourceReader.GetString("str_next"));
						comboBoxHAVASSIDs.Focus();
					}
					else
					{
						// If the HAVA is not in the list of available wireless access points then it may 
						// be broadcasting in stealth mode, so maybe by providing the SSID we can 
						// connect to it anyway.
						m_ConfigureHAVADevice.HAVAName = comboBoxHAVASSIDs.Text;
						// A device picked from the scanned SSID list is treated as an access point
						// that the PC must join directly.
						m_ConfigureHAVADevice.AccessPointMode = true;
						m_ConfigureHAVADevice.Reconnecting = false;
						ConnectToSSID(comboBoxHAVASSIDs.Text); // this must connect as HAVA to configure it. So selecting the option here.
					}
				}
				else if (radioButtonConfiguredHAVAs.Checked)
				{
					if (comboBoxConfiguredDevices.SelectedIndex == -1)
					{
						labelMessage2.ForeColor = Color.Red;
						makeSubstringBold(labelMessage2, labelBold, ResourceReader.GetString("str_next"));
						comboBoxConfiguredDevices.Focus();
					}
					else
					{
						m_ConfigureHAVADevice.HAVAName = comboBoxConfiguredDevices.Text;
						m_ConfigureHAVADevice.AccessPointMode = false;
						m_ConfigureHAVADevice.Reconnecting = false;
						// Finds the card name when this screen was reached without going through
						// the earlier detection.
						if (m_sWiFiCardName == null) // incase user opens this dialog (navigates) directly
							IsWiFiCardAvailable(ref m_sWiFiCardName, false);
						string strActiveSSID = null;
						// An empty name replaces null so that GetActiveSSID always gets a string.
						if (m_sWiFiCardName == null)
							m_sWiFiCardName = "";
						if (m_sWiFiCardName != null)
							strActiveSSID = m_HAVAConfig.GetActiveSSID(m_sWiFiCardName);
						if (strActiveSSID != null && strActiveSSID.Length > 0)
						{
							// If the PC is already associated with an SSID that contains
							// m_strHAVASSIDText, the chosen configured device is switched to
							// access-point mode under that SSID. The match is on any substring,
							// not the whole name.
							if (strActiveSSID.IndexOf(m_strHAVASSIDText) != -1)
							{
								m_ConfigureHAVADevice.HAVAName = strActiveSSID;
								m_ConfigureHAVADevice.AccessPointMode = true;
							}
						}
						// Configured is updated only when both the availability check and the
						// configuration query succeed. Otherwise it keeps its earlier value, and
						// that value alone decides between login and network configuration below.
						if (CheckHAVAAvailable(false, true))
						{
							bool bConfigured = false;
							if (IsHAVAConfigured(ref bConfigured))
							{

								textBoxVideoPassword.Text = m_HAVADefaultPassword;
								m_ConfigureHAVADevice.Configured = bConfigured;
							}
						}

						if (m_ConfigureHAVADevice.Configured)
						{
							Network_Login();
						}
						else
						{
							ConfigureNetwork();
						}

					}
				}
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Shown after a TCP connection attempt fails while more than one device is known. Back
		/// gets focus so the user can pick a different device.
		/// </summary>
		private bool SelectAnotherHAVA()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_217");
				labelMessage.Text = ResourceReader.GetString("str_218");
				labelMessage2.Text = ResourceReader.GetString("str_219");
				labelMessage2.Visible = true;
				makeSubstringBold(labelMessage2, labelBold, ResourceReader.GetString("str_back"));
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonBack.Focus();
				SetDialogID(82);
				m_Setuplocation=SetupLocation.enmSelectAnotherHAVA;
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Builds the select screen from the scan results: new devices come from m_arrstrSSIDs and
		/// already-configured ones from m_arrstrHAVAWirelessDevices.
		/// </summary>
		private bool SelectHAVA()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_221");
				labelMessage.Text = ResourceReader.GetString("str_222");
				labelMessage2.Text = ResourceReader.GetString("str_224");
				labelMessage2.Visible = true;
				makeSubstringBold(labelMessage2, labelBold, ResourceReader.GetString("str_next"));
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonNext.Enabled = true;
				panelHAVASelect.BringToFront();
				panelHAVASelect.Visible = true;

				comboBoxHAVASSIDs.Items.Clear();
				// Only SSIDs containing m_strHAVASSIDText are offered. IndexOf with a string
				// argument is case-sensitive, so a name differing only in letter case is left out.
				for (uint i = 0; i < m_arrstrSSIDs.Count; i++)
				{
					String strSSID = m_arrstrSSIDs[(int)i].ToString();
					if (strSSID.IndexOf(m_strHAVASSIDText) != -1)
					{
						comboBoxHAVASSIDs.Items.Add(strSSID);
					}
				}
				// Preselecting the first entry means the -1 check in CheckSelectHAVAInputs fails
				// only when the list is empty.
				if (comboBoxHAVASSIDs.Items.Count != 0)
					comboBoxHAVASSIDs.SelectedIndex = 0;

				comboBoxConfiguredDevices.Items.Clear();
				for (uint i = 0; i < m_arrstrHAVAWirelessDevices.Count; i++)
				{
					String strSSID = m_arrstrHAVAWirelessDevices[(int)i].ToString();
					comboBoxConfiguredDevices.Items.Add(strSSID);
				}
				if (comboBoxConfiguredDevices.Items.Count != 0)
					comboBoxConfiguredDevices.SelectedIndex = 0;
				// Each option can be picked only if its matching search found something:
				// m_iFindHAVAs for configured devices, m_iScanHAVASSIDs for new ones.
				if (m_iFindHAVAs == 0)
				{
					radioButtonConfiguredHAVAs.Enabled = false;
				}
				else
				{
					radioButtonConfiguredHAVAs.Enabled = true;
				}

				if (m_iScanHAVASSIDs == 0)
				{
					radioButtonConfigureNewHAVA.Enabled = false;
				}
				else
				{
					radioButtonConfigureNewHAVA.Enabled = true;
				}
				
				// Configured devices become the default whenever any were found. The checked
				// option then decides which of the two combo boxes is enabled and gets focus.
				if (m_iFindHAVAs == 0)
				{
					radioButtonConfigureNewHAVA.Checked = true;
					bool bNewHAVA = radioButtonConfigureNewHAVA.Checked;
					comboBoxHAVASSIDs.Enabled = bNewHAVA;
					comboBoxHAVASSIDs.Focus();
				
					comboBoxConfiguredDevices.Enabled = !bNewHAVA;
				}
				else
				{
					radioButtonConfiguredHAVAs.Checked = true;
					bool bConfiguredHAVA = radioButtonConfiguredHAVAs.Checked;
					comboBoxHAVASSIDs.Enabled = !bConfiguredHAVA;
					comboBoxConfiguredDevices.Enabled = bConfiguredHAVA;
					comboBoxConfiguredDevices.Focus();
				}
				
				SetDialogID(81);
				m_Setuplocation=SetupLocation.enmSelectHAVA;
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		/// <summary>
		/// Shows the connecting screen, sets the stage to enmConnectToHAVA and starts the
		/// ConnectToHAVA worker plus timerCheckHAVA. The screen method returns at once while the
		/// connection work runs off the UI thread.
		/// </summary>
		public bool ConnectingToHAVADevice()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_225");
				labelMessage.Text = ResourceReader.GetString("str_227");
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonExit.Focus();
				SetDialogID(95);
				m_Setuplocation=SetupLocation.enmConnectingToHAVADevice;
				bitmapButtonHelp.Visible = false;
				m_HAVAConfigurationStages = HAVAConfigurationStages.enmConnectToHAVA;

				// Each call creates a new thread and overwrites the reference in
				// m_thdConnectToHAVA. Because IsBackground is set, the thread does not keep the
				// process alive after the form closes.
				m_thdConnectToHAVA = new Thread(new ThreadStart(ConnectToHAVA));
				m_thdConnectToHAVA.IsBackground = true;
				m_thdConnectToHAVA.Start();

				timerCheckHAVA.Start();
				
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Logs the SSID, then opens the connecting screen; the actual join happens in the worker
		/// that ConnectingToHAVADevice starts.
		/// </summary>
		private bool ConnectToSSID(string strHAVASSID)
		{
			try
			{
				LogTrace("Connecting to SSID");
				LogTrace(strHAVASSID);
				ConnectingToHAVADevice();
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Returns whatever ConnectToAccessPoint reports for the given SSID.
		/// </summary>
		private bool ConnectToSpecificSSID(string strHAVASSID)
		{
			try
			{
				return ConnectToAccessPoint(strHAVASSID);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		
		/// <summary>
		/// This method is called just before connecting to the HAVA via TCPIP to
		/// try to configure it. It is to ensure the wireless card is connected before proceeding.
		/// Must be called on a seperate thread.
		/// </summary>
		private bool TryConnectToSSID(string strHAVASSID)
		{
			try
			{
				// After association succeeds, the code checks the gateway, opens a TCP connection
				// and configures the device's network. If the TCP connection fails, the PC rejoins
				// m_strHomeNetwork and the next screen is chosen from how many devices the two
				// searches found.
				if(CheckPCConnectedToAccessPoint(strHAVASSID, true))
				{
					// Validate the DHCP Server IP
					LogTrace("DHCP Address validation");
					ValidateConnection(true);
					Console.Write(m_HAVAIPAddresss);
					LogTrace(m_strHAVAGateway);
					//Connect to HAVA through TCP/IP
					LogTrace("Connect HAVA with TCPIP");
					if(TCPIPConnect(false))
					{ 
						//Configure Network Settings in HAVA
						LogTrace("Configuring HAVA");
						ConfigureNetwork();
					}
					else
					{
						ConnectToAccessPoint(m_strHomeNetwork);
						// The two counts are added together. One found by search and none by scan
						// gives 1, which leads to HAVAReset; one of each gives 2, which leads to
						// SelectAnotherHAVA; a total of 0 matches neither branch and no screen is
						// shown.
						if (m_iFindHAVAs + m_iScanHAVASSIDs == 1)
						{
							HAVAReset();
						}
						else if (m_iScanHAVASSIDs + m_iFindHAVAs > 1)
						{
							SelectAnotherHAVA();
						}
					}
				}
				else
				{
					// When association fails, m_FromFindHAVAs is set and WZCCommand(true) runs
					// before the failure screen is shown.
					m_FromFindHAVAs = true;
					WZCCommand(true);
					LogTrace("Connection To HAVA Access Point failed");
					HAVASSIDAcessPointConnectionFailed();
				}

			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Sets the stage to enmObtainingIPAddress, renews the wireless address and then checks
		/// that the gateway shares the device's address prefix. It returns false if either step
		/// fails. The renew result is also kept in m_bConnectingToHAVA for other code to read.
		/// </summary>
		private bool CheckConnectToSSID(string strHAVASSID)
		{
			try
			{
				bool bWiFiConnect = true;
				m_HAVAConfigurationStages = HAVAConfigurationStages.enmObtainingIPAddress;
				// Release the Dynamically obtained IP
				LogTrace("Renew IP address");
				m_bConnectingToHAVA = RenewIPAddress(true, ref bWiFiConnect);
				if (!m_bConnectingToHAVA)
					return false;

				LogTrace("DHCP Address validation");
				if (!ValidateConnection(true))
				{
					return false;

				}

			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		
		/// <param name="bRenew">if true, will renew the IP(create if it does not exist); else will release ip address</param>
		/// <param name="bWiFiConnected">returns whether the wifi card has 0 ipddress now
		/// will return a value if and only if it returns true. else its value is undefined.</param>
		/// <returns></returns>
		private bool RenewIPAddress(bool bRenew, ref bool bWiFiConnected)
		{
			try
			{
				bWiFiConnected = false;
				// The card name is found once and cached in m_sWiFiCardName for later calls.
				if (m_sWiFiCardName == null)
				{
					string strWiFiCardName = null;
					IsWiFiCardAvailable(ref strWiFiCardName, false );
					m_sWiFiCardName = strWiFiCardName;
					LogTrace("WiFiCard Name");
					LogTrace(strWiFiCardName);
				}
				if (IsWiFiCardConnected(m_sWiFiCardName))
				{
					string strCardID = null;
					int iTryCount = 10;
					// The prefix decrement allows up to 10 calls to GetWiFiCardID with 9 pauses of
					// 500 ms between them. A success on the tenth call leaves iTryCount at 1, so
					// the check below passes.
					while (! GetWiFiCardID(m_sWiFiCardName, ref strCardID) && 0 < --iTryCount )
					{
						LogTrace("RenewIPAddress::GetWiFiCardID(" + m_sWiFiCardName + ") failed");
						Thread.Sleep(500);
					}
					// iTryCount drops below 1 only when all 10 calls failed.
					if (iTryCount < 1)
						return false;

					if (bRenew)
						LogTrace("Renewing the IP addess of Wi Fi card");
					else
						LogTrace("Releasing the IP addess of Wi Fi card");

					if (!IPAddress(bRenew, strCardID))
					{
						return false;
					}
				}
				else
				{
					// A card with no connection has no address to release, so this counts as
					// success with bWiFiConnected left false.
					bWiFiConnected = false;
					//WiFiCard is not connected then the Dynamic IP does not
					// need to be released.
					return true;
				}
				// The whole ARP table is cleared after the address change. bWiFiConnected becomes
				// true only on this path.
				LogTrace("Clearing the ARP cache");
				ClearARP(null); // ARP is global removes them all
				bWiFiConnected = true;
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		/// <summary>
		/// Polls the wireless gateway until it appears and, when bVerifyIP is set, until it
		/// contains the device's address prefix. With no wireless card present, it returns true
		/// without polling.
		/// </summary>
		private bool ValidateConnection(bool bVerifyIP)
		{
			try
			{
				string strCardName = "";
				IsWiFiCardAvailable(ref strCardName, false);
				if(strCardName==null || strCardName==String.Empty)
					return true;

				LogTrace("Obtaining IP address, please wait...");
				m_HAVAConfigurationStages=HAVAConfigurationStages.enmObtainingIPAddress;
				String IPAddressSubString="";

				int iPeriodIndex = (m_HAVAIPAddresss.LastIndexOf("."));
				IPAddressSubString = m_HAVAIPAddresss.Substring(0, iPeriodIndex);

				//IPAddress validation can be disabled by setting the m_iTryGatewayInfo to zero
				

				for(int i=0; i<m_iTryGatewayInfo; i++)
				{
					// gateway now IP of HAVA or the only device we can talk to. Previously it was gateway of the router we are connected to.
					GetWirelessServerGatewayInformation();


					if(m_strHAVAGateway != null && m_strHAVAGateway.Length != 0)
					{
						LogTrace("DHCP Gateway Address");
						LogTrace(m_strHAVAGateway);

						// With bVerifyIP false, any non-empty gateway is accepted.
						if (bVerifyIP)
						{
							// Ensure that the IP address Validation string is present. Else
							// Loop again and poll for DHCP response.
							if(m_strHAVAGateway.IndexOf(IPAddressSubString) != -1)
							{
								LogTrace("IP address obtained.");
								return true;
							}
						}
						else
							return true;
					}

					// Sleeps for half of m_iTimeout between polls; with 2000 that is 1000 ms, so
					// the worst case is about m_iTryGatewayInfo times that delay.
					Thread.Sleep(m_iTimeout/2);
				}

			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return false;
		}

		/// <summary>
		/// Screen shown when remote viewing is skipped. It offers Finish and sets the player
		/// checkbox from whether a client path is known.
		/// </summary>
		private bool RemoteViewingSkipped()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_230");
				labelMessage.Text = ResourceReader.GetString("str_231");
				buttonBack.Visible = true;
				buttonBack.Enabled = true;
				buttonExit.Visible = false;
				buttonFinish.Visible = true;
				buttonFinish.Enabled = true;
				labelRemoteHAVAID.Visible = false;
				panelHAVAPLayer.Visible = true;

				buttonFinish.Focus();
				if (m_strClientPath.Length != 0)
				{
					checkBoxHAVAPlayer.Enabled = true;
					checkBoxHAVAPlayer.Checked = true;
				}
				else
				{
					checkBoxHAVAPlayer.Enabled = false;
					checkBoxHAVAPlayer.Checked = false;
				}
				SetDialogID(53); // Remote Viewing Skipped successfully
				m_Setuplocation=SetupLocation.enmRemoteViewingSkipped;
				helpProvider1.SetHelpKeyword(this, "success.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}

		/// <summary>
		/// Failure screen for registration: Retry gets focus and the tip and help topic point to
		/// the no-remote guidance.
		/// </summary>
		private bool RegisterationFailed()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_232");
				labelMessage.Text = ResourceReader.GetString("str_233");
				labelMessage2.Text = ResourceReader.GetString("str_234");

				labelMessage7.Text = ResourceReader.GetString("str_239");
				makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_retry"));

				DisplayTipMessage(ResourceReader.GetString("str_241"));

				labelMessage2.Visible = true;
				labelMessage7.Visible = true;
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Enabled = true;
				buttonRetry.Enabled = true;
				buttonBack.Enabled = true;

				buttonRetry.Focus();
				SetDialogID(44); // Registeration Failed
				m_Setuplocation=SetupLocation.enmRegisterationFailed;

				helpProvider1.SetHelpKeyword(this, "noremote.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		
		/// <summary>
		/// Queries the device before InitializeControls runs. If IsPasswordConfigured fails, the
		/// checkbox's Enabled state is not changed here; if it succeeds, the checkbox is enabled
		/// only when the admin password is reported as cleared.
		/// </summary>
		private bool Admin_ChangePassword()
		{
			try
			{
				// check whether the HAVA Admin Password is cleared
				bool bCleared = false;
				if(IsPasswordConfigured(0, ref bCleared))
				{
					checkBoxAdminLuChanged.Enabled = bCleared;
				}

				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_248");
				labelMessage.Text = ResourceReader.GetString("str_249");
				DisplayTipMessage(m_strPasswordTip);
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonBack.Enabled = true;
				panelAdminChangePassword.Visible = true;
				textBoxAdminAdministrativePassword.Focus();
				SetDialogID(51); // HAVA Administrative Set Password
				m_Setuplocation=SetupLocation.enmAdminChangePassword;

				helpProvider1.SetHelpKeyword(this, "newpassword.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		
		/// <summary>
		/// Screen for a missing internet connection: Retry gets focus and both Retry and Next are
		/// enabled.
		/// </summary>
		private bool NoInternetConnection()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_250");
				labelMessage.Text = ResourceReader.GetString("str_251");

				labelMessage7.Text = ResourceReader.GetString("str_256");
				makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_retry"));

				labelMessageLast.Text = ResourceReader.GetString("str_257");
				makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));

				labelMessage7.Visible = true;
				labelMessageLast.Visible = true;
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonRetry.Enabled = true;
				buttonNext.Enabled = true;

				buttonRetry.Focus();
				SetDialogID(43); // No Internet Connection
				m_Setuplocation=SetupLocation.enmNoInternetConnection;

			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
		
		/// <summary>
		/// Saves the current screen into m_PrevSetuplocation before it is overwritten below, and
		/// switches the active tab to remote viewing.
		/// </summary>
		private bool RemoteviewingSetup()
		{
			try
			{
				m_PrevSetuplocation = m_Setuplocation;
				m_CurrentTab=CurrentTab.enmTabRemote;
				InitializeControls();

				labelTitle.Text = ResourceReader.GetString("str_258");
				labelMessage.Text = ResourceReader.GetString("str_259");
				labelMessageLast.Text = ResourceReader.GetString("str_261");
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));

				labelMessageLast.Visible = true;
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonBack.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonSkip.Enabled = true;
				buttonBack.Enabled = true;

				buttonNext.Focus();
				SetDialogID(42); // Remote Viewing Setup
				m_Setuplocation=SetupLocation.enmRemoteviewingSetup;
				helpProvider1.SetHelpKeyword(this, "remote.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch(Exception ex) 
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

			return true;
		}
	}
}
