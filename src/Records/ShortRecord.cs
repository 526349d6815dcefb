namespace App.Records
{
    /// <summary>
    /// Plain holder of one note: four strings with no checks, null until set.
    /// </summary>
    public class ShortRecord
	{
		public string Value1
		{
			get
			{
				return this.value1;
			}
			set
			{
				this.value1 = value;
			}
		}

		public string Value2
		{
			get
			{
				return this.value2;
			}
			set
			{
				this.value2 = value;
			}
		}

		public string Body
		{
			get
			{
				return this.body;
			}
			set
			{
				this.body = value;
			}
		}

		public string Subject
		{
			get
			{
				return this.subject;
			}
			set
			{
				this.subject = value;
			}
		}

		private string value2;

		private string value1;

		private string body;

		private string subject;
	}
}
