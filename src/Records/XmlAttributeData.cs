namespace App.Records
{
	/// <summary>
	/// One XML attribute as ParseAttributes reads it: its local name and its value.
	/// </summary>
	public class XmlAttributeData
	{
		private string name;

		private string value;

		public void uw(string value)
		{
			this.name = value;
		}

		public string uw()
		{
			return this.name;
		}

		public void ux(string value)
		{
			this.value = value;
		}

		public string ux()
		{
			return this.value;
		}
	}
}
