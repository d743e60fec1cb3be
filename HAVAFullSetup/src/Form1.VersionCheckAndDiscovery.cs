/*
 * Drives the setup wizard's discovery and version-check steps. It scans Wi-Fi networks and
 * enumerated MEDIA-class devices for HAVA units, moves the PC onto a chosen unit's access point
 * and probes it over TCP/IP, and asks a version web service for newer setup or firmware builds.
 * CheckHavaAvailability starts FindHAVADevices on a background thread; that thread fills the SSID
 * list and the m_iScanHAVASSIDs, m_iFindHAVAs and m_iFindNonCfgHAVAs counters, which HAVASelection
 * reads to pick the next page. ThreadCheckVersion stores IsNewVersionAvailable's answer in
 * m_bNewVersionAvailable, and CheckNewVersion reads that flag to choose a page. Each page method
 * resets the form with InitializeControls, sets resource texts and records m_Setuplocation, and
 * most methods log and swallow their exceptions.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Text;
using System.IO;


using HAVAFullSetup.DeviceInfo;

namespace HAVAFullSetup
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        /// <summary>
        /// Wraps UpdateFirm so that an exception is logged, clears m_bFirmwareUpdateResult and
        /// returns false. A true return only means nothing was thrown. Whether the device accepted
        /// the image is held in m_bFirmwareUpdateResult, which UpdateFirm sets from the device's
        /// answer, so callers must read that field and not this return value.
        /// </summary>
        private bool UpdateHAVAServerFirmware(string strFirmwareImagePath, int iFileType)
        {
            try
            {
                UpdateFirm(strFirmwareImagePath, iFileType);
                return true;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
                m_bFirmwareUpdateResult = false;
            }
            return false;
        }


        /// <summary>
        /// Sends the image to the box; the result is what the firmware-update callers read.
        /// </summary>
        private void UpdateFirm(string strFirmwareImagePath, int iFileType)
        {
            // The device call's boolean is stored rather than returned. If UpdateFirmware throws,
            // the assignment never happens and the field keeps its earlier value, which is why the
            // wrapper above clears it in its catch.
            m_bFirmwareUpdateResult = m_HAVASrvConfig.UpdateFirmware(strFirmwareImagePath, iFileType);
        }

        /// <summary>
        /// Entry point of the discovery thread that CheckHavaAvailability starts. It catches
        /// everything even though FindAndSelectHAVA catches too, because an unhandled exception on
        /// a background thread ends the whole process.
        /// </summary>
        private void FindHAVADevices()
        {
            try
            {
                // Check device Found
                // if Device Found
                //	check its Network Information
                FindAndSelectHAVA();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Joins the selected HAVA's Wi-Fi access point and checks that a TCP/IP session can be
        /// opened. Nothing is returned: the outcome is left in m_bConnectingToHAVA and, on failure,
        /// the reason is left in m_ThrdCurrentLocation, so callers must read both fields.
        /// </summary>
        private void ConnectToHAVA()
        {
            bool bStatus = false;
            try
            {
                // Get on to the HAVA device
                m_bConnectingToHAVA = false;
                m_srHAVAID = "";
                bStatus = false;
                // The access-point failure is set before any step, so every early return below
                // already leaves a failure reason. On success this value also stays in place,
                // which means only m_bConnectingToHAVA tells success from failure.
                m_ThrdCurrentLocation = SetupLocation.enmHAVASSIDAcessPointConnectionFailed;
                bool bIsWiFiCardFound = true; // assume wireless network is configured, command would not complete otherwise
                bool bWifiConnected = true;   // assume wireless network is configured, command would not complete otherwise

                // The adapter name is looked up only while the field is null, and the result is
                // cached for later calls.
                if (null == m_sWiFiCardName)
                    bIsWiFiCardFound = IsWiFiCardAvailable(ref m_sWiFiCardName, false);

                // bWifiConnected starts true and is passed by ref, so it stays true unless the
                // call writes false into it. Its value is kept in m_bWiFiConnectedInitially as the
                // adapter state seen before this method changed anything.
                m_HAVAConfig.IsAdapterConnected(m_sWiFiCardName, ref bWifiConnected);
                m_bWiFiConnectedInitially = bWifiConnected;    // remember the initial state
                bool bAlreadyConnectedtoHava = false;
                if (bWifiConnected)
                {
                    // device is connected to wireless network, determine whether HAVA or router SSID is active
                    String activeSsid = null;
                    activeSsid = m_HAVAConfig.GetActiveSSID(m_sWiFiCardName);

                    // if current SSID is same as m_ConfigureHAVADevice.HAVAName, 
                    // device is still in HAVA access point connection
                    if (activeSsid == m_ConfigureHAVADevice.HAVAName)
                    {
                        bAlreadyConnectedtoHava = true;
                        m_bConnectingToHAVA = true;
                    }
                }

                if (!bAlreadyConnectedtoHava)
                {
                    // This code is to set the fixed IP address to the PC when IP address is fixed
                    // as soon as we don't know host IP address.
                    SetFixedHavaClientIPAddress();

                    LogTrace("Started connecting to HAVA access point", m_ConfigureHAVADevice.HAVAName);
                    LogTrace("Release IP Address");
                    // RenewIPAddress, ConnectToSpecificSSID and ValidateWiFiConnected must succeed
                    // in that order, and each returns early on failure without setting
                    // m_FromFindHAVAs. Only a failed CheckPCConnectedToAccessPoint reaches the
                    // else branch at the bottom, which does set it.
                    m_bConnectingToHAVA = RenewIPAddress(false, ref bStatus);
                    if (!m_bConnectingToHAVA)
                    {
                        return;
                    }

                    // The stage moves on only after the IP step has succeeded, so a failure there
                    // leaves the stage unchanged.
                    m_HAVAConfigurationStages = HAVAConfigurationStages.enmConnectToHAVA;

                    LogTrace("Connect to HAVA ", m_ConfigureHAVADevice.HAVAName);
                    m_bConnectingToHAVA = ConnectToSpecificSSID(m_ConfigureHAVADevice.HAVAName);
                    if (!m_bConnectingToHAVA)
                    {
                        return;
                    }
                    m_bConnectingToHAVA = ValidateWiFiConnected(m_sWiFiCardName, m_iTimeout);
                    if (!m_bConnectingToHAVA)
                        return;

                    m_bConnectingToHAVA = CheckPCConnectedToAccessPoint(m_ConfigureHAVADevice.HAVAName, true);
                }

                if (m_bConnectingToHAVA)
                {
                    CheckConnectToSSID(m_ConfigureHAVADevice.HAVAName);

                    Console.Write(m_HAVAIPAddresss);
                    LogTrace(m_strHAVAGateway);
                    bool bIsPasswordRequired = false;

                    // m_iIndexHAVA is equal to 0 because discovery information is not taken yet
                    // but we considered the password is configured for the Camera #1 
                    if (IsPasswordConfigured(0, ref bIsPasswordRequired))
                    {
                        // Stored credentials are passed to InitHAVASrv only when the device
                        // reports that a password is needed. If IsPasswordConfigured itself
                        // returns false, the code goes on to the TCP probe with no credentials set
                        // up.
                        if (bIsPasswordRequired)
                        {
                            // Init HAVA Server commands password
                            if (!InitHAVASrv(true, m_HAVAUser, m_HAVAPassword))
                            {
                                m_bConnectingToHAVA = false;
                                // A separate location value lets the wizard tell a rejected
                                // password apart from a plain TCP failure.
                                m_ThrdCurrentLocation = SetupLocation.enmTCPConnectionFailedCheckPassword;
                                return;
                            }
                        }
                    }

                    LogTrace("Connect HAVA with TCPIP");
                    m_HAVAConfigurationStages = HAVAConfigurationStages.enmEstablishingConnectionWithHAVA;
                    // Each attempt connects and then disconnects at once, because the connection
                    // only tests reachability; the result of the attempt alone sets
                    // m_bConnectingToHAVA.
                    m_bConnectingToHAVA = TCPIPConnect(false);	// no password attempt
                    TCPDisconnect();
                    // If the first probe fails, the PC rejoins the access point and the password
                    // is checked again, then a second probe runs with the password flag set. The
                    // result of that second probe is final.
                    if (!m_bConnectingToHAVA)
                    {
                        // Connect to the Hava device using its Access Point
                        ConnectToAccessPoint(m_ConfigureHAVADevice.HAVAName);

                        // Check the password again for the device
                        bIsPasswordRequired = false;
                        if (IsPasswordConfigured(0, ref bIsPasswordRequired))
                        {
                            if (bIsPasswordRequired)
                            {
                                // Init HAVA Server commands password
                                if (!InitHAVASrv(true, m_HAVAUser, m_HAVAPassword))
                                {
                                    m_bConnectingToHAVA = false;
                                    m_ThrdCurrentLocation = SetupLocation.enmTCPConnectionFailedCheckPassword;
                                    return;
                                }
                            }
                        }

                        m_bConnectingToHAVA = TCPIPConnect(true);	// try TCP connection with password; this is a new device
                        TCPDisconnect();
                    }

                    // This is reached after either probe. A failed final probe sets the generic
                    // TCP failure reason; a success leaves the reason set at the top untouched.
                    if (!m_bConnectingToHAVA)
                        m_ThrdCurrentLocation = SetupLocation.enmTCPConnectionFailed;
                }
                else
                {
                    // m_FromFindHAVAs is set only on this path, where the access-point check
                    // failed, and not on the early returns above.
                    m_FromFindHAVAs = true;
                    LogTrace("Connect To HAVA Access Point failed");
                    m_ThrdCurrentLocation = SetupLocation.enmHAVASSIDAcessPointConnectionFailed;
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
                // Any exception counts as an access-point failure, whichever step threw it.
                m_bConnectingToHAVA = false;
                m_ThrdCurrentLocation = SetupLocation.enmHAVASSIDAcessPointConnectionFailed;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stores IsNewVersionAvailable's answer in m_bNewVersionAvailable for CheckNewVersion to
        /// read later. IsNewVersionAvailable clears the flag first and catches its own errors, so a
        /// failed query leaves the flag false.
        /// </summary>
        private void ThreadCheckVersion()
        {
            try
            {
                m_bNewVersionAvailable = IsNewVersionAvailable();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            finally
            {
            }
                
        }

        /// <summary>
        /// Chooses the page that follows the version check. A new version opens NewVersionAvailable
        /// only in setup-check mode; in firmware mode a new version changes no page here. With no
        /// new version, SoftwareUptodate is shown in either mode. Always returns true.
        /// </summary>
        private bool CheckNewVersion()
        {
            try
            {
                if (m_bNewVersionAvailable)
                {
                    if (m_VersionCheck == SetupCheckVersion.enmCheckVersionSetup)
                        NewVersionAvailable();
                }
                else
                    SoftwareUptodate();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }

            return true;
        }

        /// <summary>
        /// Moves on from the up-to-date page. On the Network tab it calls Network_IsHavaConfigured;
        /// any other tab starts device discovery through CheckHavaAvailability. Always returns
        /// true.
        /// </summary>
        private bool SoftwareUptodateInput()
        {
            try
            {
                if (m_TabContext == SetupTabContext.enmNetwork)
                    Network_IsHavaConfigured();
                else
                    CheckHavaAvailability();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }

            return true;
        }

        /// <summary>
        /// Builds the up-to-date page. Firmware mode and setup mode differ only in the title and
        /// message strings, and only setup mode sets the help topic. Back, Next and Exit are
        /// enabled, and Next gets the keyboard focus.
        /// </summary>
        private bool SoftwareUptodate()
        {
            try
            {
                InitializeControls();
                if (m_VersionCheck == SetupCheckVersion.enmCheckVersionUpdateFirmWare)
                {
                    labelTitle.Text = ResourceReader.GetString("str_367");
                    labelMessage.Text = ResourceReader.GetString("str_368");
                    labelMessage7.Text = ResourceReader.GetString("str_369");
                    labelMessage7.Visible = true;
                    makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_next"));
                }
                else
                {
                    labelTitle.Text = ResourceReader.GetString("str_370");
                    labelMessage.Text = ResourceReader.GetString("str_371");
                    labelMessage7.Text = ResourceReader.GetString("str_369");
                    labelMessage7.Visible = true;
                    makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_next"));

                    this.helpProvider1.SetHelpKeyword(this, "uptodate.htm");
                    this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
                }
                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonNext.Visible = true;
                buttonBack.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                buttonNext.Focus();

                SetDialogID(79);
                m_Setuplocation = SetupLocation.enmSoftwareUptodate;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }

            return true;
        }

        // Iterates the enumerated devices of the class to find both HAVA drivers.
        private bool IsHAVADriversAvailable()
        {
            // Stays false unless enumeration finds both the device matching m_strDeviceName and
            // the one matching m_strRemoteDeviceName. An exception also gives false.
            bool bValue = false;
            try
            {
                bool bNDISWrapper = false, bRemoteNDISDriver = false;
                string strClassName = "MEDIA";
                String strDeviceName = m_strDeviceName;
                String strRemoteDeviceName = m_strRemoteDeviceName;

                // Create string var to hold enumerated device info
                StringBuilder deviceName = new StringBuilder();

                // Iterate through enumerated device list
                for (uint i = 0; ; i++)
                {
                    // EnumerateDevices is called with indexes rising from zero, and its return
                    // code is read per index: -2 ends the list, -1 is an error that also ends the
                    // scan, 0 fills deviceName with a found device, and any other code moves on to
                    // the next index.
                    int ret = DeviceInfo.DeviceInfo.EnumerateDevices(i, strClassName, deviceName);

                    // No more devices
                    if (ret == -2)
                        break;

                    // Unknown Error
                    if (ret == -1)
                        break;

                    // Endpoint Exists
                    if (ret == 0)
                    {
                        string strFoundDeviceName = deviceName.ToString();

                        // Matching is by substring. Because of the else, one device name that
                        // contains both strings counts only as the first driver, so two separate
                        // devices are needed. Example: device A matching m_strDeviceName at index
                        // 0 and device B matching the remote name at index 3 set both flags at
                        // index 3, and the loop stops there.
                        if (strFoundDeviceName.IndexOf(strDeviceName) != -1)
                            bNDISWrapper = true;
                        else if (strFoundDeviceName.IndexOf(strRemoteDeviceName) != -1)
                            bRemoteNDISDriver = true;
                        // Flags are never reset, so the two devices can appear in either order;
                        // the loop ends as soon as both are set.
                        if (bNDISWrapper)
                        {
                            if (bRemoteNDISDriver)
                            {
                                bValue = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return bValue;
        }

        /// <summary>
        /// Builds the missing-drivers page. Exit is hidden, and Finish is shown, enabled and given
        /// focus.
        /// </summary>
        private bool DriversNotFound()
        {
            // Drivers Not found
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_372");
                labelMessage.Text = ResourceReader.GetString("str_373");

                buttonExit.Visible = false;
                buttonFinish.Visible = true;
                buttonFinish.Enabled = true;
                buttonFinish.Focus();
                SetDialogID(102);
                m_Setuplocation = SetupLocation.enmDriversNotFound;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Any response from m_strInternetURL counts as a working connection. A DNS failure, a
        /// timeout or an HTTP error status makes GetResponse throw, which is logged and gives
        /// false. The response is closed at once, since only reachability is tested.
        /// </summary>
        private bool IsInternetConnected()
        {
            try
            {
                LogTrace("Checking internet connection");
                LogTrace( "Checking URL : " + m_strInternetURL);
                WebRequest request = WebRequest.Create(m_strInternetURL);
                WebResponse response = request.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return false;
        }

        /// <summary>
        /// Builds the new-version page. The message joins resource text, the server's version
        /// (m_strNewVersion) and the installed setup version, and the link shows
        /// m_strSetupNewVersionPageURL; IsNewVersionAvailable fills both values in setup mode.
        /// </summary>
        private bool NewVersionAvailable()
        {
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_382");
                labelMessage.Text = ResourceReader.GetString("str_383");
                labelMessage.Text += m_strNewVersion;
                labelMessage.Text += ResourceReader.GetString("str_386") + " : " + m_strHAVASetupVersion;
                labelMessage.Text += ResourceReader.GetString("str_387");

                // The link label is placed at fixed pixel coordinates, so it has to be moved by
                // hand if the page layout changes.
                linkLabelDownLoadFile.Left = 144;
                linkLabelDownLoadFile.Top = 250;
                linkLabelDownLoadFile.Text = m_strSetupNewVersionPageURL;
                linkLabelDownLoadFile.Visible = true;

                labelMessage6.Text = ResourceReader.GetString("str_388");
                labelMessage6.Visible = true;

                labelMessageLast.Text = ResourceReader.GetString("str_389");
                labelMessageLast.Visible = true;
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_skip"));

                // Skip, Back and Exit are enabled and Skip gets the focus. Next is made visible,
                // but this method does not enable it.
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonBack.Visible = true;

                buttonExit.Enabled = true;
                buttonSkip.Enabled = true;
                buttonBack.Enabled = true;
                buttonSkip.Focus();
                
                // char id is not available in the list, so we use 32 instead
                SetDialogID(32);
                m_Setuplocation = SetupLocation.enmNewVersionAvailable;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Asks the version web service whether a newer build exists, for setup or for firmware
        /// depending on m_VersionCheck, and returns false without asking when IsInternetConnected
        /// fails. The reply is read as comma-separated fields: a status, the new version, the page
        /// URL, and then everything after the third comma as the download path. A status of "1"
        /// means nothing newer. A missing comma returns false, but any fields parsed before that
        /// point keep their new values.
        /// </summary>
        private bool IsNewVersionAvailable()
        {
            try
            {
                // The flag is cleared first, so every false return, including the one from the
                // catch, leaves it false.
                m_bNewVersionAvailable = false;

                m_bInternetConnected = IsInternetConnected();
                if (!m_bInternetConnected)
                    return false;

                CheckVersionWebService.GetInfo VersionCheck = new CheckVersionWebService.GetInfo();

                switch (m_VersionCheck)
                {
                    case SetupCheckVersion.enmCheckVersionSetup:
                        {
                            VersionCheck.Url = m_strSetupCheckVersionURL;

                            string strVersionNo = "";
                            // Setup queries pass "1" and firmware queries pass "2", each together
                            // with the installed version of that product.
                            strVersionNo = VersionCheck.VersionNo("1", m_strHAVASetupVersion);
                            // A null reply throws here and ends in the catch with false. Example
                            // reply "0, 2.5, P, Q": the first comma is at index 1, so the status
                            // is "0" and parsing goes on. "2.5, P, Q" gives m_strNewVersion "2.5",
                            // and "P, Q" gives the page URL "P". The remaining " Q" becomes
                            // m_strSetupNewVersionPath with its leading space kept, because this
                            // branch does not trim it.
                            int Index = strVersionNo.IndexOf(',');
                            if (Index == -1)
                                return false;
                            String strValue = strVersionNo.Substring(0, Index);
                            // CompareTo returns 0 only on an exact match, so only "1" means no
                            // update; any other text in the first field counts as a new version.
                            if (strValue.CompareTo("1") == 0)
                                return false;

                            // Remove and then Trim drop the field just read, its comma and the
                            // spaces that follow, before the next IndexOf.
                            strVersionNo = strVersionNo.Remove(0, Index + 1);
                            strVersionNo = strVersionNo.Trim();
                            Index = strVersionNo.IndexOf(',');
                            if (Index == -1)
                                return false;
                            strValue = strVersionNo.Substring(0, Index);
                            m_strNewVersion = strVersionNo.Substring(0, Index);
                            strVersionNo = strVersionNo.Remove(0, Index + 1);
                            strVersionNo = strVersionNo.Trim();
                            Index = strVersionNo.IndexOf(',');
                            if (Index == -1)
                                return false;
                            strValue = strVersionNo.Substring(0, Index);
                            m_strSetupNewVersionPageURL = strVersionNo.Substring(0, Index);
                            strVersionNo = strVersionNo.Remove(0, Index + 1);
                            m_strSetupNewVersionPath = strVersionNo;



                            m_bNewVersionAvailable = true;
                            return true;
                        }
                    case SetupCheckVersion.enmCheckVersionUpdateFirmWare:
                        {
                            // Uses the same field layout as the setup branch but writes the
                            // firmware fields. Each step is logged, and the final path is trimmed;
                            // with the example above it would be "Q".
                            VersionCheck.Url = m_strFirmwareCheckVersionURL;
                            LogTrace("VersionCheck.VersionNo", m_strHAVAFirmwareVersion + " : " + m_strFirmwareCheckVersionURL);
                            string strVersionNo = VersionCheck.VersionNo("2", m_strHAVAFirmwareVersion);
                            LogTrace("VersionCheck.VersionNo", strVersionNo);

                            int Index = strVersionNo.IndexOf(',');
                            LogTrace("VersionCheck Index " );

                            if (Index == -1)
                                return false;
                            String strValue = strVersionNo.Substring(0, Index);
                            LogTrace("VersionCheck Value", strValue);
                            if (strValue.CompareTo("1") == 0)
                                return false;

                            LogTrace("VersionCheck URL");
                            strVersionNo = strVersionNo.Remove(0, Index + 1);
                            strVersionNo = strVersionNo.Trim();
                            Index = strVersionNo.IndexOf(',');
                            if (Index == -1)
                                return false;

                            strValue = strVersionNo.Substring(0, Index);
                            LogTrace("VersionCheck URL", strValue);
                            m_strNewVersion = strVersionNo.Substring(0, Index);
                            LogTrace("New VErsion", m_strNewVersion);
                            strVersionNo = strVersionNo.Remove(0, Index + 1);
                            strVersionNo = strVersionNo.Trim();
                            Index = strVersionNo.IndexOf(',');
                            if (Index == -1)
                                return false;
                            
                            LogTrace("Page URL");

                            strValue = strVersionNo.Substring(0, Index);
                            m_strFirmwareNewVersionPageURL = strVersionNo.Substring(0, Index);
                            LogTrace("Page URL", m_strFirmwareNewVersionPageURL);

                            strVersionNo = strVersionNo.Remove(0, Index + 1);
                            strVersionNo = strVersionNo.Trim();

                            m_strFirmwareNewVersionPath = strVersionNo;
                            LogTrace("Path URL", m_strFirmwareNewVersionPath);

                            m_bNewVersionAvailable = true;
                            return true;
                        }
                    // Any other m_VersionCheck value sends no query and returns false.
                    default:
                        return false;
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return false;
        }

        /// <summary>
        /// Builds the local-image page, which offers Retry, Next and Skip, each with its own
        /// message line. Back is made visible but is not enabled in this method.
        /// </summary>
        private bool Network_LocalIMage()
        {
            // Network Check: Local Image
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_375");
                labelMessage.Text = ResourceReader.GetString("str_376");

                labelMessage3.Text = ResourceReader.GetString("str_377");
                makeSubstringBold(labelMessage3, labelBold, ResourceReader.GetString("str_retry"));

                labelMessage5.Text = ResourceReader.GetString("str_378");
                makeSubstringBold(labelMessage5, labelBold2, ResourceReader.GetString("str_next"));

                labelMessageLast.Text = ResourceReader.GetString("str_379");
                makeSubstringBold(labelMessageLast, labelBold3, ResourceReader.GetString("str_skip"));

                labelMessage3.Visible = true;
                labelMessage5.Visible = true;
                labelMessageLast.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonBack.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonSkip.Enabled = true;
                buttonRetry.Enabled = true;

                SetDialogID(46);
                m_Setuplocation = SetupLocation.enmNetworkLocalIMage;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        // Check if HAVA is Connected with PC or Not
        private bool CheckHavaAvailability()
        {
            // Check HAVA Availability
            try
            {
                // The default password is restored before every search, so discovery starts with
                // the default credentials instead of any entered for an earlier device.
                m_HAVAPassword = m_HAVADefaultPassword;
                m_CurrentTab = CurrentTab.enmTabDetect;
                // Check LAN Settings
                CheckingHAVA();

                // Find HAVA Device
                m_thdLookingForHAVA = new Thread(new ThreadStart(FindHAVADevices));
                // The thread runs in the background so it cannot keep the process alive if the
                // wizard closes. This method returns at once, and the results show up later in the
                // counters that FindAndSelectHAVA sets.
                m_thdLookingForHAVA.IsBackground = true;
                m_thdLookingForHAVA.Start();
                // The timer starts right after the thread, so its ticks overlap the search that is
                // still running.
                timerCheckHAVA.Start();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        // Find HAVA and Select it
        private bool FindAndSelectHAVA()
        {
            try
            {
                // WZCCommand(true) runs only when m_bWlanApiInstalled is set. In Ethernet-only
                // mode the SSID scan is skipped, which leaves m_iScanHAVASSIDs and the SSID list
                // as they were from any earlier pass. FindHAVAs always runs.
                if (m_bWlanApiInstalled)
                    WZCCommand(true);
                m_CurrentTab = CurrentTab.enmTabDetect;

                if (!m_bEthernetOnlyMode)
                    ScanHAVASSIDs();

                FindHAVAs();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        // Select a HAVA Device to connect
        private bool HAVASelection()
        {
            // List the Found HAVAs
            try
            {
                // The counters are read as a table. With no HAVA SSID scanned: an unconfigured
                // unit goes to the login check, no unit goes to DevicePoweredOnEthernet, one
                // configured unit goes to ConfigureNetwork, and more go to SelectHAVA. With one
                // HAVA SSID: no enumerated unit leads to joining that SSID, otherwise SelectHAVA.
                // With two or more SSIDs it is always SelectHAVA. m_iFindNonCfgHAVAs is read only
                // when no HAVA SSID was scanned.
                if (m_iScanHAVASSIDs == 0)/*No SSIDS or HAVASSIDS are found*/
                {
                    // Check the HAVAs
                    if (m_iFindNonCfgHAVAs > 0)
                    {
                        // m_ConfigureHAVADevice.HAVAName is already initialized
                        if (CheckHAVAAvailable(false, true))
                        {
                            // The login check starts with the default password already in the
                            // password box. If CheckHAVAAvailable fails, DevicePoweredOnEthernet
                            // is shown instead.
                            textBoxVideoPassword.Text = m_HAVADefaultPassword;
                            CheckLoginInformation();
                        }
                        else
                        {
                            DevicePoweredOnEthernet();
                        }
                    }
                    else
                    {
                        switch (m_iFindHAVAs)
                        {
                            case 0:
                                DevicePoweredOnEthernet();
                                break;
                            case 1:
                                {
                                    // HAVA is configured
                                    m_ConfigureHAVADevice.AccessPointMode = false;
                                    // With one configured unit, the first listed SSID containing
                                    // m_strHAVASSIDText switches on access-point mode under that
                                    // name. If none matches, HAVAName stays empty and
                                    // AccessPointMode stays false, and ConfigureNetwork is still
                                    // called with those values.
                                    m_ConfigureHAVADevice.HAVAName = "";
                                    for (uint iIndex = 0; iIndex < m_arrstrSSIDs.Count; iIndex++)
                                    {
                                        string strSSID = (string)m_arrstrSSIDs[(int)iIndex];

                                        if (strSSID.IndexOf(m_strHAVASSIDText) != -1)
                                        {
                                            m_ConfigureHAVADevice.HAVAName = strSSID;
                                            m_ConfigureHAVADevice.AccessPointMode = true;
                                            break;
                                        }
                                    }
                                    ConfigureNetwork();
                                    break;
                                }
                            default:
                                SelectHAVA();
                                break;
                        }
                    }
                }
                else if (m_iScanHAVASSIDs > 0)
                {
                    {
                        // The first SSID containing m_strHAVASSIDText is chosen and joined in
                        // access-point mode. If no entry matches, ConnectToSSID receives an empty
                        // name.
                        if (m_iScanHAVASSIDs == 1)
                        {
                            if (m_iFindHAVAs == 0)
                            {
                                m_ConfigureHAVADevice.AccessPointMode = true;
                                m_ConfigureHAVADevice.HAVAName = "";
                                for (uint iIndex = 0; iIndex < m_arrstrSSIDs.Count; iIndex++)
                                {
                                    string strSSID = (string)m_arrstrSSIDs[(int)iIndex];

                                    if (strSSID.IndexOf(m_strHAVASSIDText) != -1)
                                    {
                                        m_ConfigureHAVADevice.HAVAName = strSSID;
                                        break;
                                    }
                                }
                                ConnectToSSID(m_ConfigureHAVADevice.HAVAName);
                            }
                            else if (m_iFindHAVAs > 0)
                                SelectHAVA();
                        }
                        else
                        {
                            SelectHAVA();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Fills the SSID list from a fresh Wi-Fi scan and counts the names that look like HAVA
        /// access points. The count goes into m_iScanHAVASSIDs, which HAVASelection reads later.
        /// </summary>
        private bool ScanHAVASSIDs()
        {
            // Scan the SSIDs
            try
            {
                LogTrace("Scan HAVA SSIDs");
                // Earlier results and the counter are cleared, so a rescan replaces the old list
                // instead of adding to it.
                CleanSSIDInfo();

                m_iScanHAVASSIDs = 0;
                LogTrace("Getting WiFi Card Name");
                string WiFiCardName = null;
                // A missing Wi-Fi adapter is only logged. The scan still runs with whatever name
                // the call left, which may be null.
                if (!IsWiFiCardAvailable(ref WiFiCardName, true))
                    LogTrace("IsWiFiCardAvailable FAILED");

                LogTrace("WiFi Card Name", WiFiCardName);

                LogTrace("List SSIDs");
                m_HAVAConfig.ListSSIDs(WiFiCardName, m_iScanSSIDTimeout);
                LogTrace("List SSIDs over");
                // SSIDCount is read again on every pass. Null or empty names are skipped and not
                // listed; every other SSID is added, and those containing m_strHAVASSIDText also
                // raise the counter. Example: if that text is T, the names "Home", "" and "T-1"
                // give two list entries and a count of 1.
                for (uint iIndex = 0; iIndex < m_HAVAConfig.SSIDCount(); iIndex++)
                {
                    string strSSIDName = m_HAVAConfig.GetSSIDName(iIndex);

                    if (strSSIDName == null || strSSIDName.Length == 0)
                        continue;

                    if (strSSIDName.LastIndexOf(m_strHAVASSIDText) != -1)
                        m_iScanHAVASSIDs++;

                    LogTrace("SSID", strSSIDName);
                    AddSSIDInfo(strSSIDName, m_HAVAConfig.GetSSIDPrivacy(iIndex), m_HAVAConfig.GetSSIDNetworkType(iIndex));
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Checks each enumerated device matching m_strDeviceName and counts configured and
        /// unconfigured HAVA units, listing the configured ones by name.
        /// </summary>
        private bool FindHAVAs()
        {
            // Find the available HAVAs
            try
            {
                // The device list, both counters and the Configured flag are reset, so the counts
                // describe this pass only.
                CleanHAVAWirelessDeviceInfo();

                m_iFindHAVAs = 0;
                m_iFindNonCfgHAVAs = 0;
                m_ConfigureHAVADevice.Configured = false;

                string strClassName = "MEDIA";
                String strDeviceName = m_strDeviceName;

                // Create string var to hold enumerated device info
                StringBuilder deviceName = new StringBuilder();

                // Iterate through enumerated device list
                for (uint i = 0; ; i++)
                {
                    int ret = HAVAFullSetup.DeviceInfo.DeviceInfo.EnumerateDevices(i, strClassName, deviceName);

                    // No more devices
                    if (ret == -2)
                        break;

                    // Unknown Error
                    if (ret == -1)
                        break;

                    // Endpoint Exists
                    if (ret == 0)
                    {
                        String srDevice = deviceName.ToString();

                        if (srDevice.IndexOf(strDeviceName) != -1)
                        {
                            // A session is opened with no credentials for each matching device and
                            // closed with UninitHAVASrv after its checks, so the next device
                            // starts with no session open. If InitHAVASrv fails, the device is
                            // skipped and not counted.
                            if (InitHAVASrv(false, "", ""))
                            {
                                bool bConnected = false;

                                // IF THE HAVA ALLEGEDLY DOES NOT CONNECT, TRY AGAIN
                                int t = 10;									// number of retries
                                int milliseconds = 500;							// half second sleep time betw. retries
                                // Decrementing before the test turns a start of 10 into nine
                                // polls, for t from 9 down to 1. Each failed poll is followed by a
                                // 500 ms sleep, so a device that never answers costs about 4.5
                                // seconds before it is passed over.
                                while (0 < (t = t - 1))							// count down and stop at 0
                                {
                                    bConnected = m_HAVASrvConfig.GetHAVAState();
                                    if (bConnected)
                                    {
                                        break;
                                    }

                                    LogTrace("FindHAVAs: GetHAVAState() FAILED, left attempts " + t.ToString());
                                    System.Threading.Thread.Sleep(milliseconds);
                                }

                                if (bConnected)
                                {
                                    bool bConfigured = false;

                                    // If the IsConfigured query fails, the device is counted in
                                    // neither counter. Configured units are listed under their
                                    // reported name, or under the enumerated device string when
                                    // that name is null; unconfigured units are only counted, not
                                    // listed.
                                    if (IsConfigured(ref bConfigured))
                                    {
                                        if (bConfigured)
                                        {
                                            string strDeviceHAVAName = m_HAVASrvConfig.GetName();

                                            if (strDeviceHAVAName != null)
                                            {
                                                AddHAVAWirelessDeviceInfo(strDeviceHAVAName);
                                            }
                                            else
                                            {
                                                AddHAVAWirelessDeviceInfo(srDevice);
                                            }

                                            m_iFindHAVAs++;
                                        }
                                        else
                                        {
                                            m_iFindNonCfgHAVAs++;
                                        }
                                    }

                                }
                                else
                                    LogTrace("GetHAVAState not connected");

                                UninitHAVASrv();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// When the cached adapter m_sWiFiCardName reports a connection, m_bCheckHAVANetwork is
        /// cleared and discovery starts; otherwise the not-connected page is shown.
        /// </summary>
        private bool PCConnectedWirelessly()
        {
            try
            {
                if (IsWiFiCardConnected(m_sWiFiCardName))
                {
                    m_bCheckHAVANetwork = false;
                    CheckHavaAvailability();
                }
                else
                {
                    PCNotConnectedWirelessly();
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            finally
            {
            }
            return true;
        }

        /// <summary>
        /// Builds the not-connected page. Next and Skip are made visible, but only Exit, Retry and
        /// Back are enabled in this method.
        /// </summary>
        private bool PCNotConnectedWirelessly()
        {
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_392");
                labelMessage.Text = ResourceReader.GetString("str_393");
                labelMessage3.Text = ResourceReader.GetString("str_394");
                labelMessage3.Visible = true;
                makeSubstringBold(labelMessage3, labelBold, ResourceReader.GetString("str_retry"));
                buttonNext.Visible = true;
                buttonExit.Visible = true;

                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;


                buttonExit.Enabled = true;
                buttonRetry.Enabled = true;
                buttonBack.Enabled = true;
                SetDialogID(9);

                m_Setuplocation = SetupLocation.enmPCNotConnectedWirelessly;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            finally
            {
            }
            return true;
        }

        /// <summary>
        /// Builds the page that offers a version check. When m_bForceSoftwareUpdate is set, the
        /// skip hint stays hidden, and Skip is made visible but not enabled by this method. Next is
        /// enabled and focused in both cases, and the help topic is set.
        /// </summary>
        private bool Update_CheckVersion()
        {
            // SoftwareUptodate or Update
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_395");
                labelMessage.Text = ResourceReader.GetString("str_396");
                labelMessage7.Text = ResourceReader.GetString("str_397");
                labelMessage7.Visible = true;
                makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_next"));
                if (!m_bForceSoftwareUpdate)
                {
                    labelMessageLast.Text = ResourceReader.GetString("str_398");
                    labelMessageLast.Visible = true;
                    makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_skip"));
                }

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                if (!m_bForceSoftwareUpdate)
                    buttonSkip.Enabled = true;
                buttonNext.Enabled = true;
                buttonNext.Focus();

                // char id is not available in the list, so we use 93 instead
                SetDialogID(93);
                m_Setuplocation = SetupLocation.enmUpdate_CheckVersion;
                this.helpProvider1.SetHelpKeyword(this, "checking.htm");
                this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Builds the connect-Ethernet page, with hint lines for Retry and Next. Retry, Next and
        /// Exit are enabled; Skip and Back are only made visible.
        /// </summary>
        private bool ConnectEthernet()
        {
            // ConnectEthernet
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_399");
                labelMessage.Text = ResourceReader.GetString("str_400");
                labelMessage6.Text = ResourceReader.GetString("str_401");
                labelMessage6.Visible = true;
                makeSubstringBold(labelMessage6, labelBold, ResourceReader.GetString("str_retry"));
                labelMessageLast.Text = ResourceReader.GetString("str_402");
                labelMessageLast.Visible = true;
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonSkip.Visible = true;

                buttonRetry.Visible = true;
                buttonBack.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonRetry.Enabled = true;
                SetDialogID(11);
                m_Setuplocation = SetupLocation.enmConnectEthernet;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Builds the same-network page, with hint lines for Retry and Next. Exit, Next, Retry and
        /// Back are enabled, and Skip is only made visible.
        /// </summary>
        private bool ConnectToSameNewtork1()
        {
            // ConnectToSameNewtork1
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_404");

                labelMessage.Text = ResourceReader.GetString("str_405");

                labelMessage2.Text = ResourceReader.GetString("str_406");
                labelMessage4.Text = ResourceReader.GetString("str_408");
                makeSubstringBold(labelMessage4, labelBold, ResourceReader.GetString("str_retry"));
                labelMessageLast.Text = ResourceReader.GetString("str_409");
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));

                labelMessage2.Visible = true;
                labelMessage4.Visible = true;
                labelMessageLast.Visible = true;

                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonNext.Visible = true;
                buttonBack.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonRetry.Enabled = true;
                buttonBack.Enabled = true;
                SetDialogID(10);
                m_Setuplocation = SetupLocation.enmConnectSameNetwork1;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
    }
}
