/*
 * Runs the setup wizard's background steps and its live video preview controls. Each timer tick
 * checks the worker thread started by the current setup step. While the thread runs, the tick
 * refreshes progress or warning text; once it has ended, the tick stops the timer and picks the
 * next screen from result fields the thread left on the form. The other handlers pass user choices
 * to m_Recorder: picture levels from track bars, volume and mute, capture input selection by
 * connector type and input name, and channel scanning. Every input change follows one sequence:
 * hide the video window, switch the input, reapply volume, then rebuild the tab if
 * IsVideoStandardDifferent reports a change, or else show the window again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Text;
using System.Threading;
using System.Management;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Win32;
using System.Web.Services;
using System.Xml.Serialization;
using HAVAConfigLib;
using HAVASrvConfigLib;
using DorviLor;
using RemViewCnfgLib;
using System.Diagnostics.Contracts;

namespace HAVAFullSetup	
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
		#region --------- Private Functions ---------

		/// <summary>
		/// m_Setuplocation decides which worker thread this tick checks. In most branches a null
		/// thread only stops the timer, and a live thread leaves the timer running. A finished
		/// thread stops the timer before the next step is chosen, so a later tick cannot act on the
		/// same finished thread twice. Result fields such as m_bConnectingToHAVA,
		/// m_ThrdCurrentLocation and m_bFirmwareUpdateResult are read only after IsAlive is false.
		/// </summary>
		private void timerCheckVersion_Tick(object sender, System.EventArgs e)
		{
			int iLoops;
			string strBroadcastName = "";

			switch (m_Setuplocation)
			{
				#region --------- Check Version Upgrade options ---------
				case SetupLocation.enmUseAsAP:					
					// A null thread means no access point job was started, so polling ends with no
					// follow-up screen.
					if (m_thdHAVAAsAP == null)
					{
						timerCheckVersion.Stop();
						break;
					}
					else if (!(m_thdHAVAAsAP.IsAlive))
					{
						//Stop the timer first
						timerCheckVersion.Stop();

						// False means the job did not reach the device, and m_ThrdCurrentLocation
						// picks the failure screen. True goes on to the client check with false as
						// its argument. Any other location value shows nothing after the timer
						// stops.
						if (!m_bConnectingToHAVA)
						{
							switch (m_ThrdCurrentLocation)
							{
								case SetupLocation.enmConnectManuallyToHAVA:
									ConnectManuallyToHAVA();
									break;
								case SetupLocation.enmSendingAPSettingsFailed:
									DisplayConnectionProgress(SetupLocation.enmUseAsAP);
									break;
							}
						}
						else
						{
							CheckHAVAasClient(false);
						}
					}
					else
					{
						// While the access point thread runs, each tick refreshes the connection
						// progress display.
						DisplayConnectionProgress(SetupLocation.enmUseAsAP);
					}
					break;
				
				
				#endregion

				case SetupLocation.enmHAVAAsClient:					
					// This branch does not stop the timer. Once the client thread has ended,
					// m_bHAVADeviceAvailable chooses between the video tab and the not-found
					// screen.
					if (!(m_thdHAVAAsClient.IsAlive))
					{
						if (m_bHAVADeviceAvailable)
							VideoTab();
						else
						{
							HavaNotFound();
						}
					}
					break;


				case SetupLocation.enmConfigRemoteViewing:					
					{
						if (m_thdRemoteViewing == null)
						{
							timerCheckVersion.Stop();
							break;
						}

						if (!(m_thdRemoteViewing.IsAlive))
						{
							//Stop the timer first
							timerCheckVersion.Stop();

							// Here a true m_bConnectingToHAVA means remote viewing was configured.
							// False routes by m_ThrdCurrentLocation to the registration failure or
							// no-internet screen.
							if (!m_bConnectingToHAVA)
							{
								switch (m_ThrdCurrentLocation)
								{
									case SetupLocation.enmRegisterationFailed:
										RegisterationFailed();
										break;
									case SetupLocation.enmNoInternetConnection:
										NoInternetConnection();
										break;
								}
							}
							else
								RemoteViewingConfiguredSuccessfully();
						}
					}
					break;

				case SetupLocation.enmGatherInfoTabDetails:
					if (!(m_thdInfoTab.IsAlive))
					{
						//Stop the timer first
						timerCheckVersion.Stop();
						ShowAdvancedInfoTab();
					}
					break;

				case SetupLocation.enmGatherAdvancedSetupTabDetails:
					if (!(m_thdAdvancedSetupTabDetails.IsAlive))
					{
						//Stop the timer first
						timerCheckVersion.Stop();
						AdvancedWiFISetup();
					}
					break;

				case SetupLocation.enmBuildAdvancedTabVideoGraph:
					if (!(m_thdBuildGraph.IsAlive))
					{
						//Stop the timer first
						timerCheckVersion.Stop();
						// A failed graph build stops the timer with no screen shown.
						// m_bAdvancedSettingsBuildGraph chooses between the advanced video tab and
						// the plain video view.
						if (m_bBuildGraphSuccessful)
						{
							if (m_bAdvancedSettingsBuildGraph)
								DisplayAdvancedVideoTab();
							else
								ShowVideo();
						}
					}
					break;

//HAVA specific code - start

				case SetupLocation.enmInstallVersion :
					// While the firmware thread runs, each tick shows the firmware warning. When
					// it ends, the tip area is cleared and the result flag picks success or
					// failure; the failure path also restores the arrow cursor.
					if (m_thdFirmwareUpdate == null)
						timerCheckVersion.Stop();
					else if (!(m_thdFirmwareUpdate.IsAlive))
					{
						ClearTipArea();
						timerCheckVersion.Stop();
						if (m_bFirmwareUpdateResult)
							FirmwareUpdateSucceeded();
						else
						{
							FirmWareUpdateFailed();
							this.Cursor = Cursors.Arrow;
						}
					}//m_thdFirmwareUpdate.IsAlive
					else
						DisplayFirmwareWarningMessage();						
					
					break;

				case SetupLocation.enmAdvancedFirmwareUpdateTab :
					if (m_thdFirmwareUpdate == null)
						timerCheckVersion.Stop();
					else if (!(m_thdFirmwareUpdate.IsAlive))
					{
						ClearTipArea();
						timerCheckVersion.Stop();
						if (m_bFirmwareUpdateResult)
							AdvanceFirmwareUpdateDone();
						else
						{
							// The failure is shown in red on the advanced tab, and the update and
							// exit buttons are enabled again so the user can retry or leave.
							labelAdvancedFirmwareUpdateStatus.Text = m_strFirmwareUpdateFailed;
							labelAdvancedFirmwareUpdateStatus.ForeColor = Color.Red;
							this.Cursor = Cursors.Arrow;
							buttonAdvancedFirmwareUpdate.Enabled = true;
							buttonExit.Enabled = true;
						}
					}
					else
					{
						// The warning blinks while the update runs, counted in ticks by m_iLoops
						// against a limit of 100. If DisplayWarningMessage puts
						// m_strFirwareUpdateTextWarning into labelHelpText, ticks with the warning
						// shown count m_iLoops from 1 up to 100. At 100 the counter resets to 0,
						// the label is cleared and the count becomes 1. Blank ticks then count up
						// until m_iLoops reaches 50, when the warning returns and the counter goes
						// back to 1. The result is roughly 99 ticks on and 49 off.
						iLoops = (50 * 2);
						
						if (m_iLoops < iLoops && labelHelpText.Text == m_strFirwareUpdateTextWarning)
						{  
							DisplayWarningMessage(m_strFirwareUpdateTextWarning);
							m_iLoops++;
						}
						else
						{
							if(m_iLoops >= iLoops)
								m_iLoops = 0;
							
							labelHelpText.Text = "";
							m_iLoops++;

							if (m_iLoops >= iLoops - 50)
							{
								DisplayWarningMessage(m_strFirwareUpdateTextWarning);
								m_iLoops = 1;
							}
							
						}
					}
					break;


				case SetupLocation.enmFirmwareUpdate:
					if (m_thdHAVAState == null)
					{
						timerCheckVersion.Stop();
						break;
					}
					else if (!(m_thdHAVAState.IsAlive))
					{
						//Stop the timer first
						timerCheckVersion.Stop();
						// A device in access point mode is reconnected through its SSID. Otherwise
						// m_bCheckPCConnected chooses between the lost-install screen and the
						// network configured check.
						if (m_ConfigureHAVADevice.AccessPointMode)
							ConnectToSSID(m_ConfigureHAVADevice.HAVAName);
						else
						{		
							if (!m_bCheckPCConnected)
								InstallFirmwareLost();
							else					
								Network_IsHavaConfigured();
						}	
					}
					break;
				

				case SetupLocation.enmConnectManuallyToHAVASSID :
				
					if (m_thdConfiguringHAVA.IsAlive)					
					{
						DisplayConnectionProgress(SetupLocation.enmConnectManuallyToHAVASSID);
					}
					else 
					{
						//Stop the timer first
						timerCheckVersion.Stop();
					
						// False means the configuring thread did not connect, and
						// m_ThrdCurrentLocation chooses between reconnecting to the device's SSID
						// and the manual connection screen.
						if (m_bConnectingToHAVA == false)
						{
							switch (m_ThrdCurrentLocation)
							{
								case SetupLocation.enmConnectManuallyToHAVASSID :
									WZCCommand(true);
									ConnectManuallyToHAVASSID(m_ConfigureHAVADevice.HAVAName);									
									break;
								case SetupLocation.enmConnectManually	:
									Network_ConnectManually();
									break;
							}					
						}
						else
							CheckHAVAasClient(true);
					}// m_thdConfiguringHAVA.IsAlive
					break;

				case SetupLocation.enmTestWIFiNetwork :

					if (m_thdConfiguringHAVA.IsAlive)					
					{
						DisplayConnectionProgress(SetupLocation.enmTestWIFiNetwork);
					}
					else
					{
						//Stop the timer first						
						timerCheckVersion.Stop();
					
						if (m_bConnectingToHAVA == false)
						{

							switch (m_ThrdCurrentLocation)
							{
								case SetupLocation.ConnectionLostToHAVA :
									LogTrace("Connecting to HAVA lost");
								
									// The SSID comes from the scanned-network dropdown when that
									// radio button is checked; otherwise it comes from the typed
									// broadcast name.
									strBroadcastName = "";
									if (radioButtonAvailableNetworks.Checked)
										strBroadcastName = comboBoxSSID23.Text;
									else 
										strBroadcastName = textBoxBroadcastSSID.Text;

									WZCCommand(true);

									ConnectManuallyToHAVASSID(strBroadcastName);								

									break;
								
								
								case SetupLocation.enmConnectManually	:
									Network_ConnectManually();
									break;
								case SetupLocation.enmCheckWiFiSettings	:
									Network_CheckWiFiSettings();
									break;
							}					
						}
						else
							CheckHAVAasClient(true);						
						
					}	// m_thdConfiguringHAVA.IsAlive
					break;


				case SetupLocation.enmCheckingForSoftwareUpdates: 

					if (m_thdCheckVersion == null)					
					{
						timerCheckVersion.Stop();
						break;
					}
					else if (!(m_thdCheckVersion.IsAlive))					
					{
						//Stop the timer first						
						timerCheckVersion.Stop();

						// With internet the version check goes on. Without it, only the firmware
						// update mode in m_VersionCheck falls back to Network_LocalIMage; every
						// other mode shows the no-internet screen.
						if (m_bInternetConnected == true)
							CheckNewVersion();
						else 					
							if (m_VersionCheck != SetupCheckVersion.enmCheckVersionUpdateFirmWare)
								NoInternet();
							else
								Network_LocalIMage();						
					}
					break;
//HAVA specific code - end
			}
		}

		/// <summary>
		/// Level change event
		///		WM_GRAPHNOTIFY = 0x8001
		///		EC_STREAM_ERROR_STOPPED = 8
		///		EC_STREAM_ERROR_STILLPLAYING = 9
		///		EC_VMR_RENDERDEVICE_SET = 15
		///		EVENT_PARAMETER_HANDLE_VALUE = 0x00500002
		///		
		/// </summary>
		/// <param name="shEventType"></param>
		/// <param name="varEventData"></param>

		private void m_Recorder_OnRecorderEvent( short shEventType,	object varEventData)
		{
			// Only event type 9 is handled. Its data, converted to bool, sets m_bVideoPesent,
			// which CheckVideoPresent reads after each input switch. Other event types leave the
			// flag unchanged.
			if (shEventType == 9)
			{
				if (System.Convert.ToBoolean(varEventData) == true)
				{
					//Video Present
					m_bVideoPesent = true;
				}
				else
				{
					//Video not present
					m_bVideoPesent = false;
				}			
			}
		}

		private void trackBarHue_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				// AccessibleDescription and AccessibleName carry this setting's minimum and
				// maximum as text. Convert.ToInt32 throws FormatException if either is not a
				// number.
				int iminTrack = System.Convert.ToInt32(trackBarHue.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarHue.AccessibleName);
				// In integer math the span is divided by 255 before the multiply, so the position
				// moves in steps of the truncated quotient. For example, min 0 and max 10000 give
				// a step of 39, and position 128 sends 4992. Any span under 255 yields 0 at every
				// position.
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarHue.Value);

				LogTrace("Hue : ",iNewValue.ToString());
				// The label shows the raw bar position, while the recorder receives the scaled
				// value.
				labelHueValue.Text = trackBarHue.Value.ToString();
				m_Recorder.VideoHue = (int) iNewValue;
			}
		}

		private void trackBarSaturation_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarSaturation.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarSaturation.AccessibleName);
				// Same scaling as hue. For example, min 0 and max 1000 give a step of 3, so
				// position 200 sends 600.
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarSaturation.Value);

				LogTrace("Saturation : ",iNewValue.ToString());
				labelSaturationValue.Text = trackBarSaturation.Value.ToString();
				m_Recorder.VideoSaturation = (int) iNewValue;
			}
		}

		private void trackBarBrightness_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarBrightness.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarBrightness.AccessibleName);
				// Same scaling as hue, with bounds read from this bar's accessible text fields.
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarBrightness.Value);

				LogTrace("Brightness : ",iNewValue.ToString());
				labelBrightnessValue.Text = trackBarBrightness.Value.ToString();
				m_Recorder.VideoBrightness = (int) iNewValue;
			}
		}

		private void trackBarContrast_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarContrast.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarContrast.AccessibleName);
				// Same scaling as hue, with bounds read from this bar's accessible text fields.
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarContrast.Value);

				LogTrace("Contrast : ",iNewValue.ToString());
				labelContrastValue.Text = trackBarContrast.Value.ToString();
				m_Recorder.VideoContrast = (int) iNewValue;
			}
		}

		private void trackBarAudioBalance_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				// The bar value goes to the recorder unscaled and is kept in m_iAudioVolume so
				// that input switches can restore it. The mute box is checked exactly when the bar
				// sits at its minimum.
				m_Recorder.SetVolumeLevel(trackBarAudioBalance.Value);
				m_iAudioVolume = trackBarAudioBalance.Value;
				if (trackBarAudioBalance.Value == trackBarAudioBalance.Minimum)
					checkBoxMuteAudio.Checked = true;
				else
					checkBoxMuteAudio.Checked = false;
			}
		}
		
		private void radioButtonSVideo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				// CheckedChanged also fires when a button is unchecked, so work is done only for
				// the newly checked one.
				if (radioButtonSVideo.Checked)
				{
					// The video window stays hidden during the switch. It is shown again only if
					// the standard did not change; otherwise VideoTab rebuilds the view.
					ShowHideVideoWindow(false);
					uint uiInputCount =  m_Recorder.DeviceInputCount(MMDeviceInputType.MMDEVTYP_VideoCaptureInput);

					MMDeviceInputInfo deviceInputInfo;
					// The first capture input whose physical connector is S-Video has its index
					// stored as text in AccessibleDescription. If none matches, the index already
					// stored there is used.
					for (uint uiindex = 0; uiindex < uiInputCount; uiindex ++)
					{
						deviceInputInfo = new MMDeviceInputInfo();
						m_Recorder.DeviceInputGetInfo(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiindex, ref deviceInputInfo);
						if (deviceInputInfo.m_uiPhysicalType == (uint) MMDevPhyConnectorType.PHYSCONTYP_SVIDEO)
						{
							radioButtonSVideo.AccessibleDescription = System.Convert.ToString(uiindex);
							break;
						}
					}

					uint uiIndexSlot = System.Convert.ToUInt32(radioButtonSVideo.AccessibleDescription);

					m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
					// Mute is applied by setting trackBarVolume's minimum as the level; otherwise
					// the remembered m_iAudioVolume is restored after the switch.
					if (checkBoxMuteAudio.Checked == true)
						m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);
					else
						m_Recorder.SetVolumeLevel(m_iAudioVolume);

					bool bstandardsupported = true;
					bool bchanged = false;
					IsVideoStandardDifferent(false, ref bchanged, ref bstandardsupported);					
					// bchanged, filled in by IsVideoStandardDifferent, chooses between rebuilding
					// the video tab and showing the hidden window again.
					if (bchanged == true)
						VideoTab();
					else
						ShowHideVideoWindow(true);
				}
			}
		}

		private void radioButtonComponent_CheckedChanged(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				if (radioButtonComponent.Checked)
				{
					ShowHideVideoWindow(false);
					uint uiInputCount = m_Recorder.DeviceInputCount(MMDeviceInputType.MMDEVTYP_VideoCaptureInput);

					MMDeviceInputInfo deviceInputInfo;
					for (uint uiindex = 0; uiindex < uiInputCount; uiindex ++)
					{
						deviceInputInfo = new MMDeviceInputInfo();
						m_Recorder.DeviceInputGetInfo(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiindex, ref deviceInputInfo);
						// A Component or RGB connector alone is not enough. The input name must
						// also equal m_strComponentInput, or m_strScartComponentInput on scart
						// versions, so a device with several such connectors picks the named one.
						if (deviceInputInfo.m_uiPhysicalType == (uint) MMDevPhyConnectorType.PHYSCONTYP_COMPONENT ||
							deviceInputInfo.m_uiPhysicalType == (uint) MMDevPhyConnectorType.PHYSCONTYP_RGB)
						{
							//ldvr video D75 '377 ' and ssa video D35 '277 ' have differnt valuse for T89 component similarly with T85 
							if (m_strComponentInput == deviceInputInfo.m_szInputName				
								|| (m_bScartVersion == true && m_strScartComponentInput == deviceInputInfo.m_szInputName)
				 				)
							{
								radioButtonComponent.AccessibleDescription = System.Convert.ToString(uiindex);
								break;
							}
						}
					}



					uint uiIndexSlot = System.Convert.ToUInt32(radioButtonComponent.AccessibleDescription);

					m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);	
					if (checkBoxMuteAudio.Checked == true)
						m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);
					else
						m_Recorder.SetVolumeLevel(m_iAudioVolume);

					bool bstandardsupported = true;
					bool bchanged = false;
					IsVideoStandardDifferent(false, ref bchanged, ref bstandardsupported);					
					if (bchanged == true)
						VideoTab();
					else
						ShowHideVideoWindow(true);

				}
			}
		}

		private void radioButtonComposite_CheckedChanged(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				if (radioButtonComposite.Checked)
				{
					ShowHideVideoWindow(false);
					uint uiInputCount = m_Recorder.DeviceInputCount(MMDeviceInputType.MMDEVTYP_VideoCaptureInput);

					MMDeviceInputInfo deviceInputInfo;
					for (uint uiindex = 0; uiindex < uiInputCount; uiindex ++)
					{
						deviceInputInfo = new MMDeviceInputInfo();
						m_Recorder.DeviceInputGetInfo(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiindex, ref deviceInputInfo);
						// The input name must equal m_strCompositeInput, the literal name checked
						// here, or the scart composite name when m_bScartVersion is set.
						if (deviceInputInfo.m_uiPhysicalType == (uint) MMDevPhyConnectorType.PHYSCONTYP_COMPOSITE)
						{
							//ldvr video D75 '377 ' and ssa video D35 '227 '(composite1) have differnt valuse for T89 composite similarly with T85
							if(m_strCompositeInput == deviceInputInfo.m_szInputName || 
							   deviceInputInfo.m_szInputName == "Composite1" ||
								(m_bScartVersion == true && m_strScartCompositeInput == deviceInputInfo.m_szInputName)
								)
							{
								radioButtonComposite.AccessibleDescription = System.Convert.ToString(uiindex);
								break;
							}
						}
					}

					uint uiIndexSlot = System.Convert.ToUInt32(radioButtonComposite.AccessibleDescription);

					m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
					if (checkBoxMuteAudio.Checked == true)
						m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);
					else
						m_Recorder.SetVolumeLevel(m_iAudioVolume);

					bool bstandardsupported = true;
					bool bchanged = false;
					IsVideoStandardDifferent(false, ref bchanged, ref bstandardsupported);					
					if (bchanged == true)
						VideoTab();
					else
						ShowHideVideoWindow(true);
				}
			}		
		}

		private void radioButtonInternalTuner_CheckedChanged(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				if (radioButtonInternalTuner.Checked)
				{					
					ShowHideVideoWindow(false);
					
					// Tuner and AV composite inputs are not searched. Their index must already be
					// stored in AccessibleDescription before the button is checked.
					uint uiIndexSlot = System.Convert.ToUInt32(radioButtonInternalTuner.AccessibleDescription);

					m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);					
					if (checkBoxMuteAudio.Checked == true)
						m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);
					else
						m_Recorder.SetVolumeLevel(m_iAudioVolume);

					bool bstandardsupported = true;
					bool bchanged = false;
					IsVideoStandardDifferent(false, ref bchanged, ref bstandardsupported);					
					if (bchanged == true)
						VideoTab();
					else
						ShowHideVideoWindow(true);

				}
			}				
		}

		private void radioButtonAVComposite_CheckedChanged(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				if (radioButtonAVComposite.Checked)
				{
					ShowHideVideoWindow(false);

					uint uiIndexSlot = System.Convert.ToUInt32(radioButtonAVComposite.AccessibleDescription);

					m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
					if (checkBoxMuteAudio.Checked == true)
						m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);
					else
						m_Recorder.SetVolumeLevel(m_iAudioVolume);

					bool bstandardsupported = true;
					bool bchanged = false;
					IsVideoStandardDifferent(false, ref bchanged, ref bstandardsupported);
					if (bchanged == true)
						VideoTab();
					else
						ShowHideVideoWindow(true);
				}
			}
		}

		/// <summary>
		/// Probes capture inputs in the order composite, S-Video, tuner, component, using the
		/// indexes cached in each radio button's AccessibleDescription. After each switch it blocks
		/// the calling thread for one second and then reads m_bVideoPesent, which changes only when
		/// the recorder raises event 9. A full miss therefore takes about four seconds. Any
		/// exception is logged and reported as no video.
		/// </summary>
		private bool CheckVideoPresent()
		{
			try
			{
				if (m_Recorder == null)
					return false; 

				//Sequence 
				//	CompositeIn => SVideo   => Tvtuner =>   PorcComponentIn		
				//After 1 second delay check whether video is present

				//Composite
				uint uiIndexSlot = System.Convert.ToUInt32(radioButtonComposite.AccessibleDescription);
				m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
				Thread.Sleep(1000);
				if (m_bVideoPesent == true)
				{
					// Checking the button raises CheckedChanged if it was not already checked,
					// which is how the chosen input becomes the selected one.
					radioButtonComposite.Checked = true;
					return true;
				}
							
				//SVideo
				uiIndexSlot = System.Convert.ToUInt32(radioButtonSVideo.AccessibleDescription);
				m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
				Thread.Sleep(1000);
				if (m_bVideoPesent == true)
				{
					radioButtonSVideo.Checked = true;
					return true;
				}



				//TV tuner
				uiIndexSlot = System.Convert.ToUInt32(radioButtonInternalTuner.AccessibleDescription);
				m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
				Thread.Sleep(1000);
				if (m_bVideoPesent == true)
				{
					radioButtonInternalTuner.Checked = true;
					return true;
				}

							
				

				//Component
				uiIndexSlot = System.Convert.ToUInt32(radioButtonComponent.AccessibleDescription);
				m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, uiIndexSlot);
				Thread.Sleep(1000);
				if (m_bVideoPesent == true)
				{
					radioButtonComponent.Checked = true;
					return true;
				}				
			}
			catch (Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return false;
		}

		private void buttonScanChannels_Click(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				// Antenna is the default. Cable is tested last, so it wins if both buttons read
				// checked.
				MMTVMODE tvMode = MMTVMODE.MMTVMODE_Antenna;

				if (radioButtonAntenna.Checked == true)
					tvMode = MMTVMODE.MMTVMODE_Antenna;
 
				if (radioButtonCable.Checked == true)
					tvMode = MMTVMODE.MMTVMODE_Cable;


				m_Recorder.TVMode = tvMode;
				int iCountryIndex = comboBoxVideoLocation.SelectedIndex;
				// The country combo and m_CountryCodes must list countries in the same order. A
				// selection is required, because SelectedIndex -1 would index outside the array.
				m_Recorder.CountryCode = m_CountryCodes[(int)iCountryIndex];
				m_Recorder.BeginChnSurff();
			}
		}

		/// <summary>
		/// Tuner events from the recorder are received but not acted on.
		/// </summary>
		private void m_Recorder_OnTVTunerEvent(short shEventType, object varEventData)
		{
		}

		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void tabPageTVTuner_Click(object sender, System.EventArgs e)
		{
		
		}

		private void panel3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}


		private void buttonAdvancedVideoTabScan_Click(object sender, System.EventArgs e)
		{
			// The button toggles between start and stop according to m_ScanStarted. On start, the
			// bar is reset and m_bUpdateScanBarRange is set.
			comboBoxAdvChannelList.Focus();
			if (m_ScanStarted == false)
			{
				//change the button text and do the actual scanning
				m_bUpdateScanBarRange = true;
				this.progressBarAdvancedVideoScanChannels.Value = this.progressBarAdvancedVideoScanChannels.Minimum;
				// Only when ChannelTunning returns true does the state flip to started. The
				// caption then changes, and the channel, country, format and source controls are
				// locked for the scan. If it fails, the button and controls stay as they were.
				if (ChannelTunning())
				{
					m_ScanStarted = true;
					buttonAdvancedVideoTabScan.Text = ResourceReader.GetString("str_439");
					this.comboBoxAdvChannelList.Enabled = false;
					this.comboBoxAdvancedVideoCountry.Enabled = false;
					this.comboBoxAdvancedVideoTVFormat.Enabled = false;
					this.radioButtonAdvancedVideoAntenna.Enabled = false;
					this.radioButtonAdvancedVideoCable.Enabled = false;
					this.radioButtonExternalDevice.Enabled = false;
				}
			}
			else
			{
				// Stopping here only clears the flag, resets the progress bar, restores the start
				// caption and unlocks the controls.
				m_ScanStarted = false;
				buttonAdvancedVideoTabScan.Text = ResourceReader.GetString("str_440");
				this.progressBarAdvancedVideoScanChannels.Value = this.progressBarAdvancedVideoScanChannels.Minimum;

				this.comboBoxAdvChannelList.Enabled = true;
				this.comboBoxAdvancedVideoCountry.Enabled = true;
				this.comboBoxAdvancedVideoTVFormat.Enabled = true;
				this.radioButtonAdvancedVideoAntenna.Enabled = true;
				this.radioButtonAdvancedVideoCable.Enabled = true;
				this.radioButtonExternalDevice.Enabled = true;
			}
		}

		private void tabControlAdvancedVideoSettings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each tab change clears the tip area and points F1 help at the topic for the newly
			// selected tab.
			ClearTipArea();

			TabPage currenttab = tabControlAdvancedVideoSettings.SelectedTab;

			if (currenttab.Equals(tabPageInput))
			{							
				helpProvider1.SetHelpKeyword(this, "videoinputadv.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			else if (currenttab.Equals(tabPageTVTuner))
			{					
				helpProvider1.SetHelpKeyword(this, "videotv.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);	
			}
			else if (currenttab.Equals(tabPageAdvancedVideoIRBlaster))
			{
				// When the learned custom IR type is showing, the device list handler is run again
				// by hand, since switching tabs does not change the combo's selection.
				if (comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
					comboBoxAdvancedVideoDeviceList_SelectedIndexChanged(sender, e);	
				helpProvider1.SetHelpKeyword(this, "videoir.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			else if (currenttab.Equals(tabPageIRChannelTunning))
			{
				helpProvider1.SetHelpKeyword(this, "videochannel.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			else if (currenttab.Equals(tabPageIRLearning))
			{				
				helpProvider1.SetHelpKeyword(this, "Video___IR_Learning.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
				DisplayTipMessage(ResourceReader.GetString("str_602"));
			}

			// The selected tab is recorded even for tabs with no help topic above.
			m_LastTabAdvancedVideoSettings = tabControlAdvancedVideoSettings.SelectedTab;
		}

		private void buttonAdvancedSettings_Click(object sender, System.EventArgs e)
		{			
			// Nothing happens if the advanced device tab is already showing. Otherwise the video
			// graph is torn down before the advanced settings tab opens.
			if (m_Setuplocation != SetupLocation.enmAdvancedDeviceTab)
			{
				DestroyGraph();
				AdvancedModeSettingsTab();
			}
		}
		private void trackBarAdvancedVideoHue_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarAdvancedVideoHue.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarAdvancedVideoHue.AccessibleName);
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarAdvancedVideoHue.Value);

				LogTrace("Hue : ",iNewValue.ToString());
				labelAdvHueValue.Text = trackBarAdvancedVideoHue.Value.ToString();
				m_Recorder.VideoHue = (int) iNewValue;
			}
		}

		private void trackBarAdvancedVideoSaturation_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarAdvancedVideoSaturation.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarAdvancedVideoSaturation.AccessibleName);
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarAdvancedVideoSaturation.Value);

				LogTrace("Saturation : ",iNewValue.ToString());
				labelAdvSaturationValue.Text = trackBarAdvancedVideoSaturation.Value.ToString();
				m_Recorder.VideoSaturation = (int) iNewValue;
			}
		}

		private void trackBarAdvancedVideoBrightness_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarAdvancedVideoBrightness.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarAdvancedVideoBrightness.AccessibleName);
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarAdvancedVideoBrightness.Value);

				labelAdvBrightnessValue.Text = trackBarAdvancedVideoBrightness.Value.ToString();
				LogTrace("Brighteness : ",iNewValue.ToString());
				m_Recorder.VideoBrightness = (int) iNewValue;
			}
		}

		private void trackBarAdvancedVideoContrast_Scroll(object sender, System.EventArgs e)
		{
			if (m_Recorder != null)
			{
				int iminTrack = System.Convert.ToInt32(trackBarAdvancedVideoContrast.AccessibleDescription);
				int imaxTrack = System.Convert.ToInt32(trackBarAdvancedVideoContrast.AccessibleName);
				int iNewValue = ((imaxTrack - iminTrack)/255 * trackBarAdvancedVideoContrast.Value);

				LogTrace("Contrast : ",iNewValue.ToString());
				labelAdvContrastValue.Text = trackBarAdvancedVideoContrast.Value.ToString();
				m_Recorder.VideoContrast = (int) iNewValue;
			}
		}


		
		private void comboBoxVideoInputType_SelectedIndexChanged(object sender, System.EventArgs e)
		{				
			// m_bFillData is false while the form fills controls from code, so input changes made
			// during filling are ignored.
			if (m_bFillData == false)
				return;			

			if (m_Recorder != null)
			{						
				if (comboBoxVideoInputType.SelectedIndex != -1)
				{
					ShowHideVideoWindow(false);
					LogTrace("Current Input" ,System.Convert.ToString(comboBoxVideoInputType.SelectedIndex));

					// The combo position maps to a device input index through
					// m_arrVideoSourcesIndex. A position past its end is logged, and the handler
					// returns with the video window still hidden.
					if (m_arrVideoSourcesIndex.Count <= comboBoxVideoInputType.SelectedIndex)
					{
						LogError("Index value for the input not available in m_arrVideoSourcesIndex");
						return;
					}	
					
					m_Recorder.SetDeviceInput(MMDeviceInputType.MMDEVTYP_VideoCaptureInput, 
						(uint)m_arrVideoSourcesIndex.ToArray()[comboBoxVideoInputType.SelectedIndex]);				

					bool bstandardsupported = true;
					bool bchanged = false;

					// m_bSetMapMceValues stays false while the settings refresh runs. It is set
					// back to true only on the path where the standard did not change.
					m_bSetMapMceValues = false;
					UpdateAdvanceVideoSettings();
					//Check the device list as per the input selected as different device sets will be available depending upon the input type selected
					comboBoxAdvancedVideoDeviceList.Items.Clear();
					comboBoxAdvancedVideoDeviceList.Items.Add(m_strCustomIRTypeNone);
					for (int iStrIndex = 0; iStrIndex < m_sAdvancedDeviceDetails.Length;iStrIndex++)
					{
						if (m_sAdvancedDeviceDetails[iStrIndex] != ResourceReader.GetString("str_583"))
							comboBoxAdvancedVideoDeviceList.Items.Add(m_sAdvancedDeviceDetails[iStrIndex]);
					}
					comboBoxAdvancedVideoDeviceList.Items.Add(m_strCustomIRType);
					if (m_bIRLearningSupported)
						comboBoxAdvancedVideoDeviceList.Items.Add(m_strCustomIRTypeLearned);

					//We are modifying the check to simply address one broad issue. The default ir creation is a mess and hence the new approach where we can assume that
					//any ir device selection other than "none" and "custom" for hava's cablebox selection off will be custom ir device
					//Scenario where the device is cablebox and no specific device is selected "none" will be selected though 
					//When we select a device checkbox operations (fill data) will not be performed untill we complete the remaining process. Else they disturb the displayed values.

					//Get the Previosly selected device setting
					bool bFillDataTemp = false;
					tag_irb_devinfo hava_179reg_devicedetails = new tag_irb_devinfo();					
					m_bFillData = false;
					// The stored IR settings for m_iHAVASelectedInput are restored while
					// m_bFillData is false, so these control changes are treated as filling. A
					// digits value of 1, 2 or 3 maps to padding index 0, 1 or 2, and any other
					// value leaves the padding unchanged.
					if (GetCurrentSelectedIRDeviceDetails((int)m_iHAVASelectedInput, ref hava_179reg_devicedetails,ref bFillDataTemp))
					{
						//Enter follows
						if (hava_179reg_devicedetails.enter == 0)
							checkBoxAdvancedIREnterFollows.Checked = false;
						else
							checkBoxAdvancedIREnterFollows.Checked = true;

						//Channel detail
						if (hava_179reg_devicedetails.digits == 1)
							comboBoxAdvancedIPChannelPadding.SelectedIndex = 0;
						else if (hava_179reg_devicedetails.digits == 2)
							comboBoxAdvancedIPChannelPadding.SelectedIndex = 1;
						else if (hava_179reg_devicedetails.digits == 3)
							comboBoxAdvancedIPChannelPadding.SelectedIndex = 2;
						//Scanning speed
						trackBarsScanningSpeed.SetRange((int)hava_179reg_devicedetails.min_time, (int)hava_179reg_devicedetails.max_time);
						// The range is set before the value, because TrackBar.Value throws
						// ArgumentOutOfRangeException outside Minimum..Maximum.
						trackBarsScanningSpeed.Value = (int)hava_179reg_devicedetails.key_time;
					}

					//Get the previous selected information

					int iRcTag = hava_179reg_devicedetails.rc_tag & 0xFFFE;
					if (iRcTag == hava_179reg_devicedetails.rc_tag)
					{
						m_bSelectByModel = true;						
						radioButtonAdvSelectbyModel.Checked = true;
					}
					else
					{
						radioButtonAdvSelectbyCode.Checked = true;
						m_bSelectByModel = false;
					}

					// When the lookup sets bFillDataTemp, filling is turned back on before none
					// (index 0) is selected. Otherwise the stored device type name is set as text
					// with filling off, and if the combo does not end up showing that text, the
					// custom type is shown instead.
					if (bFillDataTemp)
					{
						m_bFillData = true;
						comboBoxAdvancedVideoDeviceList.SelectedIndex = 0;
					}
					else
					{
						m_bFillData = false;
						if (m_strHAVADeviceType.Length != 0)
						{										
							comboBoxAdvancedVideoDeviceList.Text = m_strHAVADeviceType;

							if (comboBoxAdvancedVideoDeviceList.Text != m_strHAVADeviceType)
								comboBoxAdvancedVideoDeviceList.Text =  m_strCustomIRType;
						}
						m_bFillData = true;
					}			
					// Whichever branch ran, m_bFillData is true from here on.
					m_bFillData = true;

					IsVideoStandardDifferent(false, ref bchanged, ref bstandardsupported);					
					if (bchanged == true)
					{
						UninitializeTabSettings(true);
						AdvancedVideoTab();
					}
					else
					{
						ShowHideVideoWindow(true);
						// Inputs are compared by display text, so hue is disabled only when the
						// chosen entry reads the same as the component radio button.
						if(comboBoxVideoInputType.Text == radioButtonComponent.Text)
						{
							trackBarAdvancedVideoHue.Enabled = false;
						}
						else
						{
							trackBarAdvancedVideoHue.Enabled = true;
						}
						m_bSetMapMceValues = true;
						ShowAdvancedVideoTabs(comboBoxVideoInputType.Text);						
					}

				}
			}
			
		}

		# endregion
	}

}
