/*
 * Holds the workstation's settings as public read-write properties that XmlSerializer writes to
 * and reads from an XML file. Load turns any read or parse failure into a fresh default instance
 * plus the exception's message. Save reports a failure the same way instead of throwing.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace LormeTec.Primero
{
    /// <summary>
    /// The workstation's settings, kept in settings.xml beside the program.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// BaseDirectory ends in a backslash, so the default cache folder lies inside the program
        /// folder. Other code appends sub-folder names to TempPath directly, so the value must keep
        /// its trailing backslash.
        /// </summary>
        public string TempPath { get; set; } = AppDomain.CurrentDomain.BaseDirectory + "Cache\\";
        public bool DynamicCache { get; set; }
        public bool IncludeDeburring { get; set; }
        public bool IncludeBending { get; set; }
        public bool AutoAcceptTerms { get; set; }
        public bool AutoLogIn { get; set; }
        public bool GrainDirectionAutoPopupDisabled { get; set; }
        public bool NewsOnlyOnce { get; set; }
        public bool PreDeliveryPermitted { get; set; }
        public bool LinkCreated { get; set; }
        public bool StaticBackground { get; set; }
        public bool StandardDeliveryMethod { get; set; }
        /// <summary>
        /// Strings start as "" so that a fresh instance, including the one Load falls back to,
        /// holds no null here. JobEditor calls ToLower on CadIntegration with no null check.
        /// </summary>
        public string CustomerNumber { get; set; } = "";
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public DateTime LastLogin { get; set; }
        public string CadIntegration { get; set; } = "";
        public string CadIntegrationTagItemNo { get; set; } = "";
        public string CadIntegrationTagItemDescription { get; set; } = "";

        /// <summary>
        /// Reads the settings; message is "" when they were read, else it says why not and the
        /// settings returned are the defaults.
        /// </summary>
        public static AppSettings Load(string path, ref string message)
        {
            try
            {
                // The using block closes the stream even when deserializing throws, so the catch
                // never leaves the file open.
                using (var stream = File.OpenRead(path))
                {
                    var settings = (AppSettings)new XmlSerializer(typeof(AppSettings)).Deserialize(stream);
                    message = "";
                    return settings;
                }
            }
            catch (Exception e)
            {
                // A missing file, a locked file and malformed XML all yield defaults, so a caller
                // must check message to tell a first start from an unreadable file.
                message = e.Message;
                return new AppSettings();
            }
        }

        public void Save(string path, out string message)
        {
            try
            {
                using (var stream = File.Create(path))
                    new XmlSerializer(typeof(AppSettings)).Serialize(stream, this);
                // message is "" only when both the write and the closing of the file succeeded.
                message = "";
            }
            catch (Exception e)
            {
                message = e.Message;
            }
        }
    }
}
