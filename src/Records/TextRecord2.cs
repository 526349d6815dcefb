namespace App.Records
{
    /// <summary>
    /// Plain holder of one task: eight strings with no checks. Every value stays null until it is
    /// set, and any string, including null or empty, is stored as given.
    /// </summary>
    public class TextRecord2
	{
		public string StartDate
		{
			get
			{
				return this.startDate;
			}
			set
			{
				this.startDate = value;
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

		public string Value3
		{
			get
			{
				return this.value3;
			}
			set
			{
				this.value3 = value;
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

		public string PreferredSubject
		{
			get
			{
				return this.preferredSubject;
			}
			set
			{
				this.preferredSubject = value;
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

		public string Value7
		{
			get
			{
				return this.value7;
			}
			set
			{
				this.value7 = value;
			}
		}

		public string DueDate
		{
			get
			{
				return this.dueDate;
			}
			set
			{
				this.dueDate = value;
			}
		}

		private string startDate;

		private string value2;

		private string value3;

		private string subject;

		private string preferredSubject;

		private string body;

		private string value7;

		private string dueDate;
	}
}
