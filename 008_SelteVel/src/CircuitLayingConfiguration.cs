using System;
using System.Linq;
using FebUtil;
using FebUtil.Entities;

using WiringCode = System.Int32;
using FebGui;

namespace SelteVel
{
	/// <summary>
	/// Contains all imformation to determine the circuit's laying condition.
	/// </summary>
	public class CircuitLayingConfiguration
	{
		#region Constructors        
		/// <summary>
		/// Default constructor set all wiring codes to default.
		/// </summary>
		public CircuitLayingConfiguration()
		{
			// Default design basis
			_DesignBasis = DesignBasisEnum.NEK400_2018;

			// Set wiring codes to default
			WiringCode1 = RefInstMethodsEnum.NO_A1;
			WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
			WiringCode3 = WiringCode3Enum.NotRelevant;
			WiringCode4 = WiringCode4Enum.NotRelevant;
			WiringCode5 = WiringCode5Enum.NotRelevant;
			WiringCode6 = WiringCode6Enum.NotRelevant;
			WiringCode7 = WiringCode7Enum.NotRelevant;
			WiringCode8 = WiringCode8Enum.NotRelevant;
			WiringCode9 = WiringCode9Enum.NotRelevant;

			// Default values.
			AmbientTemperature = 30.0;
			// The defaults are 30.0 for ambient temperature and a factor of 1.0, which leaves the
			// value it multiplies unchanged.
			UserCorrectionFactor = 1.0;
		}

		/// <summary>
        /// Make a shallow copy
        /// </summary>
        public CircuitLayingConfiguration CopyShallow()
        {
            // All instance fields shown are enums or doubles, so the copy can be changed without
            // affecting the source.
            return (CircuitLayingConfiguration)this.MemberwiseClone();
        }
		#endregion Constructors

		#region Properties
		DesignBasisEnum _DesignBasis = DesignBasisEnum.NEK400_2018;
		/// <summary>
		/// Use the corresponding design basis to the building.
		/// </summary>
		public DesignBasisEnum DesignBasis
		{
			get
			{
				return _DesignBasis;
			}
			set
			{
				// Setting the same basis again changes nothing. A new basis resets only
				// WiringCode1, to that basis's default method, and leaves codes 2 to 9 as they
				// were. A basis not listed keeps the current WiringCode1.
				if (value != _DesignBasis)
				{
					switch (value)
					{
						case DesignBasisEnum.FEB91:
							WiringCode1 = RefInstMethodsEnum.FEB91_A;
							break;
						case DesignBasisEnum.NEK400_1998:
						case DesignBasisEnum.NEK400_2002:
						case DesignBasisEnum.SS4364000_2003:
						case DesignBasisEnum.SS4364000_2009:
						case DesignBasisEnum.SS4364000_2017:
						case DesignBasisEnum.DK_IEC60364:
						case DesignBasisEnum.DK_REG_2017:
						case DesignBasisEnum.SFS600_2007:
						case DesignBasisEnum.SFS6000_2012:
						case DesignBasisEnum.SFS6000_2017:
							WiringCode1 = RefInstMethodsEnum.A1;
							break;
						case DesignBasisEnum.NEK400_2006:
						case DesignBasisEnum.NEK400_2010:
						case DesignBasisEnum.NEK400_2014:
						case DesignBasisEnum.NEK400_2018:
							WiringCode1 = RefInstMethodsEnum.NO_A1;
							break;
						case DesignBasisEnum.SS4241424_ED5:
							WiringCode1 = RefInstMethodsEnum.SE_A;
							break;
						case DesignBasisEnum.SS4241424_ED6:
							WiringCode1 = RefInstMethodsEnum.SE_A1;
							break;
						case DesignBasisEnum.SFS144_2000:
							WiringCode1 = RefInstMethodsEnum.FI_A1;
							break;
						case DesignBasisEnum.DK_IEC60364_52A:
							WiringCode1 = RefInstMethodsEnum.DK_52A1;
							break;
						case DesignBasisEnum.BS7671_2008:
						case DesignBasisEnum.BS7671_AMD1_2011:
						case DesignBasisEnum.BS7671_AMD2_2013:
						case DesignBasisEnum.BS7671_AMD3_2015:
							WiringCode1 = RefInstMethodsEnum.BS_A;
							break;
						default:
							break;
					}

					// The field is updated after WiringCode1, so code that reads both sees them in
					// step once the setter returns.
					_DesignBasis = value;
				}
			}
		}
		/// <summary>
        /// 
        /// !!!WARNING!!! Not for bulding a circuits laying method threw DesignBasis- use DesignBasis that because in most 
        /// cases it is the users decission to select the appropiate national laying method 
        /// 
        /// There are a few cases where the national laying method is different that the standard
        /// navional laying method in the context of having one design basis environment. 
        /// 
        /// This function allows to override the current DesignBasis so it can be used for any other role
        /// then using a certan standard as first criteria in the IzCalcController.
        /// 
        /// ONLY use this function if you exactly where you do it, what impact it has 
        /// and how it could influence your building process.
        /// 
        /// !!!WARNING!!! 
        /// 
        /// </summary>
		public void PrivateSetDesignBasis(DesignBasisEnum designBasis)
		{
			// This writes the field directly, so WiringCode1 is not reset to the default for the
			// new basis.
			_DesignBasis = designBasis;
		}

		/// <summary>
		/// Reference instalation method.
		/// </summary>
		public RefInstMethodsEnum WiringCode1 { get; set; }

		/// <summary>
		/// Number of parallel circuits.
		/// </summary>
		public ParallelCircuitsEnum WiringCode2 { get; set; }

		/// <summary>
		/// Number of design conductors, or distance (between cables, or from cable to surface).
		/// </summary>
		public WiringCode3Enum WiringCode3 { get; set; }

		/// <summary>
		/// Number of strips, ladders or steps.
		/// </summary>
		public WiringCode4Enum WiringCode4 { get; set; }

		/// <summary>
		/// Number of trays (or ladders) placed above each other.
		/// </summary>
		public WiringCode5Enum WiringCode5 { get; set; }

		/// <summary>
		/// No of conductors/ cores, single core or multi core conductors, sheet or isolation.
		/// </summary>
		public WiringCode6Enum WiringCode6 { get; set; }

		/// <summary>
		/// Number of Cables, number of circuits per conduit or group.
		/// </summary>
		public WiringCode7Enum WiringCode7 { get; set; }

		/// <summary>
		/// Number of cores in cable and/or metalic sheet, conductors and metalic sheath, duct size, type of trunking, conduit system type,
		/// depth of installation.
		/// </summary>
		public WiringCode8Enum WiringCode8 { get; set; }

		/// <summary>
		/// Number of layers of conduits in depth, number of cables laid above each other in tube.
		/// </summary>
		public WiringCode9Enum WiringCode9 { get; set; }
		#endregion Properties        

		#region Wiring Code Index Properties

		/// <summary>
		/// Get the index of the current state of WiringCode1 with respect to the design basis.
		/// </summary>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode1["index"].</returns>
		public WiringCode WiringCode1Index
		{
			get
			{
				return WiringCodes.ToIndex(WiringCode1, _DesignBasis);
			}
		}

		/// <summary>
		/// Get the index of the current state of WiringCode2 with respect to wiring code 1.
		/// </summary>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode2["index"].</returns>
		public WiringCode WiringCode2Index
		{
			get
			{
				return WiringCodes.ToIndex(WiringCode2, WiringCode1);
			}
		}

