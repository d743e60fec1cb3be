/*
 * Receives COM event calls and forwards each one to the delegate the provider stored, or does
 * nothing if that delegate is null.
 */
using System.Runtime.InteropServices;

namespace HAVASrvConfigLib
{
    /// <summary>
    /// Without a class interface, COM reaches this object only through the event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IConfigHAVASrvEvents_SinkHelper : _IConfigHAVASrvEvents
    {

        public void ChannelScanned(int frequency, int percentage, ref bool stopScanning)
        {
            if (m_ChannelScannedDelegate != null)
                m_ChannelScannedDelegate(frequency, percentage, ref stopScanning);
        }

        public void UpdateProgressFirmWare(int percentagePWIFirmware, int percentagBootLoaderFirmware)
        {
            if (m_UpdateProgressFirmWareDelegate != null)
                m_UpdateProgressFirmWareDelegate(percentagePWIFirmware, percentagBootLoaderFirmware);
        }

        public _IConfigHAVASrvEvents_ChannelScannedEventHandler m_ChannelScannedDelegate;
        public _IConfigHAVASrvEvents_UpdateProgressFirmWareEventHandler m_UpdateProgressFirmWareDelegate;
        public int m_dwCookie;

        internal _IConfigHAVASrvEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChannelScannedDelegate = null;
            m_UpdateProgressFirmWareDelegate = null;
        }
    }
}
