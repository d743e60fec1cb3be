// Stand-in for the COM class HAVASrvConfigLib.ConfigHAVASrvClass (the box's configuration
// server, declared in HAVASrvConfigLib/src/Interop.HAVASrvConfigLib.cs, left out of the
// build: no COM here). Only the members the program calls, with the declared signatures; every
// instance works on the one simulated box, HAVAStubs.SimulatedBox.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using HAVAStubs;
using HAVA_Config = HAVAConfigLib.HAVA_Config;
using Box = HAVAStubs.SimulatedBox;

namespace HAVASrvConfigLib
{
    /// <summary>
    /// Answers configuration calls from the box's in-memory fields on SimulatedBox rather than from
    /// any device. Init2 and InitIRInterface add this instance to Box.Sessions at most once until
    /// UnInit removes it, and only a password match in Init2 or SetUser lets login-gated calls such
    /// as ChangePassword, SetAPConfig and UpdateFirmware succeed. Failed IR and pattern calls leave
    /// a code in Box.LastIRError for GetLastIRError to read. UpdateFirmware raises
    /// UpdateProgressFirmWare for steps 0 through the sector count on the caller's thread before it
    /// stores the new version.
    /// </summary>
    public class ConfigHAVASrvClass
    {
        bool m_bInit;
        bool m_bLoggedIn;

        public event _IConfigHAVASrvEvents_ChannelScannedEventHandler ChannelScanned;
        public event _IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler UpdateProgressFirmWare;

        // ---- session ----

        public virtual bool Init2([In] string bstrDeviceName, [In] string bstrUserName, [In] string bstrPassword)
        {
            if (!Box.Up || bstrDeviceName == null || bstrDeviceName != Box.DeviceName)
                return false;
            if (!m_bInit)
                Interlocked.Increment(ref Box.Sessions);
            m_bInit = true;
            m_bLoggedIn = bstrPassword == Box.Password;
            return true;
        }

        public virtual bool UnInit()
        {
            if (m_bInit)
                Interlocked.Decrement(ref Box.Sessions);
            m_bInit = false;
            m_bLoggedIn = false;
            return true;
        }

        public virtual bool SetUser([In] string bstrUser, [In] string bstrPassword)
        {
            if (!m_bInit || bstrPassword != Box.Password)
                return false;
            m_bLoggedIn = true;
            return true;
        }

        public virtual bool GetUserId([In, Out] ref int pUserID)
        {
            if (!m_bLoggedIn)
                return false;
            pUserID = Box.UserId;
            return true;
        }

        public virtual bool ChangePassword([In] int iUserID, [In] string bstrPassword)
        {
            if (!m_bLoggedIn || iUserID != Box.UserId || bstrPassword == null)
                return false;
            Box.Password = bstrPassword;
            Box.PasswordSet = true;
            return true;
        }

        public virtual bool GetHAVAState()
        {
            return Box.Reachable;
        }

        public virtual string GetName()
        {
            return Box.Name;
        }

        public virtual bool SetName([In] string bstrValue)
        {
            if (bstrValue == null || bstrValue.Length == 0 || bstrValue.Length > 63)
                return false;
            Box.Name = bstrValue;
            return true;
        }

        // ---- information ----

        public virtual bool GetHavaInfo([In, Out] ref hvc_geninfo stInfo)
        {
            stInfo.id = IdBytes();
            stInfo.hw_ver = Box.HardwareVersion;
            stInfo.fw_ver = Box.FirmwareVersion;
            stInfo.ir_ver = Box.IRVersion;
            stInfo.eth_mac = Box.Copy(Box.EthMac, 6);
            stInfo.wifi_mac = Box.Copy(Box.WifiMac, 6);
            stInfo.sn = Encoding.ASCII.GetBytes(Box.Serial.PadRight(16, '\0').Substring(0, 16));
            return true;
        }

        public virtual bool GetHavaInfo3([In, Out] ref tag_hvc_geninfo_s2 info)
        {
            info.size = (uint)Marshal.SizeOf(typeof(tag_hvc_geninfo_s2));
            info.id = IdBytes();
            info.hw_ver = Box.HardwareVersion;
            info.fw_ver = Box.FirmwareVersion;
            info.ir_ver = Box.IRVersion;
            info.sn = Box.SBytes(Box.Serial, 40);
            byte[] cap = new byte[128];
            cap[0] = 1;                                 // a capability record follows
            if (Box.HasWireless)
                cap[5] |= 1;                            // wireless g
            else
                cap[4] |= 1;                            // wired only
            if (Box.HasTuner)
                cap[24] |= 1;                           // analog tuner
            cap[9] = (byte)Box.Inputs.Count;            // inputs
            if (Box.IsScart)
            {
                cap[16] = 1; cap[17] = 1; cap[18] = 40; cap[19] = 0;
                cap[40] = 1;                            // SCART connector
            }
            info.hw_cap = cap;
            return true;
        }

