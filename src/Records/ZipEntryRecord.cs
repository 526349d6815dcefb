/*
 * Pairs a SharpZipLib ZipEntry with key and tag text; nothing ties the entry to an archive or
 * checks that keys are unique.
 */
using ICSharpCode.SharpZipLib.Zip;

namespace App.Records
{
	public class ZipEntryRecord
	{
		private string key;
		
		private ZipEntry entry;
		
		private string tag;
		
		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}
		
		public ZipEntry Entry
		{
			get { return this.entry; }
			set { this.entry = value; }
		}
		
		public string Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}
	}
}
