namespace App.Records
{
	/// <summary>
	/// One recipient as ParseRecipients reads it: a display name, a reference and an address.
	/// </summary>
	public class ExportItem
	{
		private string displayName;

		private string reference;

		private string address;

		public void SetDisplayName(string value)
		{
			this.displayName = value;
		}

		public string GetDisplayName()
		{
			return this.displayName;
		}

		public void vc(string value)
		{
			this.reference = value;
		}

		public void SetAddress(string value)
		{
			this.address = value;
		}

		public string GetAddress()
		{
			return this.address;
		}
	}
}
