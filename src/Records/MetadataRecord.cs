using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// Flat holder of one calendar item. Every scalar field is a string, including the dates,
	/// ReminderDelta and ReminderSet, so no number, date or range is ever checked here. Parsing
	/// and validation belong to whichever code reads these fields, and it must expect null, empty
	/// or malformed text.
	/// </summary>
	public class MetadataRecord
	{
		private string code;
		
		private string title;
		
		private string author;
		
		private string endDate;
		
		private string format;
		
		private string region;
		
		private string year;
		
		private string reminderDelta;
		
		private string startDate;
		
		private string reminderFileParameter;
		
		private string subject;
		
		private string series;
		
		private string volume;
		
		private string summary;
		
		private string tags;
		
		/// <summary>
		/// ReminderSet is text, not a flag. Any text is stored.
		/// </summary>
		private string reminderSet;
		
		private List<ExportItem> attendees;
		
		private string organizer;
		
		private string appointmentText;
		
		private string location;
		
		private string shelf;
		
		private string condition;
		
		private string notes;
		
		private string donor;
		
		private string appointmentLocation;
		
		private string batch;
		
		private string serial;
		
		private string model;
		
		private string bodyContent;
		
		private string body;
		
		public string Code
		{
			get { return this.code; }
			set { this.code = value; }
		}
		
		public string Title
		{
			get { return this.title; }
			set { this.title = value; }
		}
		
		public string Author
		{
			get { return this.author; }
			set { this.author = value; }
		}
		
		public string EndDate
		{
			get { return this.endDate; }
			set { this.endDate = value; }
		}
		
		public string Format
		{
			get { return this.format; }
			set { this.format = value; }
		}
		
		public string Region
		{
			get { return this.region; }
			set { this.region = value; }
		}
		
		public string Year
		{
			get { return this.year; }
			set { this.year = value; }
		}
		
		public string ReminderDelta
		{
			get { return this.reminderDelta; }
			set { this.reminderDelta = value; }
		}
		
		public string StartDate
		{
			get { return this.startDate; }
			set { this.startDate = value; }
		}
		
		public string ReminderFileParameter
		{
			get { return this.reminderFileParameter; }
			set { this.reminderFileParameter = value; }
		}
		
		public string Subject
		{
			get { return this.subject; }
			set { this.subject = value; }
		}
		
		public string Series
		{
			get { return this.series; }
			set { this.series = value; }
		}
		
		public string Volume
		{
			get { return this.volume; }
			set { this.volume = value; }
		}
		
		public string Summary
		{
			get { return this.summary; }
			set { this.summary = value; }
		}
		
		public string Tags
		{
			get { return this.tags; }
			set { this.tags = value; }
		}
		
		public string ReminderSet
		{
			get { return this.reminderSet; }
			set { this.reminderSet = value; }
		}
		
		/// <summary>
		/// Attendees is null until assigned; nothing here creates an empty list. The getter hands
		/// back the stored list itself, so additions or removals made through it change this record
		/// for every holder. Duplicates and null items are not filtered out.
		/// </summary>
		public List<ExportItem> Attendees
		{
			get { return this.attendees; }
			set { this.attendees = value; }
		}
		
		/// <summary>
		/// Organizer is one text, used as both the display name and the address.
		/// </summary>
		public string Organizer
		{
			get { return this.organizer; }
			set { this.organizer = value; }
		}
		
		public string AppointmentText
		{
			get { return this.appointmentText; }
			set { this.appointmentText = value; }
		}
		
		public string Location
		{
			get { return this.location; }
			set { this.location = value; }
		}
		
		public string Shelf
		{
			get { return this.shelf; }
			set { this.shelf = value; }
		}
		
		public string Condition
		{
			get { return this.condition; }
			set { this.condition = value; }
		}
		
		public string Notes
		{
			get { return this.notes; }
			set { this.notes = value; }
		}
		
		public string Donor
		{
			get { return this.donor; }
			set { this.donor = value; }
		}
		
		public string AppointmentLocation
		{
			get { return this.appointmentLocation; }
			set { this.appointmentLocation = value; }
		}
		
		public string Batch
		{
			get { return this.batch; }
			set { this.batch = value; }
		}
		
		public string Serial
		{
			get { return this.serial; }
			set { this.serial = value; }
		}
		
		public string Model
		{
			get { return this.model; }
			set { this.model = value; }
		}
		
		public string BodyContent
		{
			get { return this.bodyContent; }
			set { this.bodyContent = value; }
		}
		
		public string Body
		{
			get { return this.body; }
			set { this.body = value; }
		}
	}
}
