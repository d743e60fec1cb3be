/*
 * Builds the pages of a setup wizard on one form, one method per page. Each method resets the
 * controls, fills the title and message labels from resource strings, and chooses which navigation
 * buttons are shown and enabled. It then records a dialog id and stores the current step in
 * m_Setuplocation, and several pages also point the help provider at a keyword. The advanced pages
 * share a row of tab buttons. AdvancedSetup and AdvancedInfoTab first call DestroyGraph, which
 * tears down the current tab state before the next page is built. Every method catches its own
 * exceptions, logs them through LogTrace and LogError, and returns true whether or not it
 * succeeded.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using System.Xml.XPath;
using System.Timers;
using Microsoft.Win32;
using System.Runtime.InteropServices; // Namespace for COM interfaces, structures, and API functions
using System.ServiceProcess;
using System.Text;
using System.Security.Cryptography;
using System.Management;

namespace HAVAFullSetup
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form,IMessageFilter
	{
        /// <summary>
        /// This method shows the page that makes the device ready for configuration
        /// </summary>
        /// <returns></returns>
        public bool EnableDHCPWIFI()
        {
           
            // InitializeControls runs before any label or button is touched, so the assignments
            // that follow are the final state of this page.
            try
            {

                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_29");
                labelMessage.Text = ResourceReader.GetString("str_30");
                labelMessage2.Text = ResourceReader.GetString("str_32");
                labelMessage2.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;
                // The dialog id and m_Setuplocation are set last. If an earlier step throws, the
                // catch logs it and neither value is updated for this page.
                SetDialogID(96);
                m_Setuplocation = SetupLocation.enmEnableDHCPWIFI;

                return true;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            // Reached only after an exception. The method still returns true, so a caller cannot
            // tell success from failure by the return value.
            return true;

        }

        /// <summary>
        ///  This method runs first when the Device Setup button is pressed for the first
        ///  time.This method tries to detect devices
        /// </summary>
        /// <returns></returns>
        public bool CheckingHAVA()
        {
           
            try
            {
                bool bFound = false;
                // The page is drawn the same way as the other detection pages: reset controls,
                // resource texts, then all five navigation buttons shown.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_34");
                labelMessage.Text = ResourceReader.GetString("str_35");
                labelMessage2.Text = ResourceReader.GetString("str_36");
                labelMessage2.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;
                // Exit gets the focus on this page, so pressing Enter or Space activates Exit
                // until the user moves the focus.
                buttonExit.Focus();
                SetDialogID(13);
                m_Setuplocation = SetupLocation.enmCheckingHAVA;
                // The keyword is paired with HelpNavigator.KeywordIndex, so help for this form is
                // looked up in the help file's keyword index using this string.
                helpProvider1.SetHelpKeyword(this, "locating.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
                return true;
            }


            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;

        }
        /// <summary>
        /// This method is invoked when the device is not detected the first time
        /// </summary>
        /// <returns></returns>
        private bool DevicePoweredOn()
        {
            try
            {
                // These two calls run before InitializeControls, so the page is built only after
                // they return. If either throws, the catch logs it and none of the page text below
                // is set.
                WZCCommand(true);
                ResetClientIPAddress();
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_37");
                labelMessage.Text = ResourceReader.GetString("str_38");
                labelMessage7.Text = ResourceReader.GetString("str_45");
                labelMessageLast.Text = ResourceReader.GetString("str_47");
                // Called only after the label's text has been assigned, since it is given that
                // label along with a second label and the resource word.
                makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_retry"));
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));
                labelMessage7.Visible = true;
                labelMessageLast.Visible = true;
                buttonRetry.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonRetry.Enabled = true;
                buttonBack.Enabled = true;
                // Retry takes the focus here, unlike the locating page, which focuses Exit.
                buttonRetry.Focus();
                SetDialogID(1);
                m_Setuplocation = SetupLocation.enmDevicePoweredOn;
                helpProvider1.SetHelpKeyword(this, "correct.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
                return true;
            }

            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        ///  This method is invoked when the device is not detected the first time
        /// </summary>
        /// <returns></returns>
        private bool DevicePoweredOnEthernet()
        {
            try
            {
                // Differs from DevicePoweredOn only in its message (str_39), the tip from str_567,
                // its own setup location and the help keyword. The dialog id 1 is shared by both
                // pages.
                WZCCommand(true);
                ResetClientIPAddress();
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_37");
                labelMessage.Text = ResourceReader.GetString("str_39");
                labelMessage7.Text = ResourceReader.GetString("str_45");
                labelMessageLast.Text = ResourceReader.GetString("str_47");
                makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_retry"));
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));
                // The tip is set after the bold substrings are prepared and before the buttons are
                // shown.
                DisplayTipMessage(ResourceReader.GetString("str_567"));
                labelMessage7.Visible = true;
                labelMessageLast.Visible = true;
                buttonRetry.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonRetry.Enabled = true;
                buttonBack.Enabled = true;
                buttonRetry.Focus();
                SetDialogID(1);
                m_Setuplocation = SetupLocation.enmDevicePoweredOnEthernet;
                helpProvider1.SetHelpKeyword(this, "couldnotconnect.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
                return true;
            }

            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        /// This method shows the page that asks the user to check the power of the device
        /// </summary>
        /// <returns></returns>
        private bool Detect_CheckPower()
        {
            try
            {
                // This page shows two messages plus a last line. Each of the two bolding calls
                // runs right after the label it works on has its text.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_49");
                labelMessage.Text = ResourceReader.GetString("str_51");
                makeSubstringBold(labelMessage, labelBold, ResourceReader.GetString("str_next"));
                labelMessage2.Text = ResourceReader.GetString("str_52");
                labelMessageLast.Text = ResourceReader.GetString("str_54");
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_retry"));
                labelMessage2.Visible = true;
                labelMessageLast.Visible = true;
                buttonRetry.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonRetry.Enabled = true;
                // No help keyword is set in this method, unlike the locating and powered-on pages.
                SetDialogID(72);
                m_Setuplocation = SetupLocation.enmDetectCheckPower;
                return true;
            }

            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        /// This method asks the user how the device is connected
        /// </summary>
        /// <returns></returns>
        private bool HowHAVAConnected()
        {
            try
            {
                // Unlike the detection pages, the try block has no return of its own. Control
                // always falls through to the single return true at the end.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_56");
                labelMessage.Text = ResourceReader.GetString("str_57");
                makeSubstringBold(labelMessage, labelBold, ResourceReader.GetString("str_next"));

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                // Next takes the focus, so the default key press moves on once a choice is made in
                // the panel.
                buttonNext.Focus();
                panelHAVAConnectedthrough.Visible = true;
                // BringToFront moves the panel to the top of its parent's z-order, so it is drawn
                // over any controls that overlap it.
                panelHAVAConnectedthrough.BringToFront();
                SetDialogID(3);
                m_Setuplocation = SetupLocation.enmHowIsHavaConnected;
            }

            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;

        }
        /// <summary>
        /// This method asks if it is the first time user is configuring the device
        /// </summary>
        /// <returns></returns>
        private bool IsItFirstTime()
        {
            try
            {
                // The first-time question is answered through panelIsFirstTime. The message on
                // labelMessage2 is bolded after its text is set.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_59");
                labelMessage2.Visible = true;
                labelMessage2.Text = ResourceReader.GetString("str_61");
                makeSubstringBold(labelMessage2, labelBold, ResourceReader.GetString("str_next"));
                panelIsFirstTime.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                SetDialogID(2);
                m_Setuplocation = SetupLocation.enmIsItFirstTime;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;

        }
        /// <summary>
        /// This method is invoked from the InfoTab when the user wants to configure the device
        /// </summary>
        /// <returns></returns>
        private bool GatherAdvancedSetupTabDetails()
        {
            try
            {
                // m_Setuplocation is set right after the reset, before any other step, so the step
                // is recorded even if a later line throws.
                InitializeControls();
                m_Setuplocation = SetupLocation.enmGatherAdvancedSetupTabDetails;
                labelTitle.Text = ResourceReader.GetString("str_62");
                labelMessage2.Text = ResourceReader.GetString("str_63");
                buttonExit.Visible = true;
                labelMessage.Visible = false;
                // Swaps the basic card buttons for the advanced tab buttons. Update, Detect,
                // Admin, Remote and Video are hidden, and the six advanced buttons are shown and
                // enabled.
                buttonUpdate.Visible = false;
                buttonDetect.Visible = false;
                buttonAdmin.Visible = false;
                buttonRemote.Visible = false;
                buttonVideo.Visible = false;
                labelMessage2.Visible = true;
                buttonAdvancedUpdate.Visible = true;
                buttonAdvancedVideo.Visible = true;
                buttonAdvancedSettings.Visible = true;
                buttonAdvancedSetup.Visible = true;
                buttonAdvancedWizard.Visible = true;
                buttonInfo.Visible = true;
                buttonAdvancedUpdate.Enabled = true;
                buttonAdvancedVideo.Enabled = true;
                buttonAdvancedSettings.Enabled = true;
                buttonAdvancedSetup.Enabled = true;
                buttonAdvancedWizard.Enabled = true;
                buttonInfo.Enabled = true;
                buttonAdvanced.Visible = false;
                buttonExit.Enabled = true;
                buttonExit.Focus();
                SetDialogID(99);
                helpProvider1.SetHelpKeyword(this, "network.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
                // A new Thread is built when the field is null or its last thread is no longer
                // alive. A finished Thread object cannot be started a second time.
                if (m_thdAdvancedSetupTabDetails == null || !m_thdAdvancedSetupTabDetails.IsAlive)
                    m_thdAdvancedSetupTabDetails = new Thread(new ThreadStart(ThreadAdvancedSetupTabDetails));
                // A background thread does not keep the process alive once all foreground threads
                // end, so closing the form does not wait for this work.
                m_thdAdvancedSetupTabDetails.IsBackground = true;
                m_thdAdvancedSetupTabDetails.Start();
                // The version timer starts only after the detail thread has been started.
                timerCheckVersion.Start();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }

        /// <summary>
        /// This method is invoked when the user wants to configure the device from the
        /// InfoTab
        /// </summary>
        /// <returns></returns>
        private bool AdvancedSetup()
        {
            try
            {
                // DestroyGraph catches its own exceptions and returns true, so
                // GatherAdvancedSetupTabDetails still runs even if the teardown failed partway.
                DestroyGraph();
                GatherAdvancedSetupTabDetails();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        /// This method displays available wireless networks
        /// </summary>
        /// <returns></returns>
        private bool AdvancedWiFISetupDetails()
        {
            try
            {
                // The card check and the SSID scan run first. The loop then reads m_arrstrSSIDs
                // and m_arriSSIDsNetworkType as parallel lists that share the same index.
                string strMessage = null;
                IsWiFiCardAvailable(ref strMessage, true);
                ScanHAVASSIDs();
                comboBoxAdvancedVideoSSIDList.Items.Clear();
                // Holds the combo index to select, starting at the first entry.
                int iIndex = 0;
                for (int iCounter = 0; iCounter < m_arrstrSSIDs.Count; iCounter++)
                {
                    string sTemp = m_arrstrSSIDs[iCounter].ToString();
                    // An SSID is listed only if it does not contain m_strHAVASSIDText, has a type
                    // entry at the same index, and IsAccessPointSupported accepts that type. For
                    // example, with 3 SSIDs and 2 types, the third SSID is never added.
                    if ((sTemp.IndexOf(m_strHAVASSIDText) == -1) &&
                    (m_arriSSIDsNetworkType.Count > iCounter) && 
                    IsAccessPointSupported((uint)m_arriSSIDsNetworkType[iCounter]))
                        comboBoxAdvancedVideoSSIDList.Items.Add(sTemp);

                    // iIndex is the home network's position in the combo list. If the home
                    // network is not listed there, it stays 0.
                    if (sTemp == m_sHomeNetworkSSID && comboBoxAdvancedVideoSSIDList.Items.IndexOf(sTemp) != -1)
                        iIndex = comboBoxAdvancedVideoSSIDList.Items.IndexOf(sTemp);
                }
                // Guards an empty list. With no items, Count 0 is not greater than iIndex 0, so
                // SelectedIndex is left alone; setting 0 on an empty combo would throw.
                if (comboBoxAdvancedVideoSSIDList.Items.Count > iIndex)
                    comboBoxAdvancedVideoSSIDList.SelectedIndex = iIndex;
                // When the device acts as the access point, both network-choice radios and the
                // SSID combo are disabled, and only the text box stays editable.
                if (!radioButtonAdvancedHAVAAsAccesspoint.Checked)
                {
                    radiobtnAdvancedAvailableNetworks.Enabled = true;
                    radioButtonAdvancedNotListed.Enabled = true;
                    if (radiobtnAdvancedAvailableNetworks.Checked)
                    {
                        comboBoxAdvancedVideoSSIDList.Enabled = true;
                        textBoxHAVAAccessP.Enabled = false;
                        // networkType starts at 0 and is filled by GetSSIDInfo for the combo's
                        // current text. The code maps 1 to the WEP radio button, 3 to WPA, and
                        // every other value, including 0 if left unchanged, to None.
                        uint networkType = 0;
                        GetSSIDInfo(comboBoxAdvancedVideoSSIDList.Text,ref networkType); 
                        if (networkType == 1)
                            radioButtonAdvancedVideoWEP.Checked = true;
                        else if (networkType == 3)
                            radioButtonAdvancedWPA.Checked = true;
                        else
                            radioButtonAdvancedVideoNone.Checked = true;
                    }
                    else
                    {
                        // For a network typed in by hand, the combo is disabled and the text box
                        // enabled. Encryption is reset to None with all three choices enabled.
                        comboBoxAdvancedVideoSSIDList.Enabled = false;
                        textBoxHAVAAccessP.Enabled = true;
                        radioButtonAdvancedVideoNone.Checked = true;
                        radioButtonAdvancedVideoNone.Enabled = true;
                        radioButtonAdvancedVideoWEP.Enabled = true;
                        radioButtonAdvancedWPA.Enabled = true;
                    }
                }
                else
                {
                    radiobtnAdvancedAvailableNetworks.Enabled = false;
                    radioButtonAdvancedNotListed.Enabled = false;
                    comboBoxAdvancedVideoSSIDList.Enabled = false;
                    textBoxHAVAAccessP.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);

            }
            return true;
        }
        /// <summary>
        /// This method displays the wireless settings of the device
        /// </summary>
        /// <returns></returns>
        private bool AdvancedWiFISetup()
        {
            try
            {

                // Builds the wireless tab of the advanced page. Its tabs and field states depend
                // on m_bHAVAWirelessMode and on the radio buttons already checked on the form.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_64");
                buttonUpdate.Visible = false;
                buttonDetect.Visible = false;
                buttonAdmin.Visible = false;
                buttonRemote.Visible = false;
                buttonVideo.Visible = false;
                buttonApply.Visible = true;
                buttonExit.Visible = true;
                buttonExit.Enabled = true;
                buttonApply.Enabled = true;
                panelAdvancedSetup.Visible = true;
                buttonAdvancedUpdate.Visible = true;
                buttonAdvancedVideo.Visible = true;
                buttonAdvancedSettings.Visible = true;
                buttonAdvancedSetup.Visible = true;
                buttonAdvancedWizard.Visible = true;
                buttonInfo.Visible = true;
                buttonAdvanced.Visible = false;
                buttonAdvancedUpdate.Enabled = true;
                buttonAdvancedVideo.Enabled = true;
                buttonAdvancedSettings.Enabled = true;
                buttonAdvancedSetup.Enabled = true;
                buttonAdvancedWizard.Enabled = true;
                buttonInfo.Enabled = true;
                buttonAdvancedSetup.Focus();
                buttonAdvancedSetup.Select();
                // The brand list is cleared here and refilled below according to the wireless
                // mode. If neither mode radio is checked, it stays empty.
                comboBoxAdvancedBrand.Items.Clear();
                // wifi tabs are displayed conditionally, based on
                // the Wireless configuration mode of the device
                // first close both the wifi tabs
                tabControlAdvancedVideo.Controls.Remove( tabPageAPSettings );
                // Both wireless tabs are removed first, so that at most one is added back below.
                // Removing a page that is not in the collection has no effect.
                tabControlAdvancedVideo.Controls.Remove( tabPageIPSettings );
                // if the device doesnt have wireless switch turned on, remove the wifi tab
                if( !m_bHAVAWirelessMode )
                {
                    // The Wi-Fi tab is dropped when the wireless mode flag is off. The tab
                    // control's SelectedIndexChanged handler is then called directly with null
                    // EventArgs, so that handler must accept a null e.
                    tabControlAdvancedVideo.Controls.Remove( tabPageWiFi );
                    tabControlAdvancedVideo_SelectedIndexChanged( this, null );
                }
                // check which option is selected and display corresponding tab
                if (radioButtonAdvancedHAVAAsAccesspoint.Checked)
                {
                    tabControlAdvancedVideo.Controls.Add( tabPageAPSettings );
                    // In access-point mode the brand list holds "G" then "A". Index 0 is selected,
                    // so the text is "G" and the channel list is filled from m_sGChanneles.
                    comboBoxAdvancedBrand.Items.Add("G");
                    comboBoxAdvancedBrand.Items.Add("A");
                    comboBoxAdvancedBrand.SelectedIndex = 0;
                    comboBoxAdvancedChannel.Enabled = true;
                    comboBoxAdvancedBrand.SelectedIndex = 0;
                    comboBoxAdvancedChannel.Items.Clear();
                    if (comboBoxAdvancedBrand.Text == "A")
                    {

                        for (int iCounter = 0; iCounter < m_sAChanneles.Length; iCounter++)
                            comboBoxAdvancedChannel.Items.Add(m_sAChanneles[iCounter]);
                        textBoxHAVAAccessP.Visible = true;
                        comboBoxAdvancedVideoSSIDList.Visible = false;
                    }
                    else
                    {
                        for (int iCounter = 0; iCounter < m_sGChanneles.Length; iCounter++)
                            comboBoxAdvancedChannel.Items.Add(m_sGChanneles[iCounter]);
                    }
                    // Guards an empty channel array. Selecting index 0 in an empty combo would
                    // throw.
                    if (comboBoxAdvancedChannel.Items.Count != 0)
                        comboBoxAdvancedChannel.SelectedIndex = 0;
                }
                else if (radioButtonAdvancedConnecttoexistingaccesspoint.Checked)
                {
                    // For an existing access point the brand list is m_strAuto, "G", "A", and
                    // index 1 selects "G". Channel choice is disabled because the channel is not
                    // picked in this mode.
                    tabControlAdvancedVideo.Controls.Add( tabPageIPSettings );
                    comboBoxAdvancedBrand.Items.Add(m_strAuto);
                    comboBoxAdvancedBrand.Items.Add("G");
                    comboBoxAdvancedBrand.Items.Add("A");
                    comboBoxAdvancedChannel.Enabled = false;
                    comboBoxAdvancedBrand.SelectedIndex = 1;
                    comboBoxAdvancedVideoSSIDList.Visible = true;
                }

                // The start address and number-of-ports fields are editable only while the DHCP
                // server radio is on.
                ipAddressControlAPStartIp.Enabled = radioButtonAdvancedDHCPServerOn.Checked;
                textBoxAPNoofports.Enabled = radioButtonAdvancedDHCPServerOn.Checked;

                // The two blocks below always end in agreement. If IP is automatic, DNS is forced
                // automatic and the second block disables everything again. If IP is manual, DNS
                // is cleared and the second block enables everything. The final state depends only
                // on the IP radio.
                if (radioButtonAdvancedVideoIPAutomatically.Checked)
                {
                    ipAddressControlAdvancedVideoIPAddress.Enabled = false;
                    ipAddressControlAdvancedVideoSubnetMask.Enabled = false;
                    ipAddressControlAdvancedVideoGateway.Enabled = false;
                    radioButtonAdvancedVideoDNSAutomatically.Checked = true;
                    ipAddressControlAdvancedVideoDNSServer.Enabled = false;
                    ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = false;
                }
                else
                {
                    ipAddressControlAdvancedVideoIPAddress.Enabled = true;
                    ipAddressControlAdvancedVideoSubnetMask.Enabled = true;
                    ipAddressControlAdvancedVideoGateway.Enabled = true;
                    radioButtonAdvancedVideoDNSAutomatically.Checked = false;
                    ipAddressControlAdvancedVideoDNSServer.Enabled = true;
                    ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = true;
                }

                if (radioButtonAdvancedVideoDNSAutomatically.Checked)
                {
                    ipAddressControlAdvancedVideoDNSServer.Enabled = false;
                    ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = false;
                    ipAddressControlAdvancedVideoIPAddress.Enabled = false;
                    ipAddressControlAdvancedVideoSubnetMask.Enabled = false;
                    ipAddressControlAdvancedVideoGateway.Enabled = false;
                    radioButtonAdvancedVideoIPAutomatically.Checked = true;
                }
                else
                {
                    ipAddressControlAdvancedVideoDNSServer.Enabled = true;
                    ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = true;
                    ipAddressControlAdvancedVideoIPAddress.Enabled = true;
                    ipAddressControlAdvancedVideoSubnetMask.Enabled = true;
                    ipAddressControlAdvancedVideoGateway.Enabled = true;
                    radioButtonAdvancedVideoIPAutomatically.Checked = false;
                }

                SetDialogID(58);
                // Apply was enabled above and is turned off again here, so the page opens with
                // Apply disabled.
                buttonApply.Enabled = false;
                m_Setuplocation = SetupLocation.enmAdvancedSetup;
                helpProvider1.SetHelpKeyword(this, "networkwifi.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.KeywordIndex);
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        /// This method displays the administrative settings of the device
        /// </summary>
        /// <returns></returns>
        private bool AdvancedModeSettingsTab()
        {
            try
            {
                // Builds the administrative tab. labelMessage is cleared to an empty string, and
                // panelSettings holds the settings fields.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_65");
                labelMessage.Text = "";
                panelSettings.Visible = true;
                buttonUpdate.Visible = false;
                buttonDetect.Visible = false;
                buttonAdmin.Visible = false;
                buttonRemote.Visible = false;
                buttonVideo.Visible = false;
                buttonApply.Visible = true;
                buttonExit.Visible = true;
                buttonExit.Enabled = true;
                buttonApply.Enabled = true;
                buttonAdvancedUpdate.Visible = true;
                buttonAdvancedVideo.Visible = true;
                buttonAdvancedSettings.Visible = true;
                buttonAdvancedSetup.Visible = true;
                buttonAdvancedWizard.Visible = true;
                buttonInfo.Visible = true;
                buttonAdvancedUpdate.Enabled = true;
                buttonAdvancedVideo.Enabled = true;
                buttonAdvancedSettings.Enabled = true;
                buttonAdvancedSetup.Enabled = true;
                buttonAdvancedWizard.Enabled = true;
                buttonInfo.Enabled = true;
                buttonAdvanced.Visible = false;
                // Focus and selection go to the Settings tab button, marking it as the active tab
                // in the advanced toolbar.
                buttonAdvancedSettings.Focus();
                buttonAdvancedSettings.Select();
                SetDialogID(67);
                // The help text is filled before m_Setuplocation is set. If it throws, the step is
                // not recorded for this page.
                DisplayHelpTextAdvancedSettings();
                m_Setuplocation = SetupLocation.enmAdvancedDeviceTab;
                helpProvider1.SetHelpKeyword(this, "administrative.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.KeywordIndex);


            }

            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        /// This method is invoked when the user wants to see the device settings
        /// from the InfoTab
        /// </summary>
        /// <returns></returns>
        private bool AdvancedInfoTab()
        {
            try
            {
                // Same pattern as AdvancedSetup: the current tab state is torn down before the
                // info page is gathered, and the teardown's own catch lets GatherInfoTabDetails
                // run regardless.
                DestroyGraph();
                GatherInfoTabDetails();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }
        /// <summary>
        /// When moving from the Device Setup to the other cards like
        /// Video,Admin,Remote,etc the Device Setup graph gets destroyed
        /// </summary>
        /// <returns></returns>
        private bool DestroyGraph()
        {
            try
            {
                // The flag is cleared before UninitializeTabSettings runs. If that call throws,
                // the flag is already false but m_CurrentTab keeps its old value.
                m_bAdvancedSettingsBuildGraph = false;
                UninitializeTabSettings(true);
                // Only after the tab settings are released does the current tab fall back to the
                // welcome card.
                m_CurrentTab = CurrentTab.enmWelcome;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

    }
}
