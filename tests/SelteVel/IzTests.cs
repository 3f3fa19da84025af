using System;
using FebUtil.Entities;
using SelteVel;
using Xunit;

namespace Tests.SelteVel
{
    public class IzTests
    {
        private static void FindIz(DesignBasisEnum designBasis, RefInstMethodsEnum method)
        {
            var circuit = new CircuitLayingConfiguration();
            circuit.DesignBasis = designBasis;
            circuit.WiringCode1 = method;
            var cable = new CableLayingConfiguration();                 // single-core PVC copper
            var load = new LoadLayingConfiguration { NumberOfLiveConductors = 2, MaxCableLoading = 1.0 };
            IzObjectStatic.FindIz(circuit, cable, load, new ProtectiveDeviceLayingConfiguration());
        }

        /// <summary>
        /// IEC 60364-5-52 Table B.52.2 (PVC, copper, two loaded conductors, 30 °C): method A1
        /// gives 19.5 A for 2.5 mm² and 46 A for 10 mm²; C gives 27 A for 2.5 mm².
        /// </summary>
        [Fact]
        public void Nek400_PvcCopperTwoLoadedConductors_GivesTheTableValues()
        {
            FindIz(DesignBasisEnum.NEK400_2018, RefInstMethodsEnum.A1);
            Assert.Equal(19.5, IzObjectStatic.GetIzForCrossSectionalArea(2.5));
            Assert.Equal(46.0, IzObjectStatic.GetIzForCrossSectionalArea(10));

            FindIz(DesignBasisEnum.NEK400_2018, RefInstMethodsEnum.C);
            Assert.Equal(27.0, IzObjectStatic.GetIzForCrossSectionalArea(2.5));
        }

        /// <summary>
        /// The Swedish ed. 6 method A1 is read as IEC method A1.
        /// </summary>
        [Fact]
        public void SwedishEd6_MethodA1_GivesTheIecA1Value()
        {
            FindIz(DesignBasisEnum.SS4241424_ED6, RefInstMethodsEnum.SE_A1);
            Assert.Equal(19.5, IzObjectStatic.GetIzForCrossSectionalArea(2.5));
        }

        /// <summary>
        /// The Finnish SFS 600 offers FI_D2 (cables direct in ground) as its only D method; it reads
        /// the D2 table: 2.5 mm² gets the D2 value, not no area at all.
        /// </summary>
        [Fact]
        public void Sfs600_MethodFiD2_GivesTheD2Values()
        {
            FindIz(DesignBasisEnum.NEK400_2018, RefInstMethodsEnum.D2);
            double d2 = IzObjectStatic.GetIzForCrossSectionalArea(2.5);
            FindIz(DesignBasisEnum.SFS600_2007, RefInstMethodsEnum.FI_D2);
            Assert.True(d2 > 0);
            Assert.Equal(d2, IzObjectStatic.GetIzForCrossSectionalArea(2.5));
        }

        /// <summary>
        /// DS/IEC 60364-5-52 table A3 (XLPE, copper), fourth method column: 4 mm² carries 35 A and
        /// 6 mm² 44 A; the same correction factors scale both.
        /// </summary>
        [Fact]
        public void Dk52A_XlpeCopperMethod4_GivesTheTableValueFor4mm2()
        {
            var circuit = new CircuitLayingConfiguration { DesignBasis = DesignBasisEnum.DK_IEC60364_52A, WiringCode1 = RefInstMethodsEnum.DK_52A4 };
            var cable = new CableLayingConfiguration { InsulationMaterial = InsulationMaterialEnum.XLPE };
            var load = new LoadLayingConfiguration { NumberOfLiveConductors = 2, MaxCableLoading = 1.0 };
            IzObjectStatic.FindIz(circuit, cable, load, new ProtectiveDeviceLayingConfiguration());
            Assert.Equal(35.0 / 44.0, IzObjectStatic.GetIzForCrossSectionalArea(4) / IzObjectStatic.GetIzForCrossSectionalArea(6), 2);
        }

        /// <summary>
        /// IEC 60364-5-52 method D1, XLPE, aluminium, two loaded conductors: 240 mm² carries 307 A
        /// and 300 mm² 346 A.
        /// </summary>
        [Fact]
        public void Nek400_D1XlpeAluminiumTwoLoadedConductors_300mm2CarriesMoreThan240mm2()
        {
            var circuit = new CircuitLayingConfiguration { DesignBasis = DesignBasisEnum.NEK400_2018, WiringCode1 = RefInstMethodsEnum.D1 };
            var cable = new CableLayingConfiguration { InsulationMaterial = InsulationMaterialEnum.XLPE, ConductorMaterial = ConductorMaterialEnum.AL };
            var load = new LoadLayingConfiguration { NumberOfLiveConductors = 2, MaxCableLoading = 1.0 };
            IzObjectStatic.FindIz(circuit, cable, load, new ProtectiveDeviceLayingConfiguration());
            Assert.Equal(346.0 / 307.0, IzObjectStatic.GetIzForCrossSectionalArea(300) / IzObjectStatic.GetIzForCrossSectionalArea(240), 3);
        }

