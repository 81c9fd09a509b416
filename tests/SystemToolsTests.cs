/*
 * Checks that InstallToDocuments returns false when its copy fails and leaves the settings file of
 * an existing installation in place. The test points HOME at the temp folder so that the documents
 * folder resolves inside it, and it restores HOME afterwards.
 */
using System;
using System.IO;
using LormeTec.Primero.Helpers;
using Xunit;

namespace LormeTec.Primero.Tests
{
    public class SystemToolsTests
    {
        [Fact]
        public void AFailedInstallKeepsTheInstallationThatWasThere()
        {
            using (var temp = new TempFolder())
            {
                var home = Environment.GetEnvironmentVariable("HOME");
                // On Unix the documents folder is derived from HOME, so this keeps the
                // installation out of the real user folder.
                Environment.SetEnvironmentVariable("HOME", temp.Path);
                try
                {
                    var installed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Primero");
                    File.WriteAllText(Path.Combine(Directory.CreateDirectory(installed).FullName, "settings.xml"), "<AppSettings />");
                    // A folder where the program's own file goes makes the copy fail.
                    Directory.CreateDirectory(Path.Combine(installed, "LormeTec.Primero.exe"));

                    Assert.False(SystemTools.InstallToDocuments());
                    Assert.True(File.Exists(Path.Combine(installed, "settings.xml")));
                }
                finally
                {
                    // HOME is restored in finally because every test shares the process
                    // environment, and the restore must happen even if an assertion fails.
                    Environment.SetEnvironmentVariable("HOME", home);
                }
            }
        }
    }
}
