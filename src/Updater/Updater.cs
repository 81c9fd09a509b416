using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml.Linq;

namespace LormeTec.Primero.Updater
{
    /// <summary>
    /// The content of a versioninfo.xml: the version, where the published versioninfo.xml is and
    /// where the update of that version is.
    /// </summary>
    public class VersionInfo
    {
        public Version Version;
        public string VersionInfoUrl;
        public string UpdateUrl;

        public static VersionInfo Parse(string xml)
        {
            var root = XDocument.Parse(xml).Root;
            return new VersionInfo
            {
                Version = new Version((string)root.Element("Version")),
                VersionInfoUrl = (string)root.Element("VersionInfoUrl"),
                UpdateUrl = (string)root.Element("UpdateUrl")
            };
        }
    }

    public class Updater
    {
        public VersionInfo _localConfig;

        public Updater(FileInfo versionInfoFile)
        {
            _localConfig = VersionInfo.Parse(File.ReadAllText(versionInfoFile.FullName));
        }

        /// <summary>
        /// True when the published version is newer and its update was downloaded and started;
        /// false when there is nothing newer or the published version cannot be read.
        /// </summary>
        public bool Check()
        {
            try
            {
                using (var client = new WebClient())
                {
                    var published = VersionInfo.Parse(client.DownloadString(_localConfig.VersionInfoUrl));
                    if (published.Version <= _localConfig.Version)
                        return false;
                    var setup = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(published.UpdateUrl).LocalPath));
                    client.DownloadFile(published.UpdateUrl, setup);
                    Process.Start(setup);
                    return true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
