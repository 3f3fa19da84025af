/*
 * Models one circuit as a doubly linked chain of FebObject elements that starts at
 * FirstConnectedElement and runs through ConnectedDownstreamInCircuit and
 * ConnectedUpstreamInCircuit, normally ending in a CircuitTermination. Insert, remove, replace and
 * relocate methods splice that chain and stamp each new element with the circuit's plant, design
 * basis and owning circuit. The FedFrom, FebPlant and DesignBasis setters walk the chain to push
 * their value to the elements. Lookup properties find cables, transformers, UPS units, protective
 * devices and other components by type and position, treating a transformer or UPS as the boundary
 * between segments. Changes to the live conductor arrangement and to electrical separation
 * propagate to the terminating distributor, and losses and calculation-status clearing recurse
 * into that distributor's circuits.
 */
using System;
using System.Collections.Generic;
using FebUtil;

namespace MelmeVik
{
	/// <summary>
	/// Every lookup below walks the chain from its head downstream, so a broken downstream link
	/// hides all later elements from the circuit.
	/// </summary>
	public class FebCircuit : FebObject
	{
		/// <summary>
		/// CopyData gives the receiving circuit its own list holding the same instances. The clones
		/// made by CopyShallow and CopyDeep share this list object with the source, because
		/// MemberwiseClone copies the reference.
		/// </summary>
		public List<CheckReportInstance> CheckReportsInCircuit = new List<CheckReportInstance>();

		private string _TerminalNumber;
		/// <summary>
		/// Defaults to Combined, one of the two functions under which
		/// ShortCircuitCircuitProtectiveDevice looks past a transformer.
		/// </summary>
		private FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum _ProtectiveDeviceFunction = FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.Combined;

		/// <summary>
		/// These three are cleared together by the DesignBasis setter whenever the design basis is
		/// not NEK400.
		/// </summary>
		private bool _FelDesign;
		private bool _FelI2Iz;
		private double _FelIdesignIz;

		private bool _ProtectedByClassII;
		private bool _ProtectedByElectricalSeparation;

		private bool _ShortCircuitAndEarthFaultProofLaid;
		private bool _ReducedTouchVoltageLimit;

		/// <summary>
		/// While this is false, both the getter and the setter of the PE-broken flag below force
		/// that flag to false.
		/// </summary>
		private bool _ProtectiveDeviceInEachConductor;
		private bool _PEbrokenInParallelConductorsForEarthFault;
		
		private bool _AllowAnyPENsize;

		private bool _CircuitRequiresRCD;

		/// <summary>
		/// This is the distributor whose value SetParentDistributor copies into distributors,
		/// generators, transformers and UPS units in the chain. RcdInForCircuit climbs to its
		/// FeedingCircuit.
		/// </summary>
		private CircuitDistributor _FedFrom;
		/// <summary>
		/// Head of the element chain. Null means the circuit has no elements, and then every lookup
		/// returns null.
		/// </summary>
		private FebObject _FirstConnectedElement;
		
		/// <summary>
		/// Undo slot for the live conductor arrangement. The setter stores the prior value here on
		/// each call, ResetLiveConductorArrangement restores from it, and null means there is
		/// nothing to restore.
		/// </summary>
		public FebUtil.Entities.LiveConductorArrangementEnum? _OldLiveConductorArrangement = null;
		private FebUtil.Entities.LiveConductorArrangementEnum _LiveConductorArrangement;

		/// <summary>
		/// Clones the circuit's fields, then rebuilds the chain from shallow copies of the
		/// elements, linking each copy to the previous copy in both directions. The first copy goes
		/// through the FirstConnectedElement setter, so it is stamped with the clone as its
		/// circuit.
		/// </summary>
		public override FebObject CopyShallow()
		{
			FebObject to, from, prev;

			FebCircuit newFebCircuit = (FebCircuit)this.MemberwiseClone();
			from = _FirstConnectedElement;
			prev = null;
			// The walk follows the original elements' links, so rewiring the copies never disturbs
			// it. For A→B the clone gets A'→B', with B'.Up = A' and A'.Up = null.
			for (; from != null; from = from.ConnectedDownstreamInCircuit)
			{
				to = from.CopyShallow();
				
				if(prev == null)
					newFebCircuit.FirstConnectedElement = to;
				else
					prev.ConnectedDownstreamInCircuit = to;
				
				to.ConnectedUpstreamInCircuit = prev;
				prev = to;
			}
			return(newFebCircuit);
		}

		/// <summary>
		/// Same chain rebuild as CopyShallow, except that each element is copied with CopyDeep and
		/// onlyOneLevel is passed through unchanged.
		/// </summary>
		public override FebObject CopyDeep(bool onlyOneLevel = true)
		{
			FebObject to, from, prev;

			FebCircuit newFebCircuit = (FebCircuit)MemberwiseClone();
			from = _FirstConnectedElement;
			prev = null;
			for (; from != null; from = from.ConnectedDownstreamInCircuit)
			{
				to = from.CopyDeep(onlyOneLevel);
				
				if (prev == null)
					newFebCircuit.FirstConnectedElement = to;
				else
					prev.ConnectedDownstreamInCircuit = to;
				
				to.ConnectedUpstreamInCircuit = prev;
				prev = to;
			}
			return (newFebCircuit);
		}

