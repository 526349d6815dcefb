/*
 * Holds what ParseMessageData stores for one message in fixed slots: the attachment list in its
 * own field, the six recipient lists in a six-slot array and the twenty-five texts in a
 * twenty-five-slot array. Each setter writes one slot and each getter reads one, so a value
 * round-trips only when both use the same index. Nothing is checked: a setter stores whatever
 * reference it is given, null included, and a slot that was never set reads back as null.
 */
using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// The data of one message as ParseMessageData reads it: one attachment list, six recipient
	/// lists and twenty-five texts. Only the values that some caller reads have getters; the
	/// setters of the others keep the names that ParseMessageData calls them by.
	/// </summary>
	public class MessageData
	{
		private List<AttachmentData> attachments;

		/// <summary>
		/// Slot 0 holds the From list, 1 To, 2 Bcc and 3 Cc, so Bcc sits before Cc. Slots 4 and 5
		/// are written only by tg and th, and no getter reads them.
		/// </summary>
		private List<ExportItem>[] recipients = new List<ExportItem>[6];

		/// <summary>
		/// Indexes run from 0 to 24. For example, SetSubject writes slot 12 and GetSubject reads
		/// slot 12, while tp, next to it, writes 13. If a setter moves to another index and its
		/// getter does not, the getter returns null or another field's text.
		/// </summary>
		private string[] texts = new string[25];

		public void SetAttachments(List<AttachmentData> value)
		{
			this.attachments = value;
		}

		public List<AttachmentData> GetAttachments()
		{
			return this.attachments;
		}

		public void SetFrom(List<ExportItem> value)
		{
			this.recipients[0] = value;
		}

		public void SetTo(List<ExportItem> value)
		{
			this.recipients[1] = value;
		}

		public void SetBcc(List<ExportItem> value)
		{
			this.recipients[2] = value;
		}

		public void SetCc(List<ExportItem> value)
		{
			this.recipients[3] = value;
		}

		public void tg(List<ExportItem> value)
		{
			this.recipients[4] = value;
		}

		public void th(List<ExportItem> value)
		{
			this.recipients[5] = value;
		}

		public List<ExportItem> GetFrom()
		{
			return this.recipients[0];
		}

		public List<ExportItem> GetTo()
		{
			return this.recipients[1];
		}

		public List<ExportItem> GetBcc()
		{
			return this.recipients[2];
		}

		public List<ExportItem> GetCc()
		{
			return this.recipients[3];
		}

		public void tc(string value)
		{
			this.texts[0] = value;
		}

		public void SetBody(string value)
		{
			this.texts[1] = value;
		}

		public void te(string value)
		{
			this.texts[2] = value;
		}

		public void SetHtmlBody(string value)
		{
			this.texts[3] = value;
		}

		/// <summary>
		/// The first fallback date is in slot 6 and the second in slot 4, on either side of SetDate
		/// in slot 5, so their order in the array does not follow their names.
		/// </summary>
		public void SetSecondFallbackDate(string value)
		{
			this.texts[4] = value;
		}

		public void SetDate(string value)
		{
			this.texts[5] = value;
		}

		public void SetFirstFallbackDate(string value)
		{
			this.texts[6] = value;
		}

		public void tj(string value)
		{
			this.texts[7] = value;
		}

		public void tk(string value)
		{
			this.texts[8] = value;
		}

		public void tl(string value)
		{
			this.texts[9] = value;
		}

		public void tm(string value)
		{
			this.texts[10] = value;
		}

		public void tn(string value)
		{
			this.texts[11] = value;
		}

		public void SetSubject(string value)
		{
			this.texts[12] = value;
		}

		public void tp(string value)
		{
			this.texts[13] = value;
		}

		public void SetHtmlBodyFlag(string value)
		{
			this.texts[14] = value;
		}

		public void tr(string value)
		{
			this.texts[15] = value;
		}

		public void SetPlainBodyFlag(string value)
		{
			this.texts[16] = value;
		}

		public void tt(string value)
		{
			this.texts[17] = value;
		}

		public void tu(string value)
		{
			this.texts[18] = value;
		}

		public void tv(string value)
		{
			this.texts[19] = value;
		}

		public void tw(string value)
		{
			this.texts[20] = value;
		}

		public void tx(string value)
		{
			this.texts[21] = value;
		}

		public void ty(string value)
		{
			this.texts[22] = value;
		}

		public void tz(string value)
		{
			this.texts[23] = value;
		}

		public void ua(string value)
		{
			this.texts[24] = value;
		}

		public string GetBody()
		{
			return this.texts[1];
		}

		public string GetHtmlBody()
		{
			return this.texts[3];
		}

		public string GetSecondFallbackDate()
		{
			return this.texts[4];
		}

		public string GetDate()
		{
			return this.texts[5];
		}

		public string GetFirstFallbackDate()
		{
			return this.texts[6];
		}

		public string GetSubject()
		{
			return this.texts[12];
		}

		public string GetHtmlBodyFlag()
		{
			return this.texts[14];
		}

		public string GetPlainBodyFlag()
		{
			return this.texts[16];
		}
	}
}
