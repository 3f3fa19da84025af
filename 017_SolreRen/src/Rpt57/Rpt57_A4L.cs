namespace SolreRen.Rpt57
{
    /// <summary>
    /// Document 57: the plant data page (see Rpt36_A4p) under the name of document 57. Nothing in the
    /// tree writes its data file yet.
    /// </summary>
    public class Rpt57_A4L : SolreRen.Rpt36.Rpt36_A4p
    {
        protected override string strRptName
        {
            get { return Properties.Resources.IDS_RappName_57; }
        }
    }
}
