namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Ifc4 IfcActorSelect: an organization, a person, or a person in an organization.
    /// </summary>
    public class IfcActorSelect : RalriRexDefinedSelect
    {
        public IfcActorSelect() {}

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcOrganization");
            AddToListOfSelectTypeNames("IfcPerson");
            AddToListOfSelectTypeNames("IfcPersonAndOrganization");
        }
    }
}
