// Replacement for Aspose.Email.Mapi's MapiContact and its property groups, written from this program's
// callers; .msg files are handed on to MsgKit, the vCard 3.0 (RFC 2426) text is written directly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Aspose.Email.Mapi
{
    public enum ContactSaveFormat
    {
        Msg,
        VCard
    }

    public class MapiContact : IMapiMessageItem, IMsgSource
    {
        public string Body { get; set; }

        /// <summary>
        /// A contact's subject is its display name.
        /// </summary>
        public string Subject
        {
            get { return this.NameInfo.DisplayName; }
        }

        public MapiContactNameInfo NameInfo { get; } = new MapiContactNameInfo();

        public MapiContactElectronicAddresses ElectronicAddresses { get; } = new MapiContactElectronicAddresses();

        public MapiContactTelephones Telephones { get; } = new MapiContactTelephones();

        public MapiContactPersonalInfo PersonalInfo { get; } = new MapiContactPersonalInfo();

        public MapiContactProfessionalInfo ProfessionalInfo { get; } = new MapiContactProfessionalInfo();

        public MapiContactEvents Events { get; } = new MapiContactEvents();

        public MapiContactPhysicalAddresses PhysicalAddresses { get; } = new MapiContactPhysicalAddresses();

        public void Save(string path, ContactSaveFormat format)
        {
            if (format == ContactSaveFormat.VCard)
            {
                File.WriteAllText(path, this.ToVCard(), new UTF8Encoding(false));
            }
            else
            {
                File.WriteAllBytes(path, ((IMsgSource)this).ToMsg());
            }
        }

        byte[] IMsgSource.ToMsg()
        {
            MapiContactNameInfo name = this.NameInfo;
            MapiContactElectronicAddresses mail = this.ElectronicAddresses;
            MapiContactTelephones phone = this.Telephones;
            MapiContactProfessionalInfo work = this.ProfessionalInfo;
            MapiContactPhysicalAddresses places = this.PhysicalAddresses;
            MsgKit.Contact item = new MsgKit.Contact(MsgFile.Sender(null, null), name.DisplayName ?? string.Empty);
            item.FileUnder = name.DisplayName;
            item.GivenName = name.GivenName;
            item.SurName = name.Surname;
            item.MiddleName = name.MiddleName;
            item.NickName = name.Nickname;
            item.Initials = name.Initials;
            item.Email1 = MapiContact.MsgAddress(string.IsNullOrEmpty(mail.Email1.EmailAddress) ? mail.DefaultEmailAddress : mail.Email1);
            item.Email2 = MapiContact.MsgAddress(mail.Email2);
            item.Email3 = MapiContact.MsgAddress(mail.Email3);
            item.PrimaryFaxNumber = mail.PrimaryFax.FaxNumber;
            item.Assistant = new MsgKit.ContactAssistant { Name = work.Assistant, TelephoneNumber = phone.AssistantTelephoneNumber };
            item.CompanyMain = new MsgKit.ContactCompanyMain { Name = work.CompanyName, TelephoneNumber = phone.CompanyMainTelephoneNumber };
            item.CallBackTelePhoneNumber = phone.CallbackTelephoneNumber;
            item.CarTelePhoneNumber = phone.CarTelephoneNumber;
            item.ISDNNumber = phone.IsdnNumber;
            item.MobileTelephoneNumber = phone.MobileTelephoneNumber;
            item.PagerTelephoneNumber = phone.PagerTelephoneNumber;
            item.PrimaryTelephoneNumber = phone.PrimaryTelephoneNumber;
            item.RadioTelephoneNumber = phone.RadioTelephoneNumber;
            item.TelexNumber = phone.TelexNumber;
            item.TTYTDDPhoneNumber = phone.TtyTddPhoneNumber;
            item.DepartmentName = work.DepartmentName;
            item.OfficeLocation = work.OfficeLocation;
            item.Title = work.Title;
            item.ManagerName = work.ManagerName;
            item.Profession = work.Profession;
            item.SpouseName = this.PersonalInfo.SpouseName;
            item.PersonalHomePage = this.PersonalInfo.PersonalHomePage;
            item.ChildrensNames = new List<string>(Array.FindAll(this.PersonalInfo.Children ?? new string[0], c => !string.IsNullOrEmpty(c)));
            item.BirthDay = MsgFile.Time(this.Events.Birthday);
            item.WeddingAnniversary = MsgFile.Time(this.Events.WeddingAnniversary);
            item.Business = new MsgKit.ContactBusiness { TelephoneNumber = phone.BusinessTelephoneNumber, FaxNumber = mail.BusinessFax.FaxNumber, HomePage = this.PersonalInfo.BusinessHomePage };
            item.Home = new MsgKit.ContactHome { TelephoneNumber = phone.HomeTelephoneNumber, TelephoneNumber2 = phone.Home2TelephoneNumber, FaxNumber = mail.HomeFax.FaxNumber };
            item.Other = new MsgKit.ContactOther { TelephoneNumber = phone.OtherTelephoneNumber };
            MapiContact.CopyAddress(places.WorkAddress, item.Business);
            MapiContact.CopyAddress(places.HomeAddress, item.Home);
            MapiContact.CopyAddress(places.OtherAddress, item.Other);
            if (!string.IsNullOrEmpty(phone.Business2TelephoneNumber))
            {
                item.AddProperty(MsgKit.PropertyTags.PR_BUSINESS2_TELEPHONE_NUMBER_W, phone.Business2TelephoneNumber);
            }

            item.BodyText = this.Body;
            return MsgFile.ToBytes(item, "IPM.Contact");
        }

        private static MsgKit.Address MsgAddress(MapiContactElectronicAddress address)
        {
            return string.IsNullOrEmpty(address.EmailAddress) ? null : new MsgKit.Address(address.EmailAddress, address.DisplayName ?? string.Empty);
        }

        private static void CopyAddress(MapiContactPhysicalAddress source, MsgKit.ContactOther target)
        {
            target.Address = source.Address;
            target.Street = source.Street;
            target.City = source.City;
            target.State = source.StateOrProvince;
            target.PostalCode = source.PostalCode;
            target.Country = source.Country;
        }

        private string ToVCard()
        {
            MapiContactNameInfo name = this.NameInfo;
            MapiContactElectronicAddresses mail = this.ElectronicAddresses;
            MapiContactTelephones phone = this.Telephones;
            MapiContactProfessionalInfo work = this.ProfessionalInfo;
            StringWriter writer = new StringWriter();
            DirectoryText.Line(writer, "BEGIN:VCARD");
            DirectoryText.Line(writer, "VERSION:3.0");
            DirectoryText.Line(writer, "FN:" + DirectoryText.Escape(name.DisplayName));
            DirectoryText.Line(writer, "N:" + string.Join(";", DirectoryText.Escape(name.Surname), DirectoryText.Escape(name.GivenName), DirectoryText.Escape(name.MiddleName), string.Empty, string.Empty));
            DirectoryText.Property(writer, "NICKNAME", name.Nickname);
            DirectoryText.Property(writer, "EMAIL;TYPE=INTERNET,PREF", mail.DefaultEmailAddress.EmailAddress);
            DirectoryText.Property(writer, "EMAIL;TYPE=INTERNET", mail.Email1.EmailAddress);
            DirectoryText.Property(writer, "EMAIL;TYPE=INTERNET", mail.Email2.EmailAddress);
            DirectoryText.Property(writer, "EMAIL;TYPE=INTERNET", mail.Email3.EmailAddress);
            string[] phones =
            {
                "WORK,VOICE", phone.BusinessTelephoneNumber, "WORK", phone.Business2TelephoneNumber, "HOME,VOICE", phone.HomeTelephoneNumber,
                "HOME", phone.Home2TelephoneNumber, "CELL", phone.MobileTelephoneNumber, "PAGER", phone.PagerTelephoneNumber,
                "CAR", phone.CarTelephoneNumber, "ISDN", phone.IsdnNumber, "PREF", phone.PrimaryTelephoneNumber, "MSG", phone.CallbackTelephoneNumber,
                "VOICE", phone.OtherTelephoneNumber, "X-ASSISTANT", phone.AssistantTelephoneNumber, "X-COMPANY", phone.CompanyMainTelephoneNumber,
                "X-RADIO", phone.RadioTelephoneNumber, "X-TELEX", phone.TelexNumber, "X-TTYTDD", phone.TtyTddPhoneNumber,
                "WORK,FAX", mail.BusinessFax.FaxNumber, "HOME,FAX", mail.HomeFax.FaxNumber, "FAX", mail.PrimaryFax.FaxNumber
            };
            for (int i = 0; i < phones.Length; i += 2)
            {
                DirectoryText.Property(writer, "TEL;TYPE=" + phones[i], phones[i + 1]);
            }

            MapiContact.WriteAddress(writer, "WORK", this.PhysicalAddresses.WorkAddress);
            MapiContact.WriteAddress(writer, "HOME", this.PhysicalAddresses.HomeAddress);
            MapiContact.WriteAddress(writer, "POSTAL", this.PhysicalAddresses.OtherAddress);
            DirectoryText.Property(writer, "ORG", work.CompanyName, work.DepartmentName);
            DirectoryText.Property(writer, "TITLE", work.Title);
            DirectoryText.Property(writer, "ROLE", work.Profession);
            DirectoryText.Property(writer, "URL", this.PersonalInfo.PersonalHomePage);
            DirectoryText.Property(writer, "URL;TYPE=WORK", this.PersonalInfo.BusinessHomePage);
            DirectoryText.Property(writer, "BDAY", MapiContact.FormatDate(this.Events.Birthday));
            DirectoryText.Property(writer, "X-ANNIVERSARY", MapiContact.FormatDate(this.Events.WeddingAnniversary));
            DirectoryText.Property(writer, "X-SPOUSE", this.PersonalInfo.SpouseName);
            DirectoryText.Property(writer, "X-MANAGER", work.ManagerName);
            DirectoryText.Property(writer, "X-ASSISTANT", work.Assistant);
            DirectoryText.Property(writer, "X-OFFICE", work.OfficeLocation);
            foreach (string child in this.PersonalInfo.Children ?? new string[0])
            {
                DirectoryText.Property(writer, "X-CHILD", child);
            }

            DirectoryText.Property(writer, "NOTE", this.Body);
            DirectoryText.Line(writer, "END:VCARD");
            return writer.ToString();
        }

        private static void WriteAddress(TextWriter writer, string type, MapiContactPhysicalAddress address)
        {
            DirectoryText.Property(writer, "ADR;TYPE=" + type, string.Empty, string.Empty, address.Street, address.City, address.StateOrProvince, address.PostalCode, address.Country);
            DirectoryText.Property(writer, "LABEL;TYPE=" + type, address.Address);
        }

        private static string FormatDate(DateTime date)
        {
            return date == DateTime.MinValue ? null : date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }

    public class MapiContactNameInfo
    {
        public string DisplayName { get; set; }

        public string GivenName { get; set; }

        public string Surname { get; set; }

        public string MiddleName { get; set; }

        public string Nickname { get; set; }

        public string Initials { get; set; }
    }

    public class MapiContactElectronicAddress
    {
        public string DisplayName { get; set; }

        public string EmailAddress { get; set; }

        public string FaxNumber { get; set; }
    }

    public class MapiContactElectronicAddresses
    {
        public MapiContactElectronicAddress Email1 { get; } = new MapiContactElectronicAddress();

        public MapiContactElectronicAddress Email2 { get; } = new MapiContactElectronicAddress();

        public MapiContactElectronicAddress Email3 { get; } = new MapiContactElectronicAddress();

        public MapiContactElectronicAddress DefaultEmailAddress { get; } = new MapiContactElectronicAddress();

        public MapiContactElectronicAddress BusinessFax { get; } = new MapiContactElectronicAddress();

        public MapiContactElectronicAddress HomeFax { get; } = new MapiContactElectronicAddress();

        public MapiContactElectronicAddress PrimaryFax { get; } = new MapiContactElectronicAddress();
    }

    public class MapiContactTelephones
    {
        public string AssistantTelephoneNumber { get; set; }

        public string BusinessTelephoneNumber { get; set; }

        public string Business2TelephoneNumber { get; set; }

        public string CallbackTelephoneNumber { get; set; }

        public string CarTelephoneNumber { get; set; }

        public string CompanyMainTelephoneNumber { get; set; }

        public string HomeTelephoneNumber { get; set; }

        public string Home2TelephoneNumber { get; set; }

        public string IsdnNumber { get; set; }

        public string MobileTelephoneNumber { get; set; }

        public string OtherTelephoneNumber { get; set; }

        public string PagerTelephoneNumber { get; set; }

        public string PrimaryTelephoneNumber { get; set; }

        public string RadioTelephoneNumber { get; set; }

        public string TelexNumber { get; set; }

        public string TtyTddPhoneNumber { get; set; }
    }

    public class MapiContactPersonalInfo
    {
        public string BusinessHomePage { get; set; }

        public string PersonalHomePage { get; set; }

        public string SpouseName { get; set; }

        /// <summary>
        /// Starts with one empty slot, so a first child's name can be written at index 0.
        /// </summary>
        public string[] Children { get; set; } = new string[1];
    }

    public class MapiContactProfessionalInfo
    {
        public string CompanyName { get; set; }

        public string DepartmentName { get; set; }

        public string OfficeLocation { get; set; }

        public string Title { get; set; }

        public string ManagerName { get; set; }

        public string Profession { get; set; }

        public string Assistant { get; set; }
    }

    public class MapiContactEvents
    {
        public DateTime Birthday { get; set; }

        public DateTime WeddingAnniversary { get; set; }
    }

    public class MapiContactPhysicalAddress
    {
        public string Address { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string StateOrProvince { get; set; }

        public string Street { get; set; }

        public string PostalCode { get; set; }
    }

    public class MapiContactPhysicalAddresses
    {
        public MapiContactPhysicalAddress WorkAddress { get; } = new MapiContactPhysicalAddress();

        public MapiContactPhysicalAddress HomeAddress { get; } = new MapiContactPhysicalAddress();

        public MapiContactPhysicalAddress OtherAddress { get; } = new MapiContactPhysicalAddress();
    }
}
