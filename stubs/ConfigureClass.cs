// Stand-in for the COM class HAVAConfigLib.ConfigureClass (the box's TCP configuration session
// and the PC's wireless adapter, declared in HAVAConfigLib/src/Interop.HAVAConfigLib.Coclass.cs,
// left out of the build: no COM here). Only the members the program calls, with the declared
// signatures, plus the configuration properties the program sets; it works on the one simulated
// box, HAVAStubs.SimulatedBox, whose PC-side fields stand for the PC's adapter.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using HAVAStubs;
using Box = HAVAStubs.SimulatedBox;

namespace HAVAConfigLib
{
    public class ConfigureClass
    {
        List<BoxNetwork> m_scan = new List<BoxNetwork>();

        // what SaveConfig sends to the box
        bool m_bDhcp = true, m_bAutoDns = true;
        string m_strKey = "";
        int m_iKeyIndex = 1;

        public event _IConfigureEvents_UpdateFirmwareStatusEventHandler UpdateFirmwareStatus;

        public int Mode { get; set; }
        public string SSID { get; set; }
        public string IPAddr { get; set; }
        public string MaskAddr { get; set; }
        public string GateAddr { get; set; }
        public string DNSAddrPrefered { get; set; }
        public string DNSAddrAlternate { get; set; }
        public int EncMode { get; set; }
        public int HAVAChannel { get; set; }
        public int HAVABand { get; set; }

        // ---- the TCP session with the box ----

        public virtual bool Connect([In] string szSrvIp, [In] int lTimeOut, [In] string bstrUserName, [In] string bstrPassword)
        {
            bool bOk = Box.Reachable && szSrvIp != null
                && (szSrvIp == Box.IP || szSrvIp == Box.ActiveAddress)
                && bstrPassword == Box.Password;
            Box.TcpConnected = bOk;
            return bOk;
        }

        public virtual void Disconnect()
        {
            Box.TcpConnected = false;
        }

        public virtual bool IsHAVAConnected()
        {
            return Box.TcpConnected && Box.Reachable;
        }

        public virtual bool SetIPAuto([In] bool bEnableDHCP)
        {
            m_bDhcp = bEnableDHCP;
            return true;
        }

        public virtual bool EnableAutoDNS([In] bool bEnableDNS)
        {
            m_bAutoDns = bEnableDNS;
            return true;
        }

        public virtual bool SetKey([In] int iActive, int iIndex, string bstrKey, int iLength)
        {
            if (bstrKey == null || iLength <= 0)
                return false;
            m_iKeyIndex = iActive;
            m_strKey = bstrKey.Length > iLength ? bstrKey.Substring(0, iLength) : bstrKey;
            return true;
        }

        /// <summary>Sends Mode (2 client, 3 access point), SSID, key, addresses, band and channel to the box.</summary>
        public virtual bool SaveConfig()
        {
            if (!IsHAVAConnected() || (Mode != 2 && Mode != 3) || SSID == null || SSID.Length == 0)
                return false;
            if (!m_bDhcp && (Box.IPInt(IPAddr) == 0 || Box.IPInt(MaskAddr) == 0))
                return false;
            Box.ApplyNetwork(2, Mode, SSID, EncMode, m_iKeyIndex, m_strKey, m_bDhcp, IPAddr, MaskAddr, GateAddr,
                m_bAutoDns, DNSAddrPrefered, DNSAddrAlternate, HAVABand, HAVAChannel > 0, HAVAChannel);
            return true;
        }

        public virtual bool ConfigureAPHAVA(int iMode, string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, string bstrEncKey, int iKeyLength, int lBand, bool bSetChannel, int lChannel)
        {
            if (!IsHAVAConnected() || !Box.HasWireless || bstrSSID == null || bstrSSID.Length == 0)
                return false;
            if (iEncMode != 0 && (bstrEncKey == null || bstrEncKey.Length == 0))
                return false;
            Box.ApplyNetwork(2, 3, bstrSSID, iEncMode, iActiveIndex, bstrEncKey, true, "", "", "",
                true, "", "", lBand, bSetChannel, lChannel);
            return true;
        }

        // ---- keys and firmware files ----

        /// <summary>10 or 26 hex digits become the 5 or 13 characters they spell; 5 or 13 characters and a 64-hex-digit WPA key stay.</summary>
        public virtual bool CheckKeySize([In] string bstrKey, int iLength, [In, Out] ref string bstrNewKey, [In, Out] ref int iNewLength)
        {
            string key = bstrKey ?? "";
            if (((key.Length == 10 || key.Length == 26 || key.Length == 64) && Box.IsHex(key)) || key.Length == 5 || key.Length == 13)
            {
                bstrNewKey = Box.NormalizeKey(key);
                iNewLength = bstrNewKey.Length;
                return true;
            }
            bstrNewKey = "";
            iNewLength = 0;
            return false;
        }

