namespace SolreRen.Rpt60
{
    /// <summary>
    /// Overview of installation supply application forms for a contractor (document 60): the list of
    /// Rpt59_A4L with the network operator of each form.
    /// </summary>
    public class Rpt60_A4L : SolreRen.Rpt59.Rpt59_A4L
    {
        protected override string strRptName
        {
            get { return Properties.Resources.IDS_RappName_60; }
        }

        protected override string strPartyField
        {
            get { return "DistributionNetworkOperatorName"; }
        }
    }
}
