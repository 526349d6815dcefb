namespace App.Records
{
	/// <summary>
	/// One recipient as ParseRecipients reads it. vb holds the display name and vd the address.
	/// </summary>
	public class ExportItem
	{
		private string displayName;

		private string reference;

		private string address;

		public void vb(string value)
		{
			this.displayName = value;
		}

		public string vb()
		{
			return this.displayName;
		}

		public void vc(string value)
		{
			this.reference = value;
		}

		public void vd(string value)
		{
			this.address = value;
		}

		public string vd()
		{
			return this.address;
		}
	}
}
