/*
 * Event handlers and helpers for a device setup wizard built on Windows Forms. They keep the
 * advanced Wi-Fi, IP, DNS and IR-device controls consistent with each other and with the selected
 * network. The Apply button routes by m_Setuplocation to the network or video settings writers,
 * and a timer polls worker threads and moves the wizard on when they finish. The access-point flow
 * runs SendHAVAAPSettings on a background thread. That thread reports through the shared fields
 * m_bConnectingToHAVA, m_ThrdCurrentLocation and m_HAVAConfigurationStages, which are the same
 * fields timerCheckHAVA_Tick reads in its connecting case.
 */
#region Using directives
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using HAVASrvConfigLib;
using HAVAConfigLib;
using RemViewCnfgLib;
using System.Management;
using System.ServiceProcess;
using HAVAFullSetup.MelnoroMessage;
#endregion
namespace HAVAFullSetup
{
    public partial class Form1 : Form, IMessageFilter
    {
        #region Google Source Code
        /// <summary>
        /// Looks up the encryption of the chosen SSID by its displayed text, then matches the
        /// security radio buttons and key boxes to it. WEP selects WEP and enables the key boxes.
        /// WPA-PSK selects WPA and locks out WEP and None. Any other value selects None and
        /// disables the keys. Checking a radio here fires that radio's own CheckedChanged handler,
        /// so picking a WEP network also clears any key already typed. Apply is enabled whatever
        /// the encryption type.
        /// </summary>
        private void comboBoxAdvancedVideoSSIDList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSelectedWifiIndex = comboBoxAdvancedVideoSSIDList.SelectedIndex;
            UInt32 encryptType = 0;

            // The lookup is keyed by the SSID text, not by the list index, so encryptType stays 0
            // unless GetSSIDInfo writes it.
            GetSSIDInfo(comboBoxAdvancedVideoSSIDList.Text, ref encryptType);

            if (encryptType == (uint)WifiEncryptTypes.WEP)
            {
                // For a WEP network, WPA stays selectable only when m_bWlanApiInstalled is false.
                this.radioButtonAdvancedWPA.Enabled = (!m_bWlanApiInstalled);
                this.radioButtonAdvancedVideoWEP.Checked = true;
                this.textBoxAdvancedVideoKey.Enabled = this.textBoxAdvancedVideoConfirmKey.Enabled = true;
                this.radioButtonAdvancedVideoWEP.Enabled = true;
                this.radioButtonAdvancedVideoNone.Enabled = false;
            }
            else if (encryptType == (uint)WifiEncryptTypes.WPAPSK)
            {
                this.radioButtonAdvancedWPA.Checked = true;
                this.radioButtonAdvancedWPA.Enabled = true;
                this.textBoxAdvancedVideoKey.Enabled = this.textBoxAdvancedVideoConfirmKey.Enabled = true;
                this.radioButtonAdvancedVideoWEP.Enabled = false;
                this.radioButtonAdvancedVideoNone.Enabled = false;
            }
            else
            {
                this.radioButtonAdvancedWPA.Enabled = false;
                this.radioButtonAdvancedVideoNone.Checked = true;
                this.textBoxAdvancedVideoKey.Enabled = this.textBoxAdvancedVideoConfirmKey.Enabled = false;
                this.radioButtonAdvancedVideoNone.Enabled = true;
                this.radioButtonAdvancedVideoWEP.Enabled = false;
            }
            this.buttonApply.Enabled = true;
        }
        /// <summary>
        /// Stops the user from picking None for a listed SSID that is encrypted. When a network
        /// from the available list is selected and it reports WEP or WPA-PSK, the matching radio is
        /// re-checked and the method returns early, so the key boxes stay enabled. In every other
        /// case, None disables both key boxes.
        /// </summary>
        private void radioButtonAdvancedVideoNone_CheckedChanged(object sender, EventArgs e)
        {  
            if (radioButtonAdvancedVideoNone.Checked == true)
            {
                // A manually typed network (available-networks radio off) or no selection
                // (SelectedIndex -1) skips the check, so None is accepted as chosen.
                if (radiobtnAdvancedAvailableNetworks.Checked == true && comboBoxAdvancedVideoSSIDList.SelectedIndex != -1)
                {
                    
                    UInt32 encryptType = 0;
                    GetSSIDInfo(comboBoxAdvancedVideoSSIDList.Text, ref encryptType);

                    if (encryptType == (uint)WifiEncryptTypes.WEP)
                    {
                        this.radioButtonAdvancedVideoWEP.Checked = true;
                        return;
                    }
                    else if (encryptType == (uint)WifiEncryptTypes.WPAPSK)
                    {
                        this.radioButtonAdvancedWPA.Checked = true;
                        return;
                    }
                }

                this.textBoxAdvancedVideoKey.Enabled = this.textBoxAdvancedVideoConfirmKey.Enabled = false;
            }
            
        }

