/*
 * Gathers the unit's audio/video, input, tuner, country, video standard and remote-control device
 * details into the info tab's list view. It also moves the PC's Wi-Fi card between the HAVA unit's
 * own access point and the home network, opens TCP/IP sessions, and stages and sends the unit's
 * network settings. GetInfoTabDetails runs the info tabs in a fixed order ending with the
 * audio/video tab, which opens a recorder and config objects, reads through them and releases them
 * before filling the view. The connection methods share m_HAVAConfig, m_sWiFiCardName and the
 * m_HAVAConfigurationStages progress field, and both TCP connect paths first drop any open session
 * through TCPDisconnect. Every method catches exceptions, logs them and returns a bool status.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Security.Cryptography; 
using System.Diagnostics;
using HAVAConfigLib;
using System.ServiceProcess;
 
namespace HAVAFullSetup
{
	/// <summary>
	/// Summary of Setup Wizard.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
        #region Private Methods
		#region "LOCATION DEPENDENT RESULT INFORMATION."
		/// <summary>
		/// Builds the ten-row audio/video summary in listView4 and keeps each value in a form
		/// field. Returns false only when Init2 or the TV-format query of the second config object
		/// fails. Any exception is logged and true is still returned, leaving the fields and the
		/// list view updated only as far as the code got.
		/// </summary>
		private bool GetAudioVideoTabInformation( )
		{
			try
			{

                // The recorder is opened in setup mode on the selected device, with its preview
                // drawn into pictureBoxPreview. It must be initialized before the country, input
                // and standard queries below, and on the normal path it is released by Uninit near
                // the end.
                DorviLor.CPelsalixRecorderClass recorder = new DorviLor.CPelsalixRecorderClass();
                recorder.SetInstallFolderPath( Application.StartupPath );

                HAVASrvConfigLib.ConfigHAVASrvClass config = new HAVASrvConfigLib.ConfigHAVASrvClass();
				recorder.ModeDefault = (DorviLor.MMRECMODE) DorviLor.MMRECMODE.MMREC_MODE_SETUP;
				recorder.DefaultDeviceID = m_strDeviceName;
                recorder.Init(pictureBoxPreview.Handle.ToInt32());
				recorder.GetVideoProc( m_strDeviceName );
                recorder.Mode = (DorviLor.MMRECMODE) DorviLor.MMRECMODE.MMREC_MODE_SETUP;

                // The country name and code lists are rebuilt together on every call, so the
                // entries at the same index stay paired. m_CountryCodes is only sized to the count
                // here, not filled.
                m_strCountriesCode.Clear();
                m_arrCountryCodes.Clear();

                int iCountryCount = recorder.CountryCount();

                m_CountryCodes = new uint[iCountryCount];

                DorviLor.MMTVContryInfo tvCountryInfo;
                for (uint i = 0; i < iCountryCount; i++)
                {
                    // The struct is reset before each CountryInfo call, which takes it by ref. If
                    // a call leaves a field untouched, an empty name or code 0 is added rather
                    // than the previous country's value.
                    tvCountryInfo.m_szCountryName = "";
                    tvCountryInfo.m_ulCountryCode = 0;

                    recorder.CountryInfo(i, ref tvCountryInfo);

                    m_strCountriesCode.Add(tvCountryInfo.m_szCountryName);
                    m_arrCountryCodes.Add(tvCountryInfo.m_ulCountryCode);
                }

				// The COM object the recorder finds for the device is passed to InitIRInterface.
				// Failures there and in GetTunerItf are only logged, and the scan goes on.
				object comKsFilter = null;
				recorder.FindInterface( m_strDeviceName, out comKsFilter);

				if( !config.InitIRInterface( comKsFilter ))        
					LogError( "InitIRInterface Failed" );

				if( !config.GetTunerItf())        
					LogError( "GetTunerItf Failed" );

				// iTunerInput stays -1 when GetTunerMap fails. In that case m_strTVTunerMapping is
				// blanked and every mapping check inside the input loop is skipped.
				int iTunerInput=-1;

				if( !config.GetTunerMap(ref iTunerInput))        
                    m_strTVTunerMapping = "";


                String sInputsConfigured = "";
				String sCurrentConnection  = "";
				uint uiDevId=0;

				// uiDevId receives the index of the currently selected video input. Each loop
				// index i is compared with it to pick the current connection.
				recorder.GetDeviceInput( DorviLor.MMDeviceInputType.MMDeviceInputType_Video, ref uiDevId);
                
				uint devCount = recorder.DeviceInputCount( DorviLor.MMDeviceInputType.MMDeviceInputType_Video);
				

                for (uint i = 0; i < devCount; i++)
				{
					DorviLor.MMDeviceInputInfo videoInputInfo = new DorviLor.MMDeviceInputInfo();
					recorder.DeviceInputGetInfo (DorviLor.MMDeviceInputType.MMDeviceInputType_Video, i, ref videoInputInfo);

					// Without a tuner, the coaxial RF input is skipped entirely: it is left out of
					// the configured list, the current connection and the mapping checks.
					if( !m_bTunnerAvailable )
					{
                        if (m_strCoaxialRFInput == videoInputInfo.m_szInputName)
							continue;
					}

					// Scart builds list only the scart composite, scart component and AV composite
					// inputs, each under its own localized name. Coaxial RF, S-Video and any other
					// name never enter the list or the current connection here.
					if( m_bScartVersion )
					{
                        if (videoInputInfo.m_szInputName != m_strCoaxialRFInput && videoInputInfo.m_szInputName != m_strSVideoInput)
						{
                            if (videoInputInfo.m_szInputName == m_strScartCompositeInput)
							{
                                sInputsConfigured += GetLocalizedDeviceInput(m_strScartCompositeInput) + " , ";
                                if (uiDevId == i) sCurrentConnection = GetLocalizedDeviceInput(m_strScartCompositeInput);
							}
                            if (videoInputInfo.m_szInputName == m_strScartComponentInput)
							{
                                sInputsConfigured += GetLocalizedDeviceInput(m_strScartComponentInput) + " , ";
                                if (uiDevId == i) sCurrentConnection = GetLocalizedDeviceInput(m_strScartComponentInput);
							}
                            if (videoInputInfo.m_szInputName == m_strAVCompositeVideoInput)
							{
                                sInputsConfigured += GetLocalizedDeviceInput(m_strAVCompositeVideoInput) + " , ";
                                if (uiDevId == i) sCurrentConnection = GetLocalizedDeviceInput(m_strAVCompositeVideoInput);
							}
						}
					}
					else
					{
                        // Other builds leave Composite2 and the RGB input out of the configured
                        // list, and show Composite1 under the generic composite name. The
                        // current-connection check below still applies to Composite2 and RGB when
                        // one of them is the selected input.
                        if ("Composite2" != videoInputInfo.m_szInputName & m_strRGBVideoInput != videoInputInfo.m_szInputName)
                            if ("Composite1" == videoInputInfo.m_szInputName)
                                sInputsConfigured += GetLocalizedDeviceInput(m_strCompositeInput) + " , ";
                            else
                                sInputsConfigured += GetLocalizedDeviceInput(videoInputInfo.m_szInputName) + " , ";

                        if (uiDevId == i)
                            if ("Composite1" == videoInputInfo.m_szInputName)
                                sCurrentConnection = GetLocalizedDeviceInput(m_strCompositeInput);
                            else
                                sCurrentConnection = GetLocalizedDeviceInput(videoInputInfo.m_szInputName);
					}

                    // Tuner map codes: 1 matches the composite input or Composite1, 2 S-Video, 3
                    // component, and 0 coaxial RF. The matching input becomes m_iHAVASelectedInput
                    // and its localized name the tuner mapping. For example, iTunerInput 2 sets
                    // m_iHAVASelectedInput to 2 when the S-Video input is reached.
                    if (iTunerInput != -1)
						if( videoInputInfo.m_szInputName == m_strCompositeInput )
						{
							if( iTunerInput == 1 )
							{
								m_iHAVASelectedInput = 1;
								if( !m_bScartVersion )
									m_strTVTunerMapping = GetLocalizedDeviceInput( videoInputInfo.m_szInputName );
								else
									m_strTVTunerMapping = GetLocalizedDeviceInput( m_strScartCompositeInput );
							}
						}
						else if( videoInputInfo.m_szInputName == "Composite1" )
						{
							if( iTunerInput == 1 )
							{
								m_iHAVASelectedInput = 1;
								if( !m_bScartVersion )
									m_strTVTunerMapping = GetLocalizedDeviceInput( videoInputInfo.m_szInputName );
								else
									m_strTVTunerMapping = GetLocalizedDeviceInput( m_strScartCompositeInput );
							}
						}
						else if( videoInputInfo.m_szInputName == m_strSVideoInput )
						{
							if( iTunerInput == 2 )
							{
								m_iHAVASelectedInput = 2;
                                m_strTVTunerMapping = GetLocalizedDeviceInput(videoInputInfo.m_szInputName);
							}
						}
						else if( videoInputInfo.m_szInputName == m_strComponentInput )
						{
							if( iTunerInput == 3 )
							{
								m_iHAVASelectedInput = 3;
                                if (!m_bScartVersion)
									m_strTVTunerMapping = GetLocalizedDeviceInput( videoInputInfo.m_szInputName );
								else
									m_strTVTunerMapping = GetLocalizedDeviceInput( m_strScartComponentInput );
							}
						}
                            else if (videoInputInfo.m_szInputName == m_strCoaxialRFInput && 0 == iTunerInput)
						{
							m_iHAVASelectedInput = 0;
                            m_strTVTunerMapping = GetLocalizedDeviceInput(videoInputInfo.m_szInputName);
						}
				}

				// Strips the separator left after the last entry by removing two characters
				// starting three from the end. For example, "A , B , " becomes "A , B ".
				if( sInputsConfigured.Length != 0 )
					sInputsConfigured = sInputsConfigured.Remove( sInputsConfigured.Length-3,  2);


				// Starting values passed by ref to GetTunerMode. A failure there is only logged,
				// so whatever the values hold afterwards is used below.
				int iChannel=1;

				uint lCountryCode=0;

				bool bCableConnected=false;

				if( !GetTunerMode (ref config, ref bCableConnected, ref iChannel, ref lCountryCode ))
					LogErrorTrace( "GetTunerMode failed" );

		        string strCountryName="";

				// With a tuner, the country name comes from GetCountryIndex, fed the iChannel
				// value from GetTunerMode. Without a tuner, GetCountryFromInstallationLocale is
				// used instead.
				if (this.m_bTunnerAvailable)
				{
                    GetCountryIndex(iChannel, ref strCountryName);
					this.m_strHAVACountry = strCountryName as string;

				}
				else
				{
					GetCountryFromInstallationLocale();
				}


                // The video standard codes and names are rebuilt as parallel lists, so an index
                // into one finds its partner in the other.
                m_arrWDMStandardCodes.Clear();
                m_arrWDMStandardCodeNames.Clear();
                
                uint analogStdCount = 0;

                recorder.VideoStandardCount(out analogStdCount);

                for (uint i = 0; i < analogStdCount; i++)
                {
                    DorviLor.MMVideoStandardInfo analogStdInfo = new DorviLor.MMVideoStandardInfo();
                    recorder.VideoStandardGetInfo(i, ref analogStdInfo);

                    m_arrWDMStandardCodes.Add(analogStdInfo.m_lVideoStd);
                    m_arrWDMStandardCodeNames.Add(analogStdInfo.m_szVideoStdName);

                }
                uint standard=0;
                
                // A second config object is opened by device name and credentials only to read the
                // decoder's current TV format. It is uninitialized after either outcome of that
                // query.
                HAVASrvConfigLib.ConfigHAVASrvClass objHAVA = new HAVASrvConfigLib.ConfigHAVASrvClass();

                if (objHAVA.Init2(m_strDeviceName, m_HAVAUser, m_HAVADefaultPassword))
                {
                  int iTVFormat = 0;
                    if (objHAVA.GetIAMAnalogVideoDecoderTVFormat(ref iTVFormat))
                    {
                        // The format's position in the code list selects the standard name. When
                        // the format is absent, IndexOf gives -1, which cast to uint is
                        // 4294967295, so the Count check fails and m_strHAVAVideoStandard keeps
                        // its earlier value.
                        standard = (uint) m_arrWDMStandardCodes.IndexOf(iTVFormat);
                        if (m_arrWDMStandardCodeNames.Count > standard)
                           m_strHAVAVideoStandard = m_arrWDMStandardCodeNames[(int)standard].ToString();
                        objHAVA.UnInit();
                    }
                    else
                    {
                        objHAVA.UnInit();
                        LogErrorTrace("Error Setting SetIAMAnalogVideoDecoderTVFormat");
                        // Returning here leaves listView4 and the summary fields assigned further
                        // down unchanged.
                        return (false);
                    }
                }
                else
                {
                    LogErrorTrace("Init of HAVASrvConfigLib failed");
                    return (false);
                }

				// Without a tuner the channel row shows N/A. With a tuner, a failed channel read
				// leaves m_strTVTunerChannel as it was.
				if( this.m_bTunnerAvailable )
				{
					int iTunerItfChannel=0;
					if ( GetCurrentSelectedChannel (ref config, ref iTunerItfChannel) )
						this.m_strTVTunerChannel = iTunerItfChannel.ToString();
				} else
					this.m_strTVTunerChannel = "N/A";
  

				uint iDeviceId = 0;
				uint iDeviceType = 0;
				HAVASrvConfigLib.tag_irb_devinfo deviceInfo = new HAVASrvConfigLib.tag_irb_devinfo();

				// Device info is read for m_iHAVASelectedInput. That field is set in the loop
				// above only when a tuner mapping matched, so otherwise it holds its earlier
				// value.
				if( config.GetDeviceInfo2( (int)m_iHAVASelectedInput, ref deviceInfo, ref iDeviceType, ref iDeviceId, true ))
				{
					m_stHAVADeviceCode = iDeviceId.ToString();

					string sDeviceTypeString="";
					string  sDeviceCharString="";
					bool bUnknownDevice=false;

					// A device id and type that are both 0 count as no device. Only the plain code
					// "0" is stored, and the type, brand and model fields keep their previous
					// values.
					if( iDeviceId == 0 && iDeviceType == 0 )
						bUnknownDevice=true;

					if( !bUnknownDevice )
					{
						if( GetIRdeviceTypeString( (int)iDeviceType, ref sDeviceTypeString, ref sDeviceCharString ))
						{
							m_strHAVADeviceType = sDeviceTypeString;
							// The displayed code is the type's prefix string followed by the id.
							// For example, prefix "T" with id 123 gives "T123".
							m_stHAVADeviceCode = sDeviceCharString + iDeviceId.ToString();
							
							m_iSelectedDeviceType=iDeviceType;
							m_iSelectedDeviceId=iDeviceId;
						}

						// Brand and model arrive as arrays of character codes and are turned into
						// strings one element at a time. Every element is converted, including any
						// zero codes.
						m_strHAVADeviceBrand="";
						for(int i=0;i< deviceInfo.brand.Length;i++)
							m_strHAVADeviceBrand+=System.Convert.ToChar(deviceInfo.brand[i]).ToString();

						m_strSelectedDeviceModel="";
						for(int i=0;i< deviceInfo.model.Length;i++)
							m_strSelectedDeviceModel+=System.Convert.ToChar(deviceInfo.model[i]).ToString();

					}

				}
                config.UnInit();
                recorder.Uninit();

				m_strHAVAInputsConfigured = sInputsConfigured;
				m_strHAVACurrentConnection =   sCurrentConnection;
 
				// Each row pairs a resource string with a value gathered above, in this order:
				// inputs, current connection, standard, country, device type, brand, model, code,
				// tuner mapping, channel.
				listView4.GridLines = true;
				listView4.Items.Clear();
                ListViewItem item1 = new ListViewItem(new string[] { ResourceReader.GetString("str_508"), m_strHAVAInputsConfigured }, -1);
                ListViewItem item2 = new ListViewItem(new string[] { ResourceReader.GetString("str_509"), m_strHAVACurrentConnection }, -1);
                ListViewItem item3 = new ListViewItem(new string[] { ResourceReader.GetString("str_510"), m_strHAVAVideoStandard }, -1);
                ListViewItem item4 = new ListViewItem(new string[] { ResourceReader.GetString("str_511"), m_strHAVACountry }, -1);
                ListViewItem item5 = new ListViewItem(new string[] { ResourceReader.GetString("str_512"), m_strHAVADeviceType }, -1);
                ListViewItem item6 = new ListViewItem(new string[] { ResourceReader.GetString("str_513"), m_strHAVADeviceBrand }, -1);
                ListViewItem item7 = new ListViewItem(new string[] { ResourceReader.GetString("str_514"), m_strSelectedDeviceModel }, -1);
                ListViewItem item8 = new ListViewItem(new string[] { ResourceReader.GetString("str_515"), m_stHAVADeviceCode }, -1);
                ListViewItem item9 = new ListViewItem(new string[] { ResourceReader.GetString("str_516"), m_strTVTunerMapping }, -1);
                ListViewItem item10 = new ListViewItem(new string[] { ResourceReader.GetString("str_517"), m_strTVTunerChannel }, -1);

				listView4.Items.AddRange(new ListViewItem[] 
					{
						item1,item2,item3, item4, item5, item6, item7, item8, item9, item10
					});

			}
			catch( Exception ex )
			{
                LogTrace(ex.Message);
				LogError( ex );
			}

			return true;
		}

		/// <summary>
		/// Finds the first entry in m_sFullDeviceTypeDetails equal to the type code and returns the
		/// name and prefix at the same index from the two parallel arrays. Returns false, with both
		/// ref strings untouched, when nothing matches or an exception is caught.
		/// </summary>
		private bool GetIRdeviceTypeString( int iDeviceType, ref string strDeviceName, ref string strDeviceChar )
		{
			try
			{

				for(int i=0;i< m_sFullDeviceTypeDetails.Length;i++)
				{
					if( m_sFullDeviceTypeDetails[i]== iDeviceType )
					{
						strDeviceName = m_sFullDeviceDetails[i];
						strDeviceChar = m_sFullDeviceLTRTypeDetails[i];
						return true;
					}
				}
			}
			catch( Exception ex )
			{
                LogTrace(ex.Message);
				LogError( ex );
			}
			return false;
		}

		#endregion

		#region "TAB INFORMATION"
		/// <summary>
		/// Initializes the HAVA service and then fills the info tabs in turn. An exception escaping
		/// any step skips the remaining steps and calls UninitHAVASrv. The method always returns
		/// true.
		/// </summary>
		private bool GetInfoTabDetails()
		{
			try
			{
				InitHAVASrv();

				GetGeneralTabDetails();

				GetLANTabDetails();

				GetWirelessTabDetails();

				GetRemoteTabInformation();

				GetStatusTabInformation();

				GetAudioVideoTabInformation();

				// Outside wireless mode the network page is removed. The selection handler is then
				// invoked directly so the view reflects whichever page is now selected.
				if(!m_bHAVAWirelessMode)
				{
					tabControlInfo.Controls.Remove(tabPageNetwork);
					tabControlInfo_SelectedIndexChanged(this, null);
				}

			}
			catch(Exception ex)
			{
                LogTrace(ex.Message);
				LogError( ex );
				UninitHAVASrv();					
			}
			return true;
		}
		#endregion
		#region "APPLICATION UTIL FUNCTIONS"

		/// <summary>
		/// Starts the given file in a hidden window without waiting for it. A failure to start is
		/// logged, and true is still returned.
		/// </summary>
		private bool RunCommand(string sFile)
		{
			try
			{
				Process objProc = new Process();
				objProc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				objProc.StartInfo.FileName = sFile;
				objProc.Start();	
			}
			catch( Exception ex )
			{
                LogTrace(ex.Message);
				LogError( ex );
			}
			return true;
		}
		#endregion
		#region Connect/Disconnect HAVA - Both TCP and WIFI
		/// <summary>
		/// Moves the PC's Wi-Fi card onto the unit's own access point, named by HAVAName, then
		/// opens the TCP/IP session. The order matters: a fixed client address and an IP renewal
		/// come first, and infrastructure mode is set before the SSID is configured. The link must
		/// then validate within m_iTimeout before the address is renewed again and the connection
		/// checked. Returns true only when a TCP connect succeeds.
		/// </summary>
		private bool ConnectToHAVAAccessPoint()
		{
			try
			{
				WZCCommand(false);

				bool bWiFiConnected=true;
				SetFixedHavaClientIPAddress();

				LogTrace("Connecting to HAVA access point",m_ConfigureHAVADevice.HAVAName);
				if(!RenewIPAddress(false,ref bWiFiConnected)) return false;

				LogTrace("SetInfrastructureMode");
				if(!m_HAVAConfig.SetInfrastructureMode(m_sWiFiCardName, true))
				{
					LogTrace("SetInfrastructureMode Failed");
					return false;
				}
				LogTrace("Configure SSID",m_ConfigureHAVADevice.HAVAName);
				if(m_HAVAConfig.ConfigureSSID(m_sWiFiCardName, m_ConfigureHAVADevice.HAVAName))
				{
					m_bConnectingToHAVA=ValidateWiFiConnected(m_sWiFiCardName,m_iTimeout);
                                
					if(!m_bConnectingToHAVA) return false;

					if(CheckPCConnectedToAccessPoint(m_ConfigureHAVADevice.HAVAName, true))
					{
						// m_HAVAConfigurationStages records progress: first obtaining an address,
						// then establishing the connection with the unit.
						m_HAVAConfigurationStages=HAVAConfigurationStages.enmObtainingIPAddress;

						if(!RenewIPAddress (true, ref bWiFiConnected )) return false;

						if(!ValidateConnection(true)) return false;

						m_HAVAConfigurationStages=HAVAConfigurationStages.enmEstablishingConnectionWithHAVA;

						CheckPCConnectedToAccessPoint(m_ConfigureHAVADevice.HAVAName, true);
						// The first TCP attempt is a single try. If it fails, the access point is
						// rejoined, and the second attempt keeps retrying for up to
						// m_iTCPIPConnectTime milliseconds.
						if(TCPIPConnect(false))
						{
							this.Cursor = Cursors.Arrow;
							LogTrace("Wi Fi got connected to HAVA ",m_ConfigureHAVADevice.HAVAName);
							return true;
						}
						else
						{
							ConnectToAccessPoint(m_ConfigureHAVADevice.HAVAName);
							if(TCPIPConnect(true))
							{
								this.Cursor = Cursors.Arrow;
								LogTrace("Wi Fi got connected to HAVA (second try)",m_ConfigureHAVADevice.HAVAName);
								return true;
							}
						}
					}
				}
				else
				{
					LogTrace("Configure SSID failed",m_ConfigureHAVADevice.HAVAName);
				}
			}
			catch( Exception ex )
			{
                LogTrace(ex.Message);
				LogError( ex );		
				this.Cursor = Cursors.Arrow;
			}
			return false;
		}

		/// <summary>
		/// Drops any open session, then makes one connect attempt to m_HAVAIPAddresss with the
		/// stored user and password. Both addresses are logged on failure.
		/// </summary>
		private bool ConnectToHAVATCPIP(   )
		{
			try
			{
				TCPDisconnect(); 
				LogTrace("Connect to HAVA via TCP IP");
				LogTrace(m_HAVAIPAddresss);
				if(!m_HAVAConfig.Connect(m_HAVAIPAddresss,20, m_HAVAUser, m_HAVAPassword))
				{
					LogError("IP address to connect to :");
					LogError(m_HAVAIPAddresss);

					LogTrace("Unable to connect to HAVA IP");
					LogTrace(m_HAVAIPAddresss);
					return false;
				}
				LogTrace("Connected to HAVA via TCP IP");
				return true;
			}
			catch( Exception ex)
			{
                LogTrace(ex.Message);
				LogError( ex );
			}
			return false;
		}

		private bool TCPIPConnect( bool bWaitTime)
		{
			try
			{
				TCPDisconnect(); 
				string strDeviceIP=null;
				int iTimeout=1000;
				bool bSucccess = false;
				for( int i=0; i<10;i++)
				{
					strDeviceIP = this.m_HAVAConfig.GetCurrentIP(this.m_sWiFiCardName);
					LogTrace("PC IP Address: ", strDeviceIP);
					if((null!=strDeviceIP) && !(strDeviceIP.Equals("0.0.0.0")))
					{
 						bSucccess = true;
						break;
					}
					System.Threading.Thread.Sleep(iTimeout);
				}
                if (!bSucccess)
                {
                    LogTrace("PC IP Address (wrong): ", strDeviceIP);
                    return false;
                }
                                
                LogTrace("Connecting to HAVA via TCP IP " + m_HAVAIPAddresss + " IP address " + m_HAVAIPAddresss);

				
                // With bWaitTime, connect attempts repeat about once a second until
                // m_iTCPIPConnectTime milliseconds have passed since the start; for example, 5000
                // allows at most about five attempts. Without bWaitTime exactly one attempt is
                // made. Each success shows the unit's id through DisplayHAVAID.
                if (bWaitTime)
                {
                    DateTime dtStartTime = System.DateTime.Now;
                    DateTime dtStopTime = dtStartTime.AddMilliseconds(m_iTCPIPConnectTime);

                    while (dtStopTime > System.DateTime.Now)
                    {
                        if (m_HAVAConfig.Connect(m_HAVAIPAddresss, 20, m_HAVAUser, m_HAVAPassword))
                        {
                            LogTrace("Connected to HAVA via TCP IP");
					        DisplayHAVAID();
					        return true;
                        }
                        LogTrace("Unable to connect to HAVA IP : " + m_HAVAIPAddresss);
                        System.Threading.Thread.Sleep (1000);
                    }
				}
                else
                {
                    if (m_HAVAConfig.Connect(m_HAVAIPAddresss, 20, m_HAVAUser, m_HAVAPassword))
                    {
                        LogTrace("Connected to HAVA via TCP IP");
					    DisplayHAVAID();
					    return true;
                    }
                    LogTrace("Unable to connect to HAVA IP : " + m_HAVAIPAddresss);
                }
                
                return false;
			}
			catch( Exception ex )
			{
                LogTrace(ex.Message);
				LogError( ex );
			}
			return false;
		}

		/// <summary>
		/// Disconnects only when a session is open and does nothing otherwise. Returns false only
		/// if an exception is caught.
		/// </summary>
		private bool TCPDisconnect()
		{
			try
			{
				if(m_HAVAConfig.IsHAVAConnected())
				{
					LogTrace("Disconnected TCP IP connection with HAVA");
					m_HAVAConfig.Disconnect();
				}
			}
			catch( Exception ex)
			{
                LogTrace(ex.Message);
				LogError( ex );
				return false;
			}
			return true;
		}
		#endregion
		#region "WIFI SETTINGS TO HAVA"

		/// <summary>
		/// Stages the new settings on m_HAVAConfig: mode, SSID, DHCP or static address, DNS,
		/// encryption key, channel and band. It connects over TCP/IP first when no session is open,
		/// and returns false if that fails. SaveConfig is called separately, in
		/// UpdateHavaServerSettings.
		/// </summary>
		private bool UpdateHAVASettingsTOConfigDll(string strSSID, bool bWepKeyEnabled, short iMode)
		{
			try
			{
				if(!m_HAVAConfig.IsHAVAConnected())
					if(!TCPIPConnect(true))
						return  false;

				LogTrace( "Settings for Configuring HAVA......" );
				LogTrace( "Mode : " + iMode.ToString() );

				m_HAVAConfig.Mode = iMode;

				LogTrace( "SSID : " + strSSID );

				m_HAVAConfig.SSID = strSSID;


				m_HAVAConfig.SetIPAuto(m_bConfigureDHCP);

				LogTrace( "DHCP : " + m_bConfigureDHCP.ToString() );

				// The static address, mask and gateway are set only when DHCP is off. Likewise,
				// the DNS servers are set only without auto DNS, and the alternate one only when
				// it is non-empty.
				if(!m_bConfigureDHCP)
				{
					m_HAVAConfig.IPAddr=m_strServerIP;
					m_HAVAConfig.MaskAddr=m_strServerMask;
					m_HAVAConfig.GateAddr=m_strServerGateway;
					LogTrace( "IP : " + m_strServerIP +"Mask : "+ m_strServerMask + "Gateway : " + m_strServerGateway );
				}

				m_HAVAConfig.EnableAutoDNS(m_bAutoDNS);
				LogTrace( "DNS : "+ m_bAutoDNS.ToString());

				if(!m_bAutoDNS)
				{
					m_HAVAConfig.DNSAddrPrefered=m_strPrefferedDnsServer;

					if(m_strAlternateDnsServer.Length!=0)
						m_HAVAConfig.DNSAddrAlternate=m_strAlternateDnsServer;
				
					LogTrace( "DNS: " + m_strPrefferedDnsServer +"Alternate DNS : " + m_strAlternateDnsServer);
				}


				if(bWepKeyEnabled )
				{
					m_HAVAConfig.EncMode=1; // ALWAYS 1 FOR NON EAP TYPES

					// Auth modes 3, 4 and 5 switch EncMode to 3 and force m_iKeyIndex to 1. That
					// index is then passed as both index arguments of SetKey.
					if(m_iWepAuthMode==3 || m_iWepAuthMode==4 || m_iWepAuthMode==5)
					{
						// for EAP without WPA....
						m_HAVAConfig.EncMode=3;
						m_iKeyIndex=1;
					}

					m_HAVAConfig.SetKey(m_iKeyIndex ,  m_iKeyIndex,  m_sNewKey,  m_iNewKeyLen);
					LogTrace( "Encrption: 1 Length : " + m_iNewKeyLen.ToString() );

				}
				else
				{
					LogTrace( "Encryption: 0");
					m_HAVAConfig.EncMode=0;
				}

							
				// Channel 0 is sent when no specific channel was chosen. The band is set in every
				// case.
				if( m_bSetChannel)
					m_HAVAConfig.HAVAChannel=m_lChannel;
				else
					m_HAVAConfig.HAVAChannel=0;

				if( m_bSetChannel) LogTrace( "Channel  : " + m_lChannel.ToString() );
				else LogTrace( "Channel  : 0");
				LogTrace( "Band : " + m_lBand.ToString());

				m_HAVAConfig.HAVABand=m_lBand;


			}
			catch( Exception ex )
			{
                LogTrace(ex.Message);
				LogError( ex );
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends the staged settings to the unit and then moves the PC back to the home network
		/// named strHomeSsid. If saving fails, the wizard records the check-Wi-Fi-settings
		/// location, runs Network_CheckWiFiSettings and returns true. When bConnectToHomeSSID is
		/// false, it disconnects, stores whether the PC is on strHomeSsid in m_bConnectingToHAVA,
		/// and returns false.
		/// </summary>
		private bool SetWiFiSettingsToHAVA( bool bConnectToHomeSSID,bool bWepKeyChecked,string strHomeSsid,   bool bCheckReconnectedSSID)
		{
			try
			{
				bool bWiFiConnected = true;
				if (UpdateHavaServerSettings())
				{
					// The unit is marked as no longer in access point mode, and the session is
					// closed whether or not one was reported open.
					m_ConfigureHAVADevice.AccessPointMode=false;


					if(!m_HAVAConfig.IsHAVAConnected())
						LogTrace("Force TCPDisconnect for !m_HAVAConfig.IsHAVAConnected()");


					m_HAVAConfig.Disconnect(); 

					if(!bConnectToHomeSSID)
					{
						m_bConnectingToHAVA=CheckPCConnectedToAccessPoint(strHomeSsid,false);
						return false;
					}

					// The client address is reset and renewed before the card joins the home
					// network. A failed renewal returns false.
					ResetClientIPAddress();


					m_HAVAConfigurationStages=HAVAConfigurationStages.enmConnectingToHomeNetwork;

					bWiFiConnected=false;
					if(!RenewIPAddress(false,ref bWiFiConnected))
						return false;
            

					if(bConnectToHomeSSID)
					{
						m_HAVAConfigurationStages=HAVAConfigurationStages.enmConnectingToHomeNetwork;
						LogTrace("Connecting to SSID ", strHomeSsid);

						if(!m_HAVAConfig.SetInfrastructureMode(m_sWiFiCardName, true))
						{
							LogTrace("SetInfrastructureMode Failed");
							return false;
						}

						bool bConnected=false;
						LogTrace("Connect to SSID", strHomeSsid);
						// With a key, the protected SSID call gets the new key, its length, the
						// local key index and the auth mode. A failure to join is only logged; the
						// Wi-Fi validation below decides the outcome.
						if( bWepKeyChecked )
						{		

                            bConnected = m_HAVAConfig.ConfigureProtectedSSID2(m_sWiFiCardName, strHomeSsid, m_sNewKey, m_iNewKeyLen, m_iKeyLocalIndex, m_iWepAuthMode);

						}
						else
						{
                            bConnected = m_HAVAConfig.ConfigureSSID(m_sWiFiCardName, strHomeSsid);
                        }		

						if(!bConnected)       
							LogError("Unable to connect to SSID : " + strHomeSsid);
					}

					// If Wi-Fi never validates, execution falls through to the final return false.
					m_bConnectingToHAVA=ValidateWiFiConnected( m_sWiFiCardName, m_iWZCTimeOut );

					if (m_bConnectingToHAVA)
					{
						if(CheckPCConnectedToAccessPoint(strHomeSsid,true)) 
						{

							// On a failed address renewal, the PC rejoins the home access point
							// and tries once more; a second failure returns false. A renewal that
							// reports Wi-Fi as not connected is only logged, and the access point
							// check that follows has the final say.
							bWiFiConnected=false;
							if (!ForceRenewIPAddress(ref bWiFiConnected))
							{
								LogTrace("SetWiFiSettingsToHAVA: ForceRenewIPAddress FAILED")
									;
								if (!ConnectToAccessPoint(strHomeSsid))
									return false;
								if (!ForceRenewIPAddress(ref bWiFiConnected))
								{
									LogTrace("SetWiFiSettingsToHAVA: ForceRenewIPAddress FAILED twice");
									return false;
								}
							}
							if (!bWiFiConnected)
								LogTrace("SetWiFiSettingsToHAVA: ForceRenewIPAddress returned !WiFiConnected");

							if (!CheckPCConnectedToAccessPoint(strHomeSsid,true))
							{
								LogTrace("SetWiFiSettingsToHAVA: CheckPCConnectedToAccessPoint(" + strHomeSsid + ") FAILED");
								return false;
							}

							m_HAVAConfigurationStages=HAVAConfigurationStages.enmEstablishingConnectionWithHAVA;
							return true;
						}
						else
						{
							return false;
						}
					}
				}
				else
				{
					m_ThrdCurrentLocation=SetupLocation.enmCheckWiFiSettings;
					Network_CheckWiFiSettings();
					return true;
				}
				return false;

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
                return false;
            }
        }
        #endregion		
        #endregion

        /// <summary>
        /// Sends the settings held in m_HAVAConfig to the unit through SaveConfig. Returns false on
        /// failure or on an exception.
        /// </summary>
        private bool UpdateHavaServerSettings()
        {
            try
            {
                if (m_HAVAConfig.SaveConfig())
                    LogTrace("Send Settings to HAVA succeeded");
                else
                {
                    LogTrace("Send Settings to HAVA failed");
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pauses the shared m_Recorder if it is running. When bDestroyGraph is set, it also
        /// uninitializes the recorder and clears m_bDestroyGraph. With no recorder it does nothing,
        /// and it returns false only on an exception.
        /// </summary>
        private bool StopGraph(bool bDestroyGraph)
		{
			try
			{
				if( m_Recorder != null )
				{
					if( m_Recorder.State == DorviLor.RECMMSTATE.RECSTATE_RUN )
                    {
                        m_Recorder.State = DorviLor.RECMMSTATE.RECSTATE_PAUSE;
                        LogTrace("StopGraph -- Graph stopped");
                    }
					if( bDestroyGraph )
                    {
						m_Recorder.Uninit();
						m_bDestroyGraph = false;
                        LogTrace("StopGraph -- Graph destoyed");
                    }
				}
			}
			catch( Exception ex)
			{
                LogTrace(ex.Message);
				LogError( ex );
				return false;
			}

			return true;
		}
    }
}
