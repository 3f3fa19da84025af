namespace SolreRen.Rpt39
{
    /// <summary>
    /// Generator inquiry form (document 39): the plant data page of the UPS inquiry under its own title,
    /// which shares the name resource of document 38.
    /// </summary>
    public class Rpt39_A4p : SolreRen.Rpt36.Rpt36_A4p
    {
        protected override string strRptName
        {
            get { return Properties.Resources.IDS_RappName_38; }
        }
    }
}
