/*
 * Wraps a cable entity so each property reads live from Entity and each write is stored on Entity
 * before its name is raised through NotifyPropertyChanged. Because the wrapper holds no values of
 * its own, every other holder of the same entity object sees each change at once. Setters do not
 * validate, compare or recalculate, so dependent values such as impedances stay as last written
 * until set directly. NoOfLiveConductorsWithinOneCable and ScreenAvailable have no setter here and
 * are never named in a notification from this class.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
	public class Cable_NotifyingChange : NotifyingChange_Base<Cable, ICable>, ICable, IEntityWithLastModified, IEntityWithId, IEntityWithGuid
	{
		/// <summary>
		/// Adds no setup of its own; Entity's initial state comes from the base class's
		/// parameterless constructor.
		/// </summary>
		public Cable_NotifyingChange()
		{
		}

		/// <summary>
		/// Passes the given entity to the base class; all later reads and writes here act on that
		/// same object.
		/// </summary>
		public Cable_NotifyingChange(ICable entity) : base(entity)
		{
		}

		/// <summary>
		/// ID, CableId, Guid and CableDescriptionID are independent fields; writing one does not
		/// update or notify any other.
		/// </summary>
		public int ID { get { return Entity.ID; } 
			set
			{ 
				Entity.ID = value;
				NotifyPropertyChanged("ID");
			}
		}

		public string CableId { get { return Entity.CableId; } 
			set
			{ 
				Entity.CableId = value;
				NotifyPropertyChanged("CableId");
			}
		}

		/// <summary>
		/// No other setter in this class sets LastModified; the timestamp changes only through a
		/// direct write here.
		/// </summary>
		public DateTime LastModified { get { return Entity.LastModified; } 
			set
			{ 
				Entity.LastModified = value;
				NotifyPropertyChanged("LastModified");
			}
		}

		/// <summary>
		/// Writing this property rewrites DefinitionType: true becomes SelfDefined and false
		/// becomes TorletraReg. Any earlier, different DefinitionType is replaced.
		/// </summary>
		public bool SelfDefined
		{
			get { return Entity.SelfDefined; }
			set
			{
				if (value) Entity.DefinitionType = DefinitionEnum.SelfDefined;
				else Entity.DefinitionType = DefinitionEnum.TorletraReg;
				// Only SelfDefined is raised here, even though DefinitionType is what changes; a
				// listener bound to DefinitionType receives no event from this write.
				NotifyPropertyChanged("SelfDefined");
			}
		}

		public DefinitionEnum DefinitionType
		{
			get { return Entity.DefinitionType; }
			set
			{
				// Raises DefinitionType alone; a listener on SelfDefined receives no event here,
				// even when the new value changes what SelfDefined returns.
				Entity.DefinitionType = value;
				NotifyPropertyChanged("DefinitionType");
			}
		}

		public InsulationMaterialEnum InsulationMaterial { get { return Entity.InsulationMaterial; } 
			set
			{ 
				Entity.InsulationMaterial = value;
				NotifyPropertyChanged("InsulationMaterial");
			}
		}

		public float MaxOperationalTemperature { get { return Entity.MaxOperationalTemperature; } 
			set
			{ 
				Entity.MaxOperationalTemperature = value;
				NotifyPropertyChanged("MaxOperationalTemperature");
			}
		}

		public float MaxShortCircuitTemperature { get { return Entity.MaxShortCircuitTemperature; } 
			set
			{ 
				Entity.MaxShortCircuitTemperature = value;
				NotifyPropertyChanged("MaxShortCircuitTemperature");
			}
		}

		public float MaxVoltageLevel { get { return Entity.MaxVoltageLevel; } 
			set
			{ 
				Entity.MaxVoltageLevel = value;
				NotifyPropertyChanged("MaxVoltageLevel");
			}
		}

		/// <summary>
		/// NoOfLiveConductors and NoOfLiveCoresInCable are separate short values, each stored with
		/// no range check and no check that one agrees with the other.
		/// </summary>
		public short NoOfLiveConductors { get { return Entity.NoOfLiveConductors; } 
			set
			{ 
				Entity.NoOfLiveConductors = value;
				NotifyPropertyChanged("NoOfLiveConductors");
			}
		}

		public short NoOfLiveCoresInCable { get { return Entity.NoOfLiveCoresInCable; } 
			set
			{ 
				Entity.NoOfLiveCoresInCable = value;
				NotifyPropertyChanged("NoOfLiveCoresInCable");
			}
		}

		/// <summary>
		/// Each conductor role has a cross-section area and a material set separately; writing an
		/// area does not change the paired material, and both accept any value, including zero or
		/// negative areas.
		/// </summary>
		public float LineConductorCsa { get { return Entity.LineConductorCsa; } 
			set
			{ 
				Entity.LineConductorCsa = value;
				NotifyPropertyChanged("LineConductorCsa");
			}
		}

		public ConductorMaterialEnum LineConductorMaterial { get { return Entity.LineConductorMaterial; } 
			set
			{ 
				Entity.LineConductorMaterial = value;
				NotifyPropertyChanged("LineConductorMaterial");
			}
		}

		public float NConductorCsa { get { return Entity.NConductorCsa; } 
			set
			{ 
				Entity.NConductorCsa = value;
				NotifyPropertyChanged("NConductorCsa");
			}
		}

		public ConductorMaterialEnum NConductorMaterial { get { return Entity.NConductorMaterial; } 
			set
			{ 
				Entity.NConductorMaterial = value;
				NotifyPropertyChanged("NConductorMaterial");
			}
		}

		public float PEConductorCsa { get { return Entity.PEConductorCsa; } 
			set
			{ 
				Entity.PEConductorCsa = value;
				NotifyPropertyChanged("PEConductorCsa");
			}
		}

		public ConductorMaterialEnum PEConductorMaterial { get { return Entity.PEConductorMaterial; } 
			set
			{ 
				Entity.PEConductorMaterial = value;
				NotifyPropertyChanged("PEConductorMaterial");
			}
		}

		public float ExternalPEConductorCsa { get { return Entity.ExternalPEConductorCsa; } 
			set
			{ 
				Entity.ExternalPEConductorCsa = value;
				NotifyPropertyChanged("ExternalPEConductorCsa");
			}
		}

		public ConductorMaterialEnum ExternalPEConductorMaterial { get { return Entity.ExternalPEConductorMaterial; } 
			set
			{ 
				Entity.ExternalPEConductorMaterial = value;
				NotifyPropertyChanged("ExternalPEConductorMaterial");
			}
		}

		public float LiveConductorsCentreDistance { get { return Entity.LiveConductorsCentreDistance; } 
			set
			{ 
				Entity.LiveConductorsCentreDistance = value;
				NotifyPropertyChanged("LiveConductorsCentreDistance");
			}
		}

		public float GmdLineConductor { get { return Entity.GmdLineConductor; } 
			set
			{ 
				Entity.GmdLineConductor = value;
				NotifyPropertyChanged("GmdLineConductor");
			}
		}

		public float CableOuterDiameter { get { return Entity.CableOuterDiameter; } 
			set
			{ 
				Entity.CableOuterDiameter = value;
				NotifyPropertyChanged("CableOuterDiameter");
			}
		}

		public float ScreenDiameter { get { return Entity.ScreenDiameter; } 
			set
			{ 
				Entity.ScreenDiameter = value;
				NotifyPropertyChanged("ScreenDiameter");
			}
		}

		public float ExternalPEConductorDistance { get { return Entity.ExternalPEConductorDistance; } 
			set
			{ 
				Entity.ExternalPEConductorDistance = value;
				NotifyPropertyChanged("ExternalPEConductorDistance");
			}
		}

		/// <summary>
		/// The only nullable float here; null passes through to Entity, so readers must handle a
		/// missing weight.
		/// </summary>
		public float? CableWeight { get { return Entity.CableWeight; } 
			set
			{ 
				Entity.CableWeight = value;
				NotifyPropertyChanged("CableWeight");
			}
		}

		/// <summary>
		/// Rpos through LLinePEConductors are stored as given; no setter in this class recalculates
		/// them from the areas or distances, and writing them does not change
		/// ImpedanceManuallyCalculated.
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

		public float RPE { get { return Entity.RPE; } 
			set
			{ 
				Entity.RPE = value;
				NotifyPropertyChanged("RPE");
			}
		}

		public float LPE { get { return Entity.LPE; } 
			set
			{ 
				Entity.LPE = value;
				NotifyPropertyChanged("LPE");
			}
		}

		public float RLineLineConductors { get { return Entity.RLineLineConductors; } 
			set
			{ 
				Entity.RLineLineConductors = value;
				NotifyPropertyChanged("RLineLineConductors");
			}
		}

		public float LLineLineConductors { get { return Entity.LLineLineConductors; } 
			set
			{ 
				Entity.LLineLineConductors = value;
				NotifyPropertyChanged("LLineLineConductors");
			}
		}

		public float RLineNConductors { get { return Entity.RLineNConductors; } 
			set
			{ 
				Entity.RLineNConductors = value;
				NotifyPropertyChanged("RLineNConductors");
			}
		}

		public float LLineNConductors { get { return Entity.LLineNConductors; } 
			set
			{ 
				Entity.LLineNConductors = value;
				NotifyPropertyChanged("LLineNConductors");
			}
		}

		public float RLinePEConductors { get { return Entity.RLinePEConductors; } 
			set
			{ 
				Entity.RLinePEConductors = value;
				NotifyPropertyChanged("RLinePEConductors");
			}
		}

		public float LLinePEConductors { get { return Entity.LLinePEConductors; } 
			set
			{ 
				Entity.LLinePEConductors = value;
				NotifyPropertyChanged("LLinePEConductors");
			}
		}

		/// <summary>
		/// The Gmd values are independent of LiveConductorsCentreDistance and of one another;
		/// setting any of them triggers no recalculation here.
		/// </summary>
		public float GmdLineLineConductors { get { return Entity.GmdLineLineConductors; } 
			set
			{ 
				Entity.GmdLineLineConductors = value;
				NotifyPropertyChanged("GmdLineLineConductors");
			}
		}

		public float GmdLineLineConductorsGroup { get { return Entity.GmdLineLineConductorsGroup; } 
			set
			{ 
				Entity.GmdLineLineConductorsGroup = value;
				NotifyPropertyChanged("GmdLineLineConductorsGroup");
			}
		}

		public float GmdLineNConductors { get { return Entity.GmdLineNConductors; } 
			set
			{ 
				Entity.GmdLineNConductors = value;
				NotifyPropertyChanged("GmdLineNConductors");
			}
		}

		public float GmdLinePEConductors { get { return Entity.GmdLinePEConductors; } 
			set
			{ 
				Entity.GmdLinePEConductors = value;
				NotifyPropertyChanged("GmdLinePEConductors");
			}
		}

		public float GmdNConductor { get { return Entity.GmdNConductor; } 
			set
			{ 
				Entity.GmdNConductor = value;
				NotifyPropertyChanged("GmdNConductor");
			}
		}

		public float GmdPEConductor { get { return Entity.GmdPEConductor; } 
			set
			{ 
				Entity.GmdPEConductor = value;
				NotifyPropertyChanged("GmdPEConductor");
			}
		}

		/// <summary>
		/// The property name keeps this spelling; the notification string matches it, and a
		/// listener must use the same spelling to receive the event.
		/// </summary>
		public float CableCapasitance { get { return Entity.CableCapasitance; } 
			set
			{ 
				Entity.CableCapasitance = value;
				NotifyPropertyChanged("CableCapasitance");
			}
		}

		public string ArticleNumber { get { return Entity.ArticleNumber; } 
			set
			{ 
				Entity.ArticleNumber = value;
				NotifyPropertyChanged("ArticleNumber");
			}
		}

		public string CenelecCode { get { return Entity.CenelecCode; } 
			set
			{ 
				Entity.CenelecCode = value;
				NotifyPropertyChanged("CenelecCode");
			}
		}

		/// <summary>
		/// A plain flag stored and notified; nothing in this class reads it.
		/// </summary>
		public bool UseTablePVC { get { return Entity.UseTablePVC; } 
			set
			{ 
				Entity.UseTablePVC = value;
				NotifyPropertyChanged("UseTablePVC");
			}
		}

		public string Guid { get { return Entity.Guid; } 
			set
			{ 
				Entity.Guid = value;
				NotifyPropertyChanged("Guid");
			}
		}

		public CableKindEnum CableKind { get { return Entity.CableKind; } 
			set
			{ 
				Entity.CableKind = value;
				NotifyPropertyChanged("CableKind");
			}
		}

		public float CableArmourArea { get { return Entity.CableArmourArea; } 
			set
			{ 
				Entity.CableArmourArea = value;
				NotifyPropertyChanged("CableArmourArea");
			}
		}

		public float CableArmourDiameter { get { return Entity.CableArmourDiameter; } 
			set
			{ 
				Entity.CableArmourDiameter = value;
				NotifyPropertyChanged("CableArmourDiameter");
			}
		}

		public string Manufacturer { get { return Entity.Manufacturer; } 
			set
			{ 
				Entity.Manufacturer = value;
				NotifyPropertyChanged("Manufacturer");
			}
		}

		public float ConductorEquivalentDiameter { get { return Entity.ConductorEquivalentDiameter; } 
			set
			{ 
				Entity.ConductorEquivalentDiameter = value;
				NotifyPropertyChanged("ConductorEquivalentDiameter");
			}
		}

		public float ConductorInsulationThickness { get { return Entity.ConductorInsulationThickness; } 
			set
			{ 
				Entity.ConductorInsulationThickness = value;
				NotifyPropertyChanged("ConductorInsulationThickness");
			}
		}

		public short ConductorNumberOfStrands { get { return Entity.ConductorNumberOfStrands; } 
			set
			{ 
				Entity.ConductorNumberOfStrands = value;
				NotifyPropertyChanged("ConductorNumberOfStrands");
			}
		}

		public ConductorShapeEnum ConductorShape { get { return Entity.ConductorShape; } 
			set
			{ 
				Entity.ConductorShape = value;
				NotifyPropertyChanged("ConductorShape");
			}
		}

		public string TypeDesignation { get { return Entity.TypeDesignation; } 
			set
			{ 
				Entity.TypeDesignation = value;
				NotifyPropertyChanged("TypeDesignation");
			}
		}

		/// <summary>
		/// CableDescriptionID and CableDescription are written and notified separately; setting the
		/// ID does not load or replace the referenced description, and setting the description does
		/// not update the ID here.
		/// </summary>
		public int CableDescriptionID { get { return Entity.CableDescriptionID; } 
			set
			{ 
				Entity.CableDescriptionID = value;
				NotifyPropertyChanged("CableDescriptionID");
			}
		}

		/// <summary>
		/// Stored and notified only; no setter in this class checks this flag before writing the
		/// impedance values.
		/// </summary>
		public bool ImpedanceManuallyCalculated { get { return Entity.ImpedanceManuallyCalculated; } 
			set
			{ 
				Entity.ImpedanceManuallyCalculated = value;
				NotifyPropertyChanged("ImpedanceManuallyCalculated");
			}
		}

		/// <summary>
		/// Read-only here with no setter, and no setter in this class raises this name, so a
		/// binding to it gets no change event from this wrapper when the values it comes from
		/// change.
		/// </summary>
		public short NoOfLiveConductorsWithinOneCable { get { return Entity.NoOfLiveConductorsWithinOneCable; }
		}

		/// <summary>
		/// Read-only with no notification of its own; writing ScreenDiameter raises only
		/// ScreenDiameter, so a listener on ScreenAvailable must re-read it when other properties
		/// change.
		/// </summary>
		public bool ScreenAvailable { get { return Entity.ScreenAvailable; }
		}

		/// <summary>
		/// Availability, Descriptions and ElNumbers raise events only when the whole dictionary is
		/// replaced; changes to entries of a dictionary returned by a getter bypass the setters and
		/// raise nothing.
		/// </summary>
		public Dictionary<CountryEnum, Availability> Availability { get { return Entity.Availability; } 
			set
			{ 
				Entity.Availability = value;
				NotifyPropertyChanged("Availability");
			}
		}

		/// <summary>
		/// Replaces the description reference; edits to that object's own properties are not seen
		/// or announced by this wrapper.
		/// </summary>
		public ICableDescription CableDescription { get { return Entity.CableDescription; } 
			set
			{ 
				Entity.CableDescription = value;
				NotifyPropertyChanged("CableDescription");
			}
		}

		public Dictionary<CountryEnum, string> Descriptions { get { return Entity.Descriptions; } 
			set
			{ 
				Entity.Descriptions = value;
				NotifyPropertyChanged("Descriptions");
			}
		}

		/// <summary>
		/// Keys are CountryEnum values, so a dictionary holds at most one entry per country;
		/// replacing it raises ElNumbers once.
		/// </summary>
		public Dictionary<CountryEnum, string> ElNumbers { get { return Entity.ElNumbers; } 
			set
			{ 
				Entity.ElNumbers = value;
				NotifyPropertyChanged("ElNumbers");
			}
		}
	}
}
