using MimeKit;

namespace App.Records
{
	/// <summary>
	/// One mailbox of a message header: a display name and an address.
	/// </summary>
	public class Recipient : MailboxAddress
	{
		public Recipient(string displayName, string address) : base(displayName, address)
		{
		}
	}
}
