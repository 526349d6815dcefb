// Replacement for Aspose.Email.Storage.Pst's PersonalStorage and FolderInfo, written from this program's
// callers. It is a plain stand-in, not a PST writer: the store is a zip file (System.IO.Compression)
// with a directory entry per folder and one .msg entry (MsgKit) per item, read by FromFile and written on Dispose.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Aspose.Email.Mapi;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public enum StandardIpmFolder
    {
        Appointments,
        Contacts,
        Tasks,
        Notes,
        Journal,
        Inbox,
        SentItems,
        DeletedItems,
        Drafts
    }

    /// <summary>
    /// Zip layout: each folder below the root is a directory entry named by its escaped display names;
    /// in it, ".class" holds the container class and "NNNNNN.msg" the items. ".store" holds the store name.
    /// </summary>
    public class PersonalStorage : IDisposable
    {
        private static readonly string[] ContainerClasses =
        {
            "IPF.Appointment", "IPF.Contact", "IPF.Task", "IPF.StickyNote", "IPF.Journal", "IPF.Note", "IPF.Note", "IPF.Note", "IPF.Note"
        };

        private readonly string path;

        private readonly bool writable;

        private PersonalStorage(string path, bool writable)
        {
            this.path = path;
            this.writable = writable;
            this.RootFolder = new FolderInfo(null, string.Empty, string.Empty);
            this.Store = new MessageStore(this.RootFolder);
        }

        public FolderInfo RootFolder { get; private set; }

        public MessageStore Store { get; private set; }

        /// <summary>
        /// A new, empty store; the stand-in has a single file form, whatever the version.
        /// </summary>
        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            return new PersonalStorage(path, true);
        }

        public static PersonalStorage FromFile(string path, bool writable)
        {
            PersonalStorage storage = new PersonalStorage(path, writable);
            using (ZipArchive zip = new ZipArchive(new FileStream(path, FileMode.Open, FileAccess.Read), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    int slash = entry.FullName.LastIndexOf('/');
                    FolderInfo folder = storage.RootFolder;
                    foreach (string segment in entry.FullName.Substring(0, slash + 1).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string name = segment == "%" ? string.Empty : Uri.UnescapeDataString(segment);
                        folder = folder.Folders.Find(f => f.DisplayName == name) ?? folder.AddSubFolder(name);
                    }

                    string file = entry.FullName.Substring(slash + 1);
                    if (file.Length == 0)
                    {
                        continue;
                    }

                    byte[] content;
                    using (Stream input = entry.Open())
                    using (MemoryStream buffer = new MemoryStream())
                    {
                        input.CopyTo(buffer);
                        content = buffer.ToArray();
                    }

                    if (file == ".store")
                    {
                        storage.RootFolder.DisplayName = Encoding.UTF8.GetString(content);
                    }
                    else if (file == ".class")
                    {
                        folder.ContainerClass = Encoding.UTF8.GetString(content);
                    }
                    else
                    {
                        folder.Items.Add(content);
                    }
                }
            }

            return storage;
        }

        /// <summary>
        /// Gives the root's folder of that name and kind, adding it when there is none.
        /// </summary>
        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder folderType)
        {
            string containerClass = PersonalStorage.ContainerClasses[(int)folderType];
            FolderInfo existing = this.RootFolder.Folders.Find(f => f.DisplayName == name && f.ContainerClass == containerClass);
            return existing ?? this.RootFolder.AddSubFolder(name, containerClass);
        }

        public void Dispose()
        {
            if (!this.writable)
            {
                return;
            }

            using (ZipArchive zip = new ZipArchive(new FileStream(this.path, FileMode.Create, FileAccess.Write), ZipArchiveMode.Create))
            {
                if (!string.IsNullOrEmpty(this.RootFolder.DisplayName))
                {
                    PersonalStorage.WriteEntry(zip, ".store", Encoding.UTF8.GetBytes(this.RootFolder.DisplayName));
                }

                PersonalStorage.WriteFolder(zip, this.RootFolder, string.Empty);
            }
        }

        private static void WriteFolder(ZipArchive zip, FolderInfo folder, string prefix)
        {
            if (prefix.Length > 0)
            {
                zip.CreateEntry(prefix);
            }

            if (!string.IsNullOrEmpty(folder.ContainerClass))
            {
                PersonalStorage.WriteEntry(zip, prefix + ".class", Encoding.UTF8.GetBytes(folder.ContainerClass));
            }

            for (int i = 0; i < folder.Items.Count; i++)
            {
                PersonalStorage.WriteEntry(zip, prefix + i.ToString("D6") + ".msg", folder.Items[i]);
            }

            foreach (FolderInfo child in folder.Folders)
            {
                // Dots are escaped too, so no segment reads as "." or ".."; an empty name is written "%".
                string segment = child.DisplayName.Length == 0 ? "%" : Uri.EscapeDataString(child.DisplayName).Replace(".", "%2E");
                PersonalStorage.WriteFolder(zip, child, prefix + segment + "/");
            }
        }

        private static void WriteEntry(ZipArchive zip, string name, byte[] content)
        {
            using (Stream output = zip.CreateEntry(name).Open())
            {
                output.Write(content, 0, content.Length);
            }
        }
    }

    public class MessageStore
    {
        private readonly FolderInfo root;

        internal MessageStore(FolderInfo root)
        {
            this.root = root;
        }

        /// <summary>
        /// The store's name is the display name of its root folder.
        /// </summary>
        public void ChangeDisplayName(string displayName)
        {
            this.root.DisplayName = displayName;
        }
    }

    public class FolderInfo
    {
        private readonly FolderInfo parent;

        internal FolderInfo(FolderInfo parent, string displayName, string containerClass)
        {
            this.parent = parent;
            this.DisplayName = displayName ?? string.Empty;
            this.ContainerClass = containerClass ?? string.Empty;
            this.Folders = new List<FolderInfo>();
            this.Items = new List<byte[]>();
        }

        public string DisplayName { get; internal set; }

        internal string ContainerClass { get; set; }

        internal List<FolderInfo> Folders { get; private set; }

        // The items, each in its .msg form.
        internal List<byte[]> Items { get; private set; }

        public IEnumerable<FolderInfo> EnumerateFolders()
        {
            return this.Folders.ToArray();
        }

        public FolderInfo AddSubFolder(string name)
        {
            return this.AddSubFolder(name, string.Empty);
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            FolderInfo folder = new FolderInfo(this, name, containerClass);
            this.Folders.Add(folder);
            return folder;
        }

        /// <summary>
        /// The display names from below the root down to this folder, each after a backslash.
        /// </summary>
        public string RetrieveFullPath()
        {
            string path = string.Empty;
            for (FolderInfo folder = this; folder.parent != null; folder = folder.parent)
            {
                path = "\\" + folder.DisplayName + path;
            }

            return path.Length == 0 ? "\\" : path;
        }

        public void AddMessage(MapiMessage message)
        {
            this.AddMapiMessageItem(message);
        }

        public void AddMapiMessageItem(IMapiMessageItem item)
        {
            this.Items.Add(((IMsgSource)item).ToMsg());
        }
    }
}
