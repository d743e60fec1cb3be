/*
 * Declares the managed side of a COM configuration component. It has an IDispatch event interface
 * with two callbacks, one reporting a pair of progress values and one reporting each scanned
 * frequency range with a write-back flag. It also declares delegate types that mirror those
 * callbacks, and value structs with sequential 4-byte packing whose fields are typed by the enums
 * declared alongside them. Several structs embed the four-int address struct inline, and many
 * begin with a size field that nothing here assigns. Each struct's layout, not its name, decides
 * what native memory it matches.
 */
namespace HAVASrvConfigLib
{
    
    
    /// <summary>
    /// InterfaceType(2) is ComInterfaceType.InterfaceIsIDispatch and TypeLibType(4096) is
    /// TypeLibTypeFlags.FDispatchable, so calls arrive through IDispatch::Invoke. The DispId on
    /// each method, not its position, selects which one runs. Renumbering a DispId breaks the match
    /// with the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(2)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4096)]
    [System.Runtime.InteropServices.GuidAttribute("178348B0-0DB2-4608-91B9-A9C2127EDEFE")]
    public interface _IConfigHAVASrvEvents
    {

        /// <summary>
        /// DispId 1. Both ints are passed by value, so nothing the handler does to them reaches the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void UpdateProgressFirmWare([System.Runtime.InteropServices.In()] int iXValue, int iYValue);

        /// <summary>
        /// DispId 2. Because bStopScan is both In and Out, the handler sees the caller's current
        /// value, and whatever it leaves there is copied back to the caller once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ChannelScanned(int iMinFreq, int iMaxFreq, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool bStopScan);
    }
    
    /// <summary>
    /// Has the same parameter list and order as ChannelScanned, so a method of this type can be
    /// bound to that event. ComVisible(false) keeps the delegate type itself out of COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IConfigHAVASrvEvents_ChannelScannedEventHandler(int iMinFreq, int iMaxFreq, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool bStopScan);
    
    /// <summary>
    /// Mirrors UpdateProgressFirmWare parameter for parameter. Reordering either side would swap
    /// the values a handler receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler([System.Runtime.InteropServices.In()] int iXValue, int iYValue);
    
    /// <summary>
    /// An address value that is embedded inline in several structs below. ip6 takes three ints at
    /// offsets 0 to 11 and ip4 sits at offset 12, so the struct is 16 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct __MIDL___MIDL_itf_HAVASrvConfig_0000_0001
    {
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
        public int[] ip6;
        
        public int ip4;
    }
    
    /// <summary>
    /// Typed field: tag_hvc_remote_s.rem_port_type. The names start at 1, so a zeroed field holds
    /// no named value.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0002
    {
        
        enmREM_PORT_UPNP = 1,
        
        enmREM_PORT_MANUAL = 2,
    }
    
    /// <summary>
    /// Uses the same numbers as enmNIC_IDX, but the two are distinct types and need a cast to
    /// convert. Zero has no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0003
    {
        
        enmNIC_IDX_ETH = 1,
        
        enmNIC_IDX_WIFI = 2,
    }
    
    /// <summary>
    /// The named values are 0, 2, 4, 6 and 8 only. An odd status value has no name here.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0004
    {
        
        enmNIC_STATUS_DOWN = 0,
        
        enmNIC_STATUS_UNPLUGED = 2,
        
        enmNIC_STATUS_WAIT_IP = 4,
        
        enmNIC_STATUS_LINKED = 6,
        
        /// <summary>
        /// These aliases share values with the enm names. For a duplicated value, Enum.ToString may
        /// return either name, so compare numeric values instead of name strings.
        /// </summary>
        hvc_nic_status_disabled = enmNIC_STATUS_DOWN,
        
        hvc_nic_status_disconnected = enmNIC_STATUS_UNPLUGED,
        
        hvc_nic_status_obtaining_ip = enmNIC_STATUS_WAIT_IP,
        
        hvc_nic_status_connected = enmNIC_STATUS_LINKED,
        
        /// <summary>
        /// Has no enm counterpart. A value of 8 only has this one name.
        /// </summary>
        hvc_nic_status_absent = 8,
    }
    
    /// <summary>
    /// Typed field: tag_hvc_status_s2.upnp_status. hvc_status keeps its upnp_status as a plain int,
    /// so the same number needs a cast there.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0005
    {
        
        enmUPNP_PORTMAP_UNKNOWN = 0,
        
        enmUPNP_PORTMAP_SUCCESS = 1,
        
        enmUPNP_PORTMAP_FAILURE = 2,
        
        enmUPNP_PORTMAP_DEVICE_NOT_FOUND = 3,
        
        enmUPNP_PORTMAP_NAT_NOT_ENABLED = 4,
    }
    
