/*
 * Describes a user-defined generator through manufacturer, name and type strings, and float
 * ratings, reactances, resistances, time constants and regulator timings. It also has one
 * regulator flag, plus the ID, GUID and LastModified from its base interfaces. Copy takes another
 * generator as its argument.
 */
using System.Xml.Serialization;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IUserGenerator : IEntityWithLastModified, IEntityWithId, IEntityWithGuid
    {
        float GeneratorCurrentAtFullOpening { get; set; }
        string GeneratorManufacturer { get; set; }
        string GeneratorName { get; set; }
        string GeneratorTypeDesignation { get; set; }
        float NegativeSequenceReactance { get; set; }
        /// <summary>
        /// RatedPower and RatedTotalPower are separate values; RatedTotalPower also appears on
        /// IUserTransformer and IUserUps.
        /// </summary>
        float RatedPower { get; set; }
        float RatedTotalPower { get; set; }
        float RatedVoltage { get; set; }
        float StatorResistance { get; set; }
        float SubtransientReactance { get; set; }
        float SubtransientTimeConstant { get; set; }
        float SyncronousReactance { get; set; }
        float TimeToFullOpening { get; set; }
        float TimeToStartOfRegulator { get; set; }
        float TransientReactance { get; set; }
        float TransientTimeConstant { get; set; }
        bool VoltageRegulator { get; set; }
        float ZeroSequenceReactance { get; set; }
        void Copy(IUserGenerator generatorCopy);
        /// <summary>
        /// Stator resistance in ohms, converted to and from StatorResistance (per unit) with the
        /// rated voltage and apparent power.
        /// </summary>
        float StatorResistanceInOhm { get; set; }
    }
}
