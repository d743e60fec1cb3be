/*
 * One part of the setup wizard's form: it validates and applies the advanced network settings for
 * the HAVA box, and it handles the top navigation, the finish button, the firmware image picker
 * and the IR test buttons. CheckAdvancedSetupInputs checks the wireless and IP controls and stores
 * the results in form fields: the key and its length, the DHCP and DNS flags, the addresses, the
 * channel and the channel flag. SendAdvancedNetworkIAPInputSettings and
 * SendAdvancedNetworkInputSettings read those same fields and pass them to m_HAVASrvConfig between
 * InitHAVASrv and UninitHAVASrv, so they rely on a prior successful check. The wireless send then
 * points the PC's Wi-Fi card at the chosen SSID and tests that the box can be reached. The
 * navigation handlers share m_Setuplocation and tear down the video graph before switching tabs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using HAVAFullSetup.Utils;
using static HAVAFullSetup.Utils.StringUtils;
using System.ServiceProcess;
using System.Media;
using System.Text;
using System.Runtime.InteropServices.ComTypes;

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
        /// <summary>
        /// Returns true only when every control that applies to the current mode holds usable
        /// input, and leaves the parsed values in form fields for the send methods. On the first
        /// bad field it shows a message, moves focus or the tab to that field, and returns false.
        /// Any exception, such as a non-numeric channel, is logged and also gives false.
        /// </summary>
        private bool CheckAdvancedSetupInputs()
		{
			// Check Ap and Hidden ap operations which were selected
			string strSSIDName; // Variable to hold the SSID value
			try
			{
				// Clears any earlier hint before new messages can appear.
				ClearTipArea();

				// SSID input is checked only in wireless mode. Each branch stops at the first
				// empty box, so at most one message is shown.
				if(m_bHAVAWirelessMode)
				{
					strSSIDName = null;
					// Ap operation which was selected
					if(radioButtonAdvancedHAVAAsAccesspoint.Checked)
					{
						if(textBoxHAVAAccessP.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_444"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							textBoxHAVAAccessP.Focus();
							return false;
						}
						strSSIDName = textBoxHAVAAccessP.Text;
					} // Generic wireless Network
					// from the pre-define network setting 
					else if(radiobtnAdvancedAvailableNetworks.Checked)
					{
						if(comboBoxAdvancedVideoSSIDList.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_478"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							comboBoxAdvancedVideoSSIDList.Focus();
							return false;
						}
						strSSIDName = comboBoxAdvancedVideoSSIDList.Text;
					} // Specific wireless network
					else if(radioButtonAdvancedNotListed.Checked)
					{
						if(textBoxHAVAAccessP.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_444"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							textBoxHAVAAccessP.Focus();
							return false;
						}
						strSSIDName = textBoxHAVAAccessP.Text;
					}// end Ap //	
				}

				// The security settings must agree with the network that was picked; on a mismatch
				// the matching radio button is checked for the user and false is returned.
				if(m_bHAVAWirelessMode)
				{
					if(!radioButtonAdvancedHAVAAsAccesspoint.Checked && radiobtnAdvancedAvailableNetworks.Checked)
					{
						uint iEcnryptionProtocol = 0;
						// GetSSIDInfo fills the protocol value for the SSID chosen in the list. If
						// that value is 1, WEP or WPA must be selected; if it is 3, only WPA is
						// accepted.
						GetSSIDInfo(comboBoxAdvancedVideoSSIDList.Text, ref iEcnryptionProtocol);
						if(iEcnryptionProtocol == 1 && !radioButtonAdvancedVideoWEP.Checked && !radioButtonAdvancedWPA.Checked)
						{
							ShowMessage(ResourceReader.GetString("str_445"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							radioButtonAdvancedVideoWEP.Checked = true;
							tabControlAdvancedVideo.SelectedIndex = 0;
							return false;
						}
						if(iEcnryptionProtocol == 3 && !radioButtonAdvancedWPA.Checked)
						{
							ShowMessage(ResourceReader.GetString("str_445"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							radioButtonAdvancedWPA.Checked = true;
							tabControlAdvancedVideo.SelectedIndex = 0;
							return false;
						}
					}

					// A WEP key must be entered twice and both entries must match. On a mismatch
					// both boxes are cleared so the user types the key again.
					if(radioButtonAdvancedVideoWEP.Checked)
					{
						if(textBoxAdvancedVideoKey.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_445"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							tabControlAdvancedVideo.SelectedIndex = 0;
							textBoxAdvancedVideoKey.Focus();
							return false;
						}
						if(textBoxAdvancedVideoConfirmKey.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_445"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							tabControlAdvancedVideo.SelectedIndex = 0;
							textBoxAdvancedVideoConfirmKey.Focus();
							return false;
						}
						if(textBoxAdvancedVideoKey.Text != textBoxAdvancedVideoConfirmKey.Text)
						{
							ShowMessage(ResourceReader.GetString("str_446"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							textBoxAdvancedVideoKey.Text = "";
							textBoxAdvancedVideoConfirmKey.Text = "";
							tabControlAdvancedVideo.SelectedIndex = 0;
							textBoxAdvancedVideoKey.Focus();
							return false;
						}
						// Clears the key fields so that input matching neither length rule is left
						// with length 0 and rejected below.
						int iKeyIndex = 0;
						m_sNewKey = "";
						m_iNewKeyLen = 0;
						// A hex key of 10 or 26 digits goes through CheckKeySize. A key of 5 or 13
						// characters is used as typed. Example: a 7-character key fits neither
						// branch, m_iNewKeyLen stays 0, and the test that follows rejects it.
						if(IsHex(textBoxAdvancedVideoKey.Text) &&
							(textBoxAdvancedVideoKey.Text.Length == 10 ||
							textBoxAdvancedVideoKey.Text.Length == 26))
						{
							m_HAVAConfig.CheckKeySize(textBoxAdvancedVideoKey.Text,
								iKeyIndex, ref m_sNewKey, ref m_iNewKeyLen);
						}
						else if(textBoxAdvancedVideoKey.Text.Length == 5 || 
							textBoxAdvancedVideoKey.Text.Length == 13)
						{
							m_sNewKey = textBoxAdvancedVideoKey.Text;
							m_iNewKeyLen = textBoxAdvancedVideoKey.Text.Length;
						}
						// Whatever path filled the key, its final length must be 5 or 13. A hex
						// key therefore passes only if CheckKeySize sets one of those lengths.
						if(m_iNewKeyLen != 5 && m_iNewKeyLen != 13)
						{
							ShowMessage(m_strInvalidKeyMessage,ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK,true);
							DisplayErrorMessage(m_strInvalidKeyMessage);					
							textBoxAdvancedVideoKey.Text = "";
							textBoxAdvancedVideoConfirmKey.Text = "";
							textBoxAdvancedVideoKey.Focus();
							return false;
						}
					}
					// A WPA key follows the same enter-twice and match rules as WEP, then a length
					// rule.
					if(radioButtonAdvancedWPA.Checked)
					{
						if(textBoxAdvancedVideoKey.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_445"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							tabControlAdvancedVideo.SelectedIndex = 0;
							textBoxAdvancedVideoKey.Focus();
							return false;
						}
						if(textBoxAdvancedVideoConfirmKey.Text.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_445"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							tabControlAdvancedVideo.SelectedIndex = 0;
							textBoxAdvancedVideoConfirmKey.Focus();
							return false;
						}
						if(textBoxAdvancedVideoKey.Text != textBoxAdvancedVideoConfirmKey.Text)
						{
							ShowMessage(ResourceReader.GetString("str_446"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							textBoxAdvancedVideoKey.Text = "";
							textBoxAdvancedVideoConfirmKey.Text = "";
							tabControlAdvancedVideo.SelectedIndex = 0;
							textBoxAdvancedVideoKey.Focus();
							return false;
						}

						// The key is stored as typed first; only a 64-digit hex key is replaced
						// later.
						m_sNewKey = textBoxAdvancedVideoKey.Text;
						m_iNewKeyLen = textBoxAdvancedVideoKey.Text.Length;
						
						// Lengths from 8 to 64 are accepted, except 64 characters that are not all
						// hex. Examples: an 8-character phrase passes, a 7-character one fails,
						// and 64 characters containing a 'z' fail.
						if((!IsHex(textBoxAdvancedVideoKey.Text) && m_iNewKeyLen == 64) || 
							((m_iNewKeyLen < 8) || (m_iNewKeyLen > 64)))
						{
							ShowMessage(m_strInvalidWPAKeyMessage,"InputError",MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK,true);
							DisplayErrorMessage(m_strInvalidWPAKeyMessage);							
							textBoxAdvancedVideoKey.Text = "";
							textBoxAdvancedVideoConfirmKey.Text = "";
							textBoxAdvancedVideoKey.Focus();
							return false;
						}
						// A 64-digit hex key is passed to CheckKeySize, which refills m_sNewKey
						// and m_iNewKeyLen.
						if(IsHex(textBoxAdvancedVideoKey.Text) && m_iNewKeyLen == 64 )
						{
							int iKeyIndex = 0;
							m_sNewKey = "";
							m_iNewKeyLen = 0;
							m_HAVAConfig.CheckKeySize(textBoxAdvancedVideoKey.Text,iKeyIndex, ref m_sNewKey, ref m_iNewKeyLen);
						}
					}

					// A brand must be chosen from the list; an index of -1 means nothing is
					// selected.
					if(comboBoxAdvancedBrand.SelectedIndex == -1)
					{
						ShowMessage(ResourceReader.GetString("str_448"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
						comboBoxAdvancedBrand.Focus();
						return false;
					}
					
					// The band is worked out from the chosen entry's text, not from its index.
					Selectband(comboBoxAdvancedBrand.Text);

					// Only access point mode takes a fixed channel. Every other mode clears
					// m_bSetChannel, so the send uses channel 0.
					if(radioButtonAdvancedHAVAAsAccesspoint.Checked)
					{
						if(comboBoxAdvancedChannel.SelectedIndex == -1)
						{
							ShowMessage(ResourceReader.GetString("str_449"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							comboBoxAdvancedChannel.Focus();
							return false;
						}
					
						string strChannel = comboBoxAdvancedChannel.Text;

						// Convert.ToInt32 throws on text that is not a number. The catch below
						// then logs the error and returns false.
						int iChannel = Convert.ToInt32(strChannel);

						m_lChannel = iChannel;
						
						m_bSetChannel = true;
					}
					else
						m_bSetChannel = false;
				}
			
				// Both flags start true and stay true in access point mode, because the IP section
				// below is skipped there.
				m_bConfigureDHCP = true;
				m_bAutoDNS = true;

				if(!radioButtonAdvancedHAVAAsAccesspoint.Checked)
				{
					// With a manual IP, the address, the mask and the gateway must each be filled.
					// Their text forms are stored for the send methods.
					if(radioButtonAdvancedVideoIPManual.Checked)
					{
						m_bConfigureDHCP = false;
						if(this.ipAddressControlAdvancedVideoIPAddress.Blank)
						{
							ShowMessage(ResourceReader.GetString("str_450"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoIPAddress.Focus();
							return false;
						}
						// The four octets are read by index 0 to 3, so this code expects a
						// four-byte IPv4 address.
						byte[] ipBytes = this.ipAddressControlAdvancedVideoIPAddress.GetAddressBytes();

						String b1 = ipBytes[0].ToString();
						String b2 = ipBytes[1].ToString();
						String b3 = ipBytes[2].ToString();
						String b4 = ipBytes[3].ToString();
					
						if(b1.Length == 0 || b2.Length == 0 || b3.Length == 0 || b4.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_451"),"",MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoIPAddress.Focus();
							return false;
						}

						if(this.ipAddressControlAdvancedVideoSubnetMask.Blank)
						{
							ShowMessage(ResourceReader.GetString("str_452"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoSubnetMask.Focus();
							return false;
						}

						ipBytes = this.ipAddressControlAdvancedVideoSubnetMask.GetAddressBytes();
						b1 = ipBytes[0].ToString();
						b2 = ipBytes[1].ToString();
						b3 = ipBytes[2].ToString();
						b4 = ipBytes[3].ToString();
					
						if(b1.Length == 0 || b2.Length == 0 || b3.Length == 0 || b4.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_453"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoSubnetMask.Focus();
							return false;
						}
						if(this.ipAddressControlAdvancedVideoGateway.Blank)
						{
							ShowMessage(ResourceReader.GetString("str_454"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoGateway.Focus();
							return false;
						}

						ipBytes = this.ipAddressControlAdvancedVideoGateway.GetAddressBytes();
						b1 = ipBytes[0].ToString();
						b2 = ipBytes[1].ToString();
						b3 = ipBytes[2].ToString();
						b4 = ipBytes[3].ToString();
					
						if(b1.Length == 0 || b2.Length == 0 || b3.Length == 0 || b4.Length == 0)
						{
							ShowMessage(ResourceReader.GetString("str_455"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoGateway.Focus();
							return false;
						}

						m_strServerIP = this.ipAddressControlAdvancedVideoIPAddress.ToString();
						m_strServerMask = this.ipAddressControlAdvancedVideoSubnetMask.ToString();
						m_strServerGateway = this.ipAddressControlAdvancedVideoGateway.ToString();
					}

					// Manual DNS needs a preferred server. The alternate server is read from its
					// control as it stands.
					if(this.radioButtonAdvancedVideoDNSManual.Checked)
					{
						m_bAutoDNS = false;
						if(this.ipAddressControlAdvancedVideoDNSServer.Blank)
						{
							ShowMessage(ResourceReader.GetString("str_456"),ResourceReader.GetString("str_inperr"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							ipAddressControlAdvancedVideoDNSServer.Focus();
							return false;
						}
						m_strPrefferedDnsServer = this.ipAddressControlAdvancedVideoDNSServer.ToString();
						m_strAlternateDnsServer = this.ipAddressControlAdvancedVideoPrefferedDNSAddress.ToString();
					}
				}
			
				return true;
			}
			catch(Exception e)
			{
				// Both the trace log and the error log get the exception, and the method then
				// falls through to return false.
				LogTrace(e.Message);
				LogError(e);
			}
			return false;
		}

		/// <summary>
		/// Asks for OK or Cancel before changing the location. On Cancel nothing changes and false
		/// is returned. On OK the graph is destroyed before the new location is stored.
		/// </summary>
		private bool SetSetupLocation(SetupLocation value)
		{
			if (MelnoroMessage.MelnoroMessageBox.Show(ResourceReader.GetString("str_828"), ResourceReader.GetString("str_attent"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOKCancel) == DialogResult.Cancel)
				return false;

			DestroyGraph();
			m_Setuplocation = value;

			return true;
		}


		/// <summary>
		/// True only when the text parses as an Int32. Empty text, letters, or a value past Int32
		/// range such as "3000000000" make Parse throw, which gives false.
		/// </summary>
		private bool TextBox_Validation(ref TextBox txtNumber)
		{
			try
			{
				Int32 num = Int32.Parse(txtNumber.Text);
			}
			catch (Exception )
			{
				return false;
			}
			return true;
		}

	    /// <summary>
	    /// Sends the access point settings to the box with mode 3, using the SSID text box and the
	    /// key, IP, band and channel fields set by CheckAdvancedSetupInputs. On success it shows a
	    /// confirmation and returns true. On failure it shows an error, closes the form and returns
	    /// false.
	    /// </summary>
	    private bool SendAdvancedNetworkIAPInputSettings()
		{
			try
			{
				bool bResult = false; 
				InitHAVASrv();

				int iSecMode = 0;
				
				// The security mode is 1 only when WEP is checked; otherwise 0 is sent.
				if(this.radioButtonAdvancedVideoWEP.Checked)
					iSecMode = 1;

				bResult = m_HAVASrvConfig.ConfigureHAVABox(3,
					this.textBoxHAVAAccessP.Text,
					iSecMode, 
					m_iKeyIndex,
					m_iKeyIndex,
					m_sNewKey,
					m_iNewKeyLen,
					m_bConfigureDHCP,
					m_strServerIP,
					m_strServerMask,
					m_strServerGateway,
					m_bAutoDNS,
					m_strPrefferedDnsServer,
					m_strAlternateDnsServer,
					m_lBand,
					m_bSetChannel,
					m_lChannel);

				// Once the box has taken the access point, its DHCP server range goes to the
				// wireless NIC, the first address packed byte 0 first as the Information tab reads it.
				if(bResult)
				{
					// The 8-byte buffer is zero-filled, and the start address is copied in from
					// offset 0.
					HAVASrvConfigLib.hvc_apsetup apSetup = new HAVASrvConfigLib.hvc_apsetup();
					apSetup.ifidx = (int)HAVASrvConfigLib.enmNIC_IDX.enmWlan;
					apSetup.dhcp_on = radioButtonAdvancedDHCPServerOn.Checked ? 1 : 0;
					apSetup.dhcp_first_ip = new byte[8];
					ipAddressControlAPStartIp.GetAddressBytes().CopyTo(apSetup.dhcp_first_ip, 0);
					// If the count box does not hold an integer, TryParse leaves dhcp_ip_count at
					// 0.
					int.TryParse(textBoxAPNoofports.Text, out apSetup.dhcp_ip_count);
					bResult = m_HAVASrvConfig.SetAPConfig(ref apSetup, ipAddressControlAPStartIp.ToString());
				}

				// The service session is closed before any message box opens, whatever the result.
				UninitHAVASrv();

				if(bResult)
				{
					ShowMessage(ResourceReader.GetString("str_457"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
					return true;
				}
				else
				{
					ShowMessage(ResourceReader.GetString("str_458"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
					this.Close();
				}
			}
			catch(Exception e)
			{
				LogTrace(e.Message);
				LogError(e);
			}
			return false;
		}
		
		/// <summary>
		/// Applies the advanced settings. In wired mode it configures the box and then checks that
		/// the box can be reached. In wireless mode it configures the box, then joins the PC's
		/// Wi-Fi card to the same SSID and, for WEP, retries with other authentication modes.
		/// Exceptions and most failure paths reset the cursor and return false.
		/// </summary>
		private bool SendAdvancedNetworkInputSettings()
		{	
			try
			{
				bool bResult = false; 
				InitHAVASrv();

				int iSecMode = 0;
				string strSSIDName = "";
				// The SSID comes from the list when the available-networks option is checked, and
				// from the text box otherwise. WEP sends security mode 1. WPA sends mode 3 and
				// forces the key index to 1.
				if(m_bHAVAWirelessMode)
				{
					if(radiobtnAdvancedAvailableNetworks.Checked)
						strSSIDName = comboBoxAdvancedVideoSSIDList.Text;
					else
						strSSIDName = textBoxHAVAAccessP.Text;
					if(radioButtonAdvancedVideoWEP.Checked)
						iSecMode = 1;
					else if(radioButtonAdvancedWPA.Checked)
					{
						iSecMode = 3;
						m_iKeyIndex =1;
					}
				}
				LogTrace("Sending Settings to HAVA");

				// The channel is sent only when CheckAdvancedSetupInputs marked it as set;
				// otherwise 0 is sent.
				int channel = 0;
				if (m_bSetChannel)
					channel = m_lChannel;

				if(m_bHAVAWirelessMode)
				{
					bResult = m_HAVASrvConfig.ConfigureHAVABox(2,
						strSSIDName,
						iSecMode, 
						m_iKeyIndex,
						m_iKeyIndex,
						m_sNewKey,
						m_iNewKeyLen,
						m_bConfigureDHCP,
						m_strServerIP,
						m_strServerMask,
						m_strServerGateway,
						m_bAutoDNS,
						m_strPrefferedDnsServer,
						m_strAlternateDnsServer,
						m_lBand,
						true,
						channel);

					// Once the box has accepted a client-mode setup, the device object no longer
					// treats it as an access point.
					if(bResult)
						m_ConfigureHAVADevice.AccessPointMode = false;
				}
				else
					bResult = m_HAVASrvConfig.ConfigureHava(1,
						-1,
						"",
						0, 
						m_iKeyIndex,
						m_iKeyIndex,
						m_sNewKey,
						m_iNewKeyLen,
						m_bConfigureDHCP,
						m_strServerIP,
						m_strServerMask,
						m_strServerGateway,
						m_bAutoDNS,
						m_strPrefferedDnsServer,
						m_strAlternateDnsServer,
						-1,
						true,
						-1);

				if(bResult)
					LogTrace("Settings sent to HAVA");

				else
					LogTrace("Failed to send settings to HAVA");

				
				UninitHAVASrv();

				if(bResult)
				{
					// For a wired box, success depends only on CheckHAVAAvailable. If the box
					// cannot be reached, the form closes and false is returned.
					if(!m_bHAVAWirelessMode)
					{					
						if(!this.CheckHAVAAvailable(true, false))
						{
							ShowMessage(ResourceReader.GetString("str_462"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							this.Close();
							return false;
						}
						ShowMessage(ResourceReader.GetString("str_460"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
						return true;
					}

					// WZCCommand(false) is called before the card is configured here, and
					// WZCCommand(true) is called on the path that ends with str_483.
					WZCCommand(false);

					// The card name is looked up only once and then kept in m_sWiFiCardName for
					// later calls.
					if(m_sWiFiCardName == null)
						this.IsWiFiCardAvailable(ref m_sWiFiCardName, false);

					LogTrace("Connecting to SSID ",strSSIDName);
					// If infrastructure mode cannot be set, the method returns false after
					// logging, with no message to the user.
					if(!m_HAVAConfig.SetInfrastructureMode(m_sWiFiCardName, true))
					{
						LogTrace("SetInfrastructureMode Failed");
						return false;
					}

					this.ResetClientIPAddress(); 
				
					LogTrace("Connect to SSID",strSSIDName);
					// WEP first tries the auth mode logged as shared (1) and WPA uses 4. An open
					// network gets a plain SSID join with no key, and m_sWepSSID is cleared.
					if(this.radioButtonAdvancedVideoWEP.Checked)
					{
						m_sWepSSID = strSSIDName;
						m_iWepAuthMode = 1;

						LogTrace("ADVANCED: ConfigureProtectedSSID2("+strSSIDName+"), Ndis802_11AuthModeShared");
						bResult = m_HAVAConfig.ConfigureProtectedSSID2(m_sWiFiCardName, 
							strSSIDName,
							m_sNewKey, 
							m_iNewKeyLen,
							m_iKeyLocalIndex, 
							m_iWepAuthMode);

					}
					else if(radioButtonAdvancedWPA.Checked)
					{
						m_iWepAuthMode = 4;
						m_sWepSSID = strSSIDName;

						LogTrace("ADVANCED: ConfigureProtectedSSID2("+strSSIDName+"), Ndis802_11AuthModeWPAPSK");
						bResult = m_HAVAConfig.ConfigureProtectedSSID2(m_sWiFiCardName, 
							strSSIDName,
							m_sNewKey, 
							m_iNewKeyLen,
							m_iKeyLocalIndex, 
							m_iWepAuthMode);
					}
					else
					{
						m_sWepSSID = "";
						bResult = m_HAVAConfig.ConfigureSSID(m_sWiFiCardName, strSSIDName);
					}

					if(bResult)
						LogTrace("SSID got connected : " + strSSIDName);
					else
						LogTrace("SSID Failed to connect : " + strSSIDName);

					// A join counts only if the configure call succeeded and
					// ValidateWiFiConnectedSevere confirms the SSID within m_iWZCTimeOut.
					m_bConnectingToHAVA = bResult && ValidateWiFiConnectedSevere(m_sWiFiCardName, m_iWZCTimeOut, strSSIDName);

					// When the WEP join in shared mode does not validate, it is retried in the
					// mode logged as open (0). This sets m_iWepAuthMode to 0, so the later retry
					// block is skipped.
					if(!m_bConnectingToHAVA && this.radioButtonAdvancedVideoWEP.Checked)
					{
						m_iWepAuthMode = 0;
						LogTrace("ADVANCED: ConfigureProtectedSSID2("+strSSIDName+"), Ndis802_11AuthModeOpen");
						bResult = m_HAVAConfig.ConfigureProtectedSSID2(m_sWiFiCardName, 
										strSSIDName,
										m_sNewKey, 
										m_iNewKeyLen,
										m_iKeyLocalIndex, 
										m_iWepAuthMode);

						m_bConnectingToHAVA = bResult && ValidateWiFiConnectedSevere(m_sWiFiCardName, m_iWZCTimeOut, strSSIDName);
					}
				
					// Both the Wi-Fi validation and CheckPCConnectedToAccessPoint must pass before
					// the box itself is checked.
					if(m_bConnectingToHAVA && this.CheckPCConnectedToAccessPoint(strSSIDName, true))
					{

						//check connectivity
						if(!this.CheckHAVAAvailable(true, false))
						{
							ShowMessage(ResourceReader.GetString("str_462"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							this.Close();
							return false;
						}

						ShowMessage(ResourceReader.GetString("str_460"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
						return true;
					}
				
					// This block runs only when the first WEP join validated but the access point
					// check above failed, because only then is the auth mode still 1. It retries
					// in open mode and, on success, reports with str_482.
					if(this.radioButtonAdvancedVideoWEP.Checked && m_iWepAuthMode == 1)
					{
						m_iWepAuthMode = 0;

						LogTrace("ADVANCED: ConfigureProtectedSSID2("+strSSIDName+"), Ndis802_11AuthModeOpen");
						bResult = m_HAVAConfig.ConfigureProtectedSSID2(m_sWiFiCardName, 
										strSSIDName,
										m_sNewKey, 
										m_iNewKeyLen,
										m_iKeyLocalIndex, 
										m_iWepAuthMode);
						if(ValidateWiFiConnectedSevere(m_sWiFiCardName, m_iWZCTimeOut, strSSIDName))
						{
							//check connectivity
							if(!this.CheckHAVAAvailable(true, false))
							{
								ShowMessage(ResourceReader.GetString("str_462"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
								this.Close();
								return false;
							}

							ShowMessage(ResourceReader.GetString("str_482"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
							return true;
						}
					}

					// Every other wireless outcome shows str_483, turns WZCCommand back on, and
					// still returns true.
					ShowMessage(ResourceReader.GetString("str_483"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
					WZCCommand(true);
					return true;
				}
			
				// This is reached only when configuring the box failed. The form is closed and the
				// method goes on to return false.
				ShowMessage(ResourceReader.GetString("str_462"),ResourceReader.GetString("wizard_name"),MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
				this.Close();
			}
			catch(Exception e)
			{
				LogTrace(e.Message);
				LogError(e);
			}
			// Only the paths that reach this point reset the cursor; the earlier returns leave it
			// as it was.
			this.Cursor = Cursors.Arrow;
			return false;
		}

		#region CancelSetup
		/// <summary>
		/// Clears the earlier update status and shows the picked image in labelFirmwarimage. The
		/// dialog opens in the Firmware folder under the startup path and lists only .img files.
		/// </summary>
		private void buttonSelectFirmwareImage_Click(object sender, System.EventArgs e)
		{
			labelAdvancedFirmwareUpdateStatus.Text = "";
			label60.ForeColor = Color.Black;
			openFileDialog.InitialDirectory = Application.StartupPath+"\\Firmware";
			openFileDialog.DefaultExt = "img";
			openFileDialog.Filter = "Firmware Update (*.img)|*.img";

			DialogResult dr = openFileDialog.ShowDialog();
			// The loop leaves the label holding the last name in FileNames; if the list is empty,
			// the label is unchanged.
			foreach (String filename in openFileDialog.FileNames)
				labelFirmwarimage.Text = filename;
		}
		#endregion

		#region Top Navigation Buttons

		/// <summary>
		/// Returns to the welcome page. m_bDestroyGraph is set if the recorder has finished opening
		/// or the graph-building thread is still alive, and is cleared otherwise.
		/// </summary>
		private void buttonAdvancedWizard_Click(object sender, System.EventArgs e)
		{
			m_bAdvancedSettingsBuildGraph = false;
			UninitializeTabSettings(true);
			// Destroy the graph only if its created
			if(m_Recorder.State == DorviLor.RECMMSTATE.RECMMSTATE_OpenFinished)
				m_bDestroyGraph = true;
			else if(m_thdBuildGraph != null  && m_thdBuildGraph.IsAlive)
				m_bDestroyGraph = true;
			else
				m_bDestroyGraph = false;

			m_CurrentTab = CurrentTab.enmWelcome;
			Welcome();
		}

		
		/// <summary>
		/// Saves the configuration, stops the IR learning thread, restores the wireless and client
		/// IP state, shows the closing prompts for the two remote viewing outcomes, restores font
		/// smoothing if it was on, and exits the application.
		/// </summary>
		private void buttonFinish_Click(object sender, System.EventArgs e)
		{
			SaveConfigurationData();
			
			if(m_threadIRLearning != null)
			{
                // Spins with 1 ms sleeps, setting m_returnValue on each pass, until the learning
                // thread is no longer alive; only then is the reference dropped.
                for (; m_threadIRLearning.IsAlive;)
                {
                    m_returnValue = true;
                    System.Threading.Thread.Sleep(1);
                }
             
                LogErrorTrace("Learning Thread ended externally.");
                m_threadIRLearning = null;
            }
			WZCCommand(true);
            ResetClientIPAddress();

            // The skipped and successful outcomes run the same steps: the MCE prompt, then the
            // player if its box is checked. Other locations skip both.
            switch (m_Setuplocation)
			{
				case SetupLocation.enmRemoteViewingSkipped:
					// Display MCE Prompt
					this.MCEPrompt();
					if(checkBoxHAVAPlayer.Checked )
						this.LaunchPlayer();
					break;
				case SetupLocation.enmRemoteViewingSuccessfully:
					// Display MCE Prompt
					this.MCEPrompt();
					if(checkBoxHAVAPlayer.Checked )
						this.LaunchPlayer();
					break;
			}
                        if(g_bSmoothingEnabled)
                            FontSmoothing.EnableSmoothing(true);
			m_bCloseDialog = true;
			System.Windows.Forms.Application.Exit();
		}
		#endregion
		
		private bool DisplayHAVAID()
        {
            try
            {
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return false;

        }
		#region AdvancedTabItems Selections
		/// <summary>
		/// The video tab is rebuilt only when the wizard is on neither of its two locations, so
		/// clicking again while on the tab does nothing.
		/// </summary>
		private void buttonAdvancedVideo_Click(object sender, System.EventArgs e)
		{
			if(m_Setuplocation != SetupLocation.enmAdvancedVideoTab &&
				m_Setuplocation != SetupLocation.enmBuildAdvancedTabVideoGraph)
			{
				UninitializeTabSettings(true);
				this.AdvancedVideoTab();
				m_CurrentTab = CurrentTab.enmAdvancedVideo;
			}
		}

		/// <summary>
		/// Each tab button tears down the graph and opens its tab only when the wizard is not
		/// already there.
		/// </summary>
		private void buttonAdvancedUpdate_Click(object sender, System.EventArgs e)
		{
			if(m_Setuplocation != SetupLocation.enmAdvancedFirmwareUpdateTab)
			{
				DestroyGraph();
				this.AdvancedFirmwareUpdateTab();
			}
		}

		private void buttonAdvancedSetup_Click(object sender, System.EventArgs e)
		{
			if(m_Setuplocation != SetupLocation.enmAdvancedSetup)
			{
				DestroyGraph();
				AdvancedSetup();
			}
		}

		#endregion
		/// <summary>
		/// Sends the command chosen in comboBoxIRCommands to test the device. A learned device is
		/// read back from the box as device 20, universe 0, and its device type replaces
		/// m_iSelectedDeviceType. Other devices use the current type and a universe taken from the
		/// code list.
		/// </summary>
		private void buttonVideoIRTest_Click(object sender, System.EventArgs e)
		{
			try
			{
				m_bDeviceVerified = true;

				if(comboBox2.Text == this.m_strCustomIRTypeLearned)
				{
					if(this.comboBoxModel.Text == m_strCustomIRTypeLearned)
					{
						UInt32 deviceID = 20; //learned
						UInt32 universeID = 0;

						Int32 learnDevType = -1;
						string strLearnIRCode = "";
						string strDevModel = "";

						// If the learned device cannot be read, the last IR error is logged in hex
						// and nothing is sent.
						if(m_HAVASrvConfig.GetLearnedDevice(20, 0, ref strLearnIRCode, ref strDevModel, ref learnDevType) == false)
						{
							m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
							LogErrorTrace("GetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError,16));
							return; 
						}
						System.Collections.ArrayList iRCommandList = null;
						int iraction = -1;
						m_iSelectedDeviceType = (uint)learnDevType;
						// The command's position in the list built for the device type indexes
						// m_iIRCommands. If the text is not found, the index is -1 and the handler
						// returns without sending.
						if(this.GetIRCommadArray(m_iSelectedDeviceType, ref iRCommandList))
							iraction = iRCommandList.IndexOf(comboBoxIRCommands.Text);
						if(iraction == -1) {return;}

						if(!SendCommandToDevice(deviceID, universeID, (UInt32)m_iIRCommands[iraction]))
						{
						}
					}
				}
				else
				{
					UInt32 deviceID = m_iSelectedDeviceType;
					// The first character of the code text is dropped and the rest is read as the
					// universe number. Example: "x0150" becomes 150. Text without digits makes
					// Convert throw, which the catch logs.
					String tempStr = this.comboBoxIRCode.Text.Remove(0, 1);
					UInt32 universeID = Convert.ToUInt32(tempStr);
					
					if(comboBoxIRCommands.SelectedIndex != -1)
					{
						System.Collections.ArrayList iRCommandList = null;
						int iraction = -1;
						if(this.GetIRCommadArray(m_iSelectedDeviceType, ref iRCommandList))
							iraction = iRCommandList.IndexOf(comboBoxIRCommands.Text);
						if(iraction == -1) {return;}
						if(!SendCommandToDevice(deviceID, universeID, (UInt32)m_iIRCommands[iraction]))
						{
						}
					}
				}
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
		}

		/// <summary>
		/// Works like buttonVideoIRTest_Click but reads the advanced video controls. For devices
		/// that were not learned, the universe comes from m_iSelectedDeviceId instead of being
		/// parsed from a combo box.
		/// </summary>
		private void buttonAdvancedVideoTest_Click(object sender, System.EventArgs e)
		{
			try
			{
				m_bDeviceVerified = true;

				if(comboBoxAdvancedVideoDeviceList.Text == this.m_strCustomIRTypeLearned)
				{
					if(this.comboBoxAdvancedVideoModel.Text == m_strCustomIRTypeLearned)
					{
						UInt32 deviceID = 20; //learned
						UInt32 universeID = 0;

						Int32 learnDevType = -1;
						string strLearnIRCode = "";
						string strDevModel = "";

						if(m_HAVASrvConfig.GetLearnedDevice(20, 0, ref strLearnIRCode, ref strDevModel, ref learnDevType) == false)
						{
							m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
							LogErrorTrace("GetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError,16));
							return; 
						}
						System.Collections.ArrayList iRCommandList = null;
						int iraction = -1;
						m_iSelectedDeviceType = (uint)learnDevType;
						if(this.GetIRCommadArray(m_iSelectedDeviceType, ref iRCommandList))
							iraction = iRCommandList.IndexOf(comboBoxAdvancedVideoButtons.Text);
						if(iraction == -1) {return;}

						if(!SendCommandToDevice(deviceID, universeID, (UInt32)m_iIRCommands[iraction]))
						{
						}
					}
				}
				else
				{
					UInt32 deviceID = m_iSelectedDeviceType;
					// The set of the code chosen in the list or downloaded for a user code.
					UInt32 universeID = m_iSelectedDeviceId;
					
					if(comboBoxAdvancedVideoButtons.SelectedIndex != -1)
					{
						System.Collections.ArrayList iRCommandList = null;
						int iraction = -1;
						// An empty selection is caught above by SelectedIndex -1, and a label
						// missing from the built list is caught by the -1 check, so m_iIRCommands
						// is never read at -1.
						if(this.GetIRCommadArray(m_iSelectedDeviceType, ref iRCommandList))
							iraction = iRCommandList.IndexOf(comboBoxAdvancedVideoButtons.Text);
						if(iraction == -1) {return;}
						if(!SendCommandToDevice(deviceID, universeID, (UInt32)m_iIRCommands[iraction]))
						{
						}
					}
				}
			}
			catch(Exception exp)
			{
				LogTrace(exp.Message);
				LogError(exp);
			}
		}
	}
}
