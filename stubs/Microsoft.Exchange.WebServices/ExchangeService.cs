// Stand-in for the EWS managed API's ExchangeService and the Exchange server behind it, written
// from this program's callers. No package serves EWS and the server is not rebuilt, so the mailbox
// is a directory on this machine: folders are subdirectories and items are files (see Folder, Item).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    public class ExchangeService
    {
        /// <summary>
        /// Opens the mailbox at address, a file: URI or a plain path of an existing directory.
        /// </summary>
        public ExchangeService(string address)
        {
            Uri uri;
            string path = Uri.TryCreate(address, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : address;
            this.MailboxDirectory = Path.GetFullPath(path);
            if (!Directory.Exists(this.MailboxDirectory))
                throw new DirectoryNotFoundException("Mailbox directory not found: " + this.MailboxDirectory);
        }

        internal string MailboxDirectory { get; }

        /// <summary>
        /// Lists the subfolders of a folder, in ordinal order of their directory names.
        /// </summary>
        public FindFoldersResults FindFolders(FolderId parentFolderId, FolderView view)
        {
            return new FindFoldersResults(Directory.GetDirectories(parentFolderId.DirectoryPath)
                .OrderBy(directory => directory, StringComparer.Ordinal)
                .Take(view.PageSize)
                .Select(directory => new Folder(this, directory))
                .ToList());
        }
    }

    public class FolderView
    {
        public FolderView(int pageSize)
        {
            this.PageSize = pageSize;
        }

        internal int PageSize { get; }
    }

    public sealed class FindFoldersResults : IEnumerable<Folder>
    {
        private readonly List<Folder> folders;

        internal FindFoldersResults(List<Folder> folders)
        {
            this.folders = folders;
        }

        public IEnumerator<Folder> GetEnumerator()
        {
            return this.folders.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public enum WellKnownFolderName
    {
        MsgFolderRoot,
        Inbox
    }
}