        static byte[] IdBytes()
        {
            byte[] id = new byte[16];
            string hex = Box.ID.Replace("-", "");
            for (int i = 0; i + 1 < hex.Length && i / 2 < 16; i += 2)
                byte.TryParse(hex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out id[i / 2]);
            return id;
        }

        public virtual bool GetHavaIDKey([In, Out] ref string bstrID, [In, Out] ref string bstrKey)
        {
            if (Box.ID.Length == 0 || Box.Key.Length == 0)
                return false;
            bstrID = Box.ID;
            bstrKey = Box.Key;
            return true;
        }

        public virtual bool GetHavaStatus([In, Out] ref hvc_status stValue)
        {
            stValue.eth_status = Box.EthStatus;
            stValue.wifi_status = Box.WifiStatus;
            stValue.local_cnc = Box.Sessions;
            stValue.p2p_cnc = 0;
            stValue.rpc_cnc = 0;
            stValue.upnp_status = Box.RemPortType == 1 && Box.Reachable ? 1 : 0;
            stValue.upnp_port = Box.RemotePort;
            stValue.configured = Box.Configuration;
            stValue.rem_configured = Box.RemChannelFlags != 0 ? 1 : 0;
            stValue.external_port = Box.RemotePort;
            stValue.p2p_status = P2PStatus();
            stValue.p2p_error = P2PError();
            return true;
        }

        // p2p_status 1 = connected to the remote-viewing server, 0 = idle; p2p_error 1 = server not reached
        static int P2PStatus() { return Box.RemChannelFlags != 0 && Box.RemoteServerReachable && Box.Up ? 1 : 0; }
        static int P2PError() { return Box.RemChannelFlags != 0 && !Box.RemoteServerReachable ? 1 : 0; }

        static void FillStatus2(ref tag_hvc_status_s2 s)
        {
            s.size = (uint)Marshal.SizeOf(typeof(tag_hvc_status_s2));
            s.locks = 0;
            s.local_cnc = Box.Sessions;
            s.p2p_cnc = 0;
            s.rpc_cnc = 0;
            s.upnp_status = Box.RemPortType == 1 ? __MIDL___MIDL_itf_HAVASrvConfig_0000_0005.enmUPNP_PORTMAP_SUCCESS : __MIDL___MIDL_itf_HAVASrvConfig_0000_0005.enmUPNP_PORTMAP_UNKNOWN;
            s.upnp_port = Box.RemotePort;
            s.configured = Box.Configuration;
            s.rem_configured = Box.RemChannelFlags != 0 ? 1 : 0;
            s.external_port = Box.RemotePort;
            s.p2p_status = P2PStatus();
            s.p2p_error = P2PError();
            s.external_ip = Address(Box.ExternalIP);
            s.tv_channel = Box.TVChannel;
        }

        static __MIDL___MIDL_itf_HAVASrvConfig_0000_0001 Address(string ip)
        {
            __MIDL___MIDL_itf_HAVASrvConfig_0000_0001 a = new __MIDL___MIDL_itf_HAVASrvConfig_0000_0001();
            a.ip6 = new int[3];
            a.ip4 = Box.IPInt(ip);
            return a;
        }

        public virtual bool GetHavaStatus2([In, Out] ref tag_hvc_status_s2 stHavaStatus, [In, Out] ref string bstrExternalIP)
        {
            FillStatus2(ref stHavaStatus);
            bstrExternalIP = Box.ExternalIP;
            return true;
        }

        public virtual bool GetHavaStatus3([In, Out] ref tag_hvc_status_s2 stHavaStatus)
        {
            FillStatus2(ref stHavaStatus);
            return true;
        }

        public virtual bool GetHAVAIPFrmIHava([In, Out] ref string bstrIP)
        {
            if (!Box.Reachable)
                return false;
            bstrIP = Box.ActiveAddress;
            return true;
        }

        // ---- network ----

