/*
 * Defines the nested types that Form1's setup wizard shares across its partial files: enums that
 * name wizard pages, tabs, setup contexts, connection stages and dialogs, a ConfigureHAVADevice
 * record, and the input and encryption codes. It also holds a Win32 file-search binding. Most
 * enums take implicit values counted from 0 in declaration order, so their first member is also
 * what an unassigned field of that type reads. FindData and LibWrap work as a pair: FindFirstFile
 * fills in a FindData instance that the caller allocates.
 */
using System;
using System.Runtime.InteropServices;

namespace HAVAFullSetup
{
    public partial class Form1
    {
        /// <summary>
        /// Wizard pages. enmNone is first because m_PrevSetuplocation is compared while still 0.
        /// </summary>
        public enum SetupLocation
        {
            /// <summary>
            /// The members take implicit values 0, 1, 2 and so on in this order, so
            /// enmAdvancedFirmwareUpdateTab is 1 and enmInstallVersion is 2. Inserting a member
            /// anywhere but the end shifts every later value by one.
            /// </summary>
            enmNone, enmAdvancedFirmwareUpdateTab, enmInstallVersion, enmAdvancedSetup,
            enmAdvancedDeviceTab, enmAdvancedVideoTab, enmAdvancedInfoTab, enmGatherInfoTabDetails,
            enmGatherAdvancedSetupTabDetails, enmBuildAdvancedTabVideoGraph, enmWelcomeStep,
            enmCheckHAVA, enmCheckVersion, enmInstallWlanApi, enmCheckUDPPort, enmNoInternet,
            enmErrorgettingGatewayHAVAServer, enmEnableDHCPWIFI, enmCheckingHAVA,
            enmDevicePoweredOn, enmDevicePoweredOnEthernet, enmDetectCheckPower,
            enmHowIsHavaConnected, enmIsItFirstTime, enmBuildGraphFailed, enmNoWiFi, enmWarning4,
            enmWarning6, enmNotFoundAdapter, enmAdapterType, enmConnectedToHAVA,
            enmWirelessNetworkExists, enmUseAsAP, enmHAVANoFound, enmConnectManually,
            enmEnterWiFiNetworkSettings, enmCheckIPConflict, enmConnectManuallyToHAVA,
            enmEnterWiFiSettings, enmIsWirelessAdapterTurnedOn, enmCheckWiFiSettings,
            enmHAVAAsClient, enmHAVASSIDAcessPointConnectionFailed, enmVideo_CheckPassword,
            enmTestDevice, enmCustomIRCode, enmVideoDisplayVideo, enmConfigureAnotherInput,
            enmIRConfig, enmVideoConnection, enmDeviceDetails, enmAVSettings,
            enmConfigRemoteViewing, enmRegisterationFailed, enmRemoteViewingConfiguredSuccessfully,
            enmRemoteViewingSuccessfully, enmSelectAnotherHAVA, enmSelectHAVA,
            enmConnectingToHAVADevice, enmRemoteViewingSkipped, enmAdminChangePassword,
            enmNoInternetConnection, enmRemoteviewingSetup, enmRemoteControlSettings,
            enmConfigureForWireless, enmMapMCE, enmVideoScanChannels, enmIsConnectedToRouter,
            enmNetworkLogin, enmHAVAReset, ConnectionLostToHAVA, enmTestWIFiNetwork,
            enmConnectManuallyToHAVASSID, enmHavaConnectedEther, enmEthernetConnectAndRetry1,
            enmCheckingForSoftwareUpdates, enmEthernetConnectAndRetry2,
            enmTCPConnectionFailedCheckPassword, enmTCPConnectionFailed, enmSoftwareUptodate,
            enmDriversNotFound, enmNewVersionAvailable, enmNetworkLocalIMage,
            enmPCNotConnectedWirelessly, enmUpdate_CheckVersion, enmConnectEthernet,
            enmConnectSameNetwork1, enmHAVAConnectedEthernet, enmConnectToSameNewtork2,
            enmSendingAPSettingsFailed, enmFirmwareUpdate, enmMutipleHavaSelection,
            enmEnterFriendlyName, enmAdminLogin, enmLocation, enmNewFirmwareVersionAvailable,
            enmStaticIPSettings, enmDisplayAdvanceWifiSettings
        }

        /// <summary>
        /// A field of this type that is never assigned reads as enmInit, its zero value. The same
        /// holds for the first member of each two-value enum below.
        /// </summary>
        public enum SetupContext { enmInit, enmConfig }

        /// <summary>
        /// enmNone is first because m_ContextRetry is compared before it is ever set.
        /// </summary>
        public enum ContextRetry { enmNone, enmContextRetry1 }

        public enum SetupTabContext { enmDetect, enmNetwork }

        public enum CurrentTab
        {
            /// <summary>
            /// enmWelcome is 0, so a CurrentTab field that is not yet set reads as the welcome tab.
            /// The rest follow in order up to enmAdvanced at 7.
            /// </summary>
            enmWelcome, enmTabUpdate, enmTabDetect, enmTabAdmin, enmTabVideo, enmTabRemote,
            enmAdvancedVideo, enmAdvanced
        }

        public enum SetupConnectionContext { enmEthernet, enmWireless }

        public enum SetupCheckVersion { enmCheckVersionSetup, enmCheckVersionUpdateFirmWare }

