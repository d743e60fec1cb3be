/*
 * Declares the COM interop surface of a configuration component: an event provider that attaches
 * to the component's event connection point, and the coclass RemCnfgClass, whose extern methods
 * the runtime forwards to the COM object. Creating RemCnfgClass instantiates the COM class named
 * by its Guid. The provider is built from an object that must be that class's connection-point
 * container, and it finds its connection point in Init.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

#pragma warning disable 108

namespace RemViewCnfgLib
{
    internal sealed partial class _IRemCnfgEvents_EventProvider : _IRemCnfgEvents_Event, IDisposable
    {
        /// <summary>
        /// Asks the container for the connection point of the event interface whose id is in the
        /// byte array, and starts an empty list for event sink helpers.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint cp = null;
            Guid tmp = new Guid(new byte[] { 0x60, 0xca, 0x1a, 0x66, 0x3d, 0xdb, 0xca, 0x44, 0x86, 0x34, 0x92, 0x55, 0xfb, 0x1b, 0x4d, 0x5d });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
            this.m_ConnectionPoint = (UCOMIConnectionPoint)cp;

            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only casts and stores the container: an object that does not implement
        /// UCOMIConnectionPointContainer throws InvalidCastException here. No connection point is
        /// looked up until Init runs.
        /// </summary>
        public _IRemCnfgEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the finalizer at once through reflection, then suppresses finalization so the
        /// garbage collector does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
    }


    /// <summary>
    /// ComSourceInterfaces takes the event interface names separated by null characters. ComImport
    /// with this Guid makes new RemCnfgClass() create the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("RemViewCnfgLib._IRemCnfgEvents\0\0"), Guid("fc9e040a-6cfe-448a-b8aa-97d8e2a9cf86")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RemCnfgClass : IRemCnfg, RemCnfg, _IRemCnfgEvents_Event
    {
        /// <summary>
        /// Each extern call is dispatched to the COM object. The strings are passed as BStr, and
        /// the [In, Out] ref arguments receive whatever the component writes back. The bool return
        /// is the component's own result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool SetInfo([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrFriendlyName, [MarshalAs(UnmanagedType.BStr)] string bstrComment, [In, Out] ref bool bNameExits);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool GetInfo([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrFriendlyName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrComment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool GetServerIPsByID([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrID, [In, Out] ref int iCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool GetServerInfo(int iIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrServerIP, [In, Out] ref uint uServerPort);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool GetServerIPsByName([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrFriendlyNameID, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrID, [In, Out] ref int iCount);
    }

}
