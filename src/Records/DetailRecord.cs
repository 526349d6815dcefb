/*
 * Holds ten text fields of one record behind plain get/set properties. Every field starts as null,
 * and any text, empty or not, is stored as given with no check. Validation and parsing belong to
 * the code that reads these fields.
 */
namespace App.Records
{
	public class DetailRecord
	{
		private string code;
		
		private string region;
		
		private string owner;
		
		private string status;
		
		private string comment;
		
		private string source;
		
		private string target;
		
		private string priority;
		
		private string reference;
		
		private string label;
		
		public string Code
		{
			get { return this.code; }
			set { this.code = value; }
		}
		
		public string Region
		{
			get { return this.region; }
			set { this.region = value; }
		}
		
		public string Owner
		{
			get { return this.owner; }
			set { this.owner = value; }
		}
		
		public string Status
		{
			get { return this.status; }
			set { this.status = value; }
		}
		
		public string Comment
		{
			get { return this.comment; }
			set { this.comment = value; }
		}
		
		public string Source
		{
			get { return this.source; }
			set { this.source = value; }
		}
		
		public string Target
		{
			get { return this.target; }
			set { this.target = value; }
		}
		
		/// <summary>
		/// Priority is text, not a number, so under ordinary string comparison "10" sorts before
		/// "9"; parse it before ordering by it.
		/// </summary>
		public string Priority
		{
			get { return this.priority; }
			set { this.priority = value; }
		}
		
		public string Reference
		{
			get { return this.reference; }
			set { this.reference = value; }
		}
		
		public string Label
		{
			get { return this.label; }
			set { this.label = value; }
		}
	}
}
