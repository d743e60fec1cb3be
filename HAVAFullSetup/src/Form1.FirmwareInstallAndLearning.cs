/*
 * Drives the firmware-update and IR-learning pages of the setup wizard form.
 * IsNewFirmwareImageAvailable2 matches a folder of .img files against the connected device's
 * hardware type and running firmware version, and leaves the chosen image path, an optional
 * prepare image and display strings in form fields; InstallVersion shows them on the update page,
 * and the success, failure and lost handlers later repaint that page. For IR learning, Learn shows
 * a modal box while LearnInAThread polls the device for m_key's pattern into shared fields
 * (m_returnValue, m_pattern, m_patternSize, m_lastIRError) and then closes that box; LearnKey
 * turns Learn's result code into test, save and retry dialogs. The category and list-box handlers
 * keep the learned and unlearned command lists in step with the patterns stored on the device.
 */
using System;
using System.Windows.Forms;

namespace HAVAFullSetup
{
    public partial class Form1 : Form, IMessageFilter
    {
        /// <summary>
        /// Chooses a firmware image from m_strFirmwareFilesDir and returns true when one is found,
        /// leaving m_strNewFirmwareFilePath and m_strNewFirmwareVersion set for InstallVersion,
        /// plus m_strPrepareFirmwareFilePath and m_strPrepareFirmwareVersion when a type switch
        /// needs a prepare image first. Files are bucketed by the type digit of their packed
        /// version, and only the highest qualifying version per type is kept. A final step picks
        /// either a direct image or a prepare image plus the other type's main image. Any exception
        /// is logged and returns false.
        /// </summary>
        private bool IsNewFirmwareImageAvailable2()
        {
            try
            {
                LogTrace("IsNewFirmwareImageAvailable2");
                String strNewFirmwareFileVersion = "";
                int iFWType = 0; // Type 0 : 64-bit, 1:32-bit
                int iFWMainVersion = 0;
                int iFWSubVersion = 0;
                int iMainVersion = 0;
                int iSubVersion = 0;
                int iKernelVersion = 0;
                int iHAVAType = 0;
                int iFirmwareVersion = 0;
                bool bFoundFirmware = false;
                String[] fileEntries;

                // An empty or missing folder means no update, and false is returned before the
                // device service is touched.
                if (m_strFirmwareFilesDir.Length == 0)
                    return false;
                if (!System.IO.Directory.Exists(m_strFirmwareFilesDir))
                    return false;

                fileEntries = System.IO.Directory.GetFiles(m_strFirmwareFilesDir, @"*.img");

                if (fileEntries.Length > 0)
                {
                    LogTrace("Firmware Files : ", fileEntries.Length.ToString());
                    // The service connection is closed and reopened before the device details are
                    // read. If InitHAVASrv fails, iHAVAType and iFirmwareVersion stay 0, so files
                    // are matched as for type 0 hardware running version 0.
                    UninitHAVASrv();
                    if (InitHAVASrv())
                    {
                        GetGeneralTabDetails();
                        // The hardware version's part above the millions place gives the type: 0
                        // gets the -64 suffix and anything else -32. A type of 2 or more pushes
                        // iHAVAType * 3 past the four slots below, and the resulting exception
                        // returns false.
                        iHAVAType = System.Convert.ToInt32(m_strHAVAHardwareVersion, 10) / 1000000;
                        GetFirmwareVersionString(ref m_strHAVAFirmwareVersion, ref m_strHAVAFirmwareVersionString, ref m_strHAVAKernelVersion);
                        GetFirmwareVersionDetails(ref m_strHAVAFirmwareVersion, ref iKernelVersion, ref iMainVersion, ref iSubVersion);
                        m_strHAVAFirmwareVersionString += (iHAVAType == 0) ? "-64" : "-32";

                        // Main and sub are packed as main*1000+sub so they compare directly with
                        // the six-digit file versions; main 5, sub 12 gives 5012.
                        iFirmwareVersion = iMainVersion * 1000 + iSubVersion;
                        LogTrace("HAVA Firmware Version : ", iFirmwareVersion.ToString() + ":" + m_strHAVAFirmwareVersionString
                            + ":" + m_strHAVAKernelVersion);
                    }
                    // Four slots indexed by file type (0 to 3) hold the highest accepted version
                    // string and its path for that type; slots with no file stay null.
                    String[] strNewFWVersion32_64 = new String[4];
                    String[] strNewFWPath = new String[4];
                    String strTemp = ""; // used if new 64-bit and 32-bit, main firmware versions exist in folder
                    String strFWKernelVersion;
                    uint t32BitServerVersion;
                    UInt32 t32BitReceiverVersion;
                    UInt32 iTempFWType;

                    foreach (string fileName in fileEntries)
                    {
                        t32BitServerVersion = 0;
                        LogTrace("GetFirmwareFileInfo : ", fileName);
                        if (m_HAVAConfig.GetFirmwareFileInfo(fileName, ref t32BitServerVersion))
                        {
                            LogTrace("GetFirmwareFileInfo : ", t32BitServerVersion.ToString());
                            // The part above the hundred-millions place is the image type; for
                            // example 201005012 gives type 2.
                            iTempFWType = t32BitServerVersion / 100000000;

                            // Only types 0 to 3 have a slot; files of any other type are ignored.
                            if (iTempFWType < 0 || iTempFWType > 3)
                                continue;

                            // Types 1 and 2 are hardware-specific: the test 2 - fileType ==
                            // iHAVAType keeps type 2 only for hardware type 0 and type 1 only for
                            // hardware type 1. Types 0 and 3 pass for either hardware.
                            if ((iTempFWType > 0) && (iTempFWType < 3) && ((2 - iTempFWType) != iHAVAType))
                                continue;

                            // Only the low six digits remain as the comparable version: 201005012
                            // becomes 1005012, then 5012, which is main 5 and sub 12.
                            t32BitServerVersion = t32BitServerVersion % (UInt32)100000000;

                            t32BitServerVersion = t32BitServerVersion % (UInt32)1000000;
                            iFWMainVersion = (int)t32BitServerVersion / 1000;
                            iFWSubVersion = (int)t32BitServerVersion % 1000;

                            strNewFirmwareFileVersion = t32BitServerVersion.ToString();
                            t32BitReceiverVersion = 0;
                            // The slot's current best is parsed back so that a later file replaces
                            // it only if it is newer; an empty slot compares as 0.
                            if (strNewFWVersion32_64[iTempFWType] != String.Empty && strNewFWVersion32_64[iTempFWType] != null)
                                t32BitReceiverVersion = System.Convert.ToUInt32(strNewFWVersion32_64[iTempFWType], 10);

                            // Types 1 and 2 are accepted at or below the running version, types 0
                            // and 3 only above it. With the running version at 5012, a type 0 file
                            // at 5013 qualifies while a type 2 file at 5013 does not. The file
                            // must also beat the slot's best, so each slot ends with its highest
                            // qualifying version whatever the file order.
                            if ((((iTempFWType == 1) || (iTempFWType == 2)) && t32BitServerVersion <= iFirmwareVersion) ||
                                (((iTempFWType == 0) || (iTempFWType == 3)) && t32BitServerVersion > iFirmwareVersion))
                                if ((t32BitServerVersion > t32BitReceiverVersion))
                                {
                                    LogTrace("FirmwareFileInfo : ", fileName + ":" + strNewFirmwareFileVersion);
                                    strNewFWVersion32_64[iTempFWType] = strNewFirmwareFileVersion;
                                    strNewFWPath[iTempFWType] = fileName;
                                    bFoundFirmware = true;
                                    continue;
                                }
                            LogTrace("SKIP FirmwareFileInfo : ", fileName + ":" + strNewFirmwareFileVersion);
                        }
                    }
                    if (!bFoundFirmware)
                        return false;
                    // Slot 2 - iHAVAType is the hardware's own type 1 or 2 slot, which is used as
                    // the prepare image. Slot iHAVAType*3 is the main image matching the hardware
                    // (0 for type 0, 3 for type 1), and slot 3 - iHAVAType*3 is the other main
                    // image (3 for type 0, 0 for type 1). When there is no prepare image, only the
                    // matching main image can be offered.
                    if ((strNewFWVersion32_64[2 - iHAVAType] == String.Empty) || (strNewFWVersion32_64[2 - iHAVAType] == null))
                    {
                        if ((strNewFWVersion32_64[iHAVAType * 3] != String.Empty) && (strNewFWVersion32_64[iHAVAType * 3] != null))
                        {
                            strNewFirmwareFileVersion = strNewFWVersion32_64[iHAVAType * 3];
                            m_strNewFirmwareFilePath = strNewFWPath[iHAVAType * 3];
                            // A direct update clears the prepare path and version, so no choice
                            // from an earlier scan is kept.
                            m_strPrepareFirmwareFilePath = "";
                            m_strPrepareFirmwareVersion = "";
                            iFWType = iHAVAType;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if ((strNewFWVersion32_64[iHAVAType * 3] != String.Empty) && (strNewFWVersion32_64[iHAVAType * 3] != null)
                            && (((strNewFWVersion32_64[3 - iHAVAType * 3] == String.Empty) || (strNewFWVersion32_64[3 - iHAVAType * 3] == null))
                            || (System.Convert.ToInt32(strNewFWVersion32_64[iHAVAType * 3]) >= System.Convert.ToInt32(strNewFWVersion32_64[3 - iHAVAType * 3]))))
                    {
                        // Here both a prepare image and a matching main image exist. The matching
                        // one wins when there is no other-type main image or when it is at least
                        // as new; for hardware 0, with slot 0 at 5013 and slot 3 at 5010, slot 0
                        // is used.
                        strNewFirmwareFileVersion = strNewFWVersion32_64[iHAVAType * 3];
                        m_strNewFirmwareFilePath = strNewFWPath[iHAVAType * 3];
                        m_strPrepareFirmwareFilePath = "";
                        m_strPrepareFirmwareVersion = "";
                        iFWType = iHAVAType;
                    }
                    else if ((strNewFWVersion32_64[3 - iHAVAType * 3] != String.Empty) && (strNewFWVersion32_64[3 - iHAVAType * 3] != null))
                    {
                        // Otherwise the switch to the other main image is offered: the hardware's
                        // type 1 or 2 image becomes the prepare step. iFWType becomes 1 -
                        // iHAVAType, so the new version gets the opposite suffix.
                        strTemp = strNewFWVersion32_64[2 - iHAVAType];
                        m_strPrepareFirmwareFilePath = strNewFWPath[2 - iHAVAType];

                        strNewFirmwareFileVersion = strNewFWVersion32_64[3 - iHAVAType * 3];
                        m_strNewFirmwareFilePath = strNewFWPath[3 - iHAVAType * 3];
                        iFWType = 1 - iHAVAType;
                    }
                    else
                        return false;
                    // Both version strings are formatted here. After a direct update strTemp is
                    // still empty, so the prepare version is formatted from an empty string.
                    strFWKernelVersion = "";
                    GetFirmwareVersionString(ref strTemp, ref m_strPrepareFirmwareVersion, ref strFWKernelVersion);
                    GetFirmwareVersionString(ref strNewFirmwareFileVersion, ref m_strNewFirmwareVersion, ref strFWKernelVersion);
                    m_strNewFirmwareVersion += (iFWType == 0) ? "-64" : "-32";
                }
                else
                    return false;
            }
            catch (Exception exc)
            {
                // Parse and I/O failures, including a non-numeric version string, are logged and
                // reported as no update available.
                LogTrace(exc.Message);
                LogError(exc);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits a packed firmware number: main and sub come from the low six digits, and the
        /// kernel from the three digits above them. For example, 3002015 gives main 2, sub 15 and
        /// kernel 3. A value of 1000 or less returns false with the outputs unchanged. A null or
        /// empty string, or a logged parse failure, returns true with the outputs unchanged.
        /// </summary>
        private bool GetFirmwareVersionDetails(ref String strHAVAFirmwareVersion, ref int iKernelVersion,
            ref int iMainVersion, ref int iSubVersion)
        {
            UInt32 iHAVAFirmwareVersion;
            float fFirmwareVersion;

            try
            {
                if ((strHAVAFirmwareVersion != null) && (strHAVAFirmwareVersion.Length > 0))
                {
                    iHAVAFirmwareVersion = System.Convert.ToUInt32(strHAVAFirmwareVersion);
                    if (iHAVAFirmwareVersion > 1000)
                    {
                        fFirmwareVersion = iHAVAFirmwareVersion % 1000000;
                        iMainVersion = (int)fFirmwareVersion / 1000;
                        iSubVersion = (int)fFirmwareVersion % 1000;
                        fFirmwareVersion = iHAVAFirmwareVersion % 1000000000;
                        iKernelVersion = (int)fFirmwareVersion / 1000000;
                    }
                    else
                        return false;
                }
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;
        }

        /// <summary>
        /// Builds the update-offer page from the strings left by IsNewFirmwareImageAvailable2: the
        /// new version, the running version string, and the bolded Update and Skip words. The
        /// local-image panel is moved into labelMessage4's place. Always returns true, and failures
        /// are only logged.
        /// </summary>
        private bool InstallVersion()
        {
            try
            {
                InitializeControls();

                labelTitle.Text = ResourceReader.GetString("str_551");
                labelMessage.Text = ResourceReader.GetString("str_552");
                labelMessage.Text += m_strNewFirmwareVersion;
                labelMessage.Text += "\n\n" + ResourceReader.GetString("str_553") + m_strHAVAFirmwareVersionString + ResourceReader.GetString("str_554");
                labelMessage3.Visible = true;
                labelMessage3.Text = "\n" + ResourceReader.GetString("str_555");
                makeSubstringBold(labelMessage3, this.labelBold, ResourceReader.GetString("str_update"));
                labelMessage6.Text = "\n" + ResourceReader.GetString("str_571");
                labelMessageLast.Text = "\n" + ResourceReader.GetString("str_572");
                makeSubstringBold(labelMessageLast, this.labelBold2, ResourceReader.GetString("str_skip"));

                labelMessage6.Visible = true;
                labelMessageLast.Visible = true;
                buttonNext.Visible = true;  // buttonNext is used as Update button
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonExit.Enabled = true;
                buttonBack.Enabled = true;
                buttonSkip.Enabled = true;

                // The progress bar runs from 0 to 255 and is reset to 0 by this page and by the
                // failure and lost pages.
                progressBarFirmwareUpdate.Value = 0;
                progressBarFirmwareUpdate.Minimum = 0;
                progressBarFirmwareUpdate.Maximum = 255;
                buttonUpdateFirmware.Enabled = true;
                panelLocalImage.Visible = true;
                panelLocalImage.Top = labelMessage4.Top;

                // SetDialogID and m_Setuplocation mark this page as the current wizard step.
                SetDialogID(33);
                m_Setuplocation = Form1.SetupLocation.enmInstallVersion;

                // F1 help for this page opens the Update_Firmware.htm topic.
                helpProvider1.SetHelpKeyword(this, "Update_Firmware.htm");
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;
        }

        /// <summary>
        /// Puts the update page back into a retryable state after a failed update: buttons are
        /// shown again, progress is reset and the Skip prompt is restored. A red failure message
        /// and a tip are added. Always returns true.
        /// </summary>
        private bool FirmWareUpdateFailed()
        {
            try
            {
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonExit.Enabled = true;
                progressBarFirmwareUpdate.Value = 0;
                progressBarFirmwareUpdate.Minimum = 0;
                progressBarFirmwareUpdate.Maximum = 255;
                labelMessage6.Visible = false;
                labelMessageLast.Visible = true;
                buttonSkip.Enabled = true;

                labelMessageLast.Text = "\n" + ResourceReader.GetString("str_572");
                makeSubstringBold(labelMessageLast, this.labelBold2, ResourceReader.GetString("str_skip"));

                // labelMessage6 is reused for the red error text; FirmwareUpdateSucceeded sets its
                // colour back to black.
                labelMessage6.Visible = true;
                labelMessage6.ForeColor = System.Drawing.Color.Red;
                labelMessage6.Text = "\n" + ResourceReader.GetString("str_596");
                DisplayTipMessage("\n" + ResourceReader.GetString("str_597"));
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;

        }

        /// <summary>
        /// Shows the success text and starts waiting for the device to come back. Reconnecting is
        /// set and a background thread starts: it scans SSIDs in access-point mode and otherwise
        /// checks device availability. timerCheckVersion is then started with the location set to
        /// SetupLocation.enmFirmwareUpdate.
        /// </summary>
        private bool FirmwareUpdateSucceeded()
        {
            try
            {
                labelMessage6.Visible = false;
                labelMessageLast.Visible = false;
                // Skip and its bold label are turned off, so the page cannot be skipped while the
                // device reconnects.
                labelBold2.Visible = false;
                buttonSkip.Enabled = false;
                labelMessage6.ForeColor = System.Drawing.Color.Black;
                labelMessage6.Visible = true;
                labelMessage6.Text = "\n" + ResourceReader.GetString("str_557");
                m_ConfigureHAVADevice.Reconnecting = true;

                if (m_ConfigureHAVADevice.AccessPointMode)
                {
                    // IsBackground lets the process exit without waiting for this thread. Any
                    // earlier thread held in m_thdHAVAState is replaced, not joined.
                    m_thdHAVAState = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcs.ThreadScanSSIDs));
                    m_thdHAVAState.IsBackground = true;
                    m_thdHAVAState.Start();
                }
                else
                {
                    m_thdHAVAState = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcs.IsHavaAvailable));
                    m_thdHAVAState.IsBackground = true;
                    m_thdHAVAState.Start();
                }

                m_Setuplocation = Form1.SetupLocation.enmFirmwareUpdate;
                timerCheckVersion.Start();
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;
        }

        /// <summary>
        /// Shows the lost-connection state in red, together with the reset tip. Of Next, Back and
        /// Exit, only Exit stays enabled. Always returns true.
        /// </summary>
        private bool InstallFirmwareLost()
        {
            try
            {
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonExit.Enabled = true;
                buttonBack.Enabled = false;
                buttonNext.Enabled = false;
                progressBarFirmwareUpdate.Value = 0;
                progressBarFirmwareUpdate.Minimum = 0;
                progressBarFirmwareUpdate.Maximum = 255;
                labelMessage6.Visible = false;
                labelMessage6.Visible = true;
                labelMessage6.ForeColor = System.Drawing.Color.Red;
                labelMessage6.Text = "\n" + ResourceReader.GetString("str_558");
                labelMessageLast.Visible = true;
                labelMessageLast.ForeColor = System.Drawing.Color.Red;
                labelMessageLast.Text = ResourceReader.GetString("str_559") + "\n" + ResourceReader.GetString("str_560");
                DisplayTipMessage(m_strResetTip);
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;
        }

        /// <summary>
        /// Shows a reboot notice when the current user's Volatile Environment key has an
        /// MCERebootRequired value. Only the value's presence is checked, not its content. Always
        /// returns true, whatever button the user clicks.
        /// </summary>
        private bool MCEPrompt()
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
            String rkSubKey = @"Volatile Environment";
            Microsoft.Win32.RegistryKey key = rk.OpenSubKey(rkSubKey);
            if (key != null)
            {
                String strData = null;
                Object objData = key.GetValue(@"MCERebootRequired");
                if (objData != null)
                {
                    DialogResult dRes = ShowMessage(ResourceReader.GetString("str_550"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.MelnoroMessageBox.enmButtons.enmOK);
                }
            }

            return true;
        }

        /// <summary>
        /// Only calls InstallVersion, which already catches and logs its own errors, and always
        /// returns true.
        /// </summary>
        private bool UpdateHavaFirmware()
        {
            try
            {
                InstallVersion();
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
            return true;
        }
        /// <summary>
        /// Runs the program named by the PixiePath registry value with a fixed argument string and
        /// blocks the calling thread until that program exits. A missing key does nothing. An empty
        /// path or any exception is written to the trace output with a time stamp. Always returns
        /// true.
        /// </summary>
        private static bool LaunchPixieApplication()
        {
            try
            {
                Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser;
                String strregKey = @"Software\RalratraMultimedia\HAVA";
                string strPixiePath = "";
                Microsoft.Win32.RegistryKey key = rKey.OpenSubKey(strregKey);

                if (key != null)
                {
                    Object objData = key.GetValue(@"PixiePath");
                    if (objData != null)
                        strPixiePath = objData.ToString();

                    if (strPixiePath.Length > 0)
                    {
                        System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(strPixiePath,
                            "RegDataEntry,serial=12345678912345,Product_ID=45005,ProdName=HAVA,Language=ENU, " +
                            "RegisterPages,RemindDays=0,noserial");

                        // WaitForExit has no timeout, so the caller waits for as long as the
                        // launched program runs.
                        myProcess.WaitForExit();
                    }
                    else
                    {
                        // The stamp fields are not zero-padded; 9 h 5 min 3 s 7 ms prints as
                        // 9:5:3:7.
                        String strError = "HAVA Setup Wizard :Pixie Path not valid : " + strPixiePath
                            + "\tTime : " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString()
                        + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
                        System.Diagnostics.Trace.WriteLine(strError);
                    }
                }
            }
            catch (Exception exc)
            {
                String strError = "HAVA Setup Wizard :" + exc.Message
                    + "\tTime : " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString()
                        + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
                System.Diagnostics.Trace.WriteLine(strError);
            }
            return true;
        }

        /// <summary>
        /// Shows a centred modal LearningBox and returns its button result. Learn and LearnKey
        /// choose their next step from Retry, OK, Abort or Ignore.
        /// </summary>
        private DialogResult ShowLearningMessage(String strText, String strCaption,
            HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons enmButtons)
        {
            HAVAFullSetup.MelnoroMessage.LearningBox LearningBoxObj = new HAVAFullSetup.MelnoroMessage.LearningBox();

            LearningBoxObj.Initialize(strText, strCaption, enmButtons);
            LearningBoxObj.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            return LearningBoxObj.ShowDialog();
        }

        /// <summary>
        /// True only for the three IR timeout codes. The learning loop keeps polling on these
        /// codes, and Learn maps them to result 1.
        /// </summary>
        public bool LearnTimeout(uint errCode)
        {
            if (errCode == HAVA_IR_LEARN_TIMEOUT_1 ||
                errCode == HAVA_IR_LEARN_TIMEOUT_2 ||
                errCode == HAVA_IR_LEARN_TIMEOUT_3)
                return true;

            return false;
        }

        /// <summary>
        /// Polls the device until a pattern for m_key is learned, the registry deadline passes, or
        /// an error other than a timeout occurs. The outcome is left in m_returnValue, m_pattern,
        /// m_patternSize and m_lastIRError, and the UI thread is then asked to close the learning
        /// box.
        /// </summary>
        public void LearnInAThread()
        {
            try
            {
                // This thread uses its own ConfigHAVASrvClass instance rather than
                // m_HAVASrvConfig. An Init2 failure is only logged, and polling still runs.
                HAVASrvConfigLib.ConfigHAVASrvClass havaServerLearn = new HAVASrvConfigLib.ConfigHAVASrvClass();

                if (!havaServerLearn.Init2(m_strDeviceName,
                                           m_HAVAUser,
                                           m_HAVADefaultPassword))
                {
                    LogErrorTrace("Error doing init2() for IR Learning");
                }

                Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser;
                String strregKey = @"Software\RalratraMultimedia\HAVA";
                Microsoft.Win32.RegistryKey key = rKey.OpenSubKey(strregKey);
                // Defaults to 60 seconds. A present, non-empty LearnTimeout registry value
                // replaces it; "30" gives a 30-second deadline.
                uint iLearnTimeout = 60; //seconds
                System.DateTime Tnow;
                System.DateTime Tthen;
                uint lastError;

                if (key != null)
                {
                    String StrData = null;
                    Object objData = key.GetValue(@"LearnTimeout");
                    if (objData != null)
                        StrData = objData.ToString();
                    if ((StrData == null) || (StrData.Length == 0))
                        LogErrorTrace("IR learning timeout information not available.");
                    else
                        iLearnTimeout = System.Convert.ToUInt32(StrData);
                }
                else
                    LogError("Unable to open Registry Subkey for IR learning timeout information.");

                Tnow = System.DateTime.Now;
                Tthen = Tnow.AddSeconds(iLearnTimeout);
                // Each pass stores the success flag and the last IR error in shared fields that
                // Learn reads after the box closes. Polling continues only while nothing is
                // learned, the deadline has not passed and the last error is a timeout code; any
                // other error ends the loop at once.
                do
                {
                    m_returnValue = havaServerLearn.LearnAndGetPattern(m_key, ref m_pattern, ref m_patternSize);
                    Tnow = System.DateTime.Now;
                    havaServerLearn.GetLastIRError(ref m_lastIRError);
                    lastError = (uint)m_lastIRError;

                    // The 1 ms sleep yields between attempts.
                    System.Threading.Thread.Sleep(1);
                }
                while (!m_returnValue && Tthen > Tnow && LearnTimeout(lastError));

                // Closing the dialog on the UI thread ends the ShowDialog call in Learn.
                Form learningBox = m_BigMessageObj;
                // BeginInvoke queues the close without blocking this thread. The box is captured
                // first because each Learn call reassigns m_BigMessageObj. The IsDisposed check
                // skips a box that Learn has already disposed. Closing a modal form this way makes
                // ShowDialog return DialogResult.Cancel, which Learn reads as the worker
                // finishing.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if (!learningBox.IsDisposed)
                        learningBox.Close();
                }));
                LogErrorTrace("Learning Thread ended.");
            }
            catch (Exception exc)
            {
                LogTrace(exc.Message);
                LogError(exc);
            }
        }
        /// <summary>
        /// Learns one IR key and returns a code: 0 means learned, 1 timed out, -2 retry after an
        /// error box, and -1 cancelled or any other ending. m_key must be set before the call. The
        /// method resets the shared flags, starts the learning thread and blocks in the modal box
        /// until the worker or the user closes it.
        /// </summary>
        private int Learn(String command)
        {
            m_threadIRLearning = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcs.LearnThread));
            m_threadIRLearning.IsBackground = true;

            m_BigMessageObj = new HAVAFullSetup.MelnoroMessage.BigLearningBox();
            m_BigMessageObj.Initialize(String.Format(ResourceReader.GetString("str_598"), command.ToUpper()), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.BigLearningBox.enmButtons.enmModeCancel);

            // Both flags are cleared before the thread starts, so values left from the previous
            // key are not read as this key's result.
            m_returnValue = false;
            m_bCloseDialog = false;
            m_threadIRLearning.Start();

            DialogResult learnResult = m_BigMessageObj.ShowDialog();

            // The box is disposed as soon as ShowDialog returns; the worker's queued close checks
            // IsDisposed for this reason.
            m_BigMessageObj.Dispose();

            // On Ignore, this thread polls every millisecond until the learning thread has exited,
            // writing true to m_returnValue while it waits. It then drops the thread reference,
            // and the result is -1.
            if (learnResult == DialogResult.Ignore)
            {
                if (m_threadIRLearning.IsAlive)
                    for (; m_threadIRLearning.IsAlive; System.Threading.Thread.Sleep(1))
                        m_returnValue = true;
                LogErrorTrace("Learning Thread ended externally.");
                m_threadIRLearning = null;
            }
            else
            {
                // A Cancel with m_bCloseDialog unset is read as the worker's close. Success gives
                // 0 and a timeout code gives 1; other errors are logged in hex and show the error
                // box, where Retry gives -2 and OK gives -1.
                if (learnResult == DialogResult.Cancel && !m_bCloseDialog)
                {
                    if (m_returnValue)
                        return 0;

                    LogErrorTrace("LearnAndGetPattern() failed!", "Last IR Error = " + System.Convert.ToString(m_lastIRError, 16));
                    uint lastError = (uint)m_lastIRError;

                    if (LearnTimeout(lastError))
                        return 1;

                    learnResult = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmModeErr);
                    if (learnResult == DialogResult.Retry)
                        return -2;
                    if (learnResult == DialogResult.OK)
                        return -1;
                }
            }
            return -1;
        }
        /// <summary>
        /// Learns the IR pattern for the command selected in either list box, with isLearned
        /// picking the learned list as the source. The command's position in the category's name
        /// list indexes m_iIRLearningCommands to get the key code for Learn. The user is then led
        /// through test, save and retry dialogs until the outer loop sees ok or a cancel returns.
        /// </summary>
        private void LearnKey(bool isLearned)
        {
            String strAdvancedDeviceLTRTypeDetails = m_sAdvancedDeviceLTRTypeDetails[this.comboBoxLearningDeviceCategory.SelectedIndex];
            uint iType = (uint)m_sAdvancedDeviceTypeDetails[this.comboBoxLearningDeviceCategory.SelectedIndex];
            System.Collections.ArrayList IRLearningCommandList = null;
            int index = -1;
            String command = null;

            // If the name list can't be got or the selected text isn't in it, index stays -1 and
            // the method returns without learning.
            if (GetIRLearningCommadArray(iType, ref IRLearningCommandList))
            {
                if (isLearned)
                {
                    index = IRLearningCommandList.IndexOf(listBoxLearnedCommands.Text);
                    command = listBoxLearnedCommands.Text;
                }
                else
                {
                    index = IRLearningCommandList.IndexOf(listBoxCommands.Text);
                    command = listBoxCommands.Text;
                }
            }

            if (index == -1)
                return;
            if (command == null)
                return;

            bool ok = false;
            do
            {
                // This relies on m_iIRLearningCommands being parallel to the command name list.
                m_key = (uint)m_iIRLearningCommands[index];
                int learnResult = Learn(command);
                DialogResult result;
                // -2 learns again, -1 leaves, 0 opens the test/save dialog, and 1 offers a retry
                // after a timeout.
                switch (learnResult)
                {
                    case -2:
                        ok = false;
                        break;
                    case -1:
                        return;
                    case 0:
                        do
                        {
                            // m_bCloseDialog is cleared before each dialog. If it is set while the
                            // dialog is open, the method returns at once without saving.
                            m_bCloseDialog = false;
                            result = ShowLearningMessage(ResourceReader.GetString("str_600"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmMode3);
                            if (m_bCloseDialog)
                                return;

                            // Retry leaves the inner loop because result is not Abort. The outer
                            // loop then learns again, since ok is false.
                            if (result == DialogResult.Retry)
                            {
                                ok = false;
                            }
                            else if (result == DialogResult.Abort)
                            {
                                // Abort sends the learned pattern once as a test. After a
                                // successful send, result stays Abort, so the test/save dialog
                                // appears again. On failure, Retry in the error box resends, while
                                // OK leaves the inner loop and learning starts over.
                                do
                                {
                                    result = DialogResult.Abort;
                                    if (!m_HAVASrvConfig.SendIRPattern((int)m_key, 0, m_pattern, m_patternSize))
                                    {
                                        m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                                        LogErrorTrace("SendIRPattern() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                                        result = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmModeErr);
                                    }

                                } while (result == DialogResult.Retry);
                            }
                            else if (result == DialogResult.Ignore)
                            {
                                // Ignore ends the loop without storing the pattern.
                                ok = true;
                            }
                            else if (result == DialogResult.OK)
                            {
                                // OK stores the pattern on the device for m_key. After a failure,
                                // Retry tries again, and any other answer ends with ok set anyway.
                                do
                                {
                                    result = DialogResult.OK;
                                    if (!m_HAVASrvConfig.SetPattern(20, 0, m_key, m_pattern, m_patternSize))
                                    {
                                        m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                                        LogErrorTrace("SetPattern() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                                        result = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmModeErr);
                                    }
                                } while (result == DialogResult.Retry);  // Try Again
                                ok = true;
                                // A relearned command stays in the learned list, and the selection
                                // moves to the next entry, wrapping to the first.
                                if (isLearned)
                                {
                                    if (((this.listBoxLearnedCommands.SelectedIndex + 1) < listBoxLearnedCommands.Items.Count))
                                        this.listBoxLearnedCommands.SelectedIndex = this.listBoxLearnedCommands.SelectedIndex + 1;
                                    else if (listBoxLearnedCommands.Items.Count > 0)
                                        this.listBoxLearnedCommands.SelectedIndex = 0;
                                    else if (listBoxCommands.Items.Count > 0)
                                        this.listBoxCommands.SelectedIndex = 0;
                                }
                                else
                                {
                                    // A newly learned command moves from the unlearned list to the
                                    // learned list, and the same index is reselected, which is now
                                    // the following command. With A, B, C and B (index 1) learned,
                                    // the list becomes A, C and index 1 selects C. Learning C
                                    // (index 2) leaves 2 items, so 3 <= 2 fails and index 0 is
                                    // selected.
                                    int iSelIndex = this.listBoxCommands.SelectedIndex;

                                    listBoxCommands.Items.Remove(command);
                                    listBoxLearnedCommands.Items.Add(command);

                                    if (iSelIndex + 1 <= listBoxCommands.Items.Count)
                                        this.listBoxCommands.SelectedIndex = iSelIndex;
                                    else if (listBoxCommands.Items.Count > 0)
                                        this.listBoxCommands.SelectedIndex = 0;
                                    else if (listBoxLearnedCommands.Items.Count > 0)
                                        this.listBoxLearnedCommands.SelectedIndex = 0;
                                }

                                if (listBoxLearnedCommands.Items.Count > 0)
                                    buttonClearAll.Enabled = true;
                                else
                                    buttonClearAll.Enabled = false;
                            }
                        } while (result == DialogResult.Abort);
                        break;
                    // After a timeout, Retry learns again and Ignore ends. Any other answer also
                    // learns again, because ok is always false when this case is reached.
                    case 1:
                        result = ShowLearningMessage(ResourceReader.GetString("str_601"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmMode2);
                        if (result == DialogResult.Retry)
                            ok = false;
                        else if (result == DialogResult.Ignore)
                            ok = true;
                        break;
                }
            } while (!ok);
        }

        /// <summary>
        /// Rebuilds both command lists for the chosen device category. The category's type is set
        /// as the learned device and the device's stored pattern list is read. Each command goes to
        /// the learned list if its key code appears in that pattern list, and to the unlearned list
        /// otherwise. Error boxes offering a retry appear only while m_bFillData is set; otherwise
        /// each device call is made once and failures are only logged.
        /// </summary>
        private void comboBoxLearningDeviceCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBoxLearningDeviceCategory.SelectedIndex != -1)
            {
                String strAdvancedDeviceLTRTypeDetails = m_sAdvancedDeviceLTRTypeDetails[this.comboBoxLearningDeviceCategory.SelectedIndex];
                uint iType = (uint)m_sAdvancedDeviceTypeDetails[this.comboBoxLearningDeviceCategory.SelectedIndex];

                DialogResult result = DialogResult.None;
                do
                {
                    result = DialogResult.None;
                    String Vendor = "";
                    String Model = "";

                    int select = (int)iType;
                    // The type is passed through select, with empty vendor and model strings.
                    if (m_HAVASrvConfig.SetLearnedDevice(20, 0, ref Vendor, ref Model, ref select))
                    {
                    }
                    else
                    {
                        m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                        LogErrorTrace("SetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                        if (m_bFillData)
                            result = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmModeErr);
                    }
                } while (result == DialogResult.Retry);

                // Both lists are cleared before the pattern read. If asPatternList stays empty,
                // every command lands in the unlearned list.
                String asPatternList = "";
                this.listBoxCommands.Items.Clear();
                this.listBoxLearnedCommands.Items.Clear();
                result = DialogResult.None;
                do
                {
                    result = DialogResult.None;
                    if (m_HAVASrvConfig.GetPatternList(20, 0, ref asPatternList))
                    {
                    }
                    else
                    {
                        m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                        LogErrorTrace("GetPatternList() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                        if (m_bFillData)
                            result = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), HAVAFullSetup.MelnoroMessage.LearningBox.enmButtons.enmModeErr);
                    }
                } while (result == DialogResult.Retry);

                System.Collections.ArrayList IRLearningCommandList = null;
                if (!GetIRLearningCommadArray(iType, ref IRLearningCommandList))
                    LogErrorTrace("Error getting IR commands Array");
                else
                {

                    // Each character of asPatternList is one stored key code. Characters with
                    // codes 5 and 16 mark the commands whose codes are 5 and 16 as learned.
                    char[] charArray = asPatternList.ToCharArray();
                    uint tempChar;

                    // Every command is checked against every pattern character.
                    for (int i = 0; i < m_iIRLearningCommands.Count; i++)
                    {
                        // The loop counts over m_iIRLearningCommands but reads names from
                        // IRLearningCommandList at the same index, so the two lists must be
                        // parallel. Commands with empty names are skipped.
                        String command = IRLearningCommandList[i].ToString();
                        if (command.Length < 1)
                            continue;

                        bool found = false;
                        for (int j = 0; j < asPatternList.Length; j++)
                        {
                            tempChar = Convert.ToUInt32(charArray[j]);
                            if (m_iIRLearningCommands[i].Equals(tempChar))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (found)
                            this.listBoxLearnedCommands.Items.Add(IRLearningCommandList[i]);
                        else
                            this.listBoxCommands.Items.Add(IRLearningCommandList[i]);
                    }
                    // The unlearned list gets the first selection. When both lists are empty, the
                    // selections are cleared and the learn, test and clear buttons are disabled.
                    if (this.listBoxCommands.Items.Count > 0)
                        this.listBoxCommands.SelectedIndex = 0;
                    else if (this.listBoxLearnedCommands.Items.Count > 0)
                        this.listBoxLearnedCommands.SelectedIndex = 0;
                    else
                    {
                        this.listBoxCommands.SelectedIndex = -1;
                        this.listBoxLearnedCommands.SelectedIndex = -1;
                        this.buttonLearn.Enabled = false;
                        this.buttonLearnTest.Enabled = false;
                        this.buttonClear.Enabled = false;
                        this.buttonClearAll.Enabled = false;
                    }
                    if (this.listBoxLearnedCommands.Items.Count > 0)
                        this.buttonClearAll.Enabled = true;
                    else
                        this.buttonClearAll.Enabled = false;

                    // Only for the custom learned IR type does the channel-tuning tab depend on
                    // the learned device. A selection of 0, 1, 3 or 4 from GetLearnedDevice
                    // enables the tab; anything else, including -1 if the call leaves iSelect
                    // unchanged, disables it.
                    if (this.comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
                    {
                        int iSelect = -1;
                        String asVendor = "";
                        String asModel = "";
                        if (m_HAVASrvConfig.GetLearnedDevice(20, 0, ref asVendor, ref asModel, ref iSelect))
                        {
                        }
                        else
                        {
                            m_HAVASrvConfig.GetLastIRError(ref m_lastIRError);
                            LogErrorTrace("GetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
                        }
                        switch (iSelect)
                        {
                            case 0:
                            case 1:
                            case 3:
                            case 4:
                                tabPageIRChannelTunning.Enabled = true;
                                break;
                            default:
                                tabPageIRChannelTunning.Enabled = false;
                                break;
                        }
                        this.tabControlAdvancedVideoSettings.Refresh();//correct background flaw
                    }
                }
            }
        }

        /// <summary>
        /// Selecting an unlearned command clears the learned selection and turns off Test and
        /// Clear, which are enabled only for learned commands. Setting the other list to -1 fires
        /// its handler, and that handler's -1 guard stops the two handlers from triggering each
        /// other in a loop.
        /// </summary>
        private void listBoxCommands_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.listBoxCommands.SelectedIndex != -1)
            {
                this.listBoxLearnedCommands.SelectedIndex = -1;
                this.buttonLearnTest.Enabled = false;
                this.buttonClear.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the unlearned handler: a learned selection clears the other list and enables
        /// Test and Clear.
        /// </summary>
        private void listBoxLearnedCommands_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.listBoxLearnedCommands.SelectedIndex != -1)
            {
                this.listBoxCommands.SelectedIndex = -1;
                this.buttonLearnTest.Enabled = true;
                this.buttonClear.Enabled = true;
            }
        }
    }
}
