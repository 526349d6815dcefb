using System.Collections.Generic;
using Microsoft.Exchange.WebServices.Data;

namespace App.Records
{
	/// <summary>
	/// Plain holder with no logic of its own. Every member is a setter and getter pair that share
	/// one name and differ only by parameter list, so a call with an argument stores and a call
	/// without one reads. Nothing is set in a constructor, so every field stays null until its
	/// setter is called. Readers must allow for null on any value that the producing code did not
	/// fill in.
	/// </summary>
	public class RecordBatch
	{
		/// <summary>
		/// The six item lists are separate fields with no link between them. Setting one never
		/// clears, merges or checks another, and the same list object may be stored in more than
		/// one of them.
		/// </summary>
		private List<ExportItem> itemList1;

		private List<ExportItem> itemList2;

		private List<ExportItem> itemList3;

		private List<ExportItem> itemList4;

		private List<ExportItem> itemList5;

		private List<ExportItem> itemList6;

		/// <summary>
		/// The seventy-seven text fields follow one rule: each holds exactly what its setter last
		/// received, with no trimming, checks or default. An empty string and null are kept apart,
		/// so callers that test only for null will treat an empty value as set.
		/// </summary>
		private string textValue1;

		private string textValue2;

		private string textValue3;

		private string textValue4;

		private string textValue5;

		private string textValue6;

		private string textValue7;

		private string textValue8;

		private string textValue9;

		private string textValue10;

		private string textValue11;

		private string textValue12;

		private string textValue13;

		private string textValue14;

		private string textValue15;

		private string textValue16;

		private string textValue17;

		private string textValue18;

		private string textValue19;

		private string textValue20;

		private string textValue21;

		private string textValue22;

		private string textValue23;

		private string textValue24;

		private string textValue25;

		private string textValue26;

		private string textValue27;

		private string textValue28;

		private string textValue29;

		private string textValue30;

		private string textValue31;

		private string textValue32;

		private string textValue33;

		private string textValue34;

		private string textValue35;

		private string textValue36;

		private string textValue37;

		private string textValue38;

		private string textValue39;

		private string textValue40;

		private string textValue41;

		private string textValue42;

		private string textValue43;

		private string textValue44;

		private string textValue45;

		private string textValue46;

		private string textValue47;

		private string textValue48;

		private string textValue49;

		private string textValue50;

		private string textValue51;

		private string textValue52;

		private string textValue53;

		private string textValue54;

		private string textValue55;

		private string textValue56;

		private string textValue57;

		private string textValue58;

		private string textValue59;

		private string textValue60;

		private string textValue61;

		private string textValue62;

		private string textValue63;

		private string textValue64;

		private string textValue65;

		private string textValue66;

		private string textValue67;

		private string textValue68;

		private string textValue69;

		private string textValue70;

		private string textValue71;

		private string textValue72;

		private string textValue73;

		private string textValue74;

		private string textValue75;

		private string textValue76;

		private string textValue77;

		/// <summary>
		/// Stores the caller's list reference itself, not a copy. Items added to or removed from
		/// that list later, by the caller or by anyone who read it back, show up here too. Null is
		/// accepted and replaces any earlier list.
		/// </summary>
		public void ItemList1(List<ExportItem> value)
		{
			itemList1 = value;
		}

		/// <summary>
		/// Returns the stored reference, so changes made through it alter the list held by this
		/// batch. Returns null if the setter was never called or was given null.
		/// </summary>
		public List<ExportItem> ItemList1()
		{
			return itemList1;
		}

		/// <summary>
		/// Same reference semantics as the first list: the caller and this batch share the list.
		/// </summary>
		public void ItemList2(List<ExportItem> value)
		{
			itemList2 = value;
		}

		/// <summary>
		/// Returns the shared reference, or null if nothing was stored.
		/// </summary>
		public List<ExportItem> ItemList2()
		{
			return itemList2;
		}

		/// <summary>
		/// Same reference semantics as the first list: the caller and this batch share the list.
		/// </summary>
		public void ItemList3(List<ExportItem> value)
		{
			itemList3 = value;
		}