        public virtual bool GetNICStatus([In] enmNIC_IDX nic, [In, Out] ref tag_hvc_nic_status_s stNicStatus, [In, Out] ref string bstrExternalIP)
        {
            int n = (int)nic;
            if (n != 1 && n != 2)
                return false;
            string ip, mask, gw;
            Box.NicAddress(n, out ip, out mask, out gw);
            stNicStatus.size = (uint)Marshal.SizeOf(typeof(tag_hvc_nic_status_s));
            stNicStatus.nic_idx = (__MIDL___MIDL_itf_HAVASrvConfig_0000_0003)n;
            stNicStatus.nic_status = (__MIDL___MIDL_itf_HAVASrvConfig_0000_0004)(n == 1 ? Box.EthStatus : Box.WifiStatus);
            stNicStatus.ip = Address(ip);
            stNicStatus.gw = Address(gw);
            stNicStatus.masklen = Box.MaskLength(mask);
            stNicStatus.has_signal_strength = 0;
            stNicStatus.has_noise_strength = 0;
            bstrExternalIP = ip;
            return true;
        }

        public virtual bool GetConfig2([In] enmNIC_IDX nic, [In, Out] ref HAVA_Config stValue)
        {
            int n = (int)nic;
            if (n != 1 && n != 2)
                return false;
            string ip, mask, gw;
            Box.NicAddress(n, out ip, out mask, out gw);
            bool wifi = n == 2;
            stValue.size = Marshal.SizeOf(typeof(HAVA_Config));
            stValue.version = 1;
            stValue.mac_addr = Box.Copy(wifi ? Box.WifiMac : Box.EthMac, 6);
            stValue.iftype = n;
            stValue.essid_fl = wifi && Box.WifiMode != 0 ? 1 : 0;
            stValue.essid = Box.SBytes(wifi ? Box.WifiSSID : "", 65);
            stValue.standard = wifi ? Box.WifiBand : 0;
            stValue.mode = wifi ? Box.WifiMode : 0;
            stValue.freq = wifi ? Box.WifiChannel : 0;
            stValue.ap_fl = 0;
            stValue.ap = new byte[6];
            stValue.nick_fl = 1;
            stValue.nick = Box.SBytes(Box.Name, 65);
            stValue.key_fl = wifi && Box.WifiEncMode != 0 ? 1 : 0;
            stValue.key_len = new sbyte[4];
            stValue.key_len[0] = (sbyte)(wifi ? Math.Min(Box.WifiKey.Length, 127) : 0);
            stValue.key = Box.SBytes(wifi ? Box.WifiKey : "", 256);
            bool dhcp = wifi ? (Box.WifiDhcp || Box.WifiMode == 3) : Box.EthDhcp;
            stValue.ip_fl = dhcp ? 0 : 1;
            stValue.ip = Box.Copy(Box.IPBytes(ip), 8);
            stValue.mask = Box.Copy(Box.IPBytes(mask), 8);
            byte[] bc = Box.IPBytes(ip), mb = Box.IPBytes(mask);
            for (int i = 0; i < 4; i++) bc[i] = (byte)(bc[i] | ~mb[i]);
            stValue.bcast = Box.Copy(bc, 8);
            stValue.gw = Box.Copy(Box.IPBytes(gw), 8);
            stValue.dns = new byte[16];
            if (!Box.DnsAuto)
            {
                Array.Copy(Box.IPBytes(Box.Dns1), 0, stValue.dns, 0, 4);
                Array.Copy(Box.IPBytes(Box.Dns2), 0, stValue.dns, 4, 4);
            }
            stValue.metric = 0;
            return true;
        }

        /// <summary>ipdhcp: address by DHCP; dnsdhcp: DNS by DHCP; for the NIC stValue was read from.</summary>
        public virtual bool GetIPFlags(ref HAVA_Config stValue, [In, Out] ref int ipdhcp, [In, Out] ref int dnsdhcp, [In, Out] ref int ipv6)
        {
            int n = stValue.iftype;
            if (n != 1 && n != 2)
                return false;
            bool dhcp = n == 2 ? (Box.WifiDhcp || Box.WifiMode == 3) : Box.EthDhcp;
            ipdhcp = dhcp ? 1 : 0;
            dnsdhcp = Box.DnsAuto ? 1 : 0;
            ipv6 = 0;
            return true;
        }