    /// <summary>
    /// Typed field: tag_stream_cfg2.videoformat. A zeroed struct holds 0, which no name covers.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0006
    {
        
        enmHAVA_MPEG1 = 1,
        
        enmHAVA_MPEG2_VBR = 2,
        
        enmHAVA_MPEG4_VBR = 3,
        
        enmHAVA_MPEG2_CBR = 4,
        
        enmHAVA_MPEG4_CBR = 5,
    }
    
    /// <summary>
    /// Typed field: tag_stream_cfg2.VarBitRateMode. A zeroed struct reads as enmStreaming.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0007
    {
        
        enmStreaming = 0,
        
        enmPVR = 1,
    }
    
    /// <summary>
    /// The values jump from 2 to 256 for the custom name, so a range check of 0 to 2 would reject
    /// it.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0008
    {
        
        enmMPEG4_PROFILE_DEFAULT = 0,
        
        enmMPEG4_SP = 1,
        
        enmMPEG4_ASP = 2,
        
        enmMPEG4_PROFILE_CUSTOM = 256,
    }
    
    /// <summary>
    /// Each numbered level name sits one above its digit. For example, enmMPEG4_L3 is 4 and
    /// enmMPEG4_L0 is 1, so for any name other than the default, value minus 1 gives the digit.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0009
    {
        
        enmMPEG4_L_DEFAULT = 0,
        
        enmMPEG4_L0 = 1,
        
        enmMPEG4_L1 = 2,
        
        enmMPEG4_L2 = 3,
        
        enmMPEG4_L3 = 4,
        
        enmMPEG4_L4 = 5,
        
        enmMPEG4_L5 = 6,
    }
    
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0010
    {
        
        enmHAVA_QUANTTYPE_DEFAULT = 0,
        
        enmHAVA_QUANTTYPE_H263 = 1,
        
        enmHAVA_QUANTTYPE_MPEG = 2,
    }
    
    /// <summary>
    /// enmFILTER_NOISE_COMB is 3, which equals 1 | 2, the other two names combined bitwise. The
    /// enum carries no Flags attribute, so ToString on that combination prints this single name.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0011
    {
        
        enmFILTER_NONE = 0,
        
        enmFILTER_NOISE = 1,
        
        enmFILTER_COMB = 2,
        
        enmFILTER_NOISE_COMB = 3,
    }
    
    /// <summary>
    /// Typed field: tag_stream_cfg2.VFRMode.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0012
    {
        
        enmNONE = 0,
        
        enmENABLE_SWITCHING = 1,
        
        enmFULL_HALF = 2,
        
        enmFULL_ONETHIRD = 3,
        
        enmFULL_HALF_ONETHIRD = 4,
        
        enmHALF_ONETHIRD = 5,
    }
    
    /// <summary>
    /// Typed field: tag_stream_cfg2.audioformat. Names run from 1 to 12 with no gaps, and zero has
    /// no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0013
    {
        
        enmHAVA_MP1 = 1,
        
        enmHAVA_MP2 = 2,
        
        enmHAVA_MP3 = 3,
        
        enmHAVA_AC3 = 4,
        
        enmHAVA_PCM = 5,
        
        enmHAVA_D_V_IEC = 6,
        
        enmHAVA_D_V_SMPTE = 7,
        
        enmHAVA_AAC = 8,
        
        enmHAVA_G726 = 9,
        
        enmHAVA_AMR = 10,
        
        enmHAVA_MPEG4_AAC = 11,
        
        enmHAVA_AAC_PLUS = 12,
    }
    
    /// <summary>
    /// Typed field: tag_stream_stat.CopyProtection. Because the names start at 0, a zeroed struct
    /// reads as enmCPF_MACROVISION_L1 rather than as an unnamed value.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0014
    {
        
        enmCPF_MACROVISION_L1 = 0,
        
        enmCPF_MACROVISION_L2 = 1,
        
        enmCPF_MACROVISION_L3 = 2,
        
        enmCPF_CGMSA = 3,
    }
    
    /// <summary>
    /// Typed field: tag_stream_stat.StreamState. Zero reads as enmSS_IDLE.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0015
    {
        
        enmSS_IDLE = 0,
        
        enmSS_BUFFERING = 1,
        
        enmSS_OPTIMIZING = 2,
        
        enmSS_STREAMING = 3,
    }
    
    /// <summary>
    /// Shares its only name and value with the first member of enmHAVA_DRIVER_PARAM. The two are
    /// separate types, so passing one where the other is expected needs a cast.
    /// </summary>
    public enum __MIDL___MIDL_itf_HAVASrvConfig_0000_0016
    {
        
        enmHV_DRV_PARM_SESSION_LOCAL_STREAMING_MODE = 0,
    }
    
    public enum enmHAVA_DRIVER_PARAM
    {
        