		public List<ExportItem> ItemList3()
		{
			return itemList3;
		}

		/// <summary>
		/// Same reference semantics as the first list: the caller and this batch share the list.
		/// </summary>
		public void ItemList4(List<ExportItem> value)
		{
			itemList4 = value;
		}

		public List<ExportItem> ItemList4()
		{
			return itemList4;
		}

		/// <summary>
		/// Same reference semantics as the first list: the caller and this batch share the list.
		/// </summary>
		public void ItemList5(List<ExportItem> value)
		{
			itemList5 = value;
		}

		public List<ExportItem> ItemList5()
		{
			return itemList5;
		}

		/// <summary>
		/// Same reference semantics as the first list: the caller and this batch share the list.
		/// </summary>
		public void ItemList6(List<ExportItem> value)
		{
			itemList6 = value;
		}

		/// <summary>
		/// Returns the shared reference, or null if nothing was stored.
		/// </summary>
		public List<ExportItem> ItemList6()
		{
			return itemList6;
		}

		/// <summary>
		/// Accepts any string, including null or empty, and overwrites the previous value without
		/// notice. Strings are immutable, so the caller cannot change the stored text afterwards,
		/// unlike the lists.
		/// </summary>
		public void TextValue1(string value)
		{
			textValue1 = value;
		}

		/// <summary>
		/// Returns null until a value has been set.
		/// </summary>
		public string TextValue1()
		{
			return textValue1;
		}

		public void TextValue2(string value)
		{
			textValue2 = value;
		}

		public string TextValue2()
		{
			return textValue2;
		}

		public void TextValue3(string value)
		{
			textValue3 = value;
		}

		public string TextValue3()
		{
			return textValue3;
		}

		public void TextValue4(string value)
		{
			textValue4 = value;
		}

		public string TextValue4()
		{
			return textValue4;
		}

		public void TextValue5(string value)
		{
			textValue5 = value;
		}

		public string TextValue5()
		{
			return textValue5;
		}

		public void TextValue6(string value)
		{
			textValue6 = value;
		}

		public string TextValue6()
		{
			return textValue6;
		}

		public void TextValue7(string value)
		{
			textValue7 = value;
		}

		public string TextValue7()
		{
			return textValue7;
		}

		public void TextValue8(string value)
		{
			textValue8 = value;
		}

		public string TextValue8()
		{
			return textValue8;
		}

		public void TextValue9(string value)
		{
			textValue9 = value;
		}

		public string TextValue9()
		{
			return textValue9;
		}

		public void TextValue10(string value)
		{
			textValue10 = value;
		}

		public string TextValue10()
		{
			return textValue10;
		}

		public void TextValue11(string value)
		{
			textValue11 = value;
		}

		public string TextValue11()
		{
			return textValue11;
		}

		public void TextValue12(string value)
		{
			textValue12 = value;
		}

		public string TextValue12()
		{
			return textValue12;
		}

		public void TextValue13(string value)
		{
			textValue13 = value;
		}

		public string TextValue13()
		{
			return textValue13;
		}

		public void TextValue14(string value)
		{
			textValue14 = value;
		}

		public string TextValue14()
		{
			return textValue14;
		}

		public void TextValue15(string value)
		{
			textValue15 = value;
		}

		public string TextValue15()
		{
			return textValue15;
		}

		public void TextValue16(string value)
		{
			textValue16 = value;
		}

		public string TextValue16()
		{
			return textValue16;
		}

		public void TextValue17(string value)
		{
			textValue17 = value;
		}

		public string TextValue17()
		{
			return textValue17;
		}

		public void TextValue18(string value)
		{
			textValue18 = value;
		}

		public string TextValue18()
		{
			return textValue18;
		}

		public void TextValue19(string value)
		{
			textValue19 = value;
		}

		public string TextValue19()
		{
			return textValue19;
		}

		public void TextValue20(string value)
		{
			textValue20 = value;
		}