        public virtual bool GetAPConfig(int ifidx, [In, Out] ref hvc_apsetup stValue)
        {
            if (ifidx != 1 && ifidx != 2)
                return false;
            string ip, mask, gw;
            Box.NicAddress(ifidx, out ip, out mask, out gw);
            byte[] first = Box.IPBytes(ip);
            first[3] = (byte)(first[3] < 100 ? 100 : first[3] + 1);
            stValue.ifidx = ifidx;
            stValue.dhcp_on = ifidx == 2 && Box.WifiMode == 3 && Box.APDhcpOn ? 1 : 0;
            stValue.dhcp_first_ip = Box.Copy(ifidx == 2 && Box.APDhcpFirst != null ? Box.APDhcpFirst : first, 8);
            stValue.dhcp_ip_count = Box.APDhcpCount;
            stValue.bridge_on = 0;
            return true;
        }

        /// <summary>The access point's DHCP server (wireless NIC only): on/off, first address and count.</summary>
        public virtual bool SetAPConfig([In] ref hvc_apsetup stValue, [In] string bstrIPAddress)
        {
            if (!m_bLoggedIn || !Box.Up || !Box.HasWireless || stValue.ifidx != 2 || stValue.dhcp_first_ip == null)
                return false;
            Box.APDhcpOn = stValue.dhcp_on == 1;
            Box.APDhcpFirst = Box.Copy(stValue.dhcp_first_ip, 8);
            Box.APDhcpCount = stValue.dhcp_ip_count;
            return true;
        }

        public virtual bool ConfigureHAVABox(int iMode, [In] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [In] string bstrEncKey, int iKeyLength, bool bDHCP, [In] string bstrIPAddress, [In] string bstrSubnetMask, [In] string bstrGateway, bool bDNS, [In] string bstrPrefferedDnsServerAddress, [In] string bstrAlternateDnsServerAddress, int lBand, bool bSetChannel, int lChannel)
        {
            return ConfigureHava(2, iMode, bstrSSID, iEncMode, iActiveIndex, iCurrentIndex, bstrEncKey, iKeyLength, bDHCP, bstrIPAddress, bstrSubnetMask, bstrGateway, bDNS, bstrPrefferedDnsServerAddress, bstrAlternateDnsServerAddress, lBand, bSetChannel, lChannel);
        }

        /// <summary>iNICType 1 wired, 2 wireless; iMode 2 client, 3 access point (wireless only).</summary>
        public virtual bool ConfigureHava(int iNICType, int iMode, [In] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [In] string bstrEncKey, int iKeyLength, bool bDHCP, [In] string bstrIPAddress, [In] string bstrSubnetMask, [In] string bstrGateway, bool bDNS, [In] string bstrPrefferedDnsServerAddress, [In] string bstrAlternateDnsServerAddress, int lBand, bool bSetChannel, int lChannel)
        {
            if (!Box.Up)
                return false;
            if (iNICType == 2)
            {
                if (!Box.HasWireless || (iMode != 2 && iMode != 3) || bstrSSID == null || bstrSSID.Length == 0)
                    return false;
                if (iEncMode != 0 && (bstrEncKey == null || Box.NormalizeKey(bstrEncKey).Length == 0))
                    return false;
            }
            else if (iNICType != 1)
                return false;
            if (!bDHCP && (Box.IPInt(bstrIPAddress) == 0 || Box.IPInt(bstrSubnetMask) == 0))
                return false;
            Box.ApplyNetwork(iNICType, iMode, bstrSSID, iEncMode, iActiveIndex, bstrEncKey, bDHCP, bstrIPAddress, bstrSubnetMask, bstrGateway, bDNS, bstrPrefferedDnsServerAddress, bstrAlternateDnsServerAddress, lBand, bSetChannel, lChannel);
            return true;
        }

        public virtual bool GetBCastConfig([In, Out] ref hvc_broadcast stValue)
        {
            stValue.reserved0 = 0;
            stValue.rem_channel_flags = Box.RemChannelFlags;
            stValue.reserved1 = 0;
            stValue.rem_port_type = Box.RemPortType;
            stValue.rem_port = Box.RemotePort;
            stValue.upnp_port_count = Box.UpnpPortCount;
            stValue.p2p_server_ip = Box.Copy(Box.P2PServerIP, 8);
            stValue.p2p_server_user = Box.Copy(Box.P2PServerUser, 64);
            stValue.p2p_server_passwd = Box.Copy(Box.P2PServerPasswd, 64);
            stValue.p2p_server_port = Box.RemoteServerPort;
            return true;
        }

