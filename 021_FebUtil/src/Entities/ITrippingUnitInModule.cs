/*
 * Describes one module entry of a tripping unit: a TrippingUnitID, a float ModuleIn and its own
 * six article and six EAN numbers, using the same pole suffixes as ITrippingUnit. ITrippingUnit
 * lists these entries in its Modules property, and CopyData takes another entry as its source.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ITrippingUnitInModule : IEntityWithId
    {
        int TrippingUnitID { get; set; }
        float ModuleIn { get; set; }

        string ArtNo1p { get; set; }
        string ArtNo2p { get; set; }
        string ArtNo3p { get; set; }
        string ArtNo4p { get; set; }
        string ArtNo1pN { get; set; }
        string ArtNo3pN { get; set; }

        string EanNo1p { get; set; }
        string EanNo2p { get; set; }
        string EanNo3p { get; set; }
        string EanNo4p { get; set; }
        string EanNo1pN { get; set; }
        string EanNo3pN { get; set; }

        void CopyData(ITrippingUnitInModule from);
    }
}
