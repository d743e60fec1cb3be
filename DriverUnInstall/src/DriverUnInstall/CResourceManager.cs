/*
 * Reads localized strings and objects from file-based "mmcontrols" resources under ./Resources
 * through one ResourceManager built on first use of the class, with case-insensitive keys.
 */
using System.Resources;
using System.Threading;

namespace DriverUnInstall {
    public class CResourceManager {
        private static ResourceManager oResourcesManager;
        private static string sResourcesDirControls;
        private static string sBaseNameControls;

        static CResourceManager() {
            sResourcesDirControls = "./Resources";
            sBaseNameControls = "mmcontrols";
            
            // This sets the UI culture only on the thread that first touches the class, and
            // lookups use the calling thread's UI culture.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            oResourcesManager = ResourceManager.CreateFileBasedResourceManager(sBaseNameControls, sResourcesDirControls, null);
            oResourcesManager.IgnoreCase = true;
        }
        public static string GetString(string sKey) {
            if (sKey == "" || sKey == null) return ""; else return oResourcesManager.GetString(sKey);
        }
        public static object GetObject(string sKey) {
            // An empty or null key yields an empty string, not null.
            if (sKey == "" || sKey == null) return ""; else return oResourcesManager.GetObject(sKey);
        }
    }
}
