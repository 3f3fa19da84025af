namespace SolreRen.Rpt35
{
    /// <summary>
    /// Header subreport of a checklist's first page in document 35: the same Check-record header (list
    /// title, contractor, installation and customer) that Rpt29_A prints for documents 29 to 34.
    /// </summary>
    public class Rpt35_A : SolreRen.Rpt29.Rpt29_A
    {
    }
}
