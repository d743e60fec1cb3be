/*
 * Handles the setup form's events for the video preview, picture defaults, firmware update, IR
 * remote selection, TV country and Wi-Fi security controls. IR selection flows from the
 * device-type combo (comboBox2) and the brand combo through a list of models or codes into
 * AddSupportedCommands, which asks m_HAVASrvConfig for a device's key map and turns each key code
 * into a command name. When the service reports a device as unsupported, the code loads a per-code
 * .bin file instead. The chosen device type, id and type letter live in shared fields that each
 * handler reads and rewrites. The m_bFillData flag switches handlers between restoring stored
 * selections and picking the first item. The country handlers map a country name to a numeric code
 * through the parallel m_strCountriesCode and m_arrCountryCodes lists before loading a frequency
 * table.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;			


using System.Security.Cryptography;
using System.Text;
using System.Security;
using HAVAFullSetup.MelnoroMessage;

using DorviLor;
using System.Runtime.InteropServices.ComTypes;

namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
    {
        /// <summary>
        /// Hides or shows the recorder's video by resizing its window rectangle, and changes the
        /// volume to match; with no recorder it does nothing. It returns true on every path, even
        /// after a logged exception, so the result carries no status.
        /// </summary>
        private bool ShowHideVideoWindow(bool bShow)
        {
            try
            {
                if (m_Recorder != null)
                {
                    if (!bShow)
                    {
                        // A zero-by-zero rectangle at the origin hides the video while the
                        // recorder itself stays in place.
                        DorviLor.RECMMWindowRect posVideoWindow;
                        posVideoWindow.m_lLeft = 0;
                        posVideoWindow.m_lTop = 0;
                        posVideoWindow.m_lWidth = 0;
                        posVideoWindow.m_lHeight = 0;
                        m_Recorder.VideoWindowPosition = posVideoWindow;
                        // The volume drops to the slider's minimum only when the mute box is
                        // clear; with the box checked the volume level is not touched.
                        if (!checkBoxMuteAudio.Checked) m_Recorder.SetVolumeLevel(trackBarVolume.Minimum);      // Mute the audio
                    }
                    else
                    {
                        DorviLor.RECMMWindowRect posVideoWindow;
                        posVideoWindow.m_lLeft = 0;
                        posVideoWindow.m_lTop = 0;
                        // The rectangle takes the size of pictureBoxPreview, so the video fills
                        // the preview box from its top-left corner.
                        posVideoWindow.m_lWidth = pictureBoxPreview.Width;
                        posVideoWindow.m_lHeight = pictureBoxPreview.Height;
                        m_Recorder.VideoWindowPosition = posVideoWindow;
                        // Restores the level held in m_iAudioVolume, not the slider's current
                        // position.
                        if (!checkBoxMuteAudio.Checked) m_Recorder.SetVolumeLevel(m_iAudioVolume);           // Unmute the audio
                    }
                }

            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);

            }

            return true;
            
        }
        private void buttonFirmwareUpdate_Click(object sender, EventArgs e)
        {          

        }

        /// <summary>
        /// The firmware update runs in gated steps: an image path must be chosen, the file must
        /// pass ValidateFirmwareFile, which also reports its sector count, and the HAVA service
        /// must initialise before UpdateFirmware is called with that count.
        /// </summary>
        private void buttonAdvancedUpdateTabUpdate_Click(object sender, EventArgs e)
        {
            if (labelFirmwarimage.Text.Length == 0)
            {
                DialogResult drResult = ShowMessage(ResourceReader.GetString("str_441"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                buttonSelectFirmwareImage.Focus();
            }
            else
            {
                
                // Starts at -1 and is filled through ref by ValidateFirmwareFile; UpdateFirmware
                // receives whatever value that call left here.
                int iSectorCount = -1;
                if (m_HAVAConfig.ValidateFirmwareFile(labelFirmwarimage.Text, ref iSectorCount) == false)
                {
                    DialogResult drResult = ShowMessage(ResourceReader.GetString("str_442"), ResourceReader.GetString("str_err"), MelnoroMessageBox.enmButtons.enmOK);//File is Invalid
                    // Clearing the label means the next click stops at the empty-path check until
                    // a new file is picked.
                    labelFirmwarimage.Text = "";
                    buttonSelectFirmwareImage.Focus();
                }
                else
                {
                    //Update firmware                                 
                    if (InitHAVASrv())
                    {
                        if (m_HAVASrvConfig.UpdateFirmware(labelFirmwarimage.Text, iSectorCount) == false)
                        {
                            // UninitHAVASrv runs here only on failure; after a successful update
                            // the service stays initialised when this method returns.
                            this.Cursor = Cursors.Arrow;
                            DialogResult drResult = ShowMessage(ResourceReader.GetString("str_443"), ResourceReader.GetString("str_err"), MelnoroMessageBox.enmButtons.enmOK);
                            UninitHAVASrv();
                        }
                    }
                }

            }
        }

        private void buttonAdvancedVideoLearn_Click(object sender, EventArgs e)
        {
                     
        }

        /// <summary>
        /// For hue, saturation, brightness and contrast, each default is written to the recorder
        /// unscaled. The slider shows it scaled onto 0..255 using the range kept in the slider's
        /// AccessibleDescription (minimum) and AccessibleName (maximum).
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {                
            try
            {
                // Set hue, Saturation, Brightness and Contrast to Default Values
                if (m_Recorder != null)
                {
                    // Hue
                    Int32 lMinimum = Convert.ToInt32(trackBarHue.AccessibleDescription);
                    Int32 lMaximum = Convert.ToInt32(trackBarHue.AccessibleName);
                    // Example: with a range of 0 to 10000 and a default of 5000, 255 * 5000 /
                    // 10000 gives 127 after integer division. The minimum only enters the span and
                    // is not subtracted from the default. If the result is outside the slider's
                    // own Minimum..Maximum, setting Value throws, and the catch then skips the
                    // properties that follow.
                    Int32 lTempVal = (255 * m_iHAVADefaultHue) / (lMaximum - lMinimum);
                    m_Recorder.VideoHue = m_iHAVADefaultHue;
                    trackBarHue.Value = lTempVal;
                    labelHueValue.Text = lTempVal.ToString();

                    // Saturation
                    lMinimum = Convert.ToInt32(trackBarSaturation.AccessibleDescription);
                    lMaximum = Convert.ToInt32(trackBarSaturation.AccessibleName);
                    lTempVal = (255 * m_iHAVADefaultSaturation) / (lMaximum - lMinimum);
                    m_Recorder.VideoSaturation = m_iHAVADefaultSaturation;
                    trackBarSaturation.Value = lTempVal;
                    labelSaturationValue.Text = lTempVal.ToString();

                    // Brightness
                    lMinimum = Convert.ToInt32(trackBarBrightness.AccessibleDescription);
                    lMaximum = Convert.ToInt32(trackBarBrightness.AccessibleName);
                    lTempVal = (255 * m_iHAVADefaultBrightness) / (lMaximum - lMinimum);
                    m_Recorder.VideoBrightness = m_iHAVADefaultBrightness;
                    trackBarBrightness.Value = lTempVal;
                    labelBrightnessValue.Text = lTempVal.ToString();

                    // Contrast
                    lMinimum = Convert.ToInt32(trackBarContrast.AccessibleDescription);
                    lMaximum = Convert.ToInt32(trackBarContrast.AccessibleName);
                    lTempVal = (255 * m_iHAVADefaultContrast) / (lMaximum - lMinimum);
                    m_Recorder.VideoContrast = m_iHAVADefaultContrast;
                    trackBarContrast.Value = lTempVal;
                    labelContrastValue.Text = lTempVal.ToString();
                }

                
            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex );

            }
        }

        private void buttonRCApply_Click(object sender, EventArgs e)
        {
            ApplyIRTVSettings();

            
        }

        /// <summary>
        /// Pushes the scanning settings first. Only if they are accepted does it switch the device
        /// to the channel in numericUpDown1 on the selected input. Both failures are only traced,
        /// and the method returns true on every path.
        /// </summary>
        private bool ApplyIRTVSettings()
		{
			
			try
			{
                
				if(UpdateScanningSettingsToHAVA(false))
				{
					decimal ch = numericUpDown1.Value;

					// Decimal.ToInt32 drops any fraction of the up-down value toward zero before
					// the channel is sent.
					if(!m_HAVASrvConfig.SwitchChannel(Decimal.ToInt32(ch),(int)m_iHAVASelectedInput))
						LogTrace("Switch Channel failed");

				}
                else
                    LogTrace("IR TV tuning settings failed");
			}
			catch (System.Exception ex)
			{
				LogTrace(ex.Message );
				LogError (ex);
			}
			return true;
        
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {

            
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBoxAdvancedVideoButtons_SelectedIndexChanged(object sender, EventArgs e)
        {

         
        }

        /// <summary>
        /// The handler acts only while m_bFillData is true, a recorder exists and a country is
        /// selected.
        /// </summary>
        private void comboBoxAdvancedVideoCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // if not in recover mode,return
            if (m_bFillData == false) return;

            if (m_Recorder != null && comboBoxAdvancedVideoCountry.SelectedIndex != -1)
            {
                // Cable or antenna comes from the two radio buttons; with neither checked the
                // handler returns without changing the country.
                bool bCable = false;
                if (radioButtonAdvancedVideoAntenna.Checked) 
                    bCable = false;
                else if (radioButtonAdvancedVideoCable.Checked)
                    bCable = true;
                else
                    return;

                // SetCountry returns true on every path, so the tuner-mode read and the
                // TV-standard fill below always follow it.
                if (SetCountry(ref comboBoxAdvancedVideoCountry, comboBoxAdvancedVideoCountry.Text, bCable, ref comboBoxAdvChannelList))
                {
                    int iTuneMode = 1;
                    UInt32 iModeTVStd = 0;
                    bool bGetPreviousChannel = false;
                    // GetTunerMode fills the standard through ref. On failure iModeTVStd keeps 0,
                    // and the standard list is still filled from that value.
                    if (GetTunerMode(ref bGetPreviousChannel, ref iTuneMode, ref iModeTVStd) == false)
                    {
                        LogErrorTrace("comboBoxAdvancedVideoCountry_SelectedIndexChanged:GetTunerMode failed"); // Log trace if the function fail
                    }

                    FillVideoStandard((int)iModeTVStd, ref comboBoxAdvancedVideoTVFormat, false);
                }
            }


        }

        private void comboBoxAdvancedVideoTVFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxAdvancedVideoTVFormat.SelectedIndex != -1 && m_Recorder != null)
                {
                    // The combo index goes straight into TVStandard, so the item order must match
                    // the recorder's standard numbering; index -1 is never sent.
                    m_Recorder.TVStandard = (short)comboBoxAdvancedVideoTVFormat.SelectedIndex;
                }
                else
                    return;
            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message );
                LogError(ex );
            }
        }

        /// <summary>
        /// Rebuilds the model or code list when the brand changes. It clears every dependent list,
        /// updates the selected device type from comboBox2, fills models or codes according to the
        /// selection mode, and then restores or picks a selection.
        /// </summary>
        private void comboBoxBrand_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;

            comboBoxModel.Items.Clear();
            comboBoxIRCommands.Items.Clear();
            comboBoxIRCode.Items.Clear();
            m_strIRSupportedCommands.Clear();
            m_strIRBasicCommands.Clear();
            // Sorting is switched on before items are added, so item indexes follow alphabetical
            // order rather than insertion order.
            comboBoxModel.Sorted = true;//Sorted List in Alphabetical order                  
            if (comboBox2.Text == m_strCustomIRTypeNone)
            {
                //do nothing
            }
            else
            {
                // Custom and learned entries have no slot in the device-type arrays. Every other
                // entry maps combo index i to array index i - 1, which is why 1 is subtracted.
                if (comboBox2.Text != m_strCustomIRTypeLearned && comboBox2.Text != m_strCustomIRType)
                {
                    m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBox2.SelectedIndex - 1];//update Device Type in m_strSelectedDeviceType                    
                    // The letter array and the numeric array are read at the same index, so they
                    // must stay parallel.
                    m_iSelectedDeviceType = (UInt32)m_sAdvancedDeviceTypeDetails[comboBox2.SelectedIndex - 1];
                }

            }

            if (radioButtonSelectByCode.Checked)
            {
                // A blank model is passed here; FillCommands passes the model combo's text
                // instead.
                AddCodes2("", comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);

                if (comboBox2.Text == m_strCustomIRType && comboBoxBrand.Text == m_strCustomIRType)
                {
                    // .bin files are offered only when both the type and the brand are the custom
                    // entry.
                    AddBinFiles(ref comboBoxIRCode);
                }

            }
            else if (radioButtonSelectbyModel.Checked)
                            {  
                // Model based selection
                AddModels2(comboBoxBrand.Text, comboBox2.Text, ref comboBoxModel);
            }

            if (radioButtonSelectbyModel.Checked )
			{
                // While m_bFillData is false, the stored model name is put back. Otherwise the
                // first model is selected, which raises comboBoxModel_SelectedIndexChanged.
                if (m_bFillData == false)
                {
                    if (m_strSelectedDeviceModel.Length != 0)
                        comboBoxModel.Text = m_strSelectedDeviceModel;
                }
                else if (comboBoxModel.Items.Count > 0)
                    comboBoxModel.SelectedIndex = 0;

                
			}
            else
            {
                // The id must be above zero before padding; with 0 the loop below could never
                // reach 1000.
                if (m_iSelectedDeviceId > 0)
                {
                    String strCode = m_strSelectedDeviceType;

                    UInt32 iTempCode = m_iSelectedDeviceId;
                    // Pads the id to at least four digits after the type letter. For example,
                    // letter "C" and id 42 go 42 to 420 to 4200, adding two zeros and giving
                    // "C0042". Id 7 gives "C0007", and 1234 gets no zeros.
                    while (iTempCode < 1000)
                    {
                        iTempCode = iTempCode * 10;
                        strCode = strCode + "0";
                    }


                    strCode = strCode + m_iSelectedDeviceId; // Device Code + 0s + Device ID;

                    if (m_bFillData == false)
                    {
                        if (m_iSelectedDeviceId > 0)
                        {
                            // Setting Text is an attempt to select the matching item. If Text does
                            // not read back as strCode afterwards, the code is treated as missing
                            // from the list.
                            comboBoxIRCode.Text = strCode;

                            if (comboBoxIRCode.Text != strCode)// Not found in list
                            {
                                // Select the first command in the list
                                if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
                    }

                }
                else
                {
                    if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void comboBoxChannelDenoted_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBoxEmitterSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// When a code is picked, this resolves the code's device type and id, loads its commands
        /// and shows a tip. The code text is expected to be one type letter followed by four
        /// digits, as built in comboBoxBrand_SelectedIndexChanged.
        /// </summary>
        private void comboBoxIRCode_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBoxIRCode.SelectedIndex == -1)
            {  
               
            }
			else
			{
                try
                {
                    if (radioButtonSelectByCode.Checked)
                        FillCommands(comboBoxIRCode.Text);
                    else
                    {
                        // In model mode the type comes from m_iIRAllDeviceTypes and its letter
                        // list, which are read at the code combo's index. The count check skips
                        // items that have no entry there.
                        if (m_iIRAllDeviceTypes.Count > comboBoxIRCode.SelectedIndex)
                        {
                            m_iSelectedDeviceType = Convert.ToUInt32(m_iIRAllDeviceTypes[comboBoxIRCode.SelectedIndex]);
                            m_strSelectedDeviceType = m_iIRAllDeviceTypesRepChar[comboBoxIRCode.SelectedIndex].ToString();
                        }
                    }

                    // Find the selected Device Code using the string.
                    m_bDeviceVerified = true;
                    UInt32 iSelectedDeviceType = m_iSelectedDeviceType;
                    // "C0042".Remove(1, 4) leaves "C". A text shorter than five characters throws;
                    // the catch logs it, and the tip below is still shown.
                    string strLtrCode = comboBoxIRCode.Text.Remove(1, 4); //"0001" -->"0"
                    // Iterate the array to find the actual device detail
                    int iIndex = 0;
                    // Linear search for the letter. If no entry matches, the type resolved above
                    // is kept.
                    for (iIndex = 0; iIndex < m_sFullDeviceLTRTypeDetails.Length; iIndex++)
                    {
                        if (m_sFullDeviceLTRTypeDetails[iIndex] == strLtrCode)
                        {
                            iSelectedDeviceType = (UInt32)m_sFullDeviceTypeDetails[iIndex];
                            break;
                        }
                    }

                    // "C0042" becomes "0042", and Convert.ToUInt32 turns that into 42, dropping
                    // the leading zeros. A non-digit remainder throws into the catch.
                    string strCode = comboBoxIRCode.Text.Remove(0, 1);  // Remove the prefix "D"   
                    UInt32 iSelectedDeviceSet = Convert.ToUInt32(strCode);

                    m_iSelectedDeviceId = iSelectedDeviceSet;
                    m_iSelectedDeviceType = iSelectedDeviceType;
                    
                    // Update member variables
                    m_strSelectedDeviceType = (comboBoxIRCode.Text).Substring(0, 1);
                  
                    // Passed as true so AddSupportedCommands asks the service. It comes back false
                    // only when the service reports the device as unsupported, which triggers the
                    // file fallback.
                    bool bCheckSupported = true;
                    // Iterate members and add commands
                    AddSupportedCommands(iSelectedDeviceType, iSelectedDeviceSet, ref comboBoxIRCommands, ref bCheckSupported);

                    if (!bCheckSupported)
                    {
                        // Update device type to string
                        string strDeviceType = "";
                        GetIRTypeString(ref strDeviceType);

                        // For code "C0042" the path is the startup folder plus "C0042_" followed
                        // by the type string from GetIRTypeString and ".bin".
                        string filePath = Application.StartupPath + "\\" + comboBoxIRCode.Text + "_" + strDeviceType + ".bin";
                        LogTrace("File Path to upload", filePath);
                        // Upload the .bin file and Add commands
                        if (!UploadDeviceFile(iSelectedDeviceType, m_iSelectedDeviceId, filePath, ref comboBoxIRCommands)) return;
                    }

                    // Adding the new Commands list obtained
                    AddCommandList(ref comboBoxIRCommands, checkBoxShowAllButtonsIRNormal.Checked);
                }
                catch (System.Exception ex)
                {
                    LogTrace(ex.Message );
                   LogError(ex );

                }

                // This runs after the catch, so the tip also appears after a logged exception.
                if (comboBox2.Text == m_strCustomIRTypeLearned)
                    DisplayTipMessage(ResourceReader.GetString("str_593")); // Tip1 for Learned IR Devices
                else
                    DisplayTipMessage(ResourceReader.GetString("str_594")); // Tip3 for normal IR devices
			}
		}

        private void comboBoxAdvancedVideoIRCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxAdvancedVideoIRCode.SelectedIndex != -1)
                FillAdvancedCommands(comboBoxAdvancedVideoIRCode.Text);
        }

        /// <summary>
        /// Fills objComboToFill, m_strIRSupportedCommands and m_strIRBasicCommands with command
        /// names for a device type and set. On entry, bCheckSupported set to true asks the service;
        /// set to false, it skips the check and treats the device as supported. On exit it is true
        /// for supported and false for unsupported. The method returns false only when the name
        /// list cannot be obtained or an exception occurs; an unsupported device still returns
        /// true.
        /// </summary>
        private bool AddSupportedCommands(UInt32 iDeviceType, UInt32 iDeviceSet, ref ComboBox objComboToFill, ref bool bCheckSupported)
        {
            try
            {
                m_bDeviceVerified = true;
                // Get all the supported commands                
                objComboToFill.Items.Clear();
                // Both member lists are cleared before the support check, so an unsupported device
                // leaves them and the combo empty.
                m_strIRSupportedCommands.Clear();
                m_strIRBasicCommands.Clear();
                bool bResults = false;
                bool bSupported = false;

                if (bCheckSupported)// Check if supported Device Type
                    bResults = m_HAVASrvConfig.IRIsDeviceSupported(iDeviceType, iDeviceSet, ref bSupported);
                else // Mark the device as supported
                    bSupported = true;

                if (bSupported)
                {
                    bCheckSupported = true;
                    Console.Write("Device supported");

                    String strCommands = null;

                    // Populate the command combo box with supported commands
                    bResults = m_HAVASrvConfig.GetKeyMap(iDeviceType, iDeviceSet, ref strCommands);

                    if (bResults)
                    {
                        ArrayList arrCommandList = null;
                        if (GetIRCommadArray(iDeviceType, ref arrCommandList) == false)
                        {
                            LogError("Error getting IR commands Array");
                            return false;
                        }
                        char[] szChar = strCommands.ToCharArray();

                        for (int iIndex = 0; iIndex < strCommands.Length; iIndex++)
                        {
                            // Convert.ToUInt32 on a char gives its UTF-16 value; for example, a
                            // character of value 37 yields key code 37.
                            UInt32 iIRCode = Convert.ToUInt32(szChar[iIndex]);
                            // BinarySearch needs m_iIRCommands sorted ascending and holding UInt32
                            // items. The found position indexes arrCommandList, so each device
                            // type's name list must be in the same order as m_iIRCommands. A code
                            // not found gives a negative position and is skipped.
                            int iPos = m_iIRCommands.BinarySearch(iIRCode);

                            if (iPos >= 0)// Valid Code
                            {
                                objComboToFill.Items.Add(arrCommandList[iPos]);
                                System.Console.WriteLine(iIRCode);

                                // Populate the members - will be used at firmware
                                m_strIRSupportedCommands.Add((String)arrCommandList[iPos]);


                                // Add to basic command list
                                if (AddSupportedBasicCommand(iIRCode, (String)arrCommandList[iPos]) == false)
                                    LogError("Adding Basic command list failed");
                            }
                        }

                        // Set to first command
                        if (objComboToFill.Items.Count != 0)
                            objComboToFill.SelectedIndex = 0;
                    }

                }
                else
                    bCheckSupported = false; // Device not supported

            }
            catch (System.Exception ex)
            {
                LogTrace (ex.Message  );
                LogError (ex );
                return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses the shared command-name list for a device type number, and any type without its
        /// own case gets the cable-box list. It returns true on every path. The caller receives a
        /// reference to the member list, so anything it changes in the list changes the member too.
        /// </summary>
        private bool GetIRCommadArray(UInt32 iDeviceType, ref ArrayList arrCommandList)
        {
            try
            {
                switch (iDeviceType)
                {
                    case 1:
                        arrCommandList = m_strCIRCommandsCableBox;
                        break;
                    case 6:
                        arrCommandList = m_strYIRCommandsDVDPlayer;
                        break;
                    case 4:
                        arrCommandList = m_strVIRCommandsDVR;
                        break;

                    case 2:
                        arrCommandList = m_strNIRCommandsOthers;
                        break;

                    case 3:
                        arrCommandList = m_strSIRCommandsSatelliteReceiver;
                        break;

                    default:
                        arrCommandList = m_strCIRCommandsCableBox;// Default

                        return true;

                }


            }
            catch (System.Exception ex)
            {
                LogTrace (ex.Message );
                LogError (ex );
            }

            return true;
        }

        /// <summary>
        /// This is the learning-list counterpart. Type 2 has no case here and falls through to the
        /// cable-box list, whereas GetIRCommadArray gives it its own list. It returns true on every
        /// path.
        /// </summary>
        private bool GetIRLearningCommadArray(UInt32 iDeviceType, ref ArrayList arrCommandList)
        {
            try
            {
                switch (iDeviceType)
                {
                    case 1:
                        arrCommandList = m_strCIRLearningCommandsCableBox;
                        break;
                    case 6:
                        arrCommandList = m_strYIRLearningCommandsDVDPlayer;
                        break;
                    case 4:
                        arrCommandList = m_strVIRLearningCommandsDVR;
                        break;

                    case 3:
                        arrCommandList = m_strSIRLearningCommandsSatelliteReceiver;
                        break;

                    default:
                        arrCommandList = m_strCIRLearningCommandsCableBox;// Default

                        return true;

                }
            }
            catch (System.Exception ex)
            {
                LogTrace (ex.Message );
                LogError (ex );
            }

            return true;
        }

        /// <summary>
        /// Adds the command name to m_strIRBasicCommands when its key code is in the basic list for
        /// the active remote kind. m_iIRCodeSupported selects the list: 1 chooses
        /// m_arrBasicPLCommands and any other value chooses m_arrBasicPKCommands. Both lists must
        /// be sorted and hold UInt32 items for BinarySearch. Names are not checked for duplicates.
        /// </summary>
        private bool AddSupportedBasicCommand(UInt32 iKeyCode, String strIRCommand)
        {
            try
            {
                if (m_iIRCodeSupported == 1) // Pro light
                {
                    int iIndex = m_arrBasicPLCommands.BinarySearch(iKeyCode);
                    if (iIndex > -1)
                    {
                        m_strIRBasicCommands.Add(strIRCommand);
                    }
                }
                else
                {
                    int iIndex = m_arrBasicPKCommands.BinarySearch(iKeyCode);
                    if (iIndex > -1)
                    {
                        m_strIRBasicCommands.Add(strIRCommand);
                    }
                }

            }
            catch (System.Exception ex)
            {
                LogTrace (ex.Message );
                LogError (ex );
                return false;
            }
            return true;
        }

		/// <summary>
		/// Loads the commands for a code string such as "C0042". The type comes from
		/// m_iIRAllDeviceTypes at the code combo's index and is then refined by GetDeviceType from
		/// the code, while the id comes from the digits after the first character. It returns false
		/// only when the .bin fallback upload fails; exceptions are logged and give true.
		/// </summary>
		private bool FillCommands(String strIRCode)
		{
		
			try
			{
                m_bDeviceVerified = true;
                // Update Device Type
                if (m_iIRAllDeviceTypes.Count > comboBoxIRCode.SelectedIndex)
                {
                    m_iSelectedDeviceType = Convert.ToUInt32(m_iIRAllDeviceTypes[comboBoxIRCode.SelectedIndex]);
                    m_strSelectedDeviceType = m_iIRAllDeviceTypesRepChar[comboBoxIRCode.SelectedIndex].ToString();
                }

                UInt32 iSelectedDeviceType = m_iSelectedDeviceType;
                GetDeviceType(strIRCode, ref iSelectedDeviceType); 

				// "C0042" becomes "0042" and then 42; this id is stored in m_iSelectedDeviceId
				// before the commands load.
				String strCode = strIRCode.Remove(0, 1);                           

                UInt32 iSelectedDeviceSet = Convert.ToUInt32(strCode);
                m_iSelectedDeviceId = iSelectedDeviceSet;
               

                // Iterate members and add commands
                bool bCheckSupported = true;
				// The return value is not checked here; the ref flag alone decides whether the
				// file fallback runs.
				AddSupportedCommands(iSelectedDeviceType, iSelectedDeviceSet, ref comboBoxIRCommands, ref bCheckSupported);

                if (!bCheckSupported)
                {
                    // Update device type to string
                    string strDeviceType = "";
                    GetIRTypeString(ref strDeviceType);

                    string filePath = Application.StartupPath + "\\" + strIRCode + "_" + strDeviceType + ".bin";
                    LogTrace("File Path to upload", filePath);
                    // Upload the .bin file and Add commands
                    if (!UploadDeviceFile(iSelectedDeviceType, m_iSelectedDeviceId, filePath, ref comboBoxIRCommands)) return false;
                }

				// Adding the new Commands list obtained
				AddCommandList(ref comboBoxIRCommands, checkBoxShowAllButtonsIRNormal.Checked);
			}
			catch (System.Exception ex)
			{
                LogTrace (ex.Message );
                LogError (ex );
			
			}
			return true;			
		}

        /// <summary>
        /// Resolves the type and brand from the combos into m_strSelectedDeviceType and
        /// m_strHAVADeviceBrand, with custom entries mapped to m_strXMLALL. It then fills
        /// comboBoxIRCode by model or by code and, in code mode, loads the commands for the
        /// selected code. It returns true on every path.
        /// </summary>
        private bool FillCommands()
        { 
            try
            {
                if (comboBox2.Text == m_strCustomIRType)
                    m_strSelectedDeviceType = m_strXMLALL;
                else if (comboBox2.Text == m_strCustomIRTypeLearned)
                {
                    // Learned commands load only when both the type combo and the model combo show
                    // the learned entry; FillLearnedCommands returns the device type through ref.
                    if (comboBoxModel.Text == m_strCustomIRTypeLearned)
                    {
                        String strCode = "";
                        String strLTRCode = "";
                        int iDeviceType = 0;
                        FillLearnedCommands(20, 0, ref comboBoxIRCommands, ref strLTRCode, ref strCode, ref iDeviceType);
                        m_iSelectedDeviceType = (UInt32)iDeviceType;
                    }
                }
                else
                {
                    m_strHAVADeviceType = comboBox2.Text;

                    // Index 0 means no device type, so the letter is cleared and the type becomes
                    // iDeviceTypeNone. Other indexes map to array index i - 1.
                    if (comboBox2.SelectedIndex > 0)
                    {
                        m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBox2.SelectedIndex - 1];
                        m_iSelectedDeviceType = (UInt32)m_sAdvancedDeviceTypeDetails[comboBox2.SelectedIndex - 1];
                    }
                    else
                    {
                        m_strSelectedDeviceType = "";
                        m_iSelectedDeviceType = iDeviceTypeNone; 
                    }

                }

                if (comboBoxBrand.Text == m_strCustomIRType)
                    m_strHAVADeviceBrand = m_strXMLALL;
                else
                    m_strHAVADeviceBrand = comboBoxBrand.Text;

				if(radioButtonSelectbyModel.Checked)
				{
                          

                    // Find Device Code
                     if (comboBoxModel.SelectedIndex != -1 && comboBoxModel.Text != null)
                        m_strSelectedDeviceModel = comboBoxModel.Text;

                        AddCodes2(comboBoxModel.Text, comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);

                        comboBoxIRCode.Focus();

                     
                    
				}
				else
				{
                    // Device Code based
                    comboBoxModel.Items.Clear();

                    if (m_strHAVADeviceBrand == m_strXMLALL && m_strSelectedDeviceType == m_strXMLALL)
                    {
                        AddCodes2(comboBoxModel.Text, comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);

                        if (comboBox2.Text == m_strCustomIRType && comboBoxBrand.Text == m_strCustomIRType)
                        {
                            AddBinFiles(ref comboBoxIRCode);
                        }

                    }
                    else
                    {
                        // A custom type with a specific brand returns right after listing codes,
                        // so the command loading below is skipped.
                        if (comboBox2.Text == m_strCustomIRType)
                        {
                            AddCodes2(comboBoxModel.Text, comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);
                            return true;
                        }
                        AddCodes2(comboBoxModel.Text, comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);
                    }
                       

					// Commands load only if AddCodes2 left a code selected.
					if(comboBoxIRCode.SelectedIndex != -1 && comboBoxIRCode.Text != null)
						FillCommands(comboBoxIRCode.Text);

                    if (comboBox2.Text == m_strCustomIRType && comboBoxBrand.Text == m_strCustomIRType)
                    {
                        AddBinFiles(ref comboBoxIRCode);
                    }
				}

			}
			catch (System.Exception ex)
			{
                LogTrace (ex.Message  );
				LogError (ex );
			
			}
			return true;			
		}

        /// <summary>
        /// After FillCommands, this makes sure a code is selected. With no code selected, it
        /// rebuilds the padded code from the stored letter and id, restores it while m_bFillData is
        /// false, and otherwise takes the first item.
        /// </summary>
        private void comboBoxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
			#region COMBOX_SELECTION
			if(comboBoxModel.SelectedIndex != -1)
				FillCommands();            
			#endregion

            #region SET_IR_CODE
            if(comboBoxIRCode.SelectedIndex == -1)
            {
                if (comboBoxIRCode.Items.Count > 0 && m_iSelectedDeviceId > 0)
                {
                    string strCode = m_strSelectedDeviceType;

                    UInt32 iTempCode = m_iSelectedDeviceId;
                    // The padding works as in the brand handler; for example, letter "V" with id
                    // 305 gives "V0305".
                    while (iTempCode < 1000)
                    {
                        iTempCode = iTempCode * 10;
                        strCode = strCode + "0";
                    }


                    strCode = strCode + m_iSelectedDeviceId; // Device Code + 0s + Device ID;

                    if (m_bFillData == false)
                    {
                        if (m_iSelectedDeviceId > 0)
                        {
                            comboBoxIRCode.Text = strCode;

                            if (comboBoxIRCode.Text != strCode)// Not found in list
                            {
                                // Select the first command in the list
                                comboBoxIRCode.SelectedIndex = 0;
                            }
                        }
                        else
                            if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
                    }
                    else
                    {
                        if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Select the first command in the list
                    if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
                }
            }
            else
            {
                // When a code is already selected, the selection is moved back to the first code.
                if (comboBoxIRCode.Items.Count > 0) comboBoxIRCode.SelectedIndex = 0;
            }
            #endregion

			
        }

        /// <summary>
        /// Sets the Wi-Fi security controls from the authentication algorithm that GetSSIDInfo
        /// reports. The value starts at 0, so a lookup that sets nothing falls into the unsecured
        /// branch.
        /// </summary>
        private void comboBoxSSID23_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSSID23.SelectedIndex != -1)
            {
                uint dot11SSIDAuthAlgorithm = 0;
                GetSSIDInfo(comboBoxSSID23.Text, ref dot11SSIDAuthAlgorithm);

                if (dot11SSIDAuthAlgorithm == 1)// WEP
                {
                    // The WPA option stays available for a WEP network only when
                    // m_bWlanApiInstalled is false.
                    radioButtonWIFISettings23WPA.Enabled = !m_bWlanApiInstalled;
                    radioButtonWEP23.Checked = true;

                    radioButtonNone23.Enabled = false;

                    radioButtonWEP23.Enabled = true;
                    textBoxKey23.Enabled = true;
                    textBoxConfirmKey23.Enabled = true;
                }
                else if (dot11SSIDAuthAlgorithm == 3)// WPA-PSK
                {
                    radioButtonWIFISettings23WPA.Checked = true;
                    radioButtonWIFISettings23WPA.Enabled = true;

                    radioButtonNone23.Enabled = false;

                    radioButtonWEP23.Enabled = false;
                    textBoxKey23.Enabled = true;
                    textBoxConfirmKey23.Enabled = true;
                }
                else// Unsecured
                {
                    // An unsecured network allows only the None option, and both key boxes are
                    // disabled.
                    radioButtonWIFISettings23WPA.Enabled = false;
                    radioButtonNone23.Checked = true;
                    radioButtonNone23.Enabled = true;

                    radioButtonWEP23.Enabled = false;
                    textBoxKey23.Enabled = false;
                    textBoxConfirmKey23.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the advanced country handler but for the basic video tab, and
        /// is gated on m_bFillData, a recorder and a selected country.
        /// </summary>
        private void comboBoxVideoLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                #region COUNTRY_CHANGE
                if (m_bFillData == false) return;

                if (m_Recorder != null && comboBoxVideoLocation.SelectedIndex != -1)
                {
                    bool bCable = false;
                    // bCable is true when antenna is checked, and SetCountry receives !bCable. The
                    // cable flag passed on is therefore true whenever the antenna button is not
                    // checked.
                    if (radioButtonAntenna.Checked) bCable = true;
                    if (SetCountry(ref comboBoxVideoLocation, comboBoxVideoLocation.Text, !bCable, ref comboBoxChannelList))
                    {
                        int iTuneMode = 1;
                        UInt32 iModeTVStd = 0;
                        bool bGetPreviousChannel = false;
                        if (GetTunerMode(ref bGetPreviousChannel, ref iTuneMode, ref iModeTVStd) == false)
                        {
                            LogErrorTrace("comboBoxVideoLocation_SelectedIndexChanged:GetTunerMode failed"); // Log trace if the function fail
                        }

                        FillVideoStandard((int)iModeTVStd, ref comboBoxTVStandard, false);
                    }
                }
                #endregion

            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message );
                LogError(ex );
            }
        }

        /// <summary>
        /// Sets the recorder's country and loads that country's frequency table into
        /// ComboBoxChannel. The name is found in m_strCountriesCode, and the same index in
        /// m_arrCountryCodes gives the numeric code, so the two lists must stay parallel. It
        /// returns true on every path, and failures only reach the log.
        /// </summary>
        private bool SetCountry(ref ComboBox ComboBoxCountry, String strCountry, bool bCable, ref ComboBox ComboBoxChannel)
        {
            try
            {
                if (m_Recorder != null && ComboBoxCountry.SelectedIndex != -1)
                {
                    //If antenna, Cable = false , If Cable, Cable = true , 
                    int iIndex = m_strCountriesCode.IndexOf(strCountry);
                    // The recorder's CountryIndex is the position in m_strCountriesCode, not the
                    // numeric country code.
                    if (iIndex != -1)
                        m_Recorder.CountryIndex = iIndex;


                    if (m_arrCountryCodes.Count > iIndex)
                    {
                        UInt32 iCountryCode = (UInt32)m_arrCountryCodes[iIndex];
                        UploadFrequencyTable(ref ComboBoxChannel, true, (int)iCountryCode, bCable);
                    }

                }
            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message );
                LogError(ex );
            }
            return true;
        }

        /// <summary>
        /// Maps a country name to its numeric code through the same parallel lists. It returns 1
        /// when there is no recorder, when the index check fails or when an exception is logged.
        /// </summary>
        private int GetCountryCode(String strCountry)
        {
            try
            {
                if (m_Recorder != null)
                {
                    int iIndex = m_strCountriesCode.IndexOf(strCountry);
                    if (m_arrCountryCodes.Count > iIndex)
                    {
                        UInt32 iCountryCode = Convert.ToUInt32(m_arrCountryCodes[iIndex]);

                        return (int)iCountryCode;

                    }
                }

            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message );
                LogError(ex );

            }
            return 1;
        }

        /// <summary>
        /// Reverse lookup from code to name. IndexOf compares boxed values with Equals, so the code
        /// is converted to UInt32 first and only matches items stored as UInt32. It returns false
        /// when there is no recorder or an exception is logged.
        /// </summary>
        private bool GetCountryIndex(int iCountryCode, ref String strCountry)
        {
            try
            {
                if (m_Recorder != null)
                {
                    UInt32 iCode = (UInt32)iCountryCode;
                    int iIndex = m_arrCountryCodes.IndexOf(iCode);
                    if (m_arrCountryCodes.Count > iIndex)
                    {
                        strCountry = m_strCountriesCode[iIndex].ToString();
                        return true;
                    }

                }

            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message );
                LogError(ex );

            }
            return false;
        }

        /// <summary>
        /// Looks up the code by list position. An index at or beyond Count, or a missing recorder,
        /// gives 1; a negative index throws into the catch and also ends at 1.
        /// </summary>
        private int GetCountryCode(int iCountryIndex)
        {
            try
            {
                if (m_Recorder != null)
                {
                    if (m_arrCountryCodes.Count > iCountryIndex)
                    {
                        UInt32 iCountryCode = Convert.ToUInt32(m_arrCountryCodes[iCountryIndex]);

                        return (int)iCountryCode;

                    }
                }

            }
            catch (System.Exception ex)
            {
                LogTrace(ex.Message );
                LogError(ex);

            }
            return 1;
        }

        /// <summary>
        /// The key boxes are disabled only when None becomes checked; re-enabling them is left to
        /// the WEP handler.
        /// </summary>
        private void radioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonNone.Checked)
            {
                textBoxKey.Enabled = false;
                textBoxConfirmKey.Enabled = false;

            }
        }

        private void radioButtonWEP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWEP.Checked)
            {
                textBoxKey.Enabled = true;
                textBoxConfirmKey.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors radioButtonNone_CheckedChanged for the second set of Wi-Fi controls.
        /// </summary>
        private void radioButtonNone23_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonNone23.Checked)
            {
                textBoxKey23.Enabled = false;
                textBoxConfirmKey23.Enabled = false;

            }
        }

        private void radioButtonWEP23_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWEP23.Checked)
            {
                textBoxKey23.Enabled = true;
                textBoxConfirmKey23.Enabled = true;
            }
        }
    }
}