        public virtual bool SetBCastConfig([In] ref hvc_broadcast stValue)
        {
            Box.RemChannelFlags = stValue.rem_channel_flags;
            Box.RemPortType = stValue.rem_port_type;
            Box.RemotePort = stValue.rem_port;
            Box.UpnpPortCount = stValue.upnp_port_count;
            Box.P2PServerIP = Box.Copy(stValue.p2p_server_ip, 8);
            Box.P2PServerUser = Box.Copy(stValue.p2p_server_user, 64);
            Box.P2PServerPasswd = Box.Copy(stValue.p2p_server_passwd, 64);
            Box.RemoteServerPort = stValue.p2p_server_port;
            return true;
        }

        // ---- firmware ----

        public virtual bool UpdateFirmware([In] string bstrFilePath, int iFileType)
        {
            int slot, kernel, major, minor;
            if (!m_bLoggedIn || !Box.Up || !Box.ReadFirmwareHeader(bstrFilePath, out slot, out kernel, out major, out minor)
                || ((slot == 1 || slot == 2) && 2 - slot != Box.HardwareVersion / 1000000))   // slot 1 is type 1's, slot 2 type 0's
                return false;
            int steps = Box.FirmwareSectors(bstrFilePath);
            for (int x = 0; x <= steps; x++)
            {
                _IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler h = UpdateProgressFirmWare;
                if (h != null)
                    h(x, steps);
            }
            Box.FwKernel = kernel;
            Box.FwMajor = major;
            Box.FwMinor = minor;
            Box.LastFirmwareFile = bstrFilePath;
            Box.TcpConnected = false;       // the box restarts
            return true;
        }

        public virtual bool SetDriverParam([In] enmHAVA_DRIVER_PARAM id, [In] int PDATA)
        {
            lock (Box.Sync)
                Box.DriverParams[(int)id] = PDATA;
            return true;
        }

        // ---- video ----

        public virtual bool GetInputVideoFormat(int Check, [In, Out] ref tag_tv_format format)
        {
            bool signal = Box.CurrentInput >= 0 && Box.CurrentInput < Box.Inputs.Count
                && Box.SignalInputs.Contains(Box.Inputs[Box.CurrentInput].Name);
            format.size = Marshal.SizeOf(typeof(tag_tv_format));
            format.hSize = signal ? 720 : 0;
            format.vSize = signal ? Box.SignalLines : 0;
            format.freq = signal ? (Box.SignalLines == 576 ? 50 : 60) : 0;
            return true;
        }

        public virtual bool GetIAMAnalogVideoDecoderTVFormat([In, Out] ref int plFormat)
        {
            plFormat = Box.DecoderFormat;
            return true;
        }

        public virtual bool SetIAMAnalogVideoDecoderTVFormat(int lFormat)
        {
            foreach (KeyValuePair<string, int> s in Box.VideoStandards)
                if (s.Value == lFormat)
                {
                    Box.DecoderFormat = lFormat;
                    return true;
                }
            return false;
        }

        // ---- tuner ----

        public virtual bool GetTunerItf()
        {
            return Box.HasTuner;
        }

        public virtual bool GetTunerMap([In, Out] ref int iValue)
        {
            iValue = Box.TunerMap;
            return true;
        }

        public virtual bool IRMapTuner([In] int iInput)
        {
            if (iInput < -1 || iInput > 4)
                return false;
            Box.TunerMap = iInput;
            return true;
        }

        public virtual bool GetFixedChannel([In, Out] ref int Channels)
        {
            Channels = Box.FixedChannel;
            return true;
        }

        public virtual bool SetFixedChannel([In] int channel)
        {
            if (channel != -1 && !Box.ValidChannel(channel))
                return false;
            Box.FixedChannel = channel;
            return true;
        }

        public virtual bool GetFrequencyTable2Null([In, Out] ref int iCountry, [In, Out] ref int ltv_source, [In, Out] ref uint standard, [In, Out] ref int Entries)
        {
            int[] r = Box.ChannelRange(Box.TunerSource);
            iCountry = Box.TunerCountry;
            ltv_source = Box.TunerSource;
            // the box's standard number (0 NTSC_M, 1 PAL_B, 2 PAL_G, 3 PAL_D, 5 SECAM_L, 7 PAL_I,
            // 8 none, 9 PAL_M, 10 PAL_N, 11 PAL_H) of the decoder format it holds
            standard = (uint)Math.Max(0, Array.IndexOf(new uint[] { 1, 16, 64, 32, uint.MaxValue, 262144, uint.MaxValue, 256, 0, 512, 1024, 128 }, Box.TunerStandard));
            Entries = r[1] - r[0] + 1;
            return true;
        }

