/*
 * Checks two library parts outside the wizard: the resource managers, which load compiled
 * .resources files from a Resources folder and match keys regardless of case, and the error log,
 * which appends exceptions and plain messages to a file. Each test writes its own inputs first and
 * then reads them back.
 */
using System;
using System.IO;
using System.Resources;
using DriverUnInstall;
using JalleZa.MelnoroErrorLog;
using Xunit;

namespace HAVAFullSetup.Tests
{
    public class LibraryPartsTests
    {
        /// <summary>
        /// Creates Resources under the current directory and writes a single key into
        /// baseName.resources, the file that each manager is expected to open.
        /// </summary>
        static void WriteResources(string baseName, string key, string value)
        {
            Directory.CreateDirectory("Resources");
            using (ResourceWriter writer = new ResourceWriter(Path.Combine("Resources", baseName + ".resources")))
                writer.AddResource(key, value);
        }

        [Fact]
        public void ResourceManagersReadTheResourcesFolderInAnyCase()
        {
            WriteResources("DriverUninstallationStrings", "Uninstall_Title", "strings value");
            WriteResources("mmcontrols", "buttonOk.Text", "controls value");

            // The key differs from the written one only in case. An empty or null key yields an
            // empty string instead of a lookup.
            Assert.Equal("strings value", HResourceManager.GetString("UNINSTALL_title"));
            Assert.Equal("", HResourceManager.GetString(""));
            Assert.Equal("controls value", CResourceManager.GetString("BUTTONOK.TEXT"));
            Assert.Equal("controls value", CResourceManager.GetObject("buttonok.text"));
            Assert.Equal("", CResourceManager.GetObject(null));
        }

        [Fact]
        public void ErrorLogAppendsExceptionsAndMessagesToItsFile()
        {
            string path = Path.GetTempPath().TrimEnd('/') + "\\" + Guid.NewGuid() + ".Log";
            MelnoroErorrLog log = new MelnoroErorrLog();
            log.LogFilePath = path;
            try { throw new InvalidOperationException("box went away"); }
            catch (Exception ex) { Assert.True(log.WriteToLog(false, ex)); }
            Assert.True(log.WriteToLog("second entry"));

            string text = File.ReadAllText(path);
            Assert.Contains("box went away", text);
            // No string passed to the log holds this name, so the name can only come with the
            // exception thrown inside this method.
            Assert.Contains("ErrorLogAppendsExceptionsAndMessagesToItsFile", text);
            Assert.Contains("second entry", text);
            File.Delete(path);
        }
    }
}
