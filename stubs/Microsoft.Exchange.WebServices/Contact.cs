// Stand-in for the EWS managed API's Contact and its address, e-mail and phone entries, written
// from this program's callers. It is saved like every item (see Item): its set properties,
// including each entry of its dictionaries, become lines of "N.txt" in the folder's directory.
using System.Collections.Generic;

namespace Microsoft.Exchange.WebServices.Data
{
    public class Contact : Item
    {
        public Contact(ExchangeService service)
            : base(service)
        {
        }

        public string DisplayName { get; set; }

        public string GivenName { get; set; }

        public string MiddleName { get; set; }

        public string Surname { get; set; }

        public string Initials { get; set; }

        public string NickName { get; set; }

        public FileAsMapping? FileAsMapping { get; set; }

        public string CompanyName { get; set; }

        public string Department { get; set; }

        public string Manager { get; set; }

        public string OfficeLocation { get; set; }

        public string Profession { get; set; }

        public string JobTitle { get; set; }

        public string AssistantName { get; set; }

        public string BusinessHomePage { get; set; }

        public string SpouseName { get; set; }

        /// <summary>
        /// A plain Dictionary here, where EWS gives each of these three properties its own
        /// dictionary type.
        /// </summary>
        public Dictionary<PhysicalAddressKey, PhysicalAddressEntry> PhysicalAddresses { get; } = new Dictionary<PhysicalAddressKey, PhysicalAddressEntry>();

        public Dictionary<EmailAddressKey, EmailAddress> EmailAddresses { get; } = new Dictionary<EmailAddressKey, EmailAddress>();

        public Dictionary<PhoneNumberKey, string> PhoneNumbers { get; } = new Dictionary<PhoneNumberKey, string>();
    }

    public class PhysicalAddressEntry
    {
        public string Street { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string PostalCode { get; set; }

        public string CountryOrRegion { get; set; }
    }

    public class EmailAddress
    {
        public string Name { get; set; }

        public string Address { get; set; }
    }

    /// <summary>
    /// Only this value exists here; the EWS enum has more, such as None and GivenNameSpaceSurname.
    /// </summary>
    public enum FileAsMapping
    {
        SurnameCommaGivenName
    }

    public enum PhysicalAddressKey
    {
        Home,
        Business,
        Other
    }

    public enum EmailAddressKey
    {
        EmailAddress1,
        EmailAddress2,
        EmailAddress3
    }

    public enum PhoneNumberKey
    {
        AssistantPhone,
        BusinessPhone,
        BusinessPhone2,
        BusinessFax,
        Callback,
        CarPhone,
        CompanyMainPhone,
        HomeFax,
        HomePhone,
        HomePhone2,
        Isdn,
        MobilePhone,
        OtherTelephone,
        Pager,
        PrimaryPhone,
        RadioPhone,
        Telex,
        TtyTddPhone
    }
}