        enmHV_DRV_PARM_SESSION_LOCAL_STREAMING_MODE = 0,
        
        enmHAVA_DRIVER_ENABLE_TSHIFTER = 1,
    }
    
    /// <summary>
    /// enmLan, enmWlan and enmNIC_IDX_WIRELESS are aliases. Only two distinct values exist, 1 and
    /// 2.
    /// </summary>
    public enum enmNIC_IDX
    {
        
        enmNIC_IDX_ETH = 1,
        
        enmNIC_IDX_WIFI = 2,
        
        enmLan = enmNIC_IDX_ETH,
        
        enmWlan = enmNIC_IDX_WIFI,
        
        enmNIC_IDX_WIRELESS = enmNIC_IDX_WIFI,
    }
    
    /// <summary>
    /// No field in these structs is typed with this enum, so its values would go into a plain int.
    /// </summary>
    public enum hvc_nic_mode
    {
        
        hvc_nic_mode_valid = 2,
        
        hvc_nic_mode_softap = 3,
    }
    
    /// <summary>
    /// The values are 0, 1 and 0x10 (16), which are not consecutive, so arithmetic on them does not
    /// step between names.
    /// </summary>
    public enum enumAnalogVideoStandard
    {
        
        eHAVA_SetIAMAnalogVideoDecoderTVFormat_AnalogVideo_None = 0,
        
        eHAVA_SetIAMAnalogVideoDecoderTVFormat_AnalogVideo_NTSC_M = 0x1,
        
        eHAVA_SetIAMAnalogVideoDecoderTVFormat_PAL_B = 0x10,
    }
    
