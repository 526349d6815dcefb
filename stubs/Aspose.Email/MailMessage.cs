// Replacement for Aspose.Email's MailMessage, MailAddress, Attachment, AlternateView and SaveOptions,
// written from this program's callers; hands on to MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using MimeKit;

namespace Aspose.Email
{
    /// <summary>
    /// A mail message: the headers of a MimeKit message plus the bodies, attachments and
    /// alternate views set on it. The MIME body is built from those when the message is written.
    /// </summary>
    public class MailMessage
    {
        private readonly List<AlternateView> views = new List<AlternateView>();

        public MailMessage()
            : this(new MimeMessage())
        {
        }

        private MailMessage(MimeMessage headers)
        {
            this.Headers = headers;
            this.Attachments = new List<Attachment>();
        }

        public string Body { get; set; }

        public string HtmlBody { get; set; }

        public List<Attachment> Attachments { get; private set; }

        public DateTime Date
        {
            get { return this.Headers.Date.LocalDateTime; }
        }

        internal MimeMessage Headers { get; private set; }

        internal List<AlternateView> AlternateViews
        {
            get { return this.views; }
        }

        /// <summary>
        /// Reads an RFC 822 message file: its headers, text and HTML bodies, attachments and calendar parts.
        /// </summary>
        public static MailMessage Load(string path)
        {
            MimeMessage source = MimeMessage.Load(path);
            MailMessage message = new MailMessage(source);
            message.Body = source.TextBody;
            message.HtmlBody = source.HtmlBody;

            foreach (MimeEntity entity in source.BodyParts)
            {
                MimePart part = entity as MimePart;
                if (part == null)
                {
                    continue;
                }

                if (part.IsAttachment)
                {
                    using (MemoryStream content = new MemoryStream())
                    {
                        part.Content.DecodeTo(content);
                        message.Attachments.Add(new Attachment(content.ToArray(), part.FileName));
                    }
                }
                else if (part is TextPart && part.ContentType.IsMimeType("text", "calendar"))
                {
                    message.views.Add(new AlternateView(((TextPart)part).Text, part.ContentType));
                }
            }

            return message;
        }

        public void AddAlternateView(AlternateView view)
        {
            this.views.Add(view);
        }

        /// <summary>
        /// Gives the MimeKit message with a body built from the current bodies, attachments and views.
        /// </summary>
        internal MimeMessage ToMime()
        {
            BodyBuilder builder = new BodyBuilder();
            builder.TextBody = this.Body;
            builder.HtmlBody = this.HtmlBody;
            foreach (Attachment attachment in this.Attachments)
            {
                builder.Attachments.Add(attachment.Name, attachment.Content);
            }

            MimeEntity body = builder.ToMessageBody();
            if (this.views.Count > 0)
            {
                MultipartAlternative alternative = new MultipartAlternative();
                alternative.Add(body);
                foreach (AlternateView view in this.views)
                {
                    TextPart part = new TextPart(view.ContentType.MediaSubtype) { Text = view.Content };
                    foreach (Parameter parameter in view.ContentType.Parameters)
                    {
                        // The charset stays the one the Text setter wrote the bytes in.
                        if (!parameter.Name.Equals("charset", StringComparison.OrdinalIgnoreCase))
                        {
                            part.ContentType.Parameters[parameter.Name] = parameter.Value;
                        }
                    }

                    alternative.Add(part);
                }

                body = alternative;
            }

            this.Headers.Body = body;
            return this.Headers;
        }
    }

    public class MailAddress
    {
        public MailAddress(string address, string displayName)
        {
            // MimeKit parses the address and throws on one it cannot read.
            MailboxAddress mailbox = new MailboxAddress(displayName, address);
            this.Address = mailbox.Address;
            this.DisplayName = displayName;
        }

        public string Address { get; private set; }

        public string DisplayName { get; private set; }
    }

    public class MailAddressCollection : List<MailAddress>
    {
    }

    public class Attachment
    {
        /// <summary>
        /// Reads the file at once, so the attachment stays whole when the file is removed later.
        /// </summary>
        public Attachment(string path, string name)
            : this(File.ReadAllBytes(path), string.IsNullOrEmpty(name) ? Path.GetFileName(path) : name)
        {
        }

        internal Attachment(byte[] content, string name)
        {
            this.Content = content;
            this.Name = name;
        }

        internal byte[] Content { get; private set; }

        internal string Name { get; private set; }
    }

    public class AlternateView
    {
        internal AlternateView(string content, ContentType contentType)
        {
            this.Content = content;
            this.ContentType = contentType;
        }

        internal string Content { get; private set; }

        internal ContentType ContentType { get; private set; }
    }

    public enum MailMessageSaveType
    {
        EmlFormat,
        EmlxFormat,
        HtmlFormat,
        MHtmlFormat
    }

    public class SaveOptions
    {
        private SaveOptions(MailMessageSaveType saveType)
        {
            this.SaveType = saveType;
        }

        public static SaveOptions DefaultEml
        {
            get { return new SaveOptions(MailMessageSaveType.EmlFormat); }
        }

        internal MailMessageSaveType SaveType { get; private set; }

        public static SaveOptions CreateSaveOptions(MailMessageSaveType saveType)
        {
            return new SaveOptions(saveType);
        }
    }
}