        /// <summary>
        /// Mirror of the None handler: a listed SSID that reports no encryption forces None back
        /// on. Otherwise the key boxes are enabled and emptied, so every switch to WEP discards any
        /// key and confirmation entered before.
        /// </summary>
        private void radioButtonAdvancedVideoWEP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAdvancedVideoWEP.Checked == true)
            {
                if (radiobtnAdvancedAvailableNetworks.Checked == true && comboBoxAdvancedVideoSSIDList.SelectedIndex != -1)
                {
                   
                    UInt32 encryptType = 0;
                    GetSSIDInfo(comboBoxAdvancedVideoSSIDList.Text, ref encryptType);

                    if (encryptType == (uint)WifiEncryptTypes.NOENCRYPTION)
                    {
                        this.radioButtonAdvancedVideoNone.Checked = true;

                        return;
                    }
                }

                this.textBoxAdvancedVideoKey.Enabled = this.textBoxAdvancedVideoConfirmKey.Enabled = true;
                this.textBoxAdvancedVideoKey.Text = "";
                this.textBoxAdvancedVideoConfirmKey.Text = "";
            }
        }

        /// <summary>
        /// Automatic addressing disables the static address fields and makes both DNS choices
        /// available again, undoing the lock that manual IP places on automatic DNS.
        /// </summary>
        private void radioButtonAdvancedVideoIPAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAdvancedVideoIPAutomatically.Checked == true)
            {
                ipAddressControlAdvancedVideoIPAddress.Enabled = false;
                ipAddressControlAdvancedVideoSubnetMask.Enabled = false;
                ipAddressControlAdvancedVideoGateway.Enabled = false;
                this.radioButtonAdvancedVideoDNSAutomatically.Enabled = true;
                this.radioButtonAdvancedVideoDNSManual.Enabled = true;
                this.buttonApply.Enabled = true;
            }
        }

        /// <summary>
        /// A static address is tied to static DNS here. Manual DNS is checked, and its handler
        /// fires, while the automatic DNS option is unchecked and disabled until automatic IP is
        /// chosen again.
        /// </summary>
        private void radioButtonAdvancedVideoIPManual_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAdvancedVideoIPManual.Checked == true)
            {
                ipAddressControlAdvancedVideoIPAddress.Enabled = true;
                ipAddressControlAdvancedVideoSubnetMask.Enabled = true;
                ipAddressControlAdvancedVideoGateway.Enabled = true;
                this.radioButtonAdvancedVideoDNSManual.Checked = true;
                this.ipAddressControlAdvancedVideoDNSServer.Enabled = this.ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = true;
                this.radioButtonAdvancedVideoDNSAutomatically.Checked = false;
                this.radioButtonAdvancedVideoDNSAutomatically.Enabled = false;
            }
        }

        private void radioButtonAdvancedVideoDNSAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAdvancedVideoDNSAutomatically.Checked == true)
            {
                ipAddressControlAdvancedVideoDNSServer.Enabled = false;
                ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = false;
                this.buttonApply.Enabled = true;
            }
        }

        private void radioButtonAdvancedVideoDNSManual_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAdvancedVideoDNSManual.Checked == true)
            {
                ipAddressControlAdvancedVideoDNSServer.Enabled = true;
                ipAddressControlAdvancedVideoPrefferedDNSAddress.Enabled = true;
                this.buttonApply.Enabled = true;
            }
        }

        /// <summary>
        /// Firmware-update progress event from the config library; it only forwards to
        /// UpdateProgressInfo.
        /// </summary>
        private void m_HAVASrvConfig_UpdateProgressFirmWare(int iXValue, int iYValue)
        {
            UpdateProgressInfo(iXValue, iYValue);
        }
        /// <summary>
        /// Scales progress to 0..255 with integer division: iXValue*255/iYValue, so 40 of 100 gives
        /// 10200/100 = 102. iYValue must be nonzero or a DivideByZeroException is thrown. iXValue
        /// above 8,421,504 overflows int before the division. A result outside the bar's
        /// Minimum..Maximum makes ProgressBar.Value throw ArgumentOutOfRangeException. Only the two
        /// firmware locations update a bar; every other location ignores the call.
        /// </summary>
        private void UpdateProgressInfo(int iXValue, int iYValue)
        {
            switch (m_Setuplocation)
            {
                case SetupLocation.enmAdvancedFirmwareUpdateTab:
                    progressBarAdvancedFirmwareUpdate.Value = (iXValue * 255) / iYValue;
                    break;
                case SetupLocation.enmInstallVersion:
                    progressBarFirmwareUpdate.Value = (iXValue * 255) / iYValue;
                    break;
            }
        }

        /// <summary>
        /// Each device-type radio stores its AccessibleName as the type string and its
        /// AccessibleDescription, parsed with Convert.ToUInt32, as the numeric type. A null
        /// description yields 0 and non-numeric text throws FormatException. The handlers below
        /// follow the same pattern for their own radio.
        /// </summary>
        private void radioButtonCableBox_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCableBox.Checked == true)
            {
                m_strSelectedDeviceType = radioButtonCableBox.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButtonCableBox.AccessibleDescription);
            }
        }

        private void radioButtonDVDPlayer_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDVDPlayer.Checked == true)
            {
                m_strSelectedDeviceType = radioButtonDVDPlayer.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButtonDVDPlayer.AccessibleDescription);
            }
        }

        private void radioButtonDVR_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDVR.Checked == true)
            {
                m_strSelectedDeviceType = radioButtonDVR.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButtonDVR.AccessibleDescription);
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked == true)
            {
                m_strSelectedDeviceType = radioButton4.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButton4.AccessibleDescription);
            }
        }

        private void radioButtonOthers_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonOthers.Checked == true)
            {
                m_strSelectedDeviceType = radioButtonOthers.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButtonOthers.AccessibleDescription);
            }
        }

        private void radioButtonWithoutRemote_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWithoutRemote.Checked == true)
            {
                m_strSelectedDeviceType = radioButtonWithoutRemote.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButtonWithoutRemote.AccessibleDescription);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                m_strSelectedDeviceType = radioButton2.AccessibleName;
                m_iSelectedDeviceType = Convert.ToUInt32(radioButton2.AccessibleDescription);
            }
        }


        #endregion


        #region Source

        private void labelTitle_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The try block is empty, so the method returns true in every case; the catch could only
        /// log.
        /// </summary>
        private bool AuthenticateUser()
        {
            try
            {
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }

            return true;
        }


        /// <summary>
        /// Rebuilds the info tab only when the wizard is not already on it.
        /// </summary>
        private void buttonInfo_Click(object sender, EventArgs e)
        {
            if (m_Setuplocation != SetupLocation.enmAdvancedInfoTab) AdvancedInfoTab();
        }

        /// <summary>
        /// Polls background work on each tick. When the worker thread for the current location has
        /// ended, the timer is stopped and the wizard advances. Any exception, including a null
        /// thread reference, is caught and logged without stopping the timer, so the tick repeats.
        /// </summary>
        private void timerCheckHAVA_Tick(object sender, EventArgs e)
        {
            try
            {
                switch (m_Setuplocation)
                {
                    case SetupLocation.enmCheckingHAVA:
                        // m_thdLookingForHAVA must already be started here; the timer keeps
                        // ticking until it ends.
                        if (!m_thdLookingForHAVA.IsAlive)
                        {
                            timerCheckHAVA.Stop();
                            HAVASelection();
                        }
                        break;
                    case SetupLocation.enmAdvancedFirmwareUpdateTab:
                        // With no version-check thread, this case stops timerCheckVersion and
                        // leaves timerCheckHAVA running. When the thread exists and has ended,
                        // timerCheckHAVA is stopped and the results are shown.
                        if (m_thdCheckVersion == null)
                        {
                            timerCheckVersion.Stop();
                            break;
                        }
                        if (!m_thdCheckVersion.IsAlive)
                        {
                            timerCheckHAVA.Stop();
                            NewVersionAvailableResults();
                        }
                        break;
                    case SetupLocation.enmConnectingToHAVADevice:
                        if (!m_thdConnectToHAVA.IsAlive)
                        {
                            timerCheckHAVA.Stop();
                            // m_bConnectingToHAVA is the connect thread's verdict. True continues
                            // to ConfigureNetwork; false routes on the failure location the thread
                            // stored in m_ThrdCurrentLocation.
                            if (!m_bConnectingToHAVA)
                            {
                                switch (m_ThrdCurrentLocation)
                                {
                                    case SetupLocation.enmHAVASSIDAcessPointConnectionFailed:
                                        HAVASSIDAcessPointConnectionFailed();
                                        break;
                                    case SetupLocation.enmTCPConnectionFailed:
                                        // A TCP failure while reconnecting is handled like an
                                        // access-point failure. Otherwise the count of devices
                                        // found by search plus by SSID scan decides: exactly 1
                                        // (for example 1 + 0) resets that device, and 2 or more
                                        // (for example 1 + 1) offers another choice. A total of 0
                                        // does nothing, and the timer is already stopped.
                                        if (m_ConfigureHAVADevice.Reconnecting)
                                            HAVASSIDAcessPointConnectionFailed();
                                        else if (m_iFindHAVAs + m_iScanHAVASSIDs == 1)
                                            HAVAReset();
                                        else if (m_iScanHAVASSIDs + m_iFindHAVAs > 1)
                                            SelectAnotherHAVA();
                                        break;

                                    // Locations not listed in this switch get no action once the
                                    // timer stops.
                                    case SetupLocation.enmTCPConnectionFailedCheckPassword:
                                        Network_Login();
                                        break;

                                }
                            }
                            else
                            {
                                LogTrace("Configuring HAVA");
                                ConfigureNetwork();
                            }
                        }
                        else
                            DisplayConnectionProgress(SetupLocation.enmConnectingToHAVADevice);

                        break;

                }
            }
            catch (Exception err)
            {
                LogTrace(err.Message);
                LogError(err);
            }
        }

        private void radioConnectedWirelessly_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Routes Apply by wizard location. Advanced setup validates, asks for a yes/no
        /// confirmation, then sends either access-point or client network settings under a wait
        /// cursor. The video and device tabs apply their own settings, and the firmware and info
        /// tabs do nothing. Exceptions are logged and the cursor reset.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {

            try
            {

                switch (m_Setuplocation)
                {
                    case SetupLocation.enmAdvancedSetup:
                      
                        if (CheckAdvancedSetupInputs())
                        {
                           
                            DialogResult dlgResult = ShowMessage(  ResourceReader.GetString("str_544"), ResourceReader.GetString("str_545")  , MelnoroMessageBox.enmButtons.enmYesNO);

                            // Answering No returns before the cursor changes or anything is sent.
                            if (dlgResult == DialogResult.No)
                            {
                                return;
                            }
                            // The cursor is saved to be restored afterwards. Refresh repaints at
                            // once, so the wait cursor shows before the send blocks the UI thread.
                            Cursor curCursor = this.Cursor;
                            this.Cursor = Cursors.WaitCursor;
                            this.Refresh();
                            // The access-point radio picks which writer runs. Neither result
                            // changes what follows, and the cursor is restored either way.
                            if (radioButtonAdvancedHAVAAsAccesspoint.Checked)
                            {
                                if (!SendAdvancedNetworkIAPInputSettings())
                                {                                    
                                    
                                }
                            }
                            else
                            {
                                if (!SendAdvancedNetworkInputSettings())
                                {
                                }
                            }

                            this.Cursor = curCursor;
                        }
                        break;
                    case SetupLocation.enmAdvancedVideoTab:
                        UpdateAdvanceVideoSettings();
                        break;
                    case SetupLocation.enmAdvancedDeviceTab:
                        ApplyAdvancedSettings();
                        break;
                    case SetupLocation.enmAdvancedFirmwareUpdateTab:
                        break;
                    case SetupLocation.enmAdvancedInfoTab:
                        break;

                }
            }
            catch (Exception err)
            {
                LogTrace(err.Message);
                LogError(err);
                    // curCursor is scoped inside the try, so the exception path can only fall back
                    // to the arrow cursor.
                    this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Applies whichever video sub-tab is selected. The input and TV tuner tabs only update
        /// fields and return true. The IR blaster and channel tuning tabs read the device record
        /// for the selected input, change it and write it back, returning the write's result. When
        /// the read fails, control drops to the final return true. False comes only from an empty
        /// IR device selection or a caught exception.
        /// </summary>
        private bool UpdateAdvanceVideoSettings()
        {
            string strCurrentSetting;

            try
            {

                TabPage currTabPage = tabControlAdvancedVideoSettings.SelectedTab;

                if (currTabPage.Equals(tabPageInput))
                {
                    strCurrentSetting = comboBoxVideoInputType.Text;
                    // The chosen input becomes current and is appended to the comma-separated
                    // configured list unless IndexOf finds it: "Composite" plus "S-Video" gives
                    // "Composite, S-Video". The match is on substrings, so "Composite" counts as
                    // present if "Composite1" is already listed.
                    if (strCurrentSetting.Length > 0)
                    {
                        m_strHAVACurrentConnection = strCurrentSetting;
                        if (m_strHAVAInputsConfigured.IndexOf(strCurrentSetting) == -1)
                        {
                            if (m_strHAVAInputsConfigured.Length != 0) m_strHAVAInputsConfigured += ", ";
                            m_strHAVAInputsConfigured += strCurrentSetting;
                        }
                    }
                    // Maps the displayed text to a HAVAInput value by comparing it with the radio
                    // captions and the stored composite and component names. The first match wins.
                    // Text matching none leaves m_iHAVASelectedInput as it was.
                    if (comboBoxVideoInputType.Text == radioButtonComposite.Text)
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmComposite;
                    else if (comboBoxVideoInputType.Text == radioButtonSVideo.Text)
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmSVideo;
                    else if (comboBoxVideoInputType.Text == radioButtonComponent.Text)
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmComponent;
                    else if (comboBoxVideoInputType.Text == radioButtonInternalTuner.Text)
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmInternalTuner;
                    else if (comboBoxVideoInputType.Text == radioButtonComposite.Text + "1")
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmComposite;
                    else if (comboBoxVideoInputType.Text == m_strCompositeInput)
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmComposite;
                    else if (comboBoxVideoInputType.Text == m_strComponentInput)
                        m_iHAVASelectedInput = (int)HAVAConfigLib.HAVAInput.enmComponent;

                    // m_bSetMapMceValues is false only while the map-tuner checkbox is set from
                    // GetMapTuner for the new input.
                    m_bSetMapMceValues = false;
                    checkBoxMapTuner.Checked = GetMapTuner((int)m_iHAVASelectedInput);
                    m_bSetMapMceValues = true;
                }
                else if (currTabPage.Equals(tabPageTVTuner))
                {
                    // Empty country or standard text leaves the previous value in place.
                    strCurrentSetting = comboBoxAdvancedVideoCountry.Text;
                    if (strCurrentSetting.Length > 0)
                        m_strHAVACountry = strCurrentSetting;

                    strCurrentSetting = comboBoxAdvancedVideoTVFormat.Text;
                    if (strCurrentSetting.Length > 0)
                        m_strHAVAVideoStandard = strCurrentSetting;
                }
                else if (currTabPage.Equals(tabPageAdvancedVideoIRBlaster))
                {
                    // The IR device text selects one of three paths: the none entry clears the
                    // device, the learned entry uses the model list, and anything else is a
                    // catalog or custom type read from the code, brand and model boxes.
                    UInt32 iDeviceId = 0;
                    UInt32 iDeviceType = 0;
                    strCurrentSetting = comboBoxAdvancedVideoDeviceList.Text;

                    // Nothing is sent when no device is chosen.
                    if ((strCurrentSetting == null) || (strCurrentSetting.Length == 0))
                        return false;

                    else if (strCurrentSetting == m_strCustomIRTypeNone)
                    {
                        m_iSelectedDeviceId = iDeviceSetNone;
                        m_iSelectedDeviceType = iDeviceTypeNone;
                        m_strHAVADeviceType = "";
                        m_strHAVADeviceBrand = "";
                        m_strSelectedDeviceModel = "";
                    }
                    else if (strCurrentSetting == m_strCustomIRTypeLearned)
                    {
                        // The learned device id is the model list index. With no model selected,
                        // -1 cast to uint becomes 4294967295.
                        m_iSelectedDeviceId = (uint)comboBoxAdvancedVideoModel.SelectedIndex;
                        m_iSelectedDeviceType = iDeviceTypeLearned;
                        m_strHAVADeviceType = "";
                        m_strHAVADeviceBrand = "";
                        m_strSelectedDeviceModel = comboBoxAdvancedVideoModel.Text;
                    }
                    else
                    {
                        // The first character of the IR code text is dropped and the rest parsed
                        // as a number, so "A0123" yields 123. A non-numeric remainder throws
                        // FormatException, which the catch turns into false.
                        if (comboBoxAdvancedVideoIRCode.SelectedIndex != -1)
                        {
                            string strIRCode = comboBoxAdvancedVideoIRCode.Text.Remove(0, 1);
                            iDeviceId = Convert.ToUInt32(strIRCode);
                            m_iSelectedDeviceId = iDeviceId;
                        }

                        if (strCurrentSetting == m_strCustomIRType)
                        {
                            // Extract only the Device Type Part
                            m_strSelectedDeviceType = comboBoxAdvancedVideoIRCode.Text.Remove(1, 4);
                            // Remove(1, 4) keeps the first character plus anything after the
                            // fifth, so "A0123" leaves "A". Codes shorter than five characters
                            // throw ArgumentOutOfRangeException.
                            GetDeviceType(comboBoxAdvancedVideoIRCode.Text, ref m_iSelectedDeviceType);
                        }
                        else
                        {
                            //Extract only the Device Type here
                            m_strHAVADeviceType = strCurrentSetting;
                            // Extract only the modified Device Type Part
                            m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex - 1];
                            // The detail arrays have no slot for list entry 0, hence the -1
                            // offset: list index 3 reads array element 2.
                            m_iSelectedDeviceType = (uint)this.m_sAdvancedDeviceTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex - 1];
                        }

                        // With the custom brand, the model field is left as it was.
                        if (comboBoxAdvancedVideoBrand.Text == m_strCustomIRType)
                            m_strHAVADeviceBrand = m_strCustomIRType;
                        else
                        {
                            m_strHAVADeviceBrand = comboBoxAdvancedVideoBrand.Text;
                            if (comboBoxAdvancedVideoModel.SelectedIndex !=-1)
                            { if (comboBoxAdvancedVideoModel.Text != null)
                                    m_strSelectedDeviceModel = comboBoxAdvancedVideoModel.Text;
                            }
                        }
                    }
                    
                    //select by model


                        if (radioButtonAdvSelectbyModel.Checked) 
                        { 
                            m_bSelectByModel = true;
                        }
                        else 
                        { 
                            m_bSelectByModel = false;
                        }

                    // The stored record for the current input is read first, so that fields this
                    // tab does not edit are written back unchanged. The type and id it returns are
                    // then replaced by the user's selection.
                    tag_irb_devinfo device = new tag_irb_devinfo();

                    if (m_HAVASrvConfig.GetDeviceInfo2(
                        (int)m_iHAVASelectedInput,
                        ref device,
                        ref iDeviceId,
                        ref iDeviceType,
                        false))
                    {
                        iDeviceType = m_iSelectedDeviceType;
                        iDeviceId = m_iSelectedDeviceId;

                        // After the brand and model are applied, bit 0 of rc_tag is cleared in
                        // select-by-model mode and set otherwise. For example, 0x0013 becomes
                        // 0x0012 or stays 0x0013. The 0xfffe mask also clears any bits above 15.
                        SetIRSettings(ref device, m_strHAVADeviceBrand, m_strSelectedDeviceModel);

                        //select by model
                        if (m_bSelectByModel) device.rc_tag =(device.rc_tag & 0xfffe);
                        else device.rc_tag =(device.rc_tag | 0x0001);

                        // Channel tuning is enabled only for device types 0, 1, 3 or 4, or for
                        // type 20 when its learned device reports one of those types.
                        tabPageIRChannelTunning.Enabled = false;
                        if ((m_iSelectedDeviceType == 0) ||
                           (m_iSelectedDeviceType == 1) ||
                           (m_iSelectedDeviceType == 3)
                                || (m_iSelectedDeviceType == 4)
                            )
                            tabPageIRChannelTunning.Enabled = true;
                        else if (m_iSelectedDeviceType == 20)
                        {
                            int iLearningDevcieType = -1;
                            string strClass = "";
                            string strCategory = "";
                            // On failure the last IR error is logged in hex (31 prints as "1f").
                            // iLearningDevcieType then stays -1, so the tuning tab stays disabled.
                            if (!m_HAVASrvConfig.GetLearnedDevice(20, 0, ref strClass, ref strCategory, ref iLearningDevcieType))
                            {
                                m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                                LogErrorTrace("GetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                            }

                            switch (iLearningDevcieType)
                            {
                                case 0:
                                case 1:
                                case 3:
                                case 4:
                                    tabPageIRChannelTunning.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        this.tabControlAdvancedVideoSettings.Refresh();
                        // The tab control is repainted so the tuning tab's new state shows before
                        // the record is written with the selected type and id.
                        return m_HAVASrvConfig.SetDeviceInfo2(ref device, iDeviceType, iDeviceId, true);
                    }
                }
                else if (currTabPage.Equals(tabPageIRChannelTunning))
                {
                    // Channel tuning rewrites only the enter-key flag, digit padding, key timing
                    // and input. It writes the record back with the type and code it read, so the
                    // device selection is untouched.
                    tag_irb_devinfo device = new tag_irb_devinfo();
                    UInt32 iDeviceType = 0;
                    UInt32 iDeviceCode = 0;
                    if (m_HAVASrvConfig.GetDeviceInfo2(
                        (int)m_iHAVASelectedInput,
                        ref device,
                        ref iDeviceType,
                        ref iDeviceCode,
                        false))
                    {
                        if (checkBoxAdvancedIREnterFollows.Checked)
                            device.enter = 1;
                        else
                            device.enter = 0;

                        // The padding index is zero-based, so the first entry stores 1 digit. With
                        // no selection, the stored digit count is kept.
                        if (comboBoxAdvancedIPChannelPadding.SelectedIndex != -1)
                            device.digits = comboBoxAdvancedIPChannelPadding.SelectedIndex + 1;
                        device.key_time = trackBarsScanningSpeed.Value;
                        device.input = (int)m_iHAVASelectedInput;
                        return m_HAVASrvConfig.SetDeviceInfo2(ref device, iDeviceType, iDeviceCode, false);
                    }
                }
                else if (currTabPage.Equals(tabPageIRLearning))
                {
                }

                // Tabs with nothing to send, and failed reads on the IR tabs, end here with true.
                return true;
            }
            catch (Exception err)
            {
                LogTrace(err.Message);
                LogError(err);
            }

            return false;

        }

        /// <summary>
        /// Thread body for the access-point flow. It catches and logs everything because an
        /// exception left unhandled on a worker thread ends the process. The boolean result is
        /// dropped; outcomes travel through the shared fields.
        /// </summary>
        private void ThreadHAVAP()
        {
            try
            {
                try
                {

                    SendHAVAAPSettings();

                }
                catch (Exception e)
                {
                    LogTrace(e.Message);
                    LogError(e);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Starts the access-point flow: it records the stage, shows progress, then runs
        /// ThreadHAVAP as a background thread so it cannot keep the process alive on exit. It
        /// returns true even if starting the thread threw.
        /// </summary>
        private bool SendAPSettingsToHAVA()
        {
            try
            {
                m_HAVAConfigurationStages = HAVAConfigurationStages.enmSendWifiSettingsToHAVA;
                DisplayConnectionProgress(SetupLocation.enmUseAsAP);
                m_thdHAVAAsAP = new Thread(new ThreadStart(ThreadHAVAP));
                m_thdHAVAAsAP.IsBackground = true;
                m_thdHAVAAsAP.Start();

                timerCheckVersion.Start();

            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;

        }

        /// <summary>
        /// Polls SSIDAvailable about every 100 ms until iWaitTime milliseconds pass. For example,
        /// 3000 ms allows at most 30 sleeps plus the time each scan takes. With bApplyWaitTime
        /// false, only one check is made. An iWaitTime of 0 or less skips the loop and returns
        /// false without checking. The deadline uses DateTime.Now, so a clock change shortens or
        /// stretches the wait.
        /// </summary>
        private bool VerifySSIDAvailable(String SSID, int iWaitTime, bool bApplyWaitTime)
        {
            try
            {
                LogTrace("Verifying if SSID is available : " ,SSID);
                DateTime StartTime = System.DateTime.Now;
                DateTime EndTime = StartTime.AddMilliseconds(iWaitTime);

                while (EndTime > System.DateTime.Now)
                {
                    if (SSIDAvailable(SSID))
                    {
                        LogTrace("SSID available : ", SSID);
                        return true;
                    }
                    else
                    {
                        if (bApplyWaitTime == false)           
                            break;

                        LogTrace("SSID not available as of now : ", SSID);
                        Thread.Sleep(100);
                    }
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
        /// Sends the access-point settings to the device, waits up to m_iHAVABoxResetTimeout for
        /// its SSID to appear, then detaches the PC adapter, sets infrastructure mode and joins
        /// that SSID, with the WEP key when WEP is chosen. It then checks the link and that the
        /// peer is the device. True means joined, or that the join failed and the manual-connection
        /// location was recorded. False means the send failed, the SSID never appeared, or
        /// infrastructure mode could not be set.
        /// </summary>
        private bool SendHAVAAPSettings()
        {
            try
            {
                // The flag is cleared before the send so any reader sees false until a result is
                // known.
                m_bConnectingToHAVA = false;
                m_bConnectingToHAVA = SendSetttingsToHAVAASAP();
                if (m_bConnectingToHAVA)
                {
                    m_HAVAConfigurationStages = HAVAConfigurationStages.enmLokkingForHAVAasAP;
                    
                    //verifying if access point got started
                    m_bConnectingToHAVA = VerifySSIDAvailable(textBoxAccessPointSSID.Text, m_iHAVABoxResetTimeout, true);

                    if (m_bConnectingToHAVA == false) return false;

                    // Disconnect the WiFi Adapter from any Access Point.
                    m_HAVAConfig.DissociateAdapter(m_sWiFiCardName);

                    LogTrace("Connecting to SSID ",textBoxAccessPointSSID.Text);
                    // Set the operation mode to Infrastructure Mode


                    if (!m_HAVAConfig.SetInfrastructureMode(m_sWiFiCardName, true))
                    {
                        LogTrace("SetInfrastructureMode Failed");
                        return false;
                    }

                    bool bRet = false;
                    //set ssid to pc adapter
                    LogTrace("Connect to SSID",textBoxAccessPointSSID.Text);
                    // The configure call's result is not consulted. Success is judged only by
                    // ValidateWiFiConnected and CheckPCConnectedToAccessPoint.
                    if (radioButtonWEP.Checked)
                        bRet = m_HAVAConfig.ConfigureProtectedSSID(
                            m_sWiFiCardName,
                            textBoxAccessPointSSID.Text,
                            m_sNewKey,
                            m_iNewKeyLen,
                            m_iKeyLocalIndex);
                    else
                        bRet = m_HAVAConfig.ConfigureSSID(m_sWiFiCardName, textBoxAccessPointSSID.Text);

                    //checking if wifi got connected
                    m_bConnectingToHAVA = (ValidateWiFiConnected(m_sWiFiCardName, m_iWZCTimeOut));


                    //verifying if pc is connected to Hava as access point
                    if (m_bConnectingToHAVA)
                    {
                        LogTrace("Verifying if WiFi got connected to HAVA as access point : ", textBoxAccessPointSSID.Text);
                        m_bConnectingToHAVA = CheckPCConnectedToAccessPoint(textBoxAccessPointSSID.Text, true);
                        if (m_bConnectingToHAVA)
                        {
                            LogTrace("WiFi got connected to HAVA as access point : ", textBoxAccessPointSSID.Text);
                            return true;
                        }
                    }

                    //wifi adapter connection failed

                    m_bConnectingToHAVA = false;
                    // Joining failed after the device accepted its settings, so the state points
                    // to a manual connection and the SSID is kept as the home network.
                    m_ThrdCurrentLocation = SetupLocation.enmConnectManuallyToHAVA;
                    m_strHomeNetwork = textBoxAccessPointSSID.Text;

                    return true;

                }
                else
                {
                    // The send failed: the TCP session is closed and both the location and the
                    // stage record the failure.
                    TCPDisconnect();
                    LogError("SendSetttingsToHAVAASAP failed");
                    m_ThrdCurrentLocation = SetupLocation.enmSendingAPSettingsFailed;
                    m_HAVAConfigurationStages = HAVAConfigurationStages.enmSendingAPSettingsFailed;
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
                m_ThrdCurrentLocation = SetupLocation.enmSendingAPSettingsFailed;
            }
            return false;

        }

        /// <summary>
        /// Pushes the access-point configuration over the current link. Protocol 0 is open and 1 is
        /// WEP, the same key index fills both index parameters, and band and channel come from
        /// fields. Only a successful call sets the wireless and config contexts and closes the TCP
        /// session; every other path returns false.
        /// </summary>
        private bool SendSetttingsToHAVAASAP()
        {
            try
            {
                m_bConnectingToHAVA = false;
                int iProtocol = 0;
                if (radioButtonWEP.Checked) iProtocol = 1;

                LogTrace("Configuring HAVA access point");

                if (m_HAVAConfig.ConfigureAPHAVA(
                    (int)HAVAConfigLib.enmHAVACommunication.enmWifi,
                    textBoxAccessPointSSID.Text,
                    iProtocol,
                    m_iKeyIndex,
                    m_iKeyIndex,
                    m_sNewKey,
                    m_iNewKeyLen,
                    m_lBand, m_bSetChannel, m_lChannel))
                {
                    LogTrace("Settings sent to HAVA to behave as access point");
                    m_SetupConnectionContext = SetupConnectionContext.enmWireless;
                    m_CheckHAVAContext = SetupContext.enmConfig;
                    m_bConnectingToHAVA = true;
                    TCPDisconnect();
                    return m_bConnectingToHAVA;
                }
                else
                {
                    LogError("ConfigureAPHAVA failed");
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return false;
        }

        #endregion

    }
}
