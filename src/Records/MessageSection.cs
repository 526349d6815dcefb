/*
 * Holds the header values that MessageDocument.Save writes out: four mailbox groups, an optional
 * date and a subject. Each is stored as passed, with no checks.
 */
using System;

namespace App.Records
{
	/// <summary>
	/// The header of a MessageDocument: the From, To, Cc and Bcc groups, a date and a subject.
	/// </summary>
	public class MessageSection
	{
		private TextBody from;

		private TextBody to;

		private TextBody cc;

		private TextBody bcc;

		/// <summary>
		/// Stays null until SetDate is called, and Save then leaves the Date header out. Once set,
		/// it cannot be cleared through this class.
		/// </summary>
		private DateTime? date;

		private string subject;

		public void SetFrom(TextBody value)
		{
			this.from = value;
		}

		public TextBody GetFrom()
		{
			return this.from;
		}

		public void SetTo(TextBody value)
		{
			this.to = value;
		}

		public TextBody GetTo()
		{
			return this.to;
		}

		public void SetCc(TextBody value)
		{
			this.cc = value;
		}

		public TextBody GetCc()
		{
			return this.cc;
		}

		public void SetBcc(TextBody value)
		{
			this.bcc = value;
		}

		public TextBody GetBcc()
		{
			return this.bcc;
		}

		public void SetDate(DateTime value)
		{
			this.date = value;
		}

		public DateTime? Date
		{
			get { return this.date; }
		}

		public void SetSubject(string value)
		{
			this.subject = value;
		}

		public string Subject
		{
			get { return this.subject; }
		}
	}
}
