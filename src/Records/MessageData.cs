using System.Collections.Generic;

namespace App.Records
{
	/// <summary>
	/// The data of one message as ParseMessageData reads it: one attachment list, six recipient
	/// lists and twenty-five texts, in that order. A getter is named by its value's position,
	/// counted from tc(); a setter by counting only the setters of its parameter type, also from
	/// tc. So the k-th list setter fills the list that the getter one place later reads (tc(list)
	/// is read by td()), and the k-th text setter the text seven places later (th(string), the
	/// date, is read by to()). Only the values that some caller reads have getters.
	/// </summary>
	public class MessageData
	{
		private List<AttachmentData> attachments;

		private List<ExportItem>[] recipients = new List<ExportItem>[6];

		private string[] texts = new string[25];

		public void tc(List<AttachmentData> value)
		{
			this.attachments = value;
		}

		public List<AttachmentData> tc()
		{
			return this.attachments;
		}

		public void tc(List<ExportItem> value)
		{
			this.recipients[0] = value;
		}

		public void td(List<ExportItem> value)
		{
			this.recipients[1] = value;
		}

		public void te(List<ExportItem> value)
		{
			this.recipients[2] = value;
		}

		public void tf(List<ExportItem> value)
		{
			this.recipients[3] = value;
		}

		public void tg(List<ExportItem> value)
		{
			this.recipients[4] = value;
		}

		public void th(List<ExportItem> value)
		{
			this.recipients[5] = value;
		}

		public List<ExportItem> td()
		{
			return this.recipients[0];
		}

		public List<ExportItem> te()
		{
			return this.recipients[1];
		}

		public List<ExportItem> tf()
		{
			return this.recipients[2];
		}

		public List<ExportItem> tg()
		{
			return this.recipients[3];
		}

		public void tc(string value)
		{
			this.texts[0] = value;
		}

		public void td(string value)
		{
			this.texts[1] = value;
		}

		public void te(string value)
		{
			this.texts[2] = value;
		}

		public void tf(string value)
		{
			this.texts[3] = value;
		}

		public void tg(string value)
		{
			this.texts[4] = value;
		}

		public void th(string value)
		{
			this.texts[5] = value;
		}

		public void ti(string value)
		{
			this.texts[6] = value;
		}

		public void tj(string value)
		{
			this.texts[7] = value;
		}

		public void tk(string value)
		{
			this.texts[8] = value;
		}

		public void tl(string value)
		{
			this.texts[9] = value;
		}

		public void tm(string value)
		{
			this.texts[10] = value;
		}

		public void tn(string value)
		{
			this.texts[11] = value;
		}

		public void to(string value)
		{
			this.texts[12] = value;
		}

		public void tp(string value)
		{
			this.texts[13] = value;
		}

		public void tq(string value)
		{
			this.texts[14] = value;
		}

		public void tr(string value)
		{
			this.texts[15] = value;
		}

		public void ts(string value)
		{
			this.texts[16] = value;
		}

		public void tt(string value)
		{
			this.texts[17] = value;
		}

		public void tu(string value)
		{
			this.texts[18] = value;
		}

		public void tv(string value)
		{
			this.texts[19] = value;
		}

		public void tw(string value)
		{
			this.texts[20] = value;
		}

		public void tx(string value)
		{
			this.texts[21] = value;
		}

		public void ty(string value)
		{
			this.texts[22] = value;
		}

		public void tz(string value)
		{
			this.texts[23] = value;
		}

		public void ua(string value)
		{
			this.texts[24] = value;
		}

		public string tk()
		{
			return this.texts[1];
		}

		public string tm()
		{
			return this.texts[3];
		}

		public string tn()
		{
			return this.texts[4];
		}

		public string to()
		{
			return this.texts[5];
		}

		public string tp()
		{
			return this.texts[6];
		}

		public string tv()
		{
			return this.texts[12];
		}

		public string tx()
		{
			return this.texts[14];
		}

		public string tz()
		{
			return this.texts[16];
		}
	}
}
