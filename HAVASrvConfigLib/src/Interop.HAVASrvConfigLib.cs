/*
 * Wraps a COM server object whose class id is given in the Guid attribute, so that `new
 * ConfigHAVASrvClass()` creates that object through COM activation and every call goes out of
 * process or out of the runtime to native code. Each method is an extern with InternalCall: the
 * runtime supplies the body and forwards the call, by its DispId, to the COM object through the
 * interfaces the class lists. The class has no fields and keeps no state of its own. Any order of
 * calls, such as Init before use and UnInit after, is kept only by the server. Strings cross as
 * BSTRs, bool as VARIANT_BOOL, and any In/Out ref value is copied to the server and back. Events
 * come from the source interface named in ComSourceInterfaces. Because no PreserveSig is applied,
 * a failing HRESULT from the server is raised as a COMException, and the bool return is the
 * server's own result value.
 */
namespace HAVASrvConfigLib {
    
    
    /// <summary>
    /// ConfigHAVASrv Class
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E74AFF21-D493-468B-8933-41509DD664DD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(HAVASrvConfigLib._IConfigHAVASrvEvents))]
    public class ConfigHAVASrvClass : IConfigHAVASrv, ConfigHAVASrv, _IConfigHAVASrvEvents_Event {
        
        /// <summary>
        /// Dispatch id 1; the four arguments are input only. The three strings are each converted
        /// to a fresh BSTR for the call and freed afterwards, and the int goes across as a plain
        /// 32-bit value. A false return is the server's answer; a COM-level failure throws instead
        /// of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern bool Init([System.Runtime.InteropServices.InAttribute()] int lVideoWindow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInstallFolder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Dispatch id 2 takes no arguments, so the server works only from whatever it kept from
        /// earlier calls. This wrapper holds nothing between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool UnInit();
        
        /// <summary>
        /// Dispatch id 3; a parameterless query whose whole answer is the bool the server returns,
        /// marshalled from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool GetDdnsState();
        
        /// <summary>
        /// Dispatch id 4; the return value is marked BStr, so the server's BSTR becomes a new
        /// managed string and the marshaler frees the native copy. A null BSTR from the server
        /// becomes a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName();
        
        /// <summary>
        /// Dispatch id 5; same shape as id 3, a bool query with no inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool GetUpnpState();
        
        /// <summary>
        /// Dispatch id 6; same shape as ids 3 and 5, so the caller gets only the returned bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool GetHAVAState();
        
        /// <summary>
        /// Dispatch id 7 takes seventeen arguments, all passed by value, so nothing comes back but
        /// the bool. The eight strings each become separate BSTRs, and bDHCP, bDNS and bSetChannel
        /// cross as VARIANT_BOOL. The argument list matches ConfigureHava at id 106, minus that
        /// method's leading iNICType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool ConfigureHAVABox(int iMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, bool bDHCP, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSubnetMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGateway, bool bDNS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrefferedDnsServerAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAlternateDnsServerAddress, int lBand, bool bSetChannel, int lChannel);
        
        /// <summary>
        /// Dispatch id 8; the string is In/Out by ref, so the caller's current value is sent as a
        /// BSTR and whatever BSTR the server leaves there is turned into a new managed string on
        /// return. Passing null sends a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool GetHAVAIP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrIPAddress);
        
        /// <summary>
        /// Dispatch id 9; a BSTR path and an int type code go in by value, and only the bool result
        /// comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool UpdateFirmware([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath, int iFileType);
        
        /// <summary>
        /// Dispatch id 10; intDevice is In/Out, so the caller's value is sent and the server's
        /// value is copied back. Ids 10, 11 and 12 share this exact signature, which lets one
        /// variable be passed through successive calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool GetFirstDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint intDevice);
        
        /// <summary>
        /// Dispatch id 11; same signature as ids 10 and 12. Because intDevice is In/Out, the value
        /// returned by the previous call is what the server receives next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool GetNextDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint intDevice);
        
        /// <summary>
        /// Dispatch id 12; the third of the three methods with the same (uint, ref uint) shape, and
        /// it uses the same in-then-out handling of intDevice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern bool GetPreviousDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint intDevice);
        
        /// <summary>
        /// Dispatch id 13; two uints select the entry, and bstrCodes is In/Out, so the server's
        /// BSTR replaces the caller's string on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool GetKeyMap([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrCodes);
        
        /// <summary>
        /// Dispatch id 14; cKey is a signed 8-bit value, so a byte above 127 has to be cast. For
        /// example, 200 (0xC8) is passed as (sbyte)-56 and reaches native code as the same bit
        /// pattern 0xC8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern bool SendKey([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, System.SByte cKey);
        
        /// <summary>
        /// Dispatch id 15; the object is marshalled as an IUnknown pointer. A runtime callable
        /// wrapper passes through its underlying COM object, a plain managed object is exposed
        /// through a COM callable wrapper, and null passes a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool InitIRInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkBaseFilter);
        
        /// <summary>
        /// Dispatch id 16 returns void, so the only result is bResult. It is a ref bool without an
        /// In or Out attribute and marshals both ways as VARIANT_BOOL, which means the caller must
        /// read the variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void UnInitIRInterface(ref bool bResult);
        
        /// <summary>
        /// Dispatch id 17 has two results: the returned bool and bDeviceSupported, which the server
        /// writes through an In/Out VARIANT_BOOL. The two are separate values and can differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern bool IRIsDeviceSupported([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint iDeviceId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bDeviceSupported);
        
        /// <summary>
        /// Dispatch id 18; a single int goes in by value, and only the bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool IRMapTuner([System.Runtime.InteropServices.InAttribute()] int iInput);
        
        /// <summary>
        /// Dispatch id 19; bstrChar and iSize are both In/Out. The caller's string and size are
        /// sent in, and the values the server leaves in both are copied back into the same
        /// variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool IRDownLoadDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint iDeviceId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrChar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iSize);
        
        /// <summary>
        /// Dispatch id 20; same marshalling as id 8, a single In/Out BSTR that is replaced with the
        /// server's string on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern bool GetHAVAIPFrmIHava([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrIP);
        
        /// <summary>
        /// Dispatch id 21; two strings become BSTRs for the duration of the call only. Nothing is
        /// stored in this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern bool SetUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Dispatch id 22; one input BSTR and a bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern bool SetPassword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Dispatch id 23; the hvc_geninfo struct is passed In/Out by reference, so the server
        /// fills the caller's struct and the fields come back in it. Initialising it with default()
        /// before the call is enough for an In/Out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern bool GetHavaInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.hvc_geninfo stInfo);
        
        /// <summary>
        /// Dispatch id 24; same pattern as id 23, using an hvc_status struct passed In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern bool GetHavaStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.hvc_status stValue);
        
        /// <summary>
        /// Dispatch id 25; ifidx selects the entry, and the hvc_apsetup struct is filled In/Out. Id
        /// 26 takes the same struct type as input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern bool GetAPConfig(int ifidx, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.hvc_apsetup stValue);
        
        /// <summary>
        /// Dispatch id 26; the struct is by ref but marked In only, so the caller should not count
        /// on seeing changes the server makes to it. The extra BSTR goes alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern bool SetAPConfig([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.hvc_apsetup stValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddress);
        
        /// <summary>
        /// Dispatch id 27; an hvc_broadcast struct passed In/Out. Id 28 sends the same type back
        /// in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern bool GetBCastConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.hvc_broadcast stValue);
        
        /// <summary>
        /// Dispatch id 28; the hvc_broadcast struct is marked In only, so its data flows to the
        /// server and no update is promised back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern bool SetBCastConfig([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.hvc_broadcast stValue);
        
        /// <summary>
        /// Dispatch id 29; HAVA_Config goes by ref with only the In attribute, unlike GetConfig2 at
        /// id 64, which marks the same struct In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern bool GetConfig([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.HAVA_Config stValue);
        
        /// <summary>
        /// Dispatch id 30; a single In/Out BSTR, handled as at id 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern bool GetHAVASSID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSSID);
        
        /// <summary>
        /// Dispatch id 31; lBand is In/Out, so the value the server writes replaces the caller's
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern bool GetBand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lBand);
        
        /// <summary>
        /// Dispatch id 32; same int In/Out pattern as id 31.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern bool GetChannel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lChannel);
        
        /// <summary>
        /// Dispatch id 33; bAccessPoint is an In/Out VARIANT_BOOL, separate from the returned bool.
        /// A true return with a false bAccessPoint is a normal combination.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool IsHavaInAccessPointMode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bAccessPoint);
        
        /// <summary>
        /// Dispatch id 34; iNICType is an In/Out int. The same name is used for the leading input
        /// of ConfigureHava at id 106.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern bool GetConnectionType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iNICType);
        
        /// <summary>
        /// Dispatch id 35; the same parameters as id 7 up to iKeyLength, then lBand, bSetChannel
        /// and lChannel, without the DHCP, address and DNS arguments. All are by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern bool ConfigureAPHAVA(int iMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, int lBand, bool bSetChannel, int lChannel);
        
        /// <summary>
        /// Dispatch id 36; pUserID comes back as an In/Out int. Id 37 takes an int user id as
        /// input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool GetUserId([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pUserID);
        
        /// <summary>
        /// Dispatch id 37; an int id and a BSTR go in, and only the bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern bool ChangePassword([System.Runtime.InteropServices.InAttribute()] int iUserID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Dispatch id 38; one input BSTR. Id 4 is the parameterless call that returns a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern bool SetName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Dispatch id 39; one In/Out int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern bool GetUID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iValue);
        
        /// <summary>
        /// Dispatch id 40; no arguments, only a bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern bool RebootHava();
        
        /// <summary>
        /// Dispatch id 41; iValue is In/Out. Id 42 sends an int in by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern bool GetSrvDbgLvl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iValue);
        
        /// <summary>
        /// Dispatch id 42; a single int goes in by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern bool SetSrvDbgLvl([System.Runtime.InteropServices.InAttribute()] int iValue);
        
        /// <summary>
        /// Dispatch id 43; two In/Out BSTRs, each replaced by the server's string on return. The
        /// order is bstrlibVersion then bstrSftwrVersion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern bool GetVersion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrlibVersion, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSftwrVersion);
        
        /// <summary>
        /// Dispatch id 44; a single int goes in by value, and the result is the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern bool MasterReset([System.Runtime.InteropServices.InAttribute()] int iLevel);
        
        /// <summary>
        /// Dispatch id 45; tag_stHAVA_SCAN_MODE is passed In/Out by ref. Id 46 takes the same type
        /// by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern bool GetScanMode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_stHAVA_SCAN_MODE mode);
        
        /// <summary>
        /// Dispatch id 46; the struct is passed by value, so the server gets a copy and nothing
        /// flows back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern bool SetScanMode([System.Runtime.InteropServices.InAttribute()] HAVASrvConfigLib.tag_stHAVA_SCAN_MODE mode);
        
        /// <summary>
        /// Dispatch id 47; one In/Out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern bool GetTunerMap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iValue);
        
        /// <summary>
        /// Dispatch id 48; input is sent in by value, the tag_irb_setdev_t struct and the two uints
        /// are In/Out, and bProcessID is a VARIANT_BOOL input. Id 49 takes the same struct and ids
        /// as inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern bool GetDeviceInfo([System.Runtime.InteropServices.InAttribute()] int input, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_irb_setdev_t info, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint intID, [System.Runtime.InteropServices.InAttribute()] bool bProcessID);
        
        /// <summary>
        /// Dispatch id 49; mirror of id 48 with every argument input only. The struct is by ref but
        /// marked In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern bool SetDeviceInfo([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_irb_setdev_t info, [System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] bool bProcessID);
        
        /// <summary>
        /// Dispatch id 50; two uints go in by value. The second has no In attribute, but by-value
        /// arguments are input only regardless.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool DeleteDownloadedDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, uint iDeviceId);
        
        /// <summary>
        /// Dispatch id 51; data is an In/Out ref uint, size goes in by value, and actual is In/Out,
        /// so the server reports a count back through actual.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern bool ListAllDownloadedDevices([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint data, [System.Runtime.InteropServices.In()] int size, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int actual);
        
        /// <summary>
        /// Dispatch id 52; data is out-only, so the caller's value is never sent, and size is
        /// In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern bool GetVideoHeader(out byte data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int size);
        
        /// <summary>
        /// Dispatch id 53; one int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern bool LearnKey([System.Runtime.InteropServices.InAttribute()] int iKey);
        
        /// <summary>
        /// Dispatch id 54; iStream selects the entry, and tag_stream_cfg is filled In/Out. Id 55
        /// sends the same struct type in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern bool GetStreamParams([System.Runtime.InteropServices.InAttribute()] int iStream, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_stream_cfg cfg);
        
        /// <summary>
        /// Dispatch id 55; tag_stream_cfg by ref but In only. Compare SetStreamParams2 at id 81,
        /// which marks its struct In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern bool SetStreamParams([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_stream_cfg cfg);
        
        /// <summary>
        /// Dispatch id 56; no arguments, only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool GetHava2Itf();
        
        /// <summary>
        /// Dispatch id 57; two In/Out BSTRs, bstrID and then bstrKey, each replaced by the server's
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool GetHavaIDKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrKey);
        
        /// <summary>
        /// Dispatch id 58; the same two strings as id 57, passed as inputs only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern bool SetHavaIDKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Dispatch id 59; tag_hvc_geninfo_s2 passed In/Out. GetHavaInfo3 at id 83 uses the same
        /// struct type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern bool GetHavaInfo2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_geninfo_s2 stGetInfo);
        
        /// <summary>
        /// Dispatch id 60; fills tag_hvc_status_s2 and an In/Out BSTR. GetHavaStatus3 at id 84
        /// takes only the struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern bool GetHavaStatus2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_status_s2 stHavaStatus, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrExternalIP);
        
        /// <summary>
        /// Dispatch id 61; tag_hvc_remote_s passed In/Out. The same type is used by ids 62, 85 and
        /// 86.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern bool GetRemConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_remote_s stRemoteConfig);
        
        /// <summary>
        /// Dispatch id 62; tag_hvc_remote_s by ref but In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern bool SetRemConfig([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_hvc_remote_s stRemoteConfig);
        
        /// <summary>
        /// Dispatch id 63; the enmNIC_IDX enum crosses as its underlying integer, and the struct
        /// and BSTR are In/Out. GetNICStatus3 at id 87 drops the BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern bool GetNICStatus([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("HAVASrvConfigLib.enmNIC_IDX")] HAVASrvConfigLib.enmNIC_IDX nic, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_nic_status_s stNicStatus, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrExternalIP);
        
        /// <summary>
        /// Dispatch id 64; the enum selects the entry, and HAVA_Config is In/Out here, unlike the
        /// In-only ref at id 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern bool GetConfig2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("HAVASrvConfigLib.enmNIC_IDX")] HAVASrvConfigLib.enmNIC_IDX nic, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.HAVA_Config stValue);
        
        /// <summary>
        /// Dispatch id 65; no arguments, only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern bool GetTunerItf();
        
        /// <summary>
        /// Dispatch id 66; two ints by value, channel first and tv_input second. Swapping them
        /// compiles silently, because both are int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern bool SwitchChannel(int channel, int tv_input);
        
        /// <summary>
        /// Dispatch id 67; one int by value. Ids 53 and 113 take a single int in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern bool SendLearnedKey(int key);
        
        /// <summary>
        /// Dispatch id 68; stValue is a plain ref with no In or Out attribute, which marshals both
        /// ways, and the three int flags are In/Out results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern bool GetIPFlags(ref HAVASrvConfigLib.HAVA_Config stValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ipdhcp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int dnsdhcp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ipv6);
        
        /// <summary>
        /// Dispatch id 69; a single input BSTR, with only the bool coming back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern bool GetLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile);
        
        /// <summary>
        /// Dispatch id 70; three ints by value and one tag_freq_channel_s by In-only ref. Entries
        /// is passed separately from the struct reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern bool SetFrequencyTable(int iCountry, int ltv_source, int Entries, [System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_freq_channel_s FreqTable);
        
        /// <summary>
        /// Dispatch id 71; the same four values as id 70, all In/Out, so the server writes country,
        /// source, entry count and struct back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern bool GetFrequencyTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iCountry, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ltv_source, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Entries, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_freq_channel_s FreqTable);
        
        /// <summary>
        /// Dispatch id 72; two uints by value. Ints from callers need an unchecked cast, so -1
        /// becomes 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern bool Rescan(uint FromFreq, uint ToFreq);
        
        /// <summary>
        /// Dispatch id 73; Entries and Channels are both In/Out ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern bool GetScannedChannels([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Entries, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Channels);
        
        /// <summary>
        /// Dispatch id 74; one int by value. Id 75 returns an int through an In/Out ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern bool SetFixedChannel([System.Runtime.InteropServices.InAttribute()] int channel);
        
        /// <summary>
        /// Dispatch id 75; Channels is In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern bool GetFixedChannel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Channels);
        
        /// <summary>
        /// Dispatch id 76; the same shape as id 48 but with tag_irb_devinfo in place of
        /// tag_irb_setdev_t and tvInput as the leading int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern bool GetDeviceInfo2([System.Runtime.InteropServices.InAttribute()] int tvInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_irb_devinfo info, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint intID, [System.Runtime.InteropServices.InAttribute()] bool bProcessID);
        
        /// <summary>
        /// Dispatch id 77; the same shape as id 49 but with tag_irb_devinfo, and all of it input
        /// only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern bool SetDeviceInfo2([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_irb_devinfo info, [System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] bool bProcessID);
        
        /// <summary>
        /// Dispatch id 78; like id 70 with an extra uint standard between ltv_source and Entries.
        /// Argument order matters, because the ints and the uint sit next to each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern bool SetFrequencyTable2(int iCountry, int ltv_source, [System.Runtime.InteropServices.InAttribute()] uint standard, [System.Runtime.InteropServices.InAttribute()] int Entries, [System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_freq_channel_s FreqTable);
        
        /// <summary>
        /// Dispatch id 79; like id 71 with the uint standard added, and all five values In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern bool GetFrequencyTable2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iCountry, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ltv_source, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint standard, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Entries, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_freq_channel_s FreqTable);
        
        /// <summary>
        /// Dispatch id 80; stream selects the entry, and tag_stream_cfg2 is In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern bool GetStreamParams2([System.Runtime.InteropServices.InAttribute()] int stream, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_stream_cfg2 cfg);
        
        /// <summary>
        /// Dispatch id 81; tag_stream_cfg2 is marked In/Out even for this setter, so the server's
        /// changes to the struct are copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern bool SetStreamParams2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_stream_cfg2 cfg);
        
        /// <summary>
        /// Dispatch id 82; tag_stream_stat is filled In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern bool GetStreamStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_stream_stat cfg);
        
        /// <summary>
        /// Dispatch id 83; same struct type and marshalling as id 59.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern bool GetHavaInfo3([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_geninfo_s2 info);
        
        /// <summary>
        /// Dispatch id 84; tag_hvc_status_s2 In/Out, the same struct as id 60 without the BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern bool GetHavaStatus3([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_status_s2 stHavaStatus);
        
        /// <summary>
        /// Dispatch id 85; same struct type and In/Out marshalling as id 61.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern bool GetRemConfig3([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_remote_s stRemoteConfig);
        
        /// <summary>
        /// Dispatch id 86; same struct type as id 62, passed as an In-only ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern bool SetRemConfig3([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_hvc_remote_s stRemoteConfig);
        
        /// <summary>
        /// Dispatch id 87; the enum goes in by value, and the struct is In/Out. The next method's
        /// dispatch id is 90, so late-bound callers must use the declared ids rather than counting
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern bool GetNICStatus3([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("HAVASrvConfigLib.enmNIC_IDX")] HAVASrvConfigLib.enmNIC_IDX nic, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_hvc_nic_status_s stNicStatus);
        
        /// <summary>
        /// Dispatch id 90; one uint by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern bool SetLock([System.Runtime.InteropServices.InAttribute()] uint Lock);
        
        /// <summary>
        /// Dispatch id 91; the two uints are In/Out, and the uint array is marshalled as a C-style
        /// array with In/Out, so its elements are copied back. The caller allocates the managed
        /// array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern bool GetLock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint AllLocks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint UserLocks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=32)] uint[] Implict);
        
        /// <summary>
        /// Dispatch id 92; six In/Out values with no struct. MinFreqTable and MaxFreqTable come
        /// back as ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern bool GetFreqTable2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iCountry, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ltv_source, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint standard, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Entries, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int MinFreqTable, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int MaxFreqTable);
        
        /// <summary>
        /// Dispatch id 93; iIndex selects the entry, and one tag_freq_channel_s is filled In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern bool GetChannelInfo([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_freq_channel_s FreqTable);
        
        /// <summary>
        /// Dispatch id 94; iIndex in, one int out through an In/Out ref. Id 73 returns a count and
        /// a value instead of taking an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern bool GetScannedChannel([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pChannelNumber);
        
        /// <summary>
        /// Dispatch id 95; the same two leading ints as id 78, without the standard or the table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern bool SetFrequencyTable2Switch(int iCountry, int ltv_source);
        
        /// <summary>
        /// Dispatch id 96; two uints by value, the same shape as Rescan at id 72.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern bool ClearScanned(uint FromFreq, uint ToFreq);
        
        /// <summary>
        /// Dispatch id 97; the enmHAVA_DRIVER_PARAM enum selects the entry, and PDATA and size are
        /// In/Out ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern bool GetDriverParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("HAVASrvConfigLib.enmHAVA_DRIVER_PARAM")] HAVASrvConfigLib.enmHAVA_DRIVER_PARAM id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int PDATA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int size);
        
        /// <summary>
        /// Dispatch id 98; the enum selects the entry, and PDATA is a single int by value. There is
        /// no size argument, unlike id 97.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern bool SetDriverParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("HAVASrvConfigLib.enmHAVA_DRIVER_PARAM")] HAVASrvConfigLib.enmHAVA_DRIVER_PARAM id, [System.Runtime.InteropServices.InAttribute()] int PDATA);
        
        /// <summary>
        /// Dispatch id 99; three input BSTRs. Compared with Init at id 1, the int and the first
        /// string are replaced by one device-name string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern bool Init2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDeviceName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Dispatch id 100; the four leading values of id 79 as In/Out, without the struct
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern bool GetFrequencyTable2Null([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iCountry, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ltv_source, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint standard, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Entries);
        
        /// <summary>
        /// Dispatch id 101; Check goes in by value, and tag_tv_format is filled In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern bool GetInputVideoFormat(int Check, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_tv_format format);
        
        /// <summary>
        /// Dispatch id 102; tag_tv_conversion In/Out. Id 103 sends the same type in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern bool GetVideoFormatConversion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref HAVASrvConfigLib.tag_tv_conversion cfg);
        
        /// <summary>
        /// Dispatch id 103; tag_tv_conversion by ref but In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern bool SetVideoFormatConversion([System.Runtime.InteropServices.InAttribute()] ref HAVASrvConfigLib.tag_tv_conversion cfg);
        
        /// <summary>
        /// Dispatch id 104; plFormat is an In/Out int. Id 105 takes the same kind of value by
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern bool GetIAMAnalogVideoDecoderTVFormat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int plFormat);
        
        /// <summary>
        /// Dispatch id 105; one int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern bool SetIAMAnalogVideoDecoderTVFormat(int lFormat);
        
        /// <summary>
        /// Dispatch id 106; the argument list of id 7 with iNICType in front. Every later argument
        /// shifts by one position, so reusing id 7 call sites needs the extra leading int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern bool ConfigureHava(int iNICType, int iMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncKey, int iKeyLength, bool bDHCP, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIPAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSubnetMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGateway, bool bDNS, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPrefferedDnsServerAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAlternateDnsServerAddress, int lBand, bool bSetChannel, int lChannel);
        
        /// <summary>
        /// Dispatch id 107; iKey in, then bstrPattern and iPatternSize In/Out. The string and its
        /// size come back together and can be passed as the matching pair to ids 108 and 109.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern bool LearnAndGetPattern([System.Runtime.InteropServices.InAttribute()] uint iKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrPattern, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iPatternSize);
        
        /// <summary>
        /// Dispatch id 108; two ints, a BSTR and its int size, all input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern bool SendIRPattern(int code, int flags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPattern, [System.Runtime.InteropServices.InAttribute()] int iPatternSize);
        
        /// <summary>
        /// Dispatch id 109; device type, id and key select the slot, and the BSTR and size go in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern bool SetPattern([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] uint iKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPattern, [System.Runtime.InteropServices.InAttribute()] int iPatternSize);
        
        /// <summary>
        /// Dispatch id 110; the same three selectors as id 109, with the BSTR and size In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern bool GetPattern([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] uint iKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrPattern, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int iPatternSize);
        
        /// <summary>
        /// Dispatch id 111; the three selectors of ids 109 and 110, by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern bool DeletePattern([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] uint iKey);
        
        /// <summary>
        /// Dispatch id 112; the first two selectors only, without iKey.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern bool DeleteAllPatterns([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID);
        
        /// <summary>
        /// Dispatch id 113; one int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern bool DeleteLearnedKey(int key);
        
        /// <summary>
        /// Dispatch id 114; two uints and a BSTR path, all input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern bool SetPatternFile([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string file);
        
        /// <summary>
        /// Dispatch id 115; the same signature as id 114. The path BSTR is input only here too, so
        /// no string comes back through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern bool GetPatternFile([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string file);
        
        /// <summary>
        /// Dispatch id 116; two uints in, and bstrPattern is In/Out and replaced by the server's
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern bool GetPatternList([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrPattern);
        
        /// <summary>
        /// Dispatch id 117; the same shape as SendKey at id 14, with the same sbyte rule: values
        /// above 127 are passed as negatives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern bool SendPattern([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, System.SByte cPattern);
        
        /// <summary>
        /// Dispatch id 118; two uints in, and two BSTRs plus an int are In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern bool GetLearnedDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrBrand, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrModel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int idevType);
        
        /// <summary>
        /// Dispatch id 119; identical signature to id 118, so its two strings and int are In/Out as
        /// well and can come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern bool SetLearnedDevice([System.Runtime.InteropServices.InAttribute()] uint iDeviceType, [System.Runtime.InteropServices.InAttribute()] uint intID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrBrand, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrModel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int idevType);
        
        /// <summary>
        /// Dispatch id 120; phrError is marshalled as an HRESULT value, so failure codes read as
        /// negative ints. For example, 0x80004005 appears as -2147467259.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern bool GetLastIRError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] ref int phrError);
        
        /// <summary>
        /// Dispatch id 121; bUnlocked is an In/Out VARIANT_BOOL, separate from the returned bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern bool GetHavaLicenseStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bUnlocked);
        
        /// <summary>
        /// Dispatch id 122; bstrLicense and bUnlocked are both In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern bool GetHavaLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrLicense, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bUnlocked);
        
        /// <summary>
        /// Dispatch id 123; one input BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern bool PassHavaLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLicense);
        
        /// <summary>
        /// Dispatch id 124; a BSTR and a separate uint size, both input only. The size is not
        /// derived from the string by this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern bool UpgradeHavaLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUpgradeKey, [System.Runtime.InteropServices.InAttribute()] uint uKeySize);
        
        /// <summary>
        /// Dispatch id 125; a VARIANT_BOOL and a BSTR, both input only, and the bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern bool SetHavaLicense([System.Runtime.InteropServices.InAttribute()] bool bLicense, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLicense);
    }
}
