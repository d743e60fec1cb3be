/*
 * Declares the early-bound managed view of the HAVA configuration COM server, covering session
 * setup, network and Wi-Fi settings, tuner and frequency tables, stream parameters, IR devices and
 * patterns, and licensing. Callers cast the server's COM object to this interface and call members
 * directly. No member is marked PreserveSig, so each native method returns an HRESULT and the
 * declared bool arrives through a trailing out-retval pointer. A failing HRESULT is thrown as an
 * exception rather than returned as false. Struct, string and bool arguments are converted by the
 * interop marshaler, bools as VARIANT_BOOL.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HAVA_Config = HAVAConfigLib.HAVA_Config;

namespace HAVASrvConfigLib
{
	/// <summary>
	/// This interface is bound to the COM server by its Guid and type-library flags. Both must stay
	/// exactly as the server registers them, or casting the COM object to this interface fails. The
	/// order of members also fixes their vtable slots for early-bound calls, so members must not be
	/// reordered, removed or inserted in the middle.
	/// </summary>
	[TypeLibType(4288)]
	[Guid("9A124A73-648D-491E-B63D-47BB6C45F221")]
	[ComImport]
	public interface IConfigHAVASrv
	{
		/// <summary>
		/// InternalCall on a ComImport interface means the runtime supplies every body by calling
		/// into the COM object. None of these methods can be given a managed implementation here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		bool Init([In] int lVideoWindow, [MarshalAs(UnmanagedType.BStr)] string bstrInstallFolder, [MarshalAs(UnmanagedType.BStr)] string bstrUserName, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		bool UnInit();

		/// <summary>
		/// GetDdnsState, GetUpnpState and GetHAVAState take no arguments, so their answer is the
		/// bool itself. Most later getters instead use the bool as a status and write the data
		/// through a ref argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		bool GetDdnsState();

		/// <summary>
		/// The server's BSTR is converted into a managed string and then freed by the marshaler. A
		/// null BSTR comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool GetUpnpState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		bool GetHAVAState();

		/// <summary>
		/// The 17 arguments are purely positional, and the many adjacent ints and bools still
		/// compile if two are swapped. After bDHCP come the address, mask and gateway strings;
		/// after bDNS come the two DNS strings; then lBand, bSetChannel and lChannel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		bool ConfigureHAVABox(int iMode, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [MarshalAs(UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, bool bDHCP, [MarshalAs(UnmanagedType.BStr)] string bstrIPAddress, [MarshalAs(UnmanagedType.BStr)] string bstrSubnetMask, [MarshalAs(UnmanagedType.BStr)] string bstrGateway, bool bDNS, [MarshalAs(UnmanagedType.BStr)] string bstrPrefferedDnsServerAddress, [MarshalAs(UnmanagedType.BStr)] string bstrAlternateDnsServerAddress, int lBand, bool bSetChannel, int lChannel);

		/// <summary>
		/// With ref plus In and Out, the caller's string is sent as a BSTR and the BSTR the server
		/// leaves is converted back into the same variable. C# requires that variable to be
		/// assigned before the call, for example to string.Empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		bool GetHAVAIP([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrIPAddress);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		bool UpdateFirmware([MarshalAs(UnmanagedType.BStr)] string bstrFilePath, int iFileType);

		/// <summary>
		/// intDevice travels both ways here and in GetNextDevice and GetPreviousDevice, so a single
		/// variable can carry the id from one call into the next.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		bool GetFirstDevice([In] uint iDeviceType, [In] [Out] ref uint intDevice);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		bool GetNextDevice([In] uint iDeviceType, [In] [Out] ref uint intDevice);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		bool GetPreviousDevice([In] uint iDeviceType, [In] [Out] ref uint intDevice);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		bool GetKeyMap([In] uint iDeviceType, [In] uint intID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrCodes);

		/// <summary>
		/// cKey is a signed byte, so a key code above 127 must be passed as its negative bit
		/// pattern. For example, 200 becomes (sbyte)200, which is -56.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		bool SendKey([In] uint iDeviceType, [In] uint intID, sbyte cKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		bool InitIRInterface([MarshalAs(UnmanagedType.IUnknown)] [In] object pUnkBaseFilter);

		/// <summary>
		/// This member alone returns void, so its outcome comes back only through bResult, which
		/// the caller must initialise because it is a ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void UnInitIRInterface(ref bool bResult);

		/// <summary>
		/// There are two separate bools: the return value of the call, and bDeviceSupported, which
		/// the server writes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		bool IRIsDeviceSupported([In] uint iDeviceType, [In] uint iDeviceId, [In] [Out] ref bool bDeviceSupported);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		bool IRMapTuner([In] int iInput);

		/// <summary>
		/// iDeviceId has no [In], but by-value parameters are marshalled in only by default, so it
		/// behaves like iDeviceType. bstrChar and iSize come back updated as a pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		bool IRDownLoadDevice([In] uint iDeviceType, uint iDeviceId, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrChar, [In] [Out] ref int iSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		bool GetHAVAIPFrmIHava([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrIP);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		bool SetUser([In] [MarshalAs(UnmanagedType.BStr)] string bstrUser, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		bool SetPassword([In] [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		/// <summary>
		/// The struct is copied to native memory and back after the call, so hvc_geninfo's field
		/// layout must match what the server expects, byte for byte.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool GetHavaInfo([In] [Out] ref hvc_geninfo stInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		bool GetHavaStatus([In] [Out] ref hvc_status stValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		bool GetAPConfig(int ifidx, [In] [Out] ref hvc_apsetup stValue);

		/// <summary>
		/// [In] with ref sends the struct's address to the server, but changes the server makes are
		/// not guaranteed to reach the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		bool SetAPConfig([In] ref hvc_apsetup stValue, [MarshalAs(UnmanagedType.BStr)] string bstrIPAddress);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		bool GetBCastConfig([In] [Out] ref hvc_broadcast stValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		bool SetBCastConfig([In] ref hvc_broadcast stValue);

		/// <summary>
		/// This is marked [In] only, unlike GetConfig2's [In, Out]. For a non-blittable
		/// HAVA_Config, the marshaler copies the struct to the server and not back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		bool GetConfig([In] ref HAVA_Config stValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		bool GetHAVASSID([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrSSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		bool GetBand([In] [Out] ref int lBand);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		bool GetChannel([In] [Out] ref int lChannel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		bool IsHavaInAccessPointMode([In] [Out] ref bool bAccessPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		bool GetConnectionType([In] [Out] ref int iNICType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		bool ConfigureAPHAVA(int iMode, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [MarshalAs(UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, int lBand, bool bSetChannel, int lChannel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		bool GetUserId([In] [Out] ref int pUserID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		bool ChangePassword([In] int iUserID, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		bool SetName([In] [MarshalAs(UnmanagedType.BStr)] string bstrValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		bool GetUID([In] [Out] ref int iValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		bool RebootHava();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		bool GetSrvDbgLvl([In] [Out] ref int iValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		bool SetSrvDbgLvl([In] int iValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		bool GetVersion([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrlibVersion, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrSftwrVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		bool MasterReset([In] int iLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		bool GetScanMode([In] [Out] ref tag_stHAVA_SCAN_MODE mode);

		/// <summary>
		/// The struct is passed by value, so the server gets its own copy. GetScanMode, by
		/// contrast, takes it by ref so the server can fill it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		bool SetScanMode([In] tag_stHAVA_SCAN_MODE mode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		bool GetTunerMap([In] [Out] ref int iValue);

		/// <summary>
		/// GetDeviceInfo2 has the same argument shape but uses tag_irb_devinfo. iDeviceType and
		/// intID come back through ref alongside the struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		bool GetDeviceInfo([In] int input, [In] [Out] ref tag_irb_setdev_t info, [In] [Out] ref uint iDeviceType, [In] [Out] ref uint intID, [In] bool bProcessID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		bool SetDeviceInfo([In] ref tag_irb_setdev_t info, [In] uint iDeviceType, [In] uint intID, [In] bool bProcessID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		bool DeleteDownloadedDevice([In] uint iDeviceType, uint iDeviceId);

		/// <summary>
		/// data is a ref to a single uint, so the server receives that one variable's address. size
		/// goes in by value and actual comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		bool ListAllDownloadedDevices([In] [Out] ref uint data, [In] int size, [In] [Out] ref int actual);

		/// <summary>
		/// out means nothing is sent in through data, only received. size goes both ways.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		bool GetVideoHeader(out byte data, [In] [Out] ref int size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		bool LearnKey([In] int iKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		bool GetStreamParams([In] int iStream, [In] [Out] ref tag_stream_cfg cfg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		bool SetStreamParams([In] ref tag_stream_cfg cfg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		bool GetHava2Itf();

		/// <summary>
		/// GetHavaIDKey returns the ID and key through two ref BSTRs, and SetHavaIDKey sends the
		/// same pair by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		bool GetHavaIDKey([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		bool SetHavaIDKey([MarshalAs(UnmanagedType.BStr)] string bstrID, [MarshalAs(UnmanagedType.BStr)] string bstrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		bool GetHavaInfo2([In] [Out] ref tag_hvc_geninfo_s2 stGetInfo);

		/// <summary>
		/// GetHavaStatus3 takes the same struct without the external IP string. GetNICStatus and
		/// GetNICStatus3 differ in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		bool GetHavaStatus2([In] [Out] ref tag_hvc_status_s2 stHavaStatus, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrExternalIP);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		bool GetRemConfig([In] [Out] ref tag_hvc_remote_s stRemoteConfig);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		bool SetRemConfig([In] ref tag_hvc_remote_s stRemoteConfig);

		/// <summary>
		/// ComAliasName only records the type-library alias. The enum is still passed by value as
		/// its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63)]
		bool GetNICStatus([In] [ComAliasName("HAVASrvConfigLib.enmNIC_IDX")] enmNIC_IDX nic, [In] [Out] ref tag_hvc_nic_status_s stNicStatus, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrExternalIP);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		bool GetConfig2([In] [ComAliasName("HAVASrvConfigLib.enmNIC_IDX")] enmNIC_IDX nic, [In] [Out] ref HAVA_Config stValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		bool GetTunerItf();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		bool SwitchChannel(int channel, int tv_input);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		bool SendLearnedKey(int key);

		/// <summary>
		/// A ref parameter without attributes is marshalled both in and out by default, so stValue
		/// is updated the same way as the three flag ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		bool GetIPFlags(ref HAVA_Config stValue, [In] [Out] ref int ipdhcp, [In] [Out] ref int dnsdhcp, [In] [Out] ref int ipv6);

		/// <summary>
		/// The string is an input path only. The server writes the log to that file rather than
		/// returning its text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(69)]
		bool GetLog([MarshalAs(UnmanagedType.BStr)] string bstrFile);

		/// <summary>
		/// FreqTable is a single struct passed by reference, so the server gets its address.
		/// Entries is a separate count that is given alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(70)]
		bool SetFrequencyTable(int iCountry, int ltv_source, int Entries, [In] ref tag_freq_channel_s FreqTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(71)]
		bool GetFrequencyTable([In] [Out] ref int iCountry, [In] [Out] ref int ltv_source, [In] [Out] ref int Entries, [In] [Out] ref tag_freq_channel_s FreqTable);

		/// <summary>
		/// Rescan and ClearScanned take the same unsigned FromFreq and ToFreq pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		bool Rescan(uint FromFreq, uint ToFreq);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(73)]
		bool GetScannedChannels([In] [Out] ref int Entries, [In] [Out] ref int Channels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(74)]
		bool SetFixedChannel([In] int channel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		bool GetFixedChannel([In] [Out] ref int Channels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		bool GetDeviceInfo2([In] int tvInput, [In] [Out] ref tag_irb_devinfo info, [In] [Out] ref uint iDeviceType, [In] [Out] ref uint intID, [In] bool bProcessID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		bool SetDeviceInfo2([In] ref tag_irb_devinfo info, [In] uint iDeviceType, [In] uint intID, [In] bool bProcessID);

		/// <summary>
		/// This extends SetFrequencyTable with a uint standard between the source and the entry
		/// count, and GetFrequencyTable2 returns that standard too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		bool SetFrequencyTable2(int iCountry, int ltv_source, [In] uint standard, [In] int Entries, [In] ref tag_freq_channel_s FreqTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(79)]
		bool GetFrequencyTable2([In] [Out] ref int iCountry, [In] [Out] ref int ltv_source, [In] [Out] ref uint standard, [In] [Out] ref int Entries, [In] [Out] ref tag_freq_channel_s FreqTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		bool GetStreamParams2([In] int stream, [In] [Out] ref tag_stream_cfg2 cfg);

		/// <summary>
		/// Unlike SetStreamParams, the struct is also marked [Out], so the server's changes are
		/// copied back into the caller's cfg.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		bool SetStreamParams2([In] [Out] ref tag_stream_cfg2 cfg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		bool GetStreamStatus([In] [Out] ref tag_stream_stat cfg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		bool GetHavaInfo3([In] [Out] ref tag_hvc_geninfo_s2 info);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(84)]
		bool GetHavaStatus3([In] [Out] ref tag_hvc_status_s2 stHavaStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		bool GetRemConfig3([In] [Out] ref tag_hvc_remote_s stRemoteConfig);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(86)]
		bool SetRemConfig3([In] ref tag_hvc_remote_s stRemoteConfig);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		bool GetNICStatus3([In] [ComAliasName("HAVASrvConfigLib.enmNIC_IDX")] enmNIC_IDX nic, [In] [Out] ref tag_hvc_nic_status_s stNicStatus);

		/// <summary>
		/// Late-bound calls find a member by its DispId, while early-bound calls find it by its
		/// position. The DispId numbers therefore need not be consecutive, and here they step from
		/// 87 to 90.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(90)]
		bool SetLock([In] uint Lock);

		/// <summary>
		/// With [In, Out], the marshaler copies the array elements back into the caller's array
		/// after the call, so the caller allocates the array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(91)]
		bool GetLock([In] [Out] ref uint AllLocks, [In] [Out] ref uint UserLocks, [In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 32)] uint[] Implict);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		bool GetFreqTable2([In] [Out] ref int iCountry, [In] [Out] ref int ltv_source, [In] [Out] ref uint standard, [In] [Out] ref int Entries, [In] [Out] ref int MinFreqTable, [In] [Out] ref int MaxFreqTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(93)]
		bool GetChannelInfo([In] int iIndex, [In] [Out] ref tag_freq_channel_s FreqTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(94)]
		bool GetScannedChannel([In] int iIndex, [In] [Out] ref int pChannelNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(95)]
		bool SetFrequencyTable2Switch(int iCountry, int ltv_source);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(96)]
		bool ClearScanned(uint FromFreq, uint ToFreq);

		/// <summary>
		/// Here both PDATA and size come back through ref. SetDriverParam, by contrast, passes
		/// PDATA by value and has no size.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(97)]
		bool GetDriverParam([ComAliasName("HAVASrvConfigLib.enmHAVA_DRIVER_PARAM")] enmHAVA_DRIVER_PARAM id, [In] [Out] ref int PDATA, [In] [Out] ref int size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(98)]
		bool SetDriverParam([ComAliasName("HAVASrvConfigLib.enmHAVA_DRIVER_PARAM")] enmHAVA_DRIVER_PARAM id, [In] int PDATA);

		/// <summary>
		/// Init2 takes a device name where Init takes a video window value and an install folder.
		/// Both take a user name and password.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		bool Init2([MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [MarshalAs(UnmanagedType.BStr)] string bstrUserName, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		/// <summary>
		/// This has the same arguments as GetFrequencyTable2 but no FreqTable, so only the country,
		/// source, standard and entry count come back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		bool GetFrequencyTable2Null([In] [Out] ref int iCountry, [In] [Out] ref int ltv_source, [In] [Out] ref uint standard, [In] [Out] ref int Entries);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		bool GetInputVideoFormat(int Check, [In] [Out] ref tag_tv_format format);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		bool GetVideoFormatConversion([In] [Out] ref tag_tv_conversion cfg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		bool SetVideoFormatConversion([In] ref tag_tv_conversion cfg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		bool GetIAMAnalogVideoDecoderTVFormat([In] [Out] ref int plFormat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		bool SetIAMAnalogVideoDecoderTVFormat(int lFormat);

		/// <summary>
		/// This has the same arguments as ConfigureHAVABox with an iNICType prepended, so every
		/// later argument sits one position further along.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		bool ConfigureHava(int iNICType, int iMode, [MarshalAs(UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [MarshalAs(UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, bool bDHCP, [MarshalAs(UnmanagedType.BStr)] string bstrIPAddress, [MarshalAs(UnmanagedType.BStr)] string bstrSubnetMask, [MarshalAs(UnmanagedType.BStr)] string bstrGateway, bool bDNS, [MarshalAs(UnmanagedType.BStr)] string bstrPrefferedDnsServerAddress, [MarshalAs(UnmanagedType.BStr)] string bstrAlternateDnsServerAddress, int lBand, bool bSetChannel, int lChannel);

		/// <summary>
		/// The learned pattern comes back as a BSTR plus a separate size, which is the same pair of
		/// arguments that SendIRPattern, SetPattern and GetPattern use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		bool LearnAndGetPattern([In] uint iKey, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrPattern, [In] [Out] ref int iPatternSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		bool SendIRPattern([In] int code, [In] int flags, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPattern, [In] int iPatternSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		bool SetPattern([In] uint iDeviceType, [In] uint intID, [In] uint iKey, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPattern, [In] int iPatternSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		bool GetPattern([In] uint iDeviceType, [In] uint intID, [In] uint iKey, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrPattern, [In] [Out] ref int iPatternSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		bool DeletePattern([In] uint iDeviceType, [In] uint intID, [In] uint iKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		bool DeleteAllPatterns([In] uint iDeviceType, [In] uint intID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		bool DeleteLearnedKey(int key);

		/// <summary>
		/// Both SetPatternFile and GetPatternFile take file as an input-only string, so nothing
		/// comes back through it, as with GetLog.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		bool SetPatternFile([In] uint iDeviceType, [In] uint intID, [In] [MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(115)]
		bool GetPatternFile([In] uint iDeviceType, [In] uint intID, [In] [MarshalAs(UnmanagedType.BStr)] string file);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(116)]
		bool GetPatternList([In] uint iDeviceType, [In] uint intID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrPattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(117)]
		bool SendPattern([In] uint iDeviceType, [In] uint intID, [In] sbyte cPattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(118)]
		bool GetLearnedDevice([In] uint iDeviceType, [In] uint intID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrBrand, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrModel, [In] [Out] ref int idevType);

		/// <summary>
		/// Although this is a setter, brand, model and idevType are passed by ref In/Out, so the
		/// caller's variables end up holding whatever the server leaves in them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		bool SetLearnedDevice([In] uint iDeviceType, [In] uint intID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrBrand, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrModel, [In] [Out] ref int idevType);

		/// <summary>
		/// UnmanagedType.Error marshals the int as a native HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		bool GetLastIRError([In] [Out] [MarshalAs(UnmanagedType.Error)] ref int phrError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(121)]
		bool GetHavaLicenseStatus([In] [Out] ref bool bUnlocked);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(122)]
		bool GetHavaLicense([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrLicense, [In] [Out] ref bool bUnlocked);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(123)]
		bool PassHavaLicense([In] [MarshalAs(UnmanagedType.BStr)] string bstrLicense);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(124)]
		bool UpgradeHavaLicense([In] [MarshalAs(UnmanagedType.BStr)] string bstrUpgradeKey, [In] uint uKeySize);

		/// <summary>
		/// Because declaration order fixes the vtable slots, a new member has to be declared after
		/// this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(125)]
		bool SetHavaLicense([In] bool bLicense, [In] [MarshalAs(UnmanagedType.BStr)] string bstrLicense);
	}
}
