// Stand-in for the EWS managed API's Folder and FolderId, written from this program's callers.
// A folder is a directory of the local mailbox (see ExchangeService); its display name and folder
// class are kept as given in a small ".folder" file inside it, since the directory name is
// sanitised.
using System;
using System.IO;
using System.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    public class Folder
    {
        private const string InfoFileName = ".folder";

        public Folder(ExchangeService service)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));
        }

        /// <summary>
        /// Reads an existing folder; a directory without an info file shows its own name.
        /// </summary>
        internal Folder(ExchangeService service, string directory)
            : this(service)
        {
            this.Id = new FolderId(directory);
            this.DisplayName = Path.GetFileName(directory);
            string infoPath = Path.Combine(directory, InfoFileName);
            if (File.Exists(infoPath))
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(infoPath)))
                {
                    this.DisplayName = reader.ReadString();
                    this.FolderClass = reader.ReadString();
                }
            }
        }

        public FolderId Id { get; private set; }

        public string DisplayName { get; set; }

        public string FolderClass { get; set; }

        /// <summary>
        /// Gives a well-known folder: a subdirectory of the mailbox directory named after it,
        /// created as needed.
        /// </summary>
        public static Folder Bind(ExchangeService service, WellKnownFolderName name)
        {
            string directory = Path.Combine(service.MailboxDirectory, name.ToString());
            Directory.CreateDirectory(directory);
            return new Folder(service, directory);
        }

        /// <summary>
        /// Creates the folder as a new subdirectory of the parent folder.
        /// </summary>
        public void Save(FolderId parentFolderId)
        {
            string directory = parentFolderId.FreePath(this.DisplayName);
            Directory.CreateDirectory(directory);
            using (BinaryWriter writer = new BinaryWriter(File.Create(Path.Combine(directory, InfoFileName))))
            {
                writer.Write(this.DisplayName ?? string.Empty);
                writer.Write(this.FolderClass ?? string.Empty);
            }

            this.Id = new FolderId(directory);
        }
    }

    public sealed class FolderId
    {
        internal FolderId(string directoryPath)
        {
            this.DirectoryPath = directoryPath;
        }

        internal string DirectoryPath { get; }

        /// <summary>
        /// Returns an unused path in this folder for a file or directory named after name: invalid
        /// file name characters are removed, the name is shortened and trimmed of spaces and dots
        /// ("_" if nothing is left), and " (2)", " (3)"... is added before the extension if taken.
        /// </summary>
        internal string FreePath(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            name = new string((name ?? string.Empty).Where(c => !invalid.Contains(c)).Take(80).ToArray()).Trim(' ', '.');
            if (name.Length == 0)
                name = "_";

            string path = Path.Combine(this.DirectoryPath, name);
            for (int n = 2; File.Exists(path) || Directory.Exists(path); n++)
                path = Path.Combine(this.DirectoryPath, Path.GetFileNameWithoutExtension(name) + " (" + n + ")" + Path.GetExtension(name));
            return path;
        }
    }
}