		/// <summary>
		/// Writes straight into the backing fields, so no setter side effects run: no chain walks,
		/// no propagation to the terminator and no clamping. The chain head and FedFrom are shared
		/// by reference, which leaves both circuits pointing at the same elements.
		/// </summary>
		public override void CopyData(FebObject from)
		{
			base.CopyData(from);

			FebCircuit f = (FebCircuit)from;
		
			// A new list of the same report instances, so later additions or removals affect only
			// this circuit.
			CheckReportsInCircuit = new List<CheckReportInstance>(f.CheckReportsInCircuit);
			_TerminalNumber = f.TerminalNumber;
			_ProtectiveDeviceFunction = f.ProtectiveDeviceFunction;
			_FelDesign = f.FelDesign;
			_FelI2Iz = f.FelI2Iz;
			_FelIdesignIz = f.FelIdesignIz;
			_ProtectedByClassII = f.ProtectedByClassII;
			_ProtectedByElectricalSeparation = f.ProtectedByElectricalSeparation;
			_ShortCircuitAndEarthFaultProofLaid = f.ShortCircuitAndEarthFaultProofLaid;
			_ReducedTouchVoltageLimit = f.ReducedTouchVoltageLimit;
			_ProtectiveDeviceInEachConductor = f.ProtectiveDeviceInEachConductor;
			_PEbrokenInParallelConductorsForEarthFault = f.PEbrokenInParallelConductorsForEarthFault;
			_AllowAnyPENsize = f.AllowAnyPENsize;
			_CircuitRequiresRCD = f.CircuitRequiresRCD;
			_FedFrom = f.FedFrom;
			_FirstConnectedElement = f.FirstConnectedElement;
			_LiveConductorArrangement = f.LiveConductorArrangement;
			_OldLiveConductorArrangement = f._OldLiveConductorArrangement;
		}

		public string TerminalNumber { get { return _TerminalNumber; } set { _TerminalNumber = value; } }
		
		public FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum ProtectiveDeviceFunction
		{
			get { return _ProtectiveDeviceFunction; }
			// Values above UpsOutputEnd are silently ignored, so the previous function stays.
			set { if (value <= FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd) { _ProtectiveDeviceFunction = value; } }
		}

		public bool FelDesign { get { return _FelDesign; } set { _FelDesign = value; } }
		public bool FelI2Iz { get { return _FelI2Iz; } set { _FelI2Iz = value; } }
		/// <summary>
		/// Negative input is clamped: setting -2.5 stores 0, and setting 1.3 stores 1.3.
		/// </summary>
		public double FelIdesignIz { get { return _FelIdesignIz; } set { _FelIdesignIz = Math.Max(value, 0); } }
		
		public bool ProtectedByClassII { get { return _ProtectedByClassII; } set { _ProtectedByClassII = value; } }
		public bool ProtectedByElectricalSeparation
		{
			get { return _ProtectedByElectricalSeparation; }
			set
			{
				// A real change cascades into each outgoing circuit of the terminating
				// distributor, and from there further down through their own setters. Assigning
				// the current value again cascades nothing.
				if (_ProtectedByElectricalSeparation != value)
				{ 
					if (CircuitTerminator != null && CircuitTerminator is CircuitDistributor)
					{
						foreach (FebCircuit f in ((CircuitDistributor)CircuitTerminator).DbCircuits)
						{
							f.ProtectedByElectricalSeparation = value;
						}
					}
				}
				_ProtectedByElectricalSeparation = value;
			}
		}

		public bool ShortCircuitAndEarthFaultProofLaid { get { return _ShortCircuitAndEarthFaultProofLaid; } set { _ShortCircuitAndEarthFaultProofLaid = value; } }
		public bool ReducedTouchVoltageLimit { get { return _ReducedTouchVoltageLimit; } set { _ReducedTouchVoltageLimit = value; } }
		
		public bool ProtectiveDeviceInEachConductor { get { return _ProtectiveDeviceInEachConductor; } set { _ProtectiveDeviceInEachConductor = value; } }
		public bool PEbrokenInParallelConductorsForEarthFault
		{
			get
			{
				// The getter writes false back into the field, so a stored true is lost. Turning
				// ProtectiveDeviceInEachConductor off and then on again leaves this flag false.
				if (!_ProtectiveDeviceInEachConductor)
					_PEbrokenInParallelConductorsForEarthFault = false;
				
				return _PEbrokenInParallelConductorsForEarthFault;
			}
			set
			{
				// True is accepted only while ProtectiveDeviceInEachConductor is true. Otherwise
				// the field is forced to false.
				if (!_ProtectiveDeviceInEachConductor)
					_PEbrokenInParallelConductorsForEarthFault = false;
				else
					_PEbrokenInParallelConductorsForEarthFault = value;
			}
		}
		
		public bool AllowAnyPENsize { get { return _AllowAnyPENsize; } set { _AllowAnyPENsize = value; } }
		
		public bool CircuitRequiresRCD { get { return _CircuitRequiresRCD; } set { _CircuitRequiresRCD = value; } }

		public CircuitDistributor FedFrom
		{
			get { return _FedFrom; }
			set
			{
				_FedFrom = value;

				// Revisits every element so that distributors, generators, transformers and UPS
				// units in the chain point at the new feeding distributor. Other element types are
				// untouched.
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					SetParentDistributor(x);

					x = x.ConnectedDownstreamInCircuit;
				}
			}
		}
        
		public FebObject FirstConnectedElement
		{
			get { return _FirstConnectedElement; }
			set
			{
				_FirstConnectedElement = value;
				// Only the new head is stamped with plant, owning circuit and design basis.
				// Elements further down keep the values they already hold.
				if (_FirstConnectedElement != null)
				{
					_FirstConnectedElement.FebPlant = this.FebPlant;
					_FirstConnectedElement.PartOfCircuit = this;
					_FirstConnectedElement.DesignBasis = this.DesignBasis;
				}
			}
		}