		/// <summary>
		/// Get the index of the current state of WiringCode3 with respect to wiring code 1.
		/// </summary>
		/// <param name="noOfDesignConductors">Number of design conductors.</param>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode3["index"].</returns>
		public WiringCode WiringCode3Index(int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
		{
			return WiringCodes.ToIndex(WiringCode3, WiringCode1, noOfDesignConductors, cableKind, cableInsulationMaterial);
		}

		/// <summary>
		/// Get the index of the current state of WiringCode4 with respect to wiring code 1, 2, and 5.
		/// </summary>
		/// <param name="cableKind">Enum over cable kinds.</param>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode4["index"].</returns>
		public WiringCode WiringCode4Index(CableKindEnum? cableKind = null)
		{
			return WiringCodes.ToIndex(WiringCode4, WiringCode1, WiringCode2, WiringCode5, cableKind);
		}

		/// <summary>
		/// Get the index of the current state of WiringCode5 with respect to wiring code 1, 2, 3, and 4.
		/// </summary>
		/// <param name="noOfDesignConductors">Number of design conductors.</param>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode5["index"].</returns>
		public WiringCode WiringCode5Index(int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
		{
			return WiringCodes.ToIndex(WiringCode5, WiringCode1, WiringCode2, WiringCode3, WiringCode4, noOfDesignConductors, cableKind);
		}

		/// <summary>
		/// Get the index of the current state of WiringCode6 with respect to wiring code 1.
		/// </summary>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode6["index"].</returns>
		public WiringCode WiringCode6Index(CableKindEnum? cableKind, InsulationMaterialEnum? cableInsulationMaterial = null)
		{
			return WiringCodes.ToIndex(WiringCode6, WiringCode1, cableKind, cableInsulationMaterial);
		}

		/// <summary>
		/// Get the index of the current state of WiringCode7 with respect to wiring code 1.
		/// </summary>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode7["index"].</returns>
		public WiringCode WiringCode7Index(bool PEconductorExist = false,
			bool armourExist = false, 
			int? noOfLiveConductors = 3, 
			int? noOfDesignConductors = 3,
			InsulationMaterialEnum? insulationMaterial = default(InsulationMaterialEnum))
		{
			return WiringCodes.ToIndex(WiringCode7, WiringCode1, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial);
		}

		/// <summary>
		/// Get the index of the current state of WiringCode8 with respect to wiring code 1 and 7.
		/// </summary>
		/// <param name="lineConductorCsa">Csa of the line conductor, used for looking up designations on trunkings that haven't got any diemensions printed on the surface.</param>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode8["index"].</returns>
		public WiringCode WiringCode8Index(double? lineConductorCsa=null)
		{
			return WiringCodes.ToIndex(WiringCode8, WiringCode1, WiringCode7, lineConductorCsa);
		}

		/// <summary>
		/// Get the index of the current state of WiringCode9 with respect to wiring code 1, 2 and 5.
		/// </summary>
		/// <param name="cableKind">Kind of cable. Some methods doesn't go with some cabling types</param>
		/// <returns>An integer that can be used to get the name of the String variable in SetupPage.WiringCode9["index"].</returns>
		public WiringCode WiringCode9Index(CableKindEnum? cableKind = null)
		{
			return WiringCodes.ToIndex(WiringCode9, WiringCode1, WiringCode2, WiringCode5, cableKind);
		}
		#endregion Wiring Code Index Properties

		#region Other Properties
		/// <summary>
		/// Ambient temperature of the installation environment.
		/// </summary>
		public double AmbientTemperature { get; set; }

		/// <summary>
		/// User set correction factor.
		/// </summary>
		public double UserCorrectionFactor { get; set; }
		#endregion Other Properties

		#region Public Functions
		/// <summary>
		/// Check if the circuit is using the busbar trunking system laying method based on the DesignBasis setting.
		/// </summary>
		/// <returns>True=Using busbar trunking system laying method, False otherwise.</returns>
		public bool IsBusbarTrunkingLaying
		{
			// This compares against the busbar method for the current basis. It is true only when
			// WiringCode1 equals that method exactly.
			get { return WiringCode1 == IzObjectStatic.GetBusbarTrunkingLayingMethodCode(this.DesignBasis); }
		}

		/// <summary>
		/// Get the busbar trunking laying method. Check the value of WiringCode3 and return the value in the enum if WiringCode3 is the
		/// corresponding busbar trunking laying method. Otherwise return the first element in the enum.
		/// </summary>
		/// <returns>Busbar trunking laying method enum.</returns>
		public BusbarTrunkingLayingEnum GetBusbarTrunkingLaying()
		{
			switch (WiringCode3)
			{
				case WiringCode3Enum.BusbarLaying:
					return BusbarTrunkingLayingEnum.FlatProfile;
				case WiringCode3Enum.BusbarStanding:
					return BusbarTrunkingLayingEnum.UprightProfile;
				case WiringCode3Enum.BusbarVertical:
					return BusbarTrunkingLayingEnum.Vertical;
				default:
					// Any code 3 value that is not a busbar laying falls back to FlatProfile.
					return BusbarTrunkingLayingEnum.FlatProfile;
			}
		}

		/// <summary>
		/// Convert from FEB91 wiring codes structure to NEK400 one.
		/// </summary>
		public void ConvertFromFEB91ToNEK400(DesignBasisEnum newDesignBasis, bool singleCoreCable)
		{
			// A basis that is already in the NEK400 family is left unchanged.
			if (FebUtil.Entities.DesignBasis.IsNEK400(DesignBasis))
			{
				return;
			}

			// This index is taken before WiringCode3 is reset below, because it is read from the
			// current WiringCode3. A result of -1 is clamped to 0. It later drives codes 3 and 4
			// for FEB91 C, E, F and G.
			int distanceFromSurface = Math.Max(0, WiringCode3Index());
			// Convert wiring code 3
			if (WiringCode1 != RefInstMethodsEnum.S)
				WiringCode3 = WiringCode3Enum.NotRelevant;

			// Convert wiring code 4
			WiringCode4 = WiringCode4Enum.NotRelevant;

			// Convert wiring code 5
			WiringCode5 = WiringCode5Enum.NotRelevant;

			// Convert wiring code 2
			switch (WiringCode2)
			{
				// Exact FEB91 counts of 10 to 19 collapse into the NEK400 ranges. For example, 14
				// becomes ParallelCircuits_Less16. Counts below 10 pass through unchanged.
				case ParallelCircuitsEnum.ParallelCircuits_10:
				case ParallelCircuitsEnum.ParallelCircuits_11:
				case ParallelCircuitsEnum.ParallelCircuits_12:
					WiringCode2 = ParallelCircuitsEnum.ParallelCircuits_Less12;
					break;
				case ParallelCircuitsEnum.ParallelCircuits_13:
				case ParallelCircuitsEnum.ParallelCircuits_14:
				case ParallelCircuitsEnum.ParallelCircuits_15:
				case ParallelCircuitsEnum.ParallelCircuits_16:
					WiringCode2 = ParallelCircuitsEnum.ParallelCircuits_Less16;
					break;
				case ParallelCircuitsEnum.ParallelCircuits_17:
				case ParallelCircuitsEnum.ParallelCircuits_18:
				case ParallelCircuitsEnum.ParallelCircuits_19:
					WiringCode2 = ParallelCircuitsEnum.ParallelCircuits_Less20;
					break;
			}

			switch (WiringCode1)
			{
				case RefInstMethodsEnum.FEB91_A:
					if (singleCoreCable)
					{
						if (newDesignBasis == DesignBasisEnum.NEK400_1998 || newDesignBasis == DesignBasisEnum.NEK400_2002)
						{
							// Individual cables
							WiringCode1 = RefInstMethodsEnum.A1;
						}
						else
						{
							// Individual cables
							WiringCode1 = RefInstMethodsEnum.NO_A1;
						}
					}
					else
					{
						if (newDesignBasis == DesignBasisEnum.NEK400_1998 || newDesignBasis == DesignBasisEnum.NEK400_2002)
						{
							// Multicore cables
							WiringCode1 = RefInstMethodsEnum.A2;
						}
						else
						{
							// Multicore cables
							WiringCode1 = RefInstMethodsEnum.NO_A2;
						}
					}
					break;
				case RefInstMethodsEnum.FEB91_B:
					if (singleCoreCable)
					{
						WiringCode1 = RefInstMethodsEnum.B1;
					}
					else
					{
						WiringCode1 = RefInstMethodsEnum.B2;
					}
					break;
				case RefInstMethodsEnum.FEB91_C:
					WiringCode1 = RefInstMethodsEnum.C;
					// The FEB91 distance index is used as the code 4 index for method C, with no
					// parallel circuits and code 5 not relevant.
					WiringCode4 = WiringCodes.ToWiringCode4Enum(distanceFromSurface, WiringCode1, ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum.NotRelevant);
					break;
				case RefInstMethodsEnum.FEB91_D:
					if ((newDesignBasis == DesignBasisEnum.NEK400_2014 ||
						newDesignBasis == DesignBasisEnum.NEK400_2018))
						WiringCode1 = RefInstMethodsEnum.D1;
					else
						WiringCode1 = RefInstMethodsEnum.D;
					WiringCode3 = WiringCode3Enum.ThermalResistivity_25;
					// Both the enum's zero value and NoParallelCircuits count as no parallel
					// circuits here.
					if (WiringCode2 == 0 || WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits)
					{
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
					}
					else
					{
						WiringCode4 = WiringCode4Enum.NoDistance;
						WiringCode5 = WiringCode5Enum.InConduits;
					}
					break;
				case RefInstMethodsEnum.FEB91_E:
					WiringCode1 = RefInstMethodsEnum.E;
					WiringCode4 = WiringCode4Enum.HorisontalPerforated;
					WiringCode5 = WiringCode5Enum.TraysNo_1;

					if (WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
					{
						// A distance index of 2 means spaced cables, and any other index means
						// touching cables. Code 3 is set only when there are parallel circuits.
						if (distanceFromSurface == 2)
						{
							// Cables are spaced
							WiringCode3 = WiringCode3Enum.Spaced;
						}
						else
						{
							// Cables are touching
							WiringCode3 = WiringCode3Enum.NoDistance;
						}
					}

					break;
				case RefInstMethodsEnum.FEB91_F:
					WiringCode1 = RefInstMethodsEnum.F;
					if (distanceFromSurface == 2)
					{
						WiringCode3 = WiringCode3Enum.Threefoil;
					}
					else
					{
						WiringCode3 = WiringCode3Enum.Flat;
					}
					// Cables places vertically
					if (WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits && distanceFromSurface == 1)
					{
						WiringCode4 = WiringCode4Enum.Ladder;
					}
					else
					{
						// Horizontal perforated
						WiringCode4 = WiringCode4Enum.HorisontalPerforated;
					}
					WiringCode5 = WiringCode5Enum.TraysNo_1;
					break;
				case RefInstMethodsEnum.FEB91_G:
					WiringCode1 = RefInstMethodsEnum.G;

					if (distanceFromSurface == 0)
					{
						// Trefoil cables standing next to each other
						WiringCode3 = WiringCode3Enum.Horisontal;
					}
					else
					{
						// Trefoil cables standing on top of each other
						WiringCode3 = WiringCode3Enum.Vertical;
					}
					break;
				case RefInstMethodsEnum.FEB91_H:
				case RefInstMethodsEnum.FEB91_J:
				case RefInstMethodsEnum.FEB91_K:
				case RefInstMethodsEnum.FEB91_L:
					// This branches on the FEB91 letter before WiringCode1 is overwritten a few
					// lines below, so the two blocks cannot swap places.
					if (WiringCode1 == RefInstMethodsEnum.FEB91_K)
					{
						// The tray is vertically perforated
						WiringCode4 = WiringCode4Enum.VerticalPerforated;
					}
					else if (WiringCode1 == RefInstMethodsEnum.FEB91_L)
					{
						// The tray is a ladder
						WiringCode4 = WiringCode4Enum.Ladder;
					}
					else
					{
						// Default NEK400 wiring codes options
						WiringCode4 = WiringCode4Enum.HorisontalPerforated;
					}

					if (singleCoreCable)
					{
						WiringCode1 = RefInstMethodsEnum.F;
					}
					else
					{
						WiringCode1 = RefInstMethodsEnum.E;
						WiringCode3 = WiringCode3Enum.NoDistance;
					}

					WiringCode5 = WiringCode5Enum.TraysNo_1;
					break;
				case RefInstMethodsEnum.S:
				case RefInstMethodsEnum.NO_N:
				default:
					break;
			}

			// Check if wiring code 2 has changed and that the new value is correct in
			// regards to WiringCode1.
			if (WiringCodes.ToIndex(WiringCode2, WiringCode1) == -1)
			{
				WiringCode2 = WiringCodes.GetHighestNumberOfParallelCircuits(WiringCode1);
			}
		}

		/// <summary>
		/// Convert from NEK400 wiring codes structure to FEB91 one.
		/// </summary>
		public void ConvertFromNEK400ToFEB91()
		{
			if (DesignBasis == DesignBasisEnum.FEB91)
			{
				return;
			}

			// Convert wiring code 3
			if (WiringCode1 != RefInstMethodsEnum.S)
				WiringCode3 = WiringCode3Enum.NotRelevant;

			// Convert wiring code 2
			ParallelCircuitsEnum tempEnum = WiringCode2;
			switch (tempEnum)
			{
				// These ranges map back to their upper counts: Less12 becomes 12, Less16 becomes
				// 16 and Less20 becomes 19. A round trip from 14 therefore returns as 16.
				case ParallelCircuitsEnum.ParallelCircuits_Less12:
					WiringCode2 = ParallelCircuitsEnum.ParallelCircuits_12;
					break;
				case ParallelCircuitsEnum.ParallelCircuits_Less16:
					WiringCode2 = ParallelCircuitsEnum.ParallelCircuits_16;
					break;
				case ParallelCircuitsEnum.ParallelCircuits_Less20:
					WiringCode2 = ParallelCircuitsEnum.ParallelCircuits_19;
					break;
				default:
					break;
			}

			// The switch runs on a snapshot, because the cases reassign WiringCode1.
			RefInstMethodsEnum tempEnum2 = WiringCode1;
			switch (tempEnum2)
			{
				case RefInstMethodsEnum.A1:
				case RefInstMethodsEnum.A2:
				case RefInstMethodsEnum.NO_A1:
				case RefInstMethodsEnum.NO_A2:
					WiringCode1 = RefInstMethodsEnum.FEB91_A;
					WiringCode3 = WiringCode3Enum.NotRelevant;
					break;
				case RefInstMethodsEnum.B1:
				case RefInstMethodsEnum.B2:
					WiringCode1 = RefInstMethodsEnum.FEB91_B;
					WiringCode3 = WiringCode3Enum.NotRelevant;
					break;
				case RefInstMethodsEnum.C:
					WiringCode1 = RefInstMethodsEnum.FEB91_C;
					WiringCode3 = WiringCode3Enum.NotRelevant;
					break;
				case RefInstMethodsEnum.D:
				case RefInstMethodsEnum.D1:
				case RefInstMethodsEnum.D2:
					WiringCode1 = RefInstMethodsEnum.FEB91_D;
					WiringCode3 = WiringCode3Enum.NotRelevant;
					break;
				case RefInstMethodsEnum.E:
					if (WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits)
					{
						WiringCode1 = RefInstMethodsEnum.FEB91_E;
					}
					else
					{
						// For E with parallel circuits, the tray type in code 4 picks the FEB91
						// letter. Any other code 4 value leaves WiringCode1 as E.
						switch (WiringCode4)
						{
							case WiringCode4Enum.HorisontalPerforated:
								WiringCode1 = RefInstMethodsEnum.FEB91_J;
								break;
							case WiringCode4Enum.VerticalPerforated:
								WiringCode1 = RefInstMethodsEnum.FEB91_K;
								break;
							case WiringCode4Enum.Ladder:
								WiringCode1 = RefInstMethodsEnum.FEB91_L;
								break;
							case WiringCode4Enum.HorisontalUnperforated:
								WiringCode1 = RefInstMethodsEnum.FEB91_H;
								break;
						}
					}
					break;
				case RefInstMethodsEnum.F:
					if (WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits)
					{
						WiringCode1 = RefInstMethodsEnum.FEB91_F;
					}
					else
					{
						switch (WiringCode4)
						{
							case WiringCode4Enum.HorisontalPerforated:
								WiringCode1 = RefInstMethodsEnum.FEB91_J;
								break;
							case WiringCode4Enum.VerticalPerforated:
								WiringCode1 = RefInstMethodsEnum.FEB91_K;
								break;
							case WiringCode4Enum.Ladder:
								WiringCode1 = RefInstMethodsEnum.FEB91_L;
								break;
							case WiringCode4Enum.HorisontalUnperforated:
								WiringCode1 = RefInstMethodsEnum.FEB91_H;
								break;
						}
						WiringCode3 = WiringCode3Enum.NotRelevant;
					}
					break;
				case RefInstMethodsEnum.G:
					WiringCode1 = RefInstMethodsEnum.FEB91_G;
					WiringCode2 = ParallelCircuitsEnum.NotRelevant;
					break;
				case RefInstMethodsEnum.NO_N:
				default:
					break;
			}

			// Codes 4 and 5 are cleared only after the switch, because the E and F cases read
			// WiringCode4.
			WiringCode4 = WiringCode4Enum.NotRelevant;
			WiringCode5 = WiringCode5Enum.NotRelevant;
		}

		/// <summary>
		/// Convert from SS424Ed5 wiring codes structure to SS424Ed6 one.
		/// </summary>
		public void ConvertFromSS4241424Ed5ToSS4241424Ed6()
		{
			// Not the same design basis
			if (DesignBasis != DesignBasisEnum.SS4241424_ED6)
			{
				// Convert
				switch (WiringCode1)
				{
					case RefInstMethodsEnum.SE_A:
						WiringCode1 = RefInstMethodsEnum.SE_A1;
						break;
		
					// Changes in wiring code 1 and wiring code 3, 4, 5 and 6 are default
					case RefInstMethodsEnum.SE_BG:
					case RefInstMethodsEnum.SE_BV:
						WiringCode1 = RefInstMethodsEnum.SE_C;
						WiringCode3 = WiringCode3Enum.NotRelevant;
						WiringCode4 = WiringCode4Enum.OnWall;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						WiringCode6 = WiringCode6Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_BT:
						WiringCode1 = RefInstMethodsEnum.SE_C;
						WiringCode3 = WiringCode3Enum.NotRelevant;
						WiringCode4 = WiringCode4Enum.BelowCeiling;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						WiringCode6 = WiringCode6Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_BH:
					case RefInstMethodsEnum.SE_BS:
						WiringCode1 = RefInstMethodsEnum.SE_E;
						WiringCode4 = WiringCode4Enum.HorisontalUnperforated;
						WiringCode6 = WiringCode6Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_MV:
						// WiringCode6 might be important to use here
						if (WiringCode6 == WiringCode6Enum.SE_NoConduits)
						{
							WiringCode1 = RefInstMethodsEnum.SE_D2;
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.SE_D1;
						}
						WiringCode2 = ParallelCircuitsEnum.NotRelevant;
						// Resistivity 07 becomes 08 and 12 becomes 10. Other values are kept.
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_07)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_08;
						}
						else if (WiringCode3 == WiringCode3Enum.ThermalResistivity_12)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}

						// Convert wiring code 4
						if (WiringCode7 == WiringCode7Enum.SE_CounduitsTouching)
						{
							WiringCode4 = WiringCode4Enum.NoDistance;
						}
						else if (WiringCode7 == WiringCode7Enum.SE_ConduitsDistanceLess070)
						{
							WiringCode4 = WiringCode4Enum.Distance_Less125;
						}
						else if (WiringCode7 == WiringCode7Enum.SE_ConduitsDistanceLess250)
						{
							WiringCode4 = WiringCode4Enum.Distance_Less250;
						}

						// Convert wiring code 5
						WiringCode5 = WiringCode5Enum.NotRelevant;

						WiringCode6 = WiringCode6Enum.NotRelevant;
						WiringCode7 = WiringCode7Enum.NotRelevant;

						// Only SE_DepthLess151 is remapped. Other depths are kept as they are.
						if (WiringCode8 == WiringCode8Enum.SE_DepthLess151)
						{
							WiringCode8 = WiringCode8Enum.SE_DepthLess131;
						}

						WiringCode9 = WiringCode9Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_ALUS_ED5:
						WiringCode1 = RefInstMethodsEnum.SE_ALUS_ED6;
						WiringCode2 = ParallelCircuitsEnum.NotRelevant;
						WiringCode3 = WiringCode3Enum.NotRelevant;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_STY_ED5:
						WiringCode1 = RefInstMethodsEnum.SE_STY_ED6;
						WiringCode2 = ParallelCircuitsEnum.NotRelevant;
						WiringCode3 = WiringCode3Enum.SE_LightCable;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_AS_ED5:
						WiringCode1 = RefInstMethodsEnum.SE_AS_ED6;
						WiringCode2 = ParallelCircuitsEnum.NotRelevant;
						WiringCode3 = WiringCode3Enum.NotRelevant;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.S:
						WiringCode2 = ParallelCircuitsEnum.NotRelevant;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_A1:
					case RefInstMethodsEnum.SE_C:
					case RefInstMethodsEnum.SE_D1:
					case RefInstMethodsEnum.SE_D2:
					case RefInstMethodsEnum.SE_E:
					case RefInstMethodsEnum.SE_ALUS_ED6:
					case RefInstMethodsEnum.SE_STY_ED6:
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Convert from SS424:2014/Ed6 wiring codes structure to SS424Ed5 one.
		/// </summary>
		public void ConvertFromSS4241424Ed6ToSS4241424Ed5(bool isSingleCoreUnit)
		{
			// Not the same design basis
			if (!FebUtil.Entities.DesignBasis.IsNewerThan(DesignBasis, DesignBasisEnum.SS4241424_ED6))
			{
				// Convert
				switch (WiringCode1)
				{
					case RefInstMethodsEnum.SE_A1:
						WiringCode1 = RefInstMethodsEnum.SE_A;
						break;

					case RefInstMethodsEnum.SE_C:
						// WiringCode4 is read before it is cleared in this case. BelowCeiling
						// gives SE_BT, and any other value gives SE_BV.
						if (WiringCode4 == WiringCode4Enum.BelowCeiling)
						{
							WiringCode1 = RefInstMethodsEnum.SE_BT;
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.SE_BV;
						}
						WiringCode3 = WiringCode3Enum.NoDistance;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						WiringCode6 = WiringCode6Enum.SE_SingleLayer;
						break;

					case RefInstMethodsEnum.SE_D1:
						WiringCode1 = RefInstMethodsEnum.SE_MV;
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_07;
						}

						// Isolated cables
						if (isSingleCoreUnit)
						{
							WiringCode4 = WiringCode4Enum.SE_OpenScreens;
							WiringCode5 = WiringCode5Enum.SE_Flat;
						}
						else
						{
							WiringCode4 = WiringCode4Enum.NotRelevant;
							WiringCode5 = WiringCode5Enum.NotRelevant;
						}

						WiringCode6 = WiringCode6Enum.SE_InConduits;
						WiringCode7 = WiringCode7Enum.SE_CounduitsTouching;
						WiringCode9 = WiringCode9Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_D2:
						WiringCode1 = RefInstMethodsEnum.SE_MV;
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_07;
						}

						// Isolated cables
						if (isSingleCoreUnit)
						{
							WiringCode4 = WiringCode4Enum.SE_OpenScreens;
							WiringCode5 = WiringCode5Enum.SE_Flat;
						}
						else
						{
							WiringCode4 = WiringCode4Enum.NotRelevant;
							WiringCode5 = WiringCode5Enum.NotRelevant;
						}

						WiringCode6 = WiringCode6Enum.SE_NoConduits;
						WiringCode7 = WiringCode7Enum.SE_CounduitsTouching;
						WiringCode9 = WiringCode9Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_E:
						// WiringCode4 is read before it is cleared. Ladder gives SE_BS, and
						// anything else gives SE_BH.
						if (WiringCode4 == WiringCode4Enum.Ladder)
						{
							WiringCode1 = RefInstMethodsEnum.SE_BS;
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.SE_BH;
						}
						WiringCode4 = WiringCode4Enum.NotRelevant;
						// Three or six trays are reduced to two. Other tray counts are kept.
						if (WiringCode5 == WiringCode5Enum.TraysNo_3 || WiringCode5 == WiringCode5Enum.TraysNo_6)
						{
							WiringCode5 = WiringCode5Enum.TraysNo_2;
						}
						WiringCode6 = WiringCode6Enum.SE_SingleLayer;
						break;

					case RefInstMethodsEnum.SE_ALUS_ED6:
						WiringCode1 = RefInstMethodsEnum.SE_ALUS_ED5;
						break;

					case RefInstMethodsEnum.SE_STY_ED6:
						WiringCode1 = RefInstMethodsEnum.SE_STY_ED5;
						break;

					case RefInstMethodsEnum.SE_AS_ED6:
						WiringCode1 = RefInstMethodsEnum.SE_AS_ED5;
						WiringCode3 = WiringCode3Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.S:
					case RefInstMethodsEnum.SE_MV:
					case RefInstMethodsEnum.SE_ALUS_ED5:
					case RefInstMethodsEnum.SE_STY_ED5:
					case RefInstMethodsEnum.SE_AS_ED5:
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Convert from SS424Ed5 wiring codes structure to SS436:4000 one.
		/// </summary>
		/// <param name="newDesignBasis">The new design basis after converting SS4241424Ed5 -> SS4364000.</param>
		public void ConvertFromSS4241424Ed5ToSS4364000(DesignBasisEnum newDesignBasis)
		{
			// Only bases not newer than SS4241424_ED5 are converted. In every converted case, codes 6
			// to 9 are cleared after the switch.
			if (!FebUtil.Entities.DesignBasis.IsNewerThan(DesignBasis, DesignBasisEnum.SS4241424_ED5))
			{
				// Convert
				switch (WiringCode1)
				{
					case RefInstMethodsEnum.SE_A:
						WiringCode1 = RefInstMethodsEnum.A1;
						WiringCode3 = WiringCode3Enum.NotRelevant;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_BG:
					case RefInstMethodsEnum.SE_BV:
						WiringCode1 = RefInstMethodsEnum.C;
						// We guess that the cables are laying touching each other
						WiringCode3 = WiringCode3Enum.Threefoil;
						WiringCode4 = WiringCode4Enum.OnWall;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_BT:
						WiringCode1 = RefInstMethodsEnum.C;
						// We guess that the cables are laying flat next to eachother
						WiringCode3 = WiringCode3Enum.Flat;
						WiringCode4 = WiringCode4Enum.OnWall;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_BH:
						// A SE_BH or SE_BS method with parallel circuits becomes G, which takes no
						// parallel circuit count. Without parallel circuits it becomes E.
						if (WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
						{
							WiringCode1 = RefInstMethodsEnum.G;
							WiringCode2 = ParallelCircuitsEnum.NotRelevant;
							WiringCode3 = WiringCode3Enum.Horisontal;
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.E;
							WiringCode4 = WiringCode4Enum.HorisontalPerforated;
						}
						break;

					case RefInstMethodsEnum.SE_BS:
						if (WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
						{
							WiringCode1 = RefInstMethodsEnum.G;
							WiringCode2 = ParallelCircuitsEnum.NotRelevant;
							WiringCode3 = WiringCode3Enum.Horisontal; // No similar option
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.E;
							WiringCode4 = WiringCode4Enum.Ladder; // Vertically or Ladder
						}
						break;

					case RefInstMethodsEnum.SE_MV:
						if (newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode1 = RefInstMethodsEnum.D;
							if (WiringCode6 == WiringCode6Enum.SE_NoConduits)
							{
								WiringCode5 = WiringCode5Enum.DirectInGround;
							}
							else
							{
								WiringCode5 = WiringCode5Enum.InConduits;
							}
						}
						else
						{
							if (WiringCode6 == WiringCode6Enum.SE_NoConduits)
							{
								WiringCode1 = RefInstMethodsEnum.D2;
							}
							else
							{
								WiringCode1 = RefInstMethodsEnum.D1;
							}
						}

						// 07 becomes 10 only for SS4364000_2003, while 12 becomes 10 for every target.
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_07 && newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_12)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}

						WiringCode4 = WiringCode4Enum.NoDistance;
						break;

					case RefInstMethodsEnum.SE_ALUS_ED5:
					case RefInstMethodsEnum.SE_STY_ED5:
					case RefInstMethodsEnum.SE_AS_ED5:
						WiringCode1 = RefInstMethodsEnum.C;
						WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
						WiringCode3 = WiringCode3Enum.Threefoil;
						WiringCode4 = WiringCode4Enum.OnWall;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.S:
						WiringCode2 = ParallelCircuitsEnum.NotRelevant;
						WiringCode4 = WiringCode4Enum.NotRelevant;
						WiringCode5 = WiringCode5Enum.NotRelevant;
						break;

					case RefInstMethodsEnum.SE_A1:
					case RefInstMethodsEnum.SE_C:
					case RefInstMethodsEnum.SE_D1:
					case RefInstMethodsEnum.SE_D2:
					case RefInstMethodsEnum.SE_E:
					case RefInstMethodsEnum.SE_ALUS_ED6:
					case RefInstMethodsEnum.SE_STY_ED6:
					default:
						break;
				}

				WiringCode6 = WiringCode6Enum.NotRelevant;
				WiringCode7 = WiringCode7Enum.NotRelevant;
				WiringCode8 = WiringCode8Enum.NotRelevant;
				WiringCode9 = WiringCode9Enum.NotRelevant;
			}
		}

		/// <summary>
		/// Convert from SS424:2014/Ed6 wiring codes structure to SS436:4000 one.
		/// </summary>
		/// <param name="newDesignBasis">The new design basis after converting SS4241424Ed6 -> SS4364000.</param>
		public void ConvertFromSS4241424Ed6ToSS4364000(DesignBasisEnum newDesignBasis)
		{
			if (!FebUtil.Entities.DesignBasis.IsNewerThan(DesignBasis, DesignBasisEnum.SS4241424_ED6))
			{
				// Convert
				switch (WiringCode1)
				{
					case RefInstMethodsEnum.SE_A1:
						WiringCode1 = RefInstMethodsEnum.A1;
						break;

					// Changes in wiring code 1 and wiring code 3, 4, 5 and 6 are default
					case RefInstMethodsEnum.SE_C:
						WiringCode1 = RefInstMethodsEnum.C;
						WiringCode3 = WiringCode3Enum.Threefoil;
						break;

					case RefInstMethodsEnum.SE_D1:
						if (newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode1 = RefInstMethodsEnum.D;
							WiringCode5 = WiringCode5Enum.InConduits;
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.D1;
						}

						// For SS4364000_2003, both 05 and 07 become 10. For other targets only 07
						// changes, to 08. Because the SS4364000_2003 check runs first, the final check
						// never sees 07 for that target.
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05 && newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}

						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_07 && newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_07)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_08;
						}

						// Only SS4364000_2003 keeps the InConduits value set above; D1 and D2 need no code 5.
						if (newDesignBasis != DesignBasisEnum.SS4364000_2003)
						{
							WiringCode5 = WiringCode5Enum.NotRelevant;
						}
						break;

					case RefInstMethodsEnum.SE_D2:
						if (newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode1 = RefInstMethodsEnum.D;
							WiringCode5 = WiringCode5Enum.DirectInGround;
						}
						else
						{
							WiringCode1 = RefInstMethodsEnum.D2;
						}

						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05 && newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}

						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_07 && newDesignBasis == DesignBasisEnum.SS4364000_2003)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
						}
						if (WiringCode3 == WiringCode3Enum.ThermalResistivity_07)
						{
							WiringCode3 = WiringCode3Enum.ThermalResistivity_08;
						}

						// Only SS4364000_2003 keeps the DirectInGround value set above; D1 and D2 need no code 5.
						if (newDesignBasis != DesignBasisEnum.SS4364000_2003)
						{
							WiringCode5 = WiringCode5Enum.NotRelevant;
						}
						break;

					case RefInstMethodsEnum.SE_E:
						WiringCode1 = RefInstMethodsEnum.E;
						break;

					case RefInstMethodsEnum.SE_ALUS_ED6:
					case RefInstMethodsEnum.SE_STY_ED6:
					case RefInstMethodsEnum.SE_AS_ED6:
						WiringCode1 = RefInstMethodsEnum.C;
						WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
						WiringCode3 = WiringCode3Enum.Threefoil;
						WiringCode4 = WiringCode4Enum.OnWall;
						break;

					case RefInstMethodsEnum.S:
					case RefInstMethodsEnum.SE_MV:
					case RefInstMethodsEnum.SE_ALUS_ED5:
					case RefInstMethodsEnum.SE_STY_ED5:
					case RefInstMethodsEnum.SE_AS_ED5:
					default:
						break;
				}

