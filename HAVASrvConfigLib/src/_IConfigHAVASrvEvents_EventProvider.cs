/*
 * Connects managed ChannelScanned and UpdateProgressFirmWare handlers to a COM object's connection
 * point. The first add asks the stored container for the connection point, and each add then
 * registers a new sink helper with Advise and keeps its cookie. Each remove finds the helper
 * holding the delegate and calls Unadvise, and after the last remove it releases the connection
 * point so that the next add starts over. All adds and removes lock on the instance.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace HAVASrvConfigLib
{
    internal sealed partial class _IConfigHAVASrvEvents_EventProvider : _IConfigHAVASrvEvents_Event, IDisposable
    {

        /// <summary>
        /// Set only by the constructor, and Init uses it to look up the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, and is null before the first add and after the
        /// last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(0x178348b0, 0x0db2, 0x4608, 0x91, 0xb9, 0xa9, 0xc2, 0x12, 0x7e, 0xde, 0xfe);

            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint)tmpConnectionPoint;

            // A fresh list here pairs with the fresh connection point, since remove clears both
            // together.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ChannelScanned(_IConfigHAVASrvEvents_ChannelScannedEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IConfigHAVASrvEvents_SinkHelper tmpSinkHelper = new _IConfigHAVASrvEvents_SinkHelper();
                int tmpCookie = 0;

                // The returned cookie is the key that Unadvise needs later, so it is stored on the
                // helper.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The delegate is set after Advise, so a callback that arrives before this line
                // meets a null delegate in the helper and is skipped.
                tmpSinkHelper.m_ChannelScannedDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ChannelScanned(_IConfigHAVASrvEvents_ChannelScannedEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                    return;

                // Count is read before removal: with two helpers tmpCount is 2, so removing one
                // breaks the loop and the connection stays; with one helper it is 1, so teardown
                // follows.
                int tmpCount = m_aEventSinkHelpers.Count;

                for (int i = 0; i < tmpCount; i++)
                {
                    _IConfigHAVASrvEvents_SinkHelper tmpSinkHelper = (_IConfigHAVASrvEvents_SinkHelper)m_aEventSinkHelpers[i];

                    // Only the first equal delegate is removed, so a handler added twice needs two
                    // removes, and a value that was never added changes nothing.
                    if ((tmpSinkHelper.m_ChannelScannedDelegate != null) && (tmpSinkHelper.m_ChannelScannedDelegate.Equals(value) == true))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpCount > 1)
                            break;

                        // The last subscriber is gone, so the COM reference is released and both
                        // fields are nulled so that the next add calls Init again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;

                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_UpdateProgressFirmWare(_IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IConfigHAVASrvEvents_SinkHelper tmpSinkHelper = new _IConfigHAVASrvEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_UpdateProgressFirmWareDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_UpdateProgressFirmWare(_IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int tmpCount = m_aEventSinkHelpers.Count;

                for (int i = 0; i < tmpCount; i++)
                {
                    _IConfigHAVASrvEvents_SinkHelper tmpSinkHelper = (_IConfigHAVASrvEvents_SinkHelper)m_aEventSinkHelpers[i];

                    // Matches on the firmware delegate only, so helpers created by
                    // add_ChannelScanned are passed over.
                    if ((tmpSinkHelper.m_UpdateProgressFirmWareDelegate != null) && (tmpSinkHelper.m_UpdateProgressFirmWareDelegate.Equals(value) == true))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (tmpCount > 1)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;

                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public _IConfigHAVASrvEvents_EventProvider(Object container)
        {
            // The cast throws if container lacks the container interface, and no COM call is made
            // until the first add.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs the instance's Finalize method through reflection, then tells the garbage
            // collector not to call it again.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
