using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// One attachment of a message. Getters are named by the value's position (attributes, path,
	/// name) and setters by counting the setters of their parameter type, so the path stored with
	/// vh(string) is read with vi() and the name stored with vi(string) is read with vj().
	/// </summary>
	public class AttachmentData
	{
		private List<XmlAttributeData> attributes;

		private string path;

		private string name;

		public void vh(List<XmlAttributeData> value)
		{
			this.attributes = value;
		}

		public List<XmlAttributeData> vh()
		{
			return this.attributes;
		}

		public void vh(string value)
		{
			this.path = value;
		}

		public string vi()
		{
			return this.path;
		}

		public void vi(string value)
		{
			this.name = value;
		}

		public string vj()
		{
			return this.name;
		}
	}
}
