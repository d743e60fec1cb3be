using System;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

namespace DriverUnInstall
{
    /// <summary>
    /// Provide global access to application resources.
    /// </summary>
    /// 
    public class HResourceManager
    {
        /// <summary>
        /// Created once by the static constructor and shared by every caller; GetString depends on
        /// it being non-null.
        /// </summary>
        private static ResourceManager oResourcesManager = null;	// Application resource manager
        private static string sResourcesDirStrings = null;			// It is used when application extracts resources by program
        private static string sBaseNameStrings = null;				// The resource file name

        static HResourceManager()
        {
            // Relative to the process working directory, not the executable folder, so launching
            // from elsewhere changes where resource files are looked up.
            sResourcesDirStrings = "./Resources";
            sBaseNameStrings = "DriverUninstallationStrings";

            // Use current UI thread as the resources manager language.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
			
            // Create a file based resource manager reading the resources folder
			// and ignoring the case of keys.
			oResourcesManager = System.Resources.ResourceManager.CreateFileBasedResourceManager(sBaseNameStrings, sResourcesDirStrings, null);
			// Lets callers pass keys in any letter case and still match the stored names.
			oResourcesManager.IgnoreCase = true;
        }

        /// <summary>
        /// Get a resource string.
        /// </summary>
        /// <param name="sKey">
        /// Name of resource to read.
        /// </param>
        /// <returns>
        /// Resource string
        /// </returns>
        public static string GetString(String sKey)
        {
            // Null and empty keys short-circuit to an empty string instead of reaching the
            // resource manager. A missing key still returns null from the call below.
            if (sKey == "" || sKey == null)
                return("");

            return( oResourcesManager.GetString(sKey) );
        }
    }
}
