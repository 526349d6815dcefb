/*
 * Exercises ArchiveExportDialog against zip archives built on disk in a per-test temporary
 * directory. WriteArchive builds a small mailbox archive. RunExport drives the dialog through
 * setup, Show and RunExport while another read-only handle holds the first source, then returns
 * the output root for the assertions. The constructor creates the root and Dispose removes it with
 * everything written below it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using App.Records;
using App.Strings;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BelriVex.Tests
{
    public class ArchiveExportDialogTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID-named folder under the system temp path; xUnit builds a new instance for
        /// every test, so each test writes into its own tree.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ArchiveExportDialogTests()
        {
            Directory.CreateDirectory(this.root);
        }

        public void Dispose()
        {
            // The recursive delete clears the archive, the work directory and the output root in
            // one call.
            Directory.Delete(this.root, true);
        }

        private string WriteArchive()
        {
            string archivePath = Path.Combine(this.root, "mail.zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(archivePath)))
            {
                // Names ending in a slash become directory entries, giving two nested folders,
                // Inbox and Inbox/Work, each with one XML file.
                foreach (string name in new[] { "Inbox/", "Inbox/Work/", "Inbox/one.xml", "Inbox/Work/two.xml" })
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    // Directory entries carry no data; only the two .xml entries get the small XML
                    // body.
                    if (!name.EndsWith("/"))
                    {
                        byte[] text = System.Text.Encoding.UTF8.GetBytes("<item><note/></item>");
                        zip.Write(text, 0, text.Length);
                    }
                }
            }
            return archivePath;
        }

        // Makes the same calls as the main window's Execute button and returns the output root.
        private string RunExport(string format, params string[] sources)
        {
            string outputRoot = Path.Combine(this.root, "out");
            Directory.CreateDirectory(outputRoot);

            // GTK is initialised before the dialog is constructed and shown.
            Gtk.Application.Init();
            ArchiveExportDialog dialog = new ArchiveExportDialog(null);
            List<ZipArchiveIndex> indexes = new List<ZipArchiveIndex>();
            // Each source path becomes an index holding only its Name; nothing else about the
            // archive is filled in here.
            foreach (string source in sources)
            {
                indexes.Add(new ZipArchiveIndex { Name = source });
            }
            dialog.SetSources(indexes);
            dialog.SetFormat(format);
            dialog.SetOutputRoot(outputRoot);
            // The work directory is kept apart from the output root, so the assertions see only
            // what lands under the output root.
            dialog.SetOutputDirectory(Path.Combine(this.root, "work"));
            dialog.SetMailboxName(string.Empty);
            dialog.Show();
            // Another reader that lets no one write holds the archive, as read-only media would
            // refuse write access, so the export must open the archive for reading alone.
            using (new FileStream(sources[0], FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                dialog.RunExport();
            }
            dialog.Destroy();
            return outputRoot;
        }

        [Fact]
        public void RunExportWritesADirectoryPerArchiveFolder()
        {
            string outputRoot = this.RunExport(StringTable.ami(), this.WriteArchive());

            string[] archiveDirectories = Directory.GetDirectories(outputRoot);
            // Exactly one top-level directory is expected for the single archive, and it must hold
            // at least one subdirectory for its folders.
            Assert.Single(archiveDirectories);
            Assert.NotEmpty(Directory.GetDirectories(archiveDirectories[0]));
        }

        [Fact]
        public void RunExportAsPstWritesNothingForASourceThatIsNotAnArchive()
        {
            string brokenPath = Path.Combine(this.root, "broken.zip");
            File.WriteAllText(brokenPath, "not a zip archive");

            // The valid archive comes first because RunExport holds sources[0] open with the
            // read-only stream.
            string outputRoot = this.RunExport(StringTable.aju(), this.WriteArchive(), brokenPath);

            // With one readable archive and one broken source, the output root must contain
            // exactly one file, so the broken source adds no output of its own.
            Assert.Single(Directory.GetFiles(outputRoot));
        }

        [Fact]
        public void DeleteDirectoryRemovesANestedTreeAndReportsAMissingOne()
        {
            string tree = Path.Combine(this.root, "tree");
            Directory.CreateDirectory(Path.Combine(tree, "a", "b"));
            File.WriteAllText(Path.Combine(tree, "a", "b", "c.txt"), "c");
            File.WriteAllText(Path.Combine(tree, "d.txt"), "d");

            // The first call removes a tree with files at two depths and returns true; the second,
            // on the now-missing path, returns false.
            Assert.True(ArchiveExportDialog.DeleteDirectory(tree, true));
            Assert.False(Directory.Exists(tree));
            Assert.False(ArchiveExportDialog.DeleteDirectory(tree, true));
        }
    }
}
