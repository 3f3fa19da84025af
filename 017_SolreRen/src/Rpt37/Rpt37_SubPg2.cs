namespace SolreRen.Rpt37
{
    /// <summary>
    /// Subreport for the continuation pages of a board in document 37: the board and its upstream board,
    /// as SubRpt7A4pPg2 prints them for document 7.
    /// </summary>
    public class Rpt37_SubPg2 : SolreRen.SubRpt7A4pPg2
    {
    }
}
