/*
 * Declares COM interop types: an empty dispatch-only event interface, a sink class implementing it
 * with a cookie field, and the dual IRemCnfg interface, whose five methods each return a bool and
 * pass strings as BSTRs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

#pragma warning disable 108

namespace RemViewCnfgLib
{
    [ComImport, Guid("661aca60-db3d-44ca-8634-9255fb1b4d5d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRemCnfgEvents
    {
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IRemCnfgEvents_SinkHelper : _IRemCnfgEvents
    {
        /// <summary>
        /// Public, and set to zero by the internal constructor; nothing here assigns it another
        /// value.
        /// </summary>
        public int m_dwCookie;

        internal _IRemCnfgEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// For a ComImport interface, declaration order fixes the vtable slots, so reordering or
    /// inserting methods would misroute early-bound calls; the DispIds serve late-bound IDispatch
    /// calls.
    /// </summary>
    [ComImport, Guid("ab791d5e-7b51-4c66-807d-2f687eecb95e"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IRemCnfg
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool SetInfo([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrFriendlyName, [MarshalAs(UnmanagedType.BStr)] string bstrComment, [In, Out] ref bool bNameExits);

        /// <summary>
        /// Both ref strings are sent in and replaced with the callee's values on return, so C#
        /// requires them to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool GetInfo([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrID, [MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrFriendlyName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrComment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool GetServerIPsByID([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrID, [In, Out] ref int iCount);

        /// <summary>
        /// iIndex is passed by value; only the address and port come back through the ref
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool GetServerInfo(int iIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrServerIP, [In, Out] ref uint uServerPort);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool GetServerIPsByName([MarshalAs(UnmanagedType.BStr)] string bstrServerIP, [MarshalAs(UnmanagedType.BStr)] string bstrFriendlyNameID, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrID, [In, Out] ref int iCount);
    }

}
