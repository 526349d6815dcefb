/*
 * Pairs a SharpZipLib ZipEntry with id, alias and comment text, all settable without checks. The
 * Comment here is separate from the entry's own comment; nothing copies between them.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace App.Records
{
	public class ZipFileEntry
	{
		private string id;
		
		private string alias;
		
		private string comment;
		
		private ZipEntry entry;
		
		public string Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
		
		public string Alias
		{
			get { return this.alias; }
			set { this.alias = value; }
		}
		
		public string Comment
		{
			get { return this.comment; }
			set { this.comment = value; }
		}
		
		public ZipEntry Entry
		{
			get { return this.entry; }
			set { this.entry = value; }
		}
	}
}
