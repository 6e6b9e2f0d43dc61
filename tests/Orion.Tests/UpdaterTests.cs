/*
 * Tests the updater in desktop mode. It builds a temp app folder whose Update subfolder holds the
 * updater, its libraries and an archive, runs the updater there under mono, then checks the parent
 * folder. The archive holds a changed file, a nested file, an entry named like the updater and an
 * entry climbing out of the folder. Only the first two must land in the app folder, and the log
 * must name the escaping entry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Xunit;

namespace Orion.Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void DesktopModeExtractsIntoParentFolderSkippingItsOwnExeAndEntriesOutside()
        {
            var root = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
            var app = Path.Combine(root, "app");
            var update = Path.Combine(app, "Update");
            Directory.CreateDirectory(update);
            try
            {
                foreach (var file in new[] { "OrionServiceUpdate.exe", "Orion.dll", "DotNetZip.dll" })
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(update, file));
                File.WriteAllText(Path.Combine(app, "main.txt"), "old main");
                using (var zip = new ZipFile())
                {
                    zip.AddEntry("main.txt", "new main");
                    zip.AddEntry("sub/part.txt", "new part");
                    zip.AddEntry("OrionServiceUpdate.exe", "not the updater");
                    zip.AddEntry("../outside.txt", "escaped");
                    zip.Save(Path.Combine(update, "Update48.zip"));
                }

                // The second argument carries a fresh GUID, so no running process can share that
                // name.
                var start = new ProcessStartInfo("mono", "OrionServiceUpdate.exe DESKTOP NoSuchProcess" + Guid.NewGuid().ToString("N"))
                {
                    WorkingDirectory = update,
                    UseShellExecute = false,
                    RedirectStandardError = true
                };
                using (var run = Process.Start(start))
                {
                    // Draining stderr before waiting keeps the child from blocking on a full pipe
                    // buffer.
                    run.StandardError.ReadToEnd();
                    Assert.True(run.WaitForExit(60000));
                }

                Assert.Equal("new main", File.ReadAllText(Path.Combine(app, "main.txt")));
                Assert.Equal("new part", File.ReadAllText(Path.Combine(app, "sub", "part.txt")));
                Assert.False(File.Exists(Path.Combine(app, "OrionServiceUpdate.exe")));
                Assert.False(File.Exists(Path.Combine(root, "outside.txt")));
                // Single fails unless exactly one update log was written.
                var log = File.ReadAllText(Directory.GetFiles(update, "UpdateProcess*.log").Single());
                Assert.Contains("Skipping file ../outside.txt because it resolves outside", log);
            }
            finally
            {
                // Recursive delete runs even when an assertion fails.
                Directory.Delete(root, true);
            }
        }
    }
}
