/*
 * Runs the network and service steps of the device setup wizard. Page methods reset the form's
 * controls, fill labels from ResourceReader, set m_Setuplocation and a dialog ID, and
 * CheckHAVAServers routes between these pages depending on whether the device answers. Helper
 * methods query adapters through WMI, run netsh, ipconfig and arp as hidden processes, start and
 * stop Windows services with ServiceController, and talk to the device through m_HAVASrvConfig,
 * which needs InitHAVASrv before use and UninitHAVASrv after. The wireless card name in
 * m_sWiFiCardName is filled by CheckWifiCard or ForceRenewIPAddress and read by the address, SSID
 * and connection helpers. Exceptions are caught locally and sent to LogTrace and LogError, and
 * each page method returns true.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.ServiceProcess;
using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form , IMessageFilter
	{
		/// <summary>
		/// Restarts the wireless service through WZCCommand(true) and pins a static client address
		/// on the device's subnet before the page is drawn. Control text, visibility and enabled
		/// flags are set only after InitializeControls has run.
		/// </summary>
		private bool HAVASSIDAcessPointConnectionFailed()
		{
			try
			{
				WZCCommand(true);
				SetFixedHavaClientIPAddress();
				InitializeControls();
				
				labelTitle.Text					=	" " + ResourceReader.GetString("str_410");
				labelMessage.Text				=	string.Format(ResourceReader.GetString("str_411"), m_ConfigureHAVADevice.HAVAName);
				labelMessageLast.Text			=	ResourceReader.GetString("str_413");
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));

				labelMessage3.Text				=	ResourceReader.GetString("str_129");
				
				labelMessage3.Visible			=	true;
				labelMessageLast.Visible		=	true;
				buttonExit.Visible				=	true;
				buttonSkip.Visible				=	true;
				buttonNext.Visible				=	true;
				buttonBack.Visible				=	true;
				buttonRetry.Visible				=	true;

				buttonExit.Enabled				=	true;
				buttonNext.Enabled				=	true;
				buttonBack.Enabled				=	true;				
				buttonNext.Focus();

				// Dialog ID 83 is shared with ConnectManuallyToHAVASSID. The two pages are told
				// apart by the m_Setuplocation value and the help topic.
				SetDialogID(83);
				m_Setuplocation					=	SetupLocation.enmHAVASSIDAcessPointConnectionFailed;
				helpProvider1.SetHelpKeyword(this, "3rdparty.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Builds the same network changes and labels as HAVASSIDAcessPointConnectionFailed. The
		/// differences are the location value and the help topic, and this page does not enable the
		/// Back button.
		/// </summary>
		private bool ConnectManuallyToHAVASSID(string strSSID)
		{
			try
			{
				WZCCommand(true);
				SetFixedHavaClientIPAddress();
				InitializeControls();

				labelTitle.Text					=	" " + ResourceReader.GetString("str_410");
				labelMessage.Text				=	string.Format(ResourceReader.GetString("str_411"), m_ConfigureHAVADevice.HAVAName);
				labelMessageLast.Text			=	ResourceReader.GetString("str_413");
				makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));

				labelMessageLast.Visible		=	true;
				labelMessage3.Text				=	ResourceReader.GetString("str_129");
				labelMessage3.Visible			=	true;
				buttonExit.Visible				=	true;
				buttonSkip.Visible				=	true;
				buttonNext.Visible				=	true;
				buttonBack.Visible				=	true;
				buttonRetry.Visible				=	true;

				buttonExit.Enabled				=	true;
				buttonNext.Enabled				=	true;

				SetDialogID(83);
				m_Setuplocation					=	SetupLocation.enmConnectManuallyToHAVASSID;

				helpProvider1.SetHelpKeyword(this, "Connect_to_HAVA.htm");
				helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Changes no network settings and only redraws the form. Retry is enabled on this page.
		/// </summary>
		private bool HAVAConnectedEthernet()
		{
			try
			{
				InitializeControls();

				labelTitle.Text					=	ResourceReader.GetString("str_414");
				labelMessage.Text				=	ResourceReader.GetString("str_415");
				buttonNext.Visible				=	true;

				buttonExit.Visible				=	true;
				buttonSkip.Visible				=	true;
				buttonBack.Visible				=	true;
				buttonRetry.Visible				=	true;

				buttonExit.Enabled				=	true;
				buttonNext.Enabled				=	true;
				buttonRetry.Enabled				=	true;

				SetDialogID(12);
				m_Setuplocation					=	SetupLocation.enmHAVAConnectedEthernet;
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Restarts the wireless service, then puts the wireless card back on DHCP through
		/// ResetClientIPAddress. This undoes the static address set by SetFixedHavaClientIPAddress
		/// before the same-network page and its reset tip are shown.
		/// </summary>
		private bool ConnectToSameNewtork2()
		{
			try
			{
				WZCCommand(true);
				ResetClientIPAddress();	
				InitializeControls();

				labelTitle.Text					=	ResourceReader.GetString("str_420");
				labelMessage.Text				=	ResourceReader.GetString("str_421");
				DisplayTipMessage(m_strResetTip);
				buttonNext.Visible				=	true;

				buttonExit.Visible				=	true;
				buttonBack.Visible				=	true;
				buttonSkip.Visible				=	true;
				buttonRetry.Visible				=	true;

				buttonExit.Enabled				=	true;
				buttonBack.Enabled				=	true;
				
				SetDialogID(35);
				m_Setuplocation					=	SetupLocation.enmConnectToSameNewtork2;
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Probes the device once with no wait window and then picks the next page. Three traces:
		/// wireless with m_bCheckHAVANetwork and the device found goes to VideoTab. Wireless
		/// without the network check, device missing, in the init context goes to
		/// DevicePoweredOnEthernet. A wired context with the device missing on the detect tab, not
		/// reached from first-time WiFi, goes to HAVAConnectedEthernet.
		/// </summary>
		private bool CheckHAVAServers()
		{
			try
			{
				// iResult is 0 when the device answered and 1 otherwise. It is read only as a
				// found/not-found flag.
				int iResult			=  1;
				m_bHAVAConnected	=	CheckHAVAAvailable(false, true);
				
				if (m_bHAVAConnected)
					iResult  = 0;
				
				if (m_SetupConnectionContext == SetupConnectionContext.enmWireless)
				{
					if (m_bCheckHAVANetwork)
					{
						if (iResult == 0)	
							VideoTab();
						else
						{
							m_SettingsDialog.HAVAConnected(true);
							HavaNotFound();
						}									
					}
					else
					{
						if (iResult == 0)
							NetworkTab();
						else
						{	
							if (m_HAVAContext == SetupContext.enmInit)
							{
								DevicePoweredOnEthernet();
								m_SettingsDialog.HAVAConnected(true);
							}	
							else if (m_ContextRetry == ContextRetry.enmContextRetry1)
								ConnectToSameNewtork1();
							else 
								ConnectToSameNewtork2();
						}
					}
				}
				else
				{
					if (iResult == 0)
						NetworkTab();
					else if (m_TabContext == SetupTabContext.enmDetect && !m_bWiFiFromFirstTimeHAVA)
						HAVAConnectedEthernet();
					else
						Network_HAVAConnected();
				}
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}
	
		/// <summary>
		/// Returns true only when a device of class MEDIA whose instance ID equals m_strDeviceName
		/// is enumerated. An exception gives false.
		/// </summary>
		private bool CheckHAVADevice()
		{
			try
			{
				if (EnumerateDevice("MEDIA", m_strDeviceName)) return true;
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		/// <summary>
		/// Walks device indexes from 0 upward, with EnumerateDevices filling sbDeviceInstanceId
		/// each time. A result of -1 or -2 ends the walk. A result of 0 compares the filled ID with
		/// strDeviceName through string.CompareTo, and any other result just moves on to the next
		/// index. The method returns false when the walk ends without a match or throws.
		/// </summary>
		private bool EnumerateDevice(string strClassName, string strDeviceName)
		{
			bool			bRetry		=	false;
			try
			{
				StringBuilder	sbDeviceInstanceId	=	new StringBuilder("");
				int				iRetVal;
				UInt32			uiIndex		=	0;

				while (true)
				{
					iRetVal		=	DeviceInfo.DeviceInfo.EnumerateDevices(uiIndex++, strClassName, sbDeviceInstanceId);
					if (iRetVal == -2)
						break;
					if (iRetVal == -1)
						break;
					if (iRetVal == 0)
						if (strDeviceName.CompareTo(sbDeviceInstanceId.ToString()) == 0) return true;
				}
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return bRetry;
		}

		private bool GetNewFirmwareVersion()
		{
			try
			{
				// Both context fields are assigned first so they are already in place when
				// CheckSoftwareVersion runs. The method returns false on every path.
				m_TabContext	    =	SetupTabContext.enmNetwork;
				m_VersionCheck		=	SetupCheckVersion.enmCheckVersionUpdateFirmWare;
				CheckSoftwareVersion();
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		private bool ConfigureHAVAFirstTime()
		{
			try
			{
				// The wireless context is set before any check, so later pages see it even when no
				// card is found.
				m_SetupConnectionContext  =	SetupConnectionContext.enmWireless; 
				
				// Short-circuit order matters: CheckWifiCard fills m_sWiFiCardName, which
				// CheckAdapterType then tests. Each check shows its own failure page
				// (NotFoundAdapter or AdapterType) when it fails.
				if (CheckWifiCard() && CheckAdapterType())
				{
					if (m_HAVAContext == SetupContext.enmInit)
					{
						// IsHAVASSIDAvailable chooses and shows the next page itself, so its
						// result is not needed here.
						if (IsHAVASSIDAvailable())
						{
						}
					}
					else
						PCConnectedWirelessly();
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}


		/// <summary>
		/// Takes the first wireless card reported by IsWiFiCardAvailable and stores its name in
		/// m_sWiFiCardName. With no card it shows NotFoundAdapter and returns false. An exception
		/// returns true and leaves the stored name unchanged.
		/// </summary>
		private bool CheckWifiCard()
		{
			try
			{
				string strCardName		=	string.Empty;
				if (!IsWiFiCardAvailable(ref strCardName, false))
				{
					NotFoundAdapter();
					return false;
				}
				m_sWiFiCardName			=	strCardName;
				this.Cursor				=	Cursors.Arrow;
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				this.Cursor				=	Cursors.Arrow;
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Reads every MSNdis_MediaConnectStatus instance from root\WMI and stops at the first one
		/// whose InstanceName exactly equals strCardName. It returns true only when that instance's
		/// status is 0. No match, or a null Active or status value on an earlier instance (the
		/// unboxing cast throws), ends in false.
		/// </summary>
		private bool IsWiFiCardConnected(string strCardName)
		{
			try
			{
				ManagementClass oMgmtClass	=	new ManagementClass("root\\WMI", "MSNdis_MediaConnectStatus", null);
				ManagementObjectCollection oObjColl	=	oMgmtClass.GetInstances();
				foreach (ManagementObject oInst in oObjColl)
				{
					String sStrInstName		=	(string)oInst["InstanceName"];
					bool bBoolActive		=	(bool)oInst["Active"];
					UInt32 uiMediaConStat	=	(UInt32)oInst["NdisMediaConnectStatus"];
					
					if (sStrInstName	==	strCardName)
					{
						if (uiMediaConStat == 0 /*NdisMediaStateConnected*/)
							return true;
						break;
					}
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		private bool CheckAdapterType()
		{
			// Starts as true, so an exception leaves the card treated as compatible.
			bool bIsWiFiCardCompatible	=	true;
			try
			{
				// m_sWiFiCardName is passed by reference, so the call may replace the stored card
				// name.
				bIsWiFiCardCompatible	=	IsWIFiCardCompatible(ref m_sWiFiCardName);			
				if (! bIsWiFiCardCompatible) AdapterType();
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				this.Cursor				=	Cursors.Arrow;
				LogError(err);
			}
			// The cursor is reset on every path, including after AdapterType has shown its page.
			this.Cursor					=	Cursors.Arrow;
			return bIsWiFiCardCompatible;
		}

		/// <summary>
		/// Lists adapters reporting NetConnectionStatus=2 and returns true when one has the
		/// NetConnectionID "Local Area Connection", setting m_bEthernetConnected to match. If the
		/// query returns no adapters at all, m_bEthernetConnected keeps its previous value.
		/// </summary>
		private bool IsEthernetConnected()
		{
			try
			{
				ObjectQuery oMeasureQuery				
					= new ObjectQuery("SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionStatus=2");
				ManagementObjectSearcher oMgmtSearch	= new ManagementObjectSearcher(oMeasureQuery);
				ManagementObjectCollection oObjCollection = oMgmtSearch.Get();

				foreach(ManagementObject oMgmtobj in oObjCollection)
				{
					String sProductName	=	oMgmtobj["Name"].ToString();
					String sNetConnid	=	oMgmtobj["NetConnectionID"].ToString();
					if(sNetConnid	== "Local Area Connection")
					{
						m_bEthernetConnected = true;
						return true;
					}
					m_bEthernetConnected = false;
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		/// <summary>
		/// Drives netsh for the first adapter whose Name contains strCardName. With DHCP the
		/// arguments end in source=dhcp. A static request appends the address and mask, and, when a
		/// gateway is given, the gateway followed by metric 50.
		/// </summary>
		private bool SetWirelessAddress(string strCardName, string strAddress, 
											string strMask, string strGateway, bool bDhcp)
		{
			try
			{
				// A static request needs both an address and a mask. The gateway is optional.
				if  (!bDhcp)
					if ((strAddress == null) || (strMask == null)) return false;

				ManagementClass mcClass				=	new ManagementClass("Win32_NetworkAdapter");
				ManagementObjectCollection	mcObjs	=	mcClass.GetInstances();		
	
				foreach(ManagementObject oInst in mcObjs)
				{
					String						oProductName;
					oProductName					=	oInst["Name"].ToString();
					if(oProductName.IndexOf(strCardName) != -1)
					{
						String		netConnectionId	=	oInst["NetConnectionID"].ToString();
						if ((netConnectionId == null) || (netConnectionId == string.Empty))
							return false;
						// Double quotes are removed from the connection name so it stays a single
						// quoted netsh token.
						string args = "interface ip set address name=\"" + netConnectionId.Replace("\"", "") + "\" source=" + (bDhcp ? "dhcp" : "static");
						if (!bDhcp)
							args += " " + strAddress + " " + strMask;
						if (!bDhcp && (strGateway != null) && (strGateway != string.Empty))
							args += " " + strGateway + " 50";
						Process myProcess				=	new Process();
						myProcess.StartInfo.WindowStyle	=	ProcessWindowStyle.Hidden;
						myProcess.StartInfo.Arguments	=	args;
						myProcess.StartInfo.FileName	=	"netsh.exe";

						// True means netsh started and exited. Its exit code is not read.
						if (myProcess.Start())
						{
							myProcess.WaitForExit();		
							return true;
						}
						// Only the first adapter whose name matches is tried.
						break;
					}
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
				LogError(err.TargetSite.Name);
			}
			return false;
		}


		/// <summary>
		/// Does the same job through WMI instead of netsh. It acts on the first
		/// Win32_NetworkAdapterConfiguration whose Description starts with strCardName: DHCP calls
		/// EnableDHCP, and static calls EnableStatic followed by SetGateways with metric 1. The WMI
		/// return codes are only traced, and true is returned once a matching adapter has been
		/// handled.
		/// </summary>
		private bool SetWirelessAddress2(string strCardName, string strAddress, 
											string strMask, string strGateway, bool bDhcp)
		{
			try
			{
				ManagementClass mcClass				=	new ManagementClass("Win32_NetworkAdapterConfiguration");
				ManagementObjectCollection	mcObjs	=	mcClass.GetInstances();		

				foreach (ManagementObject mo in mcObjs)
				{
					string description				=	System.Convert.ToString(mo["Description"]);
					if ((description != null) && description.StartsWith(strCardName))
					{
						object oResult				=	null; 
						string strLog				=	"";
						UInt32 uiResult				=	0;
						if	(bDhcp)
						{
							strLog					=	"SetWirelessAddress(DHCP)";
							oResult					=	mo.InvokeMethod("EnableDHCP", (object[])null); 	
							if (oResult != null)
							{
								uiResult			=	System.Convert.ToUInt32(oResult);
								strLog				+=	"; Result=" + uiResult.ToString();
							}
							else 
								strLog				+= "; Result=<null>";
							LogTrace(strLog); 
						}
						else
						{
							string[] oIpAddresses		=	{ strAddress };
							string[] oSubnetMasks		=	{ strMask   };
							object[] params1			=	{ oIpAddresses, oSubnetMasks };
							strLog						=	"SetWirelessAddress(Static), IP="
															+ strAddress
															+ ", Mask="
															+ strMask;
							oResult						=	mo.InvokeMethod("EnableStatic", params1); 
							if (oResult != null)
							{
								uiResult				=	System.Convert.ToUInt32(oResult);
								strLog					+=	"; Result=" + uiResult.ToString();
							}
							else
								strLog					+= "; Result=<null>";
							LogTrace(strLog); 

							string[] oGateways			=	{ strGateway };
							UInt16[] oMetrics			=	{  1 };
							object[] params2			=	{ oGateways, oMetrics };
							strLog						=	"SetWirelessAddress(Static), Gateway="
															+ strGateway;
							oResult						=	mo.InvokeMethod("SetGateways", params2);
							if (oResult != null)
							{
								uiResult				=	System.Convert.ToUInt32(oResult);
								strLog					+=	"; Result=" + uiResult.ToString();
							}
							else
								strLog					+= "; Result=<null>";
							LogTrace(strLog); 
						}
						return true;
					}
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
				LogError(err.TargetSite.Name);
			}
			return false;
		}

		private bool SetFixedHavaClientIPAddress()
		{
			if ((m_HAVAClientIP		== null) || (m_HAVAClientIP.Length			< 1) ||
				(m_HAVAIPAddresss	== null) || (m_HAVAIPAddresss.Length			< 1))
				return false;

			int iHAVAAddr					=	m_HAVAIPAddresss.LastIndexOf(".");
			int iClientAddr					=	m_HAVAClientIP.LastIndexOf(".");

			string		strSubnet			=	m_HAVAIPAddresss.Substring(0   , iHAVAAddr);
			string		strClientSubnet		=	m_HAVAClientIP.Substring(0     , iClientAddr);
			if (strSubnet					!=	strClientSubnet)
				return false;

			string strMask								= "255.255.255.0";
			return SetWirelessAddress(m_sWiFiCardName, m_HAVAClientIP, strMask, m_HAVAIPAddresss, false);
		}

		
		/// <summary>
		/// Uses the same client-address guard, then switches the card to DHCP. The empty address
		/// strings are ignored because bDhcp is true.
		/// </summary>
		private bool ResetClientIPAddress()
		{
			if ((m_HAVAClientIP		== null) || (m_HAVAClientIP.Length			< 1))
				return false;

			return	SetWirelessAddress(m_sWiFiCardName ,"" ,"" ,"" , true);
		}

		/// <summary>
		/// Builds a quoted ipconfig command line. For example, renewing adapter W gives /renew "W",
		/// and a null or empty ID gives /release "". True means the process started and exited.
		/// </summary>
		private bool IPAddress(bool bRenew, string strAdapterID)
		{
			try
			{
				Process myProcess				=	new Process();

				string	args					=	null;
				if (bRenew)
					args						=	"/renew ";
				else
					args						=	"/release ";
				args							+=	"\"";
				args							+=	(strAdapterID == null) ? null : strAdapterID.Replace("\"", "");
				args							+=	"\"";

				LogTrace("IPAddress Arguments", args);

				myProcess.StartInfo.WindowStyle	=	ProcessWindowStyle.Hidden;
				myProcess.StartInfo.Arguments	=	args;
				myProcess.StartInfo.FileName	=	"ipconfig.exe";

				if (myProcess.Start())
				{
					myProcess.WaitForExit();		
					return true;
				}
				LogTrace("IP Renew release process failed");
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		/// <summary>
		/// Finds the card name if unknown, waits for a media connection, looks up the connection
		/// ID, then releases, renews and clears the ARP cache. Finally it waits up to 20 × 500 ms
		/// (10 s) for a usable address. bWiFiConnected ends true only when a connection ID was
		/// found. The method returns false on a failed renew or when no usable address appears; an
		/// exception returns true.
		/// </summary>
		private bool ForceRenewIPAddress(ref bool bWiFiConnected)
		{
			try
			{
				bWiFiConnected				=	false;
				if (m_sWiFiCardName			==	null)
				{
					string strCardName		=	null;
					IsWiFiCardAvailable(ref strCardName, false);
					m_sWiFiCardName			=	strCardName;
					LogTrace("WiFiCard Name");
					LogTrace(strCardName);
				}

				string						strCardID	=	null;
				// The pre-decrement runs the body at most 9 times from cnt = 10, sleeping 500 ms
				// after each, so the wait tops out at about 4.5 s.
				for (int cnt = 10; ((! IsWiFiCardConnected(m_sWiFiCardName)) &&
										(0 < -- cnt)); Thread.Sleep(500))
					LogTrace("ForceRenewIPAddress: IsWiFiCardConnected(" +
								m_sWiFiCardName + ") FAILED");

				// The ID lookup runs only for a connected card. Otherwise strCardID becomes an
				// empty string, and release and renew run with an empty name.
				if (IsWiFiCardConnected(m_sWiFiCardName))
				{
					for (int cnt = 10; ((! GetWiFiCardID(m_sWiFiCardName,
									ref strCardID)) &&
											(0 < -- cnt)); Thread.Sleep(500))
						LogTrace("ForceRenewIPAddress: GetWiFiCardID(" +
									m_sWiFiCardName + ") FAILED");
				}

				if (strCardID == null)
					strCardID				=	"";
				bWiFiConnected				=	(0 < strCardID.Length);
				LogTrace("ForceRenewIPAddress: " +
							"Releasing the IP address of Wi Fi card");
				if (!IPAddress(false, strCardID))
					LogTrace("ForceRenewIPAddress: ipconfig/release FAILED");
				LogTrace("ForceRenewIPAddress: " +
							"Renewing the IP address of Wi Fi card");
				if (!IPAddress(true, strCardID))
				{
					LogTrace("ForceRenewIPAddress: ipconfig/renew FAILED");
					return false;
				}
				LogTrace("ForceRenewIPAddress: Clearing the ARP cache");
				ClearARP("");

				string						strIP		=	null;
				int							iWaitMs		=	500;
				int							cntWaitMs	=	20;
				bool						bIpFound	=	false;
				for (int i = 0; i < cntWaitMs; i++)
				{
					strIP					=	m_HAVAConfig.GetCurrentIP(m_sWiFiCardName);
					LogTrace("ForceRenewIPAddress: PC IP Address", strIP);
					if (strIP != null)
					{
						if (strIP.StartsWith("169.254."))
						{	// Windows took over the IP and gave invalid addr
							bIpFound		=	false;
							break;
						}
						if (! strIP.Equals("0.0.0.0"))
						{	// valid IP address found
							bIpFound		=	true;
							break;
						}
					}
					Thread.Sleep(iWaitMs);
				}
				if (! bIpFound)
				{
					LogTrace("ForceRenewIPAddress: " +
								"PC IP Address (wrong)", strIP);
					return false;
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}


		/// <summary>
		/// Runs arp -d and adds a quoted adapter argument only when one is given.
		/// ForceRenewIPAddress passes "", so the arguments are just "-d ".
		/// </summary>
		private bool ClearARP(string strAdapterID)
		{
			try
			{
				Process myProcess				=	new Process();

				string	args					=	"-d ";
				if ((strAdapterID != null) && (0 < strAdapterID.Length))
				{
					args						+=	"\"";
					args						+=	strAdapterID.Replace("\"", "");
					args						+=	"\"";
				}
				LogTrace("ARP.EXE", args);

				myProcess.StartInfo.WindowStyle	=	ProcessWindowStyle.Hidden;
				myProcess.StartInfo.Arguments	=	args;
				myProcess.StartInfo.FileName	=	"arp.exe";

				if (myProcess.Start())
				{
					myProcess.WaitForExit();		
					return true;
				}
				LogTrace("ARP -d release process failed");
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		/// <summary>
		/// Uses the same connected-adapter query as IsEthernetConnected and matches on a
		/// case-sensitive substring of Name. An empty strAdapterName matches the first adapter,
		/// because IndexOf("") is 0.
		/// </summary>
		private bool GetWiFiCardID(string strAdapterName, ref string strCardID)
		{
			try
			{
				ObjectQuery						oMeasureQuery				
					=							new ObjectQuery(
						"SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionStatus=2");
				ManagementObjectSearcher		oMgmtSearch	=
													new ManagementObjectSearcher(oMeasureQuery);
				ManagementObjectCollection		oObjCollection
													=	oMgmtSearch.Get();

				foreach(ManagementObject oMgmtobj in oObjCollection)
				{
					String						sProductName	=	
														oMgmtobj["Name"].ToString();
					String						sNetConnid	=	
														oMgmtobj["NetConnectionID"].ToString();
					if (sProductName.IndexOf(strAdapterName) != -1) 
					{	// Wifi card found
						strCardID				=	sNetConnid;
						return true;
					}
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		/// <summary>
		/// Asks m_HAVAConfig for the card's type flags and accepts the card when bit 4 or bit 8 is
		/// set. For example, 12 returns true and 3 returns false. An exception returns false.
		/// </summary>
		private bool IsWIFiCardCompatible(ref string strCardName )
		{
			bool			bTrue		=	true;
			try             
			{
				int iDeviceType  = 0;
				m_HAVAConfig.GetAdapterTypes(strCardName, ref iDeviceType);

				if (Convert.ToBoolean(iDeviceType & 4) == bTrue ||
					Convert.ToBoolean(iDeviceType & 8) == bTrue )
					return true;
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}

		/// <summary>
		/// Takes only the first MSNdis_80211_ServiceSetIdentifier instance, returning its
		/// InstanceName as the card and true at once. When bAssignSSID is set, it also records the
		/// active SSID in m_sHomeNetworkSSID if the card is connected, or "" if not. With no
		/// instances it returns false and turns a null name into "".
		/// </summary>
		private bool IsWiFiCardAvailable(ref string strCardName, bool bAssignSSID)
		{
			try             
			{
				ManagementClass mcClass			=	new ManagementClass("root\\WMI", "MSNdis_80211_ServiceSetIdentifier", null);  
				ManagementObjectCollection mcObjs = mcClass.GetInstances();
				foreach (ManagementObject mobj in mcObjs)
				{
					String sInstanceName		=	(string) mobj["InstanceName"];
					strCardName					=	sInstanceName;
					if (bAssignSSID)
						if (IsWiFiCardConnected(strCardName))
						{
							String sActiveSSID		=	m_HAVAConfig.GetActiveSSID(strCardName);
							m_sHomeNetworkSSID			=	sActiveSSID;
						}
						else
							m_sHomeNetworkSSID			=	"";
					return true;
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			if (strCardName == null) strCardName = "";

			return false;
		}

		/// <summary>
		/// Returns true on every path. It shows NetworkTab when the device SSID is seen and
		/// HAVAReset otherwise; after an exception it shows neither page.
		/// </summary>
		private bool IsHAVASSIDAvailable()
		{
			bool							bIsSSIDAvailable	=	true;
			try
			{
				
				bIsSSIDAvailable = SSIDAvailable(m_strHAVASSID);

				if (bIsSSIDAvailable)
					NetworkTab();
				else 
					HAVAReset();
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		private bool SSIDAvailable(string strSSID)
		{
			bool bSSIDFound = false;
			try
			{
				// The scan runs on the stored wireless card for m_iSSIDScanTime. An exception
				// returns false.
				bSSIDFound = m_HAVAConfig.IsSSIdFound( strSSID, m_sWiFiCardName, m_iSSIDScanTime );
				this.Cursor	=	Cursors.Arrow;
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
				this.Cursor	=	Cursors.Arrow;
			}
			return bSSIDFound;
		}

		/// <summary>
		/// Opens a device session with an empty user and password, without SetUser. It then either
		/// checks the state once or polls until a deadline, and closes the session only if it was
		/// opened. Returns false when opening fails.
		/// </summary>
		private bool CheckHAVAAvailable(bool bApplyWaitTime, bool bSetUser)
		{
			bool	bActive	=	false;
			try
			{
				bActive		=	InitHAVASrv(false, "", "");
				if (bActive)
				{

					if (bApplyWaitTime)
					{
						DateTime	dtStart			=	DateTime.Now;
						// The wait window is m_iHAVABoxResetTimeout milliseconds. It is doubled
						// when m_sWepSSID is the active SSID and the auth mode is 3, 4 or 5; for
						// example, 30000 becomes 60 s.
						DateTime	dtEnd			=	dtStart.AddMilliseconds(m_iHAVABoxResetTimeout);
						if (m_sWepSSID != null && m_sWepSSID.Length > 0)
							if (m_iWepAuthMode == 0x3 ||
								m_iWepAuthMode == 0x4 ||
								m_iWepAuthMode == 0x5)
							{
								if (m_sWiFiCardName == null) m_sWiFiCardName = "";
								String sActiveSSID = m_HAVAConfig.GetActiveSSID(m_sWiFiCardName);
								if (m_sWepSSID == sActiveSSID)
									dtEnd = dtEnd.AddMilliseconds(m_iHAVABoxResetTimeout);
							}
						// Each failed check sleeps 1 s, so the state is read about once per
						// second. The last pass can run past the deadline by that sleep plus the
						// call time.
						while (dtEnd > DateTime.Now)
						{
							bActive	=	m_HAVASrvConfig.GetHAVAState();
							if (bActive)
							{
								LogTrace("GetHAVAState connected");
								break;
							}
							LogTrace("GetHAVAState not connected");
							Thread.Sleep(1000); 
						}
					}
					else
					{
						bActive	=	m_HAVASrvConfig.GetHAVAState();
						if (bActive)
							LogTrace("GetHAVAState connected");
						else
							LogTrace("GetHAVAState not connected");
					}
					UninitHAVASrv();
				}
				this.Cursor	=	Cursors.Arrow;
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
				this.Cursor	=	Cursors.Arrow;
			}
			return bActive;
		}

		/// <summary>
		/// Reads the state straight from m_HAVASrvConfig without opening or closing a session
		/// around the call.
		/// </summary>
		public bool IsHAVAConnected()
		{
			bool	bActive	=	false;
			try
			{
				bActive	=	m_HAVASrvConfig.GetHAVAState();
				if (bActive)
					LogTrace("GetHAVAState connected");
				else
					LogTrace("GetHAVAState not connected");
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return bActive;
		}

		public int GetHAVAResetTime()
		{
			return m_iHAVABoxResetTimeout;
		}

		/// <summary>
		/// Logs in with the default password, then sets the user's password. An exception is
		/// logged and returns false.
		/// </summary>
		private bool InitHAVASrv()
		{
			try
			{
				if (! m_HAVASrvConfig.Init2(m_strDeviceName, 
							m_HAVAUser, m_HAVADefaultPassword))
					return false;
				
				// SetUser's result is returned, so true needs both the default login and the
				// password change to succeed.
				return m_HAVASrvConfig.SetUser(m_HAVAUser, m_HAVAPassword);
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return false;
		}
	
		/// <summary>
		/// Starts the client at m_strClientPath when the path is non-empty. It returns true even
		/// when the start throws, and a null path throws and is logged.
		/// </summary>
		private bool LaunchPlayer()
		{
			try
			{
				if (m_strClientPath.Length != 0)
					Process.Start(m_strClientPath);
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}
		/// <summary>
		/// Opens a device session with the given credentials and calls SetUser only when bSetuser
		/// is set. True means the session opened and, if asked, the user was set.
		/// </summary>
		private bool InitHAVASrv(bool bSetuser, string strUser, string strPassword)
		{
			try
			{
				if (!m_HAVASrvConfig.Init2(m_strDeviceName ,strUser ,strPassword))
					return false;
				if (bSetuser)
					return m_HAVASrvConfig.SetUser(strUser, strPassword);
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false only when UnInit reports failure. An exception still returns true.
		/// </summary>
		private bool UninitHAVASrv()
		{
			try
			{
				if (!m_HAVASrvConfig.UnInit())
					return false;
			}
			catch (Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Starts or stops the local service named m_strWZCSvcName. When m_bWlanApiInstalled is
		/// set, stop requests are skipped. Waits are 10 s for start and 5 s for stop; a timeout
		/// throws and is caught, so the method returns true on every path.
		/// </summary>
		private bool WZCCommand(bool bStart)
		{
			try
			{
				if (m_bWlanApiInstalled && (! bStart))	// Ignore request to Stop
					return true;	// By doing nothing, we act as if service stopped

				ServiceController oService	=	new ServiceController(m_strWZCSvcName, ".");
				if (bStart)
				{
					if (oService.Status			==	ServiceControllerStatus.Running)  return true;
					oService.Start();
					oService.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(10000));
				}
				else
				{
					if (oService.Status			==	ServiceControllerStatus.Stopped) return true;
					oService.Stop();
					oService.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(5000));
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}
		

		/// <summary>
		/// Starts the wireless service with a 10 s wait, then the NDIS service with a 2 s wait, but
		/// only once the first service is running. If the wireless service is already running, the
		/// method returns at once without checking the NDIS service.
		/// </summary>
		private bool RunHAVASrv()
		{
			try
			{
				ServiceController	oService = new ServiceController(m_strWirelessServiceFileName, ".");
				if (oService.Status == ServiceControllerStatus.Running) return true;
				oService.Start();
				oService.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(10000));			

				if (oService.Status == ServiceControllerStatus.Running) 
				{
					ServiceController oNdisService = new ServiceController(m_strNDISServiceName, ".");					
					if (oNdisService.Status != ServiceControllerStatus.Running) 
					{
						oNdisService.Start();
						oNdisService.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(2000));			
					}
				}
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		/// <summary>
		/// Stops the wireless service with a 10 s wait. It returns true on every path, even when
		/// stopping fails.
		/// </summary>
		private bool StopHAVASrv()
		{
			try
			{
				ServiceController	oService = new ServiceController(m_strWirelessServiceFileName, ".");
				if (oService.Status == ServiceControllerStatus.Stopped) return true;
				oService.Stop();
				oService.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(10000));
			}
			catch(Exception err)
			{
				LogTrace(err.Message);
				LogError(err);
			}
			return true;
		}

		private bool LogError(Exception objException)
		{
			return m_ErrorLog.WriteToLog(false,objException);
		}
	
		private bool LogError(string strErrorDesc)
		{
			return m_ErrorLog.WriteToLog(strErrorDesc);
		}

		/// <summary>
		/// Appends the time as unpadded hour:minute:second:millisecond, for example 9:5:3:7, and
		/// writes the line to the Trace listeners.
		/// </summary>
		private bool LogTrace(string strErrorDesc)
		{
			string strLogText = "HAVA Setup Wizard :" + strErrorDesc + "\tTime : " + DateTime.Now.Hour.ToString()+":"+DateTime.Now.Minute.ToString()
				+ ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString(); 
			Trace.WriteLine(strLogText);
			return true;
		}

		private bool LogTrace(string strDesc, string strText)
		{
			string strLogText = "HAVA Setup Wizard :" + strDesc + " " + strText + "\tTime : " + DateTime.Now.Hour.ToString()+":"+DateTime.Now.Minute.ToString()
				+ ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString(); 
			Trace.WriteLine(strLogText);
			return true;
		}

		// Same as LogTrace except also writes to the error log.
		private bool LogErrorTrace(string strDesc, string strText)
		{
			// The error log copy has no timestamp. Only the Trace copy gets the time appended.
			string strLogText = "HAVA Setup Wizard :" + strDesc + " " + strText;
			m_ErrorLog.WriteToLog(strLogText);
			strLogText += "\tTime : " + DateTime.Now.Hour.ToString()+":"+DateTime.Now.Minute.ToString()
				+ ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString(); 
			Trace.WriteLine(strLogText);
			return true;
		}
	}
}
