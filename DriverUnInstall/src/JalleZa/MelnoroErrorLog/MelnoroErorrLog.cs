using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace JalleZa.MelnoroErrorLog
{
    /// <summary>
    /// Description of this class : Relative functions for outputting log file.
    /// </summary>
    public class MelnoroErorrLog
    {
        private string m_strLogFilePath = string.Empty;
        private bool m_bLogErrors = true;
        private string m_EventLogName = "JalleZa";
        private StreamWriter m_StreamWriter = null;

        /// <summary>
        /// Constructor of this class
        /// </summary>
        public MelnoroErorrLog()
        {
        }

        /// <summary>
        ///  Path of the log file.
        /// </summary>
        public string LogFilePath
        {
            get
            {
                return m_strLogFilePath;
            }
            set
            {
                m_strLogFilePath = value;
            }
        }

        /// <summary>
        /// LoggingEnabled
        /// </summary>
        public bool LoggingEnabled
        {
            get
            {
                return m_bLogErrors;
            }
            set
            {
                m_bLogErrors = value;
            }
        }

        /// <summary>
        /// Write to log file.
        /// </summary>
        ///<param name = 'bLogFile'>
        /// input parameter.
        ///</param>
        ///<param name = 'objException'>
        /// input parameter.
        ///</param>
        ///<returns>
        /// fix value.
        ///</returns>
        public bool WriteToLog(bool bLogFile, Exception objException)
        {
            try
            {
                // If the LoggingEnabled is false
                if (!LoggingEnabled)
                    return true;

                // True sends the exception message to the system event log; false writes the
                // detailed entry to the text log file.
                if (bLogFile == true)
                {
                    // Check if the EventSource exists
                    if (!EventLog.SourceExists(m_EventLogName))
                        // If not create new source
                        EventLog.CreateEventSource(m_EventLogName, "Application");

                    // Create a new instance of the EventLog
                    EventLog objEventLog = new EventLog();

                    // Set source to JalleZa
                    objEventLog.Source = m_EventLogName;

                    // Write msg to eventlog
                    objEventLog.WriteEntry(objException.Message, EventLogEntryType.Error);
                }
                else
                {
                    // A false from the file writer is passed up unchanged, while any exception in
                    // this method also becomes false, so callers never see a throw.
                    if (!WriteToLogFile(objException))
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Write to log file.
        /// </summary>
        ///<param name = 'strErrorString'>
        /// input parameter.
        ///</param>
        ///<returns>
        /// fix value.
        ///</returns>
        public bool WriteToLog(string strErrorString)
        {
            try
            {
                // If the LoggingEnabled is false
                if (!LoggingEnabled)
                    return true;

                if (!WriteToLogFile(strErrorString))
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //---------------------------------------------------------------------------
        // File name	: MelnoroErrorLog.cs
        // Method		: WriteToLogFile
        // Description	: write to log file
        // Argument		: exception
        // Return		: boolean
        //---------------------------------------------------------------------------
        private bool WriteToLogFile(Exception objException)
        {
            string strLogFilePath = string.Empty;

            // An empty LogFilePath means the default file beside the application is used; any
            // other value is used as given, creating the folder and an empty file first if needed.
            if (m_strLogFilePath.Equals(string.Empty))
                strLogFilePath = GetLogFilePath();
            else
            {
                if (!File.Exists(m_strLogFilePath))
                {
                    if (!this.CheckDirectory(m_strLogFilePath))
                        return false;

                    // Creates the empty file and closes it at once so the appending writer below
                    // opens an existing file.
                    FileStream objFileStream = new FileStream(m_strLogFilePath, FileMode.Create, FileAccess.ReadWrite);
                    objFileStream.Close();
                }
                strLogFilePath = m_strLogFilePath;
            }

            bool bResult = true;
            // If GetLogFilePath failed it returns an empty string, and opening that path throws
            // inside WriteErrorLog, which then reports false.
            if (!WriteErrorLog(strLogFilePath, objException))
                bResult = false;
            return bResult;
        }

        private bool WriteToLogFile(string strErrorString)
        {
            string strLogFilePath = string.Empty;

            // Same path choice as the exception overload: empty means the default file, otherwise
            // the set path is used.
            if (m_strLogFilePath.Equals(string.Empty))
                strLogFilePath = GetLogFilePath();
            else
            {
                if (!File.Exists(m_strLogFilePath))
                {
                    if (!this.CheckDirectory(m_strLogFilePath))
                        return false;

                    FileStream objFileStream = new FileStream(m_strLogFilePath, FileMode.Create, FileAccess.ReadWrite);
                    objFileStream.Close();
                }
                strLogFilePath = m_strLogFilePath;
            }

            bool bResult = true;
            if (!WriteErrorLog(strLogFilePath, strErrorString))
                bResult = false;
            return bResult;
        }

        //---------------------------------------------------------------------------
        // File name	: MelnoroErrorLog.cs
        // Method		: WriteErrorLog
        // Description	: write to log file.
        // Argument		: string strPathName, exception objException
        // Return		: boolean
        //---------------------------------------------------------------------------
        private bool WriteErrorLog(string strPathName, Exception objException)
        {
            bool bResult = false;
            string strLine = string.Empty;

            try
            {
                // The true argument appends, so earlier entries stay and each call adds one block.
                m_StreamWriter = new StreamWriter(strPathName, true);

                // Source, TargetSite and StackTrace are null on an exception that was never
                // thrown; dereferencing them lands in the catch and the whole entry reports false.
                m_StreamWriter.WriteLine("Source\t\t: " + objException.Source.ToString().Trim());
                m_StreamWriter.WriteLine("Method\t\t: " + objException.TargetSite.Name.ToString());
                // Date and time come from separate DateTime.Now reads, so an entry written across
                // midnight can pair one day's date with the next day's time.
                m_StreamWriter.WriteLine("Date\t\t: " + DateTime.Now.ToShortDateString());
                m_StreamWriter.WriteLine("Time\t\t: " + DateTime.Now.ToLongTimeString());
                m_StreamWriter.WriteLine("Computer\t: " + Dns.GetHostName().ToString());
                m_StreamWriter.WriteLine("Error\t\t: " + objException.Message.ToString().Trim());
                m_StreamWriter.WriteLine("Stack Trace\t: " + objException.StackTrace.ToString().Trim());
                // Each block ends with this separator plus two blank lines, keeping entries apart
                // when the file is read.
                m_StreamWriter.WriteLine("^^-------------------------------------------------------------------^^" + "\n\n");

                m_StreamWriter.Flush();
                // The writer is closed only on success; if a write throws, the file stays open
                // until the object is collected.
                m_StreamWriter.Close();
                bResult = true;
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;
        }

        //---------------------------------------------------------------------------
        // File name	: MelnoroErrorLog.cs
        // Method		: WriteErrorLog
        // Description	: write to log file.
        // Argument		: string strPathName, string strErrorDescription
        // Return		: boolean
        //---------------------------------------------------------------------------
        private bool WriteErrorLog(string strPathName, string strErrorDescription)
        {
            bool bResult = false;
            string strLine = strErrorDescription;

            try
            {
                // Opened in append mode, like the exception overload.
                m_StreamWriter = new StreamWriter(strPathName, true);

                m_StreamWriter.WriteLine("Date\t\t: " + DateTime.Now.ToShortDateString());
                m_StreamWriter.WriteLine("Time\t\t: " + DateTime.Now.ToLongTimeString());
                m_StreamWriter.WriteLine("Computer\t: " + Dns.GetHostName().ToString());
                // The message is written as given, with no trimming, so an empty or null
                // description leaves this field blank.
                m_StreamWriter.WriteLine("Error\t\t: " + strLine);
                m_StreamWriter.WriteLine("^^-------------------------------------------------------------------^^" + "\n\n");
                m_StreamWriter.Flush();
                m_StreamWriter.Close();
                bResult = true;
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;
        }

        //---------------------------------------------------------------------------
        // File name	: MelnoroErrorLog.cs
        // Method		: GetLogFilePath()
        // Description	: get log file path from the application base and relative
        //				  search path, if not existing create log file.
        // Argument		: 
        // Return		: log file name if success else string.Empty
        //---------------------------------------------------------------------------
        private string GetLogFilePath()
        {
            try
            {
                // RelativeSearchPath is often null, and concatenating null adds nothing, leaving
                // just the base directory.
                string strRelativePath = AppDomain.CurrentDomain.BaseDirectory +
                    AppDomain.CurrentDomain.RelativeSearchPath;

                // The doubled forward slash is accepted by Windows path parsing, so this still
                // resolves to LogFile.Log in that folder.
                string strLogFilePath = strRelativePath + "//LogFile.Log";

                // Check if the specified file is exists in the specified directory
                if (File.Exists(strLogFilePath))
                    return strLogFilePath;

                // Make sure the directory of the log file exists
                if (!this.CheckDirectory(strLogFilePath))
                    return string.Empty;

                // Create the LogFile
                FileStream objFileStream = new FileStream(strLogFilePath, FileMode.Create, FileAccess.ReadWrite);
                objFileStream.Close();

                return (strLogFilePath);
            }
            catch (Exception)
            {
                // An empty string tells the caller that no usable path was found.
                return string.Empty;
            }
        }

        //---------------------------------------------------------------------------
        // File name	: MelnoroErrorLog.cs
        // Method		: CheckDirectory
        // Description	: check directory of the file path is existing or not, if
        //					there is none create the directory.
        // Argument		: string strLogPath
        // Return		: boolean
        //---------------------------------------------------------------------------
        private bool CheckDirectory(string strLogPath)
        {
            try
            {
                // Get the directory part of the specified path
                string strDirectory = Path.GetDirectoryName(strLogPath.Trim());

                // CreateDirectory also builds any missing parent folders.
                if (!string.IsNullOrEmpty(strDirectory) && !Directory.Exists(strDirectory))
                    Directory.CreateDirectory(strDirectory);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Get default log file path
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultLogFilePath()
        {
            try
            {
                // BaseDirectory normally ends with a separator, so the first cut below only strips
                // that trailing backslash.
                string strRelativePath = AppDomain.CurrentDomain.BaseDirectory.ToString();

                int iLastBinDir = strRelativePath.LastIndexOf("\\");
                string strSecondLastBinDir = string.Empty;

                // Each cut is skipped when no separator is found past index 0, leaving an empty
                // string so later steps still run.
                if (0 < iLastBinDir)
                    strSecondLastBinDir = strRelativePath.Substring(0, iLastBinDir);

                // This removes the last folder name. For C:\a\bin\Debug\ the steps give
                // C:\a\bin\Debug, then C:\a\bin.
                int iSecondLastBinDir = strSecondLastBinDir.LastIndexOf("\\");
                string strCurrentDir = string.Empty;

                if (0 < iSecondLastBinDir)
                    strCurrentDir = strSecondLastBinDir.Substring(0, iSecondLastBinDir);

                // Every occurrence of "bin" is removed, including inside other folder names.
                // C:\a\bin becomes C:\a\, and the dated .Log name is added after it.
                string strErrorLogPath = strCurrentDir.Replace("bin", "");
                // The long date form follows the current culture and may contain characters such
                // as commas or spaces in the file name.
                strErrorLogPath += DateTime.Now.ToLongDateString();
                strErrorLogPath += ".Log";
                return strErrorLogPath;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
