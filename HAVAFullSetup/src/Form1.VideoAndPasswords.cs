/*
 * Builds and checks several pages of a setup wizard: custom IR code entry, video display and
 * preview, audio/video settings, device details, the admin password, and the start of remote
 * viewing. Page methods reset the form with InitializeControls, show one panel and the navigation
 * buttons, then record the page in m_Setuplocation and set a dialog ID and help topic. Check
 * methods read the controls into shared members (selected device type, ID, brand, model, input,
 * password) and then move the wizard on. Device calls go through m_HAVASrvConfig between
 * InitHAVASrv and UninitHAVASrv. Every method catches exceptions and logs them with LogTrace and
 * LogError, and many still return true after that.
 */
using System;
using System.Windows.Forms;
using System.Threading;


using System.ServiceProcess;
using System.Management;
using System.Security;
using System.Text;

using XCtrls;
using Microsoft.Win32;
using System.Net.NetworkInformation;


using HAVASrvConfigLib;
using DorviLor;
using System.Timers;
using DrvInstallCtrl;
using HAVAFullSetup.MelnoroMessage;
using MnsnMessageBox = HAVAFullSetup.MelnoroMessage.MelnoroMessageBox;
namespace HAVAFullSetup
{
	#region Form1
	public partial class Form1 : System.Windows.Forms.Form,IMessageFilter
    {
        #region Application Code
        #region Wizard

        bool TestCustomIRCode()
        {
            try
            {
                // InitializeControls runs first so that the visibility and enabled settings below
                // start from a reset form; the later steps then restore the earlier selections.
                InitializeControls();

                labelTitle.Text = ResourceReader.GetString("str_186");
                panelCustomIRCode.Visible = true;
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

                comboBoxCustomIRType.Items.Clear();

                for (int i = 0; i < m_sAdvancedDeviceDetails.Length; i++)
                {
                    comboBoxCustomIRType.Items.Add((string)m_sAdvancedDeviceDetails[i]);
                }

                //Added for Custom type
                comboBoxCustomIRType.Items.Add(m_strCustomIRType);

                // The brand is restored only when a device type was stored; a stored brand with no
                // stored type is ignored.
                if (m_strHAVADeviceType.Length > 0)
                {
                    comboBoxCustomIRType.Text = m_strHAVADeviceType;

                    if (m_strHAVADeviceBrand.Length > 0)
                        comboBoxCustomIRBrand.Text = m_strHAVADeviceBrand;
                }
                // SelectedIndex is -1 when the restored text matched no item or nothing was
                // restored. In that case m_strSelectedDeviceType and m_iSelectedDeviceType keep
                // their earlier values for the AddDeviceSet call that follows.
                if (comboBoxCustomIRType.SelectedIndex != -1)
                {
                    m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxCustomIRType.SelectedIndex];
                    m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxCustomIRType.SelectedIndex];
                }
                AddDeviceSet(m_strSelectedDeviceType, m_strSelectedDeviceType, "*", "", ref comboBoxCustomIRCode);

                // An ID of zero means no code is restored. Otherwise the code text is rebuilt as
                // type prefix plus number, the same shape that CheckInputsDeviceDetails takes
                // apart by removing the first character.
                if (m_iSelectedDeviceId != 0)
                {
                    string strCode = m_iSelectedDeviceId.ToString();
                    comboBoxCustomIRCode.Text = m_strSelectedDeviceType + strCode;
                }
                if (comboBoxCustomIRType.SelectedIndex == -1)
                {
                    comboBoxCustomIRType.SelectedIndex = 0;
                }
                UpdateCustomUI(false);
                SetDialogID(89);

                // m_Setuplocation records the current page; other methods such as ShowVideoPreview
                // compare against this value.
                m_Setuplocation = SetupLocation.enmCustomIRCode;
                helpProvider1.SetHelpKeyword(this, "customir.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
			return true;
		}
		
