using System;

namespace App.Records
{
	/// <summary>
	/// The header of a MessageDocument: four recipient groups, a date and a subject. Getters are
	/// named by position and setters by counting the setters of their parameter type, so the
	/// group stored with wa is read with wr, vx with wo, vz with wq and vy with wp. The groups
	/// are written in call order, A to D, as From, To, Cc and Bcc.
	/// </summary>
	public class MessageSection
	{
		private TextBody groupA;

		private TextBody groupB;

		private TextBody groupC;

		private TextBody groupD;

		private DateTime? date;

		private string subject;

		public void wa(TextBody value)
		{
			this.groupA = value;
		}

		public TextBody wr()
		{
			return this.groupA;
		}

		public void vx(TextBody value)
		{
			this.groupB = value;
		}

		public TextBody wo()
		{
			return this.groupB;
		}

		public void vz(TextBody value)
		{
			this.groupC = value;
		}

		public TextBody wq()
		{
			return this.groupC;
		}

		public void vy(TextBody value)
		{
			this.groupD = value;
		}

		public TextBody wp()
		{
			return this.groupD;
		}

		public void vx(DateTime value)
		{
			this.date = value;
		}

		public DateTime? Date
		{
			get { return this.date; }
		}

		public void wj(string value)
		{
			this.subject = value;
		}

		public string Subject
		{
			get { return this.subject; }
		}
	}
}