				WiringCode6 = WiringCode6Enum.NotRelevant;
				WiringCode7 = WiringCode7Enum.NotRelevant;
				WiringCode8 = WiringCode8Enum.NotRelevant;
				WiringCode9 = WiringCode9Enum.NotRelevant;
			}
		}

		/// <summary>
		/// Convert from SFS144 standard to newer wiring code.
		/// </summary>
		public void ConvertFromSFS144_2000ToNewerFIdesign(DesignBasisEnum newDesignBasis)
		{
			switch (WiringCode1)
			{
				case RefInstMethodsEnum.FI_A1:
					WiringCode1 = RefInstMethodsEnum.A1;
					break;
				case RefInstMethodsEnum.FI_A2:
					WiringCode1 = RefInstMethodsEnum.A2;
					break;
				case RefInstMethodsEnum.FI_B1:
					WiringCode1 = RefInstMethodsEnum.B1;
					break;
				case RefInstMethodsEnum.FI_B2:
					WiringCode1 = RefInstMethodsEnum.B2;
					break;
				case RefInstMethodsEnum.FI_C:
					WiringCode1 = RefInstMethodsEnum.C;
					break;
				case RefInstMethodsEnum.FI_D1:
					// Each target basis maps FI_D1 differently. Any other target leaves the FI_
					// code unchanged.
					switch (newDesignBasis)
					{
						case DesignBasisEnum.SFS600_2007:
							WiringCode1 = RefInstMethodsEnum.D2;
							WiringCode5 = WiringCode5Enum.DirectInGround;
							break;
						case DesignBasisEnum.SFS6000_2012:
							WiringCode1 = RefInstMethodsEnum.D;
							WiringCode5 = WiringCode5Enum.InConduits;
							break;
						case DesignBasisEnum.SFS6000_2017:
							WiringCode1 = RefInstMethodsEnum.D1;
							break;
						default:
							break;
					}
					break;
				case RefInstMethodsEnum.FI_D2:
					switch (newDesignBasis)
					{
						case DesignBasisEnum.SFS6000_2012:
							WiringCode1 = RefInstMethodsEnum.D;
							WiringCode5 = WiringCode5Enum.DirectInGround;
							break;
						case DesignBasisEnum.SFS6000_2017:
							WiringCode1 = RefInstMethodsEnum.D2;
							break;
						default:
							break;
					}
					break;
				case RefInstMethodsEnum.FI_E:
					WiringCode1 = RefInstMethodsEnum.E;
					break;
				case RefInstMethodsEnum.FI_F:
					WiringCode1 = RefInstMethodsEnum.F;
					break;
				case RefInstMethodsEnum.FI_G:
					WiringCode1 = RefInstMethodsEnum.G;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Convert from a newer wiring code standard to SFS144_2000 one.
		/// </summary>
		public void ConvertFromNewerFIdesignToSFS144_2000()
		{
			switch (WiringCode1)
			{
				case RefInstMethodsEnum.A1:
					WiringCode1 = RefInstMethodsEnum.FI_A1;
					break;
				case RefInstMethodsEnum.A2:
					WiringCode1 = RefInstMethodsEnum.FI_A2;
					break;
				case RefInstMethodsEnum.B1:
					WiringCode1 = RefInstMethodsEnum.FI_B1;
					break;
				case RefInstMethodsEnum.B2:
					WiringCode1 = RefInstMethodsEnum.FI_B2;
					break;
				case RefInstMethodsEnum.C:
					WiringCode1 = RefInstMethodsEnum.FI_C;
					break;
				case RefInstMethodsEnum.D:
					// D maps to FI_D1 only when code 5 is InConduits. Every other code 5 value
					// maps to FI_D2.
					if (WiringCode5 == WiringCode5Enum.InConduits)
					{
						WiringCode1 = RefInstMethodsEnum.FI_D1;
					}
					else
					{
						WiringCode1 = RefInstMethodsEnum.FI_D2;
					}
					WiringCode5 = WiringCode5Enum.NotRelevant;
					break;
				case RefInstMethodsEnum.D1:
					WiringCode1 = RefInstMethodsEnum.FI_D1;
					break;
				case RefInstMethodsEnum.D2:
					WiringCode1 = RefInstMethodsEnum.FI_D2;
					break;
				case RefInstMethodsEnum.E:
					WiringCode1 = RefInstMethodsEnum.FI_E;
					break;
				case RefInstMethodsEnum.F:
					WiringCode1 = RefInstMethodsEnum.FI_F;
					break;
				case RefInstMethodsEnum.G:
					WiringCode1 = RefInstMethodsEnum.FI_G;
					break;
				case RefInstMethodsEnum.S:
				default:
					break;
			}
		}

		/// <summary>
		/// Convert from SFS600_2007 standard to newer wiring code.
		/// </summary>
		public void ConvertFromSFS600_2007ToNewerFIdesign(DesignBasisEnum newDesignBasis)
		{
			if (WiringCode1 == RefInstMethodsEnum.FI_D2)
			{
				if (newDesignBasis == DesignBasisEnum.SFS6000_2012)
				{
					WiringCode1 = RefInstMethodsEnum.D;
				}
				else
				{
					WiringCode1 = RefInstMethodsEnum.D2;
				}
			}
		}

		/// <summary>
		/// Convert from a newer wiring code standard to SFS600_2007 one.
		/// </summary>
		public void ConvertFromNewerFIdesignToSFS600_2007()
		{
			switch (WiringCode1)
			{
				case RefInstMethodsEnum.D:
					WiringCode1 = RefInstMethodsEnum.FI_D2;
					break;
				case RefInstMethodsEnum.D1:
				case RefInstMethodsEnum.D2:
					WiringCode1 = RefInstMethodsEnum.FI_D2;
					// Resistivities 05 and 07 are raised to 10 only for D1/D2. D itself keeps its
					// resistivity.
					if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05 || WiringCode3 == WiringCode3Enum.ThermalResistivity_07)
					{
						WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
					}
					break;
				default:
					break;
			}	
		}

		/// <summary>
		/// Convert from SFS6000_2012 standard to newer wiring code.
		/// </summary>
		public void ConvertFromSFS6000_2012ToNewerFIdesign(DesignBasisEnum newDesignBasis)
		{
			if (WiringCode1 == RefInstMethodsEnum.D)
			{
				// D is split by code 5: InConduits gives D1 and every other value gives D2.
				if (WiringCode5 == WiringCode5Enum.InConduits)
				{
					WiringCode1 = RefInstMethodsEnum.D1;
				}
				else
				{
					WiringCode1 = RefInstMethodsEnum.D2;
				}
			}
			// Code 5 is cleared even when WiringCode1 was not D.
			WiringCode5 = WiringCode5Enum.NotRelevant;
		}

		/// <summary>
		/// Convert from a newer wiring code standard to SFS6000_2012 one.
		/// </summary>
		public void ConvertFromNewerFIdesignToSFS6000_2012()
		{
			switch (WiringCode1)
			{
				case RefInstMethodsEnum.D1:
					WiringCode1 = RefInstMethodsEnum.D;
					// Resistivities 05 and 07 are raised to 10. D1 then records InConduits in code
					// 5, and D2 records DirectInGround.
					if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05 || WiringCode3 == WiringCode3Enum.ThermalResistivity_07)
						WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
					WiringCode5 = WiringCode5Enum.InConduits;
					break;
				case RefInstMethodsEnum.D2:
					WiringCode1 = RefInstMethodsEnum.D;
					if (WiringCode3 == WiringCode3Enum.ThermalResistivity_05 || WiringCode3 == WiringCode3Enum.ThermalResistivity_07)
						WiringCode3 = WiringCode3Enum.ThermalResistivity_10;
					WiringCode5 = WiringCode5Enum.DirectInGround;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Convert the D1 and D2 wiring codes to D and vice versa
		/// in respect to the current and new design basis
		/// </summary>
		/// <param name="newDesignBasis"></param>
		public void ConvertBetweenD1D2andD(DesignBasisEnum newDesignBasis)
		{
			// This reads the current _DesignBasis as the source, so it must be called before the
			// basis is switched to newDesignBasis.
			switch (newDesignBasis)
			{
				case DesignBasisEnum.NEK400_1998:
				case DesignBasisEnum.NEK400_2002:
				case DesignBasisEnum.NEK400_2006:
				case DesignBasisEnum.NEK400_2010:
				case DesignBasisEnum.SS4364000_2003:
					if ((_DesignBasis == DesignBasisEnum.NEK400_2014 ||
						_DesignBasis == DesignBasisEnum.NEK400_2018 ||
						_DesignBasis == DesignBasisEnum.SS4364000_2009 ||
						_DesignBasis == DesignBasisEnum.SS4364000_2017) &&
						(WiringCode1 == RefInstMethodsEnum.D1 || WiringCode1 == RefInstMethodsEnum.D2))
					{
						// Code 3 is validated against D1/D2 while WiringCode1 still holds them. An
						// invalid value is replaced by the highest allowed, assuming three design
						// conductors.
						if (WiringCodes.ToIndex(WiringCode3,
							WiringCode1,
							noOfDesignConductors: 3,
							cableKind: null,
							cableInsulationMaterial: null) == -1)
						{
							WiringCode3 = WiringCodes.GetHighestValueOfWiringCode3(WiringCode1,
								noOfDesignConductors: 3,
								cableKind: null,
								cableInsulationMaterial: null);
						}
						if (WiringCode1 == RefInstMethodsEnum.D1)
						{
							WiringCode5 = WiringCode5Enum.InConduits;
						}
						else
						{
							WiringCode5 = WiringCode5Enum.DirectInGround;
						}
						// D is assigned last, after code 5 has recorded whether the cables were D1
						// (in conduits) or D2 (direct in ground).
						WiringCode1 = RefInstMethodsEnum.D;
					}
					break;
				case DesignBasisEnum.NEK400_2014:
				case DesignBasisEnum.NEK400_2018:
				case DesignBasisEnum.SS4364000_2009:
				case DesignBasisEnum.SS4364000_2017:
					if (_DesignBasis == DesignBasisEnum.NEK400_1998 ||
						_DesignBasis == DesignBasisEnum.NEK400_2002 ||
						_DesignBasis == DesignBasisEnum.NEK400_2006 ||
						_DesignBasis == DesignBasisEnum.NEK400_2010 ||
						_DesignBasis == DesignBasisEnum.SS4364000_2003)
					{
						if (WiringCode1 == RefInstMethodsEnum.D)
						{
							// WiringCode1 is set to D1 before code 3 is validated, so the check
							// uses D1's allowed values. Code 5 is then cleared.
							WiringCode1 = RefInstMethodsEnum.D1;
							if (WiringCodes.ToIndex(WiringCode3,
								WiringCode1,
								noOfDesignConductors: 3,
								cableKind: null,
								cableInsulationMaterial: null) == -1)
							{
								WiringCode3 = WiringCodes.GetHighestValueOfWiringCode3(WiringCode1,
									noOfDesignConductors: 3,
									cableKind: null,
									cableInsulationMaterial: null);
							}
							WiringCode5 = WiringCode5Enum.NotRelevant;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Convert to WiringCode Zero level.
		/// </summary>
		public void ConvertToZero()
		{
			// All nine codes are set to NotRelevant, while the design basis and temperature values
			// are kept.
			WiringCode1 = RefInstMethodsEnum.NotRelevant;
			WiringCode2 = ParallelCircuitsEnum.NotRelevant;
			WiringCode3 = WiringCode3Enum.NotRelevant;
			WiringCode4 = WiringCode4Enum.NotRelevant;
			WiringCode5 = WiringCode5Enum.NotRelevant;
			WiringCode6 = WiringCode6Enum.NotRelevant;
			WiringCode7 = WiringCode7Enum.NotRelevant;
			WiringCode8 = WiringCode8Enum.NotRelevant;
			WiringCode9 = WiringCode9Enum.NotRelevant;
		}

		/// <summary>
		/// Convert the old less structural wiring method codes to the new structural enums.
		/// </summary>
		/// <param name="wc1">Index in wiring code 1.</param>
		/// <param name="wc2">Index in wiring code 2.</param>
		/// <param name="wc3">Index in wiring code 3.</param>
		/// <param name="wc4">Index in wiring code 4.</param>
		/// <param name="wc5">Index in wiring code 5.</param>
		/// <param name="wc6">Index in wiring code 6.</param>
		/// <param name="wc7">Index in wiring code 7.</param>
		/// <param name="wc8">Index in wiring code 8.</param>
		/// <param name="wc9">Index in wiring code 9.</param>
		/// <param name="cableKind">The cable kind that is used to retrieve a value for wiringcodes 3.</param>
		/// <param name="cableInsulationMaterial">The insulation material of the cable that is used to retrieve a value for wiringcodes 3.</param>
		/// <param name="PEconductorExist">Does the cable have a PE conductor. Used to retrieve a value for wiringcodes 7.</param>
		/// <param name="lineConductorCsa">The CSA of the line conductor (neutral included). Used to retrieve a value for wiringcodes 8.</param>
		/// <param name="noOfLiveConductors">Number of live conductors (without neutral). Used to retrieve a value for wiringcodes 7.</param>
		/// <param name="noOfDesignConductors">Number of live and neutral conductors. Used to retrieve a value for wiringcodes 3.</param>
		public void ConvertToNewStructure(WiringCode wc1,
										WiringCode wc2,
										WiringCode wc3,
										WiringCode wc4,
										WiringCode wc5,
										WiringCode wc6,
										WiringCode wc7,
										WiringCode wc8,
										WiringCode wc9,
										CableKindEnum? cableKind,
										InsulationMaterialEnum? cableInsulationMaterial,
										bool PEconductorExist,
										bool armourExist,
										double lineConductorCsa,
										int noOfLiveConductors,
										int noOfDesignConductors)
		{
			// WiringCode1 is converted from the raw wc1 before the per-basis adjustments below.
			// Those switches branch on this converted enum, so this line has to stay first.
			WiringCode1 = IzCommonClass.ConvertToNewRefInstMethodEnum(wc1, _DesignBasis);
			
			#region Mutate inputparameters
			switch (_DesignBasis)
			{
				case DesignBasisEnum.NEK400_1998:
				case DesignBasisEnum.NEK400_2002:
				case DesignBasisEnum.NEK400_2006:
				case DesignBasisEnum.NEK400_2010:
					if ((wc1 == 11 || wc1 == 12))
					{
						wc1 = 5;
						// Old methods 11 and 12 fold into method 5, with code 3 shifted down by
						// two and clamped to 0..4. For example, 6 becomes 4 and 1 becomes 0.
						wc3 = Math.Min(Math.Max(wc3 - 2, 0), 4);
					}
					if (wc1 == 5)
					{
						wc3 = Math.Min(Math.Max(wc3, 0), 4);
					}
					break;
				case DesignBasisEnum.SS4241424_ED5:
					switch (WiringCode1)
					{
						case RefInstMethodsEnum.SE_D1:
						case RefInstMethodsEnum.SE_D2:
						case RefInstMethodsEnum.SE_E:
							break;
						case RefInstMethodsEnum.SE_BG:
						case RefInstMethodsEnum.SE_BV:
						case RefInstMethodsEnum.SE_BT:
							// In the old format these methods stored codes 2 and 3 in each other's
							// slot. ConvertToOldStructure applies the same swap, so the two
							// methods must stay mirrored.
							Swap(ref wc2, ref wc3);
							break;
						case RefInstMethodsEnum.SE_BH:
						case RefInstMethodsEnum.SE_BS:
							Swap(ref wc2, ref wc3);
							// For these methods the old slot 5 is read from slot 8. A value of -1
							// leaves the old slot 8 with no value to convert.
							wc5 = wc8;
							wc8 = -1;
							break;
						case RefInstMethodsEnum.SE_MV:
							Swap(ref wc2, ref wc8);
							break;
						case RefInstMethodsEnum.S:
							// Only wiring code 3=5 with option A1 for standing cables
							wc3 = wc2;
							wc2 = -1;
							break;
						default:
							break;
					}
					break;
				case DesignBasisEnum.SS4241424_ED6:
					switch (WiringCode1)
					{
						case RefInstMethodsEnum.SE_D1:
						case RefInstMethodsEnum.SE_D2:
							{
							    // Under Ed6 the old slot 5 holds what is now code 8 for D1/D2.
							    // ConvertToOldStructure moves it back.
							    wc8 = wc5;
							    wc5 = -1;
							} break;
                        case RefInstMethodsEnum.SE_E: //Sweden changed this design basis, so we have to swap the variables before trying to get the wire inst index
							Swap(ref wc3, ref wc4);
							break;
						default:
							break;
					}
					break;
				case DesignBasisEnum.DK_IEC60364:
				case DesignBasisEnum.DK_REG_2017:
					break;
				case DesignBasisEnum.DK_IEC60364_52A:
					{
						// With method S and a known cable kind, a fixed set of codes is written
						// and the method returns early. None of the conversions at the end run on
						// this path.
						if (WiringCode1 == RefInstMethodsEnum.S && cableKind != null)
						{
							WiringCode1 = RefInstMethodsEnum.DK_52A5;
							WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
							WiringCode3 = WiringCode3Enum.DK_Ladder;
							WiringCode4 = WiringCode4Enum.DK_No75Rule;
							WiringCode5 = WiringCode5Enum.NotRelevant;

							WiringCode6 = WiringCode6Enum.NotRelevant;
							WiringCode7 = WiringCode7Enum.NotRelevant;
							WiringCode8 = WiringCode8Enum.NotRelevant;
							WiringCode9 = WiringCode9Enum.NotRelevant;
							return;
						}
						// For every other method under this basis, old codes 2 and 3 sit in each
						// other's slots. The same swap is applied in ConvertToOldStructure.
						Swap(ref wc2, ref wc3);
					} break;
				case DesignBasisEnum.BS7671_2008:
				case DesignBasisEnum.BS7671_AMD1_2011:
				case DesignBasisEnum.BS7671_AMD2_2013:
				case DesignBasisEnum.BS7671_AMD3_2015:
					if (cableInsulationMaterial == InsulationMaterialEnum.PVC ||
						cableInsulationMaterial == InsulationMaterialEnum.XLPE)
					{
						// Old codes 6 and 7 are swapped only for PVC or XLPOLYOLEFIN insulation.
						// For other insulation materials they stay in place.
						Swap(ref wc6, ref wc7);
					}
					break;
				case DesignBasisEnum.FEB91:
					// The FEB standard begins on 0 in the array, the others begin at 1
					wc2--;
					break;
				default:
					break;
			}
			#endregion Mutate inputparameters

			// Order matters here, because each conversion takes codes converted earlier as
			// context. WiringCode4 reads WiringCode5 before WiringCode5 is reassigned on the next
			// line, so it sees the value held before this call.
			WiringCode2 = WiringCodes.ToParallelCircuitsEnum(wc2, WiringCode1);
			WiringCode3 = WiringCodes.ConvertToWiringCode3EnumFromOldCode(wc3, WiringCode1, noOfDesignConductors, cableKind, cableInsulationMaterial);
			WiringCode4 = WiringCodes.ConvertToWiringCode4EnumFromOldCode(wc4, WiringCode1, WiringCode2, WiringCode5, cableKind);
			WiringCode5 = WiringCodes.ConvertToWiringCode5EnumFromOldCode(wc5, WiringCode1, WiringCode2, WiringCode3, WiringCode4, noOfDesignConductors, cableKind);
			WiringCode6 = WiringCodes.ConvertToWiringCode6EnumFromOldCode(wc6, WiringCode1, cableKind, cableInsulationMaterial);
			WiringCode7 = WiringCodes.ConvertToWiringCode7EnumFromOldCode(wc7, WiringCode1, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, cableInsulationMaterial);
			WiringCode8 = WiringCodes.ConvertToWiringCode8EnumFromOldCode(wc8, WiringCode1, WiringCode7, lineConductorCsa);
			WiringCode9 = WiringCodes.ConvertToWiringCode9EnumFromOldCode(wc9, WiringCode1, WiringCode2, WiringCode5, cableKind);
		}

        /// <summary>
        /// Convert the new structure of wiringcodes to old structure of wiringcodes.
        /// </summary>
        /// <param name="wc1">Index in wiring code 1.</param>
        /// <param name="wc2">Index in wiring code 2.</param>
        /// <param name="wc3">Index in wiring code 3.</param>
        /// <param name="wc4">Index in wiring code 4.</param>
        /// <param name="wc5">Index in wiring code 5.</param>
        /// <param name="wc6">Index in wiring code 6.</param>
        /// <param name="wc7">Index in wiring code 7.</param>
        /// <param name="wc8">Index in wiring code 8.</param>
        /// <param name="wc9">Index in wiring code 9.</param>
        /// <param name="cableKind">The cable kind that is used to retrieve a value for wiringcodes 3.</param>
        /// <param name="cableInsulationMaterial">The insulation material of the cable that is used to retrieve a value for wiringcodes 3.</param>
        /// <param name="PEconductorExist">Does the cable have a PE conductor. Used to retrieve a value for wiringcodes 7.</param>
        /// <param name="lineConductorCsa">The CSA of the line conductor (neutral included). Used to retrieve a value for wiringcodes 8.</param>
        /// <param name="noOfLiveConductors">Number of live conductors (without neutral). Used to retrieve a value for wiringcodes 7.</param>
        /// <param name="noOfDesignConductors">Number of live and neutral conductors. Used to retrieve a value for wiringcodes 3.</param>
        public void ConvertToOldStructure(out WiringCode wc1,
			out WiringCode wc2,
			out WiringCode wc3,
			out WiringCode wc4,
			out WiringCode wc5,
			out WiringCode wc6,
			out WiringCode wc7,
			out WiringCode wc8,
			out WiringCode wc9,
			CableKindEnum? cableKind,
			InsulationMaterialEnum? cableInsulationMaterial,
			bool PEconductorExist,
			bool armourExist,
			double? lineConductorCsa,
			int noOfLiveConductors,
			int noOfDesignConductors)
		{
			string[] m_strReferenceInstallationMethods;
			switch (_DesignBasis)
			{
				case DesignBasisEnum.FEB91:
					m_strReferenceInstallationMethods = FEB91.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.NEK400_1998:
				case DesignBasisEnum.NEK400_2002:
				case DesignBasisEnum.NEK400_2006:
				case DesignBasisEnum.NEK400_2010:
				case DesignBasisEnum.NEK400_2014:
				case DesignBasisEnum.NEK400_2018:
				case DesignBasisEnum.SS4364000_2003:
				case DesignBasisEnum.SS4364000_2009:
				case DesignBasisEnum.SS4364000_2017:
				case DesignBasisEnum.DK_REG_2017:
				case DesignBasisEnum.SFS6000_2017:
					m_strReferenceInstallationMethods = NEK400.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.SS4241424_ED5:
					m_strReferenceInstallationMethods = SS4241424_Ed5.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.SS4241424_ED6:
					m_strReferenceInstallationMethods = SS4241424_Ed6.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.DK_IEC60364:
					m_strReferenceInstallationMethods = DKIEC.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.DK_IEC60364_52A:
					m_strReferenceInstallationMethods = DK52A.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.SFS144_2000:
					m_strReferenceInstallationMethods = SFS144_2000.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.SFS600_2007:
				case DesignBasisEnum.SFS6000_2012:
					m_strReferenceInstallationMethods = SFS600_2007.m_strReferenceInstallationMethods;
					break;
				case DesignBasisEnum.BS7671_2008:
				case DesignBasisEnum.BS7671_AMD1_2011:
				case DesignBasisEnum.BS7671_AMD2_2013:
				case DesignBasisEnum.BS7671_AMD3_2015:
					m_strReferenceInstallationMethods = BS7671_2008.m_strReferenceInstallationMethods;
					break;
				default:
					// Any design basis not listed throws here, before any out parameter has been
					// assigned.
					throw new NotImplementedException();
			}
			// If no short text matches, the loop ends with wc1 equal to the array length. The
			// comparison is ordinal string equality.
			for (wc1 = 0; wc1 < m_strReferenceInstallationMethods.Length; wc1++)
			{
				if (m_strReferenceInstallationMethods[wc1] == WiringCodes.ToShortText(WiringCode1))
					break;
			}

			// All indices are computed from the new enums first. The basis-specific slot moves
			// below are then applied to these indices.
			wc2 = WiringCodes.ToIndex(WiringCode2, WiringCode1);
			wc3 = WiringCodes.ToIndex(WiringCode3, WiringCode1, noOfDesignConductors, cableKind, cableInsulationMaterial);
			wc4 = WiringCodes.ToIndex(WiringCode4, WiringCode1, WiringCode2, WiringCode5, cableKind);
			wc5 = WiringCodes.ToIndex(WiringCode5, WiringCode1, WiringCode2, WiringCode3, WiringCode4, noOfDesignConductors, cableKind);
			wc6 = WiringCodes.ToIndex(WiringCode6, WiringCode1, cableKind, cableInsulationMaterial);
			wc7 = WiringCodes.ToIndex(WiringCode7, WiringCode1, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, cableInsulationMaterial);
			wc8 = WiringCodes.ToIndex(WiringCode8, WiringCode1, WiringCode7, lineConductorCsa);
			wc9 = WiringCodes.ToIndex(WiringCode9, WiringCode1, WiringCode2, WiringCode5, cableKind);

			#region Mutate inputparameters
			switch (_DesignBasis)
			{
				case DesignBasisEnum.SS4241424_ED5:
					switch (WiringCode1)
					{
						case RefInstMethodsEnum.SE_D1:
						case RefInstMethodsEnum.SE_D2:
						case RefInstMethodsEnum.SE_E:
							break;
						case RefInstMethodsEnum.SE_BG:
						case RefInstMethodsEnum.SE_BV:
						case RefInstMethodsEnum.SE_BT:
							Swap(ref wc2, ref wc3);
							break;
						case RefInstMethodsEnum.SE_BH:
						case RefInstMethodsEnum.SE_BS:
							Swap(ref wc2, ref wc3);
							// This mirrors ConvertToNewStructure: code 5 goes back into old slot 8
							// and slot 5 is marked -1.
							wc8 = wc5;
							wc5 = -1;
							break;
						case RefInstMethodsEnum.SE_MV:
							Swap(ref wc2, ref wc8);
							break;
						case RefInstMethodsEnum.S:
							// For method S, code 3 is written into old slot 2, which mirrors the
							// move made on input.
							wc2 = wc3;
							wc3 = -1;
							break;
						default:
							break;
					}
					break;
				case DesignBasisEnum.SS4241424_ED6:
					switch (WiringCode1)
					{
						case RefInstMethodsEnum.SE_D1:
						case RefInstMethodsEnum.SE_D2:
							{
							    // This mirrors ConvertToNewStructure, moving code 8 back into the
							    // old slot 5 for D1/D2.
							    wc5 = wc8;
							    wc8 = -1;
							} break;
						case RefInstMethodsEnum.SE_E:
							Swap(ref wc3, ref wc4);
							break;
						default:
							break;
					}
					break;
				case DesignBasisEnum.DK_IEC60364_52A:
					// Under DK_IEC60364_52A this swap is applied for every method. On input, the fixed S
					// case returns before its swap runs.
					Swap(ref wc2, ref wc3);
					break;
				case DesignBasisEnum.BS7671_2008:
				case DesignBasisEnum.BS7671_AMD1_2011:
				case DesignBasisEnum.BS7671_AMD2_2013:
				case DesignBasisEnum.BS7671_AMD3_2015:
					if (cableInsulationMaterial == InsulationMaterialEnum.PVC ||
						cableInsulationMaterial == InsulationMaterialEnum.XLPE)
					{
						Swap(ref wc6, ref wc7);
					}
					break;
				case DesignBasisEnum.FEB91:
					// The FEB standard begins on 0 in the array, the others begin at 1
					wc2++;
					break;
				default:
					break;
			}
			#endregion Mutate inputparameters
		}

		#endregion Public Functions

		private void Swap(ref int lhs, ref int rhs)
		{
			// This is used only to exchange old code slots. Each swap is reversed by the same swap
			// in the opposite conversion.
			int temp = lhs;
			lhs = rhs;
			rhs = temp;
		}
	}
}
