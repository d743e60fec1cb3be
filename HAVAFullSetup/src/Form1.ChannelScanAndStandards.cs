/*
 * Drives the TV tuner setup on the wizard and advanced video pages, along with remote
 * friendly-name registration, firmware update start-up and a search for a newer local firmware
 * image. Channel lists are filled from the channels the service has scanned, and a frequency table
 * for the chosen country and medium is uploaded when needed. A scan runs on a background thread,
 * and its progress callback is marshalled to the UI thread. The callback's stop flag follows
 * m_ScanStarted, which buttonChannelScan_Click sets and which a second click or
 * EnableTunerControls clears. m_bAdvancedSettingsBuildGraph decides whether the wizard or the
 * advanced page controls are updated, and m_HAVASrvConfig and m_Recorder are shared by many
 * handlers.
 */
namespace HAVAFullSetup
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.IO;
	using System.Web;
	using System.Threading;
	using MelnoroMessage;
	using System.ServiceProcess;
	using System.Net.NetworkInformation;
			
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
		/// <summary>
		/// Registers the friendly name typed in textBoxremoteFriendlyName with the remote server
		/// through m_RemViewClass.SetInfo. It sends the box ID and key with dashes removed, so
		/// "AB-CD-12" becomes "ABCD12". It returns true only when SetInfo succeeds and reports the
		/// name as free; then the name is applied to the box and kept in m_strRemoteFriendlyName.
		/// An empty name, a failed SetInfo call and a taken name also put focus back on the text
		/// box.
		/// </summary>
		private bool ApplyRemoteName()
		{
			#region ApplyRemoteName code
						
			try
			{
				ClearTipArea();										
				
				// An empty name is rejected before any call to the server.
				if( textBoxremoteFriendlyName.Text.Length == 0 )
				{					
					ShowMessage( ResourceReader.GetString("str_469"),
						ResourceReader.GetString("str_inperr"), 
						MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK );															
					textBoxremoteFriendlyName.Focus();
					return false;						
				}			

				bool bAlreadyExist = false;
				string strHAVABoxId = m_strHAVABoxID.Replace("-","");
				string strHAVABoxKey = m_strHAVABoxKey.Replace("-","");
				
				// Replace has already run on both fields, so a null field throws before this
				// point. The exception is caught below and the method returns false. Only an ID or
				// key that is empty after removing dashes returns false here.
				if( null == strHAVABoxId || null == strHAVABoxKey )
					return false;
				
				if( strHAVABoxId.Length == 0 || strHAVABoxKey.Length == 0 )
					return false;

				// SetInfo fills bAlreadyExist through its ref argument. A false return is handled
				// as a failed request, separately from the name being taken.
				if(!m_RemViewClass.SetInfo( m_strRemoteCentralServerIP, strHAVABoxId, strHAVABoxKey, textBoxremoteFriendlyName.Text, m_strRemoteFriendlyNameComment, ref bAlreadyExist ) )
				{
					DialogResult result = ShowMessage( ResourceReader.GetString("str_470"),
						ResourceReader.GetString("str_err"), 
						MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK );
					textBoxremoteFriendlyName.Focus();
					LogError("SetInfo Failed");
					return false;
				}
				// A taken name clears the box, so the user must type a different one.
				if( bAlreadyExist )
				{
					DisplayErrorMessage( String.Format( ResourceReader.GetString("str_471"), textBoxremoteFriendlyName.Text ) );
					textBoxremoteFriendlyName.Text = "";
					textBoxremoteFriendlyName.Focus();
					return false;
				}
				else
				{
					// If SetHAVAFriendlyName throws, m_strRemoteFriendlyName keeps its old value
					// and the catch below returns false.
					SetHAVAFriendlyName( textBoxremoteFriendlyName.Text );
					DisplayTipMessage( ResourceReader.GetString("str_473") );							
					m_strRemoteFriendlyName = textBoxremoteFriendlyName.Text;
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
				return false;
			}
			#endregion

			// Any exception is logged and reported as a failure.
			return true;
		}

		#region Handlers and helpers
		/// <summary>
		/// Re-initialises the service connection through InitHAVASrv, then reloads the details of
		/// the tab shown in tabControlInfo, with the wait cursor shown meanwhile.
		/// </summary>
		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				InitHAVASrv();
				
				// The switch cases follow tab order, not numeric order. The Remote tab is at index
				// 5, after Status at 3 and Audio/Video at 4. A box without wireless has no Network
				// tab, so the tabs after it are counted one further on.
				int iTab = tabControlInfo.SelectedIndex;
				// Example: with tabPageNetwork absent, selected index 2 becomes 3 and loads the
				// Status tab, and index 4 becomes 5 and loads the Remote tab. Indexes 0 and 1 are
				// never shifted.
				if( iTab >= 2 && !tabControlInfo.Controls.Contains( tabPageNetwork ) )
					iTab++;
				switch( iTab )
				{
					case 0:
						GetGeneralTabDetails();		// General Tab	
						break;
					case 1:
						GetLANTabDetails();
						break;
					case 2:
						GetWirelessTabDetails();
						break;
					case 5:
						GetRemoteTabInformation();
						break;
					case 3:
						GetStatusTabInformation();	    // Status Tab
						break;
					case 4:
						GetAudioVideoTabInformation();	// Audio/Vedio Tab
						break;					
					// Indexes above 5 load nothing.
					default:
						break;
				}				
				Cursor = Cursors.Arrow;
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );									
				// The cursor is reset here as well, because an exception skips the reset in the
				// try block.
				Cursor = Cursors.Arrow;
			}
		}

		private void tabControlSettings_SelectedIndexChanged(object sender, System.EventArgs e)
		{	DisplayHelpTextAdvancedSettings();	}

		/// <summary>
		/// Shows the password tip only when the first settings tab is selected. Other tabs leave
		/// the tip area as it is.
		/// </summary>
		private void DisplayHelpTextAdvancedSettings()
		{
			int iTabIndex = tabControlSettings.SelectedIndex;
			if( 0 != iTabIndex )
				return;

			DisplayTipMessage( m_strPasswordTip );
		}

		private void tabControlAdvancedFirmwareUpdate_SelectedIndexChanged(object sender, System.EventArgs e)
		{	DisplayHelpTextAdvancedUpdateTab();	}

		/// <summary>
		/// Sets the title and the help topic for the two firmware tabs; bitmapButtonHelp_Click
		/// later reads the keyword and navigator set here. Any other index changes nothing.
		/// </summary>
		private void DisplayHelpTextAdvancedUpdateTab()
		{
			switch( tabControlAdvancedFirmwareUpdate.SelectedIndex )
			{
				case 1:
					labelTitle.Text = ResourceReader.GetString("str_475");
					helpProvider1.SetHelpKeyword(this, "checkfirmware.htm");
					helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				break;
				case 0:
					labelTitle.Text = ResourceReader.GetString("str_476");
					helpProvider1.SetHelpKeyword(this, "update.htm");
					helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				break;
				default:
				break;
			}
		}

		private void label54_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Passes firmware progress values straight to UpdateProgressInfo.
		/// </summary>
		private void HavaConfig_UpdateProgressFirmWare( int iXValue, int iYValue )
		{	UpdateProgressInfo( iXValue, iYValue );
		}

		/// <summary>
		/// CheckedChanged fires for the button being cleared as well as the one being set, so the
		/// Checked test refills the list once per switch. The antenna handlers pass true and the
		/// cable handlers pass false.
		/// </summary>
		private void radioButtonAntenna_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonAntenna.Checked )
				FillChannelField( true, ref comboBoxChannelList );	
		}

		private void radioButtonCable_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonCable.Checked )
				FillChannelField( false, ref comboBoxChannelList );	
		}

		/// <summary>
		/// On the advanced page, a medium change also refills comboBoxAdvChannelList, passes -1 to
		/// SetTunnerFixedChannel and then refreshes the tuner page.
		/// </summary>
		private void radioButtonAdvancedVideoAntenna_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonAdvancedVideoAntenna.Checked )
			{
				FillChannelField( true, ref comboBoxAdvChannelList );	
				SetTunnerFixedChannel( -1 );
				UpdateTunerPageUI();
			}
		}

		private void radioButtonAdvancedVideoCable_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonAdvancedVideoCable.Checked )
			{
				FillChannelField( false, ref comboBoxAdvChannelList );	
				SetTunnerFixedChannel( -1 );	
				UpdateTunerPageUI();
			}
		}

		/// <summary>
		/// Picks the IR type code from m_iIRCodeSupported: any nonzero value gives "PL" and zero
		/// gives "PK". It always returns true.
		/// </summary>
		private bool GetIRTypeString(ref string strIRType)
		{
			if( 0 != m_iIRCodeSupported )
				strIRType = "PL";
			else
				strIRType = "PK";
			return true;
		}

		/// <summary>
		/// Selecting the external device refreshes the tuner page first. When a fixed channel is
		/// chosen, it then tunes to that channel and records it as the fixed channel; the combo
		/// text must parse as an integer.
		/// </summary>
		private void radioButtonExternalDevice_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonExternalDevice.Checked )
			{
				UpdateTunerPageUI();	

				if( comboBoxAdvancedVideoFixedToChannel.SelectedIndex != -1 )
				{
					int iChannel = Convert.ToInt32( comboBoxAdvancedVideoFixedToChannel.Text );
					SetChannel( iChannel );
					SetTunnerFixedChannel( iChannel );
				}
			}			
		}

		/// <summary>
		/// A change of fixed channel takes effect only while the external device option is checked.
		/// </summary>
		private void comboBoxAdvancedVideoFixedToChannel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( radioButtonExternalDevice.Checked && comboBoxAdvancedVideoFixedToChannel.SelectedIndex != -1 )
			{
				int iChannel = Convert.ToInt32( comboBoxAdvancedVideoFixedToChannel.Text );
				SetChannel( iChannel );
				SetTunnerFixedChannel( iChannel );
			}
		}

		/// <summary>
		/// On the connections page, the channel is set only while the external input is selected.
		/// </summary>
		private void comboBoxConnectionsChannel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( radioButtonExternal.Checked && comboBoxConnectionsChannel.SelectedIndex != -1 )
			{
				int iChannel = Convert.ToInt32( comboBoxConnectionsChannel.Text );
				SetChannel( iChannel );		
			}
		}

		/// <summary>
		/// Choosing the internal tuner disables the connections channel list, and
		/// radioButtonExternal_CheckedChanged enables it again.
		/// </summary>
		private void radioButtonCNCTnInternalTuner_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonCNCTnInternalTuner.Checked )
				comboBoxConnectionsChannel.Enabled = false;
		}

		private void radioButtonExternal_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButtonExternal.Checked )
			{
				comboBoxConnectionsChannel.Enabled = true;

				// The channel tuned here comes from comboBoxAdvancedVideoFixedToChannel when that
				// list has a selection.
				if( comboBoxAdvancedVideoFixedToChannel.SelectedIndex != -1 )
				{
					int iChannel = Convert.ToInt32( comboBoxAdvancedVideoFixedToChannel.Text );
					SetChannel( iChannel );
				}

			}
		}

		/// <summary>
		/// Restores the controls that a scan disabled: those on the wizard page when
		/// bAdvancedSettingsBuildGraph is false, and those on the advanced video page otherwise.
		/// Clearing m_ScanStarted makes the next scan callback ask the scan to stop, and the button
		/// text and progress bar go back to their idle state. It returns true even when an
		/// exception is caught.
		/// </summary>
		private bool EnableTunerControls( bool bAdvancedSettingsBuildGraph )
		{
			try
			{
				if( !bAdvancedSettingsBuildGraph )
				{
					comboBoxTVStandard.Enabled			=	true;
					buttonNext.Enabled					=	true;
					buttonBack.Enabled					=	true;
					buttonExit.Enabled					=	true;
					comboBoxChannelList.Enabled			=	true;
					radioButtonCable.Enabled			=	true;
					radioButtonAntenna.Enabled			=	true;
					comboBoxVideoLocation.Enabled		=	true;

					m_ScanStarted						=	false;						
					buttonChannelScan.Text				=	ResourceReader.GetString("str_440");
					progressBarScanChannels.Value		=	progressBarScanChannels.Minimum;
				}
				else
				{
					comboBoxAdvChannelList.Enabled					=	true;
					comboBoxAdvancedVideoCountry.Enabled			=	true;
					comboBoxAdvancedVideoTVFormat.Enabled			=	true;
					radioButtonAdvancedVideoAntenna.Enabled			=	true;
					radioButtonAdvancedVideoCable.Enabled			=	true;
					radioButtonExternalDevice.Enabled               =   true; 

					m_ScanStarted									=	false;					
					buttonAdvancedVideoTabScan.Text					=	ResourceReader.GetString("str_440");
					progressBarAdvancedVideoScanChannels.Value		=	progressBarAdvancedVideoScanChannels.Minimum;
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}									
			return true;
		}

		/// <summary>
		/// Rebuilds FillCombo from the scanned channels stored in the service, in order of scan
		/// index. It selects the current channel when GetCurrentSelectedChannel succeeds, and
		/// otherwise the first entry. It returns true whenever the service answers, including a
		/// count of zero, which leaves the list empty. A failed service call or an exception
		/// returns false.
		/// </summary>
		private bool GetScannedChannels( ref ComboBox FillCombo )
		{			
			#region GetScannedChannels code
						
			try
			{
				int iCount = 0;
				int iChannel = 0;

				FillCombo.Items.Clear();
				if( true == m_HAVASrvConfig.GetScannedChannels( ref iCount, ref iChannel ) )
				{
					if( iCount > 0 )
					{		
						for( int i =  0; i < iCount; i++ )
						{
							int iVal = 0;
							// A channel whose lookup fails is skipped, so the list can hold fewer
							// than iCount entries.
							if( true == m_HAVASrvConfig.GetScannedChannel( i, ref iVal ))
								FillCombo.Items.Add( iVal.ToString() );
						}
						int iSelChannel = 0;

						if( GetCurrentSelectedChannel( ref iSelChannel ) )
						{
							FillCombo.SelectedItem = iSelChannel.ToString();
						}
						else if( FillCombo.Items.Count > 0 )
							FillCombo.SelectedIndex = 0;

						return true;
					}
					else
						return true;
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
			return false;
			#endregion		
		}
		/// <summary>
		/// Works like GetScannedChannels, except that when no channels were scanned, or the service
		/// call fails, it falls back to UploadFrequencyTable with the same arguments. The current
		/// channel is selected only when bUpload is true; otherwise the first entry is. Every path,
		/// including a caught exception, returns true.
		/// </summary>
		public bool FillChannels( ref ComboBox cbFillCombo, bool bUpload, int iCountryCode, bool bCable )
		{
			#region FillChannels code

			try
			{
				cbFillCombo.Items.Clear();			

				int	iCount = 0;
				int iReserved = 0;
												
				if( true == m_HAVASrvConfig.GetScannedChannels( ref iCount, ref iReserved ) )
				{
					if( iCount > 0 )
					{
						for( int i =  0; i < iCount; i++ )
						{
							int iVal = 0;
							if( true == m_HAVASrvConfig.GetScannedChannel( i, ref iVal ))
								cbFillCombo.Items.Add( iVal.ToString() );
						}
						int iSelChannel = 0;
						if( GetCurrentSelectedChannel( ref iSelChannel ) && bUpload )
						{
							cbFillCombo.SelectedItem = iSelChannel.ToString();
						}
						else if( cbFillCombo.Items.Count > 0 )
							cbFillCombo.SelectedIndex = 0;

						return true;
					} 
					else
					{	
						UploadFrequencyTable( ref cbFillCombo, bUpload, iCountryCode, bCable );
					}

				}
				else
				{
					UploadFrequencyTable( ref cbFillCombo, bUpload, iCountryCode, bCable );
				}			
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
			#endregion
			return true;
		}

		/// <summary>
		/// Checks the frequency table loaded in the service against iCountryCode and the medium,
		/// then lists the scanned channels. The table is uploaded when reading it fails, whatever
		/// bUpload is, or when bUpload is true and the table does not match. Example: country 1
		/// with bCable true, against a table for country 1 with medium 0, sets bModifyTable, so an
		/// upload happens only if bUpload is true.
		/// </summary>
		public bool UploadFrequencyTable( ref ComboBox cbFillCombo, bool bUpload, int iCountryCode, bool bCable )
		{
			try
			{
				cbFillCombo.Items.Clear();
				
				int iFreqTableCountryCode=0, iFreqTableMedium=0,
					iMaxChannelCount=0, iMinFreqScanSpaceMult = 0, iMaxFreqScanSpaceMult = 0;
				uint iFreqTableVersion = 0;
				bool bErrorFlag = false;
				
				if( false == m_HAVASrvConfig.GetFreqTable2(	ref iFreqTableCountryCode, ref iFreqTableMedium, ref iFreqTableVersion, 
					ref iMaxChannelCount, ref iMinFreqScanSpaceMult, ref iMaxFreqScanSpaceMult ) )
				{
					LogError("GetFrequencyTable2 Failed");
					bErrorFlag = true;
				}

				bool bModifyTable = false;
				
				if( !bErrorFlag )
				{
					// the table must match both the country and the medium (cable or antenna)
					if( iCountryCode == iFreqTableCountryCode )
					{
						// Medium 1 is expected for cable and 0 for antenna, matching the
						// Convert.ToInt32(bCable) value that the upload sends.
						if( bCable == true && iFreqTableMedium != 1)
							bModifyTable = true;
						else if( bCable == false && iFreqTableMedium != 0)
							bModifyTable = true;
					}
					else
						bModifyTable = true;
				}

				if( ( bErrorFlag == true || ( bUpload == true && ( bModifyTable == true ) ) ) )
				{		
					if( !UploadFrequencyTable( iCountryCode, bCable ) )
					{
						LogError("SetFrequencyTable2 failed for country : " + iCountryCode.ToString() );						
						// A failed upload returns false before the list is refilled; this is the
						// only false return in the method.
						return false;
					}
				}			

				// iMaxChannelCount and iMinFreqScanSpaceMult are reused here to receive the
				// scanned channel count and the second value from GetScannedChannels.
				if( true == m_HAVASrvConfig.GetScannedChannels( ref iMaxChannelCount, ref iMinFreqScanSpaceMult ) &&
					iMaxChannelCount > 0 )
				{
					for( int i =  0; i < iMaxChannelCount; i++ )
					{
						int iVal = 0;
						if( true == m_HAVASrvConfig.GetScannedChannel( i, ref iVal ))
							cbFillCombo.Items.Add( iVal.ToString() );
					}
					int iSelChannel = 0;
					if( GetCurrentSelectedChannel( ref iSelChannel ) )
						cbFillCombo.SelectedItem = iSelChannel.ToString();
					else if( cbFillCombo.Items.Count > 0 )
						cbFillCombo.SelectedIndex = 0;
					return true;
				}
				else if( iMaxChannelCount > 0 && cbFillCombo.Items.Count > 0 )
					cbFillCombo.Text = m_Recorder.Channel.ToString();
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
			
			return true;
		}

		/// <summary>
		/// Asks the service to load the frequency table for iCountryCode and the medium, passing
		/// zeros and an empty tag_freq_channel_s. It returns false only when SetFrequencyTable2
		/// reports failure; a caught exception still returns true.
		/// </summary>
		public bool UploadFrequencyTable( int iCountryCode, bool bCable )
		{
			try
			{
				HAVASrvConfigLib.tag_freq_channel_s pFreqTable = new HAVASrvConfigLib.tag_freq_channel_s();

				if( false == m_HAVASrvConfig.SetFrequencyTable2(iCountryCode, Convert.ToInt32(bCable) , 0, 0, ref pFreqTable) )
				{
					LogError("SetFrequencyTable2 failed for country : " + iCountryCode.ToString() );						
					return false;
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
			return true;
		}

		/// <summary>
		/// Starts ThreadProcs.TuneChannels on a background thread, so the scan does not keep the
		/// process alive when it exits. A new scan is refused with false while the previous thread
		/// is still alive, and buttonChannelScan_Click changes the UI only when this method returns
		/// true.
		/// </summary>
		public bool ChannelTunning()
		{
			#region ChannelTunning
						
			try
			{
				if( m_thdScanChannels != null && m_thdScanChannels.IsAlive )
				{
					LogTrace("Scan Thread is already active");
					return false;
				}

				m_thdScanChannels = new Thread( new ThreadStart( ThreadProcs.TuneChannels ) );
				m_thdScanChannels.IsBackground = true;
				// An exception while the thread is created or started is logged, and the method
				// still returns true.
				m_thdScanChannels.Start();				
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
			#endregion

			return true;
		}
		
		/// <summary>
		/// Hides the earlier result labels, disables Skip and shows the start message in black
		/// before the wizard starts.
		/// </summary>
		private void buttonUpdateFirmware_Click(object sender, System.EventArgs e)
		{
			try
			{
				#region buttonUpdateFirmware_Click code
								
				labelMessage6.Visible			=	false;
				labelMessageLast.Visible		=	false;
				labelBold2.Visible				=	false;
				buttonSkip.Enabled				=	false;

				labelMessage6.ForeColor			=	Color.Black;
				labelMessage6.Visible			=	true;	
				labelMessage6.Text				=	"\n" + ResourceReader.GetString("str_561");

				UpdateFirmwareWizard();

				#endregion
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
		}

		/// <summary>
		/// Resets m_iFirmwareFileType to 0 and disables Back, Update and Exit before
		/// ThreadProcs.FirmwareUpdatewizard starts on a background thread. This keeps the user from
		/// leaving the page or starting a second update from these buttons. timerCheckVersion
		/// starts after the thread.
		/// </summary>
		private void UpdateFirmwareWizard()
		{
			#region UpdateFirmwareWizard code

			try
			{
				m_iFirmwareFileType	=	0;
				DisplayWarningMessage( m_strFirwareUpdateTextWarning );
				buttonBack.Enabled				=	false;
				buttonUpdateFirmware.Enabled	=	false;
				buttonExit.Enabled				=	false;

				m_thdFirmwareUpdate	=	new Thread( new ThreadStart( ThreadProcs.FirmwareUpdatewizard ) );
				m_thdFirmwareUpdate.IsBackground = true;
				m_thdFirmwareUpdate.Start();
				timerCheckVersion.Start();
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}						
			#endregion
		}

		/// <summary>
		/// Editing either key box enables Apply.
		/// </summary>
		private void textBoxAdvancedVideoConfirmKey_TextChanged(object sender, System.EventArgs e)
		{	buttonApply.Enabled	=	true;}

		private void textBoxAdvancedVideoKey_TextChanged(object sender, System.EventArgs e)
		{	buttonApply.Enabled	=	true;	}

		/// <summary>
		/// Logs the help keyword, then opens the help file at the navigator and keyword last set on
		/// helpProvider1 for this form, such as those set in DisplayHelpTextAdvancedUpdateTab.
		/// </summary>
		private void bitmapButtonHelp_Click(object sender, System.EventArgs e)
		{
			LogTrace("Help Keyword: "+helpProvider1.GetHelpKeyword(this).ToString());
			System.Windows.Forms.Help.ShowHelp( helpForm, helpProvider1.HelpNamespace,helpProvider1.GetHelpNavigator(this), helpProvider1.GetHelpKeyword(this) );
		}

		/// <summary>
		/// Blocks the calling thread for a tenth of m_iHAVABoxResetTimeout, so a value of 30000
		/// waits 3000 ms. It then rescans the SSIDs into m_arrstrSSIDs and looks for an exact,
		/// case-sensitive match with m_ConfigureHAVADevice.HAVAName. The first match returns the
		/// result of CheckPCConnectedToAccessPoint; no match, or an exception, returns false.
		/// </summary>
		public bool IsSSIDAvailable()
		{
		#region IsSSIDAvailable code
			try
			{
				Thread.Sleep(m_iHAVABoxResetTimeout / 10);

				ScanHAVASSIDs();
				string strSSID;
				
				// Do the HAVA SSID match for each device
				for(int iResult=0; iResult<m_arrstrSSIDs.Count; iResult++)
				{
					strSSID = m_arrstrSSIDs[iResult].ToString();							
					if(strSSID == m_ConfigureHAVADevice.HAVAName)
					{
						return CheckPCConnectedToAccessPoint( m_ConfigureHAVADevice.HAVAName, true );
					}						
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}			
			return false;
		#endregion
		}

		/// <summary>
		/// On every call, iMinFreq sets the position of the progress bar. On the first call after
		/// buttonChannelScan_Click sets m_bUpdateScanBarRange, it also becomes the bar's minimum,
		/// with iMaxFreq as the maximum. m_bAdvancedSettingsBuildGraph picks whether the wizard bar
		/// or the advanced page bar is used.
		/// </summary>
		private void m_HAVASrvConfig_ChannelScanned( int iMinFreq, int iMaxFreq, ref bool bStopScan )
		{
			// The scan thread reports through the UI thread, after the Scan click has set m_ScanStarted.
			if( InvokeRequired )
			{
				// A ref parameter cannot be used inside an anonymous method, so the flag is copied
				// to a local. Invoke runs the delegate on the UI thread and waits for it to
				// finish, so bStop holds the result when it is copied back.
				bool bStop = bStopScan;
				Invoke( new MethodInvoker( delegate { m_HAVASrvConfig_ChannelScanned( iMinFreq, iMaxFreq, ref bStop ); } ) );
				bStopScan = bStop;
				return;
			}
			// Without a recorder, the callback returns with bStopScan unchanged.
			if( m_Recorder == null ) return;

			if( !m_bAdvancedSettingsBuildGraph )
			{
				if( m_bUpdateScanBarRange )
				{
					progressBarScanChannels.Minimum		=	iMinFreq;
					progressBarScanChannels.Maximum		=	iMaxFreq;					

					m_bUpdateScanBarRange	=	false;
				}

				progressBarScanChannels.Value = iMinFreq;			
			}
			else
			{
				if( m_bUpdateScanBarRange )
				{
					progressBarAdvancedVideoScanChannels.Minimum		=	iMinFreq;
					progressBarAdvancedVideoScanChannels.Maximum		=	iMaxFreq;

					m_bUpdateScanBarRange	=	false;
				}

				progressBarAdvancedVideoScanChannels.Value = iMinFreq;							
			}					

			LogTrace( iMinFreq.ToString() + ":" + iMaxFreq.ToString() );
			// Once m_ScanStarted is cleared, by a second click or by EnableTunerControls, the next
			// callback asks the scan to stop and resets the bar to its minimum.
			bStopScan	=	!m_ScanStarted;
			if( bStopScan )
				if( !m_bAdvancedSettingsBuildGraph )
					progressBarScanChannels.Value	=	progressBarScanChannels.Minimum;
				else
					progressBarAdvancedVideoScanChannels.Value = progressBarAdvancedVideoScanChannels.Minimum;
		}

		/// <summary>
		/// Toggles between starting and stopping a scan. On start, the bar range is flagged for
		/// reset, and the controls that could change the tuner are disabled only after
		/// ChannelTunning accepts the request.
		/// </summary>
		private void buttonChannelScan_Click(object sender, System.EventArgs e)
		{
			if( !m_ScanStarted )
			{
				m_bUpdateScanBarRange = true;
				progressBarScanChannels.Value = progressBarScanChannels.Minimum;
				if( ChannelTunning() )
				{
					m_ScanStarted							  = true;
					buttonChannelScan.Text					  = ResourceReader.GetString("str_439");
					comboBoxTVStandard.Enabled				  = false;
					buttonNext.Enabled						  = false;
					buttonBack.Enabled						  = false;
					buttonExit.Enabled						  = false;
					comboBoxChannelList.Enabled				  = false;
					radioButtonCable.Enabled				  = false;
					radioButtonAntenna.Enabled				  = false;
					comboBoxVideoLocation.Enabled             = false;
				}
			}
			else
			{
				// Stopping only clears the flag and restores the controls; the scan learns of it
				// through bStopScan in its next callback.
				m_ScanStarted							  = false;
				buttonChannelScan.Text					  = ResourceReader.GetString("str_440");
				progressBarScanChannels.Value = progressBarScanChannels.Minimum;
				comboBoxTVStandard.Enabled				  = true;
				buttonNext.Enabled						  = true;
				buttonBack.Enabled						  = true;
				buttonExit.Enabled						  = true;
				comboBoxChannelList.Enabled				  = true;
				radioButtonCable.Enabled				  = true;
				radioButtonAntenna.Enabled				  = true;				
				comboBoxVideoLocation.Enabled             = true;
			}		
			
		}

		/// <summary>
		/// Forwards a second source of scan callbacks to the same handler.
		/// </summary>
		private void HavaScanConfig_ChannelScanned( int iMinFreq, int iMaxFreq,ref bool bStopScan )
		{	m_HAVASrvConfig_ChannelScanned( iMinFreq, iMaxFreq, ref bStopScan ); }
		
		/// <summary>
		/// Tunes to the channel chosen in the wizard list. A non-numeric entry throws, and the
		/// exception is logged.
		/// </summary>
		private void comboBoxChannelList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if( comboBoxChannelList.SelectedIndex != -1 && m_Recorder != null )
				{
					int iChannel = Convert.ToInt32( comboBoxChannelList.Text );// this gets the selected value in the combo
					SetChannel( iChannel );//set ocx channel
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}
		}

		private void comboBoxAdvChannelList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if( comboBoxAdvChannelList.SelectedIndex != -1 && m_Recorder != null )
				{
					int iChannel = Convert.ToInt32( comboBoxAdvChannelList.Text );
					SetChannel( iChannel );
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}
		}

		/// <summary>
		/// Writes the zero-based list position, cast to short, as the recorder's TV standard.
		/// </summary>
		private void comboBoxTVStandard_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if( comboBoxTVStandard.SelectedIndex != -1 && m_Recorder != null )
				{
					m_Recorder.TVStandard = ( short )comboBoxTVStandard.SelectedIndex;
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}
		}

		/// <summary>
		/// On mute, both bars go to their minimum and the recorder level is set to
		/// trackBarAudioBalance.Minimum, while m_iAudioVolume keeps the last level. On unmute, a
		/// stored level of 0 is replaced by the balance bar maximum; otherwise the stored level is
		/// restored, so a stored 40 puts the balance bar at 40 and sends 40. In both unmute cases
		/// the volume bar goes to its maximum.
		/// </summary>
		private void checkBoxMuteAudio_CheckedChanged(object sender, System.EventArgs e)
		{
			#region code
			
			try
			{
				if( m_Recorder != null )
				{
					bool bChecked		=	checkBoxMuteAudio.Checked;					
					int iAudioVolume	=	trackBarAudioBalance.Minimum; 

					if( false == bChecked )
					{						
						if( m_iAudioVolume == 0  )
						{
							trackBarAudioBalance.Value = trackBarAudioBalance.Maximum;
							trackBarVolume.Value = trackBarVolume.Maximum;
							iAudioVolume	=	trackBarAudioBalance.Maximum;
							m_iAudioVolume  =   iAudioVolume;						
						}
						else
						{
							trackBarAudioBalance.Value		=	m_iAudioVolume;
							trackBarVolume.Value = trackBarVolume.Maximum;
							iAudioVolume					=	m_iAudioVolume;
						}
					}
					else
					{
						trackBarAudioBalance.Value	=	trackBarAudioBalance.Minimum;
						trackBarVolume.Value = trackBarVolume.Minimum;
					}
					//does access the device to change the recorder audio
					m_Recorder.SetVolumeLevel( iAudioVolume );
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}												
			#endregion	
		}

		private void textBoxHAVAAccessP_TextChanged(object sender, System.EventArgs e)
		{
			buttonApply.Enabled	=	true;
		}

		/// <summary>
		/// When bFillCombo is true, fills ComboFill with the recorder's standard names and keeps
		/// their codes in m_arrWDMStandardCodes at the same positions; when it is false, both
		/// existing lists are reused. It then selects the entry whose code matches iHAVAStandard as
		/// mapped by GetRecorderStandard. Example: with codes [1, 16, 64] and iHAVAStandard 2, the
		/// code is 64 and index 2 is selected.
		/// </summary>
		private bool FillVideoStandard( int iHAVAStandard, ref ComboBox ComboFill, bool bFillCombo )
		{
			try
			{
				DorviLor.MMVideoStandardInfo	info;
				if( bFillCombo )
				{
					ComboFill.Items.Clear();
					m_arrWDMStandardCodes.Clear();
					uint uiStdCount		=	0;
					m_Recorder.VideoStandardCount( out uiStdCount );
					for( uint iIndex = 0; iIndex < uiStdCount; iIndex++ )
					{
						info			=	new DorviLor.MMVideoStandardInfo();
						m_Recorder.VideoStandardGetInfo( iIndex, ref info );
						m_arrWDMStandardCodes.Add( info.m_lVideoStd );						
						ComboFill.Items.Add( info.m_szVideoStdName );
					}
				}
				int iWDMStandard = 0;
				GetRecorderStandard( iHAVAStandard, ref iWDMStandard );
				//get the index of the tv standard in the recorder's standard list.
				int iStdListIndex= m_arrWDMStandardCodes.IndexOf( iWDMStandard );

				// IndexOf returns -1 when the code is absent. Items.Count is never negative, so
				// the test passes and SelectedIndex -1 clears the selection.
				if( ComboFill.Items.Count > iStdListIndex )
					ComboFill.SelectedIndex =  iStdListIndex;
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}

			return true;
		}

		private bool GetRecorderStandardIndex( int iHAVAStandard, ref int iIndex )
		{
			try
			{
				int iWDMStandard = 0;
				GetRecorderStandard( iHAVAStandard, ref iWDMStandard );
			
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}

			return true;
		}

		/// <summary>
		/// Maps a HAVA standard number to a recorder standard code. Numbers 3 and 4 share a code,
		/// as do 5 and 6, and any value outside 0 to 11 gets the same code as 0. It always returns
		/// true.
		/// </summary>
		private bool GetRecorderStandard( int iHAVAStandard, ref int iWDMStandard )
		{
		#region Standards switch
			try
			{
				switch( iHAVAStandard )
				{
					case 0:
						iWDMStandard = 1;
						break;
					case 1:
						iWDMStandard = 16;
						break;
					case 2:
						iWDMStandard = 64;
						break;
					case 3:
						iWDMStandard = 32;
						break;
					case 4:
						iWDMStandard = 32;
						break;
					case 5:
						iWDMStandard = 262144;
						break;
					case 6:
						iWDMStandard = 262144;
						break;
					case 7:
						iWDMStandard = 256;
						break;
					case 8:
						iWDMStandard = 0;
						break;
					case 9:
						iWDMStandard = 512;
						break;
					case 10:
						iWDMStandard = 1024;
						break;
					case 11:
						iWDMStandard = 128;
						break;
					default:
						iWDMStandard = 1;
						break;
				}
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}
			#endregion
			return true;
		}

		/// <summary>
		/// Reads the driver version for m_strDeviceName from the device class key under
		/// HKEY_LOCAL_MACHINE. When the lookup fails, m_strDriverVersion keeps its previous value;
		/// the method always returns true.
		/// </summary>
		private bool GetDriverVersions()
		{
			try
			{
				string strBuffer   = "";

				string strSubKey = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E96C-E325-11CE-BFC1-08002BE10318}";
				
				if(HAVAFullSetup.DeviceInfo.DeviceInfo.GetDriverVersion( Microsoft.Win32.Registry.LocalMachine, strSubKey, m_strDeviceName, ref strBuffer ) )
				{
					m_strDriverVersion = strBuffer;					
				} 				
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
			}									
			return true;
		}

		/// <summary>
		/// Network types 0 and 1 are rejected only while m_bValidateBNetworkType is set; every
		/// other case returns true.
		/// </summary>
		private bool IsAccessPointSupported( uint iNetworkType )
		{
			LogTrace(iNetworkType.ToString());
			if( m_bValidateBNetworkType )
				if( 0 == iNetworkType || 1 == iNetworkType )
					return false;
			return true;
		}

		/// <summary>
		/// Opens the path with the program associated with it. A failure is logged, and the method
		/// returns true either way.
		/// </summary>
		private bool OpenDocumentFile( string strFilePath )
		{
			try
			{
				Process.Start(strFilePath);
			}
			catch( Exception e )
			{
				LogTrace( e.Message );
				LogError( e );
			}
			return true;
		}

		/// <summary>
		/// Passes m_strSetupNewVersionPageURL to the IExplore program.
		/// </summary>
		private void linkLabelDownLoadFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start( @"IExplore", m_strSetupNewVersionPageURL );	
		}

		private void m_HAVAConfig_UpdateFirmwareStatus( int iValueX, int iValueY )
		{
		}

		/// <summary>
		/// The friendly name box is editable only while the own-name option is selected.
		/// </summary>
		private void radioDefaultID_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioDefaultID.Checked)
				textBoxremoteFriendlyName.Enabled = false;
		}

		private void radioButtonMyFriendlyName_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonMyFriendlyName.Checked)
				textBoxremoteFriendlyName.Enabled = true;
		}
		#endregion
		
		/* Tests if a newer firmware image is available
		 * 
		 * Checks on the PC if a newer firmware version is available.
		 * Loads the existing firmware version from the device itself,
		 * reads the firmware versions of all image files
		 * and compares them for the device's version type (64 bit or 32 bit).
		 * Returns TRUE if a newer image file is available.
		 * 
		 */
		private bool IsNewFirmwareImageAvailable()
		{
			#region IsNewFirmwareImageAvailable code
			try
			{
				#region Code
								
				string strFileVersion		=	"";
				int iHAVAFirmWareMajorVersion	=	0;
				int iFileMajorNumber		=	0;
				int iHAVAFWMinorVers		=	0;
				int iFWMinorVers			=	0;
				int iHAVAPatchLevel			=	0;
				int iFilePatchLevel			=	0;
				int iDeviceSupportType		=	0;		//types of HAVA box - 32 bit and 64 bit now.
				
				bool bNewFirmWareAvailable	=	false;
				
				// An empty or missing firmware directory, or one with no .img files, returns false
				// before the device is contacted.
				if( 0 == m_strFirmwareFilesDir.Length )
					return false;

				if( !Directory.Exists( m_strFirmwareFilesDir ) )
					return false;					//firmware not in local disk.

				string[]	arrFiles		=	Directory.GetFiles( m_strFirmwareFilesDir,"*.img" );				
				
				if( arrFiles.Length > 0 )	//checks only if any img files there.
				{
					//read current firmware image on the device.
					UninitHAVASrv();
					// The service is re-initialised so that the version is read from the device.
					// If InitHAVASrv fails, the device version stays at 0 for major, minor and
					// patch, and the support type stays 0.
					if( InitHAVASrv() == true )
					{
						GetGeneralTabDetails();
						// Example: the hardware version string "1002003" gives 1 here. A support
						// type of 0 adds "-64" to the version string, and any other value adds
						// "-32".
						iDeviceSupportType		=	Convert.ToInt32( m_strHAVAHardwareVersion, 10 ) / 1000000;
						GetFirmwareVersionString( ref m_strHAVAFirmwareVersion, ref m_strHAVAFirmwareVersionString, ref m_strHAVAKernelVersion );
						GetFirmwareVersionDetails( ref m_strHAVAFirmwareVersion, ref iHAVAFirmWareMajorVersion, ref iHAVAFWMinorVers, ref iHAVAPatchLevel );
						m_strHAVAFirmwareVersionString = m_strHAVAFirmwareVersionString + ( ( iDeviceSupportType == 0) ? ("-64") : ("-32") );
					}
					
					// A file with a version equal to the device's never counts as newer. When no
					// file is newer, false is returned and m_strNewFirmwareFilePath keeps its
					// previous value.
					int iBestMajor		=	iHAVAFirmWareMajorVersion;
					int iBestMinor		=	iHAVAFWMinorVers;
					int iBestPatch		=	iHAVAPatchLevel;
					string strBestVersion	=	"";
					string strNewKernelVersion	=	"";
					//loop over all available image files.
					foreach( string strPath in arrFiles )
					{
						uint iFWMajorMinorVersion = 0;
						if( m_HAVAConfig.GetFirmwareFileInfo( strPath , ref iFWMajorMinorVersion ) )
						{
							// Example: a file value of 112030405 gives type 1, because 112030405 /
							// 100000000 is 1, which is odd; the remainder step below then leaves
							// 12030405. A file whose type differs from the device's is skipped.
							uint  iFuncSupportType		= ( iFWMajorMinorVersion / 100000000 ) & 1;
							//check if version type of image file and existing firmware match.
							if( iFuncSupportType != iDeviceSupportType )
							{
								continue;
							}

							iFWMajorMinorVersion %= 100000000;
							// A remainder below 1000000 gets the device's major number prepended
							// as text, so major 2 with remainder 30405 gives "230405".
							if( iFWMajorMinorVersion < 1000000 )
								strFileVersion = iHAVAFirmWareMajorVersion.ToString() + iFWMajorMinorVersion.ToString();
							else
								strFileVersion = iFWMajorMinorVersion.ToString();

							GetFirmwareVersionDetails( ref strFileVersion, ref iFileMajorNumber, ref iFWMinorVers, ref iFilePatchLevel );
							// Versions are compared by major, then minor, then patch. Each file is
							// checked against the newest version found so far, starting from the
							// device's version, so the path kept is the highest version.
							bool bNewerFile = false;
							if( iFileMajorNumber > iBestMajor )
							{
								bNewFirmWareAvailable	=	true;
								m_strNewFirmwareFilePath	=	strPath; //path of newest image file.
								bNewerFile = true;
							}
							else if( iFileMajorNumber == iBestMajor && iFWMinorVers > iBestMinor )
							{
								bNewFirmWareAvailable	=	true;
								m_strNewFirmwareFilePath	=	strPath;
								bNewerFile = true;
							}
							else if( iFileMajorNumber == iBestMajor && iFWMinorVers == iBestMinor && iFilePatchLevel > iBestPatch )
							{
								bNewFirmWareAvailable	=	true;
								m_strNewFirmwareFilePath	=	strPath;
								bNewerFile = true;
							}
							if( bNewerFile )
							{
								iBestMajor		=	iFileMajorNumber;
								iBestMinor		=	iFWMinorVers;
								iBestPatch		=	iFilePatchLevel;
								strBestVersion	=	strFileVersion;
							}
						}
					}
					// Only if there is a newer firmware do we continue...
					if( false == bNewFirmWareAvailable )
						return false;
					// strBestVersion holds the version of the file whose path was stored. The
					// kernel version from this call goes to a local, not the device field.
					GetFirmwareVersionString( ref strBestVersion, ref m_strNewFirmwareVersion, ref strNewKernelVersion ); 
				}
				else
					return false;

				#endregion
			}
			catch( Exception exc )
			{
				LogTrace( exc.Message );
				LogError( exc );
				return false;
			}
			#endregion

			// An exception caught partway through the check returns false.
			return true;
		}
	}//end of class def
}//end of namespace def
