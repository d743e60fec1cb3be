/*
 * Validates the wireless settings a user enters in the setup wizard, checks that the PC's Wi-Fi
 * adapter is associated with the expected access point, starts a background search for the device,
 * and builds several wizard pages (Wi-Fi check, video password, IR device test). The page builders
 * reset the controls, fill labels from ResourceReader, set button visibility and enabled state,
 * set a dialog ID and record the page in m_Setuplocation. The validators run their checks in a
 * fixed order and stop at the first failure: they show a message, focus the offending control and
 * return false. On success they leave the results in shared fields (m_sNewKey, m_iNewKeyLen,
 * m_sWepSSID, m_lBand, m_lChannel and the DHCP/DNS/channel flags) for other code to apply. Nearly
 * every method catches exceptions, logs them through LogTrace and LogError, and still returns its
 * normal value, so a thrown error usually looks the same to the caller as success.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using HAVAFullSetup.MelnoroMessage;
using Microsoft.Win32;

namespace HAVAFullSetup
{
   public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
   {
      /// <summary>
      /// Builds the Wi-Fi check page: after InitializeControls resets the form, it fills the title
      /// and three message labels, shows all five buttons and enables Next, Exit and Back. Skip and
      /// Retry are made visible, but their Enabled state is not set here.
      /// </summary>
      private bool Network_CheckWiFiSettingsWPA()
      {
         try
         {
            //Display test message GUI
            this.InitializeControls();

            this.labelTitle.Text = ResourceReader.GetString("str_589");

            this.labelMessage.Text = ResourceReader.GetString("str_590");

            labelMessage3.Text = ResourceReader.GetString("str_595");

            labelMessage3.Visible = true;

            // Each message gets its own bold label, labelBold here and labelBold2 below, so the
            // two makeSubstringBold calls don't share one overlay.
            makeSubstringBold(this.labelMessage3, this.labelBold, ResourceReader.GetString("str_back"));

            labelMessage6.Text = ResourceReader.GetString("str_588");

            labelMessage6.Visible = true;

            makeSubstringBold(this.labelMessage6, this.labelBold2, ResourceReader.GetString("str_next"));


            this.buttonNext.Visible = true;
            this.buttonExit.Visible = true;
            this.buttonBack.Visible = true;
            this.buttonSkip.Visible = true;
            this.buttonRetry.Visible = true;

            this.buttonNext.Enabled = true;
            this.buttonExit.Enabled = true;
            this.buttonBack.Enabled = true;

            this.SetDialogID(36);

            //NEW: mark the active formin any situation
            m_Setuplocation = SetupLocation.enmCheckWiFiSettings;

            // The F1 help topic is tied to this page; the other page builders change it when they
            // take over the form.
            helpProvider1.SetHelpKeyword(this, "testwifi.htm");
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         // Returns true even when an exception was caught, so the caller can't detect a failure
         // from the return value.
         return true;
      }

      /// <summary>
      /// Body of the thread started by CheckHAVAasClient. It reads m_bApplyWaitTime, which must be
      /// set before the thread starts, and writes the search result to m_bHAVADeviceAvailable. If
      /// CheckHAVAAvailable throws, the flag keeps the false value the starter set.
      /// </summary>
      private void ThreadHAVAAsClient()
      {
         try
         {
            m_bHAVADeviceAvailable = CheckHAVAAvailable(m_bApplyWaitTime, true);
         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }
      }


      /// <summary>
      /// Starts the device search without waiting for it. The result is not returned; it appears
      /// later in m_bHAVADeviceAvailable. The page location changes to enmHAVAAsClient and
      /// timerCheckVersion is started right after the thread launches.
      /// </summary>
      private bool CheckHAVAasClient(bool bApplyWaitTime)
      {
         try
         {
            // Go through the process of finding HAVA
            m_bHAVADeviceAvailable = false;
            // Must be assigned before Start, because ThreadHAVAAsClient reads this field and not a
            // parameter.
            m_bApplyWaitTime = bApplyWaitTime;

            m_thdHAVAAsClient = new System.Threading.Thread(ThreadHAVAAsClient);
            // A background thread does not keep the process alive, so closing the wizard does not
            // wait for the search to finish.
            m_thdHAVAAsClient.IsBackground = true;
            m_thdHAVAAsClient.Start();

            m_Setuplocation = SetupLocation.enmHAVAAsClient;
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
      /// Sends the IR tuner mapping: the current input as an int when the MAP MCE box is checked,
      /// otherwise -1. A failed call is only logged; the method always returns true.
      /// </summary>
      private bool CheckMapMCEInputs()
      {
         try
         {
            if (checkBoxMAPMCE.Checked == true)
            {
               if (!m_HAVASrvConfig.IRMapTuner((int)m_CurrentInput))
               {
                  LogError("IRMapTuner Failed");
               }
            }
            else
            {
               // No input
               if (!m_HAVASrvConfig.IRMapTuner(-1))
               {
                  LogError("IRMapTuner Failed");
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
      /// 
      /// </summary>
      /// <returns></returns>
      private bool CheckEnterWifiSettingsInputs()
      {
         // Checks run in this order: the SSID is non-empty; if WEP is chosen, the key and
         // confirmation are present and equal and the key's normalized length is 5 or 13; a band
         // is selected; a channel is selected. On success it stores the band, the channel and the
         // channel, DHCP and auto-DNS flags.
         try
         {
            ClearTipArea();

            if (textBoxAccessPointSSID.Text.Length == 0)
            {
               DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_167"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
               textBoxAccessPointSSID.Focus();
               return false;
            }

            // Cleared here so that it stays empty unless the WEP branch below assigns it; an SSID
            // from an earlier pass isn't carried over.
            m_sWepSSID = "";

            if (radioButtonWEP.Checked == true)
            {
               if (textBoxKey.Text.Length == 0)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_168"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  textBoxKey.Focus();
                  return false;
               }

               if (textBoxConfirmKey.Text.Length == 0)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_169"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  textBoxConfirmKey.Focus();
                  return false;
               }


               if (textBoxKey.Text != textBoxConfirmKey.Text)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_170"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  // On a mismatch both boxes are cleared, so the user has to type the key twice
                  // again.
                  textBoxKey.Text = "";
                  textBoxConfirmKey.Text = "";
                  textBoxKey.Focus();

                  return false;
               }

               // iKeylen is passed by value and is always 0; the checked key and its length come
               // back only through the two ref fields.
               int iKeylen = 0;
               m_sNewKey = "";
               m_iNewKeyLen = 0;

               m_HAVAConfig.CheckKeySize(textBoxKey.Text, iKeylen, ref m_sNewKey, ref m_iNewKeyLen);

               // Only a normalized length of 5 or 13 passes. For example, a returned length of 8
               // shows m_strInvalidKeyMessage both as a message box and through
               // DisplayErrorMessage, then clears both key boxes.
               if (m_iNewKeyLen != 5 && m_iNewKeyLen != 13)
               {
                  DialogResult dlgres = ShowMessage(m_strInvalidKeyMessage, ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK, true);

                  DisplayErrorMessage(m_strInvalidKeyMessage);

                  textBoxKey.Text = "";
                  textBoxConfirmKey.Text = "";
                  textBoxKey.Focus();

                  return false;
               }

               // The WEP SSID comes from the network list or the broadcast SSID box, depending on
               // the radio button, not from textBoxAccessPointSSID, which is only checked for
               // being non-empty.
               if (radioButtonAvailableNetworks.Checked == true)
                  m_sWepSSID = comboBoxSSID23.Text;
               else
                  m_sWepSSID = textBoxBroadcastSSID.Text;
            }

            // A SelectedIndex of -1 means no item was picked from the list.
            if (comboBoxWIFISettingsBand.SelectedIndex == -1)
            {
               DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_172"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
               comboBoxWIFISettingsBand.Focus();

               return false;
            }

            // m_lBand is set before the channel check, so it stays updated even when the channel
            // check fails next.
            Selectband(comboBoxWIFISettingsBand.Text);

            if (comboBoxWIFISettingsChannel.SelectedIndex == -1)
            {
               DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_173"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
               comboBoxWIFISettingsChannel.Focus();

               return false;
            }

            string strSel = comboBoxWIFISettingsChannel.Text;
            int lChannel = 0;
            // Convert.ToInt32 throws on text that isn't a number. The catch below then logs it and
            // the method returns true with m_lChannel and the three flags unchanged.
            lChannel = Convert.ToInt32(strSel);

            m_lChannel = lChannel;
            // This page applies a channel and DHCP with automatic DNS;
            // CheckEnterWifiSettingsInputs23 clears m_bSetChannel instead.
            m_bSetChannel = true;
            m_bConfigureDHCP = true;
            m_bAutoDNS = true;
         }

         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         return true;
      }

      /// <summary>
      /// 
      /// </summary>
      /// <param name="strBand"></param>
      /// <returns></returns>
      private bool Selectband(string strBand)
      {
         try
         {
            // Maps the band text by exact, case-sensitive match: m_strAuto gives 0, "A" gives 1,
            // "G" gives 3, and any other text, including an empty one, gives -1. For example, "g"
            // gives -1. Always returns true.
            if (strBand == m_strAuto)
               m_lBand = 0;
            else if (strBand == "A")
               m_lBand = 1;
            else if (strBand == "G")
               m_lBand = 3;
            else
               m_lBand = -1;
         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }


         return true;
      }

      /// <summary>
      /// 
      /// </summary>
      /// <param name="strAscii"></param>
      /// <param name="strHex"></param>
      /// <returns></returns>
      private bool AsciiToHex(string strAscii, ref string strHex)
      {
         // Each character becomes its UInt16 code in uppercase hex with at least two digits, so
         // "AB" gives "4142" (length 4 = 2 × 2, true). A character above 0xFF gives three or four
         // digits, which breaks the length check and returns false. An empty input gives "" and
         // true. There is no try block, so a null input throws to the caller.
         strHex = "";

         for (int leni = 0; leni < strAscii.Length; leni++)
            strHex += Convert.ToUInt16(strAscii[leni]).ToString("X2");

         if (strHex.Length == (2 * strAscii.Length))
            return true;
         else
            return false;
      }

      /// <summary>
      /// 
      /// </summary>
      /// <param name="strHex"></param>
      /// <returns></returns>
      private bool IsHex(string strHex)
      {
         // Returns false at the first character that is neither a digit nor a-f/A-F. An empty
         // string returns true. Char.IsDigit also accepts Unicode decimal digits outside 0-9.
         for (int iLen = 0; iLen < strHex.Length; iLen++)
            if (
                 (!Char.IsDigit(strHex[iLen])) &&
                 (strHex[iLen] != 'a') && (strHex[iLen] != 'A') &&
                 (strHex[iLen] != 'b') && (strHex[iLen] != 'B') &&
                 (strHex[iLen] != 'c') && (strHex[iLen] != 'C') &&
                 (strHex[iLen] != 'd') && (strHex[iLen] != 'D') &&
                 (strHex[iLen] != 'e') && (strHex[iLen] != 'E') &&
                 (strHex[iLen] != 'f') && (strHex[iLen] != 'F')
                 )
               return false;

         return true;
      }

      /// <summary>
      /// 
      /// </summary>
      /// <returns></returns>
      private bool CheckEnterWifiSettingsInputs23()
      {
         // Validates the alternate Wi-Fi page (the controls ending in 23): the SSID source, the
         // security type the network reports, the WEP or WPA key rules, and the band. For WEP or
         // WPA it ends with a confirmation dialog. Unlike CheckEnterWifiSettingsInputs, it does
         // not check a channel selection.
         try
         {
            ClearTipArea();

            if (radioButtonAvailableNetworks.Checked == true)
            {
               if (comboBoxSSID23.Text.Length == 0)
               {
                  // An empty SSID shows no message box; labelMessage turns red to point at the
                  // instruction, and the combo box gets focus.
                  labelMessage.ForeColor = System.Drawing.Color.Red;
                  comboBoxSSID23.Focus();
                  return false;
               }

               //Get SSIDInfo returns the SecurityType of the SSID
               uint dwSecurityType = 0;
               this.GetSSIDInfo(comboBoxSSID23.Text, ref dwSecurityType);
               // A reported security type of 1 is rejected unless WEP or WPA is selected, and 3
               // unless WPA is selected. The matching radio button is checked for the user and
               // false is returned, so they see the change before pressing Next again. If
               // GetSSIDInfo leaves the value at 0, neither check fires.
               if (dwSecurityType == 1 && !radioButtonWEP23.Checked && !radioButtonWIFISettings23WPA.Checked)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_174"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  radioButtonWEP23.Checked = true;
                  return false;
               }
               if (dwSecurityType == 3 && !radioButtonWIFISettings23WPA.Checked)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_174"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  radioButtonWIFISettings23WPA.Checked = true;
                  return false;
               }

            }
            else
            {
               if (textBoxBroadcastSSID.Text.Length == 0)
               {
                  labelMessage.ForeColor = System.Drawing.Color.Red;
                  textBoxBroadcastSSID.Focus();
                  return false;
               }

            }

            m_sWepSSID = "";

            // WEP selected
            if (radioButtonWEP23.Checked == true)
            {
               if (textBoxKey23.Text.Length == 0)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_175"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  textBoxKey23.Focus();
                  return false;
               }

               if (textBoxConfirmKey23.Text.Length == 0)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_176"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  textBoxConfirmKey23.Focus();
                  return false;
               }


               if (textBoxKey23.Text != textBoxConfirmKey23.Text)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_177"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  textBoxKey23.Text = "";
                  textBoxConfirmKey23.Text = "";
                  textBoxKey23.Focus();

                  return false;
               }

               int iKeylen = 0;
               m_sNewKey = "";
               m_iNewKeyLen = 0;

               // Ten or 26 hex characters go through CheckKeySize; a key of exactly 5 or 13
               // characters is taken as typed. For example, "abcde" is hex but has length 5, so it
               // is used literally. A 10-character key that isn't hex matches neither branch,
               // leaves the length at 0 and is rejected below.
               if (IsHex(textBoxKey23.Text) && (textBoxKey23.Text.Length == 10 || textBoxKey23.Text.Length == 26))
               {
                  m_HAVAConfig.CheckKeySize(textBoxKey23.Text, iKeylen, ref m_sNewKey, ref m_iNewKeyLen);
               }
               else if (textBoxKey23.Text.Length == 5 || textBoxKey23.Text.Length == 13)
               {
                  m_sNewKey = textBoxKey23.Text;
                  m_iNewKeyLen = textBoxKey23.Text.Length;
               }

               if (m_iNewKeyLen != 5 && m_iNewKeyLen != 13)
               {
                  DialogResult dlgres = ShowMessage(m_strInvalidKeyMessage, ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK, true);

                  DisplayErrorMessage(m_strInvalidKeyMessage);

                  textBoxKey23.Text = "";
                  textBoxConfirmKey23.Text = "";
                  textBoxKey23.Focus();

                  return false;
               }

               if (radioButtonAvailableNetworks.Checked == true)
                  m_sWepSSID = comboBoxSSID23.Text;
               else
                  m_sWepSSID = textBoxBroadcastSSID.Text;
            }


            // The WPA branch has no separate empty check; an empty key has length 0 and fails the
            // 8-64 range test below.
            if (radioButtonWIFISettings23WPA.Checked == true)
            {
               if (textBoxKey23.Text != textBoxConfirmKey23.Text)
               {
                  DialogResult dlgres = ShowMessage(ResourceReader.GetString("str_177"), ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK);
                  textBoxKey23.Text = "";
                  textBoxConfirmKey23.Text = "";
                  textBoxKey23.Focus();

                  return false;
               }

               // The typed key is stored as is first; only a 64-character hex key is replaced
               // below.
               m_sNewKey = textBoxKey23.Text;
               m_iNewKeyLen = textBoxKey23.Text.Length;

               // Accepts 8 to 64 characters, except 64 characters that are not all hex. For
               // example, a 20-character passphrase passes, while 7 characters, 65 characters, or
               // 64 characters containing 'g' are rejected and both boxes are cleared.
               if ((IsHex(textBoxKey23.Text) == false && m_iNewKeyLen == 64) || (m_iNewKeyLen < 8 || m_iNewKeyLen > 64))
               {
                  DialogResult dlgres = ShowMessage(m_strInvalidWPAKeyMessage, ResourceReader.GetString("str_inperr"), MelnoroMessageBox.enmButtons.enmOK, true);

                  DisplayErrorMessage(m_strInvalidWPAKeyMessage);

                  textBoxKey23.Text = "";
                  textBoxConfirmKey23.Text = "";
                  textBoxKey23.Focus();

                  return false;
               }

               // A 64-character hex key replaces the raw text with whatever CheckKeySize returns
               // in m_sNewKey and m_iNewKeyLen.
               if (IsHex(textBoxKey23.Text) == true && m_iNewKeyLen == 64)
               {
                  int iKeylen = 0;
                  m_sNewKey = "";
                  m_iNewKeyLen = 0;

                  m_HAVAConfig.CheckKeySize(textBoxKey23.Text, iKeylen, ref m_sNewKey, ref m_iNewKeyLen);
               }

               if (radioButtonAvailableNetworks.Checked == true)
                  m_sWepSSID = comboBoxSSID23.Text;
               else
                  m_sWepSSID = textBoxBroadcastSSID.Text;
            }

            // The band is taken without a selection check; text that matches no case makes m_lBand
            // -1. m_bSetChannel is cleared and m_lChannel is not touched on this page.
            Selectband(comboBoxWIFISettings23Band.Text);
            m_bSetChannel = false;

            // Only secured networks get the OK/Cancel warning: str_629 with a leading newline for
            // WEP, str_631 for WPA. Open networks skip it and return true.
            if (radioButtonWIFISettings23WPA.Checked || radioButtonWEP23.Checked)
            {
               string ttlWarning1 = ResourceReader.GetString("wizard_name");
               string msg1 = "\n" + ResourceReader.GetString("str_629");
               if (radioButtonWIFISettings23WPA.Checked)
               {
                  msg1 = ResourceReader.GetString("str_631");
               }

               WarningBox dlgWarning = new WarningBox();
               dlgWarning.Initialize(msg1, ttlWarning1, WarningBox.enmButtons.enmModeOk_Cancel);

               dlgWarning.StartPosition = FormStartPosition.Manual;
               // The dialog is placed at a fixed offset of 130, 160 from this form's top-left
               // corner instead of the default position.
               dlgWarning.SetBounds(Location.X + 130, Location.Y + 160, dlgWarning.Width, dlgWarning.Height);
               DialogResult dlgres = dlgWarning.ShowDialog();

               // Any result other than OK or Yes, such as Cancel or closing the box, stops
               // validation with false.
               if (dlgres != DialogResult.OK && dlgres != DialogResult.Yes)
               {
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
      /// If the PC is already on m_strHomeNetwork (checked once, with no reconnect), it sets
      /// m_bCheckHAVANetwork, fills in the default password when none is set, and starts the
      /// background device search with the wait time enabled. Otherwise it switches to the manual
      /// connection path. Both paths return true; false comes only from a caught exception.
      /// </summary>
      private bool Network_ConnectNetwork()
      {
         try
         {
            bool bFoundHAVA = CheckPCConnectedToAccessPoint(m_strHomeNetwork, false);
            if (bFoundHAVA == true)
            {
               m_bCheckHAVANetwork = true;

               // Checking for null first keeps Length from throwing on an unset password.
               if (m_HAVAPassword == null || m_HAVAPassword.Length < 1)
                  this.m_HAVAPassword = m_HAVADefaultPassword;

               CheckHAVAasClient(true);
            }
            else
               Network_ConnectManually();

            return true;

         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         return false;
      }

      /// <summary>
      /// Validate that the wifi card association and authentication are established
      /// if timeout value is reached return false
      /// </summary>
      /// <param name="sWiFiCardName"></param>
      /// <returns></returns>
      private bool ValidateWiFiConnected(string sWiFiCardName, int iTimeOut)
      {
         try
         {
            // A null or empty adapter name returns true right away, with no polling.
            if (sWiFiCardName == null
               || sWiFiCardName == string.Empty)
            {
               return true;
            }

            LogTrace("Verifying WiFi got connected ");
            LogTrace("ValidateWiFiConnected");
            LogTrace(sWiFiCardName);

            DateTime now = DateTime.Now;
            // The deadline is now plus iTimeOut ms; with 5000 the loop runs about ten times at 500
            // ms each, plus the time each check takes. A timeout of zero or less never enters the
            // loop and returns false.
            DateTime loop = now.AddMilliseconds(iTimeOut);

            // The adapter is polled every 500 ms until iTimeOut ms have passed. Reaching the
            // timeout without a connection returns false, as does an adapter lookup failure.
            bool bConnected = false;
            while (loop > DateTime.Now)
            {
               bool bWiFiConnected = true;

               // The function now returns FALSE if the adapter can't be found
               if (m_HAVAConfig.IsAdapterConnected(sWiFiCardName, ref bWiFiConnected) == false)
               {
                  LogTrace("IsAdapterConnected Error");
                  // Records the failure location in m_ThrdCurrentLocation before returning, so the
                  // adapter-lookup failure can be told apart from a plain timeout, which leaves
                  // the field unchanged.
                  m_ThrdCurrentLocation = SetupLocation.enmHAVASSIDAcessPointConnectionFailed;

                  return false;
               }

               if (bWiFiConnected == true)
               {
                  LogTrace("WiFi Connected");
                  bConnected = true;
                  break;
               }
               else
               {
                  LogTrace("WiFi not Connected");
               }

               Thread.Sleep(500);
            }

            if (!bConnected)
            {
               LogTrace("WiFi not Connected before timeout");
               return false;
            }
         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         // Reached on a successful break, and also after a caught exception, so an exception
         // inside the loop yields true.
         return true;
      }

      /// <summary>
      /// Returns true only if the adapter connects within the timeout, the PC is on strHomeSsid
      /// (with one reconnect attempt), the IP renewal succeeds (with one reconnect and a second
      /// renewal on failure), and a final SSID check passes. Any other outcome, including an
      /// exception, returns false.
      /// </summary>
      private bool ValidateWiFiConnectedSevere(string sWiFiCardName, int iTimeOut, string strHomeSsid)
      {
         try
         {
            if (ValidateWiFiConnected(sWiFiCardName, iTimeOut)
               && CheckPCConnectedToAccessPoint(strHomeSsid, true))
            {
               bool bWiFiConnected = false;

               if (!ForceRenewIPAddress(ref bWiFiConnected))
               {
                  LogTrace("ValidateWiFiConnectedSevere: ForceRenewIPAddress FAILED");

                  if (!ConnectToAccessPoint(strHomeSsid))
                  {
                     return false;
                  }

                  if (!ForceRenewIPAddress(ref bWiFiConnected))
                  {
                     LogTrace("ValidateWiFiConnectedSevere: ForceRenewIPAddress FAILED twice");
                     return false;
                  }
               }

               // bWiFiConnected being false after a successful renewal is only logged and does not
               // fail the check.
               if (!bWiFiConnected)
               {
                  LogTrace("ValidateWiFiConnectedSevere: ForceRenewIPAddress returned !WiFiConnected");
               }

               // Checked again because the renewal and any reconnect above can change which
               // network the adapter is on.
               if (!CheckPCConnectedToAccessPoint(strHomeSsid, true))
               {
                  LogTrace("ValidateWiFiConnectedSevere: CheckPCConnectedToAccessPoint(" + strHomeSsid + ") FAILED");
                  return false;
               }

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

      /// <summary>
      /// Returns true only when the name contains that exact adapter text, compared
      /// case-sensitively; a null name returns false.
      /// </summary>
      private bool IsWiFiCardBlocked(string sCardName)
      {
         if (sCardName != null
            && -1 != sCardName.IndexOf("Intel(R) PRO/Wireless 3945ABG"))
         {
            LogTrace("IsWiFiCardBlocked(" + sCardName + ") TRUE");

            return true;
         }

         return false;
      }

      private bool CheckPCConnectedToAccessPoint(string strAccessPoint, bool bRetry)
      {
         try
         {
            LogTrace("CheckPCConnectedToAccessPoint");

            // The adapter name is looked up once and cached in m_sWiFiCardName for later calls. If
            // the lookup yields null, the field stays null and the lookup repeats on the next
            // call.
            if (m_sWiFiCardName == null)
            {
               String sCardName = null;

               IsWiFiCardAvailable(ref sCardName, false);

               m_sWiFiCardName = sCardName;

               LogTrace("WiFiCard Name");
               LogTrace(sCardName);
            }

            string strActiveSSID = null;

            strActiveSSID = m_HAVAConfig.GetActiveSSID(m_sWiFiCardName);

            LogTrace("Compare to : " + strAccessPoint);
            LogTrace("ActiveSSID : " + strActiveSSID);

            // The null test makes sure a missing active SSID never counts as a match, even when
            // strAccessPoint is null too.
            if (strActiveSSID != null
                && strActiveSSID == strAccessPoint)
            {
               return true;
            }
            else
            {
               // Only with bRetry does a mismatch lead to a ConnectToAccessPoint attempt; a
               // successful connect counts as connected without reading the SSID again.
               if (bRetry)
               {
                  LogTrace("Current SSID is : " + strActiveSSID
                         + " Trying to connect to : " + strAccessPoint + "...");

                  if (ConnectToAccessPoint(strAccessPoint))
                  {
                     LogTrace("Reconnected to " + strAccessPoint + "!!!");
                     return true;
                  }
                  else
                  {
                     LogTrace("Failed to reconnect to " + strAccessPoint + "!!!");
                  }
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

      /// <summary>
      /// Clean anything needed
      /// </summary>
      /// <param name="bDestroyGraph"></param>
      /// <returns></returns>
      private bool UninitializeTabSettings(bool bDestroyGraph)
      {
         try
         {
            // Only the video and advanced video tabs stop their graph; any other tab leaves
            // nothing to clean up, and the method always returns true.
            switch (m_CurrentTab)
            {
               case CurrentTab.enmTabVideo: StopGraph(bDestroyGraph);
                  break;
               case CurrentTab.enmAdvancedVideo: StopGraph(bDestroyGraph);
                  break;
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
      /// 
      /// </summary>
      /// <returns></returns>
      private bool VideoTab()
      {
         try
         {
            // The current page is saved before leaving so the previous location can be restored.
            m_PrevSetuplocation = m_Setuplocation;

            // Must run before m_CurrentTab is changed, because UninitializeTabSettings reads it to
            // decide whether the outgoing tab's graph needs stopping.
            UninitializeTabSettings(true);

            m_CurrentTab = CurrentTab.enmTabVideo;

            WriteRegistryLaunchPlayer(1);

            Video_DisplayVideo();
         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         return true;
      }

      private static bool LaunchApplication(ref System.Resources.ResourceManager rm)
      {
         try
         {
            // Reads RebootRequired under HKCU\Volatile Environment. A missing key or value allows
            // launch (true); a value that converts to true shows str_549 and returns false.
            RegistryKey registryKey = Registry.CurrentUser;
            String keyName = "Volatile Environment";

            bool bReboot = false;

            RegistryKey key = registryKey.OpenSubKey(keyName);
            if (key != null)
            {

               Object objValue = key.GetValue(@"RebootRequired");
               // Convert.ToBoolean accepts "True"/"False" strings and numeric values, where any
               // non-zero number is true. A string such as "1" throws, is caught below, and the
               // method returns true.
               if (objValue != null)
                  bReboot = Convert.ToBoolean(objValue);

               if (bReboot)
               {
                  System.Windows.Forms.MessageBox.Show(rm.GetString("str_549"), rm.GetString("wizard_name"));

                  return false;
               }
            }

            return true;
         }
         catch (Exception ex)
         {
            string log = "HAVA Setup Wizard :" + ex.Message;
            // The timestamp is written as hour:minute:second:millisecond with no zero padding, for
            // example 9:5:3:7.
            log += "\tTime : " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
            Trace.WriteLine(log);
         }

         return true;
      }

      /// <summary>
      /// Builds the video password page: the message with a bold Next, the password tip and the
      /// password panel. All five buttons are shown, but only Exit and Next are enabled here.
      /// </summary>
      private bool Video_CheckPassword()
      {
         try
         {
            //Display test message GUI
            this.InitializeControls();

            this.labelTitle.Text = ResourceReader.GetString("str_179");

            this.labelMessage2.Text = ResourceReader.GetString("str_180");

            this.labelMessage2.Visible = true;

            makeSubstringBold(this.labelMessage2, this.labelBold, ResourceReader.GetString("str_next"));


            DisplayTipMessage(m_strPasswordTip);

            //Display video password panel
            this.panelVideoPassword.Visible = true;


            this.buttonNext.Visible = true;
            this.buttonExit.Visible = true;
            this.buttonSkip.Visible = true;
            this.buttonRetry.Visible = true;
            this.buttonBack.Visible = true;

            this.buttonExit.Enabled = true;
            this.buttonNext.Enabled = true;

            this.SetDialogID(47);

            //NEW: mark the active formin any situation
            m_Setuplocation = SetupLocation.enmVideo_CheckPassword;

         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         return true;
      }

      // this step forces user to validate password
      private bool CheckVideoCheckPasswordInputs()
      {
         try
         {
            // An empty password turns the message red, applies the bold Next again and focuses the
            // box, but still returns true. It differs from a filled-in password only in that
            // Video_DisplayVideo is not called.
            if (textBoxPassword.Text.Length == 0)
            {
               labelMessage2.ForeColor = System.Drawing.Color.Red;
               makeSubstringBold(this.labelMessage2, this.labelBold, ResourceReader.GetString("str_next"));
               textBoxPassword.Focus();
               return true;
            }

            Video_DisplayVideo();
         }
         catch (Exception ex)
         {
            LogTrace(ex.Message);
            LogError(ex);
         }

         return true;
      }

      /// <summary>
      /// Builds the IR device test page: it shows the test panel and preview, enables Next, Exit,
      /// Back and Skip (Retry is only made visible), fills the IR code list for the chosen device
      /// and moves focus to that list.
      /// </summary>
      private bool TestDevice()
      {
         try
         {
            //Display test message GUI
            this.InitializeControls();

            this.labelTitle.Text = ResourceReader.GetString("str_182");
            this.labelMessage.Text = ResourceReader.GetString("str_183");

            labelMessageLast.Text = ResourceReader.GetString("str_185");

            makeSubstringBold(this.labelMessageLast, this.labelBold, ResourceReader.GetString("str_back"));

            this.labelMessageLast.Visible = true;
            this.panelIRTestDevice.Visible = true;
            this.buttonNext.Visible = true;
            this.buttonExit.Visible = true;
            this.buttonBack.Visible = true;
            this.buttonSkip.Visible = true;
            this.buttonRetry.Visible = true;

            this.buttonExit.Enabled = true;

            this.buttonNext.Enabled = true;
            this.buttonBack.Enabled = true;
            this.buttonSkip.Enabled = true;

            this.pictureBoxPreview.Visible = true;

            // The selected device type is passed as both of the first two arguments, and brand and
            // model come from their combo boxes; comboBoxIRCode is passed by ref to be filled.
            this.AddDeviceSet(m_strSelectedDeviceType, m_strSelectedDeviceType, comboBoxBrand.Text, comboBoxModel.Text, ref this.comboBoxIRCode);
            // Set the focus to the assigned id
            this.comboBoxIRCode.Focus();

            this.SetDialogID(52);

            //NEW: mark the active formin any situation
            m_Setuplocation = SetupLocation.enmTestDevice;

            helpProvider1.SetHelpKeyword(this, "irtest.htm");
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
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
