/*
 * Exposes a COM recorder and TV-tuner object to .NET and lets managed code subscribe to its two
 * event interfaces. CPelsalixRecorderClass has no managed bodies: each member is an extern
 * InternalCall that the runtime routes to the created COM object. Each event provider wraps the
 * object's connection point container. The first handler added looks up one connection point and
 * creates an empty sink list, each add advises a new sink helper and keeps its cookie, and
 * removing the last handler unadvises, releases the connection point and clears both fields so the
 * next add starts over. Add and remove lock the provider instance, so they run one at a time.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace DorviLor
{
    /// <summary>
    /// ComImport with this Guid makes creating the class create the COM object with that class
    /// identifier instead of running managed code. ClassInterfaceType.None generates no class
    /// interface, so callers reach the object only through the interfaces listed below. The
    /// ComSourceInterfaces string names the two event interfaces separated by null characters and
    /// ends with a double null, and the runtime reads the interface names from it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DorviLor._IPelsalixRecorderEvents\0DorviLor.IPelsalixTVTunerEvent\0\0")]
    [Guid("AAD840AB-0DDF-46D8-9AD7-F2F6F87DE3F7")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]

    public class CPelsalixRecorderClass :
      IPelsalixRecorder,
      CPelsalixRecorder,
      _IPelsalixRecorderEvents_Event,
      IPelsalixDeviceControl,
      IPelsalixTVTuner,
      IPelsalixRecStillGrabber,
      IPelsalixComponentConfig,
      IPelsalixStreamControl,
      IPelsalixRecorderProps,
      IPelsalixHAVAConfig,
      IPelsalixTVTunerEvent_Event
    {
        /// <summary>
        /// Members with a DispId carry the dispatch number used when the member is called through
        /// IDispatch. The numbers have gaps (2 is followed by 5), so a new member must not take its
        /// number from its position in the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Init([In] int lVdWindow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Uninit();
        /// <summary>
        /// The struct is passed by reference in both directions, so the caller's instance receives
        /// whatever the COM side writes into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetRecProgress([In, Out] ref MMRecordingInfo pMMRecordingInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ShowProviderProps([In] short shMMProperyPageType, [In] int lhParentWindow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetRecordParam([In] short shMMParamType, [In] MMRecordParam stMMRecordParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GetRecordParam([In] short shMMParamType, [In, Out] ref MMRecordParam pstMMRecordParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetRecorderEventSink([In, MarshalAs(UnmanagedType.IUnknown)] object pIPelsalixRecorderEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void SetFullScreen([In] bool varbFullScreen, [In] int lhNotifyWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void IsFullScreen([In, Out] ref bool bReturn);
        /// <summary>
        /// The found object comes back marshaled as IUnknown, so the caller must cast it to the
        /// interface it needs before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void FindInterface([In, MarshalAs(UnmanagedType.BStr)] string szObjectName, [MarshalAs(UnmanagedType.IUnknown)] out object pIUnkonwObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SetVolumeLevel([In] int lVolLevel);
        /// <summary>
        /// Besides the returned value, the two ref arguments are written as outputs giving the
        /// range, so a caller can scale a control between them before calling SetVolumeLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int GetVolumeLevel([In, Out] ref int plVolRangeMin, [In, Out] ref int plVolRangeMax);
        /// <summary>
        /// The four range getters share one shape: the ref arguments receive minimum, maximum,
        /// stepping delta and default, alongside a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool GetRangeVideoSaturation([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool GetRangeVideoHue([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool GetRangeVideoBrightness([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern bool GetRangeVideoContrast([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void SetVolumeBalance([In] int lVolLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int GetVolumeBalance([In, Out] ref int plVolRangeMin, [In, Out] ref int plVolRangeMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern bool GetVideoProc([In, MarshalAs(UnmanagedType.BStr)] string bstrFilterName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern bool SetClockInfo([In] bool varbEnableClock, [In, MarshalAs(UnmanagedType.BStr)] string szClockProviderName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void NotifyVideoDisplayChange();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void NotifyVideoRepaint([In] int lhWnd, [In, MarshalAs(UnmanagedType.Struct)] object varHdc);
        /// <summary>
        /// From here on, members carry no DispId and are reached through the other implemented
        /// interfaces. Each Count method pairs with a GetInfo method that takes an index and fills
        /// a struct by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint DeviceCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceGetInfo([In] uint ulDevIndex, [In, Out] ref MMRecDeviceInfo pMMRecDevInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint DeviceInputCount([In] MMDeviceInputType DevInputType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceInputGetInfo([In] MMDeviceInputType DevInputType, [In] uint ulDevInputIndex, [In, Out] ref MMDeviceInputInfo pMMDevInputInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceInput([In] MMDeviceInputType DevInputType, [In] uint ulDevInputIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceInput([In] MMDeviceInputType DevInputType, [In, Out] ref uint pulDevInputIndex);
        /// <summary>
        /// BeginDevInputScan and EndDevInputScan take the same input type and are used as a pair,
        /// while IsDevInputScan reports its state through the ref argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginDevInputScan([In] MMDeviceInputType DevInputType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndDevInputScan([In] MMDeviceInputType DevInputType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDevInputScan([In, Out] ref bool bReturn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VideoStandardCount(out uint pulVdoStdCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VideoStandardGetInfo([In] uint ulVdoStdInfoIndex, [In, Out] ref MMVideoStandardInfo pMMVideoStandardInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceEventSink([In, MarshalAs(UnmanagedType.IUnknown)] object pIPelsalixDeviceEventSink);
        /// <summary>
        /// BeginDeviceInfo takes the install folder and device name, and EndDeviceInfo takes
        /// nothing, so the pair brackets work on the device named in the first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginDeviceInfo([In, MarshalAs(UnmanagedType.BStr)] string szInstallFolder, [In, MarshalAs(UnmanagedType.BStr)] string szDeviceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndDeviceInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceNameFromID([In, MarshalAs(UnmanagedType.BStr)] string szDeviceID, [MarshalAs(UnmanagedType.BStr)] out string szDeviceName, out bool varbSucceeded);
        /// <summary>
        /// BeginChnSurff and EndChnSurff take no arguments and are queried by IsChnSurf, the same
        /// begin, end and query pattern as the input scan.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginChnSurff();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndChnSurff();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountryCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CountryInfo([In] uint ulCountryIndex, [In, Out] ref MMTVContryInfo pMMTVCountryInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetChannelRange([In, Out] ref int plChnMin, [In, Out] ref int plChnMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsChnSurf([In, Out] ref bool bReturn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetChannelParams([In] int lChnNo, [In, Out] ref MMTVChnParams pMMTVChnParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChannelParams([In] int lChnNo, [In] ref MMTVChnParams pMMTVChnParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsActive([In] ref bool bReturn);
        /// <summary>
        /// The tuner sink is handed over as IUnknown, apart from the connection point route that
        /// the event providers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTunerEventSink([In, MarshalAs(UnmanagedType.IUnknown)] object pIPelsalixTVTunerEventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TVStandardCount(out uint pulVdoStdCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TVStandardGetInfo([In] uint ulVdoStdInfoIndex, [In, Out] ref MMVideoStandardInfo pMMVideoStandardInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StillGrab([In, MarshalAs(UnmanagedType.BStr)] string szFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInstallFolderPath([In, MarshalAs(UnmanagedType.BStr)] string szInstallFolderPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEnableStream([In] short MMDevInputType, [In] bool varbEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetEnableStream([In] short MMDevInputType, out bool pVarbEnabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyPage([In] int lhParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string szObjName);
        /// <summary>
        /// The result comes back directly as a bool, not through a ref argument as in the Is
        /// methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WasHAVALocked();
    }


    internal sealed partial class _IPelsalixRecorderEvents_EventProvider : _IPelsalixRecorderEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; Init asks it for the event connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in add order; null before the first add and again
        /// after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and after the last removal; add uses this null to decide
        /// whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            UCOMIConnectionPoint pConnectionPoint = null;
            // The identifier of the outgoing event interface, passed by ref to FindConnectionPoint
            // to select which connection point the container returns.
            Guid gUID = new Guid(new byte[] { 121, 0x92, 0xda, 0x3f, 0xf8, 0x4f, 0xb0, 0x49, 190, 0x76, 0xed, 0xdb, 0x54, 0x1b, 0xf6, 0x18 });
            m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pConnectionPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint)pConnectionPoint;
            // Init runs only when no connection point is held, and remove nulls the list together
            // with the point, so replacing the list here never drops advised helpers.
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnRecorderEvent(_IPelsalixRecorderEvents_OnRecorderEventEventHandler handler)
        {
            // Locks on the provider itself so that add and remove calls from different threads
            // cannot interleave on the list and the connection point.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each call builds a new helper, even for a delegate already added, so adding the
                // same handler twice gives two advised sinks.
                _IPelsalixRecorderEvents_SinkHelper helper = new _IPelsalixRecorderEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper with the COM source and returns the cookie for this
                // registration. If it throws, the helper is never stored and finally still
                // releases the lock.
                m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnRecorderEventDelegate = handler;
                // The helper is stored only after Advise returned, so each listed helper has a
                // cookie that Unadvise can use.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        public void remove_OnRecorderEvent(_IPelsalixRecorderEvents_OnRecorderEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means no handler was ever added or the last one was removed, so
                // there is nothing to unadvise.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is read once, before any removal. The loop stops at the first match, so
                // the list shrinking inside it never pushes index out of range.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        _IPelsalixRecorderEvents_SinkHelper helper = (_IPelsalixRecorderEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matching is by delegate equality, so removing a handler never added
                        // changes nothing, and a handler added twice loses one registration per
                        // call.
                        if ((helper.m_OnRecorderEventDelegate != null) && ((Delegate)helper.m_OnRecorderEventDelegate).Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The stored cookie detaches only this helper; the other helpers stay
                            // advised on the same connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so a count of one means the list
                            // is now empty. With three helpers and the second removed, count is
                            // three and the connection point is kept.
                            if (count <= 1)
                            {
                                // Releases the connection point wrapper and clears both fields, so
                                // the next add calls Init and advises on a freshly found
                                // connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only casts and stores the container; no connection point is looked up until the first
        /// handler is added.
        /// </summary>
        public _IPelsalixRecorderEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
        }
        public void Dispose()
        {
            // Finds through reflection the Finalize that the runtime type resolves and calls it
            // now. It then suppresses the finalizer so that work does not run a second time.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }


    internal sealed partial class IPelsalixTVTunerEvent_EventProvider : IPelsalixTVTunerEvent_Event, IDisposable
    {
        /// <summary>
        /// The container, list and connection point follow the same rules as in the recorder event
        /// provider, but for the tuner event interface.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            UCOMIConnectionPoint pConnectionPoint = null;
            // A different interface identifier from the recorder provider's, so this provider gets
            // the tuner event connection point from the same container.
            Guid gUID = new Guid(new byte[] { 0x2b, 0xe7, 0xf6, 0x45, 0x70, 0x99, 0x6c, 0x4a, 0xa1, 0xe2, 0x8a, 0x29, 0xea, 0xf6, 13, 0xc6 });
            m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pConnectionPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Same lazy Init, per-handler helper and cookie bookkeeping as add_OnRecorderEvent, under
        /// the same lock on the provider instance.
        /// </summary>
        public void add_OnTVTunerEvent(IPelsalixTVTunerEvent_OnTVTunerEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IPelsalixTVTunerEvent_SinkHelper helper = new IPelsalixTVTunerEvent_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnTVTunerEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first helper whose delegate equals the handler. When the list held one
        /// helper, it also releases the connection point and nulls both fields.
        /// </summary>
        public void remove_OnTVTunerEvent(IPelsalixTVTunerEvent_OnTVTunerEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IPelsalixTVTunerEvent_SinkHelper helper = (IPelsalixTVTunerEvent_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_OnTVTunerEventDelegate != null) && ((Delegate)helper.m_OnTVTunerEventDelegate).Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // As in the recorder provider, count is taken before removal, so a
                            // value of one marks the last registration.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Like the recorder provider, construction only stores the container, and the lookup waits
        /// for the first add.
        /// </summary>
        public IPelsalixTVTunerEvent_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
        }
        public void Dispose()
        {
            // Runs the resolved Finalize immediately, then suppresses finalization to avoid a
            // repeat run.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

}