		public string TextValue20()
		{
			return textValue20;
		}

		public void TextValue21(string value)
		{
			textValue21 = value;
		}

		public string TextValue21()
		{
			return textValue21;
		}

		public void TextValue22(string value)
		{
			textValue22 = value;
		}

		public string TextValue22()
		{
			return textValue22;
		}

		public void TextValue23(string value)
		{
			textValue23 = value;
		}

		public string TextValue23()
		{
			return textValue23;
		}

		public void TextValue24(string value)
		{
			textValue24 = value;
		}

		public string TextValue24()
		{
			return textValue24;
		}

		public void TextValue25(string value)
		{
			textValue25 = value;
		}

		public string TextValue25()
		{
			return textValue25;
		}

		public void TextValue26(string value)
		{
			textValue26 = value;
		}

		public string TextValue26()
		{
			return textValue26;
		}

		public void TextValue27(string value)
		{
			textValue27 = value;
		}

		public string TextValue27()
		{
			return textValue27;
		}

		public void TextValue28(string value)
		{
			textValue28 = value;
		}

		public string TextValue28()
		{
			return textValue28;
		}

		public void TextValue29(string value)
		{
			textValue29 = value;
		}

		public string TextValue29()
		{
			return textValue29;
		}

		public void TextValue30(string value)
		{
			textValue30 = value;
		}

		public string TextValue30()
		{
			return textValue30;
		}

		public void TextValue31(string value)
		{
			textValue31 = value;
		}

		public string TextValue31()
		{
			return textValue31;
		}

		public void TextValue32(string value)
		{
			textValue32 = value;
		}

		public string TextValue32()
		{
			return textValue32;
		}

		public void TextValue33(string value)
		{
			textValue33 = value;
		}

		public string TextValue33()
		{
			return textValue33;
		}

		public void TextValue34(string value)
		{
			textValue34 = value;
		}

		public string TextValue34()
		{
			return textValue34;
		}

		public void TextValue35(string value)
		{
			textValue35 = value;
		}

		public string TextValue35()
		{
			return textValue35;
		}

		public void TextValue36(string value)
		{
			textValue36 = value;
		}

		public string TextValue36()
		{
			return textValue36;
		}

		public void TextValue37(string value)
		{
			textValue37 = value;
		}

		public string TextValue37()
		{
			return textValue37;
		}

		public void TextValue38(string value)
		{
			textValue38 = value;
		}

		public string TextValue38()
		{
			return textValue38;
		}

		public void TextValue39(string value)
		{
			textValue39 = value;
		}

		public string TextValue39()
		{
			return textValue39;
		}

		public void TextValue40(string value)
		{
			textValue40 = value;
		}

		public string TextValue40()
		{
			return textValue40;
		}

		public void TextValue41(string value)
		{
			textValue41 = value;
		}

		public string TextValue41()
		{
			return textValue41;
		}

		public void TextValue42(string value)
		{
			textValue42 = value;
		}

		public string TextValue42()
		{
			return textValue42;
		}

		public void TextValue43(string value)
		{
			textValue43 = value;
		}

		public string TextValue43()
		{
			return textValue43;
		}

		public void TextValue44(string value)
		{
			textValue44 = value;
		}

		public string TextValue44()
		{
			return textValue44;
		}

		public void TextValue45(string value)
		{
			textValue45 = value;
		}

		public string TextValue45()
		{
			return textValue45;
		}

		public void TextValue46(string value)
		{
			textValue46 = value;
		}

		public string TextValue46()
		{
			return textValue46;
		}

		public void TextValue47(string value)
		{
			textValue47 = value;
		}

		public string TextValue47()
		{
			return textValue47;
		}

		public void TextValue48(string value)
		{
			textValue48 = value;
		}

		public string TextValue48()
		{
			return textValue48;
		}

		public void TextValue49(string value)
		{
			textValue49 = value;
		}

		public string TextValue49()
		{
			return textValue49;
		}

		public void TextValue50(string value)
		{
			textValue50 = value;
		}

