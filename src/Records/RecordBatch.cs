/*
 * Holds one record's values as private fields: six lists of ExportItem, with every other field a
 * string. Each field has a pair of methods with the same name. The one-argument overload stores a
 * value, and the no-argument overload returns it. Nothing is computed, validated or copied, and
 * each field keeps whatever reference was last stored. No call order is required, but a getter
 * called before its setter returns null.
 */
using System.Collections.Generic;
using Microsoft.Exchange.WebServices.Data;

namespace App.Records
{
	/// <summary>
	/// Acts only as a value bag. There is no constructor, so a new instance has every field null.
	/// Each method touches only its own field, so fields can be filled in any order and left unset
	/// independently.
	/// </summary>
	public class RecordBatch
	{
		/// <summary>
		/// The six list-typed fields hold lists of ExportItem rather than single values, so one
		/// slot can carry several entries. An unset slot is null, not an empty list, so callers
		/// iterating it must check for that.
		/// </summary>
		private List<ExportItem> email1;

		private List<ExportItem> defaultEmail;

		private List<ExportItem> itemList3;

		private List<ExportItem> email2;

		private List<ExportItem> email3;

		private List<ExportItem> itemList6;

		/// <summary>
		/// From here on every field is a string. None has a default value or a format rule in this
		/// class, so empty text and null stay distinct and are returned exactly as stored.
		/// </summary>
		private string textValue1;

		private string textValue2;

		/// <summary>
		/// Kept as text like the other fields, so whatever date format the caller writes is exactly
		/// what a reader gets back.
		/// </summary>
		private string weddingAnniversary;

		private string assistantTelephone;

		private string textValue5;

		private string textValue6;

		private string businessFax;

		private string businessHomePage;

		private string business2Telephone;

		private string textValue10;

		private string textValue11;

		private string textValue12;

		private string birthday;

		/// <summary>
		/// The work address is split across workCity, workCountry, workStateOrProvince, workStreet
		/// and workPostalCode, with no combined field. A full address has to be assembled by the
		/// reader from these getters.
		/// </summary>
		private string workCity;

		private string companyName;

		private string businessTelephone;

		private string mobileTelephone;

		private string workCountry;

		private string departmentName;

		private string officeLocation;

		private string workStateOrProvince;

		private string workStreet;

		private string title;

		private string workPostalCode;

		private string textValue25;

		private string displayName;

		private string givenName;

		private string surname;

		private string textValue29;

		/// <summary>
		/// body and preferredBody are separate fields with no link between them; setting one never
		/// changes or fills the other.
		/// </summary>
		private string body;

		private string preferredBody;

		private string textValue32;

		private string textValue33;

		private string textValue34;

		private string homeCity;

		private string textValue36;

		private string homeStateOrProvince;

		private string homeStreet;

		private string homePostalCode;

		private string child;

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

		private string homeFax;

		private string homeTelephone;

		private string home2Telephone;

		private string personalHomePage;

		private string textValue58;

		private string middleName;

		private string nickname;

		private string otherCity;

		private string otherCountry;

		private string primaryFax;

		private string companyMainTelephone;

		private string otherStateOrProvince;

		private string otherStreet;

		private string otherPostalCode;

		private string pagerTelephone;

		private string radioTelephone;

		private string initials;

		private string spouseName;

		private string preferredTitle;

		private string textValue73;

		private string textValue74;

		private string textValue75;

		private string textValue76;

		private string textValue77;

		/// <summary>
		/// Setter overloads take one argument and return nothing, while the matching getter takes
		/// none, so C# overload resolution picks between them by argument count. Because List is a
		/// reference type, the field keeps the caller's list itself. Items added to that list later
		/// show up through Email1(), and passing the same list to two batches makes them share it.
		/// </summary>
		public void Email1(List<ExportItem> value)
		{
			email1 = value;
		}

		/// <summary>
		/// Returns the stored reference without copying, so changes made through the returned list
		/// alter what this batch holds. Returns null if Email1 was never set or was set to null.
		/// </summary>
		public List<ExportItem> Email1()
		{
			return email1;
		}

		/// <summary>
		/// Follows the same store-by-reference rule as Email1. Nothing ties defaultEmail to email1,
		/// email2 or email3, so a value set here is not merged into or checked against them.
		/// </summary>
		public void DefaultEmail(List<ExportItem> value)
		{
			defaultEmail = value;
		}

		public List<ExportItem> DefaultEmail()
		{
			return defaultEmail;
		}

		/// <summary>
		/// ItemList3 and ItemList6 behave like the other list accessors, and the last call wins.
		/// For example, ItemList3(a) then ItemList3(b) leaves b stored, and this batch no longer
		/// refers to a.
		/// </summary>
		public void ItemList3(List<ExportItem> value)
		{
			itemList3 = value;
		}