        /// <summary>
        /// Switches to the admin tab. The old tab settings are undone first, and then the password
        /// page is shown through Video_EnterFriendlyName, which only calls Admin_ChangePassword.
        /// </summary>
        bool AdminTab()
        {
            try
            {
                UninitializeTabSettings(false);
                m_CurrentTab = CurrentTab.enmTabAdmin;
                Video_EnterFriendlyName();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        /// <summary>
        /// Checks the device details page and copies the choice into the selected-device members.
        /// Depending on whether the type is none or learned, it then continues to MapToMCE or to
        /// Video_RemoteControlSettings. It returns false only when a required type or brand has not
        /// been picked, after it shows a message and focuses that combo.
        /// </summary>
        bool CheckInputsDeviceDetails()
        {
            try
            {
                if (comboBox2.SelectedIndex == -1)
                {
                    DialogResult rr = ShowMessage(ResourceReader.GetString("str_187"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    comboBox2.Focus();
                    return false;
                }

                // Choosing the "none" type or ticking "device not in list" clears every device
                // field. The tick box also shows a warning, so the user is told the device is left
                // unset even though a type may be selected.
                if (comboBox2.Text == m_strCustomIRTypeNone || checkBoxDeviceNotInList.Checked)
                {
                    // no device..
                    m_iSelectedDeviceId = iDeviceSetNone;
                    m_iSelectedDeviceType = iDeviceTypeNone;
                    m_strHAVADeviceType = "";
                    m_strHAVADeviceBrand = "";
                    m_strSelectedDeviceModel = "";
                    if (checkBoxDeviceNotInList.Checked)
                    {
                        WarningBox warningbox = new WarningBox();
                        warningbox.Initialize("\n" + ResourceReader.GetString("str_604"), ResourceReader.GetString("wizard_name"), WarningBox.enmButtons.enmModeOk);
                        warningbox.ShowDialog();
                       
                    }
                }
                else if (comboBox2.Text == m_strCustomIRTypeLearned)
                {
                    // learned IR codes
                    if (comboBoxModel.Text == m_strCustomIRTypeLearned)
                    {
                        // For learned codes the ID is the model's list position rather than a
                        // parsed code number.
                        m_iSelectedDeviceId = (uint)comboBoxModel.SelectedIndex;
                        m_iSelectedDeviceType = iDeviceTypeLearned;
                        m_strHAVADeviceType = "";
                        m_strHAVADeviceBrand = "";
                        m_strSelectedDeviceModel = comboBoxModel.Text;
                    }
                }
                else
                {
                    if (comboBoxBrand.SelectedIndex == -1)
                    {
                        DialogResult rr = ShowMessage(ResourceReader.GetString("str_188"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                        comboBoxBrand.Focus();
                        return false;
                    }

                    if (comboBoxIRCode.SelectedIndex != -1)
                    {
                        // The first character is the type prefix. For example, code text "T1234"
                        // leaves "1234", which becomes 1234. Text that is not a number after the
                        // prefix throws; the catch below logs it and the method still returns
                        // true.
                        string strDeviceSet = comboBoxIRCode.Text.Remove(0, 1);		//id trimming
                        uint iDeviceset = Convert.ToUInt32(strDeviceSet);
                        m_iSelectedDeviceId = iDeviceset;
                    }
                    if (comboBox2.Text == m_strCustomIRType)
                    {
                        // Remove(1, 4) deletes the four characters after the first one. A
                        // five-character code such as "T1234" is reduced to its prefix "T".
                        m_strSelectedDeviceType = comboBoxIRCode.Text.Remove(1, 4);		//type trimming
                        GetDeviceType(comboBoxIRCode.Text, ref m_iSelectedDeviceType);
                    }
                    else
                    {
                        m_strHAVADeviceType = comboBox2.Text;
                        // The detail arrays are read at SelectedIndex - 1, so combo item n maps to
                        // array entry n-1. The type combo on this page is one entry ahead of the
                        // arrays.
                        m_strSelectedDeviceType = this.m_sAdvancedDeviceLTRTypeDetails[comboBox2.SelectedIndex - 1];
                        m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBox2.SelectedIndex - 1];
                    }
                    // With a custom brand the model is not read, so m_strSelectedDeviceModel keeps
                    // whatever value it had before.
                    if (comboBoxBrand.Text == m_strCustomIRType)
                        m_strHAVADeviceBrand = m_strCustomIRType;
                    else
                    {
                        m_strHAVADeviceBrand = comboBoxBrand.Text;
                        if (comboBoxModel.SelectedIndex != -1)
                        {
                            if (comboBoxModel.Text != null)
                                m_strSelectedDeviceModel = comboBoxModel.Text;

                        }
                    }

                }

                if (radioButtonSelectbyModel.Checked)
                    m_bSelectByModel = true;
                else
                    m_bSelectByModel = false;

                // This runs after every branch above has set the device members, so the scanning
                // settings sent to HAVA reflect the choice just made.
                UpdateScanningSettingsToHAVA(true);

                // This uses the same none/not-in-list/learned test as the branches above, and it
                // decides which wizard step follows.
                if (comboBox2.Text == m_strCustomIRTypeNone || checkBoxDeviceNotInList.Checked || comboBox2.Text == m_strCustomIRTypeLearned)
                    m_bIRNoneOrLeanerd = true;
                else
                    m_bIRNoneOrLeanerd = false;

                if (m_bIRNoneOrLeanerd)
                    MapToMCE();
                else
                    Video_RemoteControlSettings();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
        /// <summary>
        /// Clears m_bAdvancedSettingsBuildGraph before BuildAdvancedTabVideoGraph, so that call
        /// starts from an unset flag.
        /// </summary>
        bool Video_DisplayVideo()
        {
            try
            {
                m_bAdvancedSettingsBuildGraph = false;
                BuildAdvancedTabVideoGraph();

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }
		
        bool ShowVideo()
        {
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_189");
                labelMessage.Text = ResourceReader.GetString("str_190");
                panelDisplayVideo.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonBack.Visible = true;
      
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                buttonNext.Focus();
                pictureBoxPreview.Visible = true;

                m_bAdvancedSettingsBuildGraph = false;

                // When not muted, the mute box is ticked if the stored volume is at the slider
                // minimum. For example, with minimum 0 and m_iAudioVolume 0, the box becomes
                // checked. When already muted, the recorder volume is forced to the minimum
                // instead.
                if (checkBoxMuteAudio.Checked == false)
                {
                    if (trackBarAudioBalance.Minimum == m_iAudioVolume)
                        checkBoxMuteAudio.Checked = true;
                    else
                        checkBoxMuteAudio.Checked = false;
                }
                else
                {
                    m_Recorder.SetVolumeLevel(trackBarAudioBalance.Minimum);
                }

                SetDialogID(48);
                m_Setuplocation = SetupLocation.enmVideoDisplayVideo;
                helpProvider1.SetHelpKeyword(this, "videoinput.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }


            return true;
        }

        /// <summary>
        /// Builds the video graph only when the wizard arrives from a page other than the four
        /// listed below. Returning from those pages keeps the existing preview and does not
        /// reconnect.
        /// </summary>
        bool ShowVideoPreview()
        {
            try
            {
                m_bAdvancedSettingsBuildGraph = false;
                bool bConnect;
                bConnect = true;
                if (m_PrevSetuplocation == SetupLocation.enmConfigureAnotherInput)
                    bConnect = false;
                else if (m_PrevSetuplocation == SetupLocation.enmIRConfig)
                    bConnect = false;
                else if (m_PrevSetuplocation == SetupLocation.enmVideoConnection)
                    bConnect = false;
                else if (m_PrevSetuplocation == SetupLocation.enmDeviceDetails)
                    bConnect = false;

                if (bConnect)
                {
                    m_bBuildGraphSuccessful = DisplayVideo();

                    // If DisplayVideo moved the wizard away from the advanced-tab graph page, the
                    // graph is marked for destruction and the method returns true without looking
                    // at the build result.
                    if (m_Setuplocation != SetupLocation.enmBuildAdvancedTabVideoGraph)
                    {
                        m_bDestroyGraph = true;
                        return true;
                    }

                    // A build failure is reported only while the wizard is still on the graph
                    // page; only then does the method return false.
                    if (m_bBuildGraphSuccessful == false)
                    {
                        GraphBuildingFailed();
                        return false;
                    }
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
        /// Returns false only when BuildGraph reports failure; an exception is logged and gives
        /// true.
        /// </summary>
        bool DisplayVideo()
        {
            try
            {
                if (!BuildGraph())
                    return false;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }

        bool Video_AVSettings()
        {
            try
            {
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_191");
                labelMessage.Text = ResourceReader.GetString("str_192");
                panelAVSettings.Visible = true;

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonBack.Visible = true;
                

                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
  
                pictureBoxPreview.Visible = true;

                // Hue is disabled while the component input is selected and enabled for every
                // other input.
                if (radioButtonComponent.Checked)
                    trackBarHue.Enabled = false;
                else
                    trackBarHue.Enabled = true;

                // When muted, the balance slider is moved to its minimum so that the slider
                // matches the muted state.
                if (checkBoxMuteAudio.Checked == true)
                    trackBarAudioBalance.Value = trackBarAudioBalance.Minimum;

                buttonNext.Focus();

                SetDialogID(55);
                m_Setuplocation = SetupLocation.enmAVSettings;
                helpProvider1.SetHelpKeyword(this, "adjustav.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        /// <summary>
        /// Maps the checked input button to its label and a numeric input code: tuner 0, composite
        /// 1, S-Video 2, component 3, AV composite 4. It also keeps a comma-separated list of the
        /// inputs configured so far.
        /// </summary>
        bool UpdateVideoSettingsToDataMembers()
        {
            try
            {
                // If no button is checked, the label stays empty and m_iHAVASelectedInput keeps
                // its old value. Because IndexOf("") returns 0, nothing is appended to the list in
                // that case.
                string strSelectedInptutValue = "";
                if (radioButtonSVideo.Checked == true)
                {
                    strSelectedInptutValue = radioButtonSVideo.Text;
                    m_iHAVASelectedInput = 2;
                }
                else if (radioButtonComposite.Checked == true)
                {
                    strSelectedInptutValue = radioButtonComposite.Text;
                    m_iHAVASelectedInput = 1;
                }
                else if (radioButtonComponent.Checked == true)
                {
                    strSelectedInptutValue = radioButtonComponent.Text;
                    m_iHAVASelectedInput = 3;
                }
                else if (radioButtonInternalTuner.Checked == true)
                {
                    strSelectedInptutValue = radioButtonInternalTuner.Text;
                    m_iHAVASelectedInput = 0;
                }
                else if (radioButtonAVComposite.Checked == true)
                {
                    strSelectedInptutValue = radioButtonAVComposite.Text;
                    m_iHAVASelectedInput = 4;
                }


                m_strHAVACurrentConnection = strSelectedInptutValue;

                //add the selected input to m_strHAVAInputsConfigured if not available in m_strHAVAInputsConfigured 
                if (m_strHAVAInputsConfigured.IndexOf(strSelectedInptutValue) == -1)
                {
                    if (m_strHAVAInputsConfigured.Length > 0)
                        m_strHAVAInputsConfigured += ", ";

                    m_strHAVAInputsConfigured += strSelectedInptutValue;
                }
                
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        bool Video_EnterFriendlyName()
        {
            try
            {
                Admin_ChangePassword();

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        /// <summary>
        /// An empty name, or a name equal to the device's current one, needs no call. Every path
        /// returns true, so a failed rename does not stop the wizard.
        /// </summary>
        bool CheckFriendlyNameInputs()
        {
            try
            {
                //let the HAVA device get a new friendly name
                if (textBoxFriendlyName.Text.Length == 0)
                    return true;

                if (m_ConfigureHAVADevice.HAVAFriendlyName == textBoxFriendlyName.Text)
                    return true;
                else
                {
                    if (SetHAVAFriendlyName(textBoxFriendlyName.Text))
                        return true;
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
        /// Checks in order: a password is entered, a confirmation is entered, and the two match.
        /// Only then does it send the password. It returns true only when the device accepts the
        /// password, or when an exception is caught.
        /// </summary>
        bool CheckAdvancedUserNamePasswordInputs()
        {

            try
            {
                if (textBoxAdvAdminPassword.Text.Length == 0)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_194"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    textBoxAdvAdminPassword.Focus();
                    return false;
                }
                else if (textBoxAdvCnfrmAdminPassword.Text.Length == 0)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_195"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    textBoxAdvCnfrmAdminPassword.Focus();
                    return false;
                }
                else if (textBoxAdvAdminPassword.Text != textBoxAdvCnfrmAdminPassword.Text)
                {
                    // After a mismatch both boxes are cleared, so the user retypes both entries
                    // and not just one.
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_196"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    // once the missmatch occurred, both should be reseted.. that's why.. the below lted additional code added
                    textBoxAdvAdminPassword.Text = "";
                    textBoxAdvCnfrmAdminPassword.Text = "";
                    textBoxAdvAdminPassword.Focus();
                    return false;
                }
                else if (SetNewPassword(textBoxAdvAdminPassword.Text, textBoxAdvAdminPassword.Text))
                {
                    return true;
                }
                else
                {
                    return false;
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
        /// Applies the password only when the first settings tab is selected and
        /// CheckAdminPasswordInputs passes. It returns true only after the device accepts the new
        /// password and the confirmation has been shown; every other case returns false.
        /// </summary>
        bool ApplyAdvancedSettings()
        {
            try
            {
                if ((tabControlSettings.SelectedIndex == 0) && CheckAdminPasswordInputs())
                {
                    if (SetNewPassword(textBoxAdvAdminPassword.Text, textBoxAdvAdminPassword.Text))
                    {
                        DisplayInformation(ResourceReader.GetString("str_538"));
                        return true;
                    }
                    else
                    {
                        ClearTipArea();
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return false;
        }

        bool SetHAVAFriendlyName(string strFriendlyName)
        {
            try
            {
                // The wait cursor is set back to the arrow on every exit path, including the catch
                // block.
                this.Cursor = Cursors.WaitCursor;

                // The service connection is opened only for this one call and closed whichever
                // result SetName returns.
                if (InitHAVASrv())
                {
                    if (m_HAVASrvConfig.SetName(strFriendlyName) == true)
                    {
                        UninitHAVASrv();
                        this.Cursor = Cursors.Arrow;
                        return true;
                    }
                    else
                    {
                        UninitHAVASrv();
                    }
                }

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                LogTrace(ex.Message);
                LogError(ex);
            }
            return false;
        }

        /// <summary>
        /// On success a null name from the device becomes "", so callers always get a string. If
        /// the service cannot be opened, strFriendlyName is left as the caller passed it and the
        /// method returns false.
        /// </summary>
        bool GetHAVAFriendlyName(ref string strFriendlyName)
        {
            try
            {
                if (InitHAVASrv())
                {
                    strFriendlyName = m_HAVASrvConfig.GetName();
                    if (strFriendlyName == null)
                        strFriendlyName = "";
                    UninitHAVASrv();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return false;
        }

        bool CheckAdminPasswordInputs()
        {
            try
            {
                // The minimum length is 4, so "abc" is rejected and "abcd" passes. The method
                // returns true after the checks pass and does not send the password itself.
                if (textBoxAdvAdminPassword.Text.Length < 4)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_197"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    textBoxAdvAdminPassword.Focus();
                    return false;
                }
                else if (textBoxAdvCnfrmAdminPassword.Text.Length == 0)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_198"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    textBoxAdvCnfrmAdminPassword.Focus();
                    return false;
                }
                else if (textBoxAdvAdminPassword.Text != textBoxAdvCnfrmAdminPassword.Text)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_199"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    // once the missmatch occurred, both should be reseted.. that's why.. the below added additional code added
                    textBoxAdvAdminPassword.Text = "";
                    textBoxAdvCnfrmAdminPassword.Text = "";
                    textBoxAdvAdminPassword.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        bool CheckUserNamePasswordInputs()
        {
            // this function checks whether the userno. and password entered correctly or not..
            // whether any input box is left empty or not...

            try
            {

                // If the tick box is checked and enabled, the password step counts as done and no
                // password is checked or sent.
                if (checkBoxAdminLuChanged.Checked == true && checkBoxAdminLuChanged.Enabled == true)
                    return true;
                // Both boxes empty is accepted only while the tick box is enabled. If it is
                // disabled, empty input fails the length test below.
                if (textBoxAdminAdministrativePassword.Text.Length == 0 && textBoxAdminConfirmAdministrativepassword.Text.Length == 0 && checkBoxAdminLuChanged.Enabled == true)
                {
                    return true;
                }

                else if (textBoxAdminAdministrativePassword.Text.Length < 4)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_197"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    textBoxAdminAdministrativePassword.Focus();
                    return false;
                }
                else if (textBoxAdminConfirmAdministrativepassword.Text.Length == 0)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_197"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    textBoxAdminConfirmAdministrativepassword.Focus();
                    return false;
                }
                else if (textBoxAdminAdministrativePassword.Text != textBoxAdminConfirmAdministrativepassword.Text)
                {
                    DialogResult r = ShowMessage(ResourceReader.GetString("str_199"), ResourceReader.GetString("str_inperr"), MnsnMessageBox.enmButtons.enmOK);
                    // once the missmatch occurred, both should be reseted.. that's why.. the below lted additional code added
                    textBoxAdminAdministrativePassword.Text = "";
                    textBoxAdminConfirmAdministrativepassword.Text = "";
                    textBoxAdminAdministrativePassword.Focus();
                    return false;
                }
                else if (SetNewPassword(textBoxAdminAdministrativePassword.Text, textBoxAdminAdministrativePassword.Text))
                {
                    buttonAdvanced.Enabled = true;
                    return true;
                }
                else
                {
                    return false;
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
        /// Gets the current user ID from the device and then changes that user's password. The
        /// accepted password is cached in m_HAVAPassword only after the device reports success.
        /// </summary>
        bool SetNewPassword(string strUserPassword, string strAdminPassowrd)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (InitHAVASrv())
                {
                    int iUserId = 0;
                    if (m_HAVASrvConfig.GetUserId(ref iUserId))
                    {
                        if (m_HAVASrvConfig.ChangePassword(iUserId, strAdminPassowrd))
                        {
                            m_HAVAPassword = strAdminPassowrd;
                            this.Cursor = Cursors.Arrow;
                            return true;
                        }
                    }
                }

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                LogTrace(ex.Message);
                LogError(ex);
            }
            // Returns false unless the device accepted the password change.
            return false;
        }

        bool IsPasswordConfigured(int iLevel, ref bool bConfigured)
        {
            try
            {
                // This uses the InitHAVASrv overload with false and two empty strings, as
                // IsHAVAConfigured does.
                if (InitHAVASrv(false, "", ""))
                {
                    HAVASrvConfigLib.hvc_status s = new HAVASrvConfigLib.hvc_status();
                    if (m_HAVASrvConfig.GetHavaStatus(ref s) == true)
                    {
                        // Only level 0 is tested: it checks whether the WM_KEYDOWN bits are all
                        // set in the status's configured field. bConfigured is only ever set to
                        // true here, so in every other case the caller's value stays. The method
                        // returns true on all paths.
                        if (iLevel == 0)
                        {
                            if ((s.configured & WM_KEYDOWN) == WM_KEYDOWN)
                            {
                                bConfigured = true;
                                return true;
                            }
                        }
                    }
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
        /// Sets bConfigured to false first, then opens the service, calls IsConfigured and closes
        /// the service again. The result is passed only through bConfigured; the return value is
        /// always true.
        /// </summary>
        bool IsHAVAConfigured(ref bool bConfigured)
        {
            try
            {
                bConfigured = false;

                if (InitHAVASrv(false, "", ""))
                {
                    IsConfigured(ref bConfigured);

                    UninitHAVASrv();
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
        /// Expects m_HAVASrvConfig to be open already, as IsHAVAConfigured ensures. A configured
        /// value of zero means not configured. Any nonzero value counts as configured, except in
        /// Ethernet-only mode over a wireless connection.
        /// </summary>
        bool IsConfigured(ref bool bConfigured)
        {
            try
            {
                bConfigured = false;
                HAVASrvConfigLib.hvc_status s = new HAVASrvConfigLib.hvc_status();
                if (m_HAVASrvConfig.GetHavaStatus(ref s) == true)
                {
                    if (s.configured == 0)
                    {
                        LogTrace("HAVA is not configured");
                    }
                    else
                    {
                        if (m_bEthernetOnlyMode)
                        {
                            if (!Network_IsWirelessConnection())
                            {
                                bConfigured = true;
                                LogTrace("HAVA is configured");
                            }
                            else
                            {
                                // This is the only false return. It happens in Ethernet-only mode
                                // over wireless, with bConfigured left false. A failed status read
                                // still returns true with bConfigured false.
                                return false;
                            }
                        }
                        else
                        {
                            bConfigured = true;
                            LogTrace("HAVA is configured");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            
            return true;
        }
        #endregion



        #region RemoteViewing
 
        #region config functions

        bool ConfigRemoteViewing()
        {
            try
            {
                // The page being left is saved before m_Setuplocation changes, so later code can
                // see where the wizard came from.
                m_PrevSetuplocation = m_Setuplocation;
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_200");
                labelMessage.Text = ResourceReader.GetString("str_201");
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;
                buttonBack.Enabled = true;

                buttonExit.Focus();

                SetDialogID(90);


                m_Setuplocation = SetupLocation.enmConfigRemoteViewing;

                bitmapButtonHelp.Visible = false;
                // RemoteViewing runs on a background thread so the page stays responsive;
                // IsBackground means the thread does not keep the process alive when the form
                // closes. timerCheckVersion starts at the same time.
                m_thdRemoteViewing = new Thread(new ThreadStart(RemoteViewing));
                m_thdRemoteViewing.IsBackground = true;
                m_thdRemoteViewing.Start();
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
        /// Wraps ConfigRemoteViewing and always returns true.
        /// </summary>
        bool ConfigureRemoteViewing()
        {
            try
            {

                ConfigRemoteViewing();

            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        bool ConfigureHAVAForRemoteViewing()
        {
            try
            {

                // The connect result is stored in m_bConnectingToHAVA. On failure the
                // registration-failed location is written to m_ThrdCurrentLocation, not to
                // m_Setuplocation, and the method still returns true.
                m_bConnectingToHAVA = Remote_ConnectToHAVA();

                if (m_bConnectingToHAVA)
                    LogTrace(" HAVA ID from the server obtained successfully");
                else
                {
                    m_ThrdCurrentLocation = SetupLocation.enmRegisterationFailed;
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }
      
        #endregion
        #endregion
        #endregion
    }
    #endregion

}
