/*
 * Wraps a busbar trunking entity so that every property write goes to the wrapped Entity and is
 * then announced by name through NotifyPropertyChanged from the base class. Getters read straight
 * from Entity, so the wrapper keeps no copy of its own and always shows the entity's current
 * values. Each setter stores first and notifies second, so a listener reacting to the event
 * already reads the new value. No setter compares old and new values or checks ranges, so a
 * repeated or out-of-range write still goes through and still raises the event.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
	/// <summary>
	/// Implements IBusbarTrunking itself, so an instance can be passed wherever the plain entity
	/// interface is expected, while writes made through it raise change events that writes made on
	/// the bare entity do not.
	/// </summary>
	public class BusbarTrunking_NotifyingChange :
		NotifyingChange_Base<BusbarTrunking, IBusbarTrunking>, IBusbarTrunking, IEntityWithLastModified, IEntityWithGuid, IEntityWithId
	{
		/// <summary>
		/// Adds no setup of its own; whatever Entity holds after this constructor comes from the
		/// base class's parameterless constructor.
		/// </summary>
		public BusbarTrunking_NotifyingChange()
		{
		}

		/// <summary>
		/// Hands the given entity to the base class; every property below reads and writes through
		/// Entity, so changes made here are visible to any other holder of that same entity object.
		/// </summary>
		public BusbarTrunking_NotifyingChange(IBusbarTrunking entity) : base(entity)
		{
		}


		/// <summary>
		/// The integer ID is separate from the string BusbarTrunkingId and from Guid; writing one
		/// of them leaves the others as they were.
		/// </summary>
		public int ID { get { return Entity.ID; }
			set
			{
				Entity.ID = value;
				// This literal must match the property name exactly; renaming the property without
				// changing the string leaves bound listeners waiting on a name that no setter
				// raises.
				NotifyPropertyChanged("ID");
			}
		}

		public string Manufacturer { get { return Entity.Manufacturer; }
			set
			{
				Entity.Manufacturer = value;
				NotifyPropertyChanged("Manufacturer");
			}
		}

		/// <summary>
		/// Stored as given with no format or uniqueness check; null and empty strings pass straight
		/// to Entity.
		/// </summary>
		public string BusbarTrunkingId { get { return Entity.BusbarTrunkingId; }
			set
			{
				Entity.BusbarTrunkingId = value;
				NotifyPropertyChanged("BusbarTrunkingId");
			}
		}

		public bool SelfDefined
		{
			// The getter reads Entity.SelfDefined while the setter writes Entity.DefinitionType,
			// so a read after a write returns whatever Entity derives from the new DefinitionType.
			get { return Entity.SelfDefined; }
			set
			{
				// True maps to SelfDefined and false always maps to TorletraReg. Any other
				// DefinitionEnum value is lost after a write here.
				if (value) Entity.DefinitionType = DefinitionEnum.SelfDefined;
				else Entity.DefinitionType = DefinitionEnum.TorletraReg;
				// Only the SelfDefined name is raised here, although the write changes
				// DefinitionType; a listener watching DefinitionType receives no event from this
				// setter.
				NotifyPropertyChanged("SelfDefined");
			}
		}

		public DefinitionEnum DefinitionType
		{
			get { return Entity.DefinitionType; }
			set
			{
				Entity.DefinitionType = value;
				// Raises DefinitionType only; a listener bound to SelfDefined gets no event from
				// this setter, even when the new value changes what SelfDefined returns.
				NotifyPropertyChanged("DefinitionType");
			}
		}

		public string IPClass { get { return Entity.IPClass; }
			set
			{
				Entity.IPClass = value;
				NotifyPropertyChanged("IPClass");
			}
		}

		public ConductorMaterialEnum ConductorMaterial { get { return Entity.ConductorMaterial; }
			set
			{
				Entity.ConductorMaterial = value;
				NotifyPropertyChanged("ConductorMaterial");
			}
		}

		/// <summary>
		/// A short stored without a range check, so zero or a negative count is accepted and passed
		/// on unchanged.
		/// </summary>
		public short NoOfLiveConductors { get { return Entity.NoOfLiveConductors; }
			set
			{
				Entity.NoOfLiveConductors = value;
				NotifyPropertyChanged("NoOfLiveConductors");
			}
		}

		public ConductorRatioEnum
      NPENConductorRatio { get { return Entity.NPENConductorRatio; }
			set
			{
				Entity.NPENConductorRatio = value;
				NotifyPropertyChanged("NPENConductorRatio");
			}
		}


		/// <summary>
		/// No other setter in this class touches LastModified; it changes only when written here
		/// directly, so editing other properties leaves the timestamp as it was.
		/// </summary>
		public DateTime LastModified { get { return Entity.LastModified; }
			set
			{
				Entity.LastModified = value;
				NotifyPropertyChanged("LastModified");
			}
		}

		/// <summary>
		/// This float and the other float properties below have no validation, so negative values,
		/// zero and NaN all reach Entity as given.
		/// </summary>
		public float MaxVoltageLevel { get { return Entity.MaxVoltageLevel; }
			set
			{
				Entity.MaxVoltageLevel = value;
				NotifyPropertyChanged("MaxVoltageLevel");
			}
		}

		public string ArticleNumber { get { return Entity.ArticleNumber; }
			set
			{
				Entity.ArticleNumber = value;
				NotifyPropertyChanged("ArticleNumber");
			}
		}

		public float LineConductorCsa { get { return Entity.LineConductorCsa; }
			set
			{
				Entity.LineConductorCsa = value;
				NotifyPropertyChanged("LineConductorCsa");
			}
		}

		public float NConductorCsa { get { return Entity.NConductorCsa; }
			set
			{
				Entity.NConductorCsa = value;
				NotifyPropertyChanged("NConductorCsa");
			}
		}

		public float PEConductorCsa { get { return Entity.PEConductorCsa; }
			set
			{
				Entity.PEConductorCsa = value;
				NotifyPropertyChanged("PEConductorCsa");
			}
		}

		/// <summary>
		/// Rpos through LLivePEConductors are stored exactly as written; no setter here
		/// recalculates any of them from the conductor areas, and writing them does not change
		/// ResistanceManuallyCalculated.
		/// </summary>
		public float Rpos { get { return Entity.Rpos; }
			set
			{
				Entity.Rpos = value;
				NotifyPropertyChanged("Rpos");
			}
		}

		public float Lpos { get { return Entity.Lpos; }
			set
			{
				Entity.Lpos = value;
				NotifyPropertyChanged("Lpos");
			}
		}

		public float R0N { get { return Entity.R0N; }
			set
			{
				Entity.R0N = value;
				NotifyPropertyChanged("R0N");
			}
		}

		public float L0N { get { return Entity.L0N; }
			set
			{
				Entity.L0N = value;
				NotifyPropertyChanged("L0N");
			}
		}

		public float R0PEN { get { return Entity.R0PEN; }
			set
			{
				Entity.R0PEN = value;
				NotifyPropertyChanged("R0PEN");
			}
		}

		public float L0PEN { get { return Entity.L0PEN; }
			set
			{
				Entity.L0PEN = value;
				NotifyPropertyChanged("L0PEN");
			}
		}

		public float RLivePEConductors { get { return Entity.RLivePEConductors; }
			set
			{
				Entity.RLivePEConductors = value;
				NotifyPropertyChanged("RLivePEConductors");
			}
		}

		public float LLivePEConductors { get { return Entity.LLivePEConductors; }
			set
			{
				Entity.LLivePEConductors = value;
				NotifyPropertyChanged("LLivePEConductors");
			}
		}

		/// <summary>
		/// Like the other limits, a write here triggers no comparison against voltage, temperature
		/// or current values held elsewhere on the entity.
		/// </summary>
		public float MaxLetThroughEnergy { get { return Entity.MaxLetThroughEnergy; }
			set
			{
				Entity.MaxLetThroughEnergy = value;
				NotifyPropertyChanged("MaxLetThroughEnergy");
			}
		}

		public float MaxOperationalTemperature
		{
			get { return Entity.MaxOperationalTemperature; }
			set
			{
				Entity.MaxOperationalTemperature = value;
				NotifyPropertyChanged("MaxOperationalTemperature");
			}
		}

		public float MaxShortCircuitPeakCurrent { get { return Entity.MaxShortCircuitPeakCurrent; }
			set
			{
				Entity.MaxShortCircuitPeakCurrent = value;
				NotifyPropertyChanged("MaxShortCircuitPeakCurrent");
			}
		}

		public float BusbarTrunkingWeight { get { return Entity.BusbarTrunkingWeight; }
			set
			{
				Entity.BusbarTrunkingWeight = value;
				NotifyPropertyChanged("BusbarTrunkingWeight");
			}
		}


		public float CurrentCarryingCapacity { get { return Entity.CurrentCarryingCapacity; }
			set
			{
				Entity.CurrentCarryingCapacity = value;
				NotifyPropertyChanged("CurrentCarryingCapacity");
			}
		}

		/// <summary>
		/// The landscape, portrait and vertical factors are three independent values; setting one
		/// does not change or notify the other two.
		/// </summary>
		public float CorrectionFactorLandscape { get { return Entity.CorrectionFactorLandscape; }
			set
			{
				Entity.CorrectionFactorLandscape = value;
				NotifyPropertyChanged("CorrectionFactorLandscape");
			}
		}

		public float CorrectionFactorPortrait { get { return Entity.CorrectionFactorPortrait; }
			set
			{
				Entity.CorrectionFactorPortrait = value;
				NotifyPropertyChanged("CorrectionFactorPortrait");
			}
		}

		public float CorrectionFactorVertical { get { return Entity.CorrectionFactorVertical; }
			set
			{
				Entity.CorrectionFactorVertical = value;
				NotifyPropertyChanged("CorrectionFactorVertical");
			}
		}

		/// <summary>
		/// The twelve temperature factors, 10 through 65 in steps of 5, are separate properties;
		/// none is interpolated or derived from another here, and each raises only its own name.
		/// </summary>
		public float CorrectionFactorTemperature10 { get { return Entity.CorrectionFactorTemperature10; }
			set
			{
				Entity.CorrectionFactorTemperature10 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature10");
			}
		}

		public float CorrectionFactorTemperature15 { get { return Entity.CorrectionFactorTemperature15; }
			set
			{
				Entity.CorrectionFactorTemperature15 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature15");
			}
		}

		public float CorrectionFactorTemperature20 { get { return Entity.CorrectionFactorTemperature20; }
			set
			{
				Entity.CorrectionFactorTemperature20 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature20");
			}
		}

		public float CorrectionFactorTemperature25 { get { return Entity.CorrectionFactorTemperature25; }
			set
			{
				Entity.CorrectionFactorTemperature25 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature25");
			}
		}

		public float CorrectionFactorTemperature30 { get { return Entity.CorrectionFactorTemperature30; }
			set
			{
				Entity.CorrectionFactorTemperature30 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature30");
			}
		}

		public float CorrectionFactorTemperature35 { get { return Entity.CorrectionFactorTemperature35; }
			set
			{
				Entity.CorrectionFactorTemperature35 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature35");
			}
		}

		public float CorrectionFactorTemperature40 { get { return Entity.CorrectionFactorTemperature40; }
			set
			{
				Entity.CorrectionFactorTemperature40 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature40");
			}
		}

		public float CorrectionFactorTemperature45 { get { return Entity.CorrectionFactorTemperature45; }
			set
			{
				Entity.CorrectionFactorTemperature45 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature45");
			}
		}

		public float CorrectionFactorTemperature50 { get { return Entity.CorrectionFactorTemperature50; }
			set
			{
				Entity.CorrectionFactorTemperature50 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature50");
			}
		}

		public float CorrectionFactorTemperature55 { get { return Entity.CorrectionFactorTemperature55; }
			set
			{
				Entity.CorrectionFactorTemperature55 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature55");
			}
		}

		public float CorrectionFactorTemperature60 { get { return Entity.CorrectionFactorTemperature60; }
			set
			{
				Entity.CorrectionFactorTemperature60 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature60");
			}
		}

		public float CorrectionFactorTemperature65 { get { return Entity.CorrectionFactorTemperature65; }
			set
			{
				Entity.CorrectionFactorTemperature65 = value;
				NotifyPropertyChanged("CorrectionFactorTemperature65");
			}
		}

		/// <summary>
		/// Obsolete is passed through with no side effect; setting it true does not change
		/// Manufacturer, DefinitionType or any other property in this class.
		/// </summary>
		public bool Obsolete { get { return Entity.Obsolete; }
			set
			{
				Entity.Obsolete = value;
				NotifyPropertyChanged("Obsolete");
			}
		}

		/// <summary>
		/// Stored and notified only; no setter in this class reads this flag before writing the
		/// resistance or inductance values.
		/// </summary>
		public bool ResistanceManuallyCalculated { get { return Entity.ResistanceManuallyCalculated; }
			set
			{
				Entity.ResistanceManuallyCalculated = value;
				NotifyPropertyChanged("ResistanceManuallyCalculated");
			}
		}

		/// <summary>
		/// Any string is accepted, including null, with no check that it parses as a GUID.
		/// </summary>
		public string Guid { get { return Entity.Guid; }
			set
			{
				Entity.Guid = value;
				NotifyPropertyChanged("Guid");
			}
		}

		/// <summary>
		/// TypeID and Type are written and notified independently; setting one raises no event for
		/// the other.
		/// </summary>
		public int TypeID { get { return Entity.TypeID; }
			set
			{
				Entity.TypeID = value;
				NotifyPropertyChanged("TypeID");
			}
		}

		/// <summary>
		/// Replaces the referenced type object; changes made later to that object's own properties
		/// go through no setter here and raise no event from this wrapper.
		/// </summary>
		public IBusbarTrunkingType Type { get { return Entity.Type; }
			set
			{
				Entity.Type = value;
				NotifyPropertyChanged("Type");
			}
		}

		/// <summary>
		/// Only replacing the whole dictionary raises Descriptions; adding, removing or changing
		/// entries on the dictionary returned by the getter bypasses this setter, so no event
		/// fires.
		/// </summary>
		public Dictionary<CountryEnum, string> Descriptions { get { return Entity.Descriptions; }
			set
			{
				Entity.Descriptions = value;
				NotifyPropertyChanged("Descriptions");
			}
		}
	}
}
