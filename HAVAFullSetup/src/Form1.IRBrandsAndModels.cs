/*
 * Fills the IR brand, model and code drop-downs of the setup form from an XML catalogue at
 * m_strXMLFilePath, and keeps small lists of scanned wireless networks and wireless devices. Each
 * list builder reloads the catalogue and walks the mnsn/device/brand/model/deviceset hierarchy
 * with XPath strings built from the chosen letterep, type, brand and model. It removes duplicates
 * and loads the result into the combo box passed by ref. Upper choices are passed down, so models
 * are narrowed by a brand, and codes by a brand and a model. A code is a deviceset id prefixed
 * with its device's letterep. The tab buttons reset the form's context fields before they start
 * detection, the welcome screen or a version check, and most errors are caught and written to both
 * the trace and the error log.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Net.NetworkInformation;
using System.Management;
using System.ServiceProcess;

using HAVAFullSetup.Encrypt;

namespace HAVAFullSetup
{
    public partial class Form1 : Form, IMessageFilter
    {
        /// <summary>
        /// Switches the form to the detection tab over the wireless connection context. Unlike the
        /// update handler and the welcome path, it leaves m_TabContext and m_HAVAContext untouched.
        /// Exceptions are logged twice, as a trace message and through LogError, and are never
        /// rethrown.
        /// </summary>
        private void buttonDetect_Click(object sender, EventArgs e)
        {
            try
            {
                // The reset runs before the context fields are assigned, so whatever it changes,
                // the assignments below are the values in force when CheckHavaAvailability starts.
                UninitializeTabSettings(true);
                m_CurrentTab = CurrentTab.enmTabDetect;
                m_SetupConnectionContext = SetupConnectionContext.enmWireless;

                CheckHavaAvailability();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
        }

        /// <summary>
        /// Brings every context field back to its starting value (welcome tab, detect sub-context,
        /// wireless connection, enmInit) before Welcome runs. This is the fullest reset of the
        /// three entry points here.
        /// </summary>
        private void DisplayWelcomeDialog()
        {
            try
            {
                UninitializeTabSettings(true);
                m_CurrentTab = CurrentTab.enmWelcome;
                m_TabContext = SetupTabContext.enmDetect;
                m_SetupConnectionContext = SetupConnectionContext.enmWireless;
                m_HAVAContext = SetupContext.enmInit;
                Welcome();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
        }

        /// <summary>
        /// Starts a setup version check from a clean state. It sets the same contexts as the
        /// welcome path, but with the update tab and m_VersionCheck set to the setup check, before
        /// CheckVersion is called.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The Advanced button is disabled before the reset, and nothing in this handler
                // enables it again.
                buttonAdvanced.Enabled = false;
                UninitializeTabSettings(true);
                m_CurrentTab = CurrentTab.enmTabUpdate;
                m_TabContext = SetupTabContext.enmDetect;
                m_SetupConnectionContext = SetupConnectionContext.enmWireless;
                m_HAVAContext = SetupContext.enmInit;
                m_VersionCheck = SetupCheckVersion.enmCheckVersionSetup;
                CheckVersion();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
        }

        private void SetDialogID(int iNumber)
        {
        }

        /// <summary>
        /// Shows the user-input dialog, preloaded with every value stored under a registry subkey
        /// of the setup's key in HKEY_LOCAL_MACHINE, and returns the number the dialog leaves in
        /// m_iUserInput. A new dialog object replaces m_UserInput on every call.
        /// </summary>
        int AcceptInput(string sRegistery, string sID)
        {
            m_UserInput = new HAVAFullSetup.UserInput.userinput();
            RegistryKey HKLM = Registry.LocalMachine;

            string sKey = "Software\\PrilaRio\\HAVAFULLSetup";
            // sRegistery is appended as one more path level. An empty value would leave a trailing
            // backslash in the key path.
            sKey = sKey + "\\" + sRegistery;
            RegistryKey K;
            // If the subkey is missing, OpenSubKey returns null, and the dialog is still shown
            // with only its ID set and no attached inputs.
            if ((K = HKLM.OpenSubKey(sKey)) != null)
            {
                string[] sVal = K.GetValueNames();
                int i = 0;
                foreach (string s in sVal)
                {
                    object oVal = K.GetValue(s);
                    // The index i only advances for values that are attached, so the slots stay
                    // consecutive from 0. For values A, null, B, A goes to slot 0 and B to slot 1.
                    if (oVal != null)
                    {
                        string sPopulator = Convert.ToString(oVal);
                        m_UserInput.AttachInput(i, sPopulator);
                        i++;
                    }
                }
            }
            m_UserInput.SetID(sID);

            // ShowDialog is modal, so m_iUserInput is read only after the user has closed the
            // dialog.
            m_UserInput.ShowDialog();

            return m_UserInput.m_iUserInput;

        }


        /// <summary>
        /// Reloads the catalogue and fills the combo box with the distinct brand names for one
        /// letterep, or for all devices when the letterep equals m_strXMLALL. strDeviceType is not
        /// used in building the query. The result is true on every path, including after a logged
        /// exception.
        /// </summary>
        private bool AddBrands(string strDeviceType, string strDeviceLetterRep, ref ComboBox comboBoxObject, bool bSelectItem)
        {
            try
            {
                XPathNavigator nav;
                XPathDocument docNav = new XPathDocument(m_strXMLFilePath);

                nav = docNav.CreateNavigator();

                XPathNodeIterator itr;

                string strXMLNavigator;

                if (strDeviceLetterRep == m_strXMLALL)
                    // all
                    strXMLNavigator = "mnsn/*/brand";
                else
                {
                    // specific letterrep and brand
                    strXMLNavigator = "mnsn/device[@letterep = '";
                    // The letterep is placed between single quotes. A value that itself contains a
                    // single quote yields an invalid expression, whose exception the catch logs.
                    strXMLNavigator += strDeviceLetterRep;
                    strXMLNavigator += "']/brand";
                }

                // XML resolve gets all brands belong to specific defvice type 
                itr = nav.Select(strXMLNavigator);
                comboBoxObject.Items.Clear();
                // Sorted is switched on before AddRange, so the combo orders the brands itself,
                // whatever their order in the catalogue.
                comboBoxObject.Sorted = true;
                ArrayList arrstrbuffer = new ArrayList();
                while (itr.MoveNext())
                {
                    string sBrandname = itr.Current.GetAttribute("name", "");

                    // Duplicates are removed with a linear Contains over the buffer. A brand
                    // listed under several devices therefore appears once. The comparison is
                    // exact, so differently cased names stay separate.
                    if (!(arrstrbuffer.Contains(sBrandname)))
                        arrstrbuffer.Add(sBrandname);
                }
                comboBoxObject.Items.AddRange(arrstrbuffer.ToArray());
                // Unlike AddModels, there is no item-count check here. An empty result with
                // bSelectItem set ends in the catch.
                if (bSelectItem)
                    comboBoxObject.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;

        }

        /// <summary>
        /// Adds one brand node's trimmed name attribute to the combo, and echoes the node to the
        /// console and the error trace. Empty names are never added.
        /// </summary>
        private bool PrintBrandNode(XPathNavigator nav, ref ComboBox comboBoxObject)
        {
            try
            {
                string strBrand = nav.GetAttribute("name", "");
                Console.WriteLine(nav.Name + ":" + strBrand + " Type : " + nav.ToString());
                LogErrorTrace(nav.Name + ":" + strBrand + " Type : " + nav.ToString());
                // The name is trimmed before the duplicate check, so " Acme" and "Acme" count as
                // one entry.
                strBrand = strBrand.Trim();
                if (comboBoxObject.Items.Count != 0)
                {
                    // FindStringExact ignores case, so a brand that differs from an existing entry
                    // only in case is not added. The Count branch only skips that search when the
                    // list is empty.
                    if (comboBoxObject.FindStringExact(strBrand) == -1 && (strBrand.Length != 0))
                        comboBoxObject.Items.Add(strBrand);
                }
                else
                {
                    if (strBrand.Length != 0)
                        comboBoxObject.Items.Add(strBrand);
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
        /// Fills the combo with the distinct model names below a letterep and a brand. Either of
        /// them equal to m_strXMLALL widens that level to a wildcard. Selecting the first item is
        /// guarded by an item count, so an empty result leaves nothing selected.
        /// </summary>
        private bool AddModels(string strDeviceType, string strDeviceLetterRep, string strBrand, ref ComboBox comboBoxObject, bool bSelectItem)
        {
            try
            {
                XPathNavigator nav;
                XPathDocument docNav = new XPathDocument(m_strXMLFilePath);

                nav = docNav.CreateNavigator();

                XPathNodeIterator itr;
                string strXMLNavigator;

                if (strDeviceLetterRep == m_strXMLALL)
                    // all
                    strXMLNavigator = "mnsn/*";
                else
                {
                    // specific letterrep and brand
                    strXMLNavigator = "mnsn/device[@letterep = '";
                    strXMLNavigator += strDeviceLetterRep;
                    strXMLNavigator += "']";
                }

                if (strBrand == m_strXMLALL)
                    // all
                    strXMLNavigator += "/*";
                else
                {
                    // specific brand
                    strXMLNavigator += "/brand[@name = '";
                    // The brand name is quoted with single quotes, so the same quoting rule as for
                    // the letterep applies.
                    strXMLNavigator += strBrand;
                    strXMLNavigator += "']";
                }

                // only models
                strXMLNavigator += "/model";

                itr = nav.Select(strXMLNavigator);
                comboBoxObject.Items.Clear();
                comboBoxObject.Sorted = true;
                ArrayList arrstrbuffer = new ArrayList();
                while (itr.MoveNext())
                {
                    string sModelname = itr.Current.GetAttribute("name", "");

                    // Model names are deduplicated exactly, across every brand and device the
                    // query reached.
                    if (!(arrstrbuffer.Contains(sModelname)))
                        arrstrbuffer.Add(sModelname);
                }
                comboBoxObject.Items.AddRange(arrstrbuffer.ToArray());
                if (bSelectItem && (comboBoxObject.Items.Count != 0))
                    comboBoxObject.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;

        }

        /// <summary>
        /// Same as PrintBrandNode, but for a model node. The name is not trimmed here, so
        /// surrounding spaces are kept and take part in the duplicate check.
        /// </summary>
        private bool PrintModelNode(XPathNavigator nav, ref ComboBox comboBoxObject)
        {
            try
            {
                string strModel = nav.GetAttribute("name", "");
                Console.WriteLine(nav.Name + ":" + strModel + " Type : " + nav.ToString());
                LogErrorTrace(nav.Name + ":" + strModel + " Type : " + nav.ToString());
                if (comboBoxObject.Items.Count != 0)
                {
                    if (comboBoxObject.FindStringExact(strModel) == -1 && (strModel.Length != 0))
                        comboBoxObject.Items.Add(strModel);
                }
                else
                {
                    if (strModel.Length != 0)
                        comboBoxObject.Items.Add(strModel);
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
        /// Fills the brand combo for a device picked by its display name. When the device is
        /// m_strCustomIRType, brands come from every device type in the catalogue. The custom entry
        /// itself is always appended as the last item.
        /// </summary>
        private void AddBrands2(string device, ref ComboBox comboBox)
        {
            XPathDocument docNav = new XPathDocument(m_strXMLFilePath);
            XPathNavigator nav = docNav.CreateNavigator();

            XPathNodeIterator iter1, iter2;

            string xpath = "";
            string str;
            string type = "";
            string strBrand = "";
            // strBrandPrev starts as "0" so that the first brand read never matches it. Afterwards
            // it skips a brand that repeats the one just read.
            string strBrandPrev = "0";

            ArrayList arrstrbuffer1 = new ArrayList();

            comboBox.Items.Clear();
            // In the custom case, every mnsn/device element is visited. A type shared by several
            // devices is queried once per device, and the Contains check keeps such repeats out of
            // the list.
            if (device == m_strCustomIRType)
            {
                str = "mnsn/device";
                iter1 = nav.Select(str);
                while (iter1.MoveNext())
                {
                    type = iter1.Current.GetAttribute("type", "");
                    // Here the attribute value is quoted with double quotes, unlike the single
                    // quotes in AddBrands and AddModels.
                    xpath = "mnsn/device[@type = \"" + type + "\"]/brand";
                    iter2 = nav.Select(xpath);
                    while (iter2.MoveNext())
                    {
                        strBrand = iter2.Current.GetAttribute("name", "");
                        if (strBrand != strBrandPrev && ! arrstrbuffer1.Contains(strBrand))
                            arrstrbuffer1.Add(strBrand);
                        strBrandPrev = strBrand;
                    }
                }
            }
            else
            {
                int i;
                //use device attribute to get type
                for (i = 0; i < m_sFullDeviceDetails.Length; i++)
                {
                    if (m_sFullDeviceDetails[i] == device)
                    {
                        type = m_sFullDeviceTypeDetails[i].ToString();
                        break;
                    }
                }

                xpath = "mnsn/device[@type = \"" + type + "\"]/brand";
                iter2 = nav.Select(xpath);
                while (iter2.MoveNext())
                {
                    strBrand = iter2.Current.GetAttribute("name", "");
                    // This branch only drops a brand that equals the one read just before it.
                    // There is no Contains check as in the custom branch.
                    if (strBrand != strBrandPrev)
                        arrstrbuffer1.Add(strBrand);
                    strBrandPrev = strBrand;
                }
            }

            // The buffer goes in while Sorted is on, so the brands are ordered. Sorted is then
            // turned off, so the custom entry added next stays at the end instead of being sorted
            // in.
            comboBox.Sorted = true;
            Object[] temp = arrstrbuffer1.ToArray();
            comboBox.Items.AddRange(temp);
            comboBox.Sorted = false;
            comboBox.Items.Add(m_strCustomIRType);

            // The custom entry has just been added, so this count is always above zero at this
            // point.
            if (comboBox.Items.Count > 0)
            {
                // A remembered brand is applied through SelectedText rather than by index.
                // Otherwise the first sorted brand is selected.
                if (m_strHAVADeviceBrand.Length > 0)
                {
                    comboBox.SelectedText = m_strHAVADeviceBrand;
                }
                else
                {
                    comboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Builds the list of codes (letterep plus deviceset id) for a device, brand and model. The
        /// custom value for device or brand widens the search to every device or every brand of the
        /// type. An empty model means every model. The three "Prev" sentinels and the Contains
        /// check together keep the codes distinct.
        /// </summary>
        private void AddCodes2(string model, string brand, string device, ref ComboBox comboBox)
        {
            XPathDocument docNav = new XPathDocument(m_strXMLFilePath);
            XPathNavigator nav = docNav.CreateNavigator();

            XPathNodeIterator iter1, iter2, iter3, iter4;

            string xpath = "";
            string str;
            string type = "";
            string strLetRep = "";
            string strBrand = "";
            string strBrandPrev = "0";
            string strModel = "";
            string strModelPrev = "0";
            string strCode = "";
            string strCodePrev = "0";

            ArrayList arrstrbuffer1 = new ArrayList();

            comboBox.Items.Clear();

            // In the custom-device case, each device element supplies both its type and its own
            // letterep. Codes from different devices therefore carry their own prefix.
            if (device == m_strCustomIRType)
            {
                str = "mnsn/device";
                iter1 = nav.Select(str);
                while (iter1.MoveNext())
                {
                    type = iter1.Current.GetAttribute("type", "");
                    strLetRep = iter1.Current.GetAttribute("letterep", "");

                    // The custom brand expands to every brand of the current type. Each brand then
                    // goes through the same model and deviceset walk as a named brand.
                    if (brand == m_strCustomIRType)
                    {
                        xpath = "mnsn/device[@type = \"" + type + "\"]/brand";
                        iter2 = nav.Select(xpath);
                        while (iter2.MoveNext())
                        {
                            strBrand = iter2.Current.GetAttribute("name", "");


                            if (strBrand != strBrandPrev)
                            {
                                // An empty model string selects every model of the brand. Any
                                // other value restricts the query to the model with exactly that
                                // name.
                                if (model.Length == 0)
                                {
                                    str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + strBrand + "\"]/model";
                                }
                                else
                                {
                                    str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + strBrand + "\"]/model[@name = \"" + model
                                                + "\"]";
                                }
                                iter3 = nav.Select(str);
                                while (iter3.MoveNext())
                                {
                                    strModel = iter3.Current.GetAttribute("name", "");
                                    if (strModel != strModelPrev)
                                    {
                                        // SelectChildren only looks at the direct deviceset
                                        // children of the current model, so nested devicesets
                                        // deeper down are not read.
                                        iter4 = iter3.Current.SelectChildren("deviceset", "");
                                        while (iter4.MoveNext())
                                        {
                                            // The code is the letterep prefix followed by the id.
                                            // With letterep "T" and id "012", the entry is "T012".
                                            strCode = strLetRep + iter4.Current.GetAttribute("id", "");
                                            if (strCode != strCodePrev && !arrstrbuffer1.Contains(strCode))
                                                arrstrbuffer1.Add(strCode);
                                            strCodePrev = strCode;
                                        }
                                    }
                                    strModelPrev = strModel;
                                }
                                strBrandPrev = strBrand;
                            }
                        }
                    }
                    else
                    {
                        if (model.Length == 0)
                        {
                            str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + brand + "\"]/model";
                        }
                        else
                        {
                            str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + brand + "\"]/model[@name = \"" + model
                                        + "\"]";
                        }
                        iter3 = nav.Select(str);
                        while (iter3.MoveNext())
                        {
                            strModel = iter3.Current.GetAttribute("name", "");
                            if (strModel != strModelPrev)
                            {
                                iter4 = iter3.Current.SelectChildren("deviceset", "");
                                while (iter4.MoveNext())
                                {
                                    strCode = strLetRep + iter4.Current.GetAttribute("id", "");
                                    if (strCode != strCodePrev && !arrstrbuffer1.Contains(strCode))
                                        arrstrbuffer1.Add(strCode);
                                    strCodePrev = strCode;
                                }
                            }
                            strModelPrev = strModel;
                        }
                    }
                }
            }
            else
            {
                int i;
                //use device attribute to get type and letterrep
                for (i = 0; i < m_sFullDeviceDetails.Length; i++)
                {
                    if (m_sFullDeviceDetails[i] == device)
                    {
                        type = m_sFullDeviceTypeDetails[i].ToString();
                        strLetRep = m_sFullDeviceLTRTypeDetails[i];
                        break;
                    }
                }

                if (brand == m_strCustomIRType)
                {

                    xpath = "mnsn/device[@type = \"" + type + "\"]/brand";
                    iter2 = nav.Select(xpath);
                    while (iter2.MoveNext())
                    {
                        strBrand = iter2.Current.GetAttribute("name", "");


                        if (strBrand != strBrandPrev)
                        {
                            if (model.Length == 0)
                            {
                                str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + strBrand + "\"]/model";
                            }
                            else
                            {
                                str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + strBrand + "\"]/model[@name = \"" + model
                                            + "\"]";
                            }
                            iter3 = nav.Select(str);
                            while (iter3.MoveNext())
                            {
                                strModel = iter3.Current.GetAttribute("name", "");
                                if (strModel != strModelPrev)
                                {
                                    iter4 = iter3.Current.SelectChildren("deviceset", "");
                                    while (iter4.MoveNext())
                                    {
                                        strCode = strLetRep + iter4.Current.GetAttribute("id", "");
                                        if (strCode != strCodePrev && !arrstrbuffer1.Contains(strCode))
                                            arrstrbuffer1.Add(strCode);
                                        strCodePrev = strCode;
                                    }
                                }
                                strModelPrev = strModel;
                            }
                            strBrandPrev = strBrand;
                        }
                    }
                }
                else
                {
                    if (model.Length == 0)
                    {
                        str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + brand + "\"]/model";
                    }
                    else
                    {
                        str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + brand + "\"]/model[@name = \"" + model
                                    + "\"]";
                    }
                    iter3 = nav.Select(str);
                    while (iter3.MoveNext())
                    {
                        strModel = iter3.Current.GetAttribute("name", "");
                        if (strModel != strModelPrev)
                        {
                            iter4 = iter3.Current.SelectChildren("deviceset", "");
                            while (iter4.MoveNext())
                            {
                                strCode = strLetRep + iter4.Current.GetAttribute("id", "");
                                if (strCode != strCodePrev && !arrstrbuffer1.Contains(strCode))
                                    arrstrbuffer1.Add(strCode);
                                strCodePrev = strCode;
                            }
                        }
                        strModelPrev = strModel;
                    }
                }
            }

            // Sorted is set before AddRange, so the codes are listed in string order, not in
            // catalogue order.
            comboBox.Sorted = true;

            Object[] temp = arrstrbuffer1.ToArray();
            comboBox.Items.AddRange(temp);

            if (comboBox.Items.Count > 0)
            {
                // A remembered m_strHAVADeviceType is applied through SelectedText. Otherwise the
                // first code is selected.
                if (m_strHAVADeviceType.Length > 0)
                {
                    comboBox.SelectedText = m_strHAVADeviceType;
                }
                else
                {
                    comboBox.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Fills the model combo for a device and brand, with the same custom-value widening as
        /// AddCodes2 but stopping at model names. Models are deduplicated across all the brands and
        /// types visited.
        /// </summary>
        private void AddModels2(string brand, string device, ref ComboBox comboBox)
        {
            XPathDocument docNav = new XPathDocument(m_strXMLFilePath);
            XPathNavigator nav = docNav.CreateNavigator();

            XPathNodeIterator iter1, iter2, iter3;

            string xpath = "";
            string str;
            string type = "";
            string strLetRep = "";
            string strBrand = "";
            string strBrandPrev = "0";
            string strModel = "";
            string strModelPrev = "0";

            ArrayList arrstrbuffer1 = new ArrayList();

            comboBox.Items.Clear();

            if (device == m_strCustomIRType)
            {
                str = "mnsn/device";
                iter1 = nav.Select(str);
                while (iter1.MoveNext())
                {
                    type = iter1.Current.GetAttribute("type", "");
                    // strLetRep is read for every device but is not used in the model names
                    // collected by this method.
                    strLetRep = iter1.Current.GetAttribute("letterep", "");

                    if (brand == m_strCustomIRType)
                    {
                        xpath = "mnsn/device[@type = \"" + type + "\"]/brand";
                        iter2 = nav.Select(xpath);
                        while (iter2.MoveNext())
                        {
                            strBrand = iter2.Current.GetAttribute("name", "");


                            if (strBrand != strBrandPrev)
                            {
                                str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + strBrand + "\"]/model";
                                iter3 = nav.Select(str);
                                while (iter3.MoveNext())
                                {
                                    strModel = iter3.Current.GetAttribute("name", "");
                                    // Both the consecutive-repeat check and the Contains check
                                    // apply, so a model name appears once even when several brands
                                    // list it.
                                    if (strModel != strModelPrev && !arrstrbuffer1.Contains(strModel))
                                        arrstrbuffer1.Add(strModel);
                                    strModelPrev = strModel;
                                }
                                strBrandPrev = strBrand;
                            }
                        }
                    }
                    else
                    {
                        str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + brand + "\"]/model";
                        iter3 = nav.Select(str);
                        while (iter3.MoveNext())
                        {
                            strModel = iter3.Current.GetAttribute("name", "");
                            if (strModel != strModelPrev && !arrstrbuffer1.Contains(strModel))
                                arrstrbuffer1.Add(strModel);
                            strModelPrev = strModel;
                        }
                        strBrandPrev = strBrand;
                    }
                }
            }
            else
            {
                int i;
                //use device attribute to get type and letterrep
                for (i = 0; i < m_sFullDeviceDetails.Length; i++)
                {
                    if (m_sFullDeviceDetails[i] == device)
                    {
                        type = m_sFullDeviceTypeDetails[i].ToString();
                        strLetRep = m_sFullDeviceLTRTypeDetails[i];
                        break;
                    }
                }

                if (brand == m_strCustomIRType)
                {
                    xpath = "mnsn/device[@type = \"" + type + "\"]/brand";
                    iter2 = nav.Select(xpath);
                    while (iter2.MoveNext())
                    {
                        strBrand = iter2.Current.GetAttribute("name", "");


                        if (strBrand != strBrandPrev)
                        {
                            str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + strBrand + "\"]/model";
                            iter3 = nav.Select(str);
                            while (iter3.MoveNext())
                            {
                                strModel = iter3.Current.GetAttribute("name", "");
                                if (strModel != strModelPrev && !arrstrbuffer1.Contains(strModel))
                                    arrstrbuffer1.Add(strModel);
                                strModelPrev = strModel;
                            }
                            strBrandPrev = strBrand;
                        }
                    }
                }
                else
                {
                    str = "mnsn/device[@type = \"" + type + "\"]/brand[@name = \"" + brand + "\"]/model";
                    iter3 = nav.Select(str);
                    while (iter3.MoveNext())
                    {
                        strModel = iter3.Current.GetAttribute("name", "");
                        if (strModel != strModelPrev && !arrstrbuffer1.Contains(strModel))
                            arrstrbuffer1.Add(strModel);
                        strModelPrev = strModel;
                    }
                }
            }

            // Sorted goes on before the models are added, so they show in string order.
            comboBox.Sorted = true;

            Object[] temp = arrstrbuffer1.ToArray();
            comboBox.Items.AddRange(temp);

            if (comboBox.Items.Count > 0)
            {
                // A remembered m_strSelectedDeviceModel is applied through SelectedText. Otherwise
                // the first model is selected.
                if (m_strSelectedDeviceModel.Length > 0)
                {
                    comboBox.SelectedText = m_strSelectedDeviceModel;
                }
                else
                {
                    comboBox.SelectedIndex = 0;
                }
            }
        }

        // AddAllDeviceSet is only call when selected brand and model is "All"
        // this function is common in dropdown change of brand and model
        // brand = "All"; model = "All"
        // return true if succeded
        private bool AddAllDeviceSet(string strDeviceType, string strDeviceLetterRep, string strBrand, string strModel, ref ComboBox ComboboxObject)
        {
            // Sorted is set once here and again after the clear. Either way, the combo orders
            // every code that is added.
            try
            {
                ComboboxObject.Sorted = true;
                string sXMLPathMember1 = null;
                string sXMLPathMemberALL = null;

                sXMLPathMember1 = "";
                sXMLPathMemberALL = m_strXMLALL;

                XmlDocument docNav = new XmlDocument();
                // With XmlResolver set to null, loading does not fetch external DTDs or entities
                // the catalogue file may refer to.
                docNav.XmlResolver = null;
                docNav.Load(m_strXMLFilePath);

                XmlNodeList xmlnodelist, xmlnodelist2;
                //Retrieve root node
                XmlNode rootNode = docNav.DocumentElement;

                // brand level
                if (strBrand != m_strXMLALL)
                {
                    sXMLPathMember1 += "brand[@name = '";
                    sXMLPathMember1 += strBrand;
                    sXMLPathMember1 += "']";
                }
                else
                    sXMLPathMember1 += m_strXMLALL;
                // model level
                if (strModel != m_strXMLALL)
                {
                    sXMLPathMember1 += "/model[@name = '";
                    sXMLPathMember1 += strModel;
                    sXMLPathMember1 += "']";
                }
                else
                    sXMLPathMember1 += "/*";
                // model's child
                sXMLPathMember1 += "/deviceset";

                // device level, from brand to lowest model
                xmlnodelist = rootNode.SelectNodes(sXMLPathMemberALL);
                ComboboxObject.Items.Clear();
                ComboboxObject.Sorted = true;
                // These two lists are refilled in step with the codes. PrintDeviceSetNode adds one
                // type and one letterep for each new code, in the order the codes are found.
                m_iIRAllDeviceTypesRepChar.Clear();
                m_iIRAllDeviceTypes.Clear();
                foreach (XmlNode device in xmlnodelist)
                {
                    // Devices without child nodes contribute nothing, and their attributes are not
                    // read.
                    if (device.HasChildNodes)
                    {
                        string strType = null;
                        string strLetterep = null;

                        // A missing type or letterep leaves the value null. A null letterep then
                        // adds no prefix when concatenated, so the code is the bare id.
                        foreach (XmlAttribute deviceAttribute in device.Attributes)
                        {
                            if (deviceAttribute.Name == "type")
                                strType = deviceAttribute.Value;
                            if (deviceAttribute.Name == "letterep")
                                strLetterep = deviceAttribute.Value;
                        }

                        // A fresh list per device means duplicates are only removed within one
                        // device.
                        ArrayList arrDeviceSetlist = new ArrayList();
                        arrDeviceSetlist.Clear();

                        xmlnodelist2 = device.SelectNodes(sXMLPathMember1);

                        foreach (XmlNode deviceset in xmlnodelist2)
                            PrintDeviceSetNode(deviceset, ref ComboboxObject, strType, strLetterep, ref arrDeviceSetlist);

                        // Each device's codes are sorted before they are added, and the combo,
                        // being sorted, orders the whole list again.
                        arrDeviceSetlist.Sort();
                        ComboboxObject.Items.AddRange(arrDeviceSetlist.ToArray());

                    }
                }

                // The first code is selected. With no codes at all this throws, and the catch logs
                // it.
                ComboboxObject.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;

        }

        /// <summary>
        /// Lists the distinct codes for a letterep, brand and model. Each of them equal to
        /// m_strXMLALL becomes a wildcard at its level. Codes are prefixed with the letterep of the
        /// device the deviceset is found in.
        /// </summary>
        private bool AddDeviceSet(string strDeviceType, string strDeviceLetterRep, string strBrand, string strModel, ref ComboBox ComboboxObject)
        {
            try
            {
                ComboboxObject.Sorted = true;
                XPathNavigator nav;
                XPathDocument docNav = new XPathDocument(m_strXMLFilePath);

                nav = docNav.CreateNavigator();

                XPathNodeIterator itr;
                string strXMLNavigator;

                strXMLNavigator = "mnsn";

                if (strDeviceLetterRep != m_strXMLALL)
                {
                    // specific letterrep and brand
                    strXMLNavigator += "/device[@letterep = '";
                    strXMLNavigator += strDeviceLetterRep;
                    strXMLNavigator += "']";
                }
                else
                    // all
                    strXMLNavigator += "/*";

                if (strBrand != m_strXMLALL)
                {
                    // specific brand
                    strXMLNavigator += "/brand[@name = '";
                    strXMLNavigator += strBrand;
                    strXMLNavigator += "']";
                }
                else
                    // all
                    strXMLNavigator += "/*";
                if (strModel != m_strXMLALL)
                {
                    // specific model
                    strXMLNavigator += "/model[@name = '";
                    strXMLNavigator += strModel;
                    strXMLNavigator += "']";
                }
                else
                    // all
                    strXMLNavigator += "/*";

                strXMLNavigator += "/deviceset";

                itr = nav.Select(strXMLNavigator);
                ComboboxObject.Items.Clear();
                ComboboxObject.Sorted = true;
                ArrayList arrstrbuffer = new ArrayList();
                while (itr.MoveNext())
                {
                    // A clone is moved, so the iterator's own position stays on the deviceset and
                    // the loop can go on from it.
                    XPathNavigator navCopy = itr.Current.Clone();
                    // Three steps up go from the deviceset through the model and the brand to the
                    // device element, whose letterep is the prefix. This relies on devicesets
                    // sitting exactly three levels below a device, also when wildcards were used.
                    navCopy.MoveToParent();
                    navCopy.MoveToParent();
                    navCopy.MoveToParent();
                    string sdevicetype = navCopy.GetAttribute("letterep", "");

                    // This reads the "id" attribute of deviceset, as the other code builders
                    // do, so the same catalogue gives the same codes here.
                    string sIDname = itr.Current.GetAttribute("id", "");
                    sIDname = sdevicetype + sIDname;

                    // Codes are deduplicated exactly before they are added, so the same letterep
                    // and id found under two models appears once.
                    if (!(arrstrbuffer.Contains(sIDname)))
                        arrstrbuffer.Add(sIDname);
                }
                ComboboxObject.Items.AddRange(arrstrbuffer.ToArray());
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;

        }

        /// <summary>
        /// Adds one deviceset's id, prefixed with the given letterep, to the combo. Items.IndexOf
        /// compares exactly, so ids that differ only in case both stay.
        /// </summary>
        private bool PrintDeviceSetNode(XPathNavigator nav, ref ComboBox ComboboxObject, string strDeviceTypeChar)
        {
            try
            {
                string strdevice = nav.GetAttribute("id", "");

                Console.WriteLine(nav.Name + ":" + strdevice + " Type : " + nav.ToString());
                LogErrorTrace(nav.Name + ":" + strdevice + " Type : " + nav.ToString());
                string sIDname = strDeviceTypeChar + strdevice;

                if (ComboboxObject.Items.IndexOf(sIDname) == -1)
                    ComboboxObject.Items.Add(sIDname);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

            return true;
        }

        // collect a device set code together with its device type
        private bool PrintDeviceSetNode(XmlNode nodeDeviceSet, ref ComboBox ComboboxObject, string strDeviceid, string strDeviceRepChar, ref ArrayList arrDeviceSetlist)
        {
            try
            {
                string sIDname;
                // Only the first attribute named "id" is used. The loop then stops, and a
                // deviceset without an id adds nothing.
                foreach (XmlAttribute setatt in nodeDeviceSet.Attributes)
                {
                    if (setatt.Name == "id")
                    {
                        Console.WriteLine(setatt.Name + ":" + setatt.Value);
                        LogErrorTrace(setatt.Name + ":" + setatt.Value);
                        sIDname = strDeviceRepChar + setatt.Value;
                        // The type and letterep lists are only extended for a code that is new in
                        // this device's list. Each entry in them therefore pairs with one code
                        // added to arrDeviceSetlist.
                        if (!(arrDeviceSetlist.Contains(sIDname)))
                        {
                            m_iIRAllDeviceTypes.Add(strDeviceid);
                            m_iIRAllDeviceTypesRepChar.Add(strDeviceRepChar);
                            arrDeviceSetlist.Add(sIDname);
                        }
                        break;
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
        /// Encrypts the source into the destination with the password, but only when the source
        /// path is not empty and IsFileExit accepts it. The result is true even when nothing was
        /// done.
        /// </summary>
        private bool EncryptFile(string strSourceFile, string strDestinationFile, string strPassword)
        {
            if (strSourceFile != string.Empty)
                if (IsFileExit(strSourceFile))
                    ClassEncrypt.EncryptFile(strSourceFile, strDestinationFile, strPassword);
            return true;
        }

        /// <summary>
        /// Decrypts only when the source path is not empty and IsFileExit accepts it. Unlike
        /// EncryptFile, false reports that no decryption was attempted.
        /// </summary>
        private bool DecryptFile(string strSourceFile, string strDestinationFile, string strPassword)
        {
            if (strSourceFile != string.Empty)
                if (IsFileExit(strSourceFile))
                {
                    ClassEncrypt.DecryptFile(strSourceFile, strDestinationFile, strPassword);
                    return true;
                }

            return false;
        }

        private void ProgressCallBackEncrypt(int min, int max, int value)
        {
        }

        private void ProgressCallBackDecrypt(int min, int max, int value)
        {
        }


        /// <summary>
        /// Empties the three SSID lists together, so that they stay aligned by index. Returns false
        /// only if clearing throws.
        /// </summary>
        private bool CleanSSIDInfo()
        {
            try
            {
                if (m_arrstrSSIDs.Count != 0)
                    m_arrstrSSIDs.Clear();

                if (m_arriSSIDsSecured.Count != 0)
                    m_arriSSIDsSecured.Clear();

                if (m_arriSSIDsNetworkType.Count != 0)
                    m_arriSSIDsNetworkType.Clear();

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
        /// Appends one network's name, privacy flag and network type to the three parallel lists.
        /// The same index then refers to one network in all three.
        /// </summary>
        private bool AddSSIDInfo(string strSSID, uint iPrivacy, uint iNetworkType)
        {
            try
            {
                m_arrstrSSIDs.Add(strSSID);
                m_arriSSIDsSecured.Add(iPrivacy);
                m_arriSSIDsNetworkType.Add(iNetworkType);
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
        /// Looks up the privacy flag of a network by name. It returns false when the list is empty,
        /// the name is missing, or the conversion throws. On false, iPrivacy keeps its incoming
        /// value.
        /// </summary>
        private bool GetSSIDInfo(string strSSID, ref uint iPrivacy)
        {
            int iIndex;
            try
            {
                if (m_arrstrSSIDs.Count == 0)
                    return false;

                // IndexOf returns the first match. If a name was added twice, the earlier entry's
                // privacy flag is the one returned.
                iIndex = m_arrstrSSIDs.IndexOf(strSSID);
                if (iIndex < 0)
                    LogTrace("GetSSIDInfo (" + strSSID + ") -- NOT FOUND");

                if (iIndex < 0)
                    return false;

                // The secured list is read at the same index as the name, relying on AddSSIDInfo
                // having filled the lists in step.
                iPrivacy = Convert.ToUInt32(m_arriSSIDsSecured[iIndex]);
                LogTrace("GetSSIDInfo (" + strSSID + ") = " + iPrivacy.ToString());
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
        /// Finds the position of a letterep in m_sAdvancedDeviceLTRTypeDetails by linear search,
        /// and returns the first match. iIndex is only written when a match is found.
        /// </summary>
        private bool GetIRTypeIndex(string strIRDeviceType, ref int iIndex)
        {
            try
            {
                if (m_sAdvancedDeviceLTRTypeDetails.Length == 0)
                    return false;
                for (int i = 0; i < m_sAdvancedDeviceLTRTypeDetails.Length; i++)
                {
                    String str = m_sAdvancedDeviceLTRTypeDetails[i];
                    // CompareTo is a culture-aware comparison, so equality follows the current
                    // culture's rules rather than a byte-by-byte test.
                    if (str.CompareTo(strIRDeviceType) == 0)
                    {
                        iIndex = i;
                        return true;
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
        /// Selects the combo item at the position of the letterep in
        /// m_sAdvancedDeviceLTRTypeDetails. This assumes the combo's items are in the same order as
        /// that array.
        /// </summary>
        private bool SelectIRDeviceType(string strITDeviceType, ref ComboBox objCombo)
        {
            try
            {
                int IIndex = -1;
                if (GetIRTypeIndex(strITDeviceType, ref IIndex))
                    if (IIndex < objCombo.Items.Count)
                        objCombo.SelectedIndex = IIndex;
            }
            catch (Exception e)
            {
                LogTrace(e.Message);
                LogError(e);
            }

            return false;
        }

        /// <summary>
        /// Empties the list of wireless devices found. Returns false only if clearing throws.
        /// </summary>
        private bool CleanHAVAWirelessDeviceInfo()
        {
            try
            {
                if (m_arrstrHAVAWirelessDevices.Count != 0)
                    m_arrstrHAVAWirelessDevices.Clear();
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
        /// Appends one device name to the wireless device list. Names are not checked for
        /// duplicates.
        /// </summary>
        private bool AddHAVAWirelessDeviceInfo(string strHAVADevice)
        {
            try
            {
                m_arrstrHAVAWirelessDevices.Add(strHAVADevice);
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
        /// Rebuilds the channel list whenever a band is chosen. A cleared selection (index -1)
        /// leaves the channels as they are.
        /// </summary>
        private void comboBoxWIFISettingsBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxWIFISettingsBand.SelectedIndex != -1)
            {
                this.comboBoxWIFISettingsChannel.Items.Clear();
                // Only the exact text "A" picks the A-band channels. Every other band text falls
                // through to the G channel list.
                if (this.comboBoxWIFISettingsBand.Text == "A")
                {
                    for (int i = 0; i < m_sAChanneles.Length; i++)
                    {
                        this.comboBoxWIFISettingsChannel.Items.Add(m_sAChanneles[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < m_sGChanneles.Length; i++)
                    {
                        this.comboBoxWIFISettingsChannel.Items.Add(m_sGChanneles[i]);
                    }
                }
                // The first channel is selected after each rebuild, so the channel combo never
                // keeps a choice from the previous band.
                this.comboBoxWIFISettingsChannel.SelectedIndex = 0;
            }
        }
    }
}
