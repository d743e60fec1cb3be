/*
 * Builds the network pages of the setup wizard and checks what the user entered on two of them.
 * Each page method first calls InitializeControls and then sets the page's resource-string text,
 * its buttons, its dialog ID, m_Setuplocation and often a help topic. The two input checks,
 * CheckNetworkLoginInputs and Network_CheckWarning22Inputs, read the user's entries and move on by
 * calling other page methods such as Network_Login, Network_EnterWiFiSettings or WiredSetup. The
 * pages share form state: the SSID lists, the saved WEP mode and SSID, the home and HAVA SSID
 * strings, and the password fields. Each method catches exceptions, writes them to both logs and
 * still returns its usual result, so a failure leaves a partly built page.
 */
namespace HAVAFullSetup
{
    using System;
    using Microsoft.Win32;
    using System.Management;
    using System.ServiceProcess;
    using System.Timers;
    using System.Text;
    using System.Windows.Forms;
    using HAVAFullSetup.MelnoroMessage;
    using RemViewCnfgLib;
    using System.Security.Cryptography;


	/// <summary>
	/// Form1 - Wizard to setup the Remote View Wireless Gateway.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
		/// <summary>
		/// Windows keeps its network log-on security setting out of reach of this program, so no
		/// warning is needed here.
		/// </summary>
		private bool CheckNetworkLoginSecuredSettings()
		{
			return false;
		}

