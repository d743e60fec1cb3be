/*
 * Declares managed COM interop definitions for a native configuration server: two callable
 * interfaces, an event interface with its matching delegate, and the enums and fixed-layout
 * structs passed across the boundary. None of the interface methods has a managed body; each call
 * goes through the runtime's COM interop, and the marshaling attributes decide how each string,
 * flag and struct is converted. Several IConfigure methods take structs by reference, so each
 * struct's field order, packing and array sizes must match the native layout byte for byte.
 * Warnings about missing XML doc comments are turned off for the whole file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace HAVAConfigLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IConfigure COM Interface wrapper class declaration
    /// </summary>
    [TypeLibType(4288)]
    [Guid("A0C473D0-A027-4565-A5C0-E82FA6E04E06")]
    [ComImport()]
    public interface IConfigure
    {

        #region IConfigure methods

        /// <summary>
        /// IConfigure has no InterfaceType attribute, so the runtime treats it as dual and binds
        /// its methods to vtable slots in declaration order. Inserting, removing or reordering a
        /// member shifts every later slot and makes calls land on the wrong native method. The
        /// DispId values are not consecutive and only label dispatch entries, so a new member needs
        /// the ID the native side defines, not the next free number.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init();


        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HAVASSIDFound();


        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConfigureHAVABox([MarshalAs(UnmanagedType.BStr), In] string bstrSSID);


        /// <summary>
        /// None of these methods sets PreserveSig, so a failing HRESULT is raised as an exception.
        /// A false result and a thrown COMException are therefore two separate failure paths that
        /// callers must handle. Each string goes out as a BSTR and nothing is copied back.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect([MarshalAs(UnmanagedType.BStr), In] string szSrvIp, [In] int lTimeOut, [MarshalAs(UnmanagedType.BStr), In] string bstrUserName, [MarshalAs(UnmanagedType.BStr), In] string bstrPassword);


        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();


        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveConfig();


        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetConfig();


        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceInstallFolder([MarshalAs(UnmanagedType.BStr), In] string szDeviceFolder);


        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetUpnpState();


        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SSIDCount();


        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListSSIDs([MarshalAs(UnmanagedType.BStr), In] string sAdapterDisplayname, [In] int lmsScanTime);


        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string, and the caller receives
        /// only that string.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSSIDName([In] uint iIndex);


        /// <summary>
        /// Strings passed by value are marshaled inward only, whether or not [In] is written, so
        /// the three unmarked strings behave like the adapter name.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetIPAddress([MarshalAs(UnmanagedType.BStr), In] string bstrAdapterName, [MarshalAs(UnmanagedType.BStr)] string szNewIPAddress, [MarshalAs(UnmanagedType.BStr)] string bstrSubNetMask, [MarshalAs(UnmanagedType.BStr)] string bstrGateway);


        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetIPAddress([MarshalAs(UnmanagedType.BStr), In] string bstrAdapterName);


        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentIP([MarshalAs(UnmanagedType.BStr)] string szAdapter);


        /// <summary>
        /// Both ref parameters are [In, Out]: their current values are sent, and whatever the
        /// native side writes replaces the caller's string and length. The bool result is a
        /// separate status from those outputs.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckKeySize([MarshalAs(UnmanagedType.BStr), In] string bstrKey, int iLength, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrNewKey, [In, Out] ref int iNewLength);


        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetKey([In] int iActive, int iIndex, [MarshalAs(UnmanagedType.BStr)] string bstrKey, int iLength);


        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetIPAuto([In] bool bEnableDHCP);


        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ConfigureProtectedSSID([MarshalAs(UnmanagedType.BStr)] string bstrAdapter, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, int iLength, int iIndex);


        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddWZCProfile([MarshalAs(UnmanagedType.BStr)] string bstrAdapter, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, int iLength, int iIndex);


        /// <summary>
        /// The bool result reports status, and the GUID text comes back through the ref BSTR, which
        /// is sent in and then overwritten.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAdapterGUID([MarshalAs(UnmanagedType.BStr)] string bstrAdapter, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pbstrGUID);


        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetSSIDPrivacy(uint iIndex);


        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ValidateFirmwareFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName, [In, Out] ref int iFileType);


        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateFirmWare([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, int iType);


        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EnableAutoDNS([In] bool bEnableDNS);


        /// <summary>
        /// The name and the authorization ID are both read and written, so callers must initialise
        /// them before the call.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLoggedInUser([MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrName, [In, Out] ref int lUserAuthorizationID);


        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ChangeUserPassword([MarshalAs(UnmanagedType.BStr)] string bstrPassword, int iUserAuthorizationID);


        /// <summary>
        /// hvc_geninfo holds inline arrays and so is not blittable. The marshaler builds a native
        /// copy, and only because of [Out] does it copy the filled result back into the caller's
        /// variable.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetHavaInfo([In, Out] ref hvc_geninfo stInfo);


        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetHavaStatus([In, Out] ref hvc_status stValue);


        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetAPConfig(int iNicType, [In, Out] ref hvc_apsetup stValue);


        /// <summary>
        /// The struct is passed by pointer, but with [In] only, anything the native side writes
        /// into it is not copied back to the caller.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetAPConfig([In] ref hvc_apsetup stValue);


        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBCastConfig([In, Out] ref hvc_broadcast stValue);


        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetBCastConfig([In] ref hvc_broadcast stValue);


        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetConfig([In] ref HAVA_Config stValue);


        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ConfigureAPHAVA(int iMode, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [MarshalAs(UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, int lBand, bool bSetChannel, int lChannel);


        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLoggedUser([In, Out] ref int lValue);


        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetUser(ref int lValue, [MarshalAs(UnmanagedType.BStr)] string bstrOldPassword, [MarshalAs(UnmanagedType.BStr)] string bstrNewPassword);


        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetHAVA();


        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsHAVAConnected();


        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RebootHAVA();


        /// <summary>
        /// The return value and bConnected are two different results: the bool return is the call's
        /// status and the ref flag holds the adapter state.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsAdapterConnected([MarshalAs(UnmanagedType.BStr)] string bstrAdapter, [In, Out] ref bool bConnected);


        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DissociateAdapter([MarshalAs(UnmanagedType.BStr)] string bstrAdapter);


        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetKeyID([MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrID);


        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetSSIDNetworkType(uint iIndex);


        /// <summary>
        /// This takes the same arguments as ConfigureProtectedSSID plus a trailing authentication
        /// mode. It has its own dispatch ID, so both methods remain separately callable.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ConfigureProtectedSSID2([MarshalAs(UnmanagedType.BStr)] string bstrAdapter, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, int iLength, int iIndex, uint iAuthenticationMode);


        /// <summary>
        /// The bool result is the status; the version is written back through the ref uint, which
        /// must be initialised because it is passed in as well.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetFirmwareFileInfo([MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In, Out] ref uint pulFileVersion);

        #endregion
    }

    /// <summary>
    /// IMonitoring COM Interface wrapper class declaration
    /// </summary>
    [TypeLibType(4288)]
    [Guid("93505CB6-ACB9-47EE-8093-24A6C00B6492")]
    [ComImport()]
    public interface IMonitoring
    {

        #region IMonitoring methods

        /// <summary>
        /// IMonitoring is also treated as dual, so the same rule holds: its three members are bound
        /// to vtable slots in this order.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginMonitering();


        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndMonitoring();


        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSrvAlive();

        #endregion
    }

    /// <summary>
    /// _IConfigureEvents COM Interface wrapper class declaration
    /// </summary>
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [Guid("BB684000-3584-4379-A66B-B6BBCD297B86")]
    [ComImport()]
    public interface _IConfigureEvents
    {

        #region _IConfigureEvents methods

        /// <summary>
        /// Unlike the interfaces above, this one sets InterfaceType explicitly. The delegate below
        /// repeats UpdateFirmwareStatus's parameter list, so a handler for this event has exactly
        /// the same shape.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateFirmwareStatus([In] int iValueX, int iValueY);

        #endregion
    }

    /// <summary>
    ///_IConfigureEvents_UpdateFirmwareStatusEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _IConfigureEvents_UpdateFirmwareStatusEventHandler([In] int iValueX, int iValueY);

    /// <summary>
    /// Every value is assigned explicitly, so reordering the members doesn't change the integer
    /// each one stands for.
    /// </summary>
    public enum HAVAInput
    {
        enmInternalTuner = 0,
        enmComposite = 1,
        enmSVideo = 2,
        enmComponent = 3
    }

    /// <summary>
    /// The link ConfigureAPHAVA sets up; numbered as enmNIC_IDX's WIFI.
    /// </summary>
    public enum enmHAVACommunication
    {
        /// <summary>
        /// This is the only member. default(enmHAVACommunication) is therefore 0, which has no name
        /// here.
        /// </summary>
        enmWifi = 2
    }

    /// <summary>
    /// hvc_apsetup structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct hvc_apsetup
    {
        /// <summary>
        /// With Pack = 4, the fields sit at fixed offsets: ifidx 0, dhcp_on 4, dhcp_first_ip 8–15,
        /// dhcp_ip_count 16 and bridge_on 20, for 24 bytes in total.
        /// </summary>
        public int ifidx;
        public int dhcp_on;
        /// <summary>
        /// ByValArray with SizeConst = 8 embeds eight bytes inline in the struct rather than a
        /// pointer to a separate buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 8)]
        public byte[] dhcp_first_ip;
        public int dhcp_ip_count;
        public int bridge_on;
    }

    /// <summary>
    /// hvc_broadcast structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct hvc_broadcast
    {
        /// <summary>
        /// The offsets are fixed: the six ints fill 0–23, p2p_server_ip takes 24–31,
        /// p2p_server_user 32–95, p2p_server_passwd 96–159 and p2p_server_port 160, for 164 bytes.
        /// Resizing any array moves every field after it.
        /// </summary>
        public int reserved0;
        public int rem_channel_flags;
        public int reserved1;
        public int rem_port_type;
        public int rem_port;
        public int upnp_port_count;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 8)]
        public byte[] p2p_server_ip;
        /// <summary>
        /// The user and password are raw 64-element sbyte blocks copied as they are. The marshaler
        /// does no text conversion, so turning them into strings is the caller's job.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 64)]
        public sbyte[] p2p_server_user;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 64)]
        public sbyte[] p2p_server_passwd;
        public int p2p_server_port;
    }

    /// <summary>
    /// hvc_geninfo structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct hvc_geninfo
    {
        /// <summary>
        /// The layout is 56 bytes: id 0–15, the three versions at 16, 20 and 24, eth_mac 28–33,
        /// wifi_mac 34–39 and sn 40–55. Byte arrays need no alignment, so no padding falls between
        /// them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 16)]
        public byte[] id;
        /// <summary>
        /// The versions are unsigned 32-bit values, so they map to the native fields without any
        /// sign conversion.
        /// </summary>
        public uint hw_ver;
        public uint fw_ver;
        public uint ir_ver;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 6)]
        public byte[] eth_mac;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 6)]
        public byte[] wifi_mac;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = (UnmanagedType)80, SizeConst = 16)]
        public byte[] sn;
    }

    /// <summary>
    /// hvc_status structure
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct hvc_status
    {
        /// <summary>
        /// The struct is twelve consecutive 4-byte ints at offsets 0 to 44, for 48 bytes. A field
        /// added anywhere but where the native struct has it shifts every later offset.
        /// </summary>
        public int eth_status;
        public int wifi_status;
        public int local_cnc;
        public int p2p_cnc;
        public int rpc_cnc;
        public int upnp_status;
        public int upnp_port;
        public int configured;
        public int rem_configured;
        public int external_port;
        public int p2p_status;
        public int p2p_error;
    }
}

#pragma warning restore 1591
