using MimeKit;

namespace App.Records
{
	/// <summary>
	/// The mailboxes of one recipient group of a MessageSection, in the order they were added.
	/// </summary>
	public class TextBody : InternetAddressList
	{
	}
}
