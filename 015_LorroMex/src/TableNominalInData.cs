/*
 * Groups, for one upstream nominal current, the upstream and downstream current lists and their
 * table rows; each list starts empty rather than null, so callers can add to it directly.
 */
using System.Collections.Generic;



namespace LorroMex
{
    public class TableNominalInData
    {

        public TableNominalInData(float nominalInUpstream)
        {
            NominalInUpstream = nominalInUpstream;
        }

        public float NominalInUpstream { get; set; }
        public List<float> InUpstream { get; set; } = new List<float>();
        public List<float> InDownstream { get; set; } = new List<float>();
        public List<TableData_VM> TableRows { get; set; } = new List<TableData_VM>();
    }
}
