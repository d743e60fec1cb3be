// Stand-in for the COM class RemViewCnfgLib.RemCnfgClass (the remote-viewing central server's
// configuration client, declared in RemViewCnfgLib/src/Interop.RemViewCnfgLib.Coclass.cs,
// left out of the build: no COM here). Only the members the program calls, with the declared
// signatures. The server's records live in HAVAStubs.SimulatedBox (RemoteName, RemoteComment,
// RemoteNamesTaken).
using System;
using System.Runtime.InteropServices;
using Box = HAVAStubs.SimulatedBox;

namespace RemViewCnfgLib
{
    public class RemCnfgClass
    {
        // The server answers for the configured server address and for this box's ID and key
        // (dashes left out, as the program sends them).
        static bool Known(string bstrServerIP, string bstrID, string bstrKey)
        {
            return Box.RemoteServerReachable && bstrServerIP != null && bstrServerIP == Box.RemoteServer
                && bstrID == Box.ID.Replace("-", "") && bstrKey == Box.Key.Replace("-", "");
        }

        public virtual bool SetInfo(string bstrServerIP, string bstrID, string bstrKey, string bstrFriendlyName, string bstrComment, [In, Out] ref bool bNameExits)
        {
            if (!Known(bstrServerIP, bstrID, bstrKey) || bstrFriendlyName == null || bstrFriendlyName.Length == 0)
                return false;
            lock (Box.Sync)
            {
                bNameExits = false;
                foreach (string taken in Box.RemoteNamesTaken)
                    if (string.Compare(taken, bstrFriendlyName, StringComparison.OrdinalIgnoreCase) == 0)
                        bNameExits = true;
                if (!bNameExits)
                {
                    Box.RemoteName = bstrFriendlyName;
                    Box.RemoteComment = bstrComment ?? "";
                }
            }
            return true;
        }

        public virtual bool GetInfo(string bstrServerIP, string bstrID, string bstrKey, [In, Out] ref string bstrFriendlyName, [In, Out] ref string bstrComment)
        {
            if (!Known(bstrServerIP, bstrID, bstrKey))
                return false;
            bstrFriendlyName = Box.RemoteName;
            bstrComment = Box.RemoteComment;
            return true;
        }
    }
}
