/*
 * Handles the setup form's UI events: the brand and channel lists, SSID and encryption choices,
 * dragging the window by its labels, video and volume controls, help keywords, closing, and entry
 * of IR device codes. A typed code is split into a leading letter and a number. The letter is
 * looked up in m_sFullDeviceLTRTypeDetails, and the same index in m_sFullDeviceTypeDetails gives
 * the device type. The number is parsed by GetCode. AddSupportedCommands then decides through
 * isNewCode whether a .bin code file from the startup folder is sent to the device after
 * MasterReset(3). The command combo boxes are then refilled by AddCommandList. The chosen type and
 * set are kept in m_iSelectedDeviceType and m_iSelectedDeviceId, which
 * UpdateScanningSettingsToHAVA later writes, so a code update has to run before that method.
 */
#region Namespaces

using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Web;
using System.Web.Services.Protocols;
using System.Runtime.InteropServices;
using System.ServiceProcess;


// Interops

using System.Management;

#endregion

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
        #region Events

        /// <summary>
        /// Refills the channel list whenever a brand is chosen: brand text exactly "A" uses
        /// m_sAChanneles, and any other text uses m_sGChanneles. While the channel combo is
        /// disabled, the handler returns early and the list keeps its old contents.
        /// </summary>
        private void comboBoxAdvancedBrand_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxAdvancedBrand.SelectedIndex != -1)
            {
                if (comboBoxAdvancedChannel.Enabled == false) return;

                comboBoxAdvancedChannel.Items.Clear();

                if (comboBoxAdvancedBrand.Text == "A")
                {
                    for (int i = 0; i < m_sAChanneles.Length; i++)
                        comboBoxAdvancedChannel.Items.Add(m_sAChanneles[i]);
                }
                else
                {
                    for (int i = 0; i < m_sGChanneles.Length; i++)
                        comboBoxAdvancedChannel.Items.Add(m_sGChanneles[i]);
                }
                // Index 0 must exist, so this assumes the chosen channel array has at least one
                // entry.
                comboBoxAdvancedChannel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button that loses the check and the one that gains it.
        /// Acting only when Checked makes this pair of handlers switch the two device combos
        /// exactly once per change.
        /// </summary>
        private void radioButtonConfigureNewHAVA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonConfigureNewHAVA.Checked)
            {
                comboBoxHAVASSIDs.Enabled = true;
                comboBoxConfiguredDevices.Enabled = false;
            }
        }

        private void radioButtonConfiguredHAVAs_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonConfiguredHAVAs.Checked)
            {
                comboBoxHAVASSIDs.Enabled = false;
                comboBoxConfiguredDevices.Enabled = true;
            }
        }

        /// <summary>
        /// Each of these MouseMove handlers passes the event to MoveWindow, so dragging the title,
        /// picture or message areas moves the form.
        /// </summary>
        private void pictureBoxlabelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MoveWindow(sender, e);
        }

        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MoveWindow(sender, e);
        }

		private void labelMessage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            MoveWindow(sender, e);
		}

        private void labelHelpText_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MoveWindow(sender, e);
        }

        private void labelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MoveWindow(sender, e);
        }

        /// <summary>
        /// With the left button held, the form releases the mouse capture the control took on
        /// mouse-down. It then sends itself WM_NCLBUTTONDOWN with HTCAPTION, so Windows treats the
        /// press as a title-bar press and runs its own move loop. Moves without the left button do
        /// nothing.
        /// </summary>
        private void MoveWindow(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }

        /// <summary>
        /// Resets hue, saturation, brightness and contrast to their stored defaults. Each track bar
        /// keeps its range as text: the minimum in AccessibleDescription and the maximum in
        /// AccessibleName. The recorder receives the raw default, and the slider and label receive
        /// 255 * default / (max - min). For example, a default of 50 with a range of 0..100 gives
        /// 12750 / 100 = 127 by integer division.
        /// </summary>
        private void buttonAdvancedDefault_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (m_Recorder != null)
                {
                    // Hue Default
                    int iMin = Convert.ToInt32(trackBarAdvancedVideoHue.AccessibleDescription);
                    int iMax = Convert.ToInt32(trackBarAdvancedVideoHue.AccessibleName);

                    // If the scaled value falls outside the track bar's Minimum..Maximum, the
                    // assignment below throws. An equal max and min causes a division by zero. In
                    // either case the catch logs the error, and the properties after the failing
                    // one keep their old values.
                    int iValue = 255 * (this.m_iHAVADefaultHue) / (iMax - iMin);
                    m_Recorder.VideoHue = (int)this.m_iHAVADefaultHue;
                    trackBarAdvancedVideoHue.Value = iValue;
                    labelAdvHueValue.Text = iValue.ToString();

                    // Saturation Default
                    iMin = Convert.ToInt32(trackBarAdvancedVideoSaturation.AccessibleDescription);
                    iMax = Convert.ToInt32(trackBarAdvancedVideoSaturation.AccessibleName);

                    iValue = 255 * (this.m_iHAVADefaultSaturation) / (iMax - iMin);
                    m_Recorder.VideoSaturation = (int)this.m_iHAVADefaultSaturation;
                    trackBarAdvancedVideoSaturation.Value = iValue;
                    labelAdvSaturationValue.Text = iValue.ToString();

                    // Brightness Default
                    iMin = Convert.ToInt32(trackBarAdvancedVideoBrightness.AccessibleDescription);
                    iMax = Convert.ToInt32(trackBarAdvancedVideoBrightness.AccessibleName);

                    iValue = 255 * (this.m_iHAVADefaultBrightness) / (iMax - iMin);
                    m_Recorder.VideoBrightness = (int)this.m_iHAVADefaultBrightness;
                    trackBarAdvancedVideoBrightness.Value = iValue;
                    labelAdvBrightnessValue.Text = iValue.ToString();

                    // Contrast Default
                    iMin = Convert.ToInt32(trackBarAdvancedVideoContrast.AccessibleDescription);
                    iMax = Convert.ToInt32(trackBarAdvancedVideoContrast.AccessibleName);

                    iValue = 255 * (this.m_iHAVADefaultContrast) / (iMax - iMin);
                    m_Recorder.VideoContrast = (int)this.m_iHAVADefaultContrast;
                    trackBarAdvancedVideoContrast.Value = iValue;
                    labelAdvContrastValue.Text = iValue.ToString();
                }
                // Focus moves to the hue slider even when no recorder exists and nothing was
                // reset.
                trackBarAdvancedVideoHue.Focus();
            }
            catch (Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }
        }

        /// <summary>
        /// Sends the slider value to the recorder and remembers it in m_iAudioVolume. The mute box
        /// is then checked exactly when the slider sits at its Minimum. Without a recorder, neither
        /// the volume nor the mute box changes.
        /// </summary>
        private void trackBarVolume_Scroll(object sender, System.EventArgs e)
        {
            if (m_Recorder != null)
            {
                if (m_Recorder != null)
                {
                    m_Recorder.SetVolumeLevel(trackBarVolume.Value);
                    m_iAudioVolume = trackBarVolume.Value;
                    if (trackBarVolume.Value == trackBarVolume.Minimum)
                        checkBoxMuteAudio.Checked = true;
                    else
                        checkBoxMuteAudio.Checked = false;
                }
            }
        }

        /// <summary>
        /// The manual SSID path turns off the scanned list and turns on the typed SSID box. All
        /// three encryption choices are enabled, and None is preselected.
        /// </summary>
        private void radioButtonSSIDnotListed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSSIDnotListed.Checked)
            {
                comboBoxSSID23.Enabled = false;
                textBoxBroadcastSSID.Enabled = true;
                radioButtonWIFISettings23WPA.Enabled = true;
                radioButtonWEP23.Enabled = true;
                radioButtonNone23.Enabled = true;
                radioButtonNone23.Checked = true;
            }
        }

        /// <summary>
        /// For a scanned network, GetSSIDInfo fills EncryptionType for the selected SSID, and only
        /// the matching encryption choice is left usable. WEP checks WEP and disables None; WPA
        /// stays enabled only when m_bWlanApiInstalled is false. WPA allows only WPA. Any other
        /// value allows only None and disables both key boxes. With no SSID selected, the
        /// encryption controls keep their previous state.
        /// </summary>
        private void radioButtonAvailableNetworks_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonAvailableNetworks.Checked)
            {
                comboBoxSSID23.Enabled = true;
                textBoxBroadcastSSID.Enabled = false;
                // Disable the wireless settings if the encryption type is not there.
                if (comboBoxSSID23.SelectedIndex != -1)
                {
                    UInt32 EncryptionType = 0;
                    GetSSIDInfo(comboBoxSSID23.Text, ref EncryptionType);
                    if (EncryptionType == (UInt32)HAVA_ENCRYPTION_TYPES.WEP)
                    {
                        radioButtonWIFISettings23WPA.Enabled = !m_bWlanApiInstalled;
                        radioButtonWEP23.Checked = true;
                        radioButtonNone23.Enabled = false;
                        radioButtonWEP23.Enabled = true;
                        textBoxKey23.Enabled = true;
                        textBoxConfirmKey23.Enabled = true;
                    }
                    else if (EncryptionType == (UInt32)HAVA_ENCRYPTION_TYPES.WPA)
                    {
                        radioButtonWIFISettings23WPA.Checked = true;
                        radioButtonWIFISettings23WPA.Enabled = true;
                        radioButtonNone23.Enabled = false;
                        radioButtonWEP23.Enabled = false;
                        textBoxKey23.Enabled = true;
                        textBoxConfirmKey23.Enabled = true;
                    }
                    else
                    {
                        radioButtonWIFISettings23WPA.Enabled = false;
                        radioButtonNone23.Checked = true;
                        radioButtonNone23.Enabled = true;
                        radioButtonWEP23.Enabled = false;
                        textBoxKey23.Enabled = false;
                        textBoxConfirmKey23.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the device record for m_iHAVASelectedInput and optionally overwrites its scanning
        /// fields from the UI. It then sets the input, brand, model and rc_tag, and writes the
        /// record back under m_iSelectedDeviceType and m_iSelectedDeviceId. The type and set
        /// returned by the read are ignored. The method returns the write's result, or false when
        /// the read fails or an exception is caught.
        /// </summary>
        private bool UpdateScanningSettingsToHAVA(bool bUpdateDeviceonly)
        {
            try
            {
                
                HAVASrvConfigLib.tag_irb_devinfo DeviceInfo = new HAVASrvConfigLib.tag_irb_devinfo();

                UInt32 deviceType = 0;
                UInt32 deviceSet = 0;
                if (this.m_HAVASrvConfig.GetDeviceInfo2((int)this.m_iHAVASelectedInput, ref DeviceInfo, ref deviceType, ref deviceSet, true) == true)
                {
                    // With bUpdateDeviceonly true, the enter flag, digit count and key time keep
                    // the values read from the device.
                    if (bUpdateDeviceonly == false)
                    {
                        // Press Enter to send
                        if (checkBoxEnterForScanning.Checked == true)
                            DeviceInfo.enter = 1;
                        else
                            DeviceInfo.enter = 0;

                        // Press Multiple digits

                        if (comboBoxPressMultipleDigits.SelectedIndex == 0)
                            DeviceInfo.digits = 1;
                        else if (comboBoxPressMultipleDigits.SelectedIndex == 1)
                            DeviceInfo.digits = 2;
                        else if (comboBoxPressMultipleDigits.SelectedIndex == 2)
                            DeviceInfo.digits = 3;

                        // IR Speed

                        DeviceInfo.key_time = trackBarIRSpeed.Value;

                        LogTrace("IR speed Value Set to HAVA :" + DeviceInfo.key_time.ToString());
                    }

                    // Input Types


                    DeviceInfo.input = (int)this.m_iHAVASelectedInput;

                    // Brand and Model Names
                    SetIRSettings(ref DeviceInfo, this.m_strHAVADeviceBrand, this.m_strSelectedDeviceModel);

                    // Selecting by model clears only the lowest bit of rc_tag and keeps the rest;
                    // otherwise only the lowest bit is set.
                    if (m_bSelectByModel == true)
                        DeviceInfo.rc_tag = DeviceInfo.rc_tag & 0xfffe;
                    else
                        DeviceInfo.rc_tag = DeviceInfo.rc_tag | 0x0001;

                    // The type and id written here come from the last successful IR code update,
                    // so they must have been set before this call.
                    return this.m_HAVASrvConfig.SetDeviceInfo2(ref DeviceInfo, this.m_iSelectedDeviceType, this.m_iSelectedDeviceId, true);
                }
            }
            catch (Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }
            return false;
        }

        /// <summary>
        /// Zero-fills the model and brand sbyte buffers, then copies each character in turn.
        /// Convert.ToSByte(null) yields 0. For example, model "TV" in a buffer of length 4 becomes
        /// 84, 86, 0, 0. The model is handled fully before the brand.
        /// </summary>
        private bool SetIRSettings(ref HAVASrvConfigLib.tag_irb_devinfo DeviceInfo, string strBand, string strModel)
        {
            try
            {
                int iLen = DeviceInfo.model.Length;

                for (int iLoop = 0; iLoop < iLen; iLoop++)
                    DeviceInfo.model[iLoop] = Convert.ToSByte(null);

                if (strModel.Length != 0)
                {
                    char[] c_strModel = strModel.ToCharArray();

                    // A character above 127 makes Convert.ToSByte throw OverflowException, and a
                    // string longer than its buffer throws IndexOutOfRangeException. The catch
                    // logs either one. If the failure happens in the model, the brand buffer keeps
                    // the bytes read from the device.
                    for (int iLoop = 0; iLoop < c_strModel.Length; iLoop++)
                        DeviceInfo.model[iLoop] = Convert.ToSByte(c_strModel[iLoop]);
                }

                iLen = DeviceInfo.brand.Length;

                for (int iLoop = 0; iLoop < iLen; iLoop++)
                    DeviceInfo.brand[iLoop] = Convert.ToSByte(null);

                if (strBand.Length != 0)
                {
                    char[] c_strBand = strBand.ToCharArray();
                    
                    for (int iLoop = 0; iLoop < c_strBand.Length; iLoop++)
                        DeviceInfo.brand[iLoop] = Convert.ToSByte(c_strBand[iLoop]);
                }
            }
            catch (Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }

            // Every path returns true, so callers can only see a copy failure in the log.
            return true;
        }

        private void trackBarIRSpeed_Scroll(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Passes true, an empty string and the caller's message to InitHAVASrv, and returns its
        /// result.
        /// </summary>
        private bool User_CheckPassword(string strMessage)
        {
            return this.InitHAVASrv(true, "", strMessage);
        }
        
 // IP/DNS Automatic or Manual settings
        private void radioButtonIPAutomatically_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void radioButtonDNSAutomatically_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Admin Settings

        private void checkBoxAdminLuChanged_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion       

        #region PowerUser Settings

        private void checkBoxPowerUserLuChanged_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region User Settings

        private void checkBoxUserLuChanged_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region IR Code Updating
        /// <summary>
        /// Handles a typed code made of a device letter followed by a number. For "X0123", with "X"
        /// found in m_sFullDeviceLTRTypeDetails, the device type comes from the same index of
        /// m_sFullDeviceTypeDetails, and strSet becomes "0123". A letter not in the table ends with
        /// the invalid-code message.
        /// </summary>
        private void buttonIRCodeUpdate_Click(object sender, System.EventArgs e)
        {
            // Clear Tip Area if there is nay messages
            ClearTipArea();

            try
            {
                if (textBoxCustomIRCustomCode.Text.Length != 0)
                {  
                    // Get the Lttr from the CID
                    // Instead of using fixed length to check "3", format the context string to
                    // get actual letter and device type and cid.
                    string strLetter = textBoxCustomIRCustomCode.Text.Substring(0, 1);
                    bool bLetterMatch = false;
                    // Let's get the corresponding device id from the device code
                    for (int iLoop = 0; iLoop < this.m_sFullDeviceLTRTypeDetails.Length; iLoop++)
                    {
                        // The match is a case-sensitive string comparison against each entry's
                        // ToString, so a lowercase letter does not match an uppercase entry.
                        if (m_sFullDeviceLTRTypeDetails[iLoop].ToString() == strLetter)
                        {
                            bLetterMatch = true;
                            // found Letters
                            int iCenteroDeviceType = m_sFullDeviceTypeDetails[iLoop];
                            // get the cid
                            string strSet = textBoxCustomIRCustomCode.Text.Substring(1, textBoxCustomIRCustomCode.Text.Length - 1);
                            int iSet = 0;
                            // Let's Update HAVA Master reset and get the code files..

                            if (GetCode(ref strSet, ref iSet) == false)
                            {
                                DisplayErrorMessage(this.m_strInvalideIRCode);
                                LogTrace("Wrong Code Entered : " + textBoxCustomIRCustomCode.Text);
                                return;
                            }

                            // Insert the device code information if it is already not available in m_sFullDeviceDetails. 
                            UInt32 uiCType = Convert.ToUInt32(iCenteroDeviceType);
                            bool isNewCode = true;
                            // isNewCode starts true, and AddSupportedCommands may clear it. When
                            // it comes back false, the code file is sent to the device. Otherwise
                            // the code is selected directly in the else branch.
                            AddSupportedCommands(uiCType, Convert.ToUInt32(iSet), ref this.comboBoxCustomIRControlCommands, ref isNewCode);

                            if (isNewCode == false)
                            {
                                string strLearningType = "";
                                GetIRTypeString(ref strLearningType);
                                // The file name uses the raw text, so "X0123" and "X123" look for
                                // different files even though both parse to set 123. The learning
                                // type from GetIRTypeString is part of the name.
                                string strFilePath = Application.StartupPath + "\\" + textBoxCustomIRCustomCode.Text + "_" + strLearningType + ".bin";
                                
                                // Posting the File to HAVA.
                                if (System.IO.File.Exists(strFilePath) == true)
                                {
                                    int iUploadResult = 0;
            
                                    // Call IRDelete Internal.
                                    if (m_HAVASrvConfig.MasterReset(3) == false)
                                    {
                                        System.Windows.Forms.DialogResult Result = this.ShowMessage(ResourceReader.GetString("str_546"), ResourceReader.GetString("str_547"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                                        LogError("MasterReset failed");
                                        return;
                                    }

                                    // Call IRDownLoadDevice
                                    if (m_HAVASrvConfig.IRDownLoadDevice((UInt32)iCenteroDeviceType, (UInt32)iSet, ref strFilePath, ref iUploadResult) == false)
                                    {
                                        DialogResult Result = this.ShowMessage(ResourceReader.GetString("str_546"), ResourceReader.GetString("str_547"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                                        LogError("IRDownLoadDevice failed");
                                        return;
                                    }


                                    // add commands
                                   isNewCode = false;

                                    // isNewCode is reset to false and AddSupportedCommands is
                                    // called again, so the command list reflects the file that was
                                    // just downloaded.
                                    AddSupportedCommands(uiCType, Convert.ToUInt32(iSet), ref this.comboBoxCustomIRControlCommands, ref isNewCode);

                                    // Get the type and model for new device download

                                    m_strSelectedDeviceType = strSet;
                                    // These three fields are updated only after a successful
                                    // download, or for a code that needs no file. They are the
                                    // values UpdateScanningSettingsToHAVA writes.
                                    m_iSelectedDeviceType = uiCType;
                                    m_iSelectedDeviceId = Convert.ToUInt32(iSet);
                                    this.AddCommandList(ref this.comboBoxCustomIRControlCommands, this.checkBoxShowAllIRButtons.Checked);
                                    // Tip Message for
                                    if (comboBox2.Text == m_strCustomIRTypeLearned)
                                        DisplayTipMessage(ResourceReader.GetString("str_593"));
                                    else
                                        DisplayTipMessage(ResourceReader.GetString("str_594"));

                                 }
                                else
                                {
                                    DisplayErrorMessage(m_strDeviceNotFound);
                                    // A missing .bin file ends the search after the error message;
                                    // bLetterMatch is already true, so the invalid-code message is not
                                    // shown as well.
                                    break;
                                }
                            }
                            else
                            {
                                m_strSelectedDeviceType = strSet;
                                m_iSelectedDeviceType = uiCType;
                                m_iSelectedDeviceId = Convert.ToUInt32(iSet);
                                this.AddCommandList(ref this.comboBoxCustomIRControlCommands, this.checkBoxShowAllIRButtons.Checked);
                            }
                            break;
                        }
                    }
                    if (bLetterMatch == false)
                        DisplayErrorMessage(m_strInvalideIRCode);
                }
                else
                {
                    // An empty code box shows a prompt and puts the cursor back in that box.
                    System.Windows.Forms.DialogResult Result = 
                        this.ShowMessage("Please enter a device code!", "Input Error", MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                    textBoxCustomIRCustomCode.Focus();
                }
            }
            catch (Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }
        }

        /// <summary>
        /// Accepts at most four characters parsed by Convert.ToInt32. For example, "0123" gives
        /// 123, "12345" is rejected by length, and "-12" is accepted as -12. On failure, iCode
        /// keeps its incoming value and false is returned. Parse errors are traced but not passed
        /// to LogError.
        /// </summary>
        private bool GetCode(ref string strCode, ref int iCode)
        {
            try
            {
                if (strCode.Length > 4)
                    return false;

                int iTempCode = Convert.ToInt32(strCode);

                iCode = iTempCode;

                return true;
            }
            catch(Exception E)
            {
                this.LogTrace(E.Message);
            }
            return false;
            
        }

        /// <summary>
        /// Runs the same sequence as the inline upload in buttonIRCodeUpdate_Click, but shows
        /// messages from str_467 and str_err. The sequence is a reset, a download of strFilePath
        /// for the given type and set, and then AddSupportedCommands refilling FillCombo with
        /// isNewCode false. The method returns false for a missing file or a failed service call.
        /// It returns true after success, and also after an exception has been caught and logged.
        /// </summary>
        private bool UploadDeviceFile(UInt32 iDeviceType, UInt32 iDeviceSet, string strFilePath, ref ComboBox FillCombo)
        {
            // Clear Tip Area if there is nay messages
            ClearTipArea();

            try
            {
                // Check if there is a device file, if not continue
                if (System.IO.File.Exists(strFilePath) == true)
                {

                    int iUploadResult = 0;
            
                    // Call IRDelete Internal.
                    if (m_HAVASrvConfig.MasterReset(3) == false)
                    {
                        DialogResult Result = this.ShowMessage(ResourceReader.GetString("str_467"), ResourceReader.GetString("str_err"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                        this.LogError("MasterReset failed");
                        return false;
                    }
                    
                    // Call IRDownLoadDevice
                    if (m_HAVASrvConfig.IRDownLoadDevice(iDeviceType, iDeviceSet, ref strFilePath, ref iUploadResult) == false)
                    {
                        DialogResult Result = this.ShowMessage(ResourceReader.GetString("str_467"), ResourceReader.GetString("str_err"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                        this.LogError("IRDownLoadDevice failed");
                        return false;
                    }

                    bool isNewCode =false;
                    AddSupportedCommands(iDeviceType, iDeviceSet, ref FillCombo, ref isNewCode);
                }
                else
                {
                    // The missing-file message is shown when the IR Blaster tab or the wizard's IR
                    // device page is active; from other tabs the method returns false silently.
                    TabPage tpSelectedtab = this.tabControlAdvancedVideoSettings.SelectedTab;

                    // The error appears only on the IR blaster tab or at the device-details step.
                    // From anywhere else, a missing file just returns false.
                    if (tpSelectedtab.Equals(this.tabPageAdvancedVideoIRBlaster) || m_Setuplocation == SetupLocation.enmDeviceDetails)
                    {
                        DisplayErrorMessage(m_strDeviceNotFound);
                        LogError(m_strDeviceNotFound);
                        LogTrace("File Path", strFilePath);
                    }
                    return false;
                }

            }
            catch (Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }
            return true;
        }

        /// <summary>
        /// Enter either moves the wizard forward or checks the login, and other keys are ignored.
        /// It calls buttonNext_Click only while the form is at the network-login step and
        /// m_ThrdCurrentLocation reports a failed TCP connection that needs the password checked.
        /// In every other state it runs CheckLoginInformation.
        /// </summary>
        private void textBoxVideoPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (m_Setuplocation == SetupLocation.enmNetworkLogin && m_ThrdCurrentLocation == SetupLocation.enmTCPConnectionFailedCheckPassword )
                {
                    buttonNext_Click(sender, e);
                    return;
                }

                CheckLoginInformation();
                return;
            }
        }
        #endregion

        private void listView4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void tabPageIRChannelTunning_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Switching "show all" refills the matching combo: the full supported list when checked,
        /// and the basic list otherwise.
        /// </summary>
        private void checkBoxShowAllIRButtons_CheckedChanged(object sender, System.EventArgs e)
        {
            this.AddCommandList(ref this.comboBoxCustomIRControlCommands, this.checkBoxShowAllIRButtons.Checked);
        }

        private void checkBoxAdvShowAllCommands_CheckedChanged(object sender, System.EventArgs e)
        {
            this.AddCommandList(ref this.comboBoxAdvancedVideoButtons, this.checkBoxAdvShowAllCommands.Checked);
        }

        /// <summary>
        /// Does the same as AddCommandList, written inline for comboBoxIRCommands.
        /// </summary>
        private void checkBoxShowAllButtonsIRNormal_Click(object sender, System.EventArgs e)
        {
            this.comboBoxIRCommands.Items.Clear();
            if (checkBoxShowAllButtonsIRNormal.Checked == true)
            {
                for (int iLoop = 0; iLoop < this.m_strIRSupportedCommands.Count; iLoop++)
                    this.comboBoxIRCommands.Items.Add(this.m_strIRSupportedCommands[iLoop]);
            }
            else
            {
                for (int iLoop = 0; iLoop < this.m_strIRBasicCommands.Count; iLoop++)
                    this.comboBoxIRCommands.Items.Add(this.m_strIRBasicCommands[iLoop]);
            }

            if (this.comboBoxIRCommands.Items.Count != 0)
                this.comboBoxIRCommands.SelectedIndex = 0;
        }

        private void tabPageAPSettings_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Sets the F1 help topic for the form by tab index. Index 0 uses networkwifi.htm, replaced
        /// by networkip.htm when the selected tab is tabPageIPSettings. Index 1 uses networkip.htm.
        /// Any other index leaves the keyword and navigator from the previous selection.
        /// </summary>
        private void tabControlAdvancedVideo_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            switch (tabControlAdvancedVideo.SelectedIndex)
            {
                case 0: // Networking
                    helpProvider1.SetHelpKeyword(
                        this,
                        "networkwifi.htm");

                    if (tabControlAdvancedVideo.SelectedTab == tabPageIPSettings)
                    {
                        helpProvider1.SetHelpKeyword(
                            this,
                            "networkip.htm");
                    }

                    // HelpNavigator.Topic makes the keyword open as a topic page.
                    helpProvider1.SetHelpNavigator(
                        this,
                        HelpNavigator.Topic);

                    break;

                case 1: // Hardware - Video card

                    
                    helpProvider1.SetHelpKeyword(
                            this,
                            "networkip.htm");

                    helpProvider1.SetHelpNavigator(
                        this,
                        HelpNavigator.Topic);
                    
                    break;
            }

 	
        }

        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is cancelled unless the exit was confirmed; buttonExit_Click decides whether
            // and how the form ends.
            if (m_bCloseDialog)
                return;
            e.Cancel = true;

            buttonExit_Click(sender, e);
        }
        /// <summary>
        /// Clears the combo and fills it from m_strIRSupportedCommands when bFullCommands is true,
        /// or from m_strIRBasicCommands otherwise. The first item is selected when there is one. An
        /// empty list leaves no selection. The method returns false only when an exception was
        /// caught.
        /// </summary>
        private bool AddCommandList(ref ComboBox comboBox, bool bFullCommands)
        {
            try
            {
                comboBox.Items.Clear();


                if (bFullCommands == true)
                {
                    for (int iLoop = 0; iLoop < this.m_strIRSupportedCommands.Count; iLoop++)
                        comboBox.Items.Add(this.m_strIRSupportedCommands[iLoop]);
                }
                else
                {
                    for (int iLoop = 0; iLoop < this.m_strIRBasicCommands.Count; iLoop++)
                        comboBox.Items.Add(this.m_strIRBasicCommands[iLoop]);
                }

                if (comboBox.Items.Count != 0)
                    comboBox.SelectedIndex = 0;

                return true;
            }
            catch(Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }
            
            return false;
        }

        private void checkBoxMapTuner_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // This will indicate whether checkBox.Checked() is called from UpdateSettingsToForm() 
                // so no MapTunner needs to be set.
                if (m_bSetMapMceValues == false)
                    return; 

                // Map Tuner
                if (this.m_Recorder != null)
                {
                    // The input is chosen by comparing the combo text with the radio buttons'
                    // captions. If the composite caption is "Composite", the entry "Composite1"
                    // also maps to composite. When no caption matches, m_CurrentInput keeps its
                    // earlier value.
                    if (checkBoxMapTuner.Checked == true
                        && this.comboBoxVideoInputType.SelectedIndex != -1 )
                    {

                        if (radioButtonSVideo.Text == comboBoxVideoInputType.Text)
                            this.m_CurrentInput = tv_input.tvin_svideo;
                        else if (radioButtonComposite.Text == comboBoxVideoInputType.Text)
                            this.m_CurrentInput = tv_input.tvin_composite;
                        else if (radioButtonComponent.Text == comboBoxVideoInputType.Text)
                            this.m_CurrentInput = tv_input.tvin_yuv;
                        else if (radioButtonInternalTuner.Text == comboBoxVideoInputType.Text)
                            this.m_CurrentInput = tv_input.tvin_tuner;

                        if (comboBoxVideoInputType.Text == this.radioButtonComposite.Text + "1")
                            this.m_CurrentInput = tv_input.tvin_composite;

                        // The enum value is sent as an int. When the box is unchecked or no input
                        // is chosen, -1 is sent instead, in the else branch. Failures are logged
                        // only, and the check box keeps its state.
                        if (this.m_HAVASrvConfig.IRMapTuner((int)this.m_CurrentInput) == false)
                            this.LogError("IRMapTuner Failed");
                    }
                    else
                    {
                        if (this.m_HAVASrvConfig.IRMapTuner(-1) == false)
                            this.LogError("IRMapTuner Failed");
                    }
                }
            } // End of try
            catch(Exception E)
            {
                this.LogTrace(E.Message);
                this.LogError(E);
            }
        }

        /// <summary>
        /// Applies the same encryption rules as radioButtonAvailableNetworks_CheckedChanged to the
        /// advanced page and also enables Apply. Key text boxes are not touched here.
        /// </summary>
        private void radiobtnAdvancedAvailableNetworks_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobtnAdvancedAvailableNetworks.Checked)
            {
                this.buttonApply.Enabled = true;
                comboBoxAdvancedVideoSSIDList.Enabled = true;
                textBoxHAVAAccessP.Enabled = false;
                // Disable the wireless settings if the encryption type is not there.
                if (comboBoxAdvancedVideoSSIDList.SelectedIndex != -1)
                {
                    UInt32 EncryptionType = 0;
                    GetSSIDInfo(comboBoxAdvancedVideoSSIDList.Text, ref EncryptionType);
                    if (EncryptionType == (UInt32)HAVA_ENCRYPTION_TYPES.WEP)
                    {
                        radioButtonAdvancedWPA.Enabled = !m_bWlanApiInstalled;
                        radioButtonAdvancedVideoWEP.Checked = true;
                        radioButtonAdvancedVideoWEP.Enabled = true;
                        radioButtonAdvancedVideoNone.Enabled = false;
                    }
                    else if (EncryptionType == (UInt32)HAVA_ENCRYPTION_TYPES.WPA)
                    {
                        radioButtonAdvancedWPA.Enabled = true;
                        radioButtonAdvancedWPA.Checked = true;
                        radioButtonAdvancedVideoWEP.Enabled = false;
                        radioButtonAdvancedVideoNone.Enabled = false;
                    }
                    else
                    {
                        radioButtonAdvancedWPA.Enabled = false;
                        radioButtonAdvancedVideoNone.Checked = true;
                        radioButtonAdvancedVideoNone.Enabled = true;
                        radioButtonAdvancedVideoWEP.Enabled = false;
                    }
 
                       
                }
                
            }
        }

        /// <summary>
        /// The typed-SSID path clears both key boxes, preselects None, enables all three encryption
        /// choices and enables Apply.
        /// </summary>
        private void radioButtonAdvancedNotListed_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (radioButtonAdvancedNotListed.Checked)
            {
                comboBoxAdvancedVideoSSIDList.Enabled = false;
                textBoxHAVAAccessP.Enabled = true;
                this.radioButtonAdvancedVideoNone.Checked = true;
                this.textBoxAdvancedVideoKey.Text = "";
                this.textBoxAdvancedVideoConfirmKey.Text = "";
                
                this.radioButtonAdvancedWPA.Enabled = true;
                this.radioButtonAdvancedVideoNone.Enabled = true;
                this.radioButtonAdvancedVideoWEP.Enabled = true;
                this.buttonApply.Enabled = true;

            }
        }

        /// <summary>
        /// Takes the same letter-plus-number path as buttonIRCodeUpdate_Click, but rejects negative
        /// sets itself and uploads through UploadDeviceFile. After a successful upload it also
        /// writes the new type and set into the device record for the selected input. When
        /// isNewCode stays true, no selection field is changed here.
        /// </summary>
        private void buttonADvancedIRUserCodeUpdate_Click(object sender, System.EventArgs e)
        {
            // Clear Tip Area if there is nay messages
            ClearTipArea();
                
            if (textBoxIRAdvancedUserCode.Text.Length != 0)
            {  
                // Get the Lttr from the CID
                    
                // Instead of using fixed length to check "3", format the context string to
                // get actual letter and device type and cid.
                bool bLetterMatch = false;
                string strLetter = textBoxIRAdvancedUserCode.Text.Substring(0, 1);
                        
                // Let's get the corresponding device id from the device code
                for (int iLoop = 0; iLoop < this.m_sFullDeviceLTRTypeDetails.Length; iLoop++)
                {
                    if (m_sFullDeviceLTRTypeDetails[iLoop].ToString() == strLetter )
                    {
                        bLetterMatch = true;
                        string strLearningType = "";
                        GetIRTypeString(ref strLearningType);
                            
                        // The path is built before the number is checked, from the raw text, so
                        // leading zeros in the code are part of the file name.
                        string strFilePath = Application.StartupPath + "\\" + textBoxIRAdvancedUserCode.Text + "_" + strLearningType + ".bin";
                            
                        // found Letters
                        int iCenteroDeviceType = m_sFullDeviceTypeDetails[iLoop];
                            
                        // get the cid
                        string strSet = textBoxIRAdvancedUserCode.Text.Substring(1, textBoxIRAdvancedUserCode.Text.Length - 1);
                            
                        int iSet = 0;
                            
                        if (GetCode(ref strSet, ref iSet) == false || iSet < 0)
                        {
                            DisplayErrorMessage(this.m_strInvalideIRCode);
                            LogTrace("Wrong Code Entered : " + textBoxIRAdvancedUserCode.Text);
                            return;
                        }
                            
                        // Insert the device code information if it is already not available in m_sFullDeviceDetails
                        UInt32 uiCType = Convert.ToUInt32(iCenteroDeviceType);

                        // Check whether the user entered IR code is there in the codes list
                        bool isNewCode = true;
                        AddSupportedCommands(uiCType, Convert.ToUInt32(iSet), ref this.comboBoxAdvancedVideoButtons, ref isNewCode);

                        if (isNewCode == false)
                        {
                            // Update UI with the new device files                           
                            if (UploadDeviceFile(uiCType, Convert.ToUInt32(iSet), strFilePath,
                                ref this.comboBoxAdvancedVideoButtons) == false)
                                return;

                            // Get the type and model for new device download
                            m_iSelectedDeviceId = Convert.ToUInt32(iSet);
                            m_strSelectedDeviceType = strSet;
                            m_iSelectedDeviceType = uiCType;

                            // When HAVA does not have corresponding IR code for the TV, HAVA will not return Result = 0
                            // and Center0 application will thik there was No IR response and gives an error msg 
                            // :No IR response received. Please point the remote at the device and press the button again.
                            // This is misleading and uses should not see this message.
                            HAVASrvConfigLib.tag_irb_devinfo HAVADeviceInfo = new HAVASrvConfigLib.tag_irb_devinfo();
                            UInt32 HAVADeviceType = 0;
                            UInt32 HAVADeviceSet = 0;

                            if (this.m_HAVASrvConfig.GetDeviceInfo2((int)this.m_iHAVASelectedInput,
                                    ref HAVADeviceInfo, ref HAVADeviceType, ref HAVADeviceSet, false) == true)
                            {
                                // The type and set read back from the device are replaced by the
                                // entered ones. The rest of the record is kept, and the brand and
                                // model are rewritten.
                                HAVADeviceType = uiCType;
                                HAVADeviceSet = Convert.ToUInt32(iSet);

                                SetIRSettings(ref HAVADeviceInfo, this.m_strHAVADeviceBrand, this.m_strSelectedDeviceModel);

                                if (this.m_HAVASrvConfig.SetDeviceInfo2(ref HAVADeviceInfo,
                                    HAVADeviceType, HAVADeviceSet, true) == false)
                                    this.LogError("SetDeviceInfo2 Failed");

                                this.AddCommandList(ref this.comboBoxAdvancedVideoButtons, this.checkBoxAdvShowAllCommands.Checked);
                            }
                            else
                                this.LogError("GetDeviceInfo2 Failed");
                        }

                        // NOTE - Don't call Learn IR - HAVA will not accept this code from the user 
                        // HAVAFullSetup is sending the file to HAVA .Updating codes are not required.
                        break;
                    }
                }
                if (bLetterMatch == false)
                {
                    DisplayErrorMessage(m_strInvalideIRCode);
                }
            }
            else
            {
                System.Windows.Forms.DialogResult Result = 
                    this.ShowMessage(ResourceReader.GetString("str_468"), ResourceReader.GetString("str_inperr"), MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                textBoxIRAdvancedUserCode.Focus();
            }

            // This runs after both branches, so in the empty-code branch the focus given to the
            // text box moves here straight away. The early returns skip this line.
            this.comboBoxAdvancedVideoButtons.Focus();           
        }

        /// <summary>
        /// Asks the service which input the tuner is mapped to. The result is true only when that
        /// input equals tvInput. It is false when m_HAVASrvConfig is null, when the call fails,
        /// when the inputs differ, or when an exception is caught.
        /// </summary>
        private bool GetMapTuner(int tvInput)
        {
            try
            {
                LogTrace("GetTunerMap called");
                if (this.m_HAVASrvConfig != null)
                {
                    int iTvInput = -1;

                    if (this.m_HAVASrvConfig.GetTunerMap(ref iTvInput) == true)
                    {
                        LogTrace("GetTunerMap called with result : " + iTvInput + " input " + tvInput);
                        if (tvInput == iTvInput)
                            return true;
                    }
                    else
                        LogTrace("GetTunerMap call failed");
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return false;
        }

        private void Form1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }


        /// <summary>
        /// The channel is switched only after UpdateAdvanceVideoSettings succeeds. The decimal
        /// value from the up-down control is truncated to an int, for example 12.7 becomes 12, and
        /// is sent together with the selected input. Failures are traced only.
        /// </summary>
        private void buttonAdvancedIRTunning_Click(object sender, System.EventArgs e)
        {
            if (this.UpdateAdvanceVideoSettings())
            {
                this.numericUpDownChannel.Focus();

                decimal iChannel = this.numericUpDownChannel.Value;

                if (!m_HAVASrvConfig.SwitchChannel((int)iChannel, (int)this.m_iHAVASelectedInput))
                {
                    LogTrace("Switch Channel failed");
                }
            }
            else
                LogTrace("IR TV tuning settings failed");

        }

        /// <summary>
        /// Sets the recorder's channel. Every path returns true. A null m_Recorder or a rejected
        /// value raises an exception that is caught and logged.
        /// </summary>
        private bool SetChannel(int iChannel)
        {
            try
            {
                m_Recorder.Channel = iChannel;
            }
            catch (Exception E)
            {
                LogTrace(E.Message);
                LogError(E);
            }
            return true;
        }

        /// <summary>
        /// Puts the remembered friendly name back in the text box. A null name leaves the current
        /// text unchanged.
        /// </summary>
        private void buttonRestoreName_Click(object sender, System.EventArgs e)
        {
            if (m_strRemoteFriendlyName != null)
                textBoxremoteFriendlyName.Text = m_strRemoteFriendlyName;
                    
            
        }

       
    }//end of classForm1
}