        public virtual bool GetFreqTable2([In, Out] ref int iCountry, [In, Out] ref int ltv_source, [In, Out] ref uint standard, [In, Out] ref int Entries, [In, Out] ref int MinFreqTable, [In, Out] ref int MaxFreqTable)
        {
            int[] r = Box.ChannelRange(Box.TunerSource);
            GetFrequencyTable2Null(ref iCountry, ref ltv_source, ref standard, ref Entries);
            MinFreqTable = Box.Frequency(r[0]);
            MaxFreqTable = Box.Frequency(r[1]);
            return true;
        }

        public virtual bool SetFrequencyTable2(int iCountry, int ltv_source, [In] uint standard, [In] int Entries, [In] ref tag_freq_channel_s FreqTable)
        {
            if (!Box.HasTuner || (ltv_source != 0 && ltv_source != 1))
                return false;
            Box.NewTable(iCountry, ltv_source, standard);
            return true;
        }

        public virtual bool SetFrequencyTable2Switch(int iCountry, int ltv_source)
        {
            if (!Box.HasTuner || (ltv_source != 0 && ltv_source != 1))
                return false;
            Box.SwitchTable(iCountry, ltv_source);
            return true;
        }

        /// <summary>
        /// Scans the current table between two frequencies in kHz (0, 0: the whole table). Raises
        /// ChannelScanned(frequency, end frequency, ref stop) on the caller's thread for each
        /// channel and stops when a handler sets stop. Afterwards GetScannedChannels lists what was found.
        /// </summary>
        public virtual bool Rescan(uint FromFreq, uint ToFreq)
        {
            if (!Box.HasTuner || Box.Scanning)
                return false;
            Box.Scan(FromFreq, ToFreq, delegate (int channel, int freq, int endFreq, bool found)
            {
                bool bStop = false;
                _IConfigHAVASrvEvents_ChannelScannedEventHandler h = ChannelScanned;
                if (h != null)
                    h(freq, endFreq, ref bStop);
                return bStop;
            });
            return true;
        }

        public virtual bool GetScannedChannels([In, Out] ref int Entries, [In, Out] ref int Channels)
        {
            List<int> list = Box.Channels;
            Entries = list.Count;
            Channels = list.Count > 0 ? list[0] : 0;
            return true;
        }

        public virtual bool GetScannedChannel([In] int iIndex, [In, Out] ref int pChannelNumber)
        {
            List<int> list = Box.Channels;
            if (iIndex < 0 || iIndex >= list.Count)
                return false;
            pChannelNumber = list[iIndex];
            return true;
        }

        public virtual bool SwitchChannel(int channel, int tv_input)
        {
            if (tv_input == 0)
            {
                // the box's own tuner
                if (!Box.HasTuner || !Box.ValidChannel(channel))
                    return false;
                Box.TVChannel = channel;
                return true;
            }
            BoxIRDevice d;
            lock (Box.Sync)
                if (!Box.IRDeviceOfInput.TryGetValue(tv_input, out d) || !Box.IRCodes.ContainsKey(Box.IRKey(d.DeviceType, d.DeviceId)))
                {
                    Box.LastIRError = SimulatedBox.IRErrorNotSupported;
                    return false;
                }
            string digits = channel.ToString();
            if (d.Digits > 0 && digits.Length < d.Digits)
                digits = digits.PadLeft(d.Digits, '0');
            lock (Box.Sync)
                Box.SentIR.Add("channel " + digits + (d.Enter != 0 ? " enter" : "") + " to " + Box.IRKey(d.DeviceType, d.DeviceId) + " on input " + tv_input);
            return true;
        }

        // ---- IR blaster ----

        /// <summary>Opens the session on the capture filter's interface, as Init2 does by name.</summary>
        public virtual bool InitIRInterface([In] object pUnkBaseFilter)
        {
            if (pUnkBaseFilter == null || !Box.Up)
                return false;
            if (!m_bInit)
                Interlocked.Increment(ref Box.Sessions);
            m_bInit = true;
            return true;
        }

        public virtual bool GetDeviceInfo2([In] int tvInput, [In, Out] ref tag_irb_devinfo info, [In, Out] ref uint iDeviceType, [In, Out] ref uint intID, [In] bool bProcessID)
        {
            if (tvInput < 0 || tvInput > 15)
            {
                Box.LastIRError = SimulatedBox.IRErrorBadInput;
                return false;
            }
            BoxIRDevice d = Box.IRDevice(tvInput);
            info.size = (uint)Marshal.SizeOf(typeof(tag_irb_devinfo));
            info.input = tvInput;
            info.devid = (int)d.DeviceId;
            info.key_time = d.KeyTime;
            info.min_time = d.MinTime;
            info.max_time = d.MaxTime;
            info.digits = d.Digits;
            info.enter = d.Enter;
            info.brand = Box.SBytes(d.Brand, 32);
            info.model = Box.SBytes(d.Model, 64);
            info.rc_tag = d.RcTag;
            iDeviceType = d.DeviceType;
            intID = d.DeviceId;
            return true;
        }

