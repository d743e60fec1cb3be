/*
 * Builds each wizard page of the setup dialog and checks and installs its prerequisites.
 * InitializeControls first puts every control into a baseline state: the step buttons are set from
 * m_CurrentTab, the navigation buttons from m_Setuplocation, and almost every panel, label and
 * extra button is hidden or disabled. Each page-building method here (Welcome, NoInternet,
 * InstallWlanApiPage and the others) calls it, then fills labels from ResourceReader, turns on
 * only the controls it needs, and last records its page in m_Setuplocation, which Configure later
 * switches on. The prerequisite helpers look for system DLLs in the Windows system directory and
 * run installers one after another, waiting for each to exit. CheckUDPPort asks CDrvrInstallSetup
 * to open the firewall port.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.Text;
using System.IO;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using RemViewCnfgLib;
using DorviLor;
using HAVAConfigLib;
using HAVASrvConfigLib;
using DrvInstallCtrl;
using HAVAFullSetup.MelnoroMessage;
using HAVAFullSetup.Utils;
using System.ServiceProcess;

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        //Configures made on the dialog
        private bool InitializeControls()
        {
            try
            {
                // The help button is shown and help is reset to the table of contents with an
                // empty keyword. Pages that want a specific topic, such as Welcome and NoInternet,
                // must set it after calling this method, or this reset wipes it out.
                bitmapButtonHelp.Visible = true;
                panelLocalImage.Visible = false;
                helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
                helpProvider1.SetHelpKeyword(this, "");
                Cursor = Cursors.Arrow;
                labelHelpText.Text = "";
                labelHelpText.ForeColor = System.Drawing.Color.Black;
                labelBold.Visible = false;
                labelBold2.Visible = false;
                labelBold3.Visible = false;
                // Every message label is set back to black and all but labelMessage are hidden.
                // Their text is not cleared, so a page must both set the text and make the label
                // visible, or stale text from an earlier page can reappear.
                labelMessage.ForeColor = System.Drawing.Color.Black;
                labelMessage2.ForeColor = System.Drawing.Color.Black;
                labelMessage3.ForeColor = System.Drawing.Color.Black;
                labelMessage4.ForeColor = System.Drawing.Color.Black;
                labelMessage5.ForeColor = System.Drawing.Color.Black;
                labelMessage6.ForeColor = System.Drawing.Color.Black;
                labelMessage7.ForeColor = System.Drawing.Color.Black;
                labelMessageLast.ForeColor = System.Drawing.Color.Black;
                labelMessage2.Visible = false;
                labelMessage3.Visible = false;
                labelMessage4.Visible = false;
                labelMessage5.Visible = false;
                labelMessage6.Visible = false;
                labelMessage7.Visible = false;
                labelMessageLast.Visible = false;
                bitmapButtonTip.Visible = false;
                Cursor = Cursors.Arrow;
                labelMessage.Visible = true;
                labelTitle.Visible = true;
                labelMessage.Text = "";
                labelTitle.Text = "";
                buttonUpdate.Visible = true;
                buttonDetect.Visible = true;
                buttonAdmin.Visible = true;
                buttonVideo.Visible = true;
                buttonRemote.Visible = true;
                buttonAdvanced.Visible = true;
                linkLabelDownLoadFile.Visible = false;
                buttonAdvancedUpdateTabUpdate.Visible = false;
                // Step-button state follows m_CurrentTab. The buttons for steps before the current
                // one are enabled and marked applied, and later ones are disabled, in the order
                // Update, Detect, Video, Admin, Remote. For example, enmTabAdmin enables Update,
                // Detect and Video, and enmTabRemote also enables Admin. A value not listed leaves
                // the earlier Enabled and StateApplied values as they were.
                switch (m_CurrentTab)
                {
                    case CurrentTab.enmWelcome:
                        buttonUpdate.Enabled = false;
                        buttonDetect.Enabled = false;
                        buttonVideo.Enabled = false;
                        buttonRemote.Enabled = false;
                        buttonAdmin.Enabled = false;
                        buttonUpdate.StateApplied = false;
                        buttonDetect.StateApplied = false;
                        buttonVideo.StateApplied = false;
                        buttonRemote.StateApplied = false;
                        buttonAdmin.StateApplied = false;
                        break;
                    case CurrentTab.enmTabUpdate:
                        buttonUpdate.Enabled = false;
                        buttonDetect.Enabled = false;
                        buttonVideo.Enabled = false;
                        buttonRemote.Enabled = false;
                        buttonAdmin.Enabled = false;
                        buttonUpdate.StateApplied = false;
                        buttonDetect.StateApplied = false;
                        buttonVideo.StateApplied = false;
                        buttonRemote.StateApplied = false;
                        buttonAdmin.StateApplied = false;
                        break;
                    case CurrentTab.enmTabDetect:
                        buttonUpdate.Enabled = true;
                        buttonDetect.Enabled = false;
                        buttonVideo.Enabled = false;
                        buttonRemote.Enabled = false;
                        buttonAdmin.Enabled = false;
                        buttonUpdate.StateApplied = true;
                        buttonDetect.StateApplied = false;
                        buttonVideo.StateApplied = false;
                        buttonRemote.StateApplied = false;
                        buttonAdmin.StateApplied = false;
                        break;
                    case CurrentTab.enmTabAdmin:
                        buttonUpdate.Enabled = true;
                        buttonDetect.Enabled = true;
                        buttonVideo.Enabled = true;
                        buttonRemote.Enabled = false;
                        buttonAdmin.Enabled = false;
                        buttonUpdate.StateApplied = true;
                        buttonDetect.StateApplied = true;
                        buttonVideo.StateApplied = true;
                        buttonRemote.StateApplied = false;
                        buttonAdmin.StateApplied = false;
                        break;
                    case CurrentTab.enmTabVideo:
                        buttonUpdate.Enabled = true;
                        buttonDetect.Enabled = true;
                        buttonVideo.Enabled = false;
                        buttonRemote.Enabled = false;
                        buttonAdmin.Enabled = false;
                        buttonUpdate.StateApplied = true;
                        buttonDetect.StateApplied = true;
                        buttonVideo.StateApplied = false;
                        buttonRemote.StateApplied = false;
                        buttonAdmin.StateApplied = false;
                        break;
                    case CurrentTab.enmTabRemote:
                        buttonUpdate.Enabled = true;
                        buttonDetect.Enabled = true;
                        buttonVideo.Enabled = true;
                        buttonAdmin.Enabled = true;
                        buttonRemote.Enabled = false;
                        buttonUpdate.StateApplied = true;
                        buttonDetect.StateApplied = true;
                        buttonVideo.StateApplied = true;
                        buttonRemote.StateApplied = false;
                        buttonAdmin.StateApplied = true;
                        break;
                }
                panelSettings.Visible = false;
                buttonRefresh.Visible = false;
                panelRemoteName.Visible = false;

                // Advanced and info-gathering locations hide the five wizard navigation buttons,
                // and every other location shows them. Either way they are all disabled just
                // below, so each page must enable the buttons it wants to be clickable.
                switch (m_Setuplocation)
                {
                case SetupLocation.enmAdvancedSetup:
                case SetupLocation.enmAdvancedDeviceTab:
                case SetupLocation.enmAdvancedFirmwareUpdateTab:
                case SetupLocation.enmAdvancedVideoTab:
                case SetupLocation.enmAdvancedInfoTab:
                case SetupLocation.enmGatherInfoTabDetails:
                case SetupLocation.enmGatherAdvancedSetupTabDetails:
                case SetupLocation.enmBuildAdvancedTabVideoGraph:
                    buttonExit.Visible = false;
                    buttonNext.Visible = false;
                    buttonRetry.Visible = false;
                    buttonSkip.Visible = false;
                    buttonBack.Visible = false;
                    break;
                default:
                    buttonExit.Visible = true;
                    buttonNext.Visible = true;
                    buttonRetry.Visible = true;
                    buttonSkip.Visible = true;
                    buttonBack.Visible = true;
                    break;
                }
                buttonExit.Enabled = false;
                buttonNext.Enabled = false;
                buttonRetry.Enabled = false;
                buttonSkip.Enabled = false;
                panelConfigureAnotherInput.Visible = false;
                checkBoxMAPMCE.Visible = false;
                buttonBack.Enabled = false;
                panelIRTestDevice.Visible = false;
                buttonTest.Visible = false;
                buttonTest.Enabled = false;
                buttonApply.Visible = false;
                buttonApply.Enabled = false;
                panelIsFirstTime.Visible = false;
                panelReset.Visible = false;
                panelHAVAConnectedthrough.Visible = false;
                panelWirelessNetworkExits.Visible = false;
                panelHavaAP.Visible = false;
                panelEnterWifiSettings.Visible = false;
                panelNewteokWarning22.Visible = false;
                panelWiFiSettings23.Visible = false;
                panelVideoPassword.Visible = false;
                panelDisplayVideo.Visible = false;
                pictureBoxPreview.Visible = false;
                panelScanChannels.Visible = false;
                panelFriendlyName.Visible = false;
                panelIRConfiguration.Visible = false;
                panelDeviceDetails.Visible = false;
                panelHAVAPLayer.Visible = false;
                panelAdminChangePassword.Visible = false;
                panelAdvancedSetup.Visible = false;
                panelConnections.Visible = false;
                panelAdvancedSetup.Visible = false;
                panelRemoteControlSettings.Visible = false;

                buttonAdvancedUpdate.Visible = false;
                buttonAdvancedVideo.Visible = false;
                buttonAdvancedSettings.Visible = false;
                buttonAdvancedSetup.Visible = false;
                buttonAdvancedWizard.Visible = false;
                buttonInfo.Visible = false;
                panelAdvancedInfo.Visible = false;

                // lets enable these buttons only after the setup detection is done
                buttonAdvancedUpdate.Enabled = false;
                buttonAdvancedVideo.Enabled = false;
                buttonAdvancedSettings.Enabled = false;
                buttonAdvancedSetup.Enabled = false;
                buttonAdvancedWizard.Enabled = false;
                buttonInfo.Enabled = false;

                panelAdvancedVideo.Visible = false;
                buttonFinish.Visible = false;
                panelAVSettings.Visible = false;
                panelNetworkLogin.Visible = false;
                panelCustomIRCode.Visible = false;
                // Sets z-order so the preview picture is drawn above labelMessage wherever the two
                // overlap.
                pictureBoxPreview.BringToFront();
                labelMessage.SendToBack();
                panelRouterConnected.Visible = false;
                tabControlAdvancedFirmwareUpdate.Visible = false;
                panelHAVASelect.Visible = false;
                labelAdvancedFirmwareUpdateNewVersionAvailable.Text = "";
                linkLabelFirmwareUpdate.Visible = false;
                bitmapButtonError.Visible = false;

				// Both download links start hidden and disabled. InstallWlanApiPage is the page
				// here that turns them back on.
				linkLabelMSXML6Download.Visible = false;
				linkLabelWLANAPIDownload.Visible = false;
				linkLabelMSXML6Download.Enabled = false;
				linkLabelWLANAPIDownload.Enabled = false;
				
				// Clips each link label to a 30-pixel-wide strip starting at (1,1) and one pixel
				// shorter than the label. Only that strip is drawn and clickable. For example, a
				// label 16 pixels high gets a 30×15 region.
				linkLabelMSXML6Download.Region = new Region(new Rectangle(1, 1, 30, linkLabelMSXML6Download.Height - 1));
				linkLabelWLANAPIDownload.Region = new Region(new Rectangle(1, 1, 30, linkLabelWLANAPIDownload.Height - 1));
			}
			catch(Exception ex1)
			{
				// Exceptions are logged with a trace line and an error entry. The method still
				// returns true, and the callers shown ignore its result.
				LogTrace(ex1.Message);
				LogError(ex1);
			}
			return true;
		}

        //Configures made on the dialog
        private bool Configure()
        {
            try
            {
                // Only three locations are dispatched, and any other value of m_Setuplocation
                // makes this a no-op. The version check first puts the tab context into detect
                // mode, as Welcome and DisplayCheckUDPPortMessage also do.
                switch (m_Setuplocation)
                {
                    case SetupLocation.enmWelcomeStep:
                        Welcome();
                        break;
                    case SetupLocation.enmCheckHAVA:
                        CheckHavaAvailability();
                        break;
                    case SetupLocation.enmCheckVersion:
                        m_TabContext = SetupTabContext.enmDetect;
                        CheckVersion();
                        break;
                }
            }
            catch (Exception ex1)
            {
                LogTrace(ex1.Message);
                LogError(ex1);
            }
            return true;
        }

        //Show Message
        private DialogResult ShowMessage(string strText, string strCaption, MelnoroMessageBox.enmButtons enmButtons)
        {
            // Each call creates a new modal message box and blocks until the user closes it. The
            // DialogResult chosen is passed back to the caller.
            MelnoroMessageBox objMessageBox = new MelnoroMessageBox();
            objMessageBox.Initialize(strText, strCaption, enmButtons);
            return objMessageBox.ShowDialog();
        }

        //Show Message
        private DialogResult ShowMessage(string strText, string strCaption, MelnoroMessageBox.enmButtons enmButtons, bool bLeftAlign)
        {
            // Same as the other overload, but also passes the left-alignment flag to Initialize.
            MelnoroMessageBox objMessageBox = new MelnoroMessageBox();
            objMessageBox.Initialize(strText, strCaption, enmButtons, bLeftAlign);
            return objMessageBox.ShowDialog();
        }

        private bool IsMSXml6Installed()
        {
            try
            {
                // Checks only whether the file exists in Environment.SystemDirectory. Unlike the
                // WLAN check, no version is tested.
                string _XmlDLL = System.Environment.SystemDirectory + "\\msxml6.dll";
                if(!File.Exists(_XmlDLL))
                {
                    LogError("MSXML6 Not Installed. ");
                    return false;
                }
            }
            catch (Exception ex1)
            {
                LogTrace(ex1.Message);
                LogError(ex1);
            }
            return true;
        }

        private bool IsWlanApiInstalled()
        {
			try
			{
                // The WLAN check needs the file to be present, and then also needs its version to
                // be high enough.
                string _ApiDLL = System.Environment.SystemDirectory + "\\Wlanapi.dll";
				if(!File.Exists(_ApiDLL))
				{
					LogError("WLAN API Not Installed. ");
					LogTrace("WLAN API Not Installed");
					return false;
				}
                // Accepts a file version of 5.1.2600 or later. Traced cases: 6.0.x passes through
                // the major check; 5.2.x passes through the minor check; 5.1.2600 passes through
                // the build check; 5.1.2599 and 5.0.x fail.
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(_ApiDLL);
                bool _bInstalled = (fileVersionInfo.FileMajorPart > 5) || 
								((fileVersionInfo.FileMajorPart == 5) && 
								(fileVersionInfo.FileMinorPart > 1)) || 
								((fileVersionInfo.FileMajorPart == 5) && 
								(fileVersionInfo.FileMinorPart == 1) && 
								(fileVersionInfo.FileBuildPart >= 2600)) ? true : false;
				LogTrace("WLAN API Installed. Version: " + fileVersionInfo.ToString());
				return _bInstalled;
			}
			catch(Exception ex1)
			{
				LogTrace(ex1.Message);
				LogError(ex1);
			}
			return true;
		}

		private bool InstallWlanApi()
		{
			try
			{
                // Installers are taken from m_strWlanApiPath, or from the application's startup
                // folder when that field is an empty string.
                string _strFilePath = m_strWlanApiPath;
                if(_strFilePath == string.Empty) _strFilePath = Application.StartupPath;
                // MSXML6 is installed first when missing, and WaitForExit makes sure it has
                // finished before the WLAN installer starts. If Process.Start reports false, the
                // method returns false at once.
                if(!IsMSXml6Installed())
				{
					Process process = new Process();
					process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;  
                    process.StartInfo.FileName = _strFilePath + "\\msxml6.msi";
					if(!process.Start())
						return false;
					process.WaitForExit();
				}
				// True is returned only after the WLAN API installer has been started and has
				// exited. When m_bWlanApiInstalled is already set, control falls through and the
				// method ends with false.
				if(!m_bWlanApiInstalled)
				{
					Process process = new Process();
					process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;  
                    process.StartInfo.FileName = _strFilePath + "\\WindowsXP-KB918997-v6-x86-ENU.exe";
					if(!process.Start())
						return false;
					process.WaitForExit();
                    return true;
				}
			}
			catch(Exception ex1)
			{
				LogTrace(ex1.Message);
				LogError(ex1);
			}
			return false;
		}

        private bool InstallWlanApiPage()
        {
            try
            {
                // Resets the dialog before building the prerequisites page, so only the labels and
                // links enabled below are visible.
                InitializeControls();
                labelTitle.Text = ResourceReader.GetString("str_573");
                labelMessage.Text = ResourceReader.GetString("str_574");
                labelMessage3.Text = ResourceReader.GetString("str_575");
                labelMessage4.Text = "\n" + ResourceReader.GetString("str_576");
                // Places the MSXML6 link just after the measured width of a resource string drawn
                // in labelMessage4's font. For example, a label Left of 20 and a measured width of
                // 150 give a link Left of 167. The vertical positions are fixed offsets from the
                // label's top, 15 pixels apart.
                Size TextSize1 = StringUtils.MeasureDisplayString(labelMessage4.CreateGraphics(), ResourceReader.GetString("str_578"), labelMessage4.Font);
                linkLabelMSXML6Download.Left = labelMessage4.Left + TextSize1.Width - 3;
                linkLabelMSXML6Download.Top = labelMessage4.Top + 89;

                Size TextSize2 = StringUtils.MeasureDisplayString(labelMessage4.CreateGraphics(), ResourceReader.GetString("str_579"), labelMessage4.Font);
                linkLabelWLANAPIDownload.Left = labelMessage4.Left + TextSize2.Width - 2;
                linkLabelWLANAPIDownload.Top = labelMessage4.Top + 104;

                // labelBold is used to highlight the word "Next" inside labelMessage3.
                makeSubstringBold(labelMessage3, labelBold, "Next");
                labelMessage.Visible = true;
                labelMessage3.Visible = true;
                labelMessage4.Visible = true;

                linkLabelWLANAPIDownload.Visible = true;
                linkLabelWLANAPIDownload.Enabled = true;

                linkLabelMSXML6Download.Visible = true;
                linkLabelMSXML6Download.Enabled = true;

                // Brings both links to the front so they are drawn above labelMessage4, which they
                // are positioned against.
                linkLabelMSXML6Download.BringToFront();
                linkLabelWLANAPIDownload.BringToFront();

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                // Exit gets the initial focus rather than Next. The location is recorded last, so
                // an exception earlier in the page leaves m_Setuplocation unchanged.
                buttonExit.Select();
                m_Setuplocation = SetupLocation.enmInstallWlanApi;
            }
            catch (Exception ex1)
            {
                LogTrace(ex1.Message);
                LogError(ex1);
            }
            return true;
        }

        private bool CheckUDPPort()
        {
            try
            {
                // Checks before adding. AddFirewallPort runs only when IsFirewallPortOpened
                // returns false, and the method fails only when the port is closed and the add
                // also fails. The '@' before the field name is C# verbatim-identifier syntax and
                // does not change the value passed.
                CDrvrInstallSetup DrvrInstall = new CDrvrInstallSetupClass();
                if(!DrvrInstall.IsFirewallPortOpened(m_iUDPPort, true, @m_strWirelessServiceName) &&
                    !DrvrInstall.AddFirewallPort(m_iUDPPort, true, @m_strWirelessServiceName))
                {
                    LogErrorTrace("Unable to open HAVA port");
                    return false;
                }
            }
            catch (Exception ex1)
            {
                LogTrace(ex1.Message);
                LogError(ex1);
            }
            return true;
        }

        private bool DisplayCheckUDPPortMessage()
        {
            try
            {
                // buttonAdvanced is disabled before InitializeControls, which never touches its
                // Enabled state, so it stays disabled on this page.
                buttonAdvanced.Enabled = false;
                m_TabContext = SetupTabContext.enmDetect;
                InitializeControls();
            
                labelTitle.Text = ResourceReader.GetString("str_1");
                labelMessage.Text = ResourceReader.GetString("str_2");
                labelMessageLast.Text = ResourceReader.GetString("str_10");
                makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
                labelMessage.Visible = true;
                labelMessageLast.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                // InitializeControls showed Retry, Skip and Back for this location, so they are
                // hidden again here. That leaves only Next and Exit.
                buttonRetry.Visible = false;
                buttonSkip.Visible = false;
                buttonBack.Visible = false;
                SetDialogID(0);
                m_Setuplocation = SetupLocation.enmCheckUDPPort;
                return true;
            }
            catch
            {
                // Any exception makes the page report false without logging, and m_Setuplocation
                // keeps its previous value.
                return false;
            }
        }

        //First Setup Screen
        private bool Welcome()
        {
            try
            {
                // The form is no longer kept above other windows from the first page on.
                this.TopMost = false;
				buttonAdvanced.Enabled = false;
                m_TabContext = SetupTabContext.enmDetect;
                InitializeControls();

                labelTitle.Text = ResourceReader.GetString("str_11");
                labelMessage.Text = ResourceReader.GetString("str_12");
                labelMessage2.Text = ResourceReader.GetString("str_13");
                labelMessage3.Text = ResourceReader.GetString("str_14");
                labelMessageLast.Text = ResourceReader.GetString("str_15");
                makeSubstringBold(labelMessageLast, labelBold, ResourceReader.GetString("str_next"));
                DisplayTipMessage(ResourceReader.GetString("str_16"));
                labelMessage.Visible = true;
                labelMessage2.Visible = true;
                labelMessage3.Visible = true;
                labelMessageLast.Visible = true;
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonRetry.Visible = false;
                buttonSkip.Visible = false;
                buttonBack.Visible = false;
                // The dialog ID, location and help topic are set after InitializeControls. Setting
                // them before would let its reset of the help keyword and navigator replace the
                // welcome topic.
                SetDialogID(0);
                m_Setuplocation = SetupLocation.enmWelcomeStep;
                helpProvider1.SetHelpKeyword(this, "welcome.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                return true;
            }
            catch
            {
                return false;
            }
        }

        
    private bool UpdateCustomUI(bool bCustomCode)
    {
        try
        {
            comboBoxCustomIRCode.Enabled = true;
            comboBoxCustomIRType.Enabled = true;
            comboBoxCustomIRCode.Enabled = true;
            comboBoxCustomIRBrand.Enabled = true;
            // The device type is read from m_sAdvancedDeviceTypeDetails at the position selected
            // in the type combo box, so the two lists must stay in the same order.
            m_iSelectedDeviceType = (uint)(m_sAdvancedDeviceTypeDetails[comboBoxCustomIRType.SelectedIndex]);
            // The code text is expected to be a one-character prefix followed by digits, for
            // example "c1234" becoming 1234. Empty text, or text that is not a number after the
            // prefix, throws; the exception is caught and logged below.
            string strCode = comboBoxCustomIRCode.Text.Remove(0, 1); // remove the 'c'
            uint iCode = System.Convert.ToUInt32(strCode);
            // The flag passed by reference starts as true, and the full command list is added only
            // if AddSupportedCommands leaves it true.
            bool b = true;
            AddSupportedCommands(m_iSelectedDeviceType, iCode, ref comboBoxCustomIRControlCommands, ref b);
            if (b) AddCommandList(ref comboBoxCustomIRControlCommands, checkBoxShowAllIRButtons.Checked);
        }
        catch (Exception ex1)
        {
            LogTrace(ex1.Message);
            LogError(ex1);
        }
        return false;
    }

        //Display the No Internet error
        private bool NoInternet()
        {
            try
            {
                // Two bold overlays are needed because two different labels each highlight a word:
                // Retry in labelMessage6 and Next in labelMessageLast.
                InitializeControls();
                labelMessage2.Visible = true;
                labelMessage6.Visible = true;
                labelMessageLast.Visible = true;

                labelTitle.Text = ResourceReader.GetString("str_19");
                labelMessage.Text = ResourceReader.GetString("str_20");
                labelMessage2.Text = ResourceReader.GetString("str_21");
                labelMessage6.Text = ResourceReader.GetString("str_22");
                makeSubstringBold(labelMessage6, labelBold, ResourceReader.GetString("str_retry"));
                labelMessageLast.Text = ResourceReader.GetString("str_23");
                makeSubstringBold(labelMessageLast, labelBold2, ResourceReader.GetString("str_next"));
                
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonBack.Visible = true;

                // Skip is shown but stays disabled from InitializeControls. Exit, Next, Back and
                // Retry are enabled, and Retry gets the focus.
                buttonExit.Enabled = true;
                buttonNext.Enabled = true;
                buttonBack.Enabled = true;
                buttonRetry.Enabled = true;
                buttonRetry.Focus();
                SetDialogID(34);

                // The location and the help topic are recorded only after the page is built. An
                // exception returns false and leaves the previous location in place.
                m_Setuplocation = SetupLocation.enmNoInternet;
                helpProvider1.SetHelpKeyword(this, "checking.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                return true;
            }
            catch
            {
                return false;
            }
        }

		//Error retrieving HAVA server info
		public bool ErrorgettingGatewayHAVAServer()
		{
			try
			{
				// Unlike the other pages, its tip text comes from m_strResetTip rather than a
				// resource string.
				InitializeControls();
				labelTitle.Text = ResourceReader.GetString("str_24");
                labelMessage.Text = ResourceReader.GetString("str_26");
                labelMessage2.Text = ResourceReader.GetString("str_27");
                DisplayTipMessage( m_strResetTip );

                labelMessage2.Visible = true;
                
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
				buttonSkip.Visible = true;
				buttonRetry.Visible = true;

				// Next, Back, Skip and Retry are shown, but among the navigation buttons only Exit
				// is enabled and focused.
				buttonExit.Enabled = true;
				buttonExit.Focus();

                SetDialogID(97);
				m_Setuplocation = SetupLocation.enmErrorgettingGatewayHAVAServer;
				return true;
			}
			catch(Exception ex1)
			{
				// An exception is logged and the method still returns true, without recording this
				// page's location.
				LogTrace(ex1.Message);
				LogError(ex1);
			}
			return true;
		}

    }
}
