/*
 * Plain data shapes for the customer list: a Customer holds an Address and two enum-typed fields,
 * and Gift carries a fixed name and fixed prices with no logic beyond returning constants.
 */
namespace SampleApp.Properties
{
    /// <summary>
    /// Members are numbered from zero, so an unset ClubMembershipType reads as Premium and an unset
    /// Gender reads as Male.
    /// </summary>
    public enum ClubMembershipTypes { Premium, Platinum }
    public enum Gender { Male, Female }

    public class Gift
    {
        public string Name = "Raspberry Pi 2";
        /// <summary>
        /// The discounted price of 30 is 5 below this retail price of 35.
        /// </summary>
        public int GetRetailPrice() { return 35; }
        internal int GetPriceAfterDiscount() { return 30; }
    }

    public class Customer
    {
        public int Id { get; set; }
        public ClubMembershipTypes ClubMembershipType { get; set; }
        public Gender Gender { get; set; }
        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Not set by the initialisers; CustomerRepository.LoadCustomers fills it in.
        /// </summary>
        public string FullName { get; set; }
        public Address Address { get; set; }
        public string EmailAddress { get; set; }
        public string TelephoneNumber { get; set; }
        public string MothersMaiden { get; set; }
        public System.DateTime NextBirthday { get; set; }
        public string CCType { get; set; }
        public string CaseFileID { get; set; }
        public string UPS { get; set; }
        public string Occupation { get; set; }
        public string Domain { get; set; }
        public string MembershipLevel { get; set; }
        public string Kilograms { get; set; }
    }

    public class Address
    {
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>
        /// This is stored as an integer, so a code with leading zeros such as 02134 comes back as
        /// 2134.
        /// </summary>
        public int ZipCode { get; set; }
        public string Country { get; set; }
    }
}
