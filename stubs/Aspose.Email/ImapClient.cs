// Replacement for Aspose.Email.Clients.Imap's ImapClient, written from this program's callers; hands on
// to MailKit's ImapClient (plain connection, no TLS).
using System;
using System.Collections.Generic;
using MailKit;
using MailKit.Security;
using MimeKit;

namespace Aspose.Email.Clients.Imap
{
    /// <summary>
    /// Folders are named by their full path on the server, with the server's delimiter.
    /// </summary>
    public class ImapClient
    {
        private readonly MailKit.Net.Imap.ImapClient client = new MailKit.Net.Imap.ImapClient();

        /// <summary>
        /// Connects and logs in; throws when either fails.
        /// </summary>
        public ImapClient(string host, int port, string username, string password)
        {
            this.client.Connect(host, port, SecureSocketOptions.None);
            this.client.Authenticate(username, password);
        }

        public char Delimiter
        {
            get { return this.client.PersonalNamespaces.Count > 0 ? this.client.PersonalNamespaces[0].DirectorySeparator : this.client.Inbox.DirectorySeparator; }
        }

        public ImapFolderInfo CurrentFolder { get; private set; }

        public bool ExistFolder(string folderName)
        {
            try
            {
                this.client.GetFolder(folderName);
                return true;
            }
            catch (FolderNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the last level of the path inside its parent, which must exist.
        /// </summary>
        public void CreateFolder(string folderName)
        {
            int split = folderName.LastIndexOf(this.Delimiter);
            IMailFolder parent = split < 0 ? this.client.GetFolder(this.client.PersonalNamespaces[0]) : this.client.GetFolder(folderName.Substring(0, split));
            parent.Create(folderName.Substring(split + 1), true);
        }

        public ImapFolderInfo GetFolderInfo(string folderName)
        {
            return new ImapFolderInfo(this.client.GetFolder(folderName));
        }

        public void SelectFolder(string folderName)
        {
            IMailFolder folder = this.client.GetFolder(folderName);
            folder.Open(FolderAccess.ReadWrite);
            this.CurrentFolder = new ImapFolderInfo(folder);
        }

        public void SubscribeFolder(string folderName)
        {
            this.client.GetFolder(folderName).Subscribe();
        }

        /// <summary>
        /// Uploads the RFC 822 file at emlFilePath to the folder, dated as the message is.
        /// </summary>
        public void AppendMessage(string folderName, string emlFilePath)
        {
            MimeMessage message = MimeMessage.Load(emlFilePath);
            AppendRequest request = new AppendRequest(message, MessageFlags.None);
            if (message.Date != DateTimeOffset.MinValue)
            {
                request.InternalDate = message.Date;
            }

            this.client.GetFolder(folderName).Append(request);
        }
    }

    public class ImapFolderInfo
    {
        internal ImapFolderInfo(IMailFolder folder)
        {
            this.Name = folder.FullName;
        }

        /// <summary>
        /// The folder's full path, as SelectFolder and AppendMessage take it.
        /// </summary>
        public string Name { get; private set; }
    }

    public class ImapFolderInfoCollection : List<ImapFolderInfo>
    {
    }
}
