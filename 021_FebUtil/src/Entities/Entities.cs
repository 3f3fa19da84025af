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

        /// <summary>
        /// Starts with an empty organization and person, which the callers fill in.
        /// </summary>
        public OrganizationAndPerson()
        {
            Organization = new Address();
            Person = new ContactPerson();
        }

        /// <summary>
        /// True when neither the organization nor the person holds anything.
        /// </summary>
        public bool IsEmpty
        {
            get { return (Organization == null || Organization.IsEmpty) && (Person == null || Person.IsEmpty); }
        }

        public OrganizationAndPerson CopyDeep()
        {
            return new OrganizationAndPerson
            {
                Organization = Organization?.CopyDeep(),
                Person = Person?.CopyDeep()
            };
        }
    }

}
