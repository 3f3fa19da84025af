/*
 * Describes a user-defined transformer with name strings, primary and secondary rated voltages,
 * total power, R and X short-circuit voltages, magnetizing current and zero-to-positive ratios. It
 * also stores a VectorGroupEnum and a flag for an earthed neutral secondary winding. Copy takes
 * another transformer as its argument.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IUserTransformer : IEntityWithLastModified, IEntityWithId, IEntityWithGuid
    {
        float MagnetizingCurrent { get; set; }
        bool NeutralSecondaryWindingEarthed { get; set; }
        float R0Rpos { get; set; }
        float RatedTotalPower { get; set; }
        float RatedVoltagePrimary { get; set; }
        float RatedVoltageSecondary { get; set; }
        float ShortCircuitVoltageR { get; set; }
        float ShortCircuitVoltageX { get; set; }
        string TransformerManufacturer { get; set; }
        string TransformerName { get; set; }
        string TransformerTypeDesignation { get; set; }
        VectorGroupEnum VectorGroup { get; set; }
        float X0Xpos { get; set; }
        void Copy(IUserTransformer transformerCopy);
    }
}