		/// <summary>
		/// Shows the network log-on warning page, with the HAVA SSID in its message, and records it
		/// in m_iDialogState rather than through SetDialogID. CheckNetworkLoginSecuredSettings
		/// returns false, so the method returns at the first check and the page is not changed.
		/// </summary>
		private void Network_CheckWarning22()
		{
			bool bCheckLogInSecured;
			try
			{
				bCheckLogInSecured = CheckNetworkLoginSecuredSettings();
				if(false == bCheckLogInSecured)
				{
					return;
				}
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_104");
                labelMessage.Text = string.Format(ResourceReader.GetString("str_105"), m_strHAVASSIDText);
				labelMessageLast.Text = ResourceReader.GetString("str_106");
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
				m_iDialogState = (int)Form1.DialogState.DLG_STATE_ENTER_NETWORK22;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}

		}
		/// <summary>
		/// Shows the page for a missing wireless adapter, with Retry shown in bold and given focus,
		/// and marks the location as enmNotFoundAdapter. It returns true whether or not an
		/// exception was logged.
		/// </summary>
		private bool NotFoundAdapter()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_92");
                labelMessage.Text = ResourceReader.GetString("str_93");
				labelMessageLast.Text = ResourceReader.GetString("str_94");
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));
				buttonRetry.Visible = true;
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonRetry.Enabled = true;
				buttonRetry.Focus();
				SetDialogID((int)Form1.DialogIndex.DLG_ADAPTER_INSERT);
				m_Setuplocation = Form1.SetupLocation.enmNotFoundAdapter;
				helpProvider1.SetHelpKeyword(this, "nowirelessfound.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				return true;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		/// <summary>
		/// Shows the page for a wireless adapter of the wrong type, with Retry in bold, and points
		/// help at the no-wireless-adapters topic. Unlike NotFoundAdapter, it gives no button the
		/// focus.
		/// </summary>
		private bool AdapterType()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_95");
				labelMessage.Text = ResourceReader.GetString("str_96");
				labelMessageLast.Text = ResourceReader.GetString("str_102");
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				buttonRetry.Enabled = true;
				SetDialogID((int)Form1.DialogIndex.DLG_ADAPTER_TYPE);
				helpProvider1.SetHelpKeyword(this, "nowirelessadapters.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				m_Setuplocation = Form1.SetupLocation.enmAdapterType;
				return true;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}


		/// <summary>
		/// Checks the password typed on the log-on page. If the device is not configured, bInit
		/// stays true and any entry, even an empty one, is accepted. If it is configured, an empty
		/// box fails, and otherwise InitHAVASrv with m_HAVAUser and the typed text decides. A
		/// failure returns false and a pass returns true. An exception is logged and also returns
		/// true.
		/// </summary>
		private bool CheckNetworkLoginInputs()
		{
			try
			{
				if(textBoxVideoPassword.Text.Length == 0)
				{
					string strNewPassword = m_HAVADefaultPassword;
				}
				bool bInit = true;
				if(!m_ConfigureHAVADevice.Configured)
				{
				}
				else
				{
					if(textBoxVideoPassword.Text.Length == 0)
					{
						bInit = false;
					}
					else
					{
						bInit = InitHAVASrv(true, m_HAVAUser, textBoxVideoPassword.Text);
					}
				}
				if(!bInit)
				{
					// On failure the error box is shown first. The log-on page is then rebuilt,
					// and only after that is the password box cleared and focused, so it is empty
					// whatever the rebuild put in it.
					DialogResult iRc = this.ShowMessage(ResourceReader.GetString("str_103"),
						ResourceReader.GetString("str_inperr"),MelnoroMessageBox.enmButtons.enmOK);
					Network_Login();
					textBoxVideoPassword.Text = "";
					textBoxVideoPassword.Focus();
					return false;
				}
				// Only a non-empty entry replaces m_HAVAPassword. An accepted empty entry on an
				// unconfigured device keeps the password already stored.
				if(textBoxVideoPassword.Text.Length > 0)
				{
					m_HAVAPassword = textBoxVideoPassword.Text ;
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
		/// Shows the page confirming the gateway was detected. It is the only page here that hides
		/// Skip, and Next gets the focus so the user can go straight on.
		/// </summary>
		private bool ConnectedToHava()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_107");
				labelMessage.Text = ResourceReader.GetString("str_108");
				labelMessage2.Text = ResourceReader.GetString("str_109");
				labelMessage2.Visible = true;
				labelMessageLast.Text = ResourceReader.GetString("str_15");
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonSkip.Visible = false;
				buttonBack.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonSkip.Enabled = true;
				buttonBack.Enabled = true;
				SetDialogID((int)Form1.DialogIndex.DLG_HW_DETECTED_PAGE);
				buttonNext.Focus();
				m_Setuplocation = Form1.SetupLocation.enmConnectedToHAVA;
				helpProvider1.SetHelpKeyword(this, "connected.htm");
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
		/// Shows the page that asks whether a wireless network already exists, using
		/// panelWirelessNetworkExits for the answer. Its dialog ID is given as the number 19 rather
		/// than a DialogIndex member.
		/// </summary>
		private bool Network_IsWirelessNetworkExits()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_111");
                labelMessage.Text = ResourceReader.GetString("str_112");
				labelMessage2.Text = ResourceReader.GetString("str_113");
				labelMessage2.Visible = true;
				panelWirelessNetworkExits.Visible = true;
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
				SetDialogID(19);
				m_Setuplocation = Form1.SetupLocation.enmWirelessNetworkExists;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		/// <summary>
		/// Shows the page that offers to use the gateway as an access point, with panelHavaAP for
		/// the choice and dialog ID 20 given as a number.
		/// </summary>
		private bool Network_UseAsAP()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_114");
				labelMessage.Text = ResourceReader.GetString("str_116");
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonBack.Enabled = true;
				panelHavaAP.Visible = true;
				SetDialogID(20);
				m_Setuplocation = Form1.SetupLocation.enmUseAsAP;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		
		/// <summary>
		/// Shows the page for a gateway that was not found. Retry and Back are each made bold in
		/// the same message through two overlay labels, labelBold and labelBold2, so both words can
		/// be bold.
		/// </summary>
		private bool HavaNotFound()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_120");
				labelMessage.Text = ResourceReader.GetString("str_121");
				labelMessageLast.Text = ResourceReader.GetString("str_122");
				labelMessageLast.Visible = true;
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));
				makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_back"));
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonRetry.Visible = true;
				buttonSkip.Visible = true;
				buttonExit.Enabled = true;
				buttonRetry.Enabled = true;
				buttonBack.Enabled = true;
				SetDialogID((int)Form1.DialogIndex.DLG_HAVA_NOT_FOUND);
				m_Setuplocation = Form1.SetupLocation.enmHAVANoFound;
			}
			catch (Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}


		/// <summary>
		/// Sends the user on from the warning page by radio choice. Wireless opens the Wi-Fi
		/// settings page. Ethernet sets the retry and tab contexts and then calls WiredSetup. With
		/// neither chosen, an input-error box is shown and the current page stays, yet true is
		/// still returned.
		/// </summary>
		private bool Network_CheckWarning22Inputs()
		{
			try
			{
				if(radioButtonWirelesslyWarning22.Checked)
				{
					Network_EnterWiFiSettings();
					return true;
				}
				else if(radioButtonEthernetWarning22.Checked)
				{
					m_ContextRetry = Form1.ContextRetry.enmContextRetry1;
					m_TabContext = Form1.SetupTabContext.enmNetwork;
					WiredSetup();
					return true;
				}
				else
				{
					DialogResult iRc = ShowMessage(ResourceReader.GetString("str_124"),
						ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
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
		/// Shows the page telling the user to reconnect to their network by hand, after calling
		/// WZCCommand(true). The client address depends on a substring test. If m_strHAVASSIDText
		/// were "X" and m_strHomeNetwork "X-Home", IndexOf returns 0, so a fixed client IP is set.
		/// For "Home" it returns -1, so the client IP is reset.
		/// </summary>
		private bool Network_ConnectManually()
		{
			try
			{
				WZCCommand(true);
				if(m_strHomeNetwork.IndexOf(m_strHAVASSIDText) != -1)
				{
					SetFixedHavaClientIPAddress(); 
				}
				else
				{
					ResetClientIPAddress();
				}
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_125");
                // The home network name goes into the message through the format placeholder in
                // str_127.
                labelMessage.Text = string.Format(ResourceReader.GetString("str_127"), m_strHomeNetwork);
				labelMessage.Visible = true;
				labelMessage3.Text = ResourceReader.GetString("str_129");
				labelMessage3.Visible = true;
				labelMessage5.Text = ResourceReader.GetString("str_128");
				labelMessage5.Visible = true;
				labelMessageLast.Text = ResourceReader.GetString("str_131");
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
				labelMessageLast.Visible = true;
				DisplayTipMessage(m_strResetTip);
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonNext.Focus();
				SetDialogID((int)Form1.DialogIndex.DLG_RECONNECT_MANUALLY);
				m_Setuplocation = Form1.SetupLocation.enmConnectManually;
				helpProvider1.SetHelpKeyword(this, "3rdparty.htm");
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
		/// Shows the page for entering the home Wi-Fi settings. It fills the SSID list, preselects
		/// one entry, and sets the security radios and key boxes from the saved and scanned privacy
		/// data.
		/// </summary>
		private bool Network_EnterWiFiSettings()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_132");
				labelMessage.Text = ResourceReader.GetString("str_134");
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonBack.Enabled = true;
				buttonSkip.Enabled = true;
				panelWiFiSettings23.Visible = true;
				SetDialogID((int)Form1.DialogIndex.DLG_NETWORK_CONNECTION_MANUAL1);
				m_Setuplocation = Form1.SetupLocation.enmEnterWiFiNetworkSettings;
				helpProvider1.SetHelpKeyword(this, "attach.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

				comboBoxSSID23.Items.Clear();
				uint iSelection = 0;
				int iIndex=0;
				// Lists only SSIDs that do not contain the HAVA SSID text and whose entry at the
				// same index in m_arriSSIDsNetworkType passes IsAccessPointSupported. If the type
				// list is shorter, the SSIDs beyond its end are skipped.
				for(int i=0;i<m_arrstrSSIDs.Count;i++)
				{
					string currSSID=m_arrstrSSIDs[i].ToString();
					if(currSSID.IndexOf(m_strHAVASSIDText) == -1)
					{
						if(m_arriSSIDsNetworkType.Count > i)
						{
							if(IsAccessPointSupported((uint)m_arriSSIDsNetworkType[i]))
							{
								comboBoxSSID23.Items.Add(currSSID);
								
								// Preselects the SSID from the test-network step when one is
								// stored, and otherwise the home network SSID. For example, with
								// SSIDs [A, HAVA-net, B] and B stored, the list holds [A, B],
								// iSelection becomes 1 (its place in the combo box) and iIndex
								// becomes 2 (its place in the source list).
								if(m_sTestingNetworkSSID != string.Empty && null != m_sTestingNetworkSSID) // was from testnetwork
								{
									if(m_sTestingNetworkSSID == currSSID)
									{
										iSelection = (uint)(comboBoxSSID23.Items.Count - 1);
										iIndex = i;
									}
								}
								else
								{
									if(m_sHomeNetworkSSID == currSSID)
									{
										iSelection = (uint)(comboBoxSSID23.Items.Count - 1);
										iIndex = i;
									}
								}
							}
						}
					}
				}

				// If nothing matched, iSelection stays 0, so the first listed SSID is selected. An
				// empty list is left with no selection.
				if(comboBoxSSID23.Items.Count > iSelection)
				{
					comboBoxSSID23.SelectedIndex = (int)iSelection;
				}

				// GetSSIDInfo sets iWepKeyReset by reference, for the chosen list SSID or the
				// typed broadcast SSID depending on which radio button is checked.
				uint iWepKeyReset =  0;
				if(radioButtonAvailableNetworks.Checked)
				{
					GetSSIDInfo(comboBoxSSID23.Text, ref iWepKeyReset);
				}
				else
				{
					GetSSIDInfo(textBoxBroadcastSSID.Text, ref iWepKeyReset);
				}

				// Because && binds tighter than ||, this checks two separate cases: the list is
				// used, or the typed SSID is used. In either case a nonzero saved mode for that
				// same SSID overrides the scan result. Modes 3, 4 and 5 give 3 and other nonzero
				// modes give 1; for example, mode 4 saved for the selected SSID gives 3.
				if (radioButtonAvailableNetworks.Checked && m_iWepAuthMode != 0 && m_sWepSSID == comboBoxSSID23.Text || 
					!radioButtonAvailableNetworks.Checked && m_iWepAuthMode != 0 && m_sWepSSID == textBoxBroadcastSSID.Text )
				{
					iWepKeyReset = 1;
					if(3 == m_iWepAuthMode || 4 == m_iWepAuthMode || 5 == m_iWepAuthMode)
					{
						iWepKeyReset = 3;
					}
					LogTrace("Reset saved privacy (" + m_sWepSSID + ") = " + iWepKeyReset);
				}

				// A value of 1 selects WEP and allows the WPA radio only when m_bWlanApiInstalled
				// is false. A value of 3 selects WPA only. Any other value selects None and turns
				// off both key boxes.
				if(iWepKeyReset == 1)
				{
					if(!m_bWlanApiInstalled)
						LogTrace("Enable WPA Radio for WEP/WPA security");
					else
						LogTrace("Disable WPA Radio for WEP security");
					radioButtonWIFISettings23WPA.Enabled = !m_bWlanApiInstalled;
					radioButtonWEP23.Checked = true;
					radioButtonWEP23.Enabled = true;
					radioButtonNone23.Enabled = false;
					textBoxKey23.Enabled = true;
					textBoxConfirmKey23.Enabled = true;
				}
				else if(iWepKeyReset == 3)
				{
					LogTrace("Enable WPA Radio for WPA security");
					radioButtonWIFISettings23WPA.Checked = true;
					radioButtonWIFISettings23WPA.Enabled = true;
					radioButtonWEP23.Enabled = false;
					radioButtonNone23.Enabled = false;
					textBoxKey23.Enabled = true;
					textBoxConfirmKey23.Enabled = true;
				}
				else
				{
					radioButtonWIFISettings23WPA.Enabled = false;
					radioButtonNone23.Checked = true;
					radioButtonNone23.Enabled = true;
					radioButtonWEP23.Enabled = false;
					textBoxKey23.Enabled = false;
					textBoxConfirmKey23.Enabled = false;		
				}

				// For a typed broadcast SSID, all three security radios are enabled again, which
				// undoes the limits set just above. The list and the text box are enabled in turn
				// so that only one SSID source is active.
				if(radioButtonAvailableNetworks.Checked)
				{
					comboBoxSSID23.Enabled = true;
					textBoxBroadcastSSID.Enabled = false;
				}
				else
				{
					comboBoxSSID23.Enabled = false;
					textBoxBroadcastSSID.Enabled = true;
					radioButtonWEP23.Enabled = true;
					radioButtonNone23.Enabled = true;
					radioButtonWIFISettings23WPA.Enabled = true;
				}

				// The band gets the entry at index 1 only when none is selected, so a band the
				// user picked earlier is kept.
				if(comboBoxWIFISettings23Band.SelectedIndex == -1)
				{
						comboBoxWIFISettings23Band.SelectedIndex = 1;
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
		/// Shows the IP-conflict page and returns true only when IsIPConflicting reports that
		/// m_strServerIP is in use. It returns false when there is no conflict or when an exception
		/// was logged, and then no page is drawn.
		/// </summary>
		private bool NetworkCheckIPConflict()
		{
			try
			{
				if(IsIPConflicting(m_strServerIP))
				{
					InitializeControls();
					labelTitle.Text = ResourceReader.GetString("str_142");
					labelMessage.Text = ResourceReader.GetString("str_143");
					labelMessage2.Text = ResourceReader.GetString("str_144");
					labelMessage2.Visible = true;
					makeSubstringBold(labelMessage2, labelBold, ResourceReader.GetString("str_back"));
					buttonNext.Visible = true;
					buttonExit.Visible = true;
					buttonSkip.Visible = true;
					buttonBack.Visible = true;
					buttonRetry.Visible = true;
					buttonExit.Enabled = true;
					buttonBack.Enabled = true;
					SetDialogID((int)Form1.DialogIndex.DLG_HAVA_IP_CONFLICT);
					m_Setuplocation = Form1.SetupLocation.enmCheckIPConflict;
					return true;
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
		/// Shows the summary page for joining the network by hand with the gateway's settings.
		/// Unlike Network_ConnectManually, it always sets a fixed client IP after WZCCommand(true).
		/// </summary>
		private bool ConnectManuallyToHAVA()
		{
			try
			{
				WZCCommand( true );
				SetFixedHavaClientIPAddress();
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_148");
				labelMessage.Text = ResourceReader.GetString("str_149");
                labelMessage2.Text = string.Format(ResourceReader.GetString("str_127"), m_strHomeNetwork);
				// The str_151 text is added after the formatted home-network sentence with one
				// space between them.
				labelMessage2.Text = labelMessage2.Text + " " + ResourceReader.GetString("str_151");
				labelMessage2.Visible = true;
				labelMessage4.Text = ResourceReader.GetString("str_129");
				labelMessage4.Visible = true;
				labelMessage6.Text = ResourceReader.GetString("str_152");
				labelMessage6.Visible = true;

				// The closing line is built from parts: the press text, the Next label, two spaces
				// and then str_155. The Next label inside it is then made bold.
				labelMessageLast.Text = ResourceReader.GetString("str_press") + " " + ResourceReader.GetString("str_next") +
					"  " + ResourceReader.GetString("str_155");
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
				labelMessageLast.Visible = true;
				DisplayTipMessage(m_strResetTip);
				// The security line is added only when None is not checked on the access-point
				// page. It joins str_156, the text of the checked WEP or WPA radio, str_158 and
				// the key as typed in textBoxKey.
				if(!radioButtonNone.Checked)
				{
					labelMessage3.Text = ResourceReader.GetString("str_156");
					labelMessage3.Visible = true;
					if(radioButtonWEP.Checked)
						labelMessage3.Text += radioButtonWEP.Text;
					else if(radioButtonWIFISettingsWPA.Checked)
						labelMessage3.Text += radioButtonWIFISettingsWPA.Text;

					labelMessage3.Text += ResourceReader.GetString("str_158");
					labelMessage3.Text += textBoxKey.Text;
				}
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonNext.Focus();
				SetDialogID((int)Form1.DialogIndex.DLG_USE_SETTINGS);
				m_Setuplocation = Form1.SetupLocation.enmConnectManuallyToHAVA;
				helpProvider1.SetHelpKeyword(this, "3rdparty.htm");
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
		/// Shows the page for entering the gateway's own access-point settings. It clears the SSID
		/// box, resets the band to its first entry and rebuilds the channel list for that band.
		/// </summary>
		private bool Newtwork_EnterWiiSettings()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_159");
				labelMessage.Text = ResourceReader.GetString("str_160");
				panelEnterWifiSettings.Visible = true;
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonExit.Enabled = true;
				buttonNext.Enabled = true;
				buttonBack.Enabled = true;
				textBoxAccessPointSSID.Text = "";
				
				// Setting the band to index 0 before the channel list is rebuilt makes the list
				// match the band shown. Band text "A" loads m_sAChanneles, and any other text
				// loads m_sGChanneles.
				comboBoxWIFISettingsBand.SelectedIndex = 0;
				comboBoxWIFISettingsChannel.Items.Clear();

				if(comboBoxWIFISettingsBand.Text == "A")
				{
					for(int i = 0; i < m_sAChanneles.Length; i++)
						comboBoxWIFISettingsChannel.Items.Add(m_sAChanneles[i]);
				}
				else 
				{
					for(int i = 0; i < m_sGChanneles.Length; i++)
						comboBoxWIFISettingsChannel.Items.Add(m_sGChanneles[i]);
				}

				// If the chosen channel array is empty, setting index 0 throws. The rest of the
				// page setup, including the dialog ID and location, is then skipped and only
				// logged.
				comboBoxWIFISettingsChannel.SelectedIndex = 0;
				// The key and confirm boxes can be edited only when a security mode other than
				// None is checked.
				textBoxKey.Enabled = !radioButtonNone.Checked;
				textBoxConfirmKey.Enabled = !radioButtonNone.Checked;
				textBoxAccessPointSSID.Focus();
				SetDialogID((int)Form1.DialogIndex.DLG_NETWORK_CONNECTION_AP1);
				m_Setuplocation = Form1.SetupLocation.enmEnterWiFiSettings;
				helpProvider1.SetHelpKeyword(this, "attach.htm");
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
		/// Shows the page asking the user to turn on the wireless adapter, with Retry in bold. It
		/// calls no SetDialogID and sets no help topic, so only m_Setuplocation marks this page.
		/// </summary>
		private bool IsWirelessAdapterTurnedOnPage()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_584");
				labelMessage.Text = ResourceReader.GetString("str_585");
				labelMessageLast.Text = ResourceReader.GetString("str_586");
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_retry"));
				labelMessage.Visible = true;
				labelMessageLast.Visible = true;
				buttonRetry.Visible = true;
				buttonBack.Visible = true;
				buttonExit.Visible = true;
				buttonRetry.Enabled = true;
				buttonBack.Enabled = true;
				buttonExit.Enabled = true;
				m_Setuplocation = Form1.SetupLocation.enmIsWirelessAdapterTurnedOn;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		/// <summary>
		/// Shows the page asking the user to review the Wi-Fi settings. One line makes Back bold
		/// and another makes Next bold, using the separate labels labelBold and labelBold2 so both
		/// words stay bold.
		/// </summary>
		private bool Network_CheckWiFiSettings()
		{
			try
			{
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_163");
				labelMessage.Text = ResourceReader.GetString("str_164");
				labelMessage3.Text = ResourceReader.GetString("str_165");
				labelMessage3.Visible = true;
				makeSubstringBold(labelMessage3, labelBold, ResourceReader.GetString("str_back"));
				labelMessage6.Text = ResourceReader.GetString("str_166");
				labelMessage6.Visible = true;
				makeSubstringBold(labelMessage6, labelBold2, ResourceReader.GetString("str_next"));
				buttonNext.Visible = true;
				buttonExit.Visible = true;
				buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;
				buttonNext.Enabled = true;
				buttonExit.Enabled = true;
				buttonBack.Enabled = true;
				SetDialogID((int)Form1.DialogIndex.DLG_REVIEW_WIFI_SETTINGS);
				m_Setuplocation = Form1.SetupLocation.enmCheckWiFiSettings;
				helpProvider1.SetHelpKeyword(this, "testwifi.htm");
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
