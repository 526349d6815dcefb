namespace App.Records
{
	/// <summary>
	/// One XML attribute as ParseAttributes reads it: its local name and its value.
	/// </summary>
	public class XmlAttributeData
	{
		private string name;

		private string value;

		public void SetName(string value)
		{
			this.name = value;
		}

		public string GetName()
		{
			return this.name;
		}

		public void SetValue(string value)
		{
			this.value = value;
		}

		public string GetValue()
		{
			return this.value;
		}
	}
}
