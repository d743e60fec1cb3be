/*
 * Starts the setup wizard and loads its settings. Main lets only one copy run, and only while the
 * video player is not running, then shows the form. The constructor fixes the UI language and
 * fills the constant tables. Form1_Load then reads localized strings, registry values and the
 * decrypted XML configuration, creates the box objects and finally calls Configure. The IR command
 * files are parsed into one name list per device type. The XML settings are read and written
 * through XPath helpers and stored encrypted, and the ThreadProcs entry points send worker threads
 * back to the single form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using System.Diagnostics;
using System.ServiceProcess;
using System.Resources;
using Microsoft.Win32;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;

// Native HAVA2 types
using HAVAFullSetup.SettingsDialog;
using HAVAFullSetup.Utils;

namespace HAVAFullSetup
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	/// 
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{ 
		public Form1()
		{
			// The culture must be set before InitializeComponent and before any resource lookup,
			// because GetString resolves strings with the current UI culture.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(sGetUserSelectedLangFromRegistry());
			InitializeComponent();
			// The resource manager reads the strings file from the resources folder, so every
			// later GetString call depends on that file being present.
			ResourceReader = ResourceManager.CreateFileBasedResourceManager(m_strStringsResourceFileName, m_strResourcesFilePath, null);
			// ThreadFirmwareUpdateWizard reads this step to choose which firmware file to flash.
			m_Setuplocation = SetupLocation.enmWelcomeStep;

			// All lists start empty so that the loaders can call Clear and Add on them without
			// null checks.
			m_arrVideoSourcesIndex = new ArrayList();
			m_iIRCommands = new ArrayList();
			m_strCIRCommandsCableBox = new ArrayList();
			m_strYIRCommandsDVDPlayer = new ArrayList();
			m_strVIRCommandsDVR = new ArrayList();
			m_strNIRCommandsOthers = new ArrayList();
			m_strSIRCommandsSatelliteReceiver = new ArrayList();
			m_iIRLearningCommands = new ArrayList();
			m_strCIRLearningCommandsCableBox = new ArrayList();
			m_strYIRLearningCommandsDVDPlayer = new ArrayList();
			m_strVIRLearningCommandsDVR = new ArrayList();
			m_strSIRLearningCommandsSatelliteReceiver = new ArrayList();
			m_iIRAllDeviceTypes = new ArrayList();
			m_iIRAllDeviceTypesRepChar = new ArrayList();
			m_strCountriesCode = new ArrayList();
			m_arrCountryCodes = new ArrayList();
			m_arrWDMStandardCodes = new ArrayList();
			m_arrWDMStandardCodeNames = new ArrayList();
			m_strIRSupportedCommands = new ArrayList();
			m_strIRBasicCommands = new ArrayList();
			m_IRCodesForBINFiles = new ArrayList();
			m_arrstrSSIDs = new ArrayList();
			m_arriSSIDsSecured = new ArrayList();
			m_arriSSIDsNetworkType = new ArrayList();
			m_arrstrHAVAWirelessDevices = new ArrayList();

			// Command ids for channel surfing (power, digits, enter, last, channel up and down),
			// sorted for BinarySearch.
			m_arrBasicPLCommands = new ArrayList(new uint[] {1, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23});
			m_arrBasicPKCommands = new ArrayList(new uint[] {1, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23});
			// Indexed by m_iIRCodeSupported in LoadIRCommandsFiles: 0 selects the PK file and 1
			// the PL file.
			m_arrIRCodesFileName = new string[] {"IRCommandsPK.key", "IRCommandsPL.key"};

			// Device types by number with their code letters: 1 cable, 2 others, 3 satellite,
			// 4 DVR and 6 DVD; the full list holds every type number up to 10.
			m_sAdvancedDeviceLTRTypeDetails = new string[5] {"C", "S", "Y", "V", "N"};
			// Parallel to the letter array above: index 0 is C with type 1, 1 is S with 3, 2 is Y
			// with 6, 3 is V with 4, and 4 is N with 2. This order is also the order of the name
			// columns in the IR commands files.
			m_sAdvancedDeviceTypeDetails = new int[5] {1, 3, 6, 4, 2};
			m_sFullDeviceLTRTypeDetails = new string[11] {"T", "C", "N", "S", "V", "A", "Y", "R", "L", "M", "D"};
			// Each type number equals its index, so entry i of the full letter array belongs to
			// type i.
			m_sFullDeviceTypeDetails = new int[11] {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10};
			// These are the 5 GHz 802.11a channel numbers; the next array holds 2.4 GHz channels 1
			// to 11.
			m_sAChanneles = new int[] {36, 40, 44, 48, 52, 56, 60, 64, 149, 153, 157, 161, 165};
			m_sGChanneles = new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11};
			m_sDefaultCountries = new string[] {"United States", "Canada", "Mexico", "United Kingdom", "Germany", "France", "Japan", "Australia"};
			m_strXMLALL = "*";

			m_HAVAUser = "admin";
			// The encrypted .dat file is the stored copy. LoadSettings decrypts it into the .xml
			// file, and SaveConfigurationData writes the .xml, re-encrypts it and deletes the
			// plain file.
			m_strHAVAEncrptedConfigurationFile = Application.StartupPath + "\\HAVAConfig.dat";
			m_strHAVAConfigurationFile = Application.StartupPath + "\\HAVAConfig.xml";
			m_strDecrpytPassword = "HAVAConfiguration";
			// Both values are in milliseconds.
			m_iSSIDScanTime = 3000;
			m_iScanSSIDTimeout = 3000;
			// No saved volume until the configuration file gives one: the box's own is used.
			m_iAudioVolume = -1;
			m_strHAVAInputsConfigured = "";
		}

        [STAThread]
        static void Main(string[] args)
        {
            // Disable font smoothing if it is enabled 
            // The Setup wizard renders some graphics assuming font smoothing is 
            // disabled, i.e. when adding text to a bitmap. 
            if (Utils.StringUtils.FontSmoothing.IsSmoothed())
            {
                // The previous setting is recorded in g_bSmoothingEnabled before smoothing is
                // turned off.
                Utils.StringUtils.FontSmoothing.EnableSmoothing(false);
                g_bSmoothingEnabled = true;
            }

			ResourceManager ResourceReader;
			// Main is static and runs before any form exists, so it needs its own resource manager
			// for its messages.
			ResourceReader = ResourceManager.CreateFileBasedResourceManager(m_strStringsResourceFileName, m_strResourcesFilePath, null);

			// LaunchApplication may replace the reader through ref. A false result ends Main
			// before any mutex is created.
			if(!LaunchApplication(ref ResourceReader))
				return;

			LaunchPixieApplication();

			// Only the thread that creates this named mutex gets initial ownership. If another
			// wizard process already holds it, WaitOne(0) fails at once and the else branch looks
			// for that process's window.
			s_Mutex = new Mutex (true , "HAVAFullSetupWizard");

			if(s_Mutex != null && s_Mutex.WaitOne(0 , false))
			{
                bool createdNew = false;

                // The wizard runs only when this mutex is newly created, so an already running
                // player process stops it with message str_536. Both mutexes are stored in static
                // fields and are held for the life of the process.
                s_ClientMutex = new Mutex(true, "HavaVideoPlayer", out createdNew);

                if (createdNew && s_ClientMutex != null && s_ClientMutex.WaitOne(0, false))
                    Application.Run(new Form1());
                else
                    MessageBox.Show(ResourceReader.GetString("str_536"), ResourceReader.GetString("wizard_name"));
			}
			else
			{
				IntPtr Hwnd = IntPtr.Zero;
				// The running wizard is found by its caption, which is the localized wizard name,
				// so it is only found when both copies use the same language.
				Hwnd = FindWindow(null , ResourceReader.GetString("wizard_name"));

				if(Hwnd != IntPtr.Zero)
				{
					// Shows the existing window and tries to bring it to the front. Message
					// str_537 is shown if the window cannot be found or cannot be brought forward.
					ShowWindow(Hwnd , 4);
					if (!SetForegroundWindow(Hwnd))
						MessageBox.Show(ResourceReader.GetString("str_537"), ResourceReader.GetString("wizard_name"));
				}
				else
					MessageBox.Show(ResourceReader.GetString("str_537"), ResourceReader.GetString("wizard_name"));
			}
			
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
			m_strInvalideIRCode = ResourceReader.GetString("str_485");
			m_strResetTip = ResourceReader.GetString("str_486");
			m_strFriendlyNameTip = ResourceReader.GetString("str_487");
			m_strPasswordTip = ResourceReader.GetString("str_488");
			m_strFirwareUpdateTextWarning = ResourceReader.GetString("str_489");
			m_strInvalidKeyMessage = ResourceReader.GetString("str_490");
			m_strPassWordTip = ResourceReader.GetString("str_491");
			m_strDeviceNotFound = ResourceReader.GetString("str_539");
			m_strFirmwareUpdateFailed = ResourceReader.GetString("str_548");
			// The setup version comes from the assembly version, not from the registry.
			m_strHAVASetupVersion = GetType().Assembly.GetName().Version.ToString();
			m_strInvalidWPAKeyMessage = ResourceReader.GetString("str_577");
			linkLabelMSXML6Download.Text = ResourceReader.GetString("str_here");
			linkLabelWLANAPIDownload.Text = ResourceReader.GetString("str_here");

			m_strCustomIRTypeNone = ResourceReader.GetString("str_581");
			m_strCustomIRTypeLearned = ResourceReader.GetString("str_582");
			m_strCustomIRType = ResourceReader.GetString("str_ALL");

			// These names are in the same order as m_sAdvancedDeviceTypeDetails. The full table
			// uses the same string ids at the matching type numbers; for example, str_634 is entry
			// 1 here (type 3) and entry 3 in the full table.
			m_sAdvancedDeviceDetails = new string[5] {ResourceReader.GetString("str_633"), ResourceReader.GetString("str_634"),ResourceReader.GetString("str_635"),ResourceReader.GetString("str_636"),ResourceReader.GetString("str_583")};
			m_sFullDeviceDetails = new string[11] {ResourceReader.GetString("str_637"), ResourceReader.GetString("str_633"),ResourceReader.GetString("str_583"), ResourceReader.GetString("str_634"),ResourceReader.GetString("str_636"), ResourceReader.GetString("str_638"), ResourceReader.GetString("str_635"), ResourceReader.GetString("str_639"), ResourceReader.GetString("str_640"), ResourceReader.GetString("str_641"), ResourceReader.GetString("str_642")};
			// m_strDhcp and m_strDynamicIP are both filled from str_612.
			m_strDhcp = ResourceReader.GetString("str_612");
			m_strStatic = ResourceReader.GetString("str_605");
			m_strDisabled = ResourceReader.GetString("str_606");
			m_strDisconnected = ResourceReader.GetString("str_607");
			m_strObtainingIP = ResourceReader.GetString("str_608");
			m_strConnected = ResourceReader.GetString("str_609");
			m_strManaged = ResourceReader.GetString("str_610");
			m_strAccpoint = ResourceReader.GetString("str_611");
			m_strMaxHAVALocalClients = ResourceReader.GetString("str_614");
			m_strDynamicIP = ResourceReader.GetString("str_612");
			m_strStaticIP = ResourceReader.GetString("str_613");
			m_strYes = ResourceReader.GetString("str_615");
			m_strNo = ResourceReader.GetString("str_616");
			m_strAuto = ResourceReader.GetString("str_623");
			m_strON = ResourceReader.GetString("str_624");
			m_strOFF = ResourceReader.GetString("str_625");
			m_strAbsent = ResourceReader.GetString("str_626");

			// Add the message filter
			System.Windows.Forms.Application.AddMessageFilter(this);
			
			// With AutoFlush on, each trace write reaches its listeners at once, so the trace is
			// kept up to date if the process ends suddenly.
			Trace.AutoFlush = true; 
			// Minimum and maximum size are both the size at load time, so together they describe
			// one fixed window size.
			MinSize.Height			= this.Height;
			MinSize.Width			= this.Width;
			MaxSize.Height			= this.Height;
			MaxSize.Width			= this.Width;

			this.BringToFront(); 
			// SetForm must run before any worker thread starts, because every ThreadProcs entry
			// point uses the stored form.
			ThreadProcs.SetForm(this);
			InitializeControls();
			
			// The log file name is built from the local long date, so each day gets its own log
			// file. The text of the name follows the user's date format.
			m_ErrorLog				= new JalleZa.MelnoroErrorLog.MelnoroErorrLog();
			string strFilePath		= Application.StartupPath + "\\";
			strFilePath				+= DateTime.Now.ToLongDateString();
			strFilePath				+= ".Log";
			m_ErrorLog.LogFilePath	= strFilePath;

			// The registry is read first because LoadSettings, the IR type lookup and the SCART
			// labels below use the paths and flags it sets.
			ReadRegistry();

			
			// LoadSettings returns false only when decryption worked but the XML file is then
			// missing. In that case the load stops before the box objects are created and before
			// Configure runs.
			if (!LoadSettings())
				return;

			if(!Initialize())
				return;

			m_strWZCSvcName = "WZCSVC";

			OperatingSystem osVersion = System.Environment.OSVersion;

			// Major version 5 keeps WZCSVC, version 6 uses WLANSVC, and any other version keeps
			// the WZCSVC value set above.
			switch (osVersion.Version.Major)
			{
				case 5: m_strWZCSvcName = "WZCSVC";
					break;
						
				case 6: m_strWZCSvcName = "WLANSVC";
					break;
			}

			m_bWlanApiInstalled		= IsWlanApiInstalled();
			
			// m_bScartVersion comes from the ScartBuild registry value, so SCART builds relabel
			// the two input radio buttons.
			if (m_bScartVersion)
			{
				radioButtonComponent.Text = GetLocalizedDeviceInput(m_strScartComponentInput);
				radioButtonComposite.Text = GetLocalizedDeviceInput(m_strScartCompositeInput);
			}

			m_SettingsDialog = new SettingsDialog.SettingsDialog();

            // Configure runs last, after strings, registry values, settings and box objects are
            // all in place.
            Configure();
		}

		/// <summary>
		/// Creates the box objects and subscribes the handlers their events go to.
		/// </summary>
		private bool Initialize()
		{
			// Four objects are created, and the box event handlers are attached before anything
			// can start a scan, firmware update or recording.
			m_HAVASrvConfig = new HAVASrvConfigLib.ConfigHAVASrvClass();
			m_HAVAConfig = new HAVAConfigLib.ConfigureClass();
			m_Recorder = new DorviLor.CPelsalixRecorderClass();
			m_RemViewClass = new RemViewCnfgLib.RemCnfgClass();

			m_HAVASrvConfig.ChannelScanned += new HAVASrvConfigLib._IConfigHAVASrvEvents_ChannelScannedEventHandler(m_HAVASrvConfig_ChannelScanned);
			m_HAVASrvConfig.UpdateProgressFirmWare += new HAVASrvConfigLib._IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler(m_HAVASrvConfig_UpdateProgressFirmWare);
			m_HAVAConfig.UpdateFirmwareStatus += new HAVAConfigLib._IConfigureEvents_UpdateFirmwareStatusEventHandler(m_HAVAConfig_UpdateFirmwareStatus);
			m_Recorder.OnRecorderEvent += new DorviLor._IPelsalixRecorderEvents_OnRecorderEventEventHandler(m_Recorder_OnRecorderEvent);
			m_Recorder.OnTVTunerEvent += new DorviLor.IPelsalixTVTunerEvent_OnTVTunerEventEventHandler(m_Recorder_OnTVTunerEvent);
			return true;
		}

		/// <summary>
		/// Entry points of the worker threads; each runs its job on the form set by SetForm.
		/// </summary>
		public static class ThreadProcs
		{
			/// <summary>
			/// A single shared form reference. Every worker thread started through these methods
			/// works on this one form.
			/// </summary>
			static Form1 s_Form;

			public static void SetForm(Form1 form)
			{
				s_Form = form;
			}

			public static void FirmwareUpdate()
			{
				bool bWait = false;
				// bWait is a local variable, so the success flag set by the callee is not passed
				// back to the thread.
				s_Form.ThreadFirmwareUpdate(ref bWait);
			}

			public static void FirmwareUpdatewizard()
			{
				bool bWait = false;
				s_Form.ThreadFirmwareUpdateWizard(ref bWait);
			}

			public static void LearnThread()
			{
				s_Form.LearnInAThread();
			}

			/// <summary>
			/// Polls the box until it answers or the reset time has passed.
			/// </summary>
			public static void IsHavaAvailable()
			{
				// The deadline is the box reset time in milliseconds, and the box is polled every
				// 500 ms. For example, a 30000 ms reset time allows about 60 polls after the first
				// check. Only the final result is reported.
				DateTime dtEnd = DateTime.Now.AddMilliseconds(s_Form.GetHAVAResetTime());
				bool bConnected = s_Form.IsHAVAConnected();
				while (!bConnected && DateTime.Now < dtEnd)
				{
					Thread.Sleep(500);
					bConnected = s_Form.IsHAVAConnected();
				}
				s_Form.HAVAConnectedStatus(bConnected);
			}

			public static void ThreadScanSSIDs()
			{
				// A single SSID scan decides the reported status; there is no retry loop.
				s_Form.HAVAConnectedStatus(s_Form.IsSSIDAvailable());
			}

			/// <summary>
			/// Runs the box's channel scan over its frequency table; the ChannelScanned events move
			/// the progress bar. The tuner controls and the channel list are then refreshed on the
			/// UI thread.
			/// </summary>
			public static void TuneChannels()
			{
				try
				{
					int iCountry = 0, iMedium = 0, iEntries = 0, iMinFreq = 0, iMaxFreq = 0;
					uint uiStandard = 0;
					// The scan covers the range that GetFreqTable2 reports for the current table.
					// If that call returns false, no rescan is run.
					if (s_Form.m_HAVASrvConfig.GetFreqTable2(ref iCountry, ref iMedium, ref uiStandard, ref iEntries, ref iMinFreq, ref iMaxFreq))
						s_Form.m_HAVASrvConfig.Rescan((uint)iMinFreq, (uint)iMaxFreq);
				}
				catch (Exception ex)
				{
					s_Form.LogError(ex);
				}
				// Invoke waits until the UI thread has run ScanChannelsDone. This runs after a
				// failed scan as well, so the controls are always enabled again.
				s_Form.Invoke(new MethodInvoker(ScanChannelsDone));
			}

			static void ScanChannelsDone()
			{
				// The flag decides which channel combo box, advanced or basic, receives the
				// scanned channels.
				s_Form.EnableTunerControls(s_Form.m_bAdvancedSettingsBuildGraph);
				if (s_Form.m_bAdvancedSettingsBuildGraph)
					s_Form.GetScannedChannels(ref s_Form.comboBoxAdvChannelList);
				else
					s_Form.GetScannedChannels(ref s_Form.comboBoxChannelList);
			}
		}

		

		private bool GetIRType()
		{
			try
			{
				// since PCs cannot be added as a client device type, setting this to a invalid 
				// value isn't too harmful
				m_iIRCodeSupported	= -1;

				// InitHAVASrv and UninitHAVASrv come in pairs around the info request, so the
				// connection is closed before the XML path is chosen.
				if(InitHAVASrv(false, "" , ""))
				{
					HAVASrvConfigLib.hvc_geninfo HavaConfigInfo = new HAVASrvConfigLib.hvc_geninfo();

					if (m_HAVASrvConfig.GetHavaInfo(ref HavaConfigInfo))
                        m_iIRCodeSupported = (int)HavaConfigInfo.ir_ver;

					UninitHAVASrv(); 
				}

				// When the box cannot be reached, or GetHavaInfo fails, the -1 marker becomes 1.
				if(m_iIRCodeSupported == -1)
					m_iIRCodeSupported = 1;
		
				// Version 0 selects the PK codes database; any other value selects PL. An
				// exception also leads to PL.
				if(m_iIRCodeSupported != 0)
					m_strXMLFilePath	= m_strXMLFilePathPL;
				else
					m_strXMLFilePath	= m_strXMLFilePathPK;
			
			}
			catch(Exception ex)
			{
				m_iIRCodeSupported = 1;
				m_strXMLFilePath	= m_strXMLFilePathPL;

				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}
		private bool LoadIRCommandsFiles()
		{
			try
			{
				string			strFilePath;
				if(m_iIRCodeSupported == -1)
				{
					LogError("IR country value invalid");
					return false;
				}
				
				strFilePath			= Application.StartupPath;
				// m_iIRCodeSupported is used directly as an index, so 0 reads IRCommandsPK.key and
				// 1 reads IRCommandsPL.key.
				string strTempFilePath	= m_arrIRCodesFileName[m_iIRCodeSupported];
				string strCurrentLang = "";

				// Get the userselectedlanguage of the registry.
				strCurrentLang		= sGetUserSelectedLangFromRegistry();

				// Parse the resource according to the userselectedlanguage. 
				string strIRCodesFileName	= strTempFilePath;
				
				// Other languages add a suffix to the file name; for example, fr-FR turns
				// IRCommandsPK.key into IRCommandsPK_fr-FR.key.
				if ( strCurrentLang != "en-US")
					strIRCodesFileName	= strTempFilePath.Replace(".key","_" + strCurrentLang + ".key");

				strFilePath			= strFilePath + "\\" + strIRCodesFileName;
				
				if(!File.Exists(strFilePath))
				{
					LogError("IR Commands file not exists");
					return false;
				}

				StreamReader		Reader		= File.OpenText(strFilePath);
								
				// Clear the commands array	before reading IR commands files

				m_iIRCommands.Clear();
				m_strCIRCommandsCableBox.Clear();
				m_strYIRCommandsDVDPlayer.Clear();
				m_strVIRCommandsDVR.Clear();
				m_strNIRCommandsOthers.Clear();
				m_strSIRCommandsSatelliteReceiver.Clear();
				string strInputLine			= null;
				strInputLine				= Reader.ReadLine();

			
				// Reading stops at the first empty line. Each line holds a two-character command
				// id followed by five colon-separated names.
				while(strInputLine.Length !=0)
				{
					string strIRCmd		= strInputLine.Substring(0 , 2);
					strIRCmd.Trim();
					// Convert.ToUInt32 accepts spaces around the digits, so both "5 " and "05"
					// give 5.
					uint iIRCmdID		= Convert.ToUInt32(strIRCmd);
					
					strInputLine		= strInputLine.Remove(0 , 2);
					m_iIRCommands.Add(iIRCmdID);

					// The names are added in the order cable, satellite, DVD, DVR and others. For
					// example, "10Power:Pwr:On:Power:Power" gives id 10, adds "Power" to the cable
					// list and "Pwr" to the satellite list, and so on.
					for(uint i = 0; i < m_sAdvancedDeviceTypeDetails.Length ; i++)
					{
						uint DeviceType		= (uint)m_sAdvancedDeviceTypeDetails[i];
						ArrayList IRCodes		= null;
						if(!GetIRCommadArray(DeviceType , ref IRCodes))
							return false;

						int iIndex					= strInputLine.IndexOf(":");
						string sCmdName				= null;

						// Only the last name may lack a colon after it. A missing colon earlier on
						// the line logs an error and returns false, leaving the lists partly
						// filled.
						if(iIndex == -1)
						{
							if(i == m_sAdvancedDeviceTypeDetails.Length-1)
								sCmdName		= strInputLine  ;
							else
							{
								LogError("IR Commands file not valid");
								return false;
							}
						}
						else
						{
							// In the last field, any text after a further colon is dropped.
							sCmdName		= strInputLine.Substring(0,iIndex);
							strInputLine	= strInputLine.Remove(0, iIndex+1); 
						}

						IRCodes.Add(sCmdName);

					}

					strInputLine					= Reader.ReadLine();
				}
		
			}
			catch(Exception ex)
			{
			
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		private bool LoadIRLearningCommandFiles()
		{
			try
			{
				string			strFilePath;
				
				if(m_iIRCodeSupported == -1)
				{
					LogError("IR country value invalid");
					return false;
				}
				
				strFilePath			= Application.StartupPath;
				// This always reads the PL file (index 1), whatever m_iIRCodeSupported holds.
				string strTempFilePath	= m_arrIRCodesFileName[1];

				// Get the userselectedlanguage of the registry.
                string strCurrentLang = sGetUserSelectedLangFromRegistry();

				// Parse the resource according to the userselectedlanguage. 
				string strIRCodesFileName	= strTempFilePath;
                
				
				if ( strCurrentLang != "en-US")
					strIRCodesFileName	= strTempFilePath.Replace(".key","_" + strCurrentLang + ".key");

				strFilePath			= strFilePath + "\\" + strIRCodesFileName;
				
				if(!File.Exists(strFilePath))
				{
					LogError("IR Commands file not exists");
					return false;
				}

				StreamReader		Reader		= File.OpenText(strFilePath);
								
				// Clear the commands array	before reading IR commands files

				m_iIRLearningCommands.Clear();
				
                m_strCIRLearningCommandsCableBox.Clear();
                m_strYIRLearningCommandsDVDPlayer.Clear();
                m_strVIRLearningCommandsDVR.Clear();
                m_strSIRLearningCommandsSatelliteReceiver.Clear();

				string strInputLine			= null;
				strInputLine				= Reader.ReadLine();

			
				while(strInputLine.Length !=0)
				{
					string strIRCode		= strInputLine.Substring(0 , 2);
					strIRCode.Trim();
					uint iIRCmdID		= Convert.ToUInt32(strIRCode);

					strInputLine		= strInputLine.Remove(0 , 2);
					m_iIRLearningCommands.Add(iIRCmdID);

					// The loop stops one type early, so only the cable, satellite, DVD and DVR
					// names are read. The trailing others name on each line is ignored.
					for(uint i = 0; i < m_sAdvancedDeviceTypeDetails.Length - 1 ; i++)
					{
						uint DeviceType		= (uint)m_sAdvancedDeviceTypeDetails[i];
						ArrayList IRCodes		= null;
						if(!GetIRLearningCommadArray(DeviceType , ref IRCodes))
							return false;

						int iIndex					= strInputLine.IndexOf(":");
						string sCmdName				= null;

						// Because i never reaches the last index here, each of the four fields
						// read must end with a colon, or the method returns false.
						if(iIndex == -1)
						{
							if(i == m_sAdvancedDeviceTypeDetails.Length-1)
								sCmdName		= strInputLine  ;
							else
							{
								LogError("IR Commands file not valid");
								return false;
							}
						}
						else
						{
							sCmdName		= strInputLine.Substring(0,iIndex);
							strInputLine	= strInputLine.Remove(0, iIndex+1); 
						}
						IRCodes.Add(sCmdName);
					}

					strInputLine					= Reader.ReadLine();
				}
		
			}
			catch(Exception ex)
			{
			
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		private bool LoadSettings()
		{
			try
			{
				// If decryption fails, nothing is read and true is returned, so the constructor
				// defaults stay in place; the volume, for example, stays -1.
				if(DecryptFile(m_strHAVAEncrptedConfigurationFile , m_strHAVAConfigurationFile , m_strDecrpytPassword))
					return InitializeData(m_strHAVAConfigurationFile);
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}
		private bool InitializeData(string strFilePath)
		{
			try
			{
				// A false result here is the only way LoadSettings can stop Form1_Load.
				if(!IsFileExit(strFilePath))
				{
					LogError("Configuration file not found.");
					return false;
				}
			
				XPathDocument xmCfgDoc = new XPathDocument(strFilePath);

				XPathNavigator Navigator = xmCfgDoc.CreateNavigator();
			
				string strValue		="";
				// Header checking
				if(GetNodeValue(Navigator , "melnoro/header" , ref strValue))
				{}

				// Video settings		
				if(GetNodeValue(Navigator , "melnoro/video/standard" , ref strValue))
					m_strHAVAVideoStandard	= strValue;
			
				if(GetNodeValue(Navigator , "melnoro/video/country" , ref strValue))
					m_strHAVACountry	= strValue;

				if(GetNodeValue(Navigator , "melnoro/video/inputchannel" , ref strValue))
					m_strHAVAInputChannel	= strValue;
					
				// An empty or non-numeric volume throws inside the try. The error is logged and
				// the volume keeps its earlier value.
				if(GetNodeValue(Navigator , "melnoro/video/volume" , ref strValue))
					m_iAudioVolume = Convert.ToInt32(strValue);
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}
		/// <summary>
		/// Returns false when selecting or reading throws, or when nothing matches. Otherwise
		/// strValue receives the text of the first match.
		/// </summary>
		private bool GetNodeValue(XPathNavigator Navigator ,string XPath , ref string strValue)
		{
			try
			{
				XPathNodeIterator Iterator = Navigator.Select(XPath);
				if(!Iterator.MoveNext())
					return false;
				// For an element, Value is the joined text of all its descendant text nodes.
				strValue = Iterator.Current.Value;
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
				return false;
			}
			return true;
		}
		private bool SaveConfigurationData()
		{
			try
			{
	
				// The plain XML file is deleted only after encryption succeeds. WriteConfigFile
				// always returns true, so encryption is always attempted.
				if(WriteConfigFile()&&EncryptFile(m_strHAVAConfigurationFile ,m_strHAVAEncrptedConfigurationFile , m_strDecrpytPassword))
					File.Delete(m_strHAVAConfigurationFile);
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}
		private bool WriteConfigFile()
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument();

				// When no file exists, a skeleton is used so that melnoro/video is present.
				// SetNodeValue can only add the last path element.
				if(!IsFileExit(m_strHAVAConfigurationFile))
					xmlDoc.LoadXml("<melnoro>  <header version= '1.0' />  <urls></urls>  <version></version>  <video></video></melnoro>");
				else
					xmlDoc.Load(m_strHAVAConfigurationFile);

				SetNodeValue(xmlDoc , "melnoro/video/standard" , m_strHAVAVideoStandard);
				SetNodeValue(xmlDoc , "melnoro/video/country" ,  m_strHAVACountry );
				// A volume that was never loaded is written as -1.
				SetNodeValue(xmlDoc , "melnoro/video/volume" , m_iAudioVolume.ToString());
				SetNodeValue(xmlDoc , "melnoro/video/inputchannel" , m_strHAVAInputChannel);
				
				// The document is saved to the plain .xml path, which SaveConfigurationData then
				// encrypts.
				xmlDoc.Save(m_strHAVAConfigurationFile);
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}
		/// <summary>
		/// Unlike InitializeData, this reads the settings from the given file, including device
		/// type, brand and the four picture values, and it does not read the volume.
		/// </summary>
		private bool SetConfigurationData(string strFilePath)
		{
			try
			{
				if(!IsFileExit(strFilePath))
				{
					LogError("Configuration file not found.");
					return false;
				}
			
				XPathDocument xmCfgDoc				= new XPathDocument(strFilePath);
				XPathNavigator Navigator			= xmCfgDoc.CreateNavigator();
				string strValue						="";
				// Header checking
				if(GetNodeValue(Navigator , "melnoro/header" , ref strValue))
				{}

				// Video settings		
				if(GetNodeValue(Navigator , "melnoro/video/standard" , ref strValue))
					m_strHAVAVideoStandard	= strValue;
				
				if(GetNodeValue(Navigator , "melnoro/video/country" , ref strValue))
					m_strHAVACountry	= strValue;

				if(GetNodeValue(Navigator , "melnoro/video/devicetype" , ref strValue))
					m_strHAVADeviceType = strValue;

				if(GetNodeValue(Navigator , "melnoro/video/devicebrand" , ref strValue))
					m_strHAVADeviceBrand = strValue;

				if(GetNodeValue(Navigator , "melnoro/video/inputchannel" , ref strValue))
					m_strHAVAInputChannel = strValue;

				// The picture values are skipped when the node is empty, so the current defaults
				// stay in place instead of a format exception being raised.
				if(GetNodeValue(Navigator , "melnoro/video/hue" , ref strValue) && strValue.Length != 0)
					m_iHAVADefaultHue		= Convert.ToInt32( strValue);

				if(GetNodeValue(Navigator , "melnoro/video/saturation" , ref strValue) && strValue.Length != 0)
					m_iHAVADefaultSaturation	= Convert.ToInt32( strValue);

				if(GetNodeValue(Navigator , "melnoro/video/brightness" , ref strValue) && strValue.Length != 0)
					m_iHAVADefaultBrightness = Convert.ToInt32( strValue);
				
				if(GetNodeValue(Navigator , "melnoro/video/contrast" , ref strValue) && strValue.Length != 0)
					m_iHAVADefaultContrast = Convert.ToInt32( strValue);
				

			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}
		/// <summary>
		/// Sets a node's text, or creates only the final element under an existing parent. For
		/// "melnoro/video/volume" the parent is "melnoro/video" and the child is "volume". If the
		/// parent is absent, an exception is thrown and false is returned.
		/// </summary>
		private bool SetNodeValue(XmlDocument XDoc ,string XPath , string strValue)
		{
			try
			{
				XmlNode xnNode = null;


				xnNode = XDoc.SelectSingleNode(XPath);
				if(xnNode != null)
					xnNode.InnerText = strValue;
					// The Node should be created
				else
				{
					// For "melnoro/video/volume" the last slash is at index 13, so the child name
					// is Substring(14, 6), "volume", and the parent path is "melnoro/video". A
					// path without a slash makes Substring(0, -1) throw, and false is returned.
					int iIindex = XPath.LastIndexOf("/");
					string strRequiredPath = XPath.Substring(iIindex+1 , XPath.Length - iIindex-1);
					string strExistingPath = XPath.Substring(0 , iIindex);

					XmlNode tmpNode = null;
					XmlNode parentNode = XDoc.SelectSingleNode(strExistingPath);

					// The new element is created with no namespace and appended after the parent's
					// existing children.
					tmpNode = XDoc.CreateNode(XmlNodeType.Element, strRequiredPath, "");
					tmpNode.InnerText = strValue;
					parentNode.AppendChild(tmpNode);
				}

			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
				return false;
			}
			return true;
		}
		private bool WriteRegistryLaunchPlayer(int iValue)
		{
			try
			{
				RegistryKey rkSubKey;
				RegistryKey rk = Registry.CurrentUser; 

				string subkey = "Software\\PrilaRio\\HAVA";
	       
				// Attempt to create if not exsits
				if((rkSubKey =	rk.CreateSubKey(subkey))!= null)
					rkSubKey.SetValue("LaunchPlayer", iValue);
			}
			catch(Exception ex)
			{
				LogTrace(ex.Message);
				LogError(ex);
			}
			return true;
		}

		private bool GetDevicesFromRecorder()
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

		/// <summary>
		/// Read the Setup wizard settings .
		/// </summary>
		/// <returns></returns>
		private bool ReadRegistry()
		{
			RegistryKey rkSubKey;
			RegistryKey rk = Registry.CurrentUser; 


			string subkey = "Software\\PrilaRio\\HAVA";
	       
			// Without this key no value is read, every field keeps its earlier value, and true is
			// still returned. Each value is optional: a missing value leaves its field unchanged.
			if((rkSubKey =	rk.OpenSubKey(subkey))!= null)
			{
				string strServerPath = null;

				object objDBPL =  rkSubKey.GetValue("XMLDBPL");
				if (objDBPL != null) strServerPath =  objDBPL.ToString();

				if (strServerPath == null || strServerPath.Length == 0)
					LogError("PL IR codes database file information not available.");
				else
				{
					// The database file names are relative to the startup folder. If the file is
					// missing, this is only logged and the path is still stored.
					m_strXMLFilePathPL = Application.StartupPath + "\\" + strServerPath;

					if(!IsFileExit(m_strXMLFilePathPL))
						LogError("PL IR codes database file not found.");
				}
				
				object objScart = rkSubKey.GetValue("ScartBuild");
				// Nothing here is inside a try, so a value Convert cannot turn into a bool or int
				// throws out of this method and out of Form1_Load.
				if (objScart != null) m_bScartVersion = Convert.ToBoolean(objScart);

				// The variable is reset so a PL value cannot be taken as the PK path when XMLDBPK
				// is missing.
				strServerPath = "";
				
				object objDBPK =  rkSubKey.GetValue("XMLDBPK");
				if (objDBPK != null) strServerPath =  objDBPK.ToString();

				if (strServerPath == null || strServerPath.Length == 0)
					LogError("PK IR codes database file information not available.");
				else
				{
					m_strXMLFilePathPK = Application.StartupPath + "\\" + strServerPath;

					if(!IsFileExit(m_strXMLFilePathPK))
						LogError("PK IR codes database file not found.");
				}

				object objSelectedAddress = rkSubKey.GetValue("HAVAClientIP");
				if (objSelectedAddress != null) m_HAVAClientIP =  objSelectedAddress.ToString();

				object objIP = rkSubKey.GetValue("HAVAIP");
				if (objIP != null) m_HAVAIPAddresss = objIP.ToString();

				object objSSID	= rkSubKey.GetValue("HAVASSID");
				// Both SSID fields start from the same stored value.
				if (objSSID != null) m_strHAVASSID		= m_strHAVASSIDText = objSSID.ToString();

				object objTimeout	= rkSubKey.GetValue("WaitTime");
				if (objTimeout != null) m_iTimeout = Convert.ToInt32(objTimeout);

				object objWZCTimeOut	= rkSubKey.GetValue("WZCWaitTime");
				if (objWZCTimeOut != null) m_iWZCTimeOut	= Convert.ToInt32(objWZCTimeOut);

				object objRestTimeout	= rkSubKey.GetValue("HAVAResetTime");
				if (objRestTimeout != null) m_iHAVABoxResetTimeout	= Convert.ToInt32(objRestTimeout);

				object objPassword	= rkSubKey.GetValue("HAVAPass");
				// The stored password becomes both the default and the current password.
				if (objPassword != null)
				{
					m_HAVADefaultPassword		= objPassword.ToString();
					m_HAVAPassword				= objPassword.ToString();
				}

				object objRegisterGraph	= rkSubKey.GetValue("RegisterGraph");
				if (objRegisterGraph != null) m_bRegisterGraph	= Convert.ToBoolean(objRegisterGraph);

				object objURL	= rkSubKey.GetValue("InternetURL");
				if (objURL != null) m_strInternetURL	= objURL.ToString();

				object objShowVersion	= rkSubKey.GetValue("ShowVersion");
				if (objShowVersion != null) m_bShowVersion	= Convert.ToBoolean(objShowVersion);

				object objServer = rkSubKey.GetValue("CentralServer");
				if (objServer != null) m_strRemoteCentralServerIP =  objServer.ToString();

				object objTCPConnectTime	= rkSubKey.GetValue("TCPIPConnectTime");
				if (objTCPConnectTime != null) m_iTCPIPConnectTime = Convert.ToInt32(objTCPConnectTime);

				object objUDPPort	= rkSubKey.GetValue("HAVAPort");
				if (objUDPPort != null) m_iUDPPort = Convert.ToInt32(objUDPPort);

				object objDeviceName = rkSubKey.GetValue("DeviceName");
				if (objDeviceName != null) m_strDeviceName =  objDeviceName.ToString();

				object objRemoteDeviceName = rkSubKey.GetValue("RemoteDeviceName");
				if (objRemoteDeviceName != null) m_strRemoteDeviceName = objRemoteDeviceName.ToString();

				object objForceSWUpdate = rkSubKey.GetValue("ForceSoftwareUpdate");
				if (objForceSWUpdate != null) m_bForceSoftwareUpdate = Convert.ToBoolean(objForceSWUpdate);

				object objWLSName		= rkSubKey.GetValue("WirelessServiceFileName");
				if (objWLSName != null) m_strWirelessServiceFileName		= objWLSName.ToString();

				object objWirelessServiceName = rkSubKey.GetValue("WirelessServiceName");
				if (objWirelessServiceName != null) m_strWirelessServiceName =  objWirelessServiceName.ToString();

				object objNDISServiceName = rkSubKey.GetValue("NDISServiceName");
				if (objNDISServiceName != null) m_strNDISServiceName =  objNDISServiceName.ToString();

				subkey = "Software\\PrilaRio\\HAVAPCPlayer";

				RegistryKey rkPlayerKey;
	  
				// The player key is opened from the current-user root, not under the setup key,
				// and is read only if it exists.
				if((rkPlayerKey =	rk.OpenSubKey(subkey))!= null)
				{
					object objClientPath = rkPlayerKey.GetValue("InstallationPath");
					if (objClientPath != null) m_strClientPath =  objClientPath.ToString();

					object objClientVersion = rkPlayerKey.GetValue("Version");
					if (objClientVersion != null) m_strHAVAClientVersion =  objClientVersion.ToString();
				}


				object objHAVAConnected	= rkSubKey.GetValue("HAVAConnected");
				if (objHAVAConnected != null) m_bHAVAConnected	= Convert.ToBoolean(objHAVAConnected);

				object objEthernetConnected	= rkSubKey.GetValue("EthernetConnected");
				if (objEthernetConnected != null) m_bEthernetConnected	= Convert.ToBoolean(objEthernetConnected);

				// registry settings
				object objMultipleHAVA	= rkSubKey.GetValue("MultipleHava");
				if (objMultipleHAVA != null) m_bMultipleHAVA	= Convert.ToBoolean(objMultipleHAVA);

				// discovery settings
				object objHAVAConfigured	= rkSubKey.GetValue("HAVAConfigured");
				if (objHAVAConfigured != null) m_bHAVAConfigured	= Convert.ToBoolean(objHAVAConfigured);

				object objGetInfoOnClients	= rkSubKey.GetValue("GetInfoOnClients");
				if (objGetInfoOnClients != null) m_bGetInfoOnClients	= Convert.ToBoolean(objGetInfoOnClients);

				object objCheckPCConnected	= rkSubKey.GetValue("CheckPCConnected");
				if (objCheckPCConnected != null) m_bCheckPCConnected	= Convert.ToBoolean(objCheckPCConnected);

				object objIPConflicting		= rkSubKey.GetValue("IPConflicting");
				if (objIPConflicting != null) m_bIPConflicting		= Convert.ToBoolean(objIPConflicting);

				object objDeviceFound	= rkSubKey.GetValue("DeviceFound");
				if (objDeviceFound != null) m_bDeviceFound		= Convert.ToBoolean(objDeviceFound);

				object objHAVARemotelyConnected	= rkSubKey.GetValue("HAVARemotelyConnected");
				if (objHAVARemotelyConnected != null) m_bHAVARemotelyConnected	= Convert.ToBoolean(objHAVARemotelyConnected);

				object objVersionCompare		= rkSubKey.GetValue("VersionCompare");
				if (objVersionCompare != null) m_bVersionCompare		= Convert.ToBoolean(objVersionCompare);

				object objCheckNetworkType		= rkSubKey.GetValue("ValidateNetworkType");
				if (objCheckNetworkType != null) m_bValidateBNetworkType		= Convert.ToBoolean(objCheckNetworkType);

				object objSetClock		= rkSubKey.GetValue("SetClock");
				if (objSetClock != null) m_bSetClock		= Convert.ToBoolean(objSetClock);

				object objFilterName	= rkSubKey.GetValue("FilterName");
				if (objFilterName != null) m_strFilterName		= objFilterName.ToString();

				object objBufferring	= rkSubKey.GetValue("Buffering");
				if (objBufferring != null) m_bTimeShifting		= Convert.ToBoolean(objBufferring);

				object objUsersGuide	= rkSubKey.GetValue("UsersGuide");
				if (objUsersGuide != null) m_strUsersGuide		= objUsersGuide.ToString();


				// firmware udpate
				object objUpdateUrl		= rkSubKey.GetValue("UpdateURL");
				// One URL serves both the setup version check and the firmware version check.
				if (objUpdateUrl != null)
				{
					m_strSetupCheckVersionURL		= objUpdateUrl.ToString();
					m_strFirmwareCheckVersionURL = m_strSetupCheckVersionURL;
				}

				// Firmware file path
				object objFirmwarePath	= rkSubKey.GetValue("FirmwarePath");
				if (objFirmwarePath != null) m_strFirmwareFilesDir		= objFirmwarePath.ToString();

				// WLAN API path
				object objWlanApiPath = rkSubKey.GetValue("WlanApiPath");
				if (objWlanApiPath != null) m_strWlanApiPath = objWlanApiPath.ToString();
			}

			return true;
		}
        
		/// <summary>
		/// start of firmware update thread procedure
		/// </summary>
		/// <param name="bWait"></param>
		public void ThreadFirmwareUpdateWizard(ref bool bWait)
		{
			try
			{
				Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// Get the file path depending upon whether setup wizard or firmware update wizard 
				string strFileName		= "";
				// Only the Advanced firmware tab and the install-version step supply a file; at
				// any other step the file name stays empty.
				switch(m_Setuplocation)
				{
					
					case SetupLocation.enmAdvancedFirmwareUpdateTab:
                        //Update HAVAServer Firmware from Advanced setup
						strFileName = labelFirmwarimage.Text;
						break;
					
					case SetupLocation.enmInstallVersion :
						//Firmware update wizard (Continue button).
						strFileName = m_strNewFirmwareFilePath;
						break;
				}
				LogTrace("Firmware File path" , strFileName);
				buttonUpdate.Enabled= false;
				bool bOldAdvvanceSetupState	= buttonAdvanced.Enabled;
				buttonAdvanced.Enabled		= false;

				// A pending preparation image is flashed first and then cleared, so it runs only
				// once. The main image is flashed only if that first update succeeded.
				if(m_strPrepareFirmwareFilePath!= string.Empty &&
					m_strPrepareFirmwareFilePath != null)
				{
					UpdateHAVAServerFirmware(m_strPrepareFirmwareFilePath, m_iFirmwareFileType);
					m_strPrepareFirmwareFilePath = "";

					if(m_bFirmwareUpdateResult)
					{
						m_ConfigureHAVADevice.Reconnecting = true;						
                        // After the preparation flash, the box restarts. In access point mode it
                        // is looked for by SSID scan, otherwise by polling until the reset time
                        // passes; the thread runs in the background so it cannot keep the process
                        // alive.
                        if (m_ConfigureHAVADevice.AccessPointMode)
                            m_thdHAVAState = new Thread(new ThreadStart(ThreadProcs.ThreadScanSSIDs));
                        else
                			m_thdHAVAState = new Thread(new ThreadStart(ThreadProcs.IsHavaAvailable));

                        m_thdHAVAState.IsBackground = true;
						m_thdHAVAState.Start();
						
						timerCheckVersion.Start();
						CheckHAVAAvailable(true , false );
						// The result flag is cleared so that the check below reports only the
						// second flash.
						m_bFirmwareUpdateResult = false; 
						UpdateHAVAServerFirmware(strFileName , m_iFirmwareFileType);
					}
				}
				else
					UpdateHAVAServerFirmware(strFileName , m_iFirmwareFileType);

				buttonUpdate.Enabled = true;
				buttonAdvanced.Enabled =bOldAdvvanceSetupState;
				// bWait is set to true only when the last flash reported success.
				if(m_bFirmwareUpdateResult)
					bWait = true; 
			}	
			catch(Exception ex)
			{
				// On an exception the update button is enabled again and the cursor is set back to
				// the arrow.
				buttonUpdate.Enabled = true;
				buttonAdvancedSetup.Enabled = true;
                Cursor = System.Windows.Forms.Cursors.Arrow; 

				LogTrace(ex.Message);
				LogError(ex);
			}
			finally
			{
				
			}
		}
	}
}
