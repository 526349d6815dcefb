// Replacement for Aspose.Email.Storage.Mbox's mbox writers, written from this program's callers: it
// appends each message, written by MimeKit, to an mbox file in mboxrd form.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace Aspose.Email.Storage.Mbox
{
    public abstract class MboxStorageWriter : IDisposable
    {
        public abstract void WriteMessage(MailMessage message);

        public abstract void Dispose();
    }

    /// <summary>
    /// Each message starts with a "From " separator line; message lines that match ^>*From get one more '>'.
    /// </summary>
    public class MboxrdStorageWriter : MboxStorageWriter
    {
        // Latin-1 maps every byte to one char and back, so 8-bit message bytes pass unchanged.
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly FileStream stream;

        /// <summary>
        /// With append false the file is started anew; with true the messages go after those already in it.
        /// </summary>
        public MboxrdStorageWriter(string path, bool append)
        {
            this.stream = new FileStream(path, append ? FileMode.Append : FileMode.Create, FileAccess.Write);
        }

        public override void WriteMessage(MailMessage message)
        {
            MimeMessage mime = message.ToMime();
            FormatOptions format = FormatOptions.Default.Clone();
            format.NewLineFormat = NewLineFormat.Unix;
            string text;
            using (MemoryStream buffer = new MemoryStream())
            {
                mime.WriteTo(format, buffer);
                text = MboxrdStorageWriter.Latin1.GetString(buffer.ToArray());
            }

            MailboxAddress sender = mime.From.Mailboxes.FirstOrDefault();
            DateTime date = mime.Date == DateTimeOffset.MinValue ? DateTime.UtcNow : mime.Date.UtcDateTime;
            StringBuilder output = new StringBuilder("From ");
            output.Append(sender != null && !string.IsNullOrEmpty(sender.Address) ? sender.Address.Replace(' ', '_') : "MAILER-DAEMON");
            output.Append(date.ToString(" ddd MMM ", CultureInfo.InvariantCulture)).Append(date.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2));
            output.Append(date.ToString(" HH:mm:ss yyyy", CultureInfo.InvariantCulture)).Append('\n');

            string[] lines = text.Split('\n');
            int count = lines.Length > 0 && lines[lines.Length - 1].Length == 0 ? lines.Length - 1 : lines.Length;
            for (int i = 0; i < count; i++)
            {
                if (lines[i].TrimStart('>').StartsWith("From ", StringComparison.Ordinal))
                {
                    output.Append('>');
                }

                output.Append(lines[i]).Append('\n');
            }

            byte[] bytes = MboxrdStorageWriter.Latin1.GetBytes(output.Append('\n').ToString());
            this.stream.Write(bytes, 0, bytes.Length);
        }

        public override void Dispose()
        {
            this.stream.Dispose();
        }
    }
}