		public List<ExportItem> ItemList3()
		{
			return itemList3;
		}

		public void Email2(List<ExportItem> value)
		{
			email2 = value;
		}

		public List<ExportItem> Email2()
		{
			return email2;
		}

		public void Email3(List<ExportItem> value)
		{
			email3 = value;
		}

		public List<ExportItem> Email3()
		{
			return email3;
		}

		public void ItemList6(List<ExportItem> value)
		{
			itemList6 = value;
		}

		public List<ExportItem> ItemList6()
		{
			return itemList6;
		}

		/// <summary>
		/// Each string setter simply overwrites. For example, TextValue1("a") then TextValue1("")
		/// makes TextValue1() return the empty string, and a further TextValue1(null) makes it
		/// return null. No step normalises blank or missing text.
		/// </summary>
		public void TextValue1(string value)
		{
			textValue1 = value;
		}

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

		public void WeddingAnniversary(string value)
		{
			weddingAnniversary = value;
		}

		public string WeddingAnniversary()
		{
			return weddingAnniversary;
		}

		public void AssistantTelephone(string value)
		{
			assistantTelephone = value;
		}

		public string AssistantTelephone()
		{
			return assistantTelephone;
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

		public void BusinessFax(string value)
		{
			businessFax = value;
		}

		public string BusinessFax()
		{
			return businessFax;
		}

		public void BusinessHomePage(string value)
		{
			businessHomePage = value;
		}

		public string BusinessHomePage()
		{
			return businessHomePage;
		}

		public void Business2Telephone(string value)
		{
			business2Telephone = value;
		}

		public string Business2Telephone()
		{
			return business2Telephone;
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

		/// <summary>
		/// No parsing or range check happens on the birthday text, so an invalid date is stored
		/// without error. Any conversion must be done by whoever reads it.
		/// </summary>
		public void Birthday(string value)
		{
			birthday = value;
		}

		public string Birthday()
		{
			return birthday;
		}

		public void WorkCity(string value)
		{
			workCity = value;
		}

		public string WorkCity()
		{
			return workCity;
		}

		public void CompanyName(string value)
		{
			companyName = value;
		}

		public string CompanyName()
		{
			return companyName;
		}

		public void BusinessTelephone(string value)
		{
			businessTelephone = value;
		}

		public string BusinessTelephone()
		{
			return businessTelephone;
		}

		public void MobileTelephone(string value)
		{
			mobileTelephone = value;
		}

		public string MobileTelephone()
		{
			return mobileTelephone;
		}

		public void WorkCountry(string value)
		{
			workCountry = value;
		}

		public string WorkCountry()
		{
			return workCountry;
		}

		public void DepartmentName(string value)
		{
			departmentName = value;
		}

		public string DepartmentName()
		{
			return departmentName;
		}

		public void OfficeLocation(string value)
		{
			officeLocation = value;
		}

		public string OfficeLocation()
		{
			return officeLocation;
		}

		public void WorkStateOrProvince(string value)
		{
			workStateOrProvince = value;
		}

		public string WorkStateOrProvince()
		{
			return workStateOrProvince;
		}

		public void WorkStreet(string value)
		{
			workStreet = value;
		}

		public string WorkStreet()
		{
			return workStreet;
		}

		public void Title(string value)
		{
			title = value;
		}

		/// <summary>
		/// title and preferredTitle are independent fields; Title() never falls back to
		/// preferredTitle when title is unset.
		/// </summary>
		public string Title()
		{
			return title;
		}

		public void WorkPostalCode(string value)
		{
			workPostalCode = value;
		}

		public string WorkPostalCode()
		{
			return workPostalCode;
		}

		public void TextValue25(string value)
		{
			textValue25 = value;
		}

		public string TextValue25()
		{
			return textValue25;
		}

		/// <summary>
		/// DisplayName is stored on its own and is not built from GivenName, MiddleName or Surname.
		/// Changing those later leaves it untouched, so a caller that needs them to agree must set
		/// all of them.
		/// </summary>
		public void DisplayName(string value)
		{
			displayName = value;
		}

		public string DisplayName()
		{
			return displayName;
		}

		public void GivenName(string value)
		{
			givenName = value;
		}

		public string GivenName()
		{
			return givenName;
		}

		public void Surname(string value)
		{
			surname = value;
		}

		public string Surname()
		{
			return surname;
		}

		public void TextValue29(string value)
		{
			textValue29 = value;
		}

		public string TextValue29()
		{
			return textValue29;
		}

		/// <summary>
		/// The body is held as one string, and no length limit or content check is applied here.
		/// </summary>
		public void Body(string value)
		{
			body = value;
		}

		public string Body()
		{
			return body;
		}

		public void PreferredBody(string value)
		{
			preferredBody = value;
		}

		public string PreferredBody()
		{
			return preferredBody;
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

		public void HomeCity(string value)
		{
			homeCity = value;
		}

		public string HomeCity()
		{
			return homeCity;
		}

		public void TextValue36(string value)
		{
			textValue36 = value;
		}

		public string TextValue36()
		{
			return textValue36;
		}

		public void HomeStateOrProvince(string value)
		{
			homeStateOrProvince = value;
		}

		public string HomeStateOrProvince()
		{
			return homeStateOrProvince;
		}

		public void HomeStreet(string value)
		{
			homeStreet = value;
		}

		public string HomeStreet()
		{
			return homeStreet;
		}

		public void HomePostalCode(string value)
		{
			homePostalCode = value;
		}

		public string HomePostalCode()
		{
			return homePostalCode;
		}

		/// <summary>
		/// Unlike the six list fields, child is a single string. A second call replaces the first
		/// value rather than adding to it.
		/// </summary>
		public void Child(string value)
		{
			child = value;
		}

		public string Child()
		{
			return child;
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

		/// <summary>
		/// The telephone and fax setters keep the text as passed; no digits are stripped and no
		/// format is checked. For example, "+1 555" and "1555" are stored and returned as different
		/// values.
		/// </summary>
		public void HomeFax(string value)
		{
			homeFax = value;
		}

		public string HomeFax()
		{
			return homeFax;
		}

		public void HomeTelephone(string value)
		{
			homeTelephone = value;
		}

		public string HomeTelephone()
		{
			return homeTelephone;
		}

		public void Home2Telephone(string value)
		{
			home2Telephone = value;
		}

		public string Home2Telephone()
		{
			return home2Telephone;
		}

		public void PersonalHomePage(string value)
		{
			personalHomePage = value;
		}

		public string PersonalHomePage()
		{
			return personalHomePage;
		}

		public void TextValue58(string value)
		{
			textValue58 = value;
		}

		public string TextValue58()
		{
			return textValue58;
		}

		public void MiddleName(string value)
		{
			middleName = value;
		}

		public string MiddleName()
		{
			return middleName;
		}

		public void Nickname(string value)
		{
			nickname = value;
		}

		public string Nickname()
		{
			return nickname;
		}

		public void OtherCity(string value)
		{
			otherCity = value;
		}

		public string OtherCity()
		{
			return otherCity;
		}

		/// <summary>
		/// Each part of the other address is a separate field, so setting OtherCountry leaves
		/// otherCity, otherStreet and the rest null until each is set.
		/// </summary>
		public void OtherCountry(string value)
		{
			otherCountry = value;
		}

		public string OtherCountry()
		{
			return otherCountry;
		}

		public void PrimaryFax(string value)
		{
			primaryFax = value;
		}

		public string PrimaryFax()
		{
			return primaryFax;
		}

		public void CompanyMainTelephone(string value)
		{
			companyMainTelephone = value;
		}

		public string CompanyMainTelephone()
		{
			return companyMainTelephone;
		}

		public void OtherStateOrProvince(string value)
		{
			otherStateOrProvince = value;
		}

		public string OtherStateOrProvince()
		{
			return otherStateOrProvince;
		}

		public void OtherStreet(string value)
		{
			otherStreet = value;
		}

		public string OtherStreet()
		{
			return otherStreet;
		}

		public void OtherPostalCode(string value)
		{
			otherPostalCode = value;
		}

		public string OtherPostalCode()
		{
			return otherPostalCode;
		}

		public void PagerTelephone(string value)
		{
			pagerTelephone = value;
		}

		public string PagerTelephone()
		{
			return pagerTelephone;
		}

		public void RadioTelephone(string value)
		{
			radioTelephone = value;
		}

		public string RadioTelephone()
		{
			return radioTelephone;
		}

		/// <summary>
		/// Initials is stored independently of the name fields; it is not derived from GivenName,
		/// MiddleName or Surname.
		/// </summary>
		public void Initials(string value)
		{
			initials = value;
		}

		public string Initials()
		{
			return initials;
		}

		public void SpouseName(string value)
		{
			spouseName = value;
		}

		public string SpouseName()
		{
			return spouseName;
		}

		public void PreferredTitle(string value)
		{
			preferredTitle = value;
		}

		public string PreferredTitle()
		{
			return preferredTitle;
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
		/// TextValue77 is the last accessor pair. Like the others, it can be set any number of
		/// times, and only the most recent value is kept.
		/// </summary>
		public void TextValue77(string value)
		{
			textValue77 = value;
		}

		/// <summary>
		/// Returns null until TextValue77(string) has been called, matching every other getter in
		/// the class.
		/// </summary>
		public string TextValue77()
		{
			return textValue77;
		}
	}
}
