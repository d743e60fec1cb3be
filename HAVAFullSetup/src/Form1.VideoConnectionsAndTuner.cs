/*
 * Builds the setup wizard pages for choosing a video input, tuner connections, remote-control IR
 * settings, MCE mapping, channel scanning and IR device details, plus the routing between the
 * network and Wi-Fi pages. Each page method resets the form with InitializeControls, fills the
 * title and message labels from ResourceReader, shows the navigation buttons, calls SetDialogID
 * and stores its page in m_Setuplocation. Current settings are read from and written to the
 * m_HAVASrvConfig service object and copied into shared fields such as m_CurrentInput,
 * m_stHAVADeviceCode and m_strHAVADeviceType. m_bFillData is cleared while combo boxes are filled
 * from code and set back afterward, including in catch blocks. Exceptions are logged with LogTrace
 * and LogError, and most methods still return true.
 */
#define DIRECT_TV_NODE
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Text;
using System.Net.Sockets;
using HAVASrvConfigLib;
using System.Management; //used for checking if the TV output is enabled.
using HAVAConfigLib;
using System.ServiceProcess;
using System.IO;
using System.Net.Mime;
using HAVAFullSetup.MelnoroMessage;
using Microsoft.Win32;

namespace HAVAFullSetup
{
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        /// <summary>
        /// Maps the checked input radio button to m_CurrentInput and opens the next page. The
        /// internal tuner goes to the tuner-connections page; every other input goes to IR device
        /// setup through IRConfiguration. The method returns true on every path, including when no
        /// input is chosen or an exception is caught.
        /// </summary>
        private bool CheckVideoDisplayVideoInputs()
        {
            try
            {
                if (radioButtonSVideo.Checked)
                {
                    m_CurrentInput = tv_input.tvin_svideo;
                    IRConfiguration();
                }
                else
                    if (radioButtonComposite.Checked)
                    {
                        m_CurrentInput = tv_input.tvin_composite;
                        IRConfiguration();
                    }
                    else
                        if (radioButtonComponent.Checked)
                        {
                            m_CurrentInput = tv_input.tvin_yuv;
                            IRConfiguration();
                        }
                        else
                            if (radioButtonInternalTuner.Checked)
                            {
                                // The internal tuner is the only input here that skips IR device
                                // configuration.
                                m_CurrentInput = tv_input.tvin_tuner;
                                VideoConnections();
                            }
                            else
                                if (radioButtonAVComposite.Checked)
                                {
                                    m_CurrentInput = tv_input.tvin_composite_2;
                                    IRConfiguration();
                                }
                                else
                                {
                                    // No input is checked, so only a message box is shown. The
                                    // result is not used, and both m_CurrentInput and the current
                                    // page stay as they were.
                                    DialogResult result = ShowMessage(ResourceReader.GetString("str_262"), ResourceReader.GetString("str_inpmis"), MelnoroMessageBox.enmButtons.enmOK);

                                }
            }
            catch (Exception e)
            {

                // The exception is swallowed, and the caller still gets true.
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        /// <summary>
        /// Shows the tuner connections panel and preselects the connection from the service's fixed
        /// channel. A real channel number selects the external option and puts that number in the
        /// channel box. A zero, a -1 or a failed read selects the internal tuner, resets the
        /// channel box to its first item and disables it.
        /// </summary>
        private bool VideoConnections()
        {
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_263");
                labelMessage.Text = ResourceReader.GetString("str_264");
                panelConnections.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                pictureBoxPreview.Visible = true;
                int iChannel = 0;
                // For example, a read that returns true with iChannel 3 puts "3" in the channel
                // box and checks radioButtonExternal. A read that gives 0 or -1, or that returns
                // false, takes one of the two internal-tuner branches, which do the same thing.
                if (GetTunnerFixedChannel(ref iChannel))
                {
                    if (iChannel != 0 && iChannel != -1)
                    {
                        comboBoxConnectionsChannel.Text = iChannel.ToString();
                        radioButtonExternal.Checked = true;
                        comboBoxConnectionsChannel.Enabled = true;
                    }
                    else
                    {
                        radioButtonCNCTnInternalTuner.Checked = true;
                        comboBoxConnectionsChannel.SelectedIndex = 0;
                        comboBoxConnectionsChannel.Enabled = false;
                    }
                }
                else
                {
                    radioButtonCNCTnInternalTuner.Checked = true;
                    comboBoxConnectionsChannel.SelectedIndex = 0;
                    comboBoxConnectionsChannel.Enabled = false;
                }
                // These steps run only after the controls are set, so an exception above leaves
                // m_Setuplocation at the previous page.
                SetDialogID(56);
                m_Setuplocation = SetupLocation.enmVideoConnection;

                helpProvider1.SetHelpKeyword(this, "configtvtuner.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        /// <summary>
        /// Returns true only when the service reports success. On a false result or an exception it
        /// returns false, and callers must then ignore iChannel, which holds whatever the call left
        /// in it.
        /// </summary>
        private bool GetTunnerFixedChannel(ref int iChannel)
        {
            try
            {
                bool bRet = m_HAVASrvConfig.GetFixedChannel(ref iChannel);
                if (bRet != true)
                {
                    LogTrace("GetFixedChannel failed");
                    return false;
                }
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
        /// Write counterpart of GetTunnerFixedChannel. It returns false both when the service
        /// reports failure and when an exception is caught, and logs the cause in each case.
        /// </summary>
        private bool SetTunnerFixedChannel(int iChannel)
        {
            try
            {
                bool bRet = m_HAVASrvConfig.SetFixedChannel(iChannel);
                if (bRet != true)
                {
                    LogTrace("SetFixedChannel failed");
                    return false;
                }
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
        /// Decides whether the remote-control settings page is needed. For any selected device type
        /// other than 0, 1, 3, 4 and 20, it pushes the scanning settings with
        /// UpdateScanningSettingsToHAVA(true) and jumps straight to MapToMCE. For type 20, the
        /// service's learned-device entry is read, and the same test is applied to the learned
        /// type.
        /// </summary>
        private bool Video_RemoteControlSettings()
        {
            try
            {
                if (m_iSelectedDeviceType != 0u &&
                    m_iSelectedDeviceType != 1u &&
                    m_iSelectedDeviceType != 3u &&
                    m_iSelectedDeviceType != 4u &&
                    m_iSelectedDeviceType != 20u
                )
                {
                    UpdateScanningSettingsToHAVA(true);
                    MapToMCE();
                    return true;
                }
                else if (m_iSelectedDeviceType == 20u)
                {
                    // Starts at -1 so that a failed GetLearnedDevice call leaves a value outside
                    // 0, 1, 3 and 4, and the page is skipped just as for an unmatched learned
                    // type.
                    int iLearnedDevType = -1;
                    string stLearnedBrand = "", stLearnedModel = "";
                    if (m_HAVASrvConfig.GetLearnedDevice(
                            20u, 0u,
                            ref stLearnedBrand, ref stLearnedModel, ref iLearnedDevType) != true)
                    {
                        // The IR error code is logged in hexadecimal; for example, 255 is written
                        // as "ff".
                        m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                        LogErrorTrace("GetLearnedDevice() failed!",
                            "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                    }
                    if (iLearnedDevType != 0 &&
                        iLearnedDevType != 1 &&
                        iLearnedDevType != 3 &&
                        iLearnedDevType != 4)
                    {
                        UpdateScanningSettingsToHAVA(true);
                        MapToMCE();
                        return true;
                    }
                }
                // Reached for types 0, 1, 3 and 4, and for type 20 when the learned type is one of
                // those four; only then is the settings page shown.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_265");
                labelMessage.Text = ResourceReader.GetString("str_266");
                panelRemoteControlSettings.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                pictureBoxPreview.Visible = true;


                // Loads the stored IR timing and entry options for m_iHAVASelectedInput. If
                // GetDeviceInfo2 returns false, the checkbox, combo and track bar keep whatever
                // values they already hold.
                HAVASrvConfigLib.tag_irb_devinfo tagIrbDevinfo = new tag_irb_devinfo();
                uint devType = 0;
                uint devID = 0;
                if (m_HAVASrvConfig.GetDeviceInfo2((int)m_iHAVASelectedInput, ref tagIrbDevinfo, ref devType, ref devID, true))
                {
                    // Any nonzero enter value checks the box; only 0 clears it.
                    if (tagIrbDevinfo.enter == 0)
                        checkBoxEnterForScanning.Checked = false;
                    else
                        checkBoxEnterForScanning.Checked = true;
                    // digits 1 maps to index 0 and 2 maps to index 1; every other value, such as 0
                    // or 3, maps to index 2.
                    if (tagIrbDevinfo.digits == 1)
                        comboBoxPressMultipleDigits.SelectedIndex = 0;
                    else if (tagIrbDevinfo.digits == 2)
                        comboBoxPressMultipleDigits.SelectedIndex = 1;
                    else
                        comboBoxPressMultipleDigits.SelectedIndex = 2;

                    // The track bar range comes from the device's min_time and max_time. key_time
                    // is assigned only when it lies inside that range, because TrackBar.Value
                    // throws for a value outside Minimum..Maximum. Otherwise the track bar keeps
                    // the value it had after SetRange.
                    trackBarIRSpeed.SetRange(tagIrbDevinfo.min_time, tagIrbDevinfo.max_time);
                    if (tagIrbDevinfo.key_time >= tagIrbDevinfo.min_time
                        && tagIrbDevinfo.key_time <= tagIrbDevinfo.max_time)
                    {
                        trackBarIRSpeed.Value = tagIrbDevinfo.key_time;
                        LogTrace("IR speed Value Obtained : " + tagIrbDevinfo.key_time.ToString());

                    }
                }

                SetDialogID(57);
                // The numeric box is reset to its minimum each time this page is shown.
                numericUpDown1.Value = numericUpDown1.Minimum;
                m_Setuplocation = SetupLocation.enmRemoteControlSettings;

                helpProvider1.SetHelpKeyword(this, "channel.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        /// <summary>
        /// Shows the text-only wireless configuration page with four message labels. Unlike most
        /// pages here, it enables Skip explicitly and shows no preview picture.
        /// </summary>
        private bool Network_ConfigureForWireless()
        {
            try
            {
                InitializeControls();
                labelTitle.Text = " " + ResourceReader.GetString("str_268");
                labelMessage.Text = ResourceReader.GetString("str_269");
                labelMessage2.Text = ResourceReader.GetString("str_271");
                labelMessage7.Text = ResourceReader.GetString("str_274");
                // makeSubstringBold gets the label, a companion bold label and the resource text
                // to emphasize. It runs after the label's Text has been assigned.
                makeSubstringBold(labelMessage7, labelBold, ResourceReader.GetString("str_skip"));
                labelMessageLast.Text = ResourceReader.GetString("str_275");
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));

                labelMessage2.Visible = true;
                labelMessage7.Visible = true;
                labelMessageLast.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                buttonSkip.Enabled = true;
                SetDialogID(85);
                m_Setuplocation = SetupLocation.enmConfigureForWireless;

                helpProvider1.SetHelpKeyword(this, "attach.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        //Map to MCE
        private bool MapToMCE()
        {
            // Shows the page that asks whether the current input should be mapped to MCE. The
            // input's name shown in the labels is taken from the text of the checked input radio
            // button.
            try
            {
                InitializeControls();
                // Only four radio buttons are tested here. When radioButtonAVComposite is the
                // checked input, MapTunerString stays empty and the formatted texts get an empty
                // insert.
                string MapTunerString = "";
                if (radioButtonSVideo.Checked)
                    MapTunerString = radioButtonSVideo.Text;
                else if (radioButtonComposite.Checked)
                    MapTunerString = radioButtonComposite.Text;
                else if (radioButtonComponent.Checked)
                    MapTunerString = radioButtonComponent.Text;
                else if (radioButtonInternalTuner.Checked)
                    MapTunerString = radioButtonInternalTuner.Text;

                labelTitle.Text = ResourceReader.GetString("str_277");
                // The resource string is used as a String.Format pattern, with the input name as
                // argument {0}.
                labelMessage.Text = String.Format(ResourceReader.GetString("str_278"), MapTunerString);

                checkBoxMAPMCE.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                // The checkbox starts from the service's stored mapping for m_CurrentInput, cast
                // to its int value, so the page shows the saved choice.
                checkBoxMAPMCE.Checked = GetMapTuner((int)m_CurrentInput);
                pictureBoxPreview.Visible = true;
                checkBoxMAPMCE.Text = String.Format(ResourceReader.GetString("str_286"), MapTunerString);
                checkBoxMAPMCE.Focus();
                SetDialogID(96);
                m_Setuplocation = SetupLocation.enmMapMCE;

                helpProvider1.SetHelpKeyword(this, "mediacenter.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Shows the page that offers to set up another input. The page shown before is saved in
        /// m_PrevSetuplocation before m_Setuplocation is overwritten, so the earlier location stays
        /// available.
        /// </summary>
        private bool ConfigureAnotherInput()
        {
            try
            {
                m_PrevSetuplocation = m_Setuplocation;
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_289");
                labelMessage.Text = ResourceReader.GetString("str_290");
                panelConfigureAnotherInput.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                // Next gets focus, so pressing Enter accepts the default choice.
                buttonNext.Focus();
                buttonBack.Enabled = true;
                pictureBoxPreview.Visible = true;


                SetDialogID(95);
                m_Setuplocation = SetupLocation.enmConfigureAnotherInput;
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        //----------------------------------------------------------
        //This function handles the scanning of channels
        //----------------------------------------------------------
        private bool ScanChannels()
        {
            // The page is made visible before the tuner mode is read. If GetTunerMode fails, the
            // method returns false with the panel shown and the country, standard and channel
            // combos not refilled.
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_291");
                panelScanChannels.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                pictureBoxPreview.Visible = true;
                SetDialogID(39);

                m_Setuplocation = SetupLocation.enmVideoScanChannels;

                helpProvider1.SetHelpKeyword(this, "configtvinput.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

                bool bAntena = false;
                // These defaults go in by reference and are replaced by the service's values when
                // GetTunerMode succeeds.
                int CountryCode = 1;
                uint TVStandard = 0;
                if (GetTunerMode(ref bAntena, ref CountryCode, ref TVStandard) != true)
                {
                    LogErrorTrace("GetTunerMode failed");
                    return false;
                }
                // The antenna flag picks one of the two radio buttons; both are never left
                // unchecked after a successful read.
                if (bAntena)
                {
                    radioButtonAntenna.Checked = true;
                }
                else
                {
                    radioButtonCable.Checked = true;
                }

                // The country list is rebuilt from m_sDefaultCountries each time, so repeated
                // visits do not duplicate entries.
                comboBoxVideoLocation.Items.Clear();
                for (int i = 0; i < m_sDefaultCountries.Length; i++)
                {
                    comboBoxVideoLocation.Items.Add(m_sDefaultCountries[i]);
                }

                string strCountry = "";

                // If no country name is found for the code, strCountry stays empty and the first
                // country is selected.
                GetCountryIndex(CountryCode, ref strCountry);
                // m_bFillData stays false while the country and TV standard combos are set from
                // code, and becomes true before the channel list is filled.
                m_bFillData = false;
                if (strCountry.Length != 0)
                    SelectCountry(ref comboBoxVideoLocation, strCountry);
                else
                    comboBoxVideoLocation.SelectedIndex = 0;

                FillVideoStandard((int)TVStandard, ref comboBoxTVStandard, true);
                m_bFillData = true;
                // The cable argument is the inverse of the antenna flag, so antenna mode passes
                // false.
                FillChannels(ref comboBoxChannelList, true, CountryCode, !bAntena);
            }
            catch (Exception e)
            {
                // m_bFillData is restored here so an exception during filling does not leave it
                // cleared.
                m_bFillData = true;
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        /// <summary>
        /// Selects the exact matching item, or the first item when strCountry is not in the list
        /// (IndexOf returns -1). An empty list makes SelectedIndex 0 throw, and that exception is
        /// caught and logged.
        /// </summary>
        private bool SelectCountry(ref System.Windows.Forms.ComboBox Countries, string strCountry)
        {
            try
            {
                int iIndex = Countries.Items.IndexOf(strCountry);
                if (iIndex == -1)
                    iIndex = 0;
                Countries.SelectedIndex = iIndex;
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        /// <summary>
        /// Reads the current channel from the tv_channel field of the status struct. It returns
        /// false when GetHavaStatus3 fails or throws, and iChannel is then left unchanged.
        /// </summary>
        private bool GetCurrentSelectedChannel(ref int iChannel)
        {
            try
            {
                HAVASrvConfigLib.tag_hvc_status_s2 HavaStatus = new HAVASrvConfigLib.tag_hvc_status_s2();
                if (m_HAVASrvConfig.GetHavaStatus3(ref HavaStatus))
                {
                    iChannel = HavaStatus.tv_channel;
                    return true;
                }
                LogErrorTrace("GetHavaStatus3 failed");
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }

            return false;
        }
        //----------------------------------------------------------
        //This function retrieves the Antenna mode, CountryCode and the TVStandard
        //----------------------------------------------------------
        private bool GetTunerMode(ref bool bAntena, ref int iCountryCode, ref uint TVStandard)
        {
            // The service reports 0 for antenna, and any other value means cable. On failure the
            // method returns false and bAntena is not assigned.
            try
            {
                int iAntena = 0;
                int iStandardIndex = 0;
                if (m_HAVASrvConfig.GetFrequencyTable2Null(ref iCountryCode, ref iAntena, ref TVStandard, ref iStandardIndex))
                {
                    if (iAntena == 0)
                        bAntena = true;
                    else
                        bAntena = false;
                    return true;
                }
                LogErrorTrace("GetFrequencyTable2 failed");
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }

            return false;
        }

        /// <summary>
        /// Same as the other GetTunerMode overload, but it queries the configuration object passed
        /// in rather than m_HAVASrvConfig.
        /// </summary>
        private bool GetTunerMode(ref HAVASrvConfigLib.ConfigHAVASrvClass HavaSrvConfig, ref bool bAntena, ref int iCountryCode, ref uint TVStandard)
        {
            try
            {
                int iAntena = 0;
                int iStandardIndex = 0;
                if (HavaSrvConfig.GetFrequencyTable2Null(ref iCountryCode, ref iAntena, ref TVStandard, ref iStandardIndex))
                {
                    if (iAntena == 0)
                        bAntena = true;
                    else
                        bAntena = false;
                    return true;
                }
                LogErrorTrace("GetFrequencyTable2 failed");
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }

            return false;
        }
        /// <summary>
        /// Same as the other GetCurrentSelectedChannel overload, but it uses the configuration
        /// object passed in.
        /// </summary>
        private bool GetCurrentSelectedChannel(ref HAVASrvConfigLib.ConfigHAVASrvClass HavaSrvConfig, ref int iChannel)
        {
            try
            {
                HAVASrvConfigLib.tag_hvc_status_s2 HavaStatus = new HAVASrvConfigLib.tag_hvc_status_s2();
                if (HavaSrvConfig.GetHavaStatus3(ref HavaStatus))
                {
                    iChannel = HavaStatus.tv_channel;
                    return true;
                }
                LogErrorTrace("GetHavaStatus3 failed");
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }

            return false;
        }

        //----------------------------------------------------------
        //This function is used to fill the Combo box with the channel list depending the mode.
        //----------------------------------------------------------
        private bool FillChannelField(bool bAntena, ref System.Windows.Forms.ComboBox FillCombo)
        {
            // Applies the antenna or cable choice to both m_Recorder and the service's frequency
            // table, then refills the combo with the scanned channels. Each failure is logged, and
            // the next step still runs.
            try
            {

                DorviLor.MMTVMODE mode = DorviLor.MMTVMODE.TVModeCable;
                if (bAntena)
                    mode = DorviLor.MMTVMODE.TVModeAntenna;
                m_Recorder.TVMode = mode;

                // Tuner index sent to the service: 0 for antenna, 1 for cable.
                int Tuner = 1;
                if (bAntena)
                    Tuner = 0;//antenna mode.

                int CountryCode = 1;
                uint TVStandard = 0;
                bool bAntenaBool = false;
                // Only the country code from this read is passed on; the tuner index comes from
                // the bAntena argument. If the read fails, CountryCode keeps its default of 1 and
                // is still used below.
                if (!GetTunerMode(ref bAntenaBool, ref CountryCode, ref TVStandard))
                    LogErrorTrace("FillChannelField:GetTunerMode failed");
                if (!m_HAVASrvConfig.SetFrequencyTable2Switch(CountryCode, Tuner))
                {

                    LogErrorTrace("SetFrequencyTable2Switch failed");
                }


                if (!GetScannedChannels(ref FillCombo))
                    LogErrorTrace("GetScannedChannels Failed");
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        /// <summary>
        /// Opens the IR device details page. It returns true whether DeviceDetails succeeds or
        /// throws.
        /// </summary>
        private bool IRConfiguration()
        {
            try
            {
                DeviceDetails();
                return true;
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }

            return true;
        }
        /// <summary>
        /// Gathers IR code prefixes from .bin files in the startup folder into
        /// m_IRCodesForBINFiles. The search mask is "*_" followed by the IR type string from
        /// GetIRTypeString and ".bin". Each file's full path is reduced to the first five
        /// characters of its file name. Only new, five-character prefixes are added, and the list
        /// is not cleared here, so repeated calls add no duplicates.
        /// </summary>
        private bool FillIRCodesForBINFiles()
        {
            try
            {
                string strMask = "";
                GetIRTypeString(ref strMask);
                strMask = "*_" + strMask + ".bin";
                string[] sFiles = Directory.GetFiles(Application.StartupPath, strMask);
                if (sFiles.Length > 0)
                {
                    string strTemp = "";
                    foreach (string Filename in sFiles)
                    {
                        // Removes the folder path plus one separator, so a path such as the
                        // startup folder followed by "\12345_ab.bin" becomes "12345_ab.bin", and
                        // the next line cuts it to "12345".
                        strTemp = Filename.Remove(0, Application.StartupPath.Length + 1);
                        // A file name shorter than five characters makes Remove throw. That stops
                        // the loop and makes the method return false.
                        strTemp = strTemp.Remove(5, (strTemp.Length - 5));
                        if (!m_IRCodesForBINFiles.Contains(strTemp))
                            if (strTemp.Length == 5)
                                m_IRCodesForBINFiles.Add(strTemp);
                    }
                }
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Shows the IR device details page. The type list is rebuilt and the stored device
        /// reloaded only when the previous page was not the test-device or custom-IR-code page.
        /// Returning from those two pages keeps the user's current choices.
        /// </summary>
        private bool DeviceDetails()
        {
            try
            {
                m_PrevSetuplocation = m_Setuplocation;
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_591");
                labelMessage.Text = ResourceReader.GetString("str_592");
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                buttonSkip.Enabled = true;
                pictureBoxPreview.Visible = true;
                panelDeviceDetails.Visible = true;
                bool bDeviceNotSet = false;

                if (m_PrevSetuplocation != SetupLocation.enmTestDevice && m_PrevSetuplocation != SetupLocation.enmCustomIRCode)
                {
					comboBoxBrand.Items.Clear();
					comboBoxModel.Items.Clear();
					comboBox2.Items.Clear();
					// The list always starts with the "none" entry and ends with the custom type.
					// The learned type follows only when m_bIRLearningSupported is set. The entry
					// matching resource str_583 is left out of the advanced list.
					comboBox2.Items.Add(m_strCustomIRTypeNone);
					for (int i = 0; i < m_sAdvancedDeviceDetails.Length; i++)
					{
						if (m_sAdvancedDeviceDetails[i] != ResourceReader.GetString("str_583")) //Add Custom IR: shouldn't show here.
							comboBox2.Items.Add(m_sAdvancedDeviceDetails[i]);
					}

					comboBox2.Items.Add(m_strCustomIRType);
					if (m_bIRLearningSupported)
						comboBox2.Items.Add(m_strCustomIRTypeLearned);

					m_bFillData = false;
					FillIRCodesForBINFiles();

					HAVASrvConfigLib.tag_irb_devinfo DeviceInfo = new HAVASrvConfigLib.tag_irb_devinfo();
					// Runs only when the service returned device info and the device is set;
					// otherwise the type combo drops to its first entry.
					if (GetCurrentSelectedIRDeviceDetails((int)m_iHAVASelectedInput, ref DeviceInfo, ref bDeviceNotSet) && !bDeviceNotSet)
					{
						// Masking clears bit 0 and every bit above bit 15. The result therefore
						// equals rc_tag only when those bits are clear. For example, 0x0012 stays
						// equal and selects by model, while 0x0013 differs and selects by code.
						int iIRCode = (int)( DeviceInfo.rc_tag & 0xFFFE);

						if (iIRCode == (int)DeviceInfo.rc_tag)
						{
							m_bSelectByModel = true;
							radioButtonSelectbyModel.Checked = true; 
						}
						else
						{
							radioButtonSelectByCode.Checked = true;
							m_bSelectByModel = false;
						}
						//show the deivce type only if the device type is not blank.
						if (m_strHAVADeviceType.Length != 0)
						{
							m_bFillData = false;
							// If assigning the type text does not make it the combo's text, the
							// custom IR type is shown instead.
							comboBox2.Text = m_strHAVADeviceType;
							if (comboBox2.Text != m_strHAVADeviceType)
								comboBox2.Text = m_strCustomIRType;//we don't know what to show.!!
							m_bFillData = true;
						}
					}
					else
					{
						// m_bFillData is set true before SelectedIndex changes here, which differs
						// from the stored-device branch that clears it around its combo update.
						m_bFillData = true;
						comboBox2.SelectedIndex = 0;
						FillCommands();//when we are unable to find current selected device we will lean towards
						//default which would be blank.
					}
                }
                bool bChecked = checkBoxDeviceNotInList.Checked;

                comboBox2.Focus();
                m_bFillData = true;
                SetDialogID(38);
                m_Setuplocation = SetupLocation.enmDeviceDetails;
                // m_stHAVADeviceCode comes from the last GetCurrentSelectedIRDeviceDetails call.
                // It is applied even when the list rebuild was skipped.
                if (m_stHAVADeviceCode.Length != 0)
                    comboBoxIRCode.Text = m_stHAVADeviceCode;

                // The tip text depends on whether the learned IR type is the one selected.
                if (comboBox2.Text == m_strCustomIRTypeLearned)
                    DisplayTipMessage(ResourceReader.GetString("str_593"));
                else
                    DisplayTipMessage(ResourceReader.GetString("str_594"));

                helpProvider1.SetHelpKeyword(this, "irdevice.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            }
            catch (Exception e)
            {
                // Restores m_bFillData so an exception while filling the page does not leave it
                // cleared.
                m_bFillData = true;
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        /// <summary>
        /// Reads the IR device stored for an input and copies it into the form's fields. It returns
        /// true when the service call succeeds, false when the call fails or throws. bDeviceNotSet
        /// is true when both IDs are 0, or when both equal iDeviceSetNone and iDeviceTypeNone.
        /// </summary>
        private bool GetCurrentSelectedIRDeviceDetails(int iSelectedInput, ref HAVASrvConfigLib.tag_irb_devinfo DeviceInfo, ref bool bDeviceNotSet)
        {
            try
            {
                bDeviceNotSet = false;
                uint devType = 0;
                uint devID = 0;
                if (m_HAVASrvConfig.GetDeviceInfo2(iSelectedInput, ref DeviceInfo, ref devType, ref devID, true))
                {
                    // A three-digit ID gets one leading zero, so 123 becomes "0123". Other lengths
                    // are left as they are, so 5 stays "5".
                    m_stHAVADeviceCode = devID.ToString();
                    if (m_stHAVADeviceCode.Length == 3)
                        m_stHAVADeviceCode = "0" + m_stHAVADeviceCode;
                    string strDeviceType = "";
                    string aliasCode = "";
                    // An unset device returns here after m_stHAVADeviceCode has already been
                    // updated, but before the type, brand and model fields change.
                    if ((devID == 0 && devType == 0) || (devID == iDeviceSetNone && devType == iDeviceTypeNone))
                    {
                        bDeviceNotSet = true;
                        return true;
                    }
                    // A learned device sets only the type text and returns. m_iSelectedDeviceType,
                    // the brand and the model keep their earlier values.
                    if (devType == iDeviceTypeLearned)
                    {
                        m_strHAVADeviceType = m_strCustomIRTypeLearned;
                        return true;
                    }
                    // When the type is known, its alias code is put in front of the padded ID. For
                    // example, alias "X" with ID 123 gives "X0123".
                    if (GetIRdeviceTypeString((int)devType, ref strDeviceType, ref aliasCode))
                    {
                        m_strHAVADeviceType = strDeviceType;
                        m_stHAVADeviceCode = aliasCode + m_stHAVADeviceCode;
                        m_iSelectedDeviceType = (uint)devType;
                        m_iSelectedDeviceId = devID;
                    }
                    m_strHAVADeviceBrand = "";
                    // Each element of the brand and model arrays becomes one character in order.
                    // Nothing is trimmed, so any padding elements are kept in the strings.
                    for (int i = 0; i < DeviceInfo.brand.Length; i++)
                    {
                        m_strHAVADeviceBrand += Convert.ToChar(DeviceInfo.brand[i]).ToString();
                    }
                    m_strSelectedDeviceModel = "";
                    for (int i = 0; i < DeviceInfo.model.Length; i++)
                    {
                        m_strSelectedDeviceModel += Convert.ToChar(DeviceInfo.model[i]).ToString();
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return false;
        }

        //Network Settings
        private bool IsConnectedToRouter()
        {
            // Shows the page asking whether the box is connected to a router, using
            // panelRouterConnected.
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_297");
                labelMessage.Text = ResourceReader.GetString("str_298");
                
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;

                panelRouterConnected.Visible = true;
                SetDialogID(91);
                m_Setuplocation = SetupLocation.enmIsConnectedToRouter;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        //Wifi Settings
        private bool CheckConnectedToRouterInputs()
        {
            // Whichever router option is checked, the method continues to
            // Newtwork_EnterWiiSettings.
            try
            {
                if (radioButtonHAVAConnectedtorouter.Checked)
                {
                }
                Newtwork_EnterWiiSettings();
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        private bool Network_CheckUseAsAPInputs()
        {
            // Routes by the chosen wireless mode. Joining an existing network opens the Wi-Fi
            // settings page, and making the box an access point opens the router-connection
            // question. With neither option checked, a message is shown and the page stays.
            try
            {
                if (radioConnectHAVAExistingWirelessNetwork.Checked)
                    Network_EnterWiFiSettings();
                else if (radioMakeHavaAccessPoint.Checked)
                {
                    IsConnectedToRouter();
                }
                else
                {

                    DialogResult result = ShowMessage(ResourceReader.GetString("str_306"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);

                }
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }
        private bool Network_CheckInputsWirelessNetworkExits()
        {
            // "Yes" goes to the access-point choice and "No" goes to Newtwork_EnterWiiSettings.
            // With neither checked, the same input-error message is shown.
            try
            {
                if (radioButtonWirelessNetworkExitsYes.Checked)
                    Network_UseAsAP();
                else if (radioButtonWirelessNetworkExitsNo.Checked)
                    Newtwork_EnterWiiSettings();
                else
                {

                    DialogResult result = ShowMessage(ResourceReader.GetString("str_306"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        private bool Network_IsWirelessConnection()
        {
            // Starts as true, so a failed InitHAVASrv or an exception also reports a wireless
            // connection.
            bool bWirelessConnection = true;

            try
            {
                // The service is initialized only for this check and released with UninitHAVASrv
                // after the two addresses are read.
                if (InitHAVASrv(false, "", ""))
                {
                    tag_hvc_nic_status_s nicstatus = new tag_hvc_nic_status_s();
                    string ipAdr = "";
                    m_HAVASrvConfig.GetNICStatus(HAVASrvConfigLib.enmNIC_IDX.enmNIC_IDX_WIRELESS, ref nicstatus, ref ipAdr);
                    string strHostIP = "";
                    m_HAVASrvConfig.GetHAVAIPFrmIHava(ref strHostIP);
                    // If the wireless adapter's address differs from the box address in use, this
                    // returns false.
                    if (!ipAdr.Equals(strHostIP))
                        bWirelessConnection = false;
                    UninitHAVASrv();
                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return bWirelessConnection;
        }

        private bool Network_IsHavaConfigured()
        {
            // Checks whether the box reports itself as configured, then picks the next page. A
            // configured box goes to the video tab, after TCPDisconnect when in access-point mode.
            // An unconfigured box goes to Wi-Fi settings only when it is in wireless mode, not
            // Ethernet-only, and at least one SSID was found; otherwise it goes to the video tab.
            try
            {
                int iIsConfigured = 0;
                if (InitHAVASrv())
                {
                    HAVASrvConfigLib.hvc_status HavaStatus = new HAVASrvConfigLib.hvc_status();
                    if (m_HAVASrvConfig.GetHavaStatus(ref HavaStatus))
                    {
                        // Any nonzero configured value counts as configured. A failed InitHAVASrv
                        // or GetHavaStatus leaves iIsConfigured at 0 and takes the unconfigured
                        // path.
                        if (HavaStatus.configured != 0)
                            iIsConfigured = 1;
                    }
                    UninitHAVASrv();
                }
                if (iIsConfigured == 1)
                {
                    if (m_ConfigureHAVADevice.AccessPointMode == true)
                        TCPDisconnect();

                    VideoTab();
                }
                else
                {
                    // Reconnecting is false on every exit from the unconfigured branch.
                    m_ConfigureHAVADevice.Reconnecting = false; 
                    if (m_bEthernetOnlyMode == false && m_bHAVAWirelessMode && 
                        m_arrstrSSIDs.Count > 0)
                    {
                        radioConnectHAVAExistingWirelessNetwork.Checked = true;
                        Network_EnterWiFiSettings();
                    }
                    else 
                        VideoTab();
                    m_ConfigureHAVADevice.Reconnecting = false;
                }
            }
            catch (Exception e)
            {

                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        private bool CheckLoginInformation()
        {
            // Runs only when CheckNetworkLoginInputs accepts the login fields. The availability
            // and configuration checks only decide whether Advanced is enabled. The next page is
            // chosen by m_ConfigureHAVADevice.Reconnecting even when CheckHAVAAvailable returns
            // false.
            try
            {
                if (CheckNetworkLoginInputs())
                {

                    if (CheckHAVAAvailable(false, false))
                    {
                        bool bIsConfigured = false;
                        if (IsHAVAConfigured(ref bIsConfigured))
                        {
                            if (bIsConfigured)
                                buttonAdvanced.Enabled = true;

                        }

                    }


                    if (m_ConfigureHAVADevice.Reconnecting)
                        Network_IsHavaConfigured();
                    else
                        ConnectedToHava();

                }
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }
            return true;
        }

        private bool NetworkTab()
        {
            // Calls UninitializeTabSettings(true) before opening the login page, so leftover
            // settings are released before the network tab starts again.
            try
            {
                UninitializeTabSettings(true);
                Network_Login();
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
