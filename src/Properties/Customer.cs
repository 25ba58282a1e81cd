namespace SampleApp.Properties
{
    /// <summary>
    /// Any customer that does not set this gets the default value 0, which is Premium.
    /// </summary>
    public enum ClubMembershipTypes { Premium, Platinum }
    public enum Gender { Male, Female }

    public class Gift
    {
        /// <summary>
        /// Every new Gift starts with this name; it is a public field and can be reassigned.
        /// </summary>
        public string Name = "Raspberry Pi 2";
        /// <summary>
        /// A fixed value; together with the discounted price it gives a difference of 35 - 30 = 5.
        /// </summary>
        public int GetRetailPrice() { return 35; }
        /// <summary>
        /// Internal, so only this assembly can read the discounted price.
        /// </summary>
        internal int GetPriceAfterDiscount() { return 30; }
    }
}