        public virtual bool SetDeviceInfo2([In] ref tag_irb_devinfo info, [In] uint iDeviceType, [In] uint intID, [In] bool bProcessID)
        {
            if (info.input < 0 || info.input > 15)
            {
                Box.LastIRError = SimulatedBox.IRErrorBadInput;
                return false;
            }
            BoxIRDevice d = Box.IRDevice(info.input);
            lock (Box.Sync)
            {
                d.DeviceType = iDeviceType;
                d.DeviceId = intID;
                d.KeyTime = Math.Max(d.MinTime, Math.Min(d.MaxTime, info.key_time));
                d.Digits = info.digits;
                d.Enter = info.enter;
                d.RcTag = info.rc_tag;
                d.Brand = Box.FromSBytes(info.brand);
                d.Model = Box.FromSBytes(info.model);
            }
            return true;
        }

        public virtual bool IRIsDeviceSupported([In] uint iDeviceType, [In] uint iDeviceId, [In, Out] ref bool bDeviceSupported)
        {
            lock (Box.Sync)
                bDeviceSupported = Box.IRCodes.ContainsKey(Box.IRKey(iDeviceType, iDeviceId));
            return true;
        }

        public virtual bool GetKeyMap([In] uint iDeviceType, [In] uint intID, [In, Out] ref string bstrCodes)
        {
            List<int> codes;
            lock (Box.Sync)
                if (!Box.IRCodes.TryGetValue(Box.IRKey(iDeviceType, intID), out codes))
                {
                    Box.LastIRError = SimulatedBox.IRErrorNotSupported;
                    return false;
                }
            StringBuilder sb = new StringBuilder();
            foreach (int c in codes)
                sb.Append((char)c);
            bstrCodes = sb.ToString();
            return true;
        }

        public virtual bool MasterReset([In] int iLevel)
        {
            if (iLevel < 0)
                return false;
            lock (Box.Sync)
            {
                // every level drops the IR devices loaded from code files
                foreach (string k in Box.IRDownloaded)
                    Box.IRCodes.Remove(k);
                Box.IRDownloaded.Clear();
            }
            return true;
        }

        /// <summary>bstrChar names the code file (see SimulatedBox.ReadCodeFile); iSize gets its length in bytes.</summary>
        public virtual bool IRDownLoadDevice([In] uint iDeviceType, [In] uint iDeviceId, [In, Out] ref string bstrChar, [In, Out] ref int iSize)
        {
            List<int> codes = Box.ReadCodeFile(bstrChar);
            if (codes == null)
            {
                Box.LastIRError = SimulatedBox.IRErrorBadFile;
                return false;
            }
            string k = Box.IRKey(iDeviceType, iDeviceId);
            lock (Box.Sync)
            {
                Box.IRCodes[k] = codes;
                if (!Box.IRDownloaded.Contains(k))
                    Box.IRDownloaded.Add(k);
            }
            iSize = (int)new System.IO.FileInfo(bstrChar).Length;
            return true;
        }

        public virtual bool SendKey([In] uint iDeviceType, [In] uint intID, System.SByte cKey)
        {
            List<int> codes;
            lock (Box.Sync)
            {
                if (!Box.IRCodes.TryGetValue(Box.IRKey(iDeviceType, intID), out codes) || !codes.Contains(cKey))
                {
                    Box.LastIRError = SimulatedBox.IRErrorNotSupported;
                    return false;
                }
                Box.SentIR.Add("key " + cKey + " to " + Box.IRKey(iDeviceType, intID));
            }
            return true;
        }

        public virtual bool GetLastIRError([In, Out] ref int phrError)
        {
            phrError = Box.LastIRError;
            return true;
        }

        // ---- IR learning ----

        public virtual bool LearnAndGetPattern([In] uint iKey, [In, Out] ref string bstrPattern, [In, Out] ref int iPatternSize)
        {
            Thread.Sleep(Math.Max(0, Box.LearnDelayMs));
            if (Box.LearnTimeout || !Box.Up)
            {
                Box.LastIRError = SimulatedBox.IRErrorLearnTimeout;
                return false;
            }
            bstrPattern = SimulatedBox.MakePattern(iKey);
            iPatternSize = bstrPattern.Length;
            Box.LastIRError = 0;
            return true;
        }