        /// <summary>
        /// enmNone is first because DisplayConnectionProgress compares with the previous stage,
        /// which starts at 0.
        /// </summary>
        public enum HAVAConfigurationStages
        {
            /// <summary>
            /// enmSendingAPSettingsFailed here is 8, while the member of the same name in
            /// SetupLocation sits much further down its list and has a different value. A cast
            /// between the two enums therefore does not map one to the other.
            /// </summary>
            enmNone, enmConnectToHAVA, enmObtainingIPAddress, enmEstablishingConnectionWithHAVA,
            enmConnectingToHomeNetwork, enmTestingWifiSettings, enmSendWifiSettingsToHAVA,
            enmLokkingForHAVAasAP, enmSendingAPSettingsFailed
        }

        public enum DialogIndex
        {
            /// <summary>
            /// The values run from DLG_ADAPTER_INSERT = 0 to DLG_REVIEW_WIFI_SETTINGS = 9, ten in
            /// all.
            /// </summary>
            DLG_ADAPTER_INSERT, DLG_ADAPTER_TYPE, DLG_HW_DETECTED_PAGE, DLG_HAVA_NOT_FOUND,
            DLG_RECONNECT_MANUALLY, DLG_NETWORK_CONNECTION_MANUAL1, DLG_HAVA_IP_CONFLICT,
            DLG_USE_SETTINGS, DLG_NETWORK_CONNECTION_AP1, DLG_REVIEW_WIFI_SETTINGS
        }

        public enum DialogState { DLG_STATE_ENTER_NETWORK22 }

        public enum enmHavaLockStatus { }

        public enum DialogList { }

        /// <summary>
        /// This is a value type, so assigning it or passing it copies all five fields, and a change
        /// to the copy does not reach the original. In a new instance both strings are null and all
        /// three bools are false.
        /// </summary>
        public struct ConfigureHAVADevice
        {
            public string HAVAName;
            public string HAVAFriendlyName;
            public bool AccessPointMode;
            public bool Reconnecting;
            public bool Configured;
        }

        /// <summary>
        /// The box's input numbers (IRMapTuner takes them as int).
        /// </summary>
        public enum tv_input
        {
            /// <summary>
            /// The explicit values are the numbers sent as an int. For example,
            /// (int)tv_input.tvin_yuv passes 3, and the same numbering fits the int tv_input
            /// parameter of SwitchChannel.
            /// </summary>
            tvin_tuner = 0, tvin_composite = 1, tvin_svideo = 2, tvin_yuv = 3, tvin_composite_2 = 4
        }

        /// <summary>
        /// The privacy code of GetSSIDPrivacy; HAVA_ENCRYPTION_TYPES is the same code.
        /// </summary>
        public enum WifiEncryptTypes { NOENCRYPTION = 0, WEP = 1, WPAPSK = 3 }

        /// <summary>
        /// There is no member for 0. Casting WifiEncryptTypes.NOENCRYPTION to this type, or reading
        /// default(HAVA_ENCRYPTION_TYPES), gives 0, which has no name. WPA = 3 lines up with WPAPSK
        /// = 3.
        /// </summary>
        public enum HAVA_ENCRYPTION_TYPES { WEP = 1, WPA = 3 }

        public enum P2P_SESSION_STATUS
        {
            /// <summary>
            /// The values are implicit, 0 to 6, so P2P_SESSION_IDLE is 0 and is the default.
            /// P2P_SESSION_CONNECTING is 6 even though it reads like a step before CONNECTED.
            /// </summary>
            P2P_SESSION_IDLE, P2P_SESSION_CONNECTED, P2P_SESSION_ACCEPTING, P2P_SESSION_REGISTERING,
            P2P_SESSION_FAILED, P2P_SESSION_DISCONNECTED, P2P_SESSION_CONNECTING
        }

        public enum P2P_SESSION_ERROR { P2P_SESSION_ENONE }

        /// <summary>
        /// WIN32_FIND_DATA; a class, so FindFirstFile fills it without ref.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class FindData
        {
            /// <summary>
            /// Sequential layout means the fields must keep the exact order and sizes of
            /// WIN32_FIND_DATA. Reordering or retyping any of them shifts every later field in
            /// memory.
            /// </summary>
            public int fileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME creationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME lastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME lastWriteTime;
            /// <summary>
            /// The file size is nFileSizeHigh * 2^32 + nFileSizeLow. Because both fields are int, a
            /// low part of 2^31 or more reads negative, so each part should be widened through uint
            /// before combining. For example, high 1 and low 0 give 4294967296.
            /// </summary>
            public int nFileSizeHigh;
            public int nFileSizeLow;
            public int dwReserved0;
            public int dwReserved1;
            /// <summary>
            /// ByValTStr follows the class's CharSet.Auto, which means Unicode on current Windows.
            /// The name is an inline buffer of 260 characters, and alternateFileName below is one
            /// of 14.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string fileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string alternateFileName;
        }

        public class LibWrap
        {
            /// <summary>
            /// This returns a search handle, or INVALID_HANDLE_VALUE (an IntPtr of -1) when the
            /// call fails or nothing matches; Win32 expects the handle to be released with
            /// FindClose. With CharSet.Auto, the Unicode entry point is bound to match FindData's
            /// strings.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr FindFirstFile(string fileName, [In, Out] FindData findFileData);
        }
    }
}
