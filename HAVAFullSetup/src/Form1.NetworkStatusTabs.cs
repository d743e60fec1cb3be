/*
 * Reads network and device status from m_HAVASrvConfig and shows it on four tabs of the setup
 * form: LAN, wireless, remote and general status. Each Get...Tab method first sends its queries to
 * the service. It turns the replies into display strings kept in shared m_str... fields, then
 * clears and refills its ListView with rows that pair a localized label with one of those fields.
 * Every query is checked on its own, so when one fails, the fields it would fill keep the text
 * from an earlier refresh. The remote tab calls GetHAVAIDKey, which looks up the device's friendly
 * name through m_RemViewClass. Two helpers map the registry language to a country name and an
 * internal input name to localized text.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using HAVASrvConfigLib;
using RemViewCnfgLib;
using HAVA_Config = HAVAConfigLib.HAVA_Config;
using System.Text;
using System.Management;

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
        #region LANTab
        /// <summary>
        /// Refreshes the LAN fields and rebuilds listViewLan from them. If GetConfig2 fails, only
        /// the DHCP server query and the list rebuild run, so the mode, address, MAC and status
        /// cells show older values. Any exception is logged with LogTrace and LogError and then
        /// swallowed.
        /// </summary>
        bool GetLANTabDetails()
        {
          
            try
            {               
                HAVA_Config havaConfig = new HAVA_Config();
                // GetConfig2 fills havaConfig for the LAN NIC, and its ip_fl and mac_addr values
                // are used further down.
                if (m_HAVASrvConfig.GetConfig2(enmNIC_IDX.enmLan, ref havaConfig))	/*Get the confifguartion of the LAN NIC. */
                {

                    int iUsingIPDHCP = 0;
                    int iUsingIPManually = 0;
                    int iUsingDNSDHCP = 0;
                    // Only iUsingIPDHCP decides the mode here: 1 means DHCP and any other value
                    // means static. If GetIPFlags fails, m_strHAVALanMode keeps its earlier text.
                    if (m_HAVASrvConfig.GetIPFlags(ref havaConfig, ref iUsingIPDHCP, ref iUsingIPManually, ref iUsingDNSDHCP))	/* Get the network type */
                    {
                        if (iUsingIPDHCP == 1)
                            m_strHAVALanMode = m_strDhcp;
                        else
                            m_strHAVALanMode = m_strStatic;
                    }

                    // The address fields are blanked before the status query, so a NIC that is not
                    // connected, or a failed query, shows empty cells instead of stale addresses.
                    m_strHAVAEhernetIPAddress = ""; /* Initializing the variables with empty strings. */
                    m_strHAVAEhernetSubnetMask = "";
                    m_strHAVAEhernetGateway = "";

                    tag_hvc_nic_status_s havaEthernetStatus = new tag_hvc_nic_status_s();
                    string strAddress = "";

                    if (m_HAVASrvConfig.GetNICStatus(enmNIC_IDX.enmLan, ref havaEthernetStatus, ref strAddress)) /* Getting the ethernet NIC status. */
                    {
                        // Addresses are filled in only when ip_fl is 1 or DHCP is in use, and also
                        // only when the NIC reports connected. In any other case the blanks set
                        // above remain.
                        if ((havaConfig.ip_fl == 1) ||
                            (iUsingIPDHCP == 1))
                        {
                            if (havaEthernetStatus.nic_status == __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_connected)
                            {
                                m_strHAVAEhernetIPAddress = strAddress;


                                UInt32 iSubnetMask = 0;

                                for (byte i = 0; i < havaEthernetStatus.masklen; ++i)
                                    iSubnetMask |= ((UInt32)1) << i;

                                string strTmp = "";

                                strTmp = (new System.Net.IPAddress(iSubnetMask)).ToString();
                                m_strHAVAEhernetSubnetMask = strTmp;

                                string strGateway = "";

                                if (0 < havaEthernetStatus.gw.ip4)
                                    strGateway = (new System.Net.IPAddress(havaEthernetStatus.gw.ip4)).ToString();

                                m_strHAVAEhernetGateway = strGateway;
                            }
                        }


                        m_strHAVALANMacID = "";

                        // Each of the first six MAC bytes is printed as two uppercase hex digits
                        // and the six pairs are joined with colons. For example, bytes
                        // 0x00,0x1A,0x2B,0x3C,0x4D,0x5E become "00:1A:2B:3C:4D:5E". The MAC field
                        // is refreshed only when GetNICStatus succeeds.
                        string strMacAddressBytes0 = (havaConfig.mac_addr[0]).ToString("X2"); /* Parsing the MAC ID. */
                        string strMacAddressBytes1 = (havaConfig.mac_addr[1]).ToString("X2");
                        string strMacAddressBytes2 = (havaConfig.mac_addr[2]).ToString("X2");
                        string strMacAddressBytes3 = (havaConfig.mac_addr[3]).ToString("X2");
                        string strMacAddressBytes4 = (havaConfig.mac_addr[4]).ToString("X2");
                        string strMacAddressBytes5 = (havaConfig.mac_addr[5]).ToString("X2");

                        m_strHAVALANMacID = strMacAddressBytes0 + ":" + strMacAddressBytes1 + ":" + strMacAddressBytes2 + ":" + strMacAddressBytes3 + ":" + strMacAddressBytes4 + ":" + strMacAddressBytes5;
                    }

                    // This switch runs even when GetNICStatus failed, and then it reads the status
                    // of the freshly built struct. Any status with no case here, such as absent,
                    // produces an empty cell.
                    switch (havaEthernetStatus.nic_status)			//get the ethernet status and write it out.
                    {
                        case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_disabled:
                            m_strHAVAEhernetStatus = m_strDisabled;
                            break;
                        case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_disconnected:
                            m_strHAVAEhernetStatus = m_strDisconnected;
                            break;
                        case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_obtaining_ip:
                            m_strHAVAEhernetStatus = m_strObtainingIP;
                            break;
                        case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_connected:
                            m_strHAVAEhernetStatus = m_strConnected;
                            break;
                        default:
                            m_strHAVAEhernetStatus = "";
                            break;
                    }
                    
                }
                // The DHCP server query runs whether or not GetConfig2 succeeded. If this query
                // fails, the DHCP server status and the IP range keep their earlier values.
                hvc_apsetup hvc_Ethernetsetup = new hvc_apsetup();
                if (m_HAVASrvConfig.GetAPConfig((int)(enmNIC_IDX.enmLan), ref hvc_Ethernetsetup))
                {
                    if (hvc_Ethernetsetup.dhcp_on == 1)			//write out the DHCP status.
                    {
                        m_strHAVALanDHCPServerStatus = m_strON;
                        Byte[] dhcpIP = hvc_Ethernetsetup.dhcp_first_ip;
                        string ipAddressFirst = "";

                        if (dhcpIP.Length > 0)
                        {
                            UInt32 IpDN = (((UInt32)dhcpIP[3]) << 24);
                            IpDN += (UInt32)(dhcpIP[2] << 16);
                            IpDN += (UInt32)(dhcpIP[1] << 8);
                            IpDN += dhcpIP[0];

                            ipAddressFirst = (new System.Net.IPAddress(IpDN)).ToString();
                        }

                        // When the first address is empty, no dot is found, so m_strHAVALanIPRange
                        // is left untouched and keeps its earlier value.
                        int iIndex = ipAddressFirst.LastIndexOf(".");
                        if (iIndex != -1)
                        {
                            string ipAddressLast = ipAddressFirst.Substring(0, iIndex + 1);				//compute the last IP 
                            string strNumber = ipAddressFirst.Substring(iIndex + 1, ipAddressFirst.Length - (iIndex + 1));
                            int iNumber = Convert.ToInt32(strNumber);
                            iNumber = iNumber + hvc_Ethernetsetup.dhcp_ip_count;
                            ipAddressLast = ipAddressLast + (iNumber.ToString());

                            m_strHAVALanIPRange = ipAddressFirst + " - " + ipAddressLast;
                        }
                    }
                    else
                    {
                        m_strHAVALanDHCPServerStatus = m_strOFF;
                        m_strHAVALanIPRange = "";
                    }
                }

                listViewLan.GridLines = true;

                // Clearing first means repeated refreshes replace the rows instead of adding to
                // them.
                listViewLan.Items.Clear();

               
                // Each row pairs a label read through ResourceReader with the current field value.
                // The order of the AddRange array below sets the order in which the rows appear.
                ListViewItem itemLANMode = new ListViewItem(new string[] { ResourceReader.GetString("str_524"), m_strHAVALanMode }, -1); //Add the values to the listview
                ListViewItem itemEthernetIPAddress = new ListViewItem(new string[] { ResourceReader.GetString("str_525"), m_strHAVAEhernetIPAddress }, -1);
                ListViewItem itemEthernetSubnetMask = new ListViewItem(new string[] { ResourceReader.GetString("str_526"), m_strHAVAEhernetSubnetMask }, -1);
                ListViewItem itemEthernetGateway = new ListViewItem(new string[] { ResourceReader.GetString("str_527"), m_strHAVAEhernetGateway },-1);
                ListViewItem itemEthernetMacID = new ListViewItem(new string[] {ResourceReader.GetString("str_528"), m_strHAVALANMacID },-1);
                ListViewItem itemLANDHCPSeverStatus = new ListViewItem(new string[] {ResourceReader.GetString("str_533"), m_strHAVALanDHCPServerStatus },-1);
                ListViewItem itemLANIPRange= new ListViewItem(new string[] {ResourceReader.GetString("str_529"), m_strHAVALanIPRange },-1);
                ListViewItem itemLANEthernetStatus = new ListViewItem(new string[] { ResourceReader.GetString("str_530"), m_strHAVAEhernetStatus }, -1);

                listViewLan.Items.AddRange(new ListViewItem[] {   
                    itemLANMode,  
                    itemEthernetIPAddress,
                    itemEthernetSubnetMask,
                    itemEthernetGateway,       
                    itemEthernetMacID,
                    itemLANDHCPSeverStatus,
                    itemLANIPRange,
                    itemLANEthernetStatus
                 });
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            // Returns true even after a failed query or a caught exception, so the result cannot
            // tell a caller that the refresh failed.
            return true;
        }

        #endregion

        #region WriteWirelessTabDetails
        /// <summary>
        /// Builds the wireless rows in listView2 the same way as the LAN tab. It adds the NIC mode,
        /// band and channel rows, and it may clear m_bHAVAWirelessMode when the adapter looks
        /// absent or unusable. Any exception is logged and then swallowed.
        /// </summary>
        bool GetWirelessTabDetails()
        {
            try
            {
                HAVA_Config havaConfig = new HAVA_Config();

                if (m_HAVASrvConfig.GetConfig2(enmNIC_IDX.enmWlan, ref havaConfig))	//get the wireless NIC configuration
                {
                    // hvc_nic_mode_valid is shown as managed and softap as access point. Any other
                    // mode value gives empty text and also skips the IP suffix below.
                    switch (havaConfig.mode)
                    {
                        case (int)hvc_nic_mode.hvc_nic_mode_valid:				//get the configuration
                            m_strHAVAWirelessMode = m_strManaged;
                            break;
                        case (int)hvc_nic_mode.hvc_nic_mode_softap:
                            m_strHAVAWirelessMode = m_strAccpoint;
                            break;
                        default:
                            m_strHAVAWirelessMode = "";
                            break;
                    }

                    int iUsingIPDHCP = 0;
                    int iUsingIPManually = 0;
                    int iUsingDNSDHCP = 0;
                    // Each else belongs to the nearest if, so the suffix is added only in managed
                    // mode. It is " - " plus the dynamic text when both iUsingIPDHCP and
                    // iUsingIPManually are 1, and the static text for every other combination. The
                    // switch above resets the mode text on each call, so the suffix never builds
                    // up.
                    if (m_HAVASrvConfig.GetIPFlags(ref havaConfig, ref iUsingIPDHCP, ref iUsingIPManually, ref iUsingDNSDHCP)) //if the configuration was successful get the network IP Flags status.
                        if (havaConfig.mode == (int)hvc_nic_mode.hvc_nic_mode_valid)		//if it is manage mode.
                            if ((iUsingIPDHCP == 1) && (iUsingIPManually == 1))				//if the NIC are used for DHCP and manual use
                                m_strHAVAWirelessMode = m_strHAVAWirelessMode + " - " + m_strDynamicIP;
                            else
                                m_strHAVAWirelessMode = m_strHAVAWirelessMode + " - " + m_strStaticIP;	//Write the value into the Wifi status

                    tag_hvc_nic_status_s havaNICStatus = new tag_hvc_nic_status_s();
                    string strAddress = "";

                    // Unlike the LAN method, the address block and the status switch are both
                    // inside this success check. If GetNICStatus fails, the wireless addresses and
                    // the status keep their earlier values.
                    if (m_HAVASrvConfig.GetNICStatus(enmNIC_IDX.enmWlan, ref havaNICStatus, ref strAddress))	//If it is wireless NIC mode
                        
                    {
                        // In access point mode the addresses are shown whatever the NIC status is.
                        // In managed mode they are shown only while the NIC reports connected.
                        if ((havaConfig.mode == (int)hvc_nic_mode.hvc_nic_mode_softap) ||
                            ((havaConfig.mode == (int)hvc_nic_mode.hvc_nic_mode_valid) && (havaNICStatus.nic_status == __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_connected)))
                        {
                            m_strHAVAIPAddress = strAddress; //If it is in ad-hoc send the strAddress to parse the hava addresses.


                            UInt32 iSubnetMask = 0;

                            for (byte i = 0; i < havaNICStatus.masklen; ++i)
                                iSubnetMask |= ((UInt32)1) << i;

                            string strTmp = "";

                            strTmp = (new System.Net.IPAddress(iSubnetMask)).ToString();
                            m_strHAVASubnetMask = strTmp;

                            string strGateway = "";

                            if (0 < havaNICStatus.gw.ip4)
                                strGateway = (new System.Net.IPAddress(havaNICStatus.gw.ip4)).ToString();

                            m_strHAVAGateway = strGateway;
                        }
                        else			//if wireless NIC is not connected
                        {
                            // This path is taken for a managed NIC that is not connected and for
                            // any unknown mode, and it leaves the address cells empty.
                            m_strHAVAIPAddress = "";
                            m_strHAVASubnetMask = "";
                            m_strHAVAGateway = "";
                        }


                        // Only the absent and disabled statuses clear m_bHAVAWirelessMode. No case
                        // in this method sets the flag back to true.
                        switch (havaNICStatus.nic_status)
                        {
                            case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_absent:
                                m_strHAVAWirelessStatus = m_strAbsent;
                                m_bHAVAWirelessMode = false;
                                break;
                            case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_disabled:
                                m_strHAVAWirelessStatus = m_strDisabled;
                                m_bHAVAWirelessMode = false;
                                break;
                            case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_disconnected:
                                m_strHAVAWirelessStatus = m_strDisconnected;
                                break;
                            case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_obtaining_ip:
                                m_strHAVAWirelessStatus = m_strObtainingIP;
                                break;
                            case __MIDL___MIDL_itf_HAVASrvConfig_0000_0004.hvc_nic_status_connected:
                                m_strHAVAWirelessStatus = m_strConnected;
                                break;
                            default:
                                m_strHAVAWirelessStatus = "";
                                break;
                        }
                    }

                    hvc_apsetup hvc_Wirelesssetup = new hvc_apsetup();
                    // The else belongs to the inner if, so the range is computed only in access
                    // point mode and cleared in every other mode. If GetAPConfig fails, the range
                    // keeps its earlier value.
                    if (m_HAVASrvConfig.GetAPConfig((int)(enmNIC_IDX.enmWlan), ref hvc_Wirelesssetup)) //Get the configuration
                        if (havaConfig.mode == (int)hvc_nic_mode.hvc_nic_mode_softap) //if it is AP mode.
                        {
                            Byte[] dhcpIP = hvc_Wirelesssetup.dhcp_first_ip;		//get the first DHCP IP
                            string ipAddressFirst = "";						//and last IP
                            if (dhcpIP.Length > 0)
                            {
                                UInt32 IpDN = (((UInt32)dhcpIP[3]) << 24);
                                IpDN += (UInt32)(dhcpIP[2] << 16);
                                IpDN += (UInt32)(dhcpIP[1] << 8);
                                IpDN += dhcpIP[0];

                                ipAddressFirst = (new System.Net.IPAddress(IpDN)).ToString();
                            }

                            int iIndex = ipAddressFirst.LastIndexOf(".");
                            if (iIndex != -1)
                            {
                                string ipAddressLast = ipAddressFirst.Substring(0, iIndex + 1);
                                string strNumber = ipAddressFirst.Substring(iIndex + 1, ipAddressFirst.Length - (iIndex + 1));
                                int iNumber = Convert.ToInt32(strNumber);
                                iNumber = iNumber + hvc_Wirelesssetup.dhcp_ip_count;
                                ipAddressLast = ipAddressLast + (iNumber.ToString());

                                m_strHAVAWirelessIPRange = ipAddressFirst + " - " + ipAddressLast;	// Add up the IP address and write them into the dialog.
                            }
                        }
                        else
                            m_strHAVAWirelessIPRange = "";				//initialize the IP Range as empty

                }

                // The MAC, channel and band are computed outside the GetConfig2 success check.
                // After a failed query they come from the freshly constructed havaConfig.
                m_strHAVAMacID = "";

                string strMacAddressBytes0 = (havaConfig.mac_addr[0]).ToString("X2");			//Parse the MAC Address
                string strMacAddressBytes1 = (havaConfig.mac_addr[1]).ToString("X2");
                string strMacAddressBytes2 = (havaConfig.mac_addr[2]).ToString("X2");
                string strMacAddressBytes3 = (havaConfig.mac_addr[3]).ToString("X2");
                string strMacAddressBytes4 = (havaConfig.mac_addr[4]).ToString("X2");
                string strMacAddressBytes5 = (havaConfig.mac_addr[5]).ToString("X2");

                m_strHAVAMacID = strMacAddressBytes0 + ":" + strMacAddressBytes1 + ":" + strMacAddressBytes2 + ":" + strMacAddressBytes3 + ":" + strMacAddressBytes4 + ":" + strMacAddressBytes5;
                // A MAC made of six zero bytes clears m_bHAVAWirelessMode, just as an absent or
                // disabled NIC does.
                if (havaConfig.mac_addr[0] == 0 && havaConfig.mac_addr[1] == 0 &&
                    havaConfig.mac_addr[2] == 0 && havaConfig.mac_addr[3] == 0 &&
                    havaConfig.mac_addr[4] == 0 && havaConfig.mac_addr[5] == 0)
                    m_bHAVAWirelessMode = false;

                /* Get Wifi Channel  and Band Info */
                int iFrequency = havaConfig.freq;
                m_strWiFiChannel = "";
                // A freq of -1 means no value and leaves the channel empty. Any other number,
                // including 0, is shown as it is.
                if (iFrequency != -1)
                {
                    m_strWiFiChannel = iFrequency.ToString();
                }

                int iBand = havaConfig.standard;
                m_strWiFiBand = "";
                // A standard of 0 or -1 is shown as auto, 1 as "A", 2 as "B" and 3 as "G". Any
                // other value leaves the band cell empty.
                if (iBand == 0 || iBand == -1)
                {
                    m_strWiFiBand = m_strAuto;
                }
                else if (iBand == 1)
                {
                    m_strWiFiBand = "A";
                }
                else if (iBand == 2)
                {
                    m_strWiFiBand = "B";
                }
                else if (iBand == 3)
                {
                    m_strWiFiBand = "G";
                }		

                listView2.GridLines = true;

                listView2.Items.Clear();

                
                ListViewItem itemWirelessMode = new ListViewItem(new string[] { ResourceReader.GetString("str_524"), m_strHAVAWirelessMode }, -1);	//Add the values into the listview
                ListViewItem itemWirelessIPAddress = new ListViewItem(new string[] { ResourceReader.GetString("str_525"), m_strHAVAIPAddress }, -1);
                ListViewItem itemWirelessSubnetMask = new ListViewItem(new string[] {ResourceReader.GetString("str_526"), m_strHAVASubnetMask }, -1);
                ListViewItem itemWirelessGateway = new ListViewItem(new string[] {ResourceReader.GetString("str_527"), m_strHAVAGateway }, -1);
                ListViewItem itemWirelessMacID = new ListViewItem(new string[] {ResourceReader.GetString("str_528"), m_strHAVAMacID }, -1);
                ListViewItem itemWirelessIPRange = new ListViewItem(new string[] {ResourceReader.GetString("str_529"), m_strHAVAWirelessIPRange},-1);
                ListViewItem itemWirelessStatus = new ListViewItem(new string[] {ResourceReader.GetString("str_530"), m_strHAVAWirelessStatus }, -1);
                ListViewItem itemWirelessBand = new ListViewItem(new string[] {ResourceReader.GetString("str_531"), m_strWiFiBand }, -1);
                ListViewItem itemWirelesschannel = new ListViewItem(new string[] { ResourceReader.GetString("str_532"), m_strWiFiChannel }, -1);

                // Here the status row is added before the IP range row, so the display order
                // differs from the order in which the items were built.
                listView2.Items.AddRange(new ListViewItem[] {   
                    itemWirelessMode, 
                    itemWirelessIPAddress,
                    itemWirelessSubnetMask,
                    itemWirelessGateway,
                    itemWirelessMacID,
                    itemWirelessStatus,
                    itemWirelessIPRange,
                    itemWirelessBand,              
                    itemWirelesschannel
                 });
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            // Returns true whatever happened above, just as the LAN method does.
            return true;

        }

        #endregion

        #region WriteRemoteTabDetails

        /// <summary>
        /// Fills listViewAdvancedRemote with the P2P server from the broadcast config and with the
        /// configured flag, P2P link and external address from the extended status. It also shows
        /// the central server and the friendly name that GetHAVAIDKey looks up. Fields whose query
        /// fails keep their earlier text, and exceptions are logged and swallowed.
        /// </summary>
        bool GetRemoteTabInformation()
        {
            try
            {


                hvc_broadcast hvc_bc = new hvc_broadcast();
                if (m_HAVASrvConfig.GetBCastConfig(ref hvc_bc))
                {
                    string strServerPort = hvc_bc.p2p_server_port.ToString();//Reading the p2p server port.

                    Byte[] ipB = hvc_bc.p2p_server_ip;
                    string strServerIP = "";//Reading the p2p server IP.
                    if (ipB.Length > 0)
                    {
                        UInt32 IpDN = (((UInt32)ipB[3]) << 24);
                        IpDN += (UInt32)(ipB[2] << 16);
                        IpDN += (UInt32)(ipB[1] << 8);
                        IpDN += ipB[0];

                        strServerIP = (new System.Net.IPAddress(IpDN)).ToString();
                    }
                    m_strP2pServer = strServerIP + " : " + strServerPort;  
                }

                string strExternalIP = "";
                tag_hvc_status_s2 hvc_s = new tag_hvc_status_s2();
                if (m_HAVASrvConfig.GetHavaStatus2(ref hvc_s, ref strExternalIP))//Reading the configured status and the p2p server port.
                {
                    // Only a value of 1 counts as yes or connected. Any other value of
                    // rem_configured or p2p_status is shown as no or disconnected.
                    if (hvc_s.rem_configured == 1)
                        m_strHAVARemoteConfig = m_strYes; 
                    else
                        m_strHAVARemoteConfig = m_strNo;

                    if (hvc_s.p2p_status == 1)
                        m_strP2pStatus = m_strConnected;
                    else
                        m_strP2pStatus = m_strDisconnected;

                    string strExternalPort = hvc_s.external_port.ToString();
                    // The external address joins the IP string returned with the status to
                    // external_port, in the same "ip : port" form as the P2P server.
                    m_strHAVARemoteExternalAddress = strExternalIP + " : " + strExternalPort;
                }

                // The central server cell shows the same m_strRemoteCentralServerIP that
                // GetHAVAIDKey passes to GetInfo.
                m_strHAVARemoteCentralServer = m_strRemoteCentralServerIP;
                // This call comes before the rows are built so that a friendly name it finds can
                // update m_strHAVARemoteName. Its return value is ignored.
                GetHAVAIDKey();

                listViewAdvancedRemote.GridLines = true;

                listViewAdvancedRemote.Items.Clear();

              
                ListViewItem itemAdvancedHAVAConfig = new ListViewItem(new string[] { ResourceReader.GetString("str_518"), m_strHAVARemoteConfig }, -1); // Adding the values into the listview
                ListViewItem itemAdvancedRemoteName = new ListViewItem(new string[] {  ResourceReader.GetString("str_519"), m_strHAVARemoteName }, -1);
                ListViewItem itemRemoteExternalAddress = new ListViewItem(new string[] {   ResourceReader.GetString("str_520"), m_strHAVARemoteExternalAddress }, -1);
                ListViewItem itemRemoteCentralServer = new ListViewItem(new string[] {   ResourceReader.GetString("str_521"), m_strHAVARemoteCentralServer }, -1);
                ListViewItem itemP2PServer = new ListViewItem(new string[] {   ResourceReader.GetString("str_522"),   m_strP2pServer }, -1);
                ListViewItem itemP2PStatus = new ListViewItem(new string[] {   ResourceReader.GetString("str_523"), m_strP2pStatus }, -1);

                listViewAdvancedRemote.Items.AddRange(new ListViewItem[] {   
                    itemAdvancedHAVAConfig, 
                    itemAdvancedRemoteName,
                    itemRemoteExternalAddress,
                    itemRemoteCentralServer,
                    itemP2PServer,
                    itemP2PStatus,
                 });
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Reads the box ID and key from the service, removes dashes from copies of them, and asks
        /// m_RemViewClass for the friendly name and comment. It returns false when m_HAVASrvConfig
        /// is null or when either returned string is null or empty, and the stored ID and key stay
        /// unchanged in that case. In every other case it returns true, even if a call fails or an
        /// exception is caught.
        /// </summary>
        bool GetHAVAIDKey()
        {
            try
            {
                string strFriendlyName = "", strFriendlyComment = "";

                if (m_HAVASrvConfig == null)															//if the HAVA server config is null
                    return (false);

                // The comment argument comes first and the name second. The comment value is
                // stored as the box ID and the name value as the box key.
                if (m_HAVASrvConfig.GetHavaIDKey(ref strFriendlyComment, ref strFriendlyName))     // if the ID and Key are valid.
                {
                    if (strFriendlyComment == null || strFriendlyName == null)
                        return (false);

                    if (strFriendlyComment.Length == 0 || strFriendlyName.Length == 0)
                        return (false);

                    //get the HAVA ID and the Key.
                    m_strHAVABoxID = strFriendlyComment;
                    m_strHAVABoxKey = strFriendlyName;

                    string strHAVABoxID = null;
                    string strHAVABoxKey = null;
                    // Only the copies passed to GetInfo lose their dashes, so "AB-CD" becomes
                    // "ABCD", while m_strHAVABoxID and m_strHAVABoxKey keep the dashes.
                    strHAVABoxID = m_strHAVABoxID.Replace("-", "");
                    strHAVABoxKey = m_strHAVABoxKey.Replace("-", "");      

                    if (!m_RemViewClass.GetInfo(m_strRemoteCentralServerIP, strHAVABoxID, strHAVABoxKey, ref m_strRemoteFriendlyName, ref m_strRemoteFriendlyNameComment))//call the api for getting the friendly name, and key
                    {
                       LogError("Error Getting GetInfo m_RemViewClass");
                    }
                    else
                    {
                        // A non-empty name from GetInfo becomes the displayed remote name.
                        // Otherwise the name from GetName is stored in m_strRemoteFriendlyName,
                        // with null turned into an empty string, and m_strHAVARemoteName keeps its
                        // earlier value.
                        if (m_strRemoteFriendlyName != null && m_strRemoteFriendlyName.Length > 0)
                            m_strHAVARemoteName = m_strRemoteFriendlyName;
                        else
                        {
                            m_strRemoteFriendlyName = m_HAVASrvConfig.GetName();
                            if (m_strRemoteFriendlyName == null)
                                m_strRemoteFriendlyName = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return(true);
        }

        #region WriteStatusInformation

        /// <summary>
        /// Fills listView3 with four rows: the configured flag, the local and remote client counts,
        /// and the internet access text. Exceptions are logged and swallowed, and the method
        /// returns true.
        /// </summary>
        bool GetStatusTabInformation()
        {
            try
            {
                /* Get the status of HAVA configured in the box */
                bool bConfigured = false;
                // bConfigured starts as false, so the row shows no unless IsConfigured sets the
                // flag to true.
                IsConfigured(ref bConfigured);
       
                if (bConfigured)
                    m_strHAVAStatusConfigured = m_strYes;				//get the flag value in configured
                else
                    m_strHAVAStatusConfigured = m_strNo;
                       


                hvc_status havaStatus = new hvc_status();
                // If GetHavaStatus fails, both client counts keep their earlier text. local_cnc
                // feeds the local count and p2p_cnc the remote count.
                if (m_HAVASrvConfig.GetHavaStatus(ref havaStatus))
                {
                    m_strActiveLocalClients = havaStatus.local_cnc.ToString();
                    m_strHAVAActiveRemoteClients = havaStatus.p2p_cnc.ToString();
                }

                listView3.GridLines = true;

                listView3.Items.Clear();

                
                ListViewItem itemHAVAConfigSatus = new ListViewItem(new string[] {ResourceReader.GetString("str_518"), m_strHAVAStatusConfigured }, -1);// Adding the values into the listview
                ListViewItem itemActiveLocalClients = new ListViewItem(new string[] { ResourceReader.GetString("str_505"), m_strActiveLocalClients }, -1);
                ListViewItem itemActiveRemoteClients = new ListViewItem(new string[] { ResourceReader.GetString("str_506"), m_strHAVAActiveRemoteClients }, -1);
              
                // m_strInternetAccess is not set in this method, so the row shows whatever the
                // field held already.
                ListViewItem itemInternetAccess = new ListViewItem(new string[] { ResourceReader.GetString("str_507"), m_strInternetAccess }, -1);
             
                listView3.Items.AddRange(new ListViewItem[] {   
                    itemHAVAConfigSatus,  
                    itemActiveLocalClients,
                    itemActiveRemoteClients,           
                    itemInternetAccess  
                 });
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Looks up the registry language in two parallel arrays that are matched by index. Both
        /// arrays must keep the same length and stay aligned, or the wrong country is shown.
        /// </summary>
        bool GetCountryFromInstallationLocale()
        {
            string strLang = sGetUserSelectedLangFromRegistry();
            string[] locale = new string[] { "en-US", "de-DE", "es-ES", "fr-FR", "it-IT", "nl-NL" };
            string[] country = new string[] { "United States", "Germany", "Spain", "France", "Italy", "Netherland" };
            

            int i;
            // The match is exact and case-sensitive. "fr-FR" stops at index 3 and gives "France",
            // while "fr-fr" or null finds nothing.
            for (i = 0; i < locale.Length; i++)
            {
                if (strLang == locale[i])
                    break;
            }
            // If the loop ran past the end, nothing matched, so the country is cleared and false
            // is returned.
            if (i == locale.Length)
            {
                m_strHAVACountry = "";
                return(false);
            }
            else
            {
                m_strHAVACountry = country[i];
                return true;
            }
         }

        /// <summary>
        /// Maps an internal input name to localized text from resources. Any name not listed here,
        /// including null, falls through to the default case and is returned unchanged. The switch
        /// labels must be constants, so these m_str...Input members are compile-time string
        /// constants.
        /// </summary>
        string GetLocalizedDeviceInput(string sDeviceInput)
        {
            string sOut = string.Empty;
            // The do/while(false) wrapper runs the switch exactly once and adds no looping.
            do
            {
                // If the sHAL Device is compisite : replace by the localized string
                switch (sDeviceInput)
                {
                    case m_strScartComponentInput: 
                        sOut = ResourceReader.GetString("str_617");
                        break;

                    case m_strScartCompositeInput: 
                        sOut = ResourceReader.GetString("str_618");
                        break;

                    case m_strCompositeInput: 
                        sOut = ResourceReader.GetString("str_619");
                        break;

                    case m_strComponentInput: 
                        sOut = ResourceReader.GetString("str_620");
                        break;

                    case m_strSVideoInput: 
                        sOut = ResourceReader.GetString("str_621");
                        break;

                    case m_strCoaxialRFInput: 
                        sOut = ResourceReader.GetString("str_622");
                        break;
                    case m_strAVCompositeVideoInput: 
                        sOut = ResourceReader.GetString("str_630");
                        break;
                    default: 
                        sOut = sDeviceInput;
                        break;
                }
            } while (false);
            return sOut;
        }

	}
}
