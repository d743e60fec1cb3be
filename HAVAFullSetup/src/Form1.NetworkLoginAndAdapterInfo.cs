/*
 * Drives the setup wizard's network steps and collects adapter and device details for display. The
 * entry methods pick the next page from radio-button choices and mode flags, then either show a
 * page by setting labels, buttons, help topic and m_Setuplocation, or move on to detection and
 * connection steps. ConnectToAccessPoint switches the PC's wireless card to a given SSID, and the
 * verify and detect methods build on it. WMI queries fill the shared m_strHAVA* fields with each
 * adapter's addressing details, and GetGeneralTabDetails turns the device's info structure into a
 * twelve-row list view. Almost every method catches and logs its own exceptions, so callers see
 * only a returned flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;

using System.Management;
using System.ServiceProcess;

using System.Web.Services;
using System.Net;


using HAVAConfigLib;
using HAVASrvConfigLib;
using RemViewCnfgLib;

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
		#region Network_Login related functions
		private bool ConfigureNetwork()
		{
			try
			{
				// Cleared first so that a failed or throwing configuration query leaves the device
				// marked as not configured.
				m_ConfigureHAVADevice.Configured = false;

                bool bConfigured = false;
                // Configured is only overwritten when the query itself succeeds; bConfigured is
                // the query's answer.
                if (IsHAVAConfigured(ref bConfigured))
                {
                    m_ConfigureHAVADevice.Configured = bConfigured;
                }
                
                // In access point mode the stored login details are checked instead of showing the
                // password page.
                if (m_ConfigureHAVADevice.AccessPointMode)
                {
                    CheckLoginInformation();
                }
                else
                {
				    Network_Login();
                }
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
		
			// Always true, even after an exception; failures only reach the log.
			return true;
		}			

		private bool Network_Login()
		{
			try
			{
				InitializeControls();
				
				labelTitle.Text = ResourceReader.GetString("str_307");
				labelMessage.Text = ResourceReader.GetString("str_308");
				
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonBack.Enabled = true;
				
				panelNetworkLogin.Visible = true;

				// Focus is set before the text is cleared, so the user lands on an empty password
				// box.
				this.textBoxVideoPassword.Focus();
				this.textBoxVideoPassword.Text = "";

				SetDialogID(WM_WINDOWPOSCHANGING);
				// Recording the location lets the shared navigation handlers know the password
				// page is active.
				m_Setuplocation = SetupLocation.enmNetworkLogin;

				DisplayTipMessage(m_strPassWordTip);
				
				helpProvider1.SetHelpKeyword(this, "Password.htm") ;
				helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic) ;
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return true;
		}

		private bool HAVAReset()
		{
			try
			{
				// WZCCommand(true) runs and the fixed client address is applied before the reset
				// page is drawn.
				WZCCommand(true);
				
				SetFixedHavaClientIPAddress();

				InitializeControls();

				labelTitle.Text = ResourceReader.GetString("str_309");
				labelMessage.Text = ResourceReader.GetString("str_310");
				DisplayTipMessage(m_strResetTip);

				labelMessage3.Text = ResourceReader.GetString("str_311");
				labelMessage3.Visible = true;
				labelMessageLast.Text = ResourceReader.GetString("str_316");
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));
				
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				
				buttonExit.Enabled = true;
				buttonRetry.Enabled = true;
				buttonBack.Enabled = true;

				buttonRetry.Focus();

				// The reset page passes the literal 15 here, while the login page passes a named
				// constant.
				SetDialogID(15);
				// The Retry button has focus, so Enter retries the search for the device's SSID.
				m_Setuplocation = SetupLocation.enmHAVAReset;
				helpProvider1.SetHelpKeyword(this, "troubleshoot.htm") ;
				helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic) ;
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return true;
		}

		private bool ResetHAVAInputs()
		{
			try
			{
				// If neither radio button is checked, nothing happens and the page stays as it is.
				if (this.radioResetUnitRetry.Checked)
				{
					IsHAVASSIDAvailable();
				}
				else
				if (this.radioResetEthernet.Checked)
				{
					WiredSetup();
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
			
			return true;
		}

		private bool CheckHowHAVAConnectedInputs()
		{
			try
			{
				// Cleared on every visit, so only a later step can set it again for this pass.
				m_bWiFiFromFirstTimeHAVA=false;
				if (this.radioConnectedWirelessly.Checked)
				{
					WIFiDetect();
				}
				else
				if (this.radioConnectedEthernetCable.Checked)
				{
					// The tab context must be set before WiredSetup runs.
					m_TabContext = SetupTabContext.enmDetect;
					
					WiredSetup();
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
						
			return true;
		}
		
		private bool ProcessHowIsHAVAConnected()
		{
			try
			{
				// In Ethernet-only mode the question about how the unit is connected is skipped
				// and availability is checked directly.
				if (!m_bEthernetOnlyMode)
				{
					HowHAVAConnected();
				}
				else
				{
					CheckHavaAvailability();
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
			
			return true;
		}
		
		private bool WIFiDetect()
		{
			try
			{
				// Short-circuit: the adapter type is checked only once a wireless card has been
				// found; if either check fails the method returns true without changing pages.
				if (CheckWifiCard() && CheckAdapterType())
				{
					// An empty SSID list sends the user to the page asking whether the wireless
					// adapter is turned on, and that page's result is returned instead of true.
					if (this.m_arrstrSSIDs.Count == 0)
					{
						return IsWirelessAdapterTurnedOnPage();
					}
					else
					{
						WiDetectCheckHAVA();
					}
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
			
			return true;
		}

		private bool WiDetectCheckHAVA()
		{
			try
			{
				// Three outcomes in priority order: the unit already answers, so go to the network
				// tab; its SSID is visible, so join it; otherwise fall back to joining the same
				// network.
				if (CheckHAVAAvailable(false, true))
				{
					NetworkTab();
				}
				else
				if (SSIDAvailable(m_strHAVASSID))
				{
					// If joining the SSID fails, no further page is shown and the method still
					// returns true.
					if (ConnectToAccessPoint(m_strHAVASSID))
					{
						VerifyAccessPointGotConnected();
					}
				}
				else
				{		
					ConnectToSameNewtork1();
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
					
			return true;
		}		
		
		

		private bool VerifyAccessPointGotConnected()
		{
			try
			{
				if (CheckPCConnectedToAccessPoint(m_strHAVASSID, true))
				{
					// ValidateConnection runs before the TCP/IP attempt.
					ValidateConnection(true);
					
					if (TCPIPConnect(false))
					{
						NetworkTab();
					}
					else
					{
						// The HAVA SSID was reached but the TCP/IP connection failed
						// (e.g. the unit is not powered in WiFi mode); connect back
						// to the user's home network before continuing.
						ConnectToAccessPoint(m_strHomeNetwork);
						ConnectToSameNewtork2();	
					}
				}
				else
				{		
					// Re-enable wireless zero configuration before reporting the
					// failure so the adapter can reconnect to the user's own network.
				    WZCCommand(true);
					// Cleared before the failure page is shown.
					m_FromFindHAVAs = false;
					HAVASSIDAcessPointConnectionFailed();
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}
					
			return true;
		}
		
		private void FirmWareUpdatedSuccessfully()
		{
			try
			{
				labelMessage5.Visible = true;
				labelMessageLast.Visible = true;

				// Both outcomes show labelMessage5 and labelMessageLast and enable Next; only the
				// title and texts differ.
				if (m_bFirmwareUpdateResult)
				{
					labelTitle.Text = ResourceReader.GetString("str_317");
					labelMessage5.Text = ResourceReader.GetString("str_318");
				
					labelMessageLast.Text = ResourceReader.GetString("str_319");
					makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));
				}
				else
				{
					labelTitle.Text = ResourceReader.GetString("str_320");
					// On failure the stored failure text is shown in red instead of a resource
					// string.
					labelMessage5.Text = m_strFirmwareUpdateFailed;
					labelMessage5.ForeColor = Color.Red;
					labelMessageLast.Text = ResourceReader.GetString("str_321");
					makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));
				}

				// The help line is reset to black and emptied so text from the update step does
				// not remain.
				labelHelpText.ForeColor = Color.Black;
				labelHelpText.Text = "";
				
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

		}

		private bool ConnectToAccessPoint(string strAccessPoint)
		{
		    try
		    {
			    // A null or empty SSID returns false before any adapter state is touched.
			    if (strAccessPoint == null || strAccessPoint.Length < 1)
				    return false;

			    // Called with false before the adapter is reconfigured; the paths that report
			    // failure elsewhere call it with true.
			    WZCCommand(false);

			    string sWiFiCardName = null;
			    // The card name is looked up once and cached in m_sWiFiCardName for later calls.
			    if (m_sWiFiCardName == null)
			    {
				    IsWiFiCardAvailable(ref sWiFiCardName, false);
				    m_sWiFiCardName = sWiFiCardName;
			    }

			    // A plain substring match: any SSID containing m_strHAVASSIDText gets the fixed
			    // client address, and every other SSID has the client address reset.
			    if (strAccessPoint.IndexOf(m_strHAVASSIDText) != -1)
				    SetFixedHavaClientIPAddress();
			    else
				    ResetClientIPAddress();

			    bool WiFiConnected = true;
			    LogTrace("ConnectToAccessPoint(" + strAccessPoint + "): ipconfig /release");
			    // The lease is released before the SSID changes; the flag it sets here is
			    // overwritten before the renew.
			    RenewIPAddress(false, ref WiFiConnected);

			    LogTrace ("SetInfrastructureMode");
			    LogTrace ("WiFiCard Name"); LogTrace (m_sWiFiCardName); LogTrace (strAccessPoint);

			    // If infrastructure mode cannot be set, no SSID is configured and the method
			    // returns false.
			    if (m_HAVAConfig.SetInfrastructureMode(
				    m_sWiFiCardName,true))
			    {
				    LogTrace ("Connect to SSID"); LogTrace (strAccessPoint);
				    bool bConfigureSSIDResult= false;

				    UInt32 uiAuthMode = 0;
				    // The remembered WEP network gets a non-zero mode without a lookup: 1, or 3
				    // when m_iWepAuthMode is 3, 4 or 5. Any other SSID gets its mode from
				    // GetSSIDInfo.
				    if (m_sWepSSID != null && m_sWepSSID == strAccessPoint)
				    {
					    LogTrace("ConnectToAccessPoint('"+ strAccessPoint + "'==m_sWepSSID)");
					    uiAuthMode = 1;
					    if (3 == m_iWepAuthMode ||  
						    4 == m_iWepAuthMode || 
						    5 == m_iWepAuthMode)
					    {
						    uiAuthMode = 3;
					    }
				    }
				    else
				    {
					    GetSSIDInfo(strAccessPoint, ref uiAuthMode);
				    }

				    // Only zero versus non-zero matters here: any non-zero mode configures a
				    // protected SSID with the stored key, key length, key index and
				    // m_iWepAuthMode, and zero configures an open SSID.
				    if (uiAuthMode != 0)
				    {
					    bConfigureSSIDResult = m_HAVAConfig.ConfigureProtectedSSID2(
						    m_sWiFiCardName, strAccessPoint, m_sNewKey, m_iNewKeyLen,
						    m_iKeyLocalIndex, m_iWepAuthMode);
				    }
				    else
				    {
					    bConfigureSSIDResult = m_HAVAConfig.ConfigureSSID(m_sWiFiCardName,strAccessPoint);
				    }

				    if (bConfigureSSIDResult)
				    {
					    LogTrace ("ConfigureSSID succeeded");
					    WiFiConnected = true;
					    LogTrace("ConnectToAccessPoint(" + strAccessPoint + "): ipconfig /renew");

					    // The renewed address is requested after the SSID is set; a false
					    // WiFiConnected is only logged and the method still reports success.
					    RenewIPAddress(true, ref WiFiConnected);
					    if(!WiFiConnected)
						    LogTrace("ConnectToAccessPoint(" + strAccessPoint + "): RenewIPAddress returned !WiFiConnected");

					    return true;
				    }
				    else
				    {
					    LogTrace ("Connect to SSID Failed");
				    }
			    }	
			    else
			    {
				    LogTrace ("SetInfrastructureMode Failed");
			    }
		    }
		    catch(Exception ex)
		    {	
			    LogTrace (ex.Message);
			    LogError (ex);
			    // The cursor is put back to the arrow because an exception may leave it in a busy
			    // state.
			    Cursor = Cursors.Arrow;
		    }

		    return false;
		}

		private bool DownloadFile(string strSourceURL, string strDestinationPath)
		{
			try
			{
				// The download is synchronous and blocks the caller until it finishes or throws;
				// any exception yields false.
				WebClient Client = new WebClient ();

				Client.DownloadFile(strSourceURL,strDestinationPath);
				return true;
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return false;
		}

		private bool InstallFile(string strFilePath)
		{
			try
			{
				RunCommand(strFilePath);
				// The wizard form closes right after the file is started, so true means the wizard
				// is ending.
				Close();
				return true;
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return false;

		}

		/// <summary>
		/// Returns the Index of the first adapter whose connection name matches; false if none
		/// matches or the query throws, leaving iIndex unchanged.
		/// </summary>
		private bool GetEthernetAdapterIndex(ref UInt32 iIndex)
		{
			try
			{
				string sWiFiQuery = "SELECT * FROM Win32_NetworkAdapter " +
							"WHERE NetConnectionID='Local Area Connection'\t";

				ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(sWiFiQuery);

				ManagementObjectCollection moReturnCollection = moSearcher.Get();

				foreach (ManagementObject mo in moReturnCollection)
				{
					iIndex = System.Convert.ToUInt32(mo["Index"]);

					return true;
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return false;
		}
			
		private bool GetEthernetInformation()
		{
			try
			{
				UInt32 iEthernetAdapterIndex = 0;
				if (GetEthernetAdapterIndex(ref iEthernetAdapterIndex))
				{
					// The index ties this configuration query to the adapter found above.
					string sWiFiQuery = "SELECT * FROM Win32_NetworkAdapterConfiguration " +
										"WHERE Index=" + System.Convert.ToString(iEthernetAdapterIndex) +  
										"and IPEnabled='true'";

					ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(sWiFiQuery);

					ManagementObjectCollection moReturnCollection = moSearcher.Get();

					// Each matching row overwrites the fields. If no row matches, the method still
					// returns true and the previous values stay.
					foreach (ManagementObject mo in moReturnCollection)
					{
						if (System.Convert.ToBoolean(mo["DHCPEnabled"]))
							m_strHAVAEhernetNetworkType = "DHCP";
						else
							m_strHAVAEhernetNetworkType = "Static";

						m_strHAVAEhernetMacID = mo["MACAddress"].ToString(); 

						string[] arrIPAddress  = (string[])mo["IPAddress"];

						// Multi-valued WMI properties are joined with a trailing space, so two
						// entries a and b become "a b ".
						m_strHAVAEhernetIPAddress = "";
						foreach  (string sIPAddress in arrIPAddress)
						{
							m_strHAVAEhernetIPAddress = m_strHAVAEhernetIPAddress  + sIPAddress + " ";
						}

						string[] arrSubnetMask  = (string[])mo["IPSubnet"];

						m_strHAVAEhernetSubnetMask = "";
						foreach  (string sSubnetMask in arrSubnetMask)
						{
							m_strHAVAEhernetSubnetMask  = m_strHAVAEhernetSubnetMask  + sSubnetMask + " ";
						}
	
						string[] arrGateway  = (string[])mo["DefaultIPGateway"];

						m_strHAVAEhernetGateway = "";
						foreach  (string sGateway in arrGateway)
						{
							m_strHAVAEhernetGateway = m_strHAVAEhernetGateway  + sGateway + " ";
						}
					}
				
					return true;
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return false;
		}

		private bool GetWirelessInformation()
		{
			try
			{
				string sWiFiCardName="";
				bool bWiFiCardFound=true;
				// A cached card name counts as found without checking it again.
				if (m_sWiFiCardName != null)
				{
					sWiFiCardName = m_sWiFiCardName;
				}
				else
				{
					bWiFiCardFound = IsWiFiCardAvailable(ref sWiFiCardName, false);
					m_sWiFiCardName=  sWiFiCardName;
				}

				if (bWiFiCardFound)
				{
					string sWiFiQuery = "SELECT * FROM Win32_NetworkAdapterConfiguration " +
										"WHERE IPEnabled='true'";
					LogTrace ("Query sent", sWiFiQuery);

					ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(sWiFiQuery);
					LogTrace ("ManagementObjectSearcher");
					if (moSearcher == null)
						return false;

					ManagementObjectCollection moReturnCollection = moSearcher.Get();
					LogTrace ("ManagementObjectCollection");
					foreach (ManagementObject mo in moReturnCollection)
					{
						// Check if the adapter is the WiFi card
						string strDescription = System.Convert.ToString(mo["Description"]);
						// A row with no description ends the whole search with false, even if a
						// later row might match.
						if (strDescription == null)
							return false;
						// Only the first IP-enabled configuration whose description starts with
						// the card name is used; the rest are skipped.
						if (strDescription.StartsWith(sWiFiCardName) == false)
						{
							continue;
						}

						bool bDHCPEnabled =  System.Convert.ToBoolean(mo["DHCPEnabled"]);
						
						// Also kept as a flag, separate from the "DHCP"/"Static" text.
						m_bDHCPEnabled = bDHCPEnabled;
						
						if (bDHCPEnabled)
							m_strHAVANetworkType = "DHCP";
						else
							m_strHAVANetworkType = "Static";

						LogTrace ("MACAddress");
						m_strHAVAMacID = System.Convert.ToString(mo["MACAddress"]); 

						LogTrace ("IPAddress");
						string[] arrIPAddress  = (string[])mo["IPAddress"];

						m_strHAVAIPAddress = "";
						foreach  (string sIPAddress in arrIPAddress)
						{
							m_strHAVAIPAddress = m_strHAVAIPAddress  + sIPAddress + " ";
						}

						LogTrace ("IPSubnet");
						string[] arrSubnetMask  = (string[])mo["IPSubnet"];

						m_strHAVASubnetMask = "";
						foreach  (string sSubnetMask in arrSubnetMask)
						{
							m_strHAVASubnetMask  = m_strHAVASubnetMask  + sSubnetMask + " ";
						}

						LogTrace ("DefaultIPGateway");
						object oGateways = mo["DefaultIPGateway"];
						// A null gateway list returns false after the type, MAC, address and
						// subnet fields have already been overwritten.
						if (oGateways == null)
							return false;

						string[] arrGateway  = (string[])oGateways;
						
						m_strHAVAGateway = "";
						foreach  (string sGateway in arrGateway)
						{
							m_strHAVAGateway = m_strHAVAGateway  + sGateway + " ";
						}

						return true;
						
					}
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
				// TargetSite names the method where the exception was thrown, which helps because
				// the same logging appears in many methods.
				LogError (ex.TargetSite.Name);
			}

			return false;
		}

		/// <summary>
		/// Same adapter matching as GetWirelessInformation, but only m_strHAVAGateway is refreshed.
		/// </summary>
		private bool GetWirelessServerGatewayInformation()
		{
			try
			{
				string sWiFiCardName="";
				bool bWiFiCardFound=true;
				if (m_sWiFiCardName != null)
				{
					sWiFiCardName = m_sWiFiCardName;
				}
				else
				{
					bWiFiCardFound = IsWiFiCardAvailable(ref sWiFiCardName, false);
					m_sWiFiCardName=  sWiFiCardName;
				}

				if (bWiFiCardFound)
				{
					string sWiFiQuery = "SELECT * FROM Win32_NetworkAdapterConfiguration " +
										"WHERE IPEnabled='true'";
					LogTrace ("Query sent", sWiFiQuery);

					ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(sWiFiQuery);
					LogTrace ("ManagementObjectSearcher");
					if (moSearcher == null)
						return false;

					ManagementObjectCollection moReturnCollection = moSearcher.Get();
					LogTrace ("ManagementObjectCollection");
					foreach (ManagementObject mo in moReturnCollection)
					{
						// Check if the adapter is the WiFi card
						string strDescription = System.Convert.ToString(mo["Description"]);
						if (strDescription == null)
							return false;
						if (strDescription.StartsWith(sWiFiCardName) == false)
						{
							continue;
						}
						LogTrace ("DefaultIPGateway");
						object oGateways = mo["DefaultIPGateway"];
						if (oGateways == null)
							return false;

						string[] arrGateway  = (string[])oGateways;
						
						m_strHAVAGateway = "";
						foreach  (string sGateway in arrGateway)
						{
							m_strHAVAGateway = m_strHAVAGateway  + sGateway + " ";
						}

						return true;
						
					}
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
				LogError (ex.TargetSite.Name);
			}

			return false;
		}


		private bool GetGeneralTabDetails()
		{
			try
			{
				string sHAVABoxID = "";
				string sUniqURL = "";
			
				tag_hvc_geninfo_s2 info;
				info = new tag_hvc_geninfo_s2();

				LogTrace("Setup Wizard - GetHavaInfo2()");
				// If the info call fails, the name, serial and version fields keep their earlier
				// values, but the list view below is still rebuilt from them.
				if(m_HAVASrvConfig.GetHavaInfo3( ref info))
				{
					m_strHAVABoxName = "";
					
					m_strHAVABoxName = m_HAVASrvConfig.GetName();
					
					sbyte[] arrsbyte = info.sn;
				
					m_strSerialNumber = "";
					// Each byte becomes one character in order, so the string has the same length
					// as the sn array, including any trailing bytes.
					for (int i=0;i<arrsbyte.Length;i++)
					{
						m_strSerialNumber += System.Convert.ToChar(arrsbyte[i]).ToString();
					}
    
					m_strHAVAFirmwareVersion = info.fw_ver.ToString();
					// The raw firmware number is split into the display version and kernel number;
					// see GetFirmwareVersionString.
					GetFirmwareVersionString(ref m_strHAVAFirmwareVersion, ref m_strHAVAFirmwareVersionString, ref m_strHAVAKernelVersion);

					m_strHAVAHardwareVersion = info.hw_ver.ToString();

					m_strHAVAIRBlasterVersion = info.ir_ver.ToString();

					GetDriverVersions();

					// Defaults to wireless mode, tuner present and no SCART; the capability bytes
					// below can only change these when byte 0 or 1 is non-zero.
					m_bHAVAWirelessMode = true;
					m_bTunnerAvailable = true;
					m_bScartVersion = false;

					byte[] hwcap = info.hw_cap;
					if( (hwcap[0] | hwcap[1]) != 0 )
					{
						//wireless parameters not given would mean wired mode
						if( (hwcap[4] | hwcap[5] | hwcap[6] | hwcap[7]) != 0 /* interface type dependent parameters exist */
							//but they are not for wireless type
							&& (hwcap[4] & (1<<1)) == 0 /* don't know about wireless yet */
							&& (hwcap[5] & (1<<0)) == 0		/* not wireless g */
							&& (hwcap[5] & (1<<2)) == 0		/* not irda */
							&& (hwcap[5] & (1<<3)) == 0 )	/* not eht+serial */
						{
							m_bHAVAWirelessMode = false;
						}
						if( (hwcap[24] & (1<<0)) == 0)
						{
							m_bTunnerAvailable = false;
						}
						if(hwcap[16] != 0)
						{
							// Byte 17 holds an entry count, and bytes 18 and 19 hold a
							// little-endian offset to the entries. For example, 0x40 and 0x00 give
							// offset 64, so bytes 64 to 64+count-1 are scanned for the value 1.
							UInt16 count = hwcap[17];
							UInt16 offset = (UInt16) (hwcap[18] + (hwcap[19]<<8));
							for(int c=0;c<count;c++)
							{
								if(1 == hwcap[c+offset]	) //supports scart?
								{
									m_bScartVersion = true;
								}
								
							}
						}

						// When every capability group is empty, the defaults set above are
						// restored, overriding anything the earlier checks changed.
						if( (hwcap[4] | hwcap[5] | hwcap[6] | hwcap[7]) == 0	
         						//no input caps
							&& hwcap[9] == 0
							//no output caps
							&& hwcap[13] == 0
							&& hwcap[17] == 0
							//no isdb video caps
							&& (hwcap[20] | hwcap[21] | hwcap[22] | hwcap[23]) == 0
							//no anallog video caps
							&& (hwcap[24] | hwcap[25] | hwcap[26] | hwcap[27]) == 0
							//no digital video caps
							&& (hwcap[28] | hwcap[29] | hwcap[30] | hwcap[31]) == 0
							//no multicodec caps
							&& (hwcap[32] | hwcap[33] | hwcap[34] | hwcap[35]) == 0 )
						{
							m_bHAVAWirelessMode = true;
							m_bTunnerAvailable = true;
							m_bScartVersion = false;
						}
					
					}
					
				}
			
				if (m_bScartVersion)
				{
					radioButtonComponent.Text = GetLocalizedDeviceInput(m_strScartComponentInput);    
					radioButtonComposite.Text = GetLocalizedDeviceInput(m_strScartCompositeInput);
					radioButtonAVComposite.Text = GetLocalizedDeviceInput(m_strAVCompositeVideoInput);
				}

				// The box ID is replaced only when the key query succeeds; sUniqURL is not used
				// here.
				if (m_HAVASrvConfig.GetHavaIDKey(ref sHAVABoxID,ref sUniqURL))
				{
					m_strHAVABoxID = sHAVABoxID;
				}

				//
				// model number
				//
				listView1.GridLines = true;

				listView1.Items.Clear();

				ListViewItem item1 = new ListViewItem(new string[2]{ResourceReader.GetString("str_534"),m_strHAVABoxID}, -1); 
				ListViewItem item2 = new ListViewItem(new string[2]{ResourceReader.GetString("str_494"),m_strSerialNumber}, -1);
				ListViewItem item3 = new ListViewItem(new string[2]{ResourceReader.GetString("str_495"),m_strHAVABoxName}, -1);
				ListViewItem item4 = new ListViewItem(new string[2]{ResourceReader.GetString("str_496"),m_strHAVAHardwareVersion}, -1);
				ListViewItem item5;
				
				// Integer division by one million. For example, a hardware version of 2000000
				// gives 2, so "-32" is appended, and a value below 1000000 gives 0, so "-64" is
				// appended.
				int iHWversion = System.Convert.ToInt32(m_strHAVAHardwareVersion)/1000000;
				string sString = m_strHAVAFirmwareVersionString + ((0==iHWversion)?"-64":"-32");

				item5 = new ListViewItem(new string[2]{ResourceReader.GetString("str_497"),sString}, -1);

				ListViewItem item6 = new ListViewItem(new string[2]{ResourceReader.GetString("str_498"),m_strHAVAKernelVersion}, -1);
				ListViewItem item7 = new ListViewItem(new string[2]{ResourceReader.GetString("str_499"),m_strHAVAIRBlasterVersion}, -1);
				ListViewItem item8 = new ListViewItem(new string[2]{ResourceReader.GetString("str_500"),m_strDriverVersion}, -1);
				ListViewItem item9 = new ListViewItem(new string[2]{ResourceReader.GetString("str_501"),m_strHAVAClientVersion}, -1);
				ListViewItem item10 = new ListViewItem(new string[2]{ResourceReader.GetString("str_502"),m_strHAVASetupVersion}, -1);
				ListViewItem item11 = new ListViewItem(new string[2]{ResourceReader.GetString("str_503"),m_strMaxHAVALocalClients}, -1);
				ListViewItem item12 = new ListViewItem(new string[2]{ResourceReader.GetString("str_504"),m_strMaxHAVARemoteClients}, -1);

				// Add the ListViewItem to the ListView.
				listView1.Items.AddRange(new ListViewItem[] { 	
																	item1,
																	item2,
																	item3,
																	item4,
																	item5,
																	item6,
																	item7,
																	item8,
																	item9,
																	item10,
																	item11,
																	item12});
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return true;
		}


		/// <summary>
		/// Both output strings are emptied first, so an empty or null input gives two empty strings
		/// and an exception leaves them empty.
		/// </summary>
		private bool GetFirmwareVersionString(ref string strHAVAFirmwareVersion, 
											  ref string strHAVAFirmwareVersionString,
											  ref string strHAVAKernelVersion)
		{		
			try
			{
				strHAVAFirmwareVersionString = "";
				strHAVAKernelVersion = "";
				if (strHAVAFirmwareVersion != null && 
					strHAVAFirmwareVersion.Length != 0)
				{
					UInt32 iFirmwareVersion = 0;
					iFirmwareVersion = System.Convert.ToUInt32(strHAVAFirmwareVersion);
					// Values up to 1000 are shown as they are, with no kernel number.
					if (iFirmwareVersion > 1000)
					{
						// The low six digits hold major and minor. For example, 2003015 % 1000000
						// = 3015, giving major 3 and minor 15, which formats as "3.015" because
						// the minor part is padded to three digits.
						float dFirmwareVersion = (float)(iFirmwareVersion%1000000);

						int iMajorFirmwareNumber = (int)dFirmwareVersion/1000;
						
						int iMinorFirmwareNumber = (int)dFirmwareVersion%1000;

						// The kernel number is the digit group above the low six. For 2003015,
						// 2003015 % 1000000000 = 2003015, and dividing by 1000000 gives kernel
						// "2".
						float dKernelVersion = (float)(iFirmwareVersion%1000000000);

						int iKernelVersion = (int)dKernelVersion/1000000;

						strHAVAFirmwareVersionString = iMajorFirmwareNumber.ToString() + '.' + string.Format ("{0:D3}",iMinorFirmwareNumber);
						strHAVAKernelVersion = iKernelVersion.ToString();
					}
					else
						strHAVAFirmwareVersionString = strHAVAFirmwareVersion;
				}
			}
			catch(Exception ex)
			{	
				LogTrace (ex.Message);
				LogError (ex);
			}

			return true;
		}


		#endregion // network_login() related functions
	}
}
