using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// Flat metadata holder. Every scalar field is a string, including Year, Price, Stock, Rating,
	/// Volume and Size, so no number, date or range is ever checked here. A value like "abc" for
	/// Year is accepted as it is. Parsing and validation belong to whichever code reads these
	/// fields, and it must expect null, empty or malformed text.
	/// </summary>
	public class MetadataRecord
	{
		private string code;
		
		private string title;
		
		private string author;
		
		private string genre;
		
		private string format;
		
		private string region;
		
		private string year;
		
		private string edition;
		
		private string publisher;
		
		/// <summary>
		/// Isbn is kept as given. No check digit, hyphen or length rule is applied.
		/// </summary>
		private string isbn;
		
		private string language;
		
		private string series;
		
		private string volume;
		
		private string summary;
		
		private string tags;
		
		/// <summary>
		/// Rating has no scale or bounds here. Any text is stored.
		/// </summary>
		private string rating;
		
		private List<ExportItem> entries;
		
		private string price;
		
		private string stock;
		
		private string location;
		
		private string shelf;
		
		private string condition;
		
		private string notes;
		
		private string donor;
		
		private string origin;
		
		private string batch;
		
		private string serial;
		
		private string model;
		
		private string color;
		
		private string size;
		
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
		
		public string Genre
		{
			get { return this.genre; }
			set { this.genre = value; }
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
		
		public string Edition
		{
			get { return this.edition; }
			set { this.edition = value; }
		}
		
		public string Publisher
		{
			get { return this.publisher; }
			set { this.publisher = value; }
		}
		
		public string Isbn
		{
			get { return this.isbn; }
			set { this.isbn = value; }
		}
		
		public string Language
		{
			get { return this.language; }
			set { this.language = value; }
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
		
		public string Rating
		{
			get { return this.rating; }
			set { this.rating = value; }
		}
		
		/// <summary>
		/// Entries is null until assigned; nothing here creates an empty list. The getter hands
		/// back the stored list itself, so additions or removals made through it change this record
		/// for every holder. Duplicates and null items are not filtered out.
		/// </summary>
		public List<ExportItem> Entries
		{
			get { return this.entries; }
			set { this.entries = value; }
		}
		
		/// <summary>
		/// Price is text with no currency or decimal format enforced. Converting it to a number
		/// depends on the reader's culture settings.
		/// </summary>
		public string Price
		{
			get { return this.price; }
			set { this.price = value; }
		}
		
		public string Stock
		{
			get { return this.stock; }
			set { this.stock = value; }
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
		
		public string Origin
		{
			get { return this.origin; }
			set { this.origin = value; }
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
		
		public string Color
		{
			get { return this.color; }
			set { this.color = value; }
		}
		
		public string Size
		{
			get { return this.size; }
			set { this.size = value; }
		}
	}
}
