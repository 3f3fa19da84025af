/*
 * Holds the per-cable calculation state for one cable in a circuit: cable data, laying and load
 * settings, impedances, short-circuit currents and their time constants, k²S² withstand values, Iz
 * and voltage drop. Assigning CableInCircuit makes the object active, copies the length and, for a
 * CableApplied, copies the cable's properties into CableLaying. SetCableBtsK2S2 and FindIz read
 * that cable and so only give results after it is set; SetCableBtsK2S2 dereferences it without a
 * null check. The fault-current arrays are filled elsewhere, read through IkMax, IkMaxEnd, IkMin
 * and IjMin, and zeroed in place by ClearCalculationData.
 */
using SelteVel;
using MelmeVik;
using FebUtil.Entities;
using System;
using FebUtil.Operations;
using System.Linq;
using System.Numerics;

namespace RenroLin {
	public class BrgCircuitCable {


		CircuitCable _CableInCircuit;
		CableLayingConfiguration _CableLaying;
		/// <summary>
		/// Raw k²S² values of a single cable, written by SetCableBtsK2S2; the public getters scale
		/// them for parallel cables.
		/// </summary>
		double _K2S2LiveConductor;
		double _K2S2PEConductor;
		double _K2S2Armour;
		Complex[] _VoltageDropVectors;


