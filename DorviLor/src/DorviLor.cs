/*
 * Declares managed bindings for a set of COM interfaces and the value types they exchange. The
 * interfaces cover enumerating capture devices and their inputs, recording with adjustable
 * compression and picture settings, grabbing stills, toggling streams and driving a TV tuner. Each
 * interface is marked ComImport, so a call on a COM object cast to it goes straight to the native
 * implementation. The declared parameter types and MarshalAs attributes decide how strings become
 * BSTRs, objects become IUnknown or VARIANT, and structs are copied in and out. Events come back
 * through sink objects handed to SetDeviceEventSink, SetRecorderEventSink and SetTunerEventSink.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DorviLor {
    /// <summary>
    /// No InterfaceType is given, so this interface is treated as dual and called by vtable slot.
    /// The order of its members and their signatures must therefore match the native interface, and
    /// moving or inserting a member changes which native method runs.
    /// </summary>
    [ComImport, Guid("0BE85A9A-36B3-4C79-8D38-A0AB28536D56"), TypeLibType(4160)]
    public interface IPelsalixDeviceControl {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        uint DeviceCount();

        /// <summary>
        /// The struct is passed by reference in both directions, so the caller supplies an
        /// instance. The marshaller converts its BSTR fields to native strings on the way in and
        /// back to managed strings on the way out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        void DeviceGetInfo([In] uint ulDevIndex, [In,Out] ref MMRecDeviceInfo pMMRecDevInfo);

        /// <summary>
        /// The enum is int-based, so it crosses as a plain 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
        uint DeviceInputCount([In] MMDeviceInputType DevInputType);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
        void DeviceInputGetInfo([In] MMDeviceInputType DevInputType, [In] uint ulDevInputIndex, [In,Out] ref MMDeviceInputInfo pMMDevInputInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
        void SetDeviceInput([In] MMDeviceInputType DevInputType, [In] uint ulDevInputIndex);

        /// <summary>
        /// A ref parameter must be definitely assigned before the call, so the caller initialises
        /// the index even though the native side fills it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
        void GetDeviceInput([In] MMDeviceInputType DevInputType, [In,Out] ref uint pulDevInputIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
        void BeginDevInputScan([In] MMDeviceInputType DevInputType);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
        void EndDevInputScan([In] MMDeviceInputType DevInputType);

        /// <summary>
        /// The state comes back through a ref bool rather than a return value. A bool on a COM
        /// interface method marshals as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
        void IsDevInputScan([In,Out] ref bool bReturn);

        /// <summary>
        /// An out parameter needs no initial value, unlike the ref-based getters on this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
        void VideoStandardCount(out uint pulVdoStdCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
        void VideoStandardGetInfo([In] uint ulVdoStdInfoIndex, [In,Out] ref MMVideoStandardInfo pMMVideoStandardInfo);

        /// <summary>
        /// The sink is passed as a bare IUnknown pointer, so the native side decides which
        /// interface it queries the object for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
        void SetDeviceEventSink([In, MarshalAs(UnmanagedType.IUnknown)] object pIPelsalixDeviceEventSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
        void BeginDeviceInfo([In, MarshalAs(UnmanagedType.BStr)] string szInstallFolder, [In, MarshalAs(UnmanagedType.BStr)] string szDeviceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
        void EndDeviceInfo();

        /// <summary>
        /// Success is reported in varbSucceeded rather than by an exception, so a caller tests that
        /// flag alongside the returned name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
        void GetDeviceNameFromID([In, MarshalAs(UnmanagedType.BStr)] string szDeviceID, [MarshalAs(UnmanagedType.BStr)] out string szDeviceName, out bool varbSucceeded);
    }

    [ComImport, TypeLibType(4160), Guid("C92790B7-04CA-401F-B39F-70B00EF67BB7")]
    public interface IPelsalixHAVAConfig {
        /// <summary>
        /// Returns its answer directly as a VARIANT_BOOL-marshalled bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        bool WasHAVALocked();
    }

    [ComImport, TypeLibType(4160), Guid("36B0586C-2F15-4DCE-88A9-90A02340359B")]
    public interface IPelsalixRecStillGrabber {
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
        void StillGrab([In, MarshalAs(UnmanagedType.BStr)] string szFile);
    }

    [ComImport, Guid("3AE55260-2F96-49EC-A637-ED05DA2405B5"), TypeLibType(4160)]
    public interface IPelsalixRecorder {
        /// <summary>
        /// lVdWindow is a 32-bit int. A value held in an IntPtr therefore has to be narrowed, for
        /// example with ToInt32, which throws OverflowException when a 64-bit value does not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
        void Init([In] int lVdWindow);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        void Uninit();

        /// <summary>
        /// MMRecordingInfo holds only two uints and no strings, so it is copied as 8 raw bytes each
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
        void GetRecProgress([In,Out] ref MMRecordingInfo pMMRecordingInfo);

        /// <summary>
        /// The page kind is taken as a short, so an int-based enum value such as an
        /// MMProperyPageType member has to be cast when passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
        void ShowProviderProps([In] short shMMProperyPageType, [In] int lhParentWindow);

        /// <summary>
        /// The struct is passed by value with [In], so the native side works on a copy and none of
        /// its changes reach the caller. Reading settings back goes through GetRecordParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
        void SetRecordParam([In] short shMMParamType, [In] MMRecordParam stMMRecordParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
        void GetRecordParam([In] short shMMParamType, [In,Out] ref MMRecordParam pstMMRecordParam);

        /// <summary>
        /// Sink should implement _IPelsalixRecorderEvents, which is dispatch-only and called
        /// through DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
        void SetRecorderEventSink([In, MarshalAs(UnmanagedType.IUnknown)] object pIPelsalixRecorderEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
        void SetFullScreen([In] bool varbFullScreen, [In] int lhNotifyWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
        void IsFullScreen([In,Out] ref bool bReturn);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
        void FindInterface([In, MarshalAs(UnmanagedType.BStr)] string szObjectName, [MarshalAs(UnmanagedType.IUnknown)] out object pIUnkonwObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
        void SetVolumeLevel([In] int lVolLevel);

        /// <summary>
        /// The current level is the return value, while the valid range comes back through the two
        /// ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
        int GetVolumeLevel([In,Out] ref int plVolRangeMin, [In,Out] ref int plVolRangeMax);

        /// <summary>
        /// Each GetRange method fills the same four refs (minimum, maximum, step and default) and
        /// also returns a bool. Its hue, brightness and contrast siblings follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
        bool GetRangeVideoSaturation([In,Out] ref int iMinValue, [In,Out] ref int iMaxValue, [In,Out] ref int iSteppingDelta, [In,Out] ref int iDefaultValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
        bool GetRangeVideoHue([In,Out] ref int iMinValue, [In,Out] ref int iMaxValue, [In,Out] ref int iSteppingDelta, [In,Out] ref int iDefaultValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
        bool GetRangeVideoBrightness([In,Out] ref int iMinValue, [In,Out] ref int iMaxValue, [In,Out] ref int iSteppingDelta, [In,Out] ref int iDefaultValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
        bool GetRangeVideoContrast([In,Out] ref int iMinValue, [In,Out] ref int iMaxValue, [In,Out] ref int iSteppingDelta, [In,Out] ref int iDefaultValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
        void SetVolumeBalance([In] int lVolLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
        int GetVolumeBalance([In,Out] ref int plVolRangeMin, [In,Out] ref int plVolRangeMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
        bool GetVideoProc([In, MarshalAs(UnmanagedType.BStr)] string bstrFilterName);

        /// <summary>
        /// The clock provider name is sent as a BSTR together with the enable flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
        bool SetClockInfo([In] bool varbEnableClock, [In, MarshalAs(UnmanagedType.BStr)] string szClockProviderName);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
        void NotifyVideoDisplayChange();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so varHdc may hold
        /// any VARIANT-compatible value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
        void NotifyVideoRepaint([In] int lhWnd, [In, MarshalAs(UnmanagedType.Struct)] object varHdc);
    }

    [ComImport, Guid("7A77C9A9-04E6-4175-9378-702A7170E2EE"), TypeLibType(4160)]
    public interface IPelsalixRecorderProps {
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
        void ShowPropertyPage([In] int lhParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string szObjName);
    }

    [ComImport, TypeLibType(4160), Guid("E2F61C88-5FF5-47DD-B229-7D8564C21A71")]
    public interface IPelsalixStreamControl {
        /// <summary>
        /// MMDevInputType takes an MMDeviceInputType value narrowed to short, unlike the enum-typed
        /// parameters on IPelsalixDeviceControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
        void SetEnableStream([In] short MMDevInputType, [In] bool varbEnable);

        /// <summary>
        /// The stream state comes back through an out bool marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        void GetEnableStream([In] short MMDevInputType, out bool pVarbEnabled);
    }

    [ComImport, Guid("2E280C1D-B92D-44C4-B825-5A1029660540"), TypeLibType(4160)]
    public interface IPelsalixTVTuner {
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        void BeginChnSurff();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
        void EndChnSurff();

        /// <summary>
        /// CountryCount returns an int, while CountryInfo takes a uint index, so a loop over
        /// countries casts between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
        int CountryCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
        void CountryInfo([In] uint ulCountryIndex, [In,Out] ref MMTVContryInfo pMMTVCountryInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
        void GetChannelRange([In,Out] ref int plChnMin, [In,Out] ref int plChnMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
        void IsChnSurf([In,Out] ref bool bReturn);

        /// <summary>
        /// The ref struct is copied in and back out, so the channel name and thumb strings filled
        /// by the native side reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
        void GetChannelParams([In] int lChnNo, [In,Out] ref MMTVChnParams pMMTVChnParams);

        /// <summary>
        /// [In] on a ref struct limits marshalling to the inbound direction. Because MMTVChnParams
        /// holds strings and has to be copied, native changes to it are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
        void SetChannelParams([In] int lChnNo, [In] ref MMTVChnParams pMMTVChnParams);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
        void IsActive([In,Out] ref bool bReturn);

        /// <summary>
        /// Sink should implement IPelsalixTVTunerEvent, an IUnknown-based interface called through
        /// its vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
        void SetTunerEventSink([In, MarshalAs(UnmanagedType.IUnknown)] object pIPelsalixTVTunerEventSink);

        /// <summary>
        /// Mirrors VideoStandardCount and VideoStandardGetInfo on the device control interface,
        /// filling the same MMVideoStandardInfo struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
        void TVStandardCount(out uint pulVdoStdCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
        void TVStandardGetInfo([In] uint ulVdoStdInfoIndex, [In,Out] ref MMVideoStandardInfo pMMVideoStandardInfo);
    }

    /// <summary>
    /// The signature matches OnTVTunerEvent, so a handler of this type can be invoked with the
    /// arguments a sink receives. ComVisible(false) keeps the delegate out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPelsalixTVTunerEvent_OnTVTunerEventEventHandler([In] short shEventType, [In, MarshalAs(UnmanagedType.Struct)] object varEventData);

    [ComImport, InterfaceType(1), Guid("45F6E72B-9970-4A6C-A1E2-8A29EAF60DC6")]
    public interface IPelsalixTVTunerEvent {
        /// <summary>
        /// No DispId is declared here, so the native side reaches this method by its vtable
        /// position alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTVTunerEvent([In] short shEventType, [In, MarshalAs(UnmanagedType.Struct)] object varEventData);
    }

    /// <summary>
    /// TOTAL_TYPES equals the number of members declared before it, 3, and INVALID follows it at 4.
    /// </summary>
    public enum MMAudioCaptureMode : int {
        MM_AUDIO_CAPTURE_TYPE_MPEG = 0,
        MM_AUDIO_CAPTURE_TYPE_PCM = 1,
        MM_AUDIO_CAPTURE_TYPE_DOLBY_AC3 = 2,
        MM_AUDIO_CAPTURE_TYPE_TOTAL_TYPES = 3,
        MM_AUDIO_CAPTURE_TYPE_INVALID = 4
    }

    /// <summary>
    /// Field order is the native layout. The BStr field is a pointer, so with Pack=4 the struct is
    /// 4+12=16 bytes in a 32-bit process and 8+12=20 bytes in a 64-bit one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMDeviceInputInfo {
        [MarshalAs(UnmanagedType.BStr)] public string m_szInputName;
        public uint m_uiInputIndex;
        public uint m_uiPhysicalType;
        public uint m_uiRelativeID;
    }

    /// <summary>
    /// Three extra names alias 0. Enum.ToString on that value may therefore return any of the four
    /// names, while parsing any of them yields MM_DEV_INPUT_VIDEO.
    /// </summary>
    public enum MMDeviceInputType : int {
        MM_DEV_INPUT_VIDEO = 0,
        MM_DEV_INPUT_AUDIO = 1,
        MM_DEV_INPUT_ALL = 2,
        MMDEVTYP_VideoCaptureInput = MM_DEV_INPUT_VIDEO,
        MMINPUTTYPE_VIDEO = MM_DEV_INPUT_VIDEO,
        MMDeviceInputType_Video = MM_DEV_INPUT_VIDEO
    }

    /// <summary>
    /// The physical connector of an input (MMDeviceInputInfo.m_uiPhysicalType);
    /// MMDevPhyConnectorType numbers the same connectors alike.
    /// </summary>
    public enum enumPhysicalType : int {
        /// <summary>
        /// Value 1 has no member in MMDevPhyConnectorType, so casting it into that enum yields an
        /// undefined value.
        /// </summary>
        ePhysConn_VideoTuner = 1,
        eCabletubInputs = 2,
        ePhysConn_Video_SVideo = 3,
        eRGB_InputsType = 4,
        ePhysConn_Video_YRYBY = 5
    }

    public enum MMDevPhyConnectorType : int {
        PHYSCONTYP_COMPOSITE = 2,
        PHYSCONTYP_SVIDEO = 3,
        PHYSCONTYP_RGB = 4,
        PHYSCONTYP_COMPONENT = 5
    }

    public enum MMParamType : int {
        MM_PARAM_DEFAULT = 0,
        MM_PARAM_CURRENT = 1
    }

    public enum MMProperyPageType : int {
        MM_PROPERTY_AUDIORENDER = 0,
        MM_PROPERTY_VIDEORENDER = 1,
        MM_PROPERTY_CAPTURE_DEVICE = 2,
        MM_PROPERTY_ENCODER_DEVICE = 3,
        MM_PROPERTY_CROSSBAR_DEVICE = 4,
        MM_PROPERTY_MULTIPLAEXER = 5
    }

    public enum MMRECMODE : int {
        MMREC_NONE = 0,
        MMREC_LIVE = 1,
        MMREC_CPTR = 2,
        MMREC_CPTRANDPREV = 3,
        MMRECMODE_PREVIEW = 4,
        MMREC_MODE_SETUP = 5
    }

    /// <summary>
    /// With Pack=4, pointers are aligned to only 4 bytes. The struct is therefore 4+8+8+4+4=28
    /// bytes in a 64-bit process and 20 bytes in a 32-bit one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMRecDeviceInfo {
        public uint m_ulVersion;
        [MarshalAs(UnmanagedType.BStr)] public string m_szBoard;
        [MarshalAs(UnmanagedType.BStr)] public string m_szDisplayName;
        public uint m_ulFlags;
        public uint m_ulCustomHwIndex;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMRecordingInfo {
        public uint m_ulRecordFileLen;
        public uint m_ulRecordDur;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMTVChnParams {
        public int m_lChannel;
        [MarshalAs(UnmanagedType.BStr)] public string m_szChnName;
        [MarshalAs(UnmanagedType.BStr)] public string m_szChnThumb;
        /// <summary>
        /// Declared int rather than bool so the field keeps a fixed 4-byte size; zero reads as
        /// false and any nonzero value as true.
        /// </summary>
        public int m_bLocked;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMTVContryInfo {
        [MarshalAs(UnmanagedType.BStr)] public string m_szCountryName;
        public uint m_ulCountryCode;
    }

    /// <summary>
    /// Each mode has three names for the same value, so a switch can use only one name per value.
    /// </summary>
    public enum MMTVMODE : int {
        MMTV_ANTENNA = 0,
        MMTV_CABLE = 1,
        MMTVMODE_Antenna = MMTV_ANTENNA,
        TVModeAntenna = MMTV_ANTENNA,
        MMTVMODE_Cable = MMTV_CABLE,
        TVModeCable = MMTV_CABLE
    }

    public enum MMVideoProcAmp : int {
        MMProcAmp_Brighness = 0,
        MMProcAmp_Contrast = 1,
        MMProcAmp_Saturation = 2,
        MMProcAmp_Hue = 3,
        MMProcAmp_DefaultAll = 4
    }

    /// <summary>
    /// The enum field is int-based, so it occupies 4 bytes after the int standard code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMVideoStandardInfo {
        [MarshalAs(UnmanagedType.BStr)] public string m_szVideoStdName;
        public int m_lVideoStd;
        public _enumMMVideoSystem m_VdoSys;
    }

    /// <summary>
    /// MMSTATE_RUNNING and RECSTATE_RUN equal RECMM_RUN, and RECSTATE_PAUSE equals RECMM_PAUSE. A
    /// switch cannot list aliases of one value as separate cases, since C# rejects duplicate case
    /// labels.
    /// </summary>
    public enum RECMMSTATE : int {
        RECMM_RUN = 0,
        RECMM_STOP = 1,
        RECMM_PAUSE = 2,
        RECMMSTATE_OpenFinished = 3,
        MMSTATE_RUNNING = RECMM_RUN,
        RECSTATE_RUN = RECMM_RUN,
        RECSTATE_PAUSE = RECMM_PAUSE
    }

    /// <summary>
    /// Holds width and height rather than right and bottom, so a rect with left 10 and width 100
    /// ends at x = 110.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RECMMWindowRect {
        public int m_lLeft;
        public int m_lTop;
        public int m_lWidth;
        public int m_lHeight;
    }

    /// <summary>
    /// All ten fields are 4 bytes wide with no references, so the struct is blittable and 40 bytes
    /// in either process bitness.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMVideoCompressionParam {
        public uint m_HorzResolution;
        public uint m_VertResolution;
        public uint m_BitRate;
        public uint m_IFrameDist;
        public uint m_PFrameDist;
        /// <summary>
        /// Declared int so the VBR flag keeps 4 bytes; zero means off and any nonzero value means
        /// on.
        /// </summary>
        public int m_bVBR;
        public uint m_dwPeakBitRate;
        public MMAudioCaptureMode m_AudioType;
        public uint m_ulAudSamplingFreq;
        public uint m_ulAudioMpegBitRate;
    }

    /// <summary>
    /// The compression struct is embedded inline, giving 40 + 4 = 44 bytes that SetRecordParam
    /// copies by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MMRecordParam {
        public MMVideoCompressionParam m_VideoCmprParam;
        public _enumMMVideoSystem m_VideoSystem;
    }

    /// <summary>
    /// Mirrors OnRecorderEvent so that a handler of this type takes the same event type and VARIANT
    /// data.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPelsalixRecorderEvents_OnRecorderEventEventHandler([In] short shEventType, [In, MarshalAs(UnmanagedType.Struct)] object varEventData);

    /// <summary>
    /// A dispatch interface is invoked by DispId, so the native side finds OnRecorderEvent through
    /// DispId 1, not through its name or position.
    /// </summary>
    [ComImport, TypeLibType(4096), InterfaceType(2), Guid("3FDA9279-4FF8-49B0-BE76-EDDB541BF618")]
    public interface _IPelsalixRecorderEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnRecorderEvent([In] short shEventType, [In, MarshalAs(UnmanagedType.Struct)] object varEventData);
    }

    /// <summary>
    /// VideoSys_Total equals the count of the three systems before it, and VideoSys_Unknown follows
    /// it at 4.
    /// </summary>
    public enum _enumMMVideoSystem : int {
        VideoSys_Ntsc = 0,
        VideoSys_Pal = 1,
        VideoSys_Secam = 2,
        VideoSys_Total = 3,
        VideoSys_Unknown = 4
    }
}
