/*
 * Groups a SharpZipLib ZipFile with name, path and label text and two entry lists, all set from
 * outside. The lists stay null until assigned, are returned as the stored objects, and are never
 * kept in step.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;

namespace App.Records
{
	public class ZipArchiveIndex
	{
		private string name;
		
		private string path;
		
		private string label;
		
		private ZipFile archive;
		
		private List<ZipFileEntry> items;
		
		private List<ZipEntryRecord> records;
		
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		
		public string Path
		{
			get { return this.path; }
			set { this.path = value; }
		}
		
		public string Label
		{
			get { return this.label; }
			set { this.label = value; }
		}
		
		/// <summary>
		/// Archive is only held here and never closed, so the code that assigns it must close it.
		/// </summary>
		public ZipFile Archive
		{
			get { return this.archive; }
			set { this.archive = value; }
		}
		
		public List<ZipFileEntry> Items
		{
			get { return this.items; }
			set { this.items = value; }
		}
		
		public List<ZipEntryRecord> Records
		{
			get { return this.records; }
			set { this.records = value; }
		}
	}
}