    /// <summary>
    /// The layout puts ifidx at 0 and dhcp_on at 4. dhcp_first_ip is an inline 8-byte block at 8 to
    /// 15, dhcp_ip_count is at 16 and bridge_on at 20, giving 24 bytes in total.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct hvc_apsetup
    {
        
        public int ifidx;
        
        public int dhcp_on;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=8)]
        public byte[] dhcp_first_ip;
        
        public int dhcp_ip_count;
        
        public int bridge_on;
    }
    
    /// <summary>
    /// Six ints fill offsets 0 to 23. p2p_server_ip is the 8 bytes at 24, p2p_server_user the 64
    /// bytes at 32, p2p_server_passwd the 64 bytes at 96 and p2p_server_port is at 160, for 164
    /// bytes. The user and password fields are raw fixed-length sbyte buffers, not strings, so text
    /// must be copied into them byte by byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct hvc_broadcast
    {
        
        public int reserved0;
        
        public int rem_channel_flags;
        
        public int reserved1;
        
        public int rem_port_type;
        
        public int rem_port;
        
        public int upnp_port_count;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=8)]
        public byte[] p2p_server_ip;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
        public sbyte[] p2p_server_user;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
        public sbyte[] p2p_server_passwd;
        
        public int p2p_server_port;
    }
    
    /// <summary>
    /// All arrays are byte arrays, so no padding appears. id is at 0, the three versions at 16, 20
    /// and 24, eth_mac at 28 to 33, wifi_mac at 34 to 39 and sn at 40 to 55, for 56 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct hvc_geninfo
    {
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
        public byte[] id;
        
        public uint hw_ver;
        
        public uint fw_ver;
        
        public uint ir_ver;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=6)]
        public byte[] eth_mac;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=6)]
        public byte[] wifi_mac;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
        public byte[] sn;
    }
    
    /// <summary>
    /// Twelve plain ints make 48 bytes. Unlike tag_hvc_status_s2, no field here is enum-typed and
    /// there is no size or locks field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct hvc_status
    {
        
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
    
    /// <summary>
    /// Four ints make 16 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_freq_channel_s
    {
        
        public int channel;
        
        public int startfreq;
        
        public int endfreq;
        
        public int scanfreq;
    }
    
    /// <summary>
    /// size is at 0, id at 4 to 19 and the versions at 20, 24 and 28. sn holds 40 signed bytes at
    /// 32 to 71, whereas hvc_geninfo's sn is 16 unsigned bytes. hw_cap is at 72 to 199, for 200
    /// bytes in total.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_hvc_geninfo_s2
    {
        
        public uint size;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
        public byte[] id;
        
        public uint hw_ver;
        
        public uint fw_ver;
        
        public uint ir_ver;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=40)]
        public sbyte[] sn;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=128)]
        public byte[] hw_cap;
    }
    
    /// <summary>
    /// Enum fields take 4 bytes each, and the two address structs are inlined. The offsets are size
    /// 0, nic_idx 4, nic_status 8, ip 12 to 27, the four signal and noise ints 28 to 43, masklen 44
    /// and gw 48 to 63, for 64 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_hvc_nic_status_s
    {
        
        public uint size;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0003 nic_idx;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0004 nic_status;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0001 ip;
        
        public int has_signal_strength;
        
        public int signal_strength;
        
        public int has_noise_strength;
        
        public int noise_strength;
        
        public int masklen;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0001 gw;
    }
    
    /// <summary>
    /// size is at 0, rem_channel_flags at 4, rem_port_type at 8, rem_port at 12 and upnp_port_count
    /// at 16. p2p_server_ip occupies 20 to 35, p2p_server_port is at 36 and p2p_key takes the 16
    /// bytes at 40, for 56 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_hvc_remote_s
    {
        
        public uint size;
        
        public int rem_channel_flags;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0002 rem_port_type;
        
        public int rem_port;
        
        public int upnp_port_count;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0001 p2p_server_ip;
        
        public int p2p_server_port;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
        public byte[] p2p_key;
    }
    
    /// <summary>
    /// Compared with hvc_status, this struct starts with size and locks instead of the two NIC
    /// status ints, and adds external_ip at 48 to 63 and tv_channel at 64, for 68 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_hvc_status_s2
    {
        
        public uint size;
        
        public int locks;
        
        public int local_cnc;
        
        public int p2p_cnc;
        
        public int rpc_cnc;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0005 upnp_status;
        
        public int upnp_port;
        
        public int configured;
        
        public int rem_configured;
        
        public int external_port;
        
        public int p2p_status;
        
        public int p2p_error;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0001 external_ip;
        
        public int tv_channel;
    }
    
    /// <summary>
    /// size is followed by seven ints at 4 to 31. brand holds 32 bytes at 32, model holds 64 bytes
    /// at 64 and rc_tag sits at 128, for 132 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_irb_devinfo
    {
        
        public uint size;
        
        public int input;
        
        public int devid;
        
        public int key_time;
        
        public int min_time;
        
        public int max_time;
        
        public int digits;
        
        public int enter;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32)]
        public sbyte[] brand;
        
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
        public sbyte[] model;
        
        public int rc_tag;
    }
    
    /// <summary>
    /// Holds the same seven ints as tag_irb_devinfo from input through enter, with no size or name
    /// buffers, plus devidex at 28, for 32 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_irb_setdev_t
    {
        
        public int input;
        
        public int devid;
        
        public int key_time;
        
        public int min_time;
        
        public int max_time;
        
        public int digits;
        
        public int enter;
        
        public int devidex;
    }
    
    /// <summary>
    /// Zero is the thorough mode, so a zeroed field selects it.
    /// </summary>
    public enum tag_stHAVA_SCAN_MODE
    {
        
        enmHAVA_SCAN_THOROUGH = 0,
        
        enmHAVA_SCAN_QUICK = 1,
    }
    
    /// <summary>
    /// The fields named unused take offsets 1 and 7, which places horzSize at 2, vertSize at 4,
    /// frameRate at 6 and maxBitRate at 8, for 12 bytes. The sizes are shorts, so they cannot
    /// exceed 32767.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_stream_cfg
    {
        
        public sbyte stream;
        
        public sbyte unused1;
        
        public short horzSize;
        
        public short vertSize;
        
        public byte frameRate;
        
        public sbyte unused2;
        
        public int maxBitRate;
    }
    
    /// <summary>
    /// Every field, enums included, is 4 bytes. Twenty fields give 80 bytes, with size at 0 and
    /// channelCount at 76.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_stream_cfg2
    {
        
        public uint size;
        
        public int stream;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0006 videoformat;
        
        public int horzSize;
        
        public int vertSize;
        
        public int frameRate;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0007 VarBitRateMode;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0008 MPEG4Profile;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0009 MPEG4Level;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0010 MPEG4QuantType;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0012 VFRMode;
        
        public int VFR_Threshold;
        
        public int CombFilter3D;
        
        public int QuadrantEncode;
        
        public int EncodeQuadNum;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0011 Filter;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0013 audioformat;
        
        public int audioBitRate;
        
        public int sampleRate;
        
        public int channelCount;
    }
    
    /// <summary>
    /// The size field is a signed int here, unlike the uint used in most other structs. The five
    /// fields give 20 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_stream_stat
    {
        
        public int size;
        
        public int vid_bitrate;
        
        public int datarate;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0014 CopyProtection;
        
        public __MIDL___MIDL_itf_HAVASrvConfig_0000_0015 StreamState;
    }
    
    /// <summary>
    /// Holds only a 4-byte size.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_tv_conversion
    {
        
        public int size;
    }
    
    /// <summary>
    /// Four ints make 16 bytes, with freq at offset 12.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tag_tv_format
    {
        
        public int size;
        
        public int hSize;
        
        public int vSize;
        
        public int freq;
    }
}
