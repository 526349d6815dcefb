/*
 * Holds ten descriptive text fields of one work behind plain get/set properties. Each starts as
 * null and takes any text unchecked. Nothing here links fields or fills defaults, so readers must
 * expect null or empty values.
 */
using System;

namespace App.Records
{
	public class TextRecord
	{
		private string title;
		
		private string subtitle;
		
		private string author;
		
		private string publisher;
		
		private string summary;
		
		private string keywords;
		
		private string category;
		
		private string language;
		
		private string version;
		
		private string notes;
		
		public string Title
		{
			get { return this.title; }
			set { this.title = value; }
		}
		
		public string Subtitle
		{
			get { return this.subtitle; }
			set { this.subtitle = value; }
		}
		
		public string Author
		{
			get { return this.author; }
			set { this.author = value; }
		}
		
		public string Publisher
		{
			get { return this.publisher; }
			set { this.publisher = value; }
		}
		
		public string Summary
		{
			get { return this.summary; }
			set { this.summary = value; }
		}
		
		public string Keywords
		{
			get { return this.keywords; }
			set { this.keywords = value; }
		}
		
		public string Category
		{
			get { return this.category; }
			set { this.category = value; }
		}
		
		public string Language
		{
			get { return this.language; }
			set { this.language = value; }
		}
		
		/// <summary>
		/// Version is text, so comparing as strings puts "1.10" before "1.9"; parse it first when
		/// versions must be ordered.
		/// </summary>
		public string Version
		{
			get { return this.version; }
			set { this.version = value; }
		}
		
		public string Notes
		{
			get { return this.notes; }
			set { this.notes = value; }
		}
	}
}
