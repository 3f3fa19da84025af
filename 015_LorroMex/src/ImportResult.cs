namespace LorroMex
{
    /// <summary>
    /// The counts of one transfer between databases: devices handled, added and modified.
    /// </summary>
    public class ImportResult
    {
        public int Total { get; set; }
        public int New { get; set; }
        public int Modified { get; set; }
    }
}
