using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// One parsed archive entry: its kind, its message data and the contact, calendar, task and
	/// note records. The Set methods store, the other members read. A new envelope has no kind
	/// and no data.
	/// </summary>
	public class ItemEnvelope
	{
		private string type;

		private MessageData message;

		private List<RecordBatch> contacts;

		private List<MetadataRecord> calendars;

		private List<TextRecord2> tasks;

		private List<ShortRecord> notes;

		public string Type
		{
			get { return this.type; }
		}

		public void SetType(string value)
		{
			this.type = value;
		}

		public void SetMessage(MessageData value)
		{
			this.message = value;
		}

		public MessageData GetMessage()
		{
			return this.message;
		}

		public void SetContacts(List<RecordBatch> value)
		{
			this.contacts = value;
		}

		public List<RecordBatch> GetContacts()
		{
			return this.contacts;
		}

		public void SetCalendars(List<MetadataRecord> value)
		{
			this.calendars = value;
		}

		public List<MetadataRecord> GetCalendars()
		{
			return this.calendars;
		}

		public void SetTasks(List<TextRecord2> value)
		{
			this.tasks = value;
		}

		public List<TextRecord2> GetTasks()
		{
			return this.tasks;
		}

		public void SetNotes(List<ShortRecord> value)
		{
			this.notes = value;
		}

		public List<ShortRecord> GetNotes()
		{
			return this.notes;
		}
	}
}
