namespace FebUtil.Entities
{
    /// <summary>
    /// Pairs a contact person with the organization it belongs to; the person is looked up under
    /// the organization's ID.
    /// </summary>
    public class OrganizationAndPerson
    {
        public IAddress Organization { get; set; }
        public IContactPerson Person { get; set; }
    }

    public enum AddressUsageEnum
    {
        Import,
        ParsingByName,
        ParsingByAddress
    }
}