		public FebUtil.Entities.LiveConductorArrangementEnum LiveConductorArrangement
		{
			get { return _LiveConductorArrangement; }
			set
			{
				// The previous value is recorded before the equality check, so even a no-op
				// assignment overwrites the undo slot.
				_OldLiveConductorArrangement = _LiveConductorArrangement;

				// Du har valgt den liggende verdien
				if (_LiveConductorArrangement == value)
					return;

				// Is current circuit part of a distributor ???
				if (CircuitTerminator != null)
				{
					// A distributor terminator goes through the rules below. Any other terminator
					// is given the new value directly.
					CircuitDistributor fcd = CircuitTerminator as CircuitDistributor;
					if (fcd != null)
					{
						// Case: the distributor has two lines plus neutral and the circuit is set
						// to two lines only. Unless IsGalvanicSeparationInCircuit is true, the
						// distributor moves to the matching two-line-plus-neutral pair; for
						// example, L1_L3 makes the distributor L1_L3_N.
						if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(fcd.LiveConductorArrangement) && FebUtil.Entities.LiveConductorArrangement.Is2LineOnly(value))
						{
							if(!IsGalvanicSeparationInCircuit)
							{
								switch(value)
								{
									case FebUtil.Entities.LiveConductorArrangementEnum.L1_L2:
										fcd.LiveConductorArrangement = FebUtil.Entities.LiveConductorArrangementEnum.L1_L2_N;
										break;
									case FebUtil.Entities.LiveConductorArrangementEnum.L1_L3:
										fcd.LiveConductorArrangement = FebUtil.Entities.LiveConductorArrangementEnum.L1_L3_N;
										break;
									case FebUtil.Entities.LiveConductorArrangementEnum.L2_L3:
										fcd.LiveConductorArrangement = FebUtil.Entities.LiveConductorArrangementEnum.L2_L3_N;
										break;
								}
							}
						}
						else if(FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(fcd.LiveConductorArrangement) && FebUtil.Entities.LiveConductorArrangement.Is3LineOnly(value))
						{
							// Case: the distributor has three lines plus neutral and the circuit
							// drops to three lines only, with no galvanic separation. The
							// distributor takes the value when the feeding distributor is TN-C or
							// TN-C-S and this distributor is not TN-C-S. Under any other feeding
							// earthing, or with no feeding distributor, it takes the value only
							// when the circuit has no UPS.
							if (!IsGalvanicSeparationInCircuit)
							{
								if (FedFrom != null)
								{
									if (FebUtil.Entities.EarthingArrangement.IsTN_C(FedFrom.EarthingArrangement))
									{
										if(!FebUtil.Entities.EarthingArrangement.IsTN_C_S(fcd.EarthingArrangement))
											fcd.LiveConductorArrangement = value;
									}
									else if (FebUtil.Entities.EarthingArrangement.IsTN_C_S(FedFrom.EarthingArrangement))
									{
										if (!FebUtil.Entities.EarthingArrangement.IsTN_C_S(fcd.EarthingArrangement))
											fcd.LiveConductorArrangement = value;
									}
									else if (this.UpsInCircuit == null)
										fcd.LiveConductorArrangement = value;
								}
								else if (this.UpsInCircuit == null)
									fcd.LiveConductorArrangement = value;
							}
						}
						else if (!FebUtil.Entities.LiveConductorArrangement.IsContainedIn(fcd.LiveConductorArrangement, value))
						{
							// In all remaining cases, the distributor is set to the new value only
							// when its arrangement does not already contain it.
							fcd.LiveConductorArrangement = value;
						}
					}
					else
						CircuitTerminator.LiveConductorArrangement = value;
				}
				// The circuit's own value is stored last, after the terminator has been adjusted.
				_LiveConductorArrangement = value;
			}
		}

		/// <summary>
		/// Write-only path that bypasses every rule of LiveConductorArrangement: it neither records
		/// the undo slot nor touches the terminator.
		/// </summary>
		public FebUtil.Entities.LiveConductorArrangementEnum LiveConductorArrangementOriginal
		{
			set
			{
				_LiveConductorArrangement = value;
			}
		}


		public override FebDokPlant FebPlant
		{
			set
			{
				_FebPlant = value;
				
				// Passes the plant to each chain element through that element's own FebPlant
				// setter.
				FebObject x = this.FirstConnectedElement;

				while (x != null)
				{
					x.FebPlant = value;

					x = x.ConnectedDownstreamInCircuit;
				}
			}
		}

		public override FebUtil.Entities.DesignBasisEnum DesignBasis
		{
			set
			{
				_DesignBasis = value;

				// Set DesignBasis for devices in circuit
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					x.DesignBasis = value;

					x = x.ConnectedDownstreamInCircuit;
				}

				// FelDesign specifics
				if (!FebUtil.Entities.DesignBasis.IsNEK400(_DesignBasis))
				{
					_FelDesign = false;
					_FelI2Iz = false;
					_FelIdesignIz = 0;
				}

				// Switch circuit in UPS
				if (UpsInCircuit != null)
				{
					// The UPS switch circuit is a separate FebCircuit. It receives the design
					// basis here and then walks its own chain.
					if (UpsInCircuit.SwitchCircuit != null)
						UpsInCircuit.SwitchCircuit.DesignBasis = _DesignBasis;
				}
			}
		}

		#region Methods - Many methods has to be located in the FebCircuit - methods are triggered from other FebObject's

		/// <summary>
		/// Breaks every link in both directions, then drops the head. Each element's downstream
		/// link is read only after its predecessor's link is cleared, so the walk keeps going
		/// through A→B→C. Elements keep their PartOfCircuit.
		/// </summary>
		public void RemoveCircuit()
		{
			FebObject x = FirstConnectedElement;
			
			while (x != null)
			{
				if (x.ConnectedUpstreamInCircuit != null)
				{
					x.ConnectedUpstreamInCircuit.ConnectedDownstreamInCircuit = null;
					x.ConnectedUpstreamInCircuit = null;
				}
				x = x.ConnectedDownstreamInCircuit;
			}
			FirstConnectedElement = null;
		}

		/// <summary>
		/// Splices newCircuitObject directly before existingDownstreamObject, which must be
		/// non-null. When the existing object was the head, the new object becomes the head through
		/// the FirstConnectedElement setter.
		/// </summary>
		public void InsertDeviceUpstreamOfDevice(FebObject newCircuitObject, FebObject existingDownstreamObject)
		{
			// Check for valid input
			if (newCircuitObject == null)
				return;

			SetParentDistributor(newCircuitObject);
			
			// Sets object to this circuit
			newCircuitObject.FebPlant = this.FebPlant;
			newCircuitObject.PartOfCircuit = this;
			newCircuitObject.DesignBasis = this.DesignBasis;

			// Insert this circuit before selected object
			newCircuitObject.ConnectedDownstreamInCircuit = existingDownstreamObject;
			// The predecessor is read from existingDownstreamObject before that object's upstream
			// link is overwritten on the last line. Reversing these steps would lose the
			// predecessor.
			newCircuitObject.ConnectedUpstreamInCircuit = existingDownstreamObject.ConnectedUpstreamInCircuit;
			if (existingDownstreamObject.ConnectedUpstreamInCircuit != null)
				existingDownstreamObject.ConnectedUpstreamInCircuit.ConnectedDownstreamInCircuit = newCircuitObject;
			else
				FirstConnectedElement = newCircuitObject;

			existingDownstreamObject.ConnectedUpstreamInCircuit = newCircuitObject;
		}

		/// <summary>
		/// Splices newCircuitObject directly after existingUpstreamObject. The head never changes
		/// here, because the new object always has a predecessor.
		/// </summary>
		public void InsertDeviceDownstreamOfDevice(FebObject newCircuitObject, FebObject existingUpstreamObject)
		{
			// Check for valid input
			if (newCircuitObject == null)
				return;

			SetParentDistributor(newCircuitObject);
			
			// Sets object to this circuit
			newCircuitObject.FebPlant = this.FebPlant;
			newCircuitObject.PartOfCircuit = this;
			newCircuitObject.DesignBasis = this.DesignBasis;

			// Insert this circuit after selected object
			newCircuitObject.ConnectedDownstreamInCircuit = existingUpstreamObject.ConnectedDownstreamInCircuit;
			newCircuitObject.ConnectedUpstreamInCircuit = existingUpstreamObject;
			if (existingUpstreamObject.ConnectedDownstreamInCircuit != null)
				existingUpstreamObject.ConnectedDownstreamInCircuit.ConnectedUpstreamInCircuit = newCircuitObject;

			existingUpstreamObject.ConnectedDownstreamInCircuit = newCircuitObject;
		}

		/// <summary>
		/// When removeObject is found, its neighbours are joined to each other (or its successor
		/// becomes the head through the setter) and its own links are cleared. For example,
		/// removing B from A→B→C gives A→C.
		/// </summary>
		public void RemoveDeviceFromCircuit(FebObject removeObject)
		{
			if (removeObject == null)
				return;

			FebObject x = FirstConnectedElement;
			while (x != null)
			{
				if (x == removeObject)
				{
					if (x == FirstConnectedElement)
						FirstConnectedElement = x.ConnectedDownstreamInCircuit;
					else
						x.ConnectedUpstreamInCircuit.ConnectedDownstreamInCircuit = x.ConnectedDownstreamInCircuit;

					if (x.ConnectedDownstreamInCircuit != null)
						x.ConnectedDownstreamInCircuit.ConnectedUpstreamInCircuit = x.ConnectedUpstreamInCircuit;

					removeObject.ConnectedUpstreamInCircuit = null;
					removeObject.ConnectedDownstreamInCircuit = null;
					return;
				}
				x = x.ConnectedDownstreamInCircuit;
			}
			removeObject.PartOfCircuit = null;
		}

		/// <summary>
		/// Swaps oldObject for newObject in place and stamps newObject with this circuit's values.
		/// Nothing happens if oldObject is not in the chain, and oldObject's own links are left as
		/// they were.
		/// </summary>
		public void ReplaceInCircuit(FebObject oldObject, FebObject newObject)
		{
			FebObject x = FirstConnectedElement;
			while (x != null)
			{
				if (x == oldObject)
				{
					// Sets object to this circuit
					newObject.FebPlant = this.FebPlant;
					newObject.PartOfCircuit = this;
					newObject.DesignBasis = this.DesignBasis;

					// Replace selected object in this circuit
					newObject.ConnectedDownstreamInCircuit = oldObject.ConnectedDownstreamInCircuit;
					newObject.ConnectedUpstreamInCircuit = oldObject.ConnectedUpstreamInCircuit;
					if (oldObject == FirstConnectedElement)
						FirstConnectedElement = newObject;
					else
						oldObject.ConnectedUpstreamInCircuit.ConnectedDownstreamInCircuit = newObject;
					if (oldObject.ConnectedDownstreamInCircuit != null)
						oldObject.ConnectedDownstreamInCircuit.ConnectedUpstreamInCircuit = newObject;

					break;
				}

				x = x.ConnectedDownstreamInCircuit;
			}
		}

		/// <summary>
		/// Points a distributor's ParentDistributor, or a generator's, transformer's or UPS's
		/// DbConnectedTo, at the distributor feeding this circuit. Other element types are left
		/// alone.
		/// </summary>
		private void SetParentDistributor(FebObject newCircuitObject)
		{
			if (newCircuitObject is CircuitDistributor)
			{
				((CircuitDistributor)newCircuitObject).ParentDistributor = this._FedFrom;
			}
			else if (newCircuitObject is CircuitGenerator)
			{
				((CircuitGenerator)newCircuitObject).DbConnectedTo = this._FedFrom;
			}
			else if (newCircuitObject is CircuitTransformer)
			{
				((CircuitTransformer)newCircuitObject).DbConnectedTo = this._FedFrom;
			}
			else if (newCircuitObject is CircuitUps)
			{
				((CircuitUps)newCircuitObject).DbConnectedTo = this._FedFrom;
			}
		}

		/// <summary>
		/// Places newCircuitObject just before the terminator, or appends it at the tail when the
		/// last element is not a CircuitTermination. With an empty chain the object is stamped with
		/// the circuit's values but not linked.
		/// </summary>
		public void InsertBeforeEndOfCircuit(FebObject newCircuitObject)
		{
			// Check for valid input
			if (newCircuitObject == null)
				return;

			SetParentDistributor(newCircuitObject);

			// Sets object to this circuit
			newCircuitObject.FebPlant = this.FebPlant;
			newCircuitObject.PartOfCircuit = this;
			newCircuitObject.DesignBasis = this.DesignBasis;

			FebObject x = FirstConnectedElement;
			while (x != null)
			{
				// CircuitTerminator can only be the last element, so this test and the tail test
				// below both match at the last element. The terminator test is checked first, so
				// the object is inserted before the terminator.
				if(x == CircuitTerminator)
				{
					InsertDeviceUpstreamOfDevice(newCircuitObject, x);
					break;
				}
				if (x.ConnectedDownstreamInCircuit == null)
				{
					x.ConnectedDownstreamInCircuit = newCircuitObject;
					newCircuitObject.ConnectedUpstreamInCircuit = x;
					newCircuitObject.ConnectedDownstreamInCircuit = null;
					break;
				}
				x = x.ConnectedDownstreamInCircuit;
			}
		}

		public void RelocateOverloadCircuitProtectiveDevice(bool olPdAtEnd)
		{
			if (OverloadCircuitProtectiveDevice != null)
			{
				// Remove current OL protective device
				CircuitProtectiveDevice olPd = OverloadCircuitProtectiveDevice;
				// The device is removed first, so the anchors looked up afterwards, including
				// ShortCircuitCircuitProtectiveDevice, are evaluated on the chain without it.
				RemoveDeviceFromCircuit(olPd);

				// Relocate new OL protective device
				if (olPdAtEnd)
				{
					// At the end: after the primary cable when there is no transformer, after the
					// transformer when there is no secondary cable, and otherwise after the
					// secondary cable.
					if (TransformerInCircuit == null)
						InsertDeviceDownstreamOfDevice(olPd, PrimaryCable);
					else if (SecondaryCable == null)
						InsertDeviceDownstreamOfDevice(olPd, TransformerInCircuit);
					else
						InsertDeviceDownstreamOfDevice(olPd, SecondaryCable);
				}
				else
				{
					// At the start: at the head when no short-circuit device remains, otherwise
					// directly after it, as in SC device → OL device → cable.
					if (ShortCircuitCircuitProtectiveDevice == null)
						InsertDeviceUpstreamOfDevice(olPd, FirstConnectedElement);
					else
						InsertDeviceDownstreamOfDevice(olPd, ShortCircuitCircuitProtectiveDevice);
				}
			}
		}

		public CircuitProtectiveDevice ShortCircuitCircuitProtectiveDevice
		{
			get
			{
				// The head counts when it is a protective device and the function is not Overload.
				// With a transformer and a Combined or Separate function, the element right after
				// the transformer counts. Without a transformer, and only when the circuit is laid
				// short-circuit and earth-fault proof, the first protective device anywhere
				// counts.
				if (FirstConnectedElement != null)
				{
					// First connected is Overload/Circuit Protective Device
					if (FirstConnectedElement is CircuitProtectiveDevice && ProtectiveDeviceFunction != FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.Overload)
						return (CircuitProtectiveDevice)FirstConnectedElement;

					// Is there a transformer in circuit
					FebObject transformer = TransformerInCircuit;
					if (transformer != null)
					{
						// Overload/Circuit Protective Device before transformer?
						if ((ProtectiveDeviceFunction == FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.Combined ||
							ProtectiveDeviceFunction == FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.Separate) &&
							transformer.ConnectedDownstreamInCircuit is CircuitProtectiveDevice)
							return (CircuitProtectiveDevice)transformer.ConnectedDownstreamInCircuit;
					}
					else
					{
						if (ShortCircuitAndEarthFaultProofLaid)
						{
							FebObject x = FirstConnectedElement;
							while (x != null)
							{
								if (x is CircuitProtectiveDevice)
									return (CircuitProtectiveDevice)x;

								x = x.ConnectedDownstreamInCircuit;
							}
						}
					}
				}
				return null;
			}
		}

		public CircuitProtectiveDevice OverloadCircuitProtectiveDevice
		{
			get
			{
				if (FirstConnectedElement != null)
				{
					FebObject dev = FirstConnectedElement;
					FebObject prevDev = FirstConnectedElement;
					FebObject foundDev = null;

					// The scan stops at the second protective device, where prevDev holds that
					// device, so PD1→Cable→PD2→Load yields PD2. A single device counts only under
					// the Overload or OverloadEnd function; with none, the result is null.
					int foundPd = 0;
					while (foundPd < 2 && dev != null)
					{
						if (dev is CircuitProtectiveDevice)
						{
							foundDev = dev;
							foundPd++;
						}
						prevDev = dev;
						dev = prevDev.ConnectedDownstreamInCircuit;
					}
					if (foundPd == 2)
						return (CircuitProtectiveDevice)prevDev;
					if (foundPd == 1)
					{
						if (ProtectiveDeviceFunction == FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.Overload || ProtectiveDeviceFunction == FebUtil.Entities.CircuitProtectiveDeviceFunctionEnum.OverloadEnd)
							return (CircuitProtectiveDevice)foundDev;
					}
				}
				return null;
			}
		}

		public CircuitTermination CircuitTerminator
		{
			get
			{
				// Only the last element decides. It is returned when it is a CircuitTermination;
				// otherwise the result is null, as it is for an empty chain.
				for (FebObject x = FirstConnectedElement; x != null; x = x.ConnectedDownstreamInCircuit)
				{
					if (x.ConnectedDownstreamInCircuit != null)
						continue;

					return x is CircuitTermination ? (CircuitTermination)x : null;
				}
				return null;
			}
		}

		public CircuitUps UpsInCircuit
		{
			get
			{
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitUps)
						return (CircuitUps)x;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitCable PrimaryCable
		{
			get
			{
				// The first cable before any transformer or UPS. A cable after them is never
				// primary.
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitCable)
						return(CircuitCable)x;
					
					if (x is CircuitTransformer || x is CircuitUps)
						break;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitCable SecondaryCable
		{
			get
			{
				// tf is set by a first cable or by a transformer, and the next cable after that is
				// returned. PD→Cable→Transformer→Cable returns the last cable, and
				// PD→Transformer→Cable returns that cable too. The search stops at a UPS.
				bool tf = false;
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitCable)
					{
						if(tf)
							return (CircuitCable)x;

						tf = true;
						x = x.ConnectedDownstreamInCircuit;
					}
					else 
					{
						if (x is CircuitUps)
							break;

						if (x is CircuitTransformer)
							tf = true;

						x = x.ConnectedDownstreamInCircuit;
					}
				}
				return null;
			}
		}

		public CircuitCable UpsOutputPrimaryCable
		{
			get
			{
				// Same rule as PrimaryCable but starting at the UPS, so it finds the first cable
				// between the UPS and any output transformer.
				FebObject x = UpsInCircuit;
				while (x != null)
				{
					if (x is CircuitCable)
						return (CircuitCable)x;
					
					if (x is CircuitTransformer)
						break;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitCable UpsOutputSecondaryCable
		{
			get
			{
				bool tf = false;
				// Same rule as SecondaryCable but starting at the UPS and without a UPS stop,
				// covering the output side.
				FebObject x = UpsInCircuit;
				while (x != null)
				{
					if (x is CircuitCable)
					{
						if(tf)
							return (CircuitCable)x;

						tf = true;
					}
					else if (x is CircuitTransformer)
					{
						tf = true;
					}

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitCable UpsSwitchPrimaryCable
		{
			get
			{
				// Delegates to the UPS's switch circuit, whose own chain is searched. The result
				// is null when there is no UPS or switch circuit.
				if (UpsInCircuit != null)
				{
					if (UpsInCircuit.SwitchCircuit != null)
						return UpsInCircuit.SwitchCircuit.PrimaryCable;
				}
				return null;
			}
		}

		public CircuitCable UpsSwitchSecondaryCable
		{
			get
			{
				if (UpsInCircuit != null)
				{
					if (UpsInCircuit.SwitchCircuit != null)
						return UpsInCircuit.SwitchCircuit.SecondaryCable;
				}
				return null;
			}
		}

		public CircuitTransformer TransformerInCircuit
		{
			get
			{
				// Only transformers upstream of a UPS count. One after the UPS is found by
				// UpsOutputTransformer instead.
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitTransformer)
						return (CircuitTransformer)x;

					if (x is CircuitUps)
						break;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitTransformer UpsOutputTransformer
		{
			get
			{
				FebObject x = UpsInCircuit;
				while (x != null)
				{
					if (x is CircuitTransformer)
						return (CircuitTransformer)x;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitTransformer UpsSwitchTransformer
		{
			get
			{
				if (UpsInCircuit != null)
				{
					if (UpsInCircuit.SwitchCircuit != null)
						return UpsInCircuit.SwitchCircuit.TransformerInCircuit;
				}
				return null;
			}
		}

		public CircuitProtectiveDevice UpsSwitchProtectiveDevice
		{
			get
			{
				// Returns the switch circuit's head, cast to a protective device.
				if (UpsInCircuit != null)
				{
					if (UpsInCircuit.SwitchCircuit != null)
						return (CircuitProtectiveDevice)UpsInCircuit.SwitchCircuit.FirstConnectedElement;
				}
				return null;
			}
		}

		public CircuitMeter MeterInCircuit
		{
			get
			{
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitMeter)
						return (CircuitMeter)x;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitRCD RcdInCircuit
		{
			get
			{
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitRCD)
						return (CircuitRCD)x;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitRCM RcmInCircuit
		{
			get
			{
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitRCM)
						return (CircuitRCM)x;
					
					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitSPD SpdInCircuit
		{
			get
			{
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitSPD)
						return (CircuitSPD)x;
					
					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public CircuitComponent SwitchInCircuit
		{
			get
			{
				// Any contactor, disconnector, load switch or load switch disconnector counts, and
				// the first one in the chain is returned.
				FebObject x = FirstConnectedElement;
				while (x != null)
				{
					if (x is CircuitContactor || x is CircuitDisconnector || x is CircuitLoadSwitch || x is CircuitLoadSwitchDisconnector)
						return (CircuitComponent)x;

					x = x.ConnectedDownstreamInCircuit;
				}
				return null;
			}
		}

		public bool IsDevicesLocatedAtEndOfCircuit
		{
			get
			{
				// Decided by the element that feeds the terminator. A cable counts only when there
				// is no transformer and it is the secondary cable; a transformer or UPS gives
				// false; any other element gives true.
				FebObject ctConnectedUpstream = CircuitTerminator.ConnectedUpstreamInCircuit;
				if (ctConnectedUpstream is CircuitCable)
				{
					if (TransformerInCircuit == null && ctConnectedUpstream == SecondaryCable)
						return true;
					else
						return false;
				}
				else if (ctConnectedUpstream is CircuitTransformer || ctConnectedUpstream is CircuitUps)
					return false;
				
				return true;
			}
		}

		public bool IsOverloadCircuitProtectiveDeviceAtEnd
		{
			get
			{
				// A null overload device gives false through IsDeviceLocatedAtEndOfCircuit.
				return IsDeviceLocatedAtEndOfCircuit(OverloadCircuitProtectiveDevice);
			}
		}

		public bool IsRcdRcmAtEnd
		{
			get 
			{
				// True if the RCD, or else the RCM, is end-located. A missing device counts as not
				// at the end.
				if (IsDeviceLocatedAtEndOfCircuit(RcdInCircuit)) 
					return true;
				
				return IsDeviceLocatedAtEndOfCircuit(RcmInCircuit);
			}
		}

		public bool IsSwitchMeterAtEnd
		{
			get
			{
				if (IsDeviceLocatedAtEndOfCircuit(SwitchInCircuit)) 
					return true;
				
				return IsDeviceLocatedAtEndOfCircuit(MeterInCircuit);
			}
		}

		public bool IsGalvanicSeparationInCircuit
		{
			get
			{
				// Without a UPS, separation means a transformer upstream. With a UPS, the supply
				// transformer is the switch circuit's when the static switch has a separate
				// feeder, otherwise the one before the UPS. A transformer after the UPS also
				// counts.
				if (UpsInCircuit == null)
					return (TransformerInCircuit != null) ? true : false;
				else
				{
					bool ret = false;
					if (UpsInCircuit.SeparateFeederStaticSwitch)
						ret = (UpsSwitchTransformer != null) ? true : false;
					else
						ret = (TransformerInCircuit != null) ? true : false;
						
					ret = ret || (UpsOutputTransformer != null) ? true : false;
					return ret;
				}
			}
		}

		public bool IsUpsSwitchCircuit
		{
			get
			{
				// True when this circuit is the switch circuit of the UPS found in its own chain.
				if (UpsInCircuit != null)
				{
					if (UpsInCircuit.SwitchCircuit == this) 
						return true;
				}
				
				return false;
			}
		}

		public bool IsDeviceLocatedAtEndOfCircuit(FebObject device)
		{
			if (device == null)
				return false;

			// Any circuit with a UPS gives false. Otherwise the end zone is what lies after the
			// primary cable. Without one, it is what lies after the secondary cable when a
			// transformer is the head (true if there is no secondary cable), or else what lies
			// after the transformer. With neither a cable nor a transformer, the result is false.
			if (UpsInCircuit != null)
			{
				return false;
			}
			else
			{
				if (this.PrimaryCable != null)
				{
					return IsObjectDownstreamOfObject(device, PrimaryCable);
				}
				else if (this.TransformerInCircuit != null)
				{
					if (this._FirstConnectedElement is CircuitTransformer)	// This means that there are no cable feeding transformer
					{
						if (SecondaryCable != null) 
							return IsObjectDownstreamOfObject(device, SecondaryCable);
						else
							return true;
					}
					else
						return IsObjectDownstreamOfObject(device, TransformerInCircuit);
				}
			}
			return false;
		}

		public bool IsObjectDownstreamOfObject(FebObject testObject, FebObject fixedObject)
		{
			if (testObject == null)
				return false;

			// Returns true as soon as fixedObject is reached before testObject, even if testObject
			// is not in the chain. Returns false when testObject comes first, equals fixedObject,
			// is null, or neither object is found.
			FebObject x = FirstConnectedElement;
			while (x != null)
			{
				if (x == testObject)
					return false;

				if (x == fixedObject)
					return true;

				x = x.ConnectedDownstreamInCircuit;
			}
			return false;
		}

		#region Territory around live conductors in a circuit

		/// <summary>
		/// Restores the saved arrangement without the setter's propagation, asks the terminator
		/// (which must exist) to reset too, then empties the slot. With an empty slot, only the
		/// terminator is reset.
		/// </summary>
		public void ResetLiveConductorArrangement()
		{
			if (_OldLiveConductorArrangement != null)
				_LiveConductorArrangement = (FebUtil.Entities.LiveConductorArrangementEnum)_OldLiveConductorArrangement;
            
			CircuitTerminator.ResetLiveConductorArrangement();

			_OldLiveConductorArrangement = null;
		}

		/// <summary>
		/// Empties the undo slot here and on the terminator, so a later reset keeps the current
		/// arrangement.
		/// </summary>
		public void NullSetOldLiveConductorArrangement()
		{
			_OldLiveConductorArrangement = null;
			CircuitTerminator.NullSetOldLiveConductorArrangement();
		}
		
		/// <summary>
		/// Records the current arrangement as the undo point. Unlike
		/// NullSetOldLiveConductorArrangement, it does not reach the terminator.
		/// </summary>
		public void SetOldLiveConductorArrangement()
		{
			_OldLiveConductorArrangement = _LiveConductorArrangement;
		}

		#endregion

		public double Losses(bool continueDownstream = false)
		{
			// Adds cable and transformer losses before the UPS and after it. These lookups cover
			// disjoint parts of the chain, so no element is counted twice. With
			// continueDownstream, each circuit of a terminating distributor is added recursively
			// with the same flag.
			double retVal = 0;

			if (PrimaryCable != null)
			{
				retVal += PrimaryCable.Losses;
			}
			if (SecondaryCable != null)
			{
				retVal += SecondaryCable.Losses;
			}
			if (UpsOutputPrimaryCable != null)
			{
				retVal += UpsOutputPrimaryCable.Losses;
			}
			if (UpsOutputSecondaryCable != null)
			{
				retVal += UpsOutputSecondaryCable.Losses;
			}
			if (TransformerInCircuit != null)
			{
				retVal += TransformerInCircuit.Losses;
			}
			if (UpsOutputTransformer != null)
			{
				retVal += UpsOutputTransformer.Losses;
			}

			CircuitTermination ct = CircuitTerminator;
			if (ct is CircuitDistributor)
			{
				if (continueDownstream)
				{
					foreach (FebCircuit f in ((CircuitDistributor)ct).DbCircuits)
					{
						retVal += f.Losses(true);
					}
				}
			}
			return retVal;
		}

		public void ClearCalculationStatus(bool clearThermal, bool clearShortTime, bool clearInstantaneous)
		{
			// Each device is told whether the circuit ends in a spare circuit. The short-circuit
			// and overload lookups can return the same device, for example a single head device
			// under OverloadEnd, and that device is then cleared twice.
			if (ShortCircuitCircuitProtectiveDevice != null)
			{
				ShortCircuitCircuitProtectiveDevice.ClearCalculationStatus(clearThermal, clearShortTime, clearInstantaneous, (CircuitTerminator is CircuitSpareCircuit), false);
			}
			if (OverloadCircuitProtectiveDevice != null)
			{
				OverloadCircuitProtectiveDevice.ClearCalculationStatus(clearThermal, clearShortTime, clearInstantaneous, (CircuitTerminator is CircuitSpareCircuit), false);
			}
			if (UpsSwitchProtectiveDevice != null)
			{
				UpsSwitchProtectiveDevice.ClearCalculationStatus(clearThermal, clearShortTime, clearInstantaneous, (CircuitTerminator is CircuitSpareCircuit), false);
			}

			// Recursive loop thgough downstream circuits
			if (CircuitTerminator is CircuitDistributor)
			{
				foreach (FebCircuit f in ((CircuitDistributor)CircuitTerminator).DbCircuits)
				{
					f.ClearCalculationStatus(clearThermal, clearShortTime, clearInstantaneous);
				}
			}
		}

		#endregion 

		public override void MoveDataTo(FebObject circuitObject)
		{
			FebCircuit f = (FebCircuit)circuitObject;

			base.MoveDataTo(f);

			// Goes through f's setters, so their side effects run on f: ProtectiveDeviceFunction
			// filtering, FelIdesignIz clamping, chain walks and propagation to f's terminator.
			f.TerminalNumber = _TerminalNumber;
			f.ProtectiveDeviceFunction = _ProtectiveDeviceFunction;

			f.FelDesign = _FelDesign;
			f.FelI2Iz = _FelI2Iz;
			f.FelIdesignIz = _FelIdesignIz;

			f.ProtectedByClassII = _ProtectedByClassII;
			f.ProtectedByElectricalSeparation = _ProtectedByElectricalSeparation;

			f.ShortCircuitAndEarthFaultProofLaid = _ShortCircuitAndEarthFaultProofLaid;
			f.ReducedTouchVoltageLimit = _ReducedTouchVoltageLimit;

			// ProtectiveDeviceInEachConductor is set before the PE-broken flag. In the other
			// order, a true flag would be forced to false.
			f.ProtectiveDeviceInEachConductor = _ProtectiveDeviceInEachConductor;
			f.PEbrokenInParallelConductorsForEarthFault = _PEbrokenInParallelConductorsForEarthFault;

			f.AllowAnyPENsize = _AllowAnyPENsize;

			f.CircuitRequiresRCD = _CircuitRequiresRCD;

			f.FedFrom = _FedFrom;

			f.LiveConductorArrangement = _LiveConductorArrangement;

			f.FebPlant = this._FebPlant;
			// Set after the Fel values, so a non-NEK400 design basis clears the values written
			// above.
			f.DesignBasis = this._DesignBasis;

			// This circuit's own elements are re-owned by f, but f's chain head is not changed
			// here.
			FebObject x = _FirstConnectedElement;
			while (x != null)
			{
				x.PartOfCircuit = f;
				x = x.ConnectedDownstreamInCircuit;
			}
		}

		public int TransformersPhaseDisplacement
		{
			get
			{
				// Computed only for circuits ending in a distributor. With a UPS and static
				// switch, the switch circuit's transformer or the one before the UPS is counted;
				// the output transformer is then added. Without a UPS, a single transformer's
				// value is returned unwrapped.
				int angle = 0;
				
				if (this.CircuitTerminator is CircuitDistributor)
				{
					if (UpsInCircuit != null)
					{
						if (UpsInCircuit.StaticSwitch)
						{
							if (UpsInCircuit.SeparateFeederStaticSwitch)
							{
								if (UpsSwitchTransformer != null)
									angle += FebUtil.Entities.VectorGroupEnumStatic.PhaseDisplacement(UpsSwitchTransformer.VectorGroup);
							}
							else if (this.TransformerInCircuit != null)
								angle += FebUtil.Entities.VectorGroupEnumStatic.PhaseDisplacement(TransformerInCircuit.VectorGroup);
						}

						if (UpsOutputTransformer != null)
						{
							angle += FebUtil.Entities.VectorGroupEnumStatic.PhaseDisplacement(UpsOutputTransformer.VectorGroup);
							// One subtraction or addition brings the sum back into 0..11; for
							// example, 7 + 6 = 13 becomes 1, and 11 + 1 = 12 becomes 0.
							if (angle > 11) angle -= 12; if (angle < 0) angle += 12;
						}
					}
					else if (this.TransformerInCircuit != null)
						angle += FebUtil.Entities.VectorGroupEnumStatic.PhaseDisplacement(TransformerInCircuit.VectorGroup);
				}
				return angle;
			}
		}

		public double RcdInForCircuit
		{
			get
			{
				if (TransformerInCircuit == null && UpsInCircuit == null)
				{
					// Applies when the RCD is not end-located or under a Finnish design basis. It
					// gives the RCD's rating, else an RCD value on the overload device (only if it
					// is not end-located) or on the short-circuit device, else the feeding
					// circuit's value, else 0.
					if (!IsDeviceLocatedAtEndOfCircuit(RcdInCircuit) || FebUtil.Entities.DesignBasis.IsFinland(DesignBasis))
					{
						if (RcdInCircuit != null)
							return RcdInCircuit.RatedResidualReleaseCurrent;
						else
						{
							// A missing device or used type makes the lifted comparison false, so
							// the next fallback is tried.
							if (!IsOverloadCircuitProtectiveDeviceAtEnd && OverloadCircuitProtectiveDevice?.ProtectiveDeviceUsed?.InRCD > 0.0f)
								return OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.InRCD;
							else if (ShortCircuitCircuitProtectiveDevice?.ProtectiveDeviceUsed?.InRCD > 0.0f)
								return ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.InRCD;
							else if (FedFrom?.FeedingCircuit != null)
								return FedFrom.FeedingCircuit.RcdInForCircuit;
							return 0.0;
						}
					}
				}
				else if (UpsInCircuit != null)
				{
					// With a UPS, the overload device's value counts when the UPS output device
					// sits at the end or there is no output transformer.
					if (OverloadCircuitProtectiveDevice?.ProtectiveDeviceUsed != null)
					{
						if (UpsInCircuit.OutputProtectiveDeviceAtEnd || UpsOutputTransformer == null)
						{
							return OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.InRCD;
						}
					}
				}
				else if (OverloadCircuitProtectiveDevice?.ProtectiveDeviceUsed != null)
				{
					// Reached only with a transformer and no UPS, so the overload device's value
					// counts when it is end-located.
					if (IsOverloadCircuitProtectiveDeviceAtEnd || TransformerInCircuit == null)
					{
						return OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.InRCD;
					}
				}
				return 0.0;
			}
		}

		public bool IsProtectedByRcd30mA
		{
			get
			{
				double d = RcdInForCircuit;
				// True for values above 0 and up to 30: 30 gives true, 100 gives false, and 0
				// (nothing found) gives false.
				return (d > 0.0 && d <= 30.0);
			}
		}

		public bool IsTextInCircuit(string searchText)
		{
			// Only the search text is upper-cased for reference designations, so a designation
			// with lower-case letters never matches. The terminator description is upper-cased as
			// well. For example, "q1" becomes "Q1" and matches "Q1-2" but not "q1".
			searchText = searchText.ToUpper();

			if (this.ReferenceDesignation.Contains(searchText))
				return true;

			for (FebObject x=this.FirstConnectedElement; x!=null; x=x.ConnectedDownstreamInCircuit)
			{ 
				if(x.ReferenceDesignation.Contains(searchText))
					return true;
			}

			if (CircuitTerminator != null)
			{
				if (CircuitTerminator.Description.ToUpper().Contains(searchText))
					return true;
			}

			return false;
		}
	}
}
