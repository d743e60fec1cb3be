/*
 * Declares COM interop types: one dispatch interface that passes an install folder path to a COM
 * object, and two sink classes that take event callbacks and forward them to a managed delegate.
 * Each sink holds one delegate field and one integer cookie field, both public. Callers set the
 * delegate after building a sink.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace DorviLor
{
    /// <summary>
    /// FDual with DispId 1 lets callers reach SetInstallFolderPath through either the vtable or
    /// IDispatch.
    /// </summary>
    [Guid("D805F4D7-20DA-45C5-9FBB-8FEB663A04B8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IPelsalixComponentConfig
    {
        /// <summary>
        /// The path is marshaled as a COM BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetInstallFolderPath([In, MarshalAs(UnmanagedType.BStr)] string szInstallFolderPath);
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPelsalixRecorderEvents_SinkHelper : _IPelsalixRecorderEvents
    {
        public _IPelsalixRecorderEvents_OnRecorderEventEventHandler m_OnRecorderEventDelegate;
        public int m_dwCookie;
        /// <summary>
        /// Passes the event code and parameter on unchanged; with no delegate set, the event is
        /// dropped silently.
        /// </summary>
        public void OnRecorderEvent(short eventCode, object eventParam)
        {
            if (m_OnRecorderEventDelegate != null)
            {
                m_OnRecorderEventDelegate(eventCode, eventParam);
                return;
            }
        }
        /// <summary>
        /// Being internal, only this assembly can create a sink, which starts with cookie 0 and no
        /// handler.
        /// </summary>
        internal _IPelsalixRecorderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRecorderEventDelegate = null;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPelsalixTVTunerEvent_SinkHelper : IPelsalixTVTunerEvent
    {
        public IPelsalixTVTunerEvent_OnTVTunerEventEventHandler m_OnTVTunerEventDelegate;
        public int m_dwCookie;
        /// <summary>
        /// Works like the recorder sink: unchanged forwarding, nothing happens when no handler is
        /// assigned.
        /// </summary>
        public void OnTVTunerEvent(short eventCode, object eventParam)
        {
            if (m_OnTVTunerEventDelegate != null)
            {
                m_OnTVTunerEventDelegate(eventCode, eventParam);
                return;
            }
        }
        internal IPelsalixTVTunerEvent_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTVTunerEventDelegate = null;
        }
    }

}
