/*
 * Tests that Updater.Check returns false unless a newer version is published and its update can be
 * fetched. VersionInfo builds the XML for both the local config and the published file. In that
 * XML, VersionInfoUrl points at a file URI in the temp folder and UpdateUrl at a file that is
 * never created.
 */
using System;
using System.IO;
using Xunit;

namespace LormeTec.Primero.Tests
{
    public class UpdaterTests
    {
        private static string VersionInfo(string version, string publishedUrl)
        {
            // The ".missing.exe" suffix makes UpdateUrl name a file that never exists, and the
            // second test relies on this.
            return "<VersionInfo><Version>" + version + "</Version><VersionInfoUrl>" + publishedUrl + "</VersionInfoUrl><UpdateUrl>" + publishedUrl + ".missing.exe</UpdateUrl></VersionInfo>";
        }

        [Fact]
        public void NoUpdateWhenThePublishedVersionIsNotNewerOrCannotBeRead()
        {
            using (var temp = new TempFolder())
            {
                var published = temp.Path + "published.xml";
                File.WriteAllText(published, VersionInfo("1.2.0.0", new Uri(published).AbsoluteUri));
                File.WriteAllText(temp.Path + "local.xml", VersionInfo("1.2.0.0", new Uri(published).AbsoluteUri));
                var same = new Updater.Updater(new FileInfo(temp.Path + "local.xml"));
                Assert.Equal(new Version(1, 2, 0, 0), same._localConfig.Version);
                Assert.False(same.Check());

                File.WriteAllText(temp.Path + "local.xml", VersionInfo("1.3", new Uri(published).AbsoluteUri));
                Assert.False(new Updater.Updater(new FileInfo(temp.Path + "local.xml")).Check());

                // VersionInfoUrl names a missing file here, so the published version cannot be
                // read, and Check must return false rather than throw.
                File.WriteAllText(temp.Path + "local.xml", VersionInfo("1.0", new Uri(temp.Path + "nothing.xml").AbsoluteUri));
                Assert.False(new Updater.Updater(new FileInfo(temp.Path + "local.xml")).Check());
            }
        }

        [Fact]
        public void ANewerVersionWhoseUpdateCannotBeFetchedStartsNothing()
        {
            using (var temp = new TempFolder())
            {
                var published = temp.Path + "published.xml";
                File.WriteAllText(published, VersionInfo("2.0", new Uri(published).AbsoluteUri));
                File.WriteAllText(temp.Path + "local.xml", VersionInfo("1.0", new Uri(published).AbsoluteUri));
                // 2.0 is newer than 1.0, but UpdateUrl points at a missing file, so Check must
                // still return false.
                Assert.False(new Updater.Updater(new FileInfo(temp.Path + "local.xml")).Check());
            }
        }
    }
}