        /// <summary>
        /// A British method offers protective conductor sizes only, from the smallest allowed
        /// one: 95 mm² line conductors allow 50 mm² and up.
        /// </summary>
        [Fact]
        public void BritishMethod_OffersOnlySizesFromTheSmallestAllowed()
        {
            var sizes = WiringCodes.ListOfWiringCode8Enums(RefInstMethodsEnum.BS_C, WiringCode7Enum.BS_Armour_ExternalPEOnly, 95);
            Assert.Equal(WiringCode8Enum.BS_Csa_50, sizes[0]);
            Assert.Equal(WiringCode8Enum.BS_Csa_50, RefInstMethodsEnum.BS_C.DefaultWiringCode8(WiringCode7Enum.BS_Armour_ExternalPEOnly, 95));
        }

        [Fact]
        public void DesignBasisWithoutTables_IsRefused()
        {
            Assert.Throws<NotImplementedException>(() => FindIz((DesignBasisEnum)999, RefInstMethodsEnum.A1));
        }

        /// <summary>
        /// Trefoil and flat apply to single-core mineral cables only; a multicore cable gets no
        /// wiring code 3 under method C.
        /// </summary>
        [Fact]
        public void MethodC_MulticoreMineralCable_HasNoTrefoilOrFlatChoice()
        {
            Assert.Empty(WiringCodes.ListOfWiringCode3Enums(RefInstMethodsEnum.C, 3, CableKindEnum.MultiCore, InsulationMaterialEnum.MI_PVC));
            Assert.Equal(2, WiringCodes.ListOfWiringCode3Enums(RefInstMethodsEnum.C, 3, CableKindEnum.SingleCore, InsulationMaterialEnum.MI_PVC).Count);
        }

        /// <summary>
        /// A Swedish method is not legal under NEK 400 (index -1); that index turned back is no method.
        /// </summary>
        [Fact]
        public void MethodNotLegalForTheDesignBasis_IndexTurnedBack_IsNotRelevant()
        {
            int index = RefInstMethodsEnum.SE_D2.ToIndex(DesignBasisEnum.NEK400_2018);
            Assert.Equal(-1, index);
            Assert.Equal(RefInstMethodsEnum.NotRelevant, index.ToRefInstMethodsEnum(DesignBasisEnum.NEK400_2018));
        }

        /// <summary>
        /// An old NEK 400 file with method D (old index 5) keeps its code 3, the soil's thermal
        /// resistivity: old code 1 is 1.5 K·m/W.
        /// </summary>
        [Fact]
        public void OldNek400MethodD_KeepsItsThermalResistivity()
        {
            var laying = new CircuitLayingConfiguration { DesignBasis = DesignBasisEnum.NEK400_2010 };
            laying.ConvertToNewStructure(5, 0, 1, 0, 0, 0, 0, 0, 0, CableKindEnum.MultiCore, InsulationMaterialEnum.PVC, true, false, 2.5, 3, 4);
            Assert.Equal(WiringCode3Enum.ThermalResistivity_15, laying.WiringCode3);
        }

        /// <summary>
        /// A Swedish ed. 6 circuit laid by method D1 (in conduits in ground), moved to SS 436 40 00:2003 as the circuit
        /// window sets its design basis, becomes method D with code 5 "in conduits".
        /// </summary>
        [Fact]
        public void SwedishEd6MethodD1_MovedToSs4364000Of2003_IsMethodDInConduits()
        {
            var load = new global::MelmeVik.CircuitFixedLoad();
            var circuit = new global::MelmeVik.FebCircuit { FirstConnectedElement = load };
            var cable = new global::MelmeVik.CircuitCable();
            circuit.InsertDeviceUpstreamOfDevice(cable, load);
            circuit.DesignBasis = DesignBasisEnum.SS4241424_ED6;
            cable.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.SE_D1;

            circuit.DesignBasis = DesignBasisEnum.SS4364000_2003;
            Assert.Equal(RefInstMethodsEnum.D, cable.LayingConfiguration.WiringCode1);
            Assert.Equal(WiringCode5Enum.InConduits, cable.LayingConfiguration.WiringCode5);
        }
    }
}
