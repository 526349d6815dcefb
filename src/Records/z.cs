namespace App.Records
{
    /// <summary>
    /// Plain holder for eight strings with no checks. Every value stays null until it is set, and
    /// any string, including null or empty, is stored as given.
    /// </summary>
    public class TextRecord2
	{
		public string Value1
		{
			get
			{
				return this.product;
			}
			set
			{
				this.product = value;
			}
		}

		public string Value2
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Value3
		{
			get
			{
				return this.locations;
			}
			set
			{
				this.locations = value;
			}
		}

		public string Value4
		{
			get
			{
				return this.times;
			}
			set
			{
				this.times = value;
			}
		}

		public string Value5
		{
			get
			{
				return this.role;
			}
			set
			{
				this.role = value;
			}
		}

		public string Value6
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public string Value7
		{
			get
			{
				return this.fixture;
			}
			set
			{
				this.fixture = value;
			}
		}

		public string Value8
		{
			get
			{
				return this.organizations;
			}
			set
			{
				this.organizations = value;
			}
		}

		/// <summary>
		/// Each field backs only the property that returns it, Value1 through Value8 in order.
		/// </summary>
		private string product;

		private string name;

		private string locations;

		private string times;

		private string role;

		private string title;

		private string fixture;

		private string organizations;
	}
}

namespace App.Records
{
    /// <summary>
    /// Value1 maps to the due field and Value2 to name, so the property order does not follow the
    /// field declaration order. Match callers to the properties, not to the field layout.
    /// </summary>
    public class ShortRecord
	{
		public string Value1
		{
			get
			{
				return this.due;
			}
			set
			{
				this.due = value;
			}
		}

		public string Value2
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Value3
		{
			get
			{
				return this.week1;
			}
			set
			{
				this.week1 = value;
			}
		}

		public string Value4
		{
			get
			{
				return this.week2;
			}
			set
			{
				this.week2 = value;
			}
		}

		private string name;

		private string due;

		private string week1;

		private string week2;
	}
}
