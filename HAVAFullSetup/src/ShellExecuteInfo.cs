/*
 * Mirrors the Win32 SHELLEXECUTEINFO layout field for field, with strings marshalled by
 * CharSet.Auto, so it can be passed by reference to ShellExecuteEx.
 */
using System;
using System.Runtime.InteropServices;

namespace HAVAFullSetup
{
    /// <summary>
    /// SHELLEXECUTEINFO, as ShellExecuteEx takes it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct ShellExecuteInfo
    {
        /// <summary>
        /// This must hold Marshal.SizeOf of this struct before the call. The API checks this size
        /// against the layout it expects.
        /// </summary>
        public int Size;
        public uint Mask;
        public IntPtr hwnd;
        public string Verb;
        public string File;
        public string Parameters;
        public string Directory;
        public uint Show;
        public IntPtr InstApp;
        public IntPtr IDList;
        public string Class;
        public IntPtr hkeyClass;
        public uint HotKey;
        public IntPtr Icon;
        public IntPtr Process;
    }
}