		public LoadLayingConfiguration LoadLaying { get; } = new LoadLayingConfiguration();
		int _NoOfLiveConductors = 3;
		public bool NConductorAvailable { get; set; } = true;
		public bool PEConductorAvailable { get; set; } = true;
		public Complex[] CableImpedances { get; set; } = new Complex[FebMath.MAXIMP];
		/// <summary>
		/// Indexed as [impedance slot, current state], the same layout as the fault-current arrays
		/// below.
		/// </summary>
		public Complex[,] TotalCableImpedances { get; set; } = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];
		public Complex[,] TotalCableImpedancesUps { get; set; } = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];
		public Complex[,] ZimpFaultCurrents { get; set; } = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];
		public Complex[,] ZimpFaultCurrentsUps { get; set; } = new Complex[FebMath.MAXIMP, FebMath.MAXCURSTATE];
		/// <summary>
		/// One fault-current array per CircuitCableEnum key, all created in the constructor.
		/// </summary>
		public IkCableDictionary IkCable { get; set; } = new IkCableDictionary();
		public IkCableDictionary IkCableUps { get; set; } = new IkCableDictionary();
		public double[,] TimeConstantsFaultCurrents { get; set; } = new double[FebMath.MAXCUR, FebMath.MAXCURSTATE];
		public double[,] TimeConstantsFaultCurrentsUps { get; set; } = new double[FebMath.MAXCUR, FebMath.MAXCURSTATE];
		public Complex[] IkUpsShortTime { get; set; } = new Complex[FebMath.MAXCUR];
		public Complex[] IkUpsLongTime { get; set; } = new Complex[FebMath.MAXCUR];
		public Complex[] IkUpsOverloadLimit { get; set; } = new Complex[FebMath.MAXCUR];

		public BrgCircuitCable(CircuitCableEnum cableFunction) {
			CableFunction = cableFunction;
			// Every key is added up front so the dictionary indexers in IkMax and the others find
			// an array for any of these eleven functions.
			IkCable.Add(CircuitCableEnum.Primary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.Secondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.UpsOutputPrimary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.UpsOutputSecondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.UpsSwitchPrimary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.UpsSwitchSecondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.GeneratorPrimary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.GeneratorSecondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.UpstreamShortCircuit, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.UpstreamOverload, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCable.Add(CircuitCableEnum.None, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);

			IkCableUps.Add(CircuitCableEnum.Primary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.Secondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.UpsOutputPrimary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.UpsOutputSecondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.UpsSwitchPrimary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.UpsSwitchSecondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.GeneratorPrimary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.GeneratorSecondary, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.UpstreamShortCircuit, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.UpstreamOverload, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
			IkCableUps.Add(CircuitCableEnum.None, new Complex[FebMath.MAXCUR, FebMath.MAXCURSTATE]);
		}

		public CircuitCableEnum CableFunction { get; set; }
		public NameCodeEnum NameCode { get; set; }
		public bool IsActive { get; set; }
		public CircuitCable CableInCircuit {
			get { return _CableInCircuit; }
			set {
				_CableInCircuit = value;
				// IsActive is cleared before the null test, so assigning null leaves the object
				// inactive while Length and CableLaying keep their old values.
				IsActive = false;
				if (_CableInCircuit==null) return;
				IsActive = true;
				// Length is copied even when CableBts is null; only the laying data depends on it.
				Length = _CableInCircuit.Length;
				if(_CableInCircuit.CableBts==null) return;
				// The exact runtime type name is compared, so a type derived from CableApplied
				// takes the else branch.
				if (_CableInCircuit.CableBts.GetType().Name == "CableApplied") {
					ICable applied = (_CableInCircuit.CableBts as CableApplied).CableUsed;
                    CableLaying.CableArmour = (applied.CableArmourArea > 0.0f);
					CableLaying.CableKind = applied.CableKind;
					CableLaying.ConductorMaterial = applied.LineConductorMaterial;
					CableLaying.InsulationMaterial = applied.InsulationMaterial;
					CableLaying.NumberOfCoresInCable = (int)applied.NoOfLiveCoresInCable;
					CableLaying.OperationalTemperature = applied.MaxOperationalTemperature;
					CableLaying.ProtectiveScreen = applied.ScreenAvailable;
					CableLaying.UseTableForPvc = applied.UseTablePVC;
					// The parallel count comes from the circuit cable, not from the cable type,
					// and feeds the k²S² scaling below.
					CableLaying.NumberOfParallelCables = _CableInCircuit.NoOfParallelFeeders;
				}
				else {
					// Cables that are not a CableApplied only get PVC insulation; all other laying
					// settings stay as they were.
					CableLaying.InsulationMaterial = InsulationMaterialEnum.PVC;
				}
			}
		}
		/// <summary>
		/// Unlike IsActive, this needs both the circuit cable and its cable data.
		/// </summary>
		public bool IsExisting { get { return _CableInCircuit != null && _CableInCircuit.CableBts != null; } }
		public double Length { get; set; }
		public EarthingArrangementEnum EarthingArrangement { get; set; }
		public LiveConductorArrangementEnum LiveConductorArrangement{ get; set; }
		public bool ProtectiveDeviceInEachConductor { get; set; }
		public CableLayingConfiguration CableLaying {
			// Created on first read, so callers never get null.
			get { if (_CableLaying == null)_CableLaying = new CableLayingConfiguration(); return _CableLaying; }
			set { _CableLaying = value; }
		}

		public double Iz { get; set; }
		public double IbForCheckingByPd { get; set; }
		/// <summary>
		/// Largest magnitude over all fault positions in current state 0 for the given cable
		/// function.
		/// </summary>
		public double IkMax(CircuitCableEnum faultedCable) {
			if (IkCable == null)
				return 0;
			double kmax = 0.0;
			for (int pos = 0; pos < FebMath.MAXFAULTCURRENTS; pos++) {
				kmax = Math.Max(kmax, IkCable[faultedCable][pos, 0].Magnitude);
			}
			return kmax;
		}
		public double IkMaxEnd(CircuitCableEnum faultedCable) {
			if (IkCable == null)
				return 0;
			double kmax = 0.0;
			// Steps through every third position starting at 1, for example 1, 4, 7 and so on.
			for (int pos = 1; pos < FebMath.MAXFAULTCURRENTS; pos += 3) {
				kmax = Math.Max(kmax, IkCable[faultedCable][pos, 0].Magnitude);
			}
			return kmax;
		}
		public double IkMin(CircuitCableEnum faultedCable) {
			if (IkCable == null)
				return 0;
			double kmin = 999999;
			// Only the first nine positions are scanned, and zero entries are skipped as not
			// calculated; if all are zero the 999999 start value is replaced by 0.
			for (int pos = 0; pos < 9; pos++){
				if (IkCable[faultedCable][pos, 0].Magnitude > 0.0)
					kmin = Math.Min(kmin, IkCable[faultedCable][pos, 0].Magnitude);
			}
			if (kmin == 999999)
				kmin = 0;
			return kmin;
		}
		public double IjMin(CircuitCableEnum faultedCable) {
			if (IkCable == null)
				return 0;
			// Reads the single fault position 11 in state 0.
			return IkCable[faultedCable][11, 0].Magnitude;
		}
		public double Ubase { get; set; }
		public double Ibase {
			get {
				// Ibase = Sbase / Ubase; a Ubase of zero or less returns 0 instead of dividing.
				if (Ubase > 0)
					return FebMath.Sbase / Ubase;
				else
					return 0;
			}
		}
		public double Zbase {
			get {
				// Zbase = Ubase² / Sbase, so a Ubase of 400 gives 160000 / Sbase.
				if (Ubase > 0)
					return Ubase * Ubase / FebMath.Sbase;
				else
					return 0;
			}
		}



		public int NoOfLiveConductors {
			get { return _NoOfLiveConductors; }
			set { 
				_NoOfLiveConductors = value;
				// Kept in step with LoadLaying so the Iz lookup sees the same count.
				LoadLaying.NumberOfLiveConductors = value;
			}
		}
		public double K2S2LiveConductor {
			get {
				if (_CableInCircuit!=null&&_CableInCircuit.CableBts != null) {
					// With a device in each conductor every cable is judged alone; otherwise the
					// value is multiplied by n², so 2 parallel cables turn 1e6 into 4e6.
					if (ProtectiveDeviceInEachConductor)
						return _K2S2LiveConductor;
					else
						return _K2S2LiveConductor * CableLaying.NumberOfParallelCables * CableLaying.NumberOfParallelCables;
				}
				else {
					return 0;
				}
			}
		}
		public double K2S2PEConductor {
			get {
				if (_CableInCircuit != null && _CableInCircuit.CableBts != null) {
					if (ProtectiveDeviceInEachConductor)
						return _K2S2PEConductor;
					else
						return  _K2S2PEConductor * CableLaying.NumberOfParallelCables * CableLaying.NumberOfParallelCables;
				}
				else {
					return 0;
				}
			}
		}
		public double K2S2Armour {
			get { 
				// No cable check here, so a -1 marker from SetCableBtsK2S2 is scaled too and reads
				// -4 with 2 parallel cables.
				if (ProtectiveDeviceInEachConductor)
					return _K2S2Armour;
				else
					return  _K2S2Armour * CableLaying.NumberOfParallelCables * CableLaying.NumberOfParallelCables;
			}
		}
		/// <summary>
		/// -1 marks that no additional protective conductor value applies.
		/// </summary>
		public double K2S2AdditionalCpc { get; private set; }
		public double VoltageReferenceVoltageDrop { get; set; }
		public double VoltageDrop { get; set; }
		public double VoltageDropRelative { get; set; }
		public Complex[] VoltageDropVectors {
			// Four vectors, created on first read; the max-length calculation subtracts two of
			// them, chosen by conductor index.
			get { if (_VoltageDropVectors == null)_VoltageDropVectors = new Complex[4]; return _VoltageDropVectors; }
			set { _VoltageDropVectors = value; }
		}

		/// <summary>
		/// The load current is stored twice: in LoadLaying for Iz and separately for the
		/// protective-device check.
		/// </summary>
		public void SetData(double ibCable, double unCable, double maxCableLoading) {
			LoadLaying.LoadCurrent = ibCable;
			LoadLaying.MinVoltageLevel = unCable;
			IbForCheckingByPd = ibCable;
			LoadLaying.MaxCableLoading = maxCableLoading;
		}
		public void ClearCableImpedances() {
			for (int pos = 0; pos < FebMath.MAXIMP; pos++) {
				CableImpedances[pos] = Complex.Zero;
			}
		}

		/// <summary>
		/// Arrays are zeroed in place rather than replaced, so any reference to them held elsewhere
		/// also reads zeros.
		/// </summary>
		public void ClearCalculationData(bool doClearNormalData, bool doClearUpsData) {

			for (int pos = 0; pos < FebMath.MAXCUR; pos++) {
				for (int state = 0; state < FebMath.MAXCURSTATE; state++) {
					if (doClearNormalData) {
						TimeConstantsFaultCurrents[pos, state] = 0;
						foreach (var kvp in IkCable) {
							kvp.Value[pos, state] = Complex.Zero;
						}
					}
					if (doClearUpsData) {
						TimeConstantsFaultCurrentsUps[pos, state] = 0;
						foreach (var kvp in IkCableUps) {
							kvp.Value[pos, state] = Complex.Zero;
						}
					}
				}
			}
			// The UPS short-time, long-time and overload arrays have no state dimension and are
			// cleared only with the UPS data.
			if (doClearUpsData) {
				for (int j = 0; j < FebMath.MAXCUR; j++) {
					IkUpsShortTime[j] = Complex.Zero;
					IkUpsLongTime[j] = Complex.Zero;
					IkUpsOverloadLimit[j] = Complex.Zero;
				}
			}
		}

		/// <summary>
		/// Must run after CableInCircuit is set to a cable with CableBts; both are dereferenced
		/// without checks.
		/// </summary>
		public void SetCableBtsK2S2() {
			PEConductorAvailable = _CableInCircuit.CableBts.PEConductorCsa(_CableInCircuit.DesignBasis) > 0;
			// A neutral is taken as present when the cable has more than three live conductors or
			// the arrangement includes N.
			NConductorAvailable = (_CableInCircuit.CableBts.NoOfLiveConductors > 3 || LiveConductorArrangement.IsLineAndN());
			_K2S2LiveConductor = _CableInCircuit.CableBts.K2S2LiveConductor(_CableInCircuit.DesignBasis);
			_K2S2PEConductor = _CableInCircuit.CableBts.K2S2PEConductor(_CableInCircuit.DesignBasis);
			// Armour and additional protective-conductor values are worked out only for a UK
			// design basis with a CableApplied; every other case sets both to -1.
			if (_CableInCircuit.DesignBasis.IsUK() && CableInCircuit.CableBts.GetType().Name == "CableApplied") {
				CableApplied apl = CableInCircuit.CableBts as CableApplied;
				if (apl.CableUsed.CableArmourArea > 0) {
					_K2S2Armour = apl.K2S2Armour(_CableInCircuit.DesignBasis);
					// A WiringCode7 value not listed here leaves K2S2AdditionalCpc at its previous
					// value.
					switch (_CableInCircuit.LayingConfiguration.WiringCode7) {
						case WiringCode7Enum.BS_Armour_ArmourOnly:
							K2S2AdditionalCpc = -1;
							break;
						case WiringCode7Enum.BS_Armour_ArmourExternalPE:
						case WiringCode7Enum.BS_Armour_ExternalPEOnly:
							// The additional conductor is taken as copper, with its area picked
							// from the copper cross-section table by the wiring-code index plus 7.
							K2S2AdditionalCpc = apl.K2S2LiveConductor(_CableInCircuit.DesignBasis, ConductorMaterialEnum.CU,
								CableCalc.CrossSectionalAreas(ConductorMaterialEnum.CU)[_CableInCircuit.LayingConfiguration.WiringCode7Index() + 7]);
							break;
						case WiringCode7Enum.BS_Armour_ArmourInternalConductor:
							K2S2AdditionalCpc = apl.K2S2LiveConductor(_CableInCircuit.DesignBasis);
							break;
						case WiringCode7Enum.BS_Armour_InternlConductorOnly:
							K2S2AdditionalCpc = -1;
							// Here the internal conductor replaces the PE value that was set
							// above.
							_K2S2PEConductor = apl.K2S2LiveConductor(_CableInCircuit.DesignBasis);
							break;
					}
				}
				else {
					// Unarmoured cables get a trunking or conduit value only for installation
					// methods ordered before BS_C and a relevant WiringCode7.
					if (_CableInCircuit.LayingConfiguration.WiringCode1 < RefInstMethodsEnum.BS_C) { 
						if (_CableInCircuit.LayingConfiguration.WiringCode7 != WiringCode7Enum.NotRelevant) {
							K2S2AdditionalCpc = -1;
							if (_CableInCircuit.LayingConfiguration.WiringCode7 != WiringCode7Enum.BS_Trunking_InternalConductor) {
								_K2S2Armour = 51 * TrunkingData.TrunkingConduitCSA[_CableInCircuit.LayingConfiguration.WiringCode7Index()];
								// The second line squares the first, giving (51 × CSA)²; a CSA of
								// 100 gives 5100² = 26,010,000.
								_K2S2Armour *= 51 * TrunkingData.TrunkingConduitCSA[_CableInCircuit.LayingConfiguration.WiringCode7Index()];
								K2S2AdditionalCpc = apl.K2S2PEConductor(_CableInCircuit.DesignBasis);
							}
							else {
								_K2S2Armour = -1;
							}
						}
						else {
							K2S2AdditionalCpc = -1;
							_K2S2Armour = -1;
						}
					}
					else {
						K2S2AdditionalCpc = -1;
						_K2S2Armour = -1;
					}
				}
			}
			else {
				K2S2AdditionalCpc = -1;
				_K2S2Armour = -1;
			}
		}

		/// <summary>
		/// When the circuit cable exists but has no CableBts, Iz keeps its previous value; only a
		/// null circuit cable sets it to 0.
		/// </summary>
		public void FindIz(ProtectiveDeviceLayingConfiguration protectiveDeviceLaying) {
			if (CableInCircuit != null) {
				if (CableInCircuit.CableBts != null) {
					Iz = CableInCircuit.CableBts.FindIz(CableInCircuit.LayingConfiguration, CableLaying, LoadLaying, protectiveDeviceLaying);
				}
			}
			else {
				Iz = 0;
			}
		}
	}

}
