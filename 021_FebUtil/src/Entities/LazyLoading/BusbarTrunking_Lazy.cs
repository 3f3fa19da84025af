/*
 * Presents a busbar trunking record through the IBusbarTrunking interface, with the data held in
 * an entity managed by the generic base class. The constructors give the base either a ready
 * entity or an id with a function that maps ids to entities, and every property then works through
 * the inherited Entity member. Almost every member is a direct pass-through without checks.
 * SelfDefined is the exception: its setter writes DefinitionType, so the two properties share one
 * stored value.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// The generic arguments name the concrete BusbarTrunking type and the IBusbarTrunking
    /// interface, which this class also implements. No field is declared here, so all state sits in
    /// the base class and the entity.
    /// </summary>
    public class BusbarTrunking_Lazy : LazyWithId_Base<BusbarTrunking, IBusbarTrunking>, IBusbarTrunking
    {
        /// <summary>
        /// Wraps an entity that already exists by passing it unchanged to the base constructor.
        /// </summary>
        public BusbarTrunking_Lazy(IBusbarTrunking entity) : base(entity)
        {
        }

        /// <summary>
        /// Takes an id and a function from id to entity, and leaves it to the base constructor to
        /// decide when that function is called.
        /// </summary>
        public BusbarTrunking_Lazy(int id, Func<int, IBusbarTrunking> getEntity) : base(id, getEntity)
        {
        }

        /// <summary>
        /// Manufacturer is a free-text pass-through, like BusbarTrunkingId and ArticleNumber below,
        /// with no uniqueness or format check here.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return Entity.Manufacturer;
            }
            set
            {
                Entity.Manufacturer = value;
            }
        }

        public string BusbarTrunkingId
        {
            get
            {
                return Entity.BusbarTrunkingId;
            }
            set
            {
                Entity.BusbarTrunkingId = value;
            }
        }

        public bool SelfDefined
        {
            // The getter reads Entity.SelfDefined, while the setter writes Entity.DefinitionType.
            // What a read returns after a write therefore depends on how the entity class produces
            // SelfDefined.
            get
            {
                return Entity.SelfDefined;
            }
            set
            {
                // A boolean is mapped onto the enum. True gives SelfDefined and false gives
                // TorletraReg. Setting false replaces any other DefinitionType value with
                // TorletraReg, so another enum value cannot be kept through this property. Use
                // DefinitionType to set it directly.
                if (value)
                    Entity.DefinitionType = DefinitionEnum.SelfDefined;
                else
                    Entity.DefinitionType = DefinitionEnum.TorletraReg;
            }
        }

        /// <summary>
        /// DefinitionType is read and written directly. The SelfDefined setter also writes here, so
        /// setting SelfDefined overwrites any value stored through this property.
        /// </summary>
        public DefinitionEnum DefinitionType
        {
            get
            {
                return Entity.DefinitionType;
            }
            set
            {
                Entity.DefinitionType = value;
            }
        }

        /// <summary>
        /// IPClass is held as a string, so no format or range is checked in this class.
        /// </summary>
        public string IPClass
        {
            get
            {
                return Entity.IPClass;
            }
            set
            {
                Entity.IPClass = value;
            }
        }

        /// <summary>
        /// ConductorMaterial passes any ConductorMaterialEnum value through, including one cast
        /// from an integer outside the declared members.
        /// </summary>
        public ConductorMaterialEnum ConductorMaterial
        {
            get
            {
                return Entity.ConductorMaterial;
            }
            set
            {
                Entity.ConductorMaterial = value;
            }
        }

        /// <summary>
        /// NoOfLiveConductors is a short with no limit here, so 0 or a negative count is stored as
        /// given.
        /// </summary>
        public short NoOfLiveConductors
        {
            get
            {
                return Entity.NoOfLiveConductors;
            }
            set
            {
                Entity.NoOfLiveConductors = value;
            }
        }

        /// <summary>
        /// NPENConductorRatio is an enum pass-through. It is not used to derive NConductorCsa or
        /// PEConductorCsa from LineConductorCsa.
        /// </summary>
        public ConductorRatioEnum NPENConductorRatio
        {
            get
            {
                return Entity.NPENConductorRatio;
            }
            set
            {
                Entity.NPENConductorRatio = value;
            }
        }

        /// <summary>
        /// LastModified is not updated when other properties change through this wrapper.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return Entity.LastModified;
            }
            set
            {
                Entity.LastModified = value;
            }
        }

        /// <summary>
        /// MaxVoltageLevel is a plain float pass-through.
        /// </summary>
        public float MaxVoltageLevel
        {
            get
            {
                return Entity.MaxVoltageLevel;
            }
            set
            {
                Entity.MaxVoltageLevel = value;
            }
        }

        public string ArticleNumber
        {
            get
            {
                return Entity.ArticleNumber;
            }
            set
            {
                Entity.ArticleNumber = value;
            }
        }

        /// <summary>
        /// The line, N and PE cross-sections are three separate floats. Setting LineConductorCsa to
        /// 95 leaves NConductorCsa and PEConductorCsa unchanged.
        /// </summary>
        public float LineConductorCsa
        {
            get
            {
                return Entity.LineConductorCsa;
            }

            set
            {
                Entity.LineConductorCsa = value;
            }
        }

        public float NConductorCsa
        {
            get
            {
                return Entity.NConductorCsa;
            }
            set
            {
                Entity.NConductorCsa = value;
            }
        }

        public float PEConductorCsa
        {
            get
            {
                return Entity.PEConductorCsa;
            }
            set
            {
                Entity.PEConductorCsa = value;
            }
        }

        /// <summary>
        /// Rpos through LLivePEConductors are independent floats. This wrapper neither computes
        /// them from each other nor consults ResistanceManuallyCalculated when they are written.
        /// </summary>
        public float Rpos
        {
            get
            {
                return Entity.Rpos;
            }
            set
            {
                Entity.Rpos = value;
            }
        }

        public float Lpos
        {
            get
            {
                return Entity.Lpos;
            }
            set
            {
                Entity.Lpos = value;
            }
        }

        public float R0N
        {
            get
            {
                return Entity.R0N;
            }
            set
            {
                Entity.R0N = value;
            }
        }

        public float L0N
        {
            get
            {
                return Entity.L0N;
            }
            set
            {
                Entity.L0N = value;
            }
        }

        public float R0PEN
        {
            get
            {
                return Entity.R0PEN;
            }
            set
            {
                Entity.R0PEN = value;
            }
        }

        public float L0PEN
        {
            get
            {
                return Entity.L0PEN;
            }
            set
            {
                Entity.L0PEN = value;
            }
        }

        public float RLivePEConductors
        {
            get
            {
                return Entity.RLivePEConductors;
            }
            set
            {
                Entity.RLivePEConductors = value;
            }
        }

        public float LLivePEConductors
        {
            get
            {
                return Entity.LLivePEConductors;
            }
            set
            {
                Entity.LLivePEConductors = value;
            }
        }

        /// <summary>
        /// MaxLetThroughEnergy, MaxShortCircuitPeakCurrent and MaxOperationalTemperature are stored
        /// limits. Nothing in this class compares any value against them.
        /// </summary>
        public float MaxLetThroughEnergy
        {
            get
            {
                return Entity.MaxLetThroughEnergy;
            }
            set
            {
                Entity.MaxLetThroughEnergy = value;
            }
        }

        public float MaxShortCircuitPeakCurrent
        {
            get
            {
                return Entity.MaxShortCircuitPeakCurrent;
            }
            set
            {
                Entity.MaxShortCircuitPeakCurrent = value;
            }
        }

        public float MaxOperationalTemperature
        {
            get
            {
                return Entity.MaxOperationalTemperature;
            }
            set
            {
                Entity.MaxOperationalTemperature = value;
            }
        }

        public float BusbarTrunkingWeight
        {
            get
            {
                return Entity.BusbarTrunkingWeight;
            }
            set
            {
                Entity.BusbarTrunkingWeight = value;
            }
        }

        /// <summary>
        /// CurrentCarryingCapacity is returned as stored. None of the correction factors below is
        /// applied to it here.
        /// </summary>
        public float CurrentCarryingCapacity
        {
            get
            {
                return Entity.CurrentCarryingCapacity;
            }
            set
            {
                Entity.CurrentCarryingCapacity = value;
            }
        }

        /// <summary>
        /// The landscape, portrait and vertical factors are three separate floats. This class does
        /// not choose among them by mounting position.
        /// </summary>
        public float CorrectionFactorLandscape
        {
            get
            {
                return Entity.CorrectionFactorLandscape;
            }
            set
            {
                Entity.CorrectionFactorLandscape = value;
            }
        }

        public float CorrectionFactorPortrait
        {
            get
            {
                return Entity.CorrectionFactorPortrait;
            }
            set
            {
                Entity.CorrectionFactorPortrait = value;
            }
        }

        public float CorrectionFactorVertical
        {
            get
            {
                return Entity.CorrectionFactorVertical;
            }
            set
            {
                Entity.CorrectionFactorVertical = value;
            }
        }

        /// <summary>
        /// The temperature factors run from 10 to 65 in steps of 5, giving twelve separate floats.
        /// Nothing here selects or interpolates between them; a reading of 27 is matched to no
        /// factor in this class.
        /// </summary>
        public float CorrectionFactorTemperature10
        {
            get
            {
                return Entity.CorrectionFactorTemperature10;
            }
            set
            {
                Entity.CorrectionFactorTemperature10 = value;
            }
        }

        public float CorrectionFactorTemperature15
        {
            get
            {
                return Entity.CorrectionFactorTemperature15;
            }
            set
            {
                Entity.CorrectionFactorTemperature15 = value;
            }
        }

        public float CorrectionFactorTemperature20
        {
            get
            {
                return Entity.CorrectionFactorTemperature20;
            }
            set
            {
                Entity.CorrectionFactorTemperature20 = value;
            }
        }

        public float CorrectionFactorTemperature25
        {
            get
            {
                // this.Entity is the same inherited member that the other properties use without
                // the prefix.
                return this.Entity.CorrectionFactorTemperature25;
            }
            set
            {
                Entity.CorrectionFactorTemperature25 = value;
            }
        }

        public float CorrectionFactorTemperature30
        {
            get
            {
                return Entity.CorrectionFactorTemperature30;
            }
            set
            {
                Entity.CorrectionFactorTemperature30 = value;
            }
        }

        public float CorrectionFactorTemperature35
        {
            get
            {
                return Entity.CorrectionFactorTemperature35;
            }
            set
            {
                Entity.CorrectionFactorTemperature35 = value;
            }
        }

        public float CorrectionFactorTemperature40
        {
            get
            {
                return Entity.CorrectionFactorTemperature40;
            }
            set
            {
                Entity.CorrectionFactorTemperature40 = value;
            }
        }

        public float CorrectionFactorTemperature45
        {
            get
            {
                return Entity.CorrectionFactorTemperature45;
            }
            set
            {
                Entity.CorrectionFactorTemperature45 = value;
            }
        }

        public float CorrectionFactorTemperature50
        {
            get
            {
                return Entity.CorrectionFactorTemperature50;
            }
            set
            {
                Entity.CorrectionFactorTemperature50 = value;
            }
        }

        public float CorrectionFactorTemperature55
        {
            get
            {
                return Entity.CorrectionFactorTemperature55;
            }
            set
            {
                Entity.CorrectionFactorTemperature55 = value;
            }
        }

        public float CorrectionFactorTemperature60
        {
            get
            {
                return Entity.CorrectionFactorTemperature60;
            }
            set
            {
                Entity.CorrectionFactorTemperature60 = value;
            }
        }

        public float CorrectionFactorTemperature65
        {
            get
            {
                return Entity.CorrectionFactorTemperature65;
            }
            set
            {
                Entity.CorrectionFactorTemperature65 = value;
            }
        }

        /// <summary>
        /// Obsolete is only a stored flag. Setting it true does not block reads or writes of any
        /// other property through this wrapper.
        /// </summary>
        public bool Obsolete
        {
            get
            {
                return Entity.Obsolete;
            }
            set
            {
                Entity.Obsolete = value;
            }
        }

        /// <summary>
        /// ResistanceManuallyCalculated is stored and returned as given, with no effect on the
        /// resistance values in this class.
        /// </summary>
        public bool ResistanceManuallyCalculated
        {
            get
            {
                return Entity.ResistanceManuallyCalculated;
            }
            set
            {
                Entity.ResistanceManuallyCalculated = value;
            }
        }

        /// <summary>
        /// Guid is a string pass-through, not a System.Guid, and is neither generated nor validated
        /// here.
        /// </summary>
        public string Guid 
        {
            get
            {
                return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
            }
        }

        /// <summary>
        /// TypeID and Type are separate entity members. Setting one through this wrapper does not
        /// update the other.
        /// </summary>
        public int TypeID
        {
            get
            {
                return Entity.TypeID;
            }
            set
            {
                Entity.TypeID = value;
            }
        }

        public IBusbarTrunkingType Type
        {
            get
            {
                return Entity.Type;
            }
            set
            {
                Entity.Type = value;
            }
        }

        /// <summary>
        /// The getter returns whatever dictionary the entity holds, adding no copy of its own. The
        /// setter replaces it wholesale, and null is passed through unchecked.
        /// </summary>
        public Dictionary<CountryEnum, string> Descriptions
        {
            get
            {
                return Entity.Descriptions;
            }
            set
            {
                Entity.Descriptions = value;
            }
        }    
    }
}
