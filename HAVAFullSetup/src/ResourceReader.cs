using System;
using Microsoft.Win32;

namespace HAVAFullSetup
{
    /// <summary>
    /// Resource helpers shared by the dialogs outside Form1.
    /// </summary>
    public static class ResourceReader
    {
        /// <summary>
        /// Retrieve the language settings from registry (HKEY_CURRENT_USER, value "UserSelectedLanguage")
        /// </summary>
        public static string sGetUserSelectedLangFromRegistry()
        {
            RegistryKey registryKey = Registry.CurrentUser;

            string subKey = @"Software\MonsoonMultimedia\HAVA";

            RegistryKey key;
            string returnValue = "en-US"; // default value
            if ((key = registryKey.OpenSubKey(subKey)) !=null)
            {
                Object sValue = key.GetValue("UserSelectedLanguage");
                if (sValue != null)
                {
                    returnValue = sValue.ToString();
                    // Turns a stored name such as "en_US" into the culture form "en-US".
                    returnValue = returnValue.Replace("_", "-"); 
                }
            }

            return returnValue;
        }
    }
}