		public string TextValue50()
		{
			return textValue50;
		}

		public void TextValue51(string value)
		{
			textValue51 = value;
		}

		public string TextValue51()
		{
			return textValue51;
		}

		public void TextValue52(string value)
		{
			textValue52 = value;
		}

		public string TextValue52()
		{
			return textValue52;
		}

		public void TextValue53(string value)
		{
			textValue53 = value;
		}

		public string TextValue53()
		{
			return textValue53;
		}

		public void TextValue54(string value)
		{
			textValue54 = value;
		}

		public string TextValue54()
		{
			return textValue54;
		}

		public void TextValue55(string value)
		{
			textValue55 = value;
		}

		public string TextValue55()
		{
			return textValue55;
		}

		public void TextValue56(string value)
		{
			textValue56 = value;
		}

		public string TextValue56()
		{
			return textValue56;
		}

		public void TextValue57(string value)
		{
			textValue57 = value;
		}

		public string TextValue57()
		{
			return textValue57;
		}

		public void TextValue58(string value)
		{
			textValue58 = value;
		}

		public string TextValue58()
		{
			return textValue58;
		}

		public void TextValue59(string value)
		{
			textValue59 = value;
		}

		public string TextValue59()
		{
			return textValue59;
		}

		public void TextValue60(string value)
		{
			textValue60 = value;
		}

		public string TextValue60()
		{
			return textValue60;
		}

		public void TextValue61(string value)
		{
			textValue61 = value;
		}

		public string TextValue61()
		{
			return textValue61;
		}

		public void TextValue62(string value)
		{
			textValue62 = value;
		}

		public string TextValue62()
		{
			return textValue62;
		}

		public void TextValue63(string value)
		{
			textValue63 = value;
		}

		public string TextValue63()
		{
			return textValue63;
		}

		public void TextValue64(string value)
		{
			textValue64 = value;
		}

		public string TextValue64()
		{
			return textValue64;
		}

		public void TextValue65(string value)
		{
			textValue65 = value;
		}

		public string TextValue65()
		{
			return textValue65;
		}

		public void TextValue66(string value)
		{
			textValue66 = value;
		}

		public string TextValue66()
		{
			return textValue66;
		}

		public void TextValue67(string value)
		{
			textValue67 = value;
		}

		public string TextValue67()
		{
			return textValue67;
		}

		public void TextValue68(string value)
		{
			textValue68 = value;
		}

		public string TextValue68()
		{
			return textValue68;
		}

		public void TextValue69(string value)
		{
			textValue69 = value;
		}

		public string TextValue69()
		{
			return textValue69;
		}

		public void TextValue70(string value)
		{
			textValue70 = value;
		}

		public string TextValue70()
		{
			return textValue70;
		}

		public void TextValue71(string value)
		{
			textValue71 = value;
		}

		public string TextValue71()
		{
			return textValue71;
		}

		public void TextValue72(string value)
		{
			textValue72 = value;
		}

		public string TextValue72()
		{
			return textValue72;
		}

		public void TextValue73(string value)
		{
			textValue73 = value;
		}

		public string TextValue73()
		{
			return textValue73;
		}

		public void TextValue74(string value)
		{
			textValue74 = value;
		}

		public string TextValue74()
		{
			return textValue74;
		}

		public void TextValue75(string value)
		{
			textValue75 = value;
		}

		public string TextValue75()
		{
			return textValue75;
		}

		public void TextValue76(string value)
		{
			textValue76 = value;
		}

		public string TextValue76()
		{
			return textValue76;
		}

		/// <summary>
		/// Last of the text setters. The numbering runs from 1 to 77 with no gaps, so a new field
		/// has to be added as a field, a setter and a getter together to keep the pattern.
		/// </summary>
		public void TextValue77(string value)
		{
			textValue77 = value;
		}

		/// <summary>
		/// Returns null until the matching setter has been called.
		/// </summary>
		public string TextValue77()
		{
			return textValue77;
		}
	}
}