        /// <summary>The image's first line must be "HAVAFW slot kernel major minor"; iFileType gets its 64 KiB sector count.</summary>
        public virtual bool ValidateFirmwareFile([In] string bstrFileName, [In, Out] ref int iFileType)
        {
            int slot, kernel, major, minor;
            if (!Box.ReadFirmwareHeader(bstrFileName, out slot, out kernel, out major, out minor))
                return false;
            iFileType = Box.FirmwareSectors(bstrFileName);
            return true;
        }

        /// <summary>pulFileVersion = slot*10^8 + kernel*10^6 + major*1000 + minor, from the image's header line.</summary>
        public virtual bool GetFirmwareFileInfo(string bstrFilePath, [In, Out] ref uint pulFileVersion)
        {
            int slot, kernel, major, minor;
            if (!Box.ReadFirmwareHeader(bstrFilePath, out slot, out kernel, out major, out minor))
                return false;
            pulFileVersion = (uint)slot * 100000000u + (uint)kernel * 1000000u + (uint)major * 1000u + (uint)minor;
            return true;
        }

        // ---- the PC's wireless adapter ----

        public virtual void ListSSIDs([In] string sAdapterDisplayname, [In] int lmsScanTime)
        {
            lock (Box.Sync)
                m_scan = Box.PCAdapterTypes != 0 ? Box.NetworksInRange() : new List<BoxNetwork>();
        }

        public virtual uint SSIDCount()
        {
            return (uint)m_scan.Count;
        }

        public virtual string GetSSIDName([In] uint iIndex)
        {
            return iIndex < m_scan.Count ? m_scan[(int)iIndex].Name : "";
        }

        public virtual uint GetSSIDPrivacy(uint iIndex)
        {
            return iIndex < m_scan.Count ? m_scan[(int)iIndex].Privacy : 0;
        }

        public virtual uint GetSSIDNetworkType(uint iIndex)
        {
            return iIndex < m_scan.Count ? m_scan[(int)iIndex].NetworkType : 0;
        }

        public virtual bool IsSSIdFound([In] string szSSID, string szAdapterFriendlyName, [In] int lmsScanTime)
        {
            lock (Box.Sync)
                return Box.PCAdapterTypes != 0 && Box.FindNetwork(szSSID) != null;
        }

        public virtual bool GetAdapterTypes([In] string szAddapter, [In] ref int plAdapterTypes)
        {
            plAdapterTypes = Box.PCAdapterTypes;
            return Box.PCAdapterTypes != 0;
        }

        public virtual bool SetInfrastructureMode([In] string szAddapter, [In] bool varbDisconnectCurSSID)
        {
            if (Box.PCAdapterTypes == 0)
                return false;
            if (varbDisconnectCurSSID)
                Box.PCSSID = "";
            return true;
        }

        public virtual bool DissociateAdapter(string bstrAdapter)
        {
            Box.PCSSID = "";
            return Box.PCAdapterTypes != 0;
        }

        bool Join(string ssid, string key)
        {
            lock (Box.Sync)
            {
                BoxNetwork n = Box.PCAdapterTypes != 0 ? Box.FindNetwork(ssid) : null;
                if (n == null || !Box.KeyFits(n, key))
                    return false;
                Box.PCSSID = ssid;
                return true;
            }
        }

        public virtual bool ConfigureSSID([In] string szAddapter, [In] string szSSID)
        {
            return Join(szSSID, "");
        }

        public virtual bool ConfigureProtectedSSID(string bstrAdapter, string bstrSSID, string bstrKey, int iLength, int iIndex)
        {
            return Join(bstrSSID, bstrKey);
        }

        public virtual bool ConfigureProtectedSSID2(string bstrAdapter, string bstrSSID, string bstrKey, int iLength, int iIndex, uint iAuthenticationMode)
        {
            return Join(bstrSSID, bstrKey);
        }

        public virtual string GetActiveSSID([In] string szAddapter)
        {
            return Box.PCSSID;
        }

        public virtual bool IsAdapterConnected(string bstrAdapter, [In, Out] ref bool bConnected)
        {
            bConnected = Box.PCSSID != null && Box.PCSSID.Length > 0;
            return Box.PCAdapterTypes != 0;
        }

        public virtual string GetCurrentIP(string szAdapter)
        {
            return Box.PCSSID != null && Box.PCSSID.Length > 0 ? Box.PCIP : "0.0.0.0";
        }
    }
}
