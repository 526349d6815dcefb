using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// One attachment of a message: its XML attributes, and the path and name of its extracted
	/// file.
	/// </summary>
	public class AttachmentData
	{
		private List<XmlAttributeData> attributes;

		private string path;

		private string name;

		public void SetAttributes(List<XmlAttributeData> value)
		{
			this.attributes = value;
		}

		public List<XmlAttributeData> GetAttributes()
		{
			return this.attributes;
		}

		public void SetPath(string value)
		{
			this.path = value;
		}

		public string GetPath()
		{
			return this.path;
		}

		public void SetName(string value)
		{
			this.name = value;
		}

		public string GetName()
		{
			return this.name;
		}
	}
}
