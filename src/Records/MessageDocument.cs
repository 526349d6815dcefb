using MimeKit;

namespace App.Records
{
	/// <summary>
	/// A message header written out as an RFC 822 file with an empty plain-text body, so that a
	/// mail reader can load the recipients, date and subject from it.
	/// </summary>
	public class MessageDocument
	{
		private MessageSection section = new MessageSection();

		public MessageSection GetSection()
		{
			return this.section;
		}

		public void Save(string path)
		{
			MimeMessage message = new MimeMessage();
			message.From.AddRange(this.section.GetFrom());
			message.To.AddRange(this.section.GetTo());
			message.Cc.AddRange(this.section.GetCc());
			message.Bcc.AddRange(this.section.GetBcc());
			// A message without a date keeps none, rather than the time of writing.
			message.Headers.Remove(HeaderId.Date);
			if (this.section.Date != null)
			{
				message.Date = this.section.Date.Value;
			}
			message.Subject = this.section.Subject ?? string.Empty;
			message.Body = new TextPart(MimeKit.Text.TextFormat.Plain) { Text = string.Empty };
			message.WriteTo(path);
		}
	}
}