        static bool PatternFits(string bstrPattern, int iPatternSize)
        {
            if (bstrPattern == null || bstrPattern.Length == 0 || iPatternSize != bstrPattern.Length)
            {
                Box.LastIRError = SimulatedBox.IRErrorNoPattern;
                return false;
            }
            return true;
        }

        public virtual bool SendIRPattern(int code, int flags, [In] string bstrPattern, [In] int iPatternSize)
        {
            if (!PatternFits(bstrPattern, iPatternSize))
                return false;
            lock (Box.Sync)
                Box.SentIR.Add("pattern " + bstrPattern + " for key " + code);
            return true;
        }

        public virtual bool SetPattern([In] uint iDeviceType, [In] uint intID, [In] uint iKey, [In] string bstrPattern, [In] int iPatternSize)
        {
            if (!PatternFits(bstrPattern, iPatternSize) || iKey > 127)
                return false;
            lock (Box.Sync)
            {
                SortedDictionary<uint, string> p;
                string k = Box.IRKey(iDeviceType, intID);
                if (!Box.Patterns.TryGetValue(k, out p))
                    Box.Patterns[k] = p = new SortedDictionary<uint, string>();
                p[iKey] = bstrPattern;
            }
            return true;
        }

        public virtual bool SendPattern([In] uint iDeviceType, [In] uint intID, System.SByte cPattern)
        {
            lock (Box.Sync)
            {
                SortedDictionary<uint, string> p;
                string pattern;
                if (cPattern < 0 || !Box.Patterns.TryGetValue(Box.IRKey(iDeviceType, intID), out p) || !p.TryGetValue((uint)cPattern, out pattern))
                {
                    Box.LastIRError = SimulatedBox.IRErrorNoPattern;
                    return false;
                }
                Box.SentIR.Add("pattern " + pattern + " for key " + cPattern);
            }
            return true;
        }

        public virtual bool DeletePattern([In] uint iDeviceType, [In] uint intID, [In] uint iKey)
        {
            lock (Box.Sync)
            {
                SortedDictionary<uint, string> p;
                if (!Box.Patterns.TryGetValue(Box.IRKey(iDeviceType, intID), out p) || !p.Remove(iKey))
                {
                    Box.LastIRError = SimulatedBox.IRErrorNoPattern;
                    return false;
                }
            }
            return true;
        }

        public virtual bool DeleteAllPatterns([In] uint iDeviceType, [In] uint intID)
        {
            lock (Box.Sync)
                Box.Patterns.Remove(Box.IRKey(iDeviceType, intID));
            return true;
        }

        /// <summary>One character per learned key code, then a trailing "\0".</summary>
        public virtual bool GetPatternList([In] uint iDeviceType, [In] uint intID, [In, Out] ref string bstrPattern)
        {
            StringBuilder sb = new StringBuilder();
            lock (Box.Sync)
            {
                SortedDictionary<uint, string> p;
                if (Box.Patterns.TryGetValue(Box.IRKey(iDeviceType, intID), out p))
                    foreach (uint key in p.Keys)
                        sb.Append((char)key);
            }
            sb.Append('\0');
            bstrPattern = sb.ToString();
            return true;
        }

        public virtual bool GetLearnedDevice([In] uint iDeviceType, [In] uint intID, [In, Out] ref string bstrBrand, [In, Out] ref string bstrModel, [In, Out] ref int idevType)
        {
            lock (Box.Sync)
            {
                BoxLearnedDevice d;
                if (!Box.LearnedDevices.TryGetValue(Box.IRKey(iDeviceType, intID), out d))
                    d = new BoxLearnedDevice();     // nothing stored: empty names, type -1
                bstrBrand = d.Brand;
                bstrModel = d.Model;
                idevType = d.DeviceType;
            }
            return true;
        }

        public virtual bool SetLearnedDevice([In] uint iDeviceType, [In] uint intID, [In, Out] ref string bstrBrand, [In, Out] ref string bstrModel, [In, Out] ref int idevType)
        {
            BoxLearnedDevice d = new BoxLearnedDevice();
            d.Brand = bstrBrand ?? "";
            d.Model = bstrModel ?? "";
            d.DeviceType = idevType;
            lock (Box.Sync)
                Box.LearnedDevices[Box.IRKey(iDeviceType, intID)] = d;
            return true;
        }
    }
}
