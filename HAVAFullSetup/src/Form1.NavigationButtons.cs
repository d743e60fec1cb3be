/*
 * Handles the wizard's navigation. The Next, Back, Skip, Retry, Exit, Advanced and tab buttons
 * each switch on the shared m_Setuplocation and call the page or check method that belongs to that
 * location, so one location can lead to different pages depending on the button pressed.
 * m_PrevSetuplocation, m_CurrentTab, m_TabContext and a few flags are read to choose among
 * targets, and several cases set m_Setuplocation themselves before calling Configure so that
 * detection starts again. Every handler catches exceptions and passes them to LogTrace and
 * LogError, so no exception leaves a click event. Two helpers send a single IR key through
 * m_HAVASrvConfig after checking that the command fits a signed byte. ExitApplication asks for
 * confirmation, then saves configuration and releases the graph, the learning thread and the
 * device connection before calling Application.Exit.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ServiceProcess;
using static HAVAFullSetup.Utils.StringUtils;
using HAVAFullSetup.MelnoroMessage;

namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form , IMessageFilter
    {
        /// <summary>
        /// Sends one IR key through m_HAVASrvConfig. It returns the result of SendKey, or false if
        /// anything throws.
        /// </summary>
        private bool SendCommandToDevice(uint iDeviceType, uint iDeviceSet, uint iCmd)
        {
            // Every failure path, whether from the conversion or from the service call, ends in
            // the catch below and becomes a false return, so callers get a boolean and never an
            // exception.
            try
            {
                // This flag is set before the conversion and the send, so it stays true even when
                // they fail.
                m_bDeviceVerified = true;
                // The IR command must fit a signed byte (0 to 127). A value such as 200 throws an
                // OverflowException, which the catch logs, and the method then returns false
                // without sending anything.
                sbyte kBuf = System.Convert.ToSByte(iCmd);
                // The trace runs only after the conversion has succeeded, so an out-of-range
                // command is never traced. For device type 1, set 0 and command 15, the text
                // logged is "1,0,15".
                LogTrace("The command send to the IR", iDeviceType.ToString() + "," +
                    iDeviceSet.ToString() + "," +
                    iCmd.ToString());
                // kBuf holds the checked command, so for iCmd 15 it is 15. The boolean from
                // SendKey is passed back unchanged, so a false from the service reaches the caller
                // the same way as a thrown exception.
                bool bFlg = m_HAVASrvConfig.SendKey(iDeviceType, iDeviceSet, kBuf);
                return bFlg;
            }
            catch (Exception Exce)
            {
                // Both the message trace and the full error log are written, and the exception is
                // not rethrown.
                LogTrace(Exce.Message);
                LogError(Exce);
            }
            // Reached only after an exception, because both successful paths return from inside
            // the try.
            return false;
        }
        /// <summary>
        /// Sends one IR key through m_HAVASrvConfig in the same way as SendCommandToDevice. It
        /// returns the result of SendKey, or false when the conversion or the call throws.
        /// </summary>
        private bool SendCommandToHAVA(uint iDeviceType, uint iDeviceSet, uint iCommand)
        {
            try
            {
                // As in SendCommandToDevice, a command above 127 throws here and the method
                // returns false. Unlike that method, it neither sets m_bDeviceVerified nor traces
                // the command.
                sbyte kBuf = System.Convert.ToSByte(iCommand);
                // The same service call as in SendCommandToDevice. Its boolean goes straight back
                // to the caller.
                bool bFlg = m_HAVASrvConfig.SendKey(iDeviceType, iDeviceSet, kBuf);
                return bFlg;
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
            // Reached only when the conversion or SendKey throws.
            return false;
        }
        /// <summary>
        /// next button click
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Any exception from a page method is caught at the end of this handler and logged, so
            // it never propagates out of the click event.
            try
            {
                // Next is interpreted from m_Setuplocation, the location the wizard is currently
                // at. A location with no case here makes the button do nothing.
                switch (m_Setuplocation)
                {
                    case SetupLocation.enmWelcomeStep:
                        // Tab settings are uninitialized first. The tab, the version-check mode
                        // and both context fields are then reset to their starting values, so the
                        // UDP, driver and version checks that follow begin from enmInit.
                        UninitializeTabSettings(true);
                        m_CurrentTab = CurrentTab.enmTabUpdate;
                        m_VersionCheck = SetupCheckVersion.enmCheckVersionSetup;
                        m_HAVAContext = SetupContext.enmInit;
                        m_CheckHAVAContext = SetupContext.enmInit;
                        // A failed UDP port check shows its own page. From there, Next resumes at
                        // the driver check (see enmCheckUDPPort).
                        if (!CheckUDPPort())
                        {
                            DisplayCheckUDPPortMessage();
                        }
                        else
                        {
                            // The driver check chooses between the version check and the
                            // drivers-not-found page. The enmCheckUDPPort case repeats this same
                            // choice, so both routes reach the same pages.
                            if (IsHAVADriversAvailable())
                                CheckVersion();
                            else
                                DriversNotFound();
                        }
                        break;
                    // Reached after the UDP port page was shown, so the port check is not run
                    // again here.
                    case SetupLocation.enmCheckUDPPort:
                        if (IsHAVADriversAvailable())
                            CheckVersion();
                        else
                            DriversNotFound();
                        break;
                    // On the manual SSID connection page, Next sends the settings entered there.
                    case SetupLocation.enmConnectManuallyToHAVASSID:
                        ManuallyConnectSendHAVASettings();
                        break;
                    case SetupLocation.enmIsWirelessAdapterTurnedOn:
                        break;
                    // m_FromFindHAVAs tells how the device was reached. From the device search,
                    // the connection to the SSID named by HAVAName is tried again. Otherwise the
                    // access point connection is verified.
                    case SetupLocation.enmHAVASSIDAcessPointConnectionFailed:
                        if (m_FromFindHAVAs)
                            TryConnectToSSID(m_ConfigureHAVADevice.HAVAName);
                        else
                            VerifyAccessPointGotConnected();
                        break;
                    // On the Ethernet power-on page, Next asks how the device is connected.
                    case SetupLocation.enmDevicePoweredOnEthernet:
                        HowHAVAConnected();
                        break;
                    case SetupLocation.enmRemoteViewingConfiguredSuccessfully:
                        // If the new friendly name cannot be applied, returning here keeps the
                        // user on this page instead of reporting success.
                        if (radioButtonMyFriendlyName.Checked)
                        {
                            //Changed friendly name
                            if (!ApplyRemoteName())
                                return;
                        }
                        // Reached when the friendly name option is not selected or ApplyRemoteName
                        // succeeded.
                        RemoteViewingConfigured();
                        break;
                    case SetupLocation.enmConfigureAnotherInput:
                        // The radio button chooses between configuring another input, which shows
                        // the video page again, and moving on to the admin tab.
                        if (radioButtonConfigureAnotehrInput.Checked)
                        {
                            ShowVideo();
                        }
                        else
                        {
                            AdminTab();
                        }
                        break;
                    case SetupLocation.enmMapMCE:
                        // The MCE input choices are checked before the AV settings page is opened.
                        CheckMapMCEInputs();
                        // The previous location is recorded so that Back from the next page can
                        // return to MCE mapping rather than to channel scanning.
                        m_PrevSetuplocation = SetupLocation.enmMapMCE;
                        Video_AVSettings();
                        break;
                    case SetupLocation.enmConnectManuallyToHAVA:
                        // If the PC is not on the SSID typed in the box, that SSID is stored as
                        // the home network and a manual connection is started. If it already is on
                        // that SSID, the device is checked as a client straight away.
                        if (!CheckPCConnectedToAccessPoint(textBoxAccessPointSSID.Text, false))
                        {
                            m_strHomeNetwork = textBoxAccessPointSSID.Text;
                            ConnectManuallyToHAVA();
                        }
                        else
                            CheckHAVAasClient(false);
                        break;
                    case SetupLocation.enmNoInternetConnection:
                        ConfigRemoteViewing();
                        break;
                    // At the update step, Next starts the software version check.
                    case SetupLocation.enmUpdate_CheckVersion:
                        CheckSoftwareVersion();
                        break;
                    case SetupLocation.enmIsConnectedToRouter:
                        CheckConnectedToRouterInputs();
                        break;
                    case SetupLocation.enmSelectHAVA:
                        CheckSelectHAVAInputs();
                        break;
                    case SetupLocation.enmCustomIRCode:
                        // An index of -1 means nothing is selected, so the type or brand chosen
                        // earlier is kept.
                        if (comboBoxCustomIRType.SelectedIndex != -1)
                            m_strHAVADeviceType = comboBoxCustomIRType.Text;
                        if (comboBoxCustomIRBrand.SelectedIndex != -1)
                            m_strHAVADeviceBrand = comboBoxCustomIRBrand.Text;
                        // The remote control settings page follows whether or not a type or brand
                        // was chosen.
                        Video_RemoteControlSettings();
                        break;
                    case SetupLocation.enmConnectManually:
                        // The wait cursor and the disabled Next button stop a second click while
                        // the connection attempt runs.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        buttonNext.Enabled = false;
                        // Network_ConnectNetwork runs with the button disabled and the wait cursor
                        // shown. Nothing in this handler enables the button again or restores the
                        // cursor.
                        Network_ConnectNetwork();
                        break;
                    case SetupLocation.enmNoInternet:
                        // The location is set to enmCheckHAVA before Configure is called. The
                        // Retry button uses the same pattern to restart detection.
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                    case SetupLocation.enmConfigureForWireless:
                        Network_EnterWiFiSettings();
                        break;
                    // On the power-on page, Next processes the answer about how the device is
                    // connected.
                    case SetupLocation.enmDevicePoweredOn:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmConnectSameNetwork1:
                        ConnectToSameNewtork2();
                        break;
                    case SetupLocation.enmIsItFirstTime:
                        CheckHavaFirstTimeInputs();
                        break;
                    case SetupLocation.enmHowIsHavaConnected:
                        CheckHowHAVAConnectedInputs();
                        break;
                    case SetupLocation.enmNoWiFi:
                        // m_bWiFiFromFirstTimeHAVA selects the branch. When it is set, Next goes
                        // to wired setup. Otherwise it shows the Warning4 page.
                        if (m_bWiFiFromFirstTimeHAVA)
                            this.WiredSetup();
                        else
                            Warning4();
                        break;
                    // The first-time wired chain runs from Warning4 to wired setup, from the
                    // Ethernet page to Warning6, and from Warning6 to first-time configuration.
                    case SetupLocation.enmWarning4:
                        WiredSetupFirstTime();
                        break;
                    case SetupLocation.enmConnectEthernet:
                        Warning6();
                        break;
                    case SetupLocation.enmWarning6:
                        ConfigureHAVAFirstTime();
                        break;
                    case SetupLocation.enmConnectedToHAVA:
                        LogTrace("SetupLocation.enmConnectedToHAVA");
                        // The busy cursor and the disabled Next button cover the reconnect, the
                        // detail reads and the firmware check. This handler does not restore
                        // either of them, even on the connection-lost branch.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        buttonNext.Enabled = false;
                        // The service connection is torn down and rebuilt before the device
                        // details are read. If it cannot be rebuilt, the wizard goes to the
                        // connection-lost page and reads nothing.
                        UninitHAVASrv();
                        if (!InitHAVASrv())
                        {
                            ConnectionLostToHAVA();
                            break;
                        }
                        // General details are read before wireless details. The trace that follows
                        // is written only after both reads have returned without throwing.
                        GetGeneralTabDetails();
                        GetWirelessTabDetails();
                        LogTrace("GetGeneralTabDetails done");

                        LogTrace("IsNewFirmwareImageAvailable2 check");
                        // Firmware is checked only after the general and wireless details have
                        // been read. If no new image is available, the flow continues to the
                        // configured-device check.
                        if (!IsNewFirmwareImageAvailable2())
                        {
                            // This call is made only when no new firmware image is reported.
                            // UpdateHavaFirmware takes the other branch.
                            Network_IsHavaConfigured();
                        }
                        else
                        {
                            UpdateHavaFirmware();
                        }
                        break;
                    // A device found on Ethernet goes to the same Warning6 page as the
                    // enmConnectEthernet case.
                    case SetupLocation.enmHAVAConnectedEthernet:
                        Warning6();
                        break;
                    case SetupLocation.enmSoftwareUptodate:
                        SoftwareUptodateInput();
                        break;
                    case SetupLocation.enmFirmwareUpdate:
                        GetNewFirmwareVersion();
                        break;
                    case SetupLocation.enmWirelessNetworkExists:
                        Network_CheckInputsWirelessNetworkExits();
                        break;
                    case SetupLocation.enmUseAsAP:
                        Network_CheckUseAsAPInputs();
                        break;
                    case SetupLocation.enmEnterWiFiSettings:
                        // Settings are sent to the device only when the inputs pass. Otherwise
                        // Next does nothing more and the page stays as it is.
                        if (CheckEnterWifiSettingsInputs())
                        {
                            SendAPSettingsToHAVA();
                        }
                        break;
                    // From the install page, Next checks again whether the device is available.
                    case SetupLocation.enmInstallVersion:
                        {
                            CheckHavaAvailability();
                        }
                        break;
                    case SetupLocation.enmEnterWiFiNetworkSettings:
                        // Invalid Wi-Fi settings return here and keep the user on the page. When
                        // advanced configuration is checked, Next does nothing further.
                        if (!CheckEnterWifiSettingsInputs23())
                            return;
                        if (checkBoxAdvancedConfiguration23.Checked)
                        {
                        }
                        else
                            TestWIFiNetwork();
                        break;
                    case SetupLocation.enmCheckWiFiSettings:
                        // From the check page, Next calls SendUntestedSettingsToHAVA, while the
                        // enmEnterWiFiNetworkSettings case above runs TestWIFiNetwork instead.
                        SendUntestedSettingsToHAVA();
                        break;
                    case SetupLocation.enmMutipleHavaSelection:
                        Network_Login();
                        break;
                    case SetupLocation.enmVideo_CheckPassword:
                        CheckVideoCheckPasswordInputs();
                        break;
                    case SetupLocation.enmVideoDisplayVideo:
                        // The video settings are stored to the data members first and only then
                        // checked, so the check works on what is currently shown on the page.
                        UpdateVideoSettingsToDataMembers();
                        CheckVideoDisplayVideoInputs();
                        break;
                    case SetupLocation.enmAVSettings:
                        AdminTab();
                        break;
                    case SetupLocation.enmVideoScanChannels:
                        string strCountry = comboBoxVideoLocation.Text;
                        // An empty location box keeps the country stored earlier.
                        if (strCountry.Length != 0)
                            m_strHAVACountry = strCountry;
                        // Recorded so that Back from the AV settings page returns to channel
                        // scanning.
                        m_PrevSetuplocation = SetupLocation.enmVideoScanChannels;
                        Video_AVSettings();
                        break;
                    case SetupLocation.enmEnterFriendlyName:
                        // The change-password page opens only when the friendly name inputs pass.
                        // Otherwise Next leaves the user where they are.
                        if (CheckFriendlyNameInputs())
                            Admin_ChangePassword();
                        break;
                    case SetupLocation.enmIRConfig:
                        // IR configuration leads to the device details page, and on that page Next
                        // checks its inputs before moving on.
                        DeviceDetails();
                        break;
                    case SetupLocation.enmDeviceDetails:
                        CheckInputsDeviceDetails();
                        break;
                    case SetupLocation.enmRemoteviewingSetup:
                        ConfigureRemoteViewing();
                        break;
                    case SetupLocation.enmAdminLogin:
                        Admin_ChangePassword();
                        break;
                    case SetupLocation.enmAdvancedVideoTab:
                        AdvancedModeSettingsTab();
                        break;
                    case SetupLocation.enmTestDevice:
                        Video_RemoteControlSettings();
                        break;
                    case SetupLocation.enmAdminChangePassword:
                        // Only valid user name and password inputs move on. The tab is then
                        // switched to remote viewing with the same three steps that
                        // buttonRemote_Click uses.
                        if (CheckUserNamePasswordInputs())
                        {
                            UninitializeTabSettings(true);
                            m_CurrentTab = CurrentTab.enmTabRemote;
                            RemoteviewingSetup();
                        }
                        break;
                    case SetupLocation.enmNetworkLogin:
                        // When the last background step was a failed TCP connection with a device
                        // in access-point mode, the password is checked and the PC's Wi-Fi link is
                        // verified first. In every other case the outer else at the end skips
                        // straight to CheckLoginInformation.
                        if ((m_ThrdCurrentLocation == SetupLocation.enmTCPConnectionFailedCheckPassword) && (m_ConfigureHAVADevice.AccessPointMode == true))
                        
                        if (textBoxVideoPassword.Text.Length == 0)
                        {
                            // An empty password is reported in a message box with an OK button,
                            // and the login page is then shown again.
                            System.Windows.Forms.DialogResult dlgResult = ShowMessage(ResourceReader.GetString("str_464"),
                                                                                    ResourceReader.GetString("str_inperr"),
                                                        HAVAFullSetup.MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                            Network_Login();
                        }
                        else
                        {
                            // The typed password is stored in m_HAVAPassword before the SSID
                            // check, so it is set whichever branch follows.
                            m_HAVAPassword = textBoxVideoPassword.Text;
                            // The Wi-Fi adapter name is looked up only once and then cached. If no
                            // adapter is found, it is stored as an empty string so that later
                            // calls are not passed null.
                            if (m_sWiFiCardName == null)
                            {
                                IsWiFiCardAvailable(ref m_sWiFiCardName, false);
                                if (m_sWiFiCardName == null)
                                    m_sWiFiCardName = "";
                            }
                            // GetActiveSSID receives the cached adapter name, which is an empty
                            // string when no Wi-Fi adapter was found.
                            string SSID = m_HAVAConfig.GetActiveSSID(m_sWiFiCardName);
                            // If the PC is already joined to the device's own SSID, its configured
                            // state is refreshed and login continues. Otherwise the PC is first
                            // connected to that SSID.
                            if (SSID == m_ConfigureHAVADevice.HAVAName)
                            {
                                bool bConfigured = false;
                                // Configured is reset to false, so a failed query leaves the
                                // device treated as unconfigured.
                                m_ConfigureHAVADevice.Configured = false;
                                if (IsHAVAConfigured(ref bConfigured))
                                  m_ConfigureHAVADevice.Configured = bConfigured;
                                // Login continues with the refreshed Configured value, or with
                                // false if the query failed.
                                CheckLoginInformation();
                            }
                            else
                            {
                                // When the PC is on another network, it is moved to the device's
                                // SSID, named by HAVAName. CheckLoginInformation is not called on
                                // this branch.
                                ConnectToSSID(m_ConfigureHAVADevice.HAVAName);
                            }
                        }
                        else
                            CheckLoginInformation();
                        break;
                    case SetupLocation.enmVideoConnection:
                        if (radioButtonCNCTnInternalTuner.Checked)
                        {
                            // A channel of -1 is passed when the internal tuner is the source. An
                            // external source instead takes the channel chosen in the combo box.
                            SetTunnerFixedChannel(-1);
                            ScanChannels();
                        }
                        else
                        {
                            if (comboBoxConnectionsChannel.SelectedIndex != -1)
                                SetTunnerFixedChannel(Convert.ToInt32(comboBoxConnectionsChannel.Text));
                            IRConfiguration();
                        }
                        break;
                    case SetupLocation.enmLocation:
                        // At the location page, Next goes straight to channel scanning.
                        ScanChannels();
                        break;
                    case SetupLocation.enmRemoteControlSettings:
                        // A failure to save the scan settings is only logged; the wizard still
                        // moves on to MCE mapping.
                        if (!UpdateScanningSettingsToHAVA(false))
                            LogError("Error updating Scan settings");
                        MapToMCE();
                        break;
                    case SetupLocation.enmInstallWlanApi:
                        // Next after the WLAN API step opens the Wi-Fi settings, as the
                        // enmConfigureForWireless case does.
                        Network_EnterWiFiSettings();
                        break;
                }
            }
            catch (Exception Exce)
            {
                // Errors from any page method are traced and logged here. This handler shows no
                // message to the user for them.
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }

        /// <summary>
        /// back button click
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Back maps each location to a page before it. Locations with no case ignore the
                // button, and enmDisplayAdvanceWifiSettings and enmCheckIPConflict are listed but
                // take no action.
                switch (m_Setuplocation)
                {
                    case SetupLocation.enmNoInternet:
                        // Many status and error pages, including this one, return to the welcome
                        // dialog rather than to a single earlier step.
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmIsConnectedToRouter:
                        Network_UseAsAP();
                        break;
                    case SetupLocation.enmConfigureAnotherInput:
                        // Back returns to whichever page led here, as recorded in
                        // m_PrevSetuplocation. With any other value, nothing happens.
                        if (m_PrevSetuplocation == SetupLocation.enmVideoScanChannels)
                            ScanChannels();
                        else if (m_PrevSetuplocation == SetupLocation.enmMapMCE)
                            MapToMCE();
                        break;
                    case SetupLocation.enmMapMCE:
                        IRConfiguration();
                        break;
                    // Both the skipped page and the successful remote viewing page return to the
                    // remote viewing setup page.
                    case SetupLocation.enmRemoteViewingSkipped:
                        RemoteviewingSetup();
                        break;
                    case SetupLocation.enmDevicePoweredOnEthernet:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmRemoteViewingConfiguredSuccessfully:
                        RemoteviewingSetup();
                        break;
                    case SetupLocation.enmSelectHAVA:
                        Welcome();
                        break;
                    // Back from the install page returns to the connected-device page.
                    case SetupLocation.enmInstallVersion:
                        ConnectedToHava();
                        break;
                    case SetupLocation.enmHAVAReset:
                        Welcome();
                        break;
                    // Back from choosing another device returns to the device selection page.
                    case SetupLocation.enmSelectAnotherHAVA:
                        SelectHAVA();
                        break;
                    case SetupLocation.enmRegisterationFailed:
                        RemoteviewingSetup();
                        break;
                    case SetupLocation.enmConfigRemoteViewing:
                        // The version-check timer is stopped before the wizard goes back to the
                        // remote viewing setup page.
                        timerCheckVersion.Stop();
                        RemoteviewingSetup();
                        break;
                    case SetupLocation.enmVideoDisplayVideo:
                        // Tab settings are uninitialized before the availability check, the same
                        // step the tab buttons take before they switch tabs.
                        UninitializeTabSettings(true);
                        CheckHavaAvailability();
                        break;
                    case SetupLocation.enmCustomIRCode:
                        // Back from custom IR codes, from device testing and from remote control
                        // settings all lead to the device details page.
                        DeviceDetails();
                        break;
                    case SetupLocation.enmConfigureForWireless:
                        ConnectedToHava();
                        break;
                    case SetupLocation.enmNetworkLogin:
                        // The TCP session to the device is closed before the wizard returns to the
                        // welcome page.
                        TCPDisconnect();
                        Welcome();
                        break;
                    case SetupLocation.enmHAVASSIDAcessPointConnectionFailed:
                        if (m_FromFindHAVAs)
                        {
                            // The total of scanned SSIDs and found devices decides the step back.
                            // More than one returns to the device selection page and exactly one
                            // returns to the welcome page. With zero, the button does nothing.
                            if(m_iScanHAVASSIDs+m_iFindHAVAs>1)
                                SelectHAVA();
                            else if(m_iScanHAVASSIDs+m_iFindHAVAs==1)
                                Welcome();
                        }
                        else
                            ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmSoftwareUptodate:
                        // When m_CurrentTab is anything other than enmTabDetect, Back returns to
                        // the welcome page. On the detect tab it returns to the firmware update
                        // step.
                        if (m_CurrentTab != CurrentTab.enmTabDetect)
                            Welcome();
                        else
                            UpdateHavaFirmware();
                        break;
                    case SetupLocation.enmNewVersionAvailable:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmConnectSameNetwork1:
                        Welcome();
                        break;
                    // Both firmware pages go back to the firmware update step.
                    case SetupLocation.enmNewFirmwareVersionAvailable:
                        UpdateHavaFirmware();
                        break;
                    case SetupLocation.enmNetworkLocalIMage:
                        UpdateHavaFirmware();
                        break;
                    case SetupLocation.enmNotFoundAdapter:
                        // The retry and back targets depend on whether the adapter error came from
                        // the device check or from the connection-type step.
                        if (m_PrevSetuplocation == SetupLocation.enmCheckingHAVA)
                            Welcome();
                        else
                            HowHAVAConnected();
                        break;
                    // The adapter-type, Ethernet-retry and Ethernet-connected pages all go back to
                    // the step that processes how the device is connected.
                    case SetupLocation.enmAdapterType:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmEthernetConnectAndRetry1:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmHavaConnectedEther:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmDevicePoweredOn:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmCheckingHAVA:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmConnectingToHAVADevice:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmEnableDHCPWIFI:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmErrorgettingGatewayHAVAServer:
                        DisplayWelcomeDialog();
                        break;
                    // Back from the not-found page runs the availability check again.
                    case SetupLocation.enmHAVANoFound:
                        CheckHavaAvailability();
                        break;
                    // Back from the Wi-Fi check page reopens the Wi-Fi settings entry.
                    case SetupLocation.enmCheckWiFiSettings:
                        Network_EnterWiFiSettings();
                        break;
                    case SetupLocation.enmNoInternetConnection:
                        RemoteviewingSetup();
                        break;
                    case SetupLocation.enmIsItFirstTime:
                        CheckHavaAvailability();
                        break;
                    case SetupLocation.enmHowIsHavaConnected:
                        CheckHavaAvailability();
                        break;
                    case SetupLocation.enmWarning6:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmNoWiFi:
                        ConfigureHAVAFirstTime();
                        break;
                    case SetupLocation.enmPCNotConnectedWirelessly:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmConnectToSameNewtork2:
                        ProcessHowIsHAVAConnected();
                        break;
                    case SetupLocation.enmMutipleHavaSelection:
                        DisplayWelcomeDialog();
                        break;
                    case SetupLocation.enmConnectedToHAVA:
                        // As on the login page, the TCP session is closed before the wizard
                        // returns to the welcome page.
                        TCPDisconnect();
                        Welcome();
                        break;
                    case SetupLocation.enmWirelessNetworkExists:
                        ConnectedToHava();
                        break;
                    case SetupLocation.enmUseAsAP:
                        ConnectedToHava();
                        break;
                    case SetupLocation.enmEnterWiFiNetworkSettings:
                        ConnectedToHava();
                        break;
                    // Back from the static IP page also reopens the Wi-Fi settings entry.
                    case SetupLocation.enmStaticIPSettings:
                        Network_EnterWiFiSettings();
                        break;
                    case SetupLocation.enmEnterWiFiSettings:
                        Network_UseAsAP();
                        break;
                    // Back from IR configuration and from the video connection page both return to
                    // the video display step.
                    case SetupLocation.enmIRConfig:
                        Video_DisplayVideo();
                        break;
                    case SetupLocation.enmDeviceDetails:
                        ShowVideo();
                        break;
                    case SetupLocation.enmTestDevice:
                        DeviceDetails();
                        break;
                    // Back from the friendly name page and from the change-password page both
                    // return to the video tab.
                    case SetupLocation.enmEnterFriendlyName:
                        VideoTab();
                        break;
                    case SetupLocation.enmVideoScanChannels:
                        VideoConnections();
                        break;
                    case SetupLocation.enmRemoteviewingSetup:
                        AdminTab();
                        break;
                    case SetupLocation.enmAdminChangePassword:
                        VideoTab();
                        break;
                    case SetupLocation.enmDisplayAdvanceWifiSettings:
                        break;
                    case SetupLocation.enmCheckIPConflict:
                        break;
                    case SetupLocation.enmAVSettings:
                        // Here any value other than enmMapMCE, including one never set, returns to
                        // channel scanning, so Back always navigates from this page.
                        if (m_PrevSetuplocation == SetupLocation.enmMapMCE)
                            MapToMCE();
                        else
                            ScanChannels();
                        break;
                    case SetupLocation.enmVideoConnection:
                        Video_DisplayVideo();
                        break;
                    case SetupLocation.enmRemoteControlSettings:
                        DeviceDetails();
                        break;
                    case SetupLocation.enmInstallWlanApi:
                        ConnectedToHava();
                        break;
                    // Back from the wireless adapter page asks again how the device is connected.
                    case SetupLocation.enmIsWirelessAdapterTurnedOn:
                        HowHAVAConnected();
                        break;
                }
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }

        /// <summary>
        /// Skips the optional step at the current location. Locations not listed ignore the button.
        /// </summary>
        private void buttonSkip_Click(object sender, EventArgs e)
        {
            try
            {
                switch (m_Setuplocation)
                {
                    // Skipping the software check stops its timer and any running thread first. It
                    // then continues by tab context: the network context goes to the
                    // configured-device check, and any other context goes to the availability
                    // check.
                    case SetupLocation.enmCheckingForSoftwareUpdates:
                        timerCheckVersion.Stop();
                        // The null check covers the case where the version-check thread was never
                        // created. The IsAlive check avoids aborting a thread that has already
                        // finished.
                        if (m_thdCheckVersion != null)
                        {
                            if (m_thdCheckVersion.IsAlive)
                            {
                                // The version-check thread is aborted, and the join waits at most
                                // 10 ms for it. Navigation then continues whether or not the
                                // thread has ended.
                                m_thdCheckVersion.Abort();
                                m_thdCheckVersion.Join(10);
                            }
                        }
                        if (m_TabContext == SetupTabContext.enmNetwork)
                            Network_IsHavaConfigured();
                        else
                            CheckHavaAvailability();
                        break;
                    case SetupLocation.enmHowIsHavaConnected:
                        // Skipping the connection-type question selects the Ethernet option and
                        // then runs the same input check as Next would.
                        radioConnectedEthernetCable.Checked = true;
                        CheckHowHAVAConnectedInputs();
                        break;
                    // Every firmware and install step skips to the configured-device check.
                    case SetupLocation.enmNewFirmwareVersionAvailable:
                        Network_IsHavaConfigured();
                        break;
                    case SetupLocation.enmNetworkLocalIMage:
                        Network_IsHavaConfigured();
                        break;
                    case SetupLocation.enmFirmwareUpdate:
                        Network_IsHavaConfigured();
                        break;
                    case SetupLocation.enmInstallVersion:
                        Network_IsHavaConfigured();
                        break;
                    case SetupLocation.enmConfigureForWireless:
                        // Skipping network setup falls back to the default device password when
                        // none has been entered, so the video tab can still log in.
                        if ((m_HAVAPassword == null) || (m_HAVAPassword.Length < 1))
                            m_HAVAPassword = m_HAVADefaultPassword;
                        VideoTab();
                        break;
                    case SetupLocation.enmWirelessNetworkExists:
                        WiredSetup();
                        break;
                    // The same fallback to the default password as in the enmConfigureForWireless
                    // case, before the video tab opens.
                    case SetupLocation.enmEnterWiFiNetworkSettings:
                        if ((m_HAVAPassword == null) || (m_HAVAPassword.Length < 1))
                            m_HAVAPassword = m_HAVADefaultPassword;
                        VideoTab();
                        break;
                    // Skipping IR configuration goes to channel scanning. Skipping device details,
                    // custom IR codes or device testing goes to MCE mapping.
                    case SetupLocation.enmIRConfig:
                        ScanChannels();
                        break;
                    case SetupLocation.enmDeviceDetails:
                        MapToMCE();
                        break;
                    case SetupLocation.enmCustomIRCode:
                        MapToMCE();
                        break;
                    case SetupLocation.enmTestDevice:
                        MapToMCE();
                        break;
                    case SetupLocation.enmUpdate_CheckVersion:
                        CheckHavaAvailability();
                        break;
                    // In the network context, skipping a new software version opens the local
                    // image page. In any other context it goes to the availability check.
                    case SetupLocation.enmNewVersionAvailable:
                        if (m_TabContext == SetupTabContext.enmNetwork)
                            Network_LocalIMage();
                        else if (m_TabContext == SetupTabContext.enmNetwork)
                            Network_IsHavaConfigured();
                        else
                            CheckHavaAvailability();
                        break;
                    // Skipping remote viewing shows the skipped page, from which Back returns to
                    // remote viewing setup.
                    case SetupLocation.enmRemoteviewingSetup:
                        RemoteViewingSkipped();
                        break;
                }
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }

        /// <summary>
        /// Repeats the failed step at the current location. Several cases reset m_Setuplocation to
        /// enmCheckHAVA before calling Configure, so the detection starts again.
        /// </summary>
        private void buttonRetry_Click(object sender, EventArgs e)
        {
            try
            {
                switch (m_Setuplocation)
                {
                    // Retry without internet goes back to the version check in the detect context.
                    // The location and the context are both set before CheckSoftwareVersion runs.
                    case SetupLocation.enmNoInternet:
                        m_Setuplocation = SetupLocation.enmCheckVersion;
                        m_TabContext = SetupTabContext.enmDetect;
                        CheckSoftwareVersion();
                        break;
                    // A failed registration retries ConfigRemoteViewing, while a missing internet
                    // connection retries ConfigureRemoteViewing.
                    case SetupLocation.enmRegisterationFailed:
                        ConfigRemoteViewing();
                        break;
                    case SetupLocation.enmNoInternetConnection:
                        ConfigureRemoteViewing();
                        break;
                    // This case and the power, Ethernet and wireless adapter cases below all
                    // restart detection from enmCheckHAVA.
                    case SetupLocation.enmDevicePoweredOn:
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                    // As in the Back handler, m_PrevSetuplocation tells which step reported the
                    // missing adapter. After the device check, the availability check is repeated.
                    // Otherwise Wi-Fi detection runs again.
                    case SetupLocation.enmNotFoundAdapter:
                        if (m_PrevSetuplocation == SetupLocation.enmCheckingHAVA)
                            CheckHavaAvailability();
                        else
                            WIFiDetect();
                        break;
                    case SetupLocation.enmAdapterType:
                        // Detection is retried only when the adapter type check passes. Otherwise
                        // Retry does nothing more.
                        if (CheckAdapterType())
                            WiDetectCheckHAVA();
                        break;
                    case SetupLocation.enmHAVAReset:
                        CheckHavaAvailability();
                        break;
                    case SetupLocation.enmConnectSameNetwork1:
                        WiDetectCheckHAVA();
                        break;
                    case SetupLocation.enmPCNotConnectedWirelessly:
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                    case SetupLocation.enmHAVAConnectedEthernet:
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                    // Retry on the Ethernet page repeats the first-time wired setup, which Next
                    // reaches from Warning4.
                    case SetupLocation.enmConnectEthernet:
                        WiredSetupFirstTime();
                        break;
                    case SetupLocation.enmHAVANoFound:
                        // When no device was found, the check for the device as a client is
                        // repeated.
                        CheckHAVAasClient(false);
                        break;
                    // Both Ethernet retry pages run wired setup again.
                    case SetupLocation.enmEthernetConnectAndRetry1:
                        WiredSetup();
                        break;
                    case SetupLocation.enmEthernetConnectAndRetry2:
                        WiredSetup();
                        break;
                    // Retry on the Ethernet-connected page repeats the check for a device
                    // connected by Ethernet.
                    case SetupLocation.enmHavaConnectedEther:
                        CheckHAVAConnectedByEthernet();
                        break;
                    // Retry on the local image page runs the software version check again.
                    case SetupLocation.enmNetworkLocalIMage:
                        CheckSoftwareVersion();
                        break;
                    case SetupLocation.enmDevicePoweredOnEthernet:
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                    case SetupLocation.enmDetectCheckPower:
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                    case SetupLocation.enmIsWirelessAdapterTurnedOn:
                        m_Setuplocation = SetupLocation.enmCheckHAVA;
                        Configure();
                        break;
                }
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }
        /// <summary>
        /// The boolean from ExitApplication is not read here, because that method always returns
        /// true.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            ExitApplication();
        }
        /// <summary>
        /// Asks for confirmation and then releases everything before exiting. It always returns
        /// true, whether or not the user confirmed.
        /// </summary>
        private  bool ExitApplication()
        {
            try
            {
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.DialogResult.No;
                // After the connection to the device has been lost, the wizard exits without
                // asking.
                if (m_Setuplocation != SetupLocation.ConnectionLostToHAVA)
                    dr = ShowMessage(ResourceReader.GetString("str_465"), ResourceReader.GetString("wizard_name"), MelnoroMessageBox.enmButtons.enmYesNO);
                else
                    dr = System.Windows.Forms.DialogResult.Yes;
                // Only Yes leads to cleanup and exit. No leaves every resource and page as it was.
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // ResetClientIPAddress runs twice, first here and again after
                    // WZCCommand(true).
                    ResetClientIPAddress();					

                    // Configuration is saved before the graph is stopped and the learning thread
                    // and connection are released.
                    SaveConfigurationData();

                    // StopGraph(true) runs before the wait on the IR learning thread below.
                    StopGraph(true);
                    if (m_threadIRLearning != null)
                    {
                        // Setting m_returnValue while polling every millisecond tells the IR
                        // learning thread to stop. Exit waits until that thread has ended.
                        while (m_threadIRLearning.IsAlive)
                        {
                            m_returnValue = true;
                            Thread.Sleep(1);
                        }
                        LogTrace("Learning Thread ended externally.");
                        // The reference is cleared once the thread has ended, so a later call
                        // skips the wait.
                        m_threadIRLearning = null;
                    }

                    // The TCP session is closed only if the device is still connected.
                    if (m_HAVAConfig.IsHAVAConnected())
                        TCPDisconnect();                    
                    // WZCCommand(true) runs after the TCP session has been closed and before the
                    // second address reset.
                    WZCCommand(true);                                      
					ResetClientIPAddress();
					// Font smoothing is turned back on only when g_bSmoothingEnabled is set.
					if (g_bSmoothingEnabled)
						Utils.StringUtils.FontSmoothing.EnableSmoothing(true);

                    // m_bCloseDialog is set just before Application.Exit, the last step of the
                    // confirmed exit path.
                    m_bCloseDialog = true;
                    Application.Exit();                    
                }
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
            // Reached after a cancelled exit, a completed exit and a logged exception alike.
            return true;
        }
        /// <summary>
        /// The advanced tab opens only for a device that is reachable and whose user authenticates.
        /// A device that reports itself as unconfigured is refused. If the configured query itself
        /// fails, the check falls through to authentication.
        /// </summary>
        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
            try
            {
                switch (m_Setuplocation)
                {
                    // Pressing Advanced while already at enmAdvancedSetup does nothing.
                    case SetupLocation.enmAdvancedSetup:
                        break;
                    default:
                    {
                        // The device must pass CheckHAVAAvailable(false, false) before anything
                        // else. If it does not, the click does nothing.
                        if (CheckHAVAAvailable(false, false))
                        {
                            bool bIsHAVAConfigured = false;
                            if (IsHAVAConfigured(ref bIsHAVAConfigured) && !bIsHAVAConfigured)
                            {
                                break;
                            }
                            // A failed authentication leaves the current page and tab unchanged,
                            // because tab settings are uninitialized only after it succeeds.
                            if (AuthenticateUser())
                            {
                                UninitializeTabSettings(true);
                                // The location is reset to the welcome step so that Next from the
                                // advanced tab starts the normal flow again.
                                m_Setuplocation = SetupLocation.enmWelcomeStep;
                                m_CurrentTab = CurrentTab.enmAdvanced;
                                // m_bAdvancedSettingsBuildGraph is set before AdvancedInfoTab
                                // opens the advanced tab.
                                m_bAdvancedSettingsBuildGraph = true;
                                AdvancedInfoTab();
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }
        /// <summary>
        /// Switches to the remote viewing tab with the same steps Next takes after a valid admin
        /// password.
        /// </summary>
        private void buttonRemote_Click(object sender, EventArgs e)
        {
            try
            {
                // Every tab button keeps the same order: uninitialize tab settings, set
                // m_CurrentTab, and then open the first page of the new tab.
                UninitializeTabSettings(true);
                m_CurrentTab = CurrentTab.enmTabRemote;
                RemoteviewingSetup();
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }
        /// <summary>
        /// Switches to the video tab. Back from the friendly name and password pages also returns
        /// through VideoTab.
        /// </summary>
        private void buttonVideo_Click(object sender, EventArgs e)
        {
            try
            {
                UninitializeTabSettings(true);
                m_CurrentTab = CurrentTab.enmTabVideo;
                VideoTab();
            }
            catch (Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }
        /// <summary>
        /// Opens the admin tab at the friendly name page, from which Next moves to the
        /// change-password page once the name passes its check.
        /// </summary>
        private void buttonAdmin_Click(object sender, EventArgs e)
        {
            try
            {
                UninitializeTabSettings(true);
                m_CurrentTab = CurrentTab.enmTabAdmin;
                Video_EnterFriendlyName();
            }
            catch(Exception Exce)
            {
                LogTrace(Exce.Message);
                LogError(Exce);
            }
        }        
    }
}
