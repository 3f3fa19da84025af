/*
 * Reads generator, cable, protective-device, distribution-board and busbar-trunking records from a
 * binary plant file into model objects that the caller has already created. Each method reads
 * fields in a fixed order that depends on the file version. Values the model no longer keeps are
 * still read into unused locals so that later reads line up with the stream. Once the raw values
 * are read, the code remaps old codes onto current settings and resolves catalogue items in the
 * plant's overview lists, falling back to the type databases. Found items are then registered with
 * lengths or counts. The board reader reads its own circuits, and the busbar reader first runs the
 * whole board reader, then adjusts earthing and conductor settings from the circuits just read.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SelteVel;
using FebUtil.Entities;
using FebUtil.Operations;
using Version = System.Version;

namespace MelmeVik
{
    public partial class PlantFileBinaryReader
    {
        private void ReadGeneratorFromBinaryFile(FebBinaryReader reader, CircuitGenerator generator, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            // A fresh UserGenerator is attached before any field is read, because the catalogue
            // details filled in at the end of this method are written onto it.
            generator.Generator = new UserGenerator();
            generator.Sn = 0;

            // The shared component fields come first in the stream, so this call must run before
            // the generator-specific singles below, or every reactance would be read from the
            // wrong offset.
            ReadFebCmpFromBinaryFile(reader, generator, parentDistributor, fileVersion, febPlant, ref circSpd);
            generator.XdSubTransient = reader.ReadSingle();
            generator.XdTransient = reader.ReadSingle();
            generator.Xd = reader.ReadSingle();
            generator.Ra = reader.ReadSingle();
            generator.TdSubTransient = reader.ReadSingle();
            generator.TdTransient = reader.ReadSingle();
            // Files older than 5.3.63 carry one extra single at this point; it is read and dropped
            // only to advance the stream.
            if (fileVersion < new Version("5.3.63"))
            {
                var readYgfad = reader.ReadSingle();
            }

            generator.X0 = reader.ReadSingle();

            // Only files newer than 5.3.58 carry X2; older files leave X2 at whatever value the
            // generator object already holds.
            if (fileVersion > new Version("5.3.58"))
            {
                generator.X2 = reader.ReadSingle();
            }

            // Files newer than 5.3.86 store three regulator values, where the second one is used
            // as the start time. For example, an end current of 120 followed by a second value of
            // 0 gives an end current of 0, a start time of 0 and then the third value as end time.
            if (fileVersion > new Version("5.3.86"))
            {
                generator.VoltageRegulatorEndCurrent = reader.ReadSingle();
                var loadType = reader.ReadSingle();

                if (loadType <= 0)
                {
                    generator.VoltageRegulatorEndCurrent = 0;
                }

                generator.VoltageRegulatorStartTime = loadType;
                generator.VoltageRegulatorEndTime = reader.ReadSingle();
            }
            else
            {
                // Older files have no regulator block, so all three regulator values are zeroed
                // and no bytes are consumed.
                generator.VoltageRegulatorEndCurrent = 0;
                generator.VoltageRegulatorStartTime = 0;
                generator.VoltageRegulatorEndTime = 0;
            }

            // Two strings, a date and a byte are present only for generators that hang under a
            // distributor; they are skipped so that the next record starts at the right place.
            if (parentDistributor != null)
            {
                var placeHolder2 = reader.MfcStringRead();
                var placeHolder3 = reader.MfcStringRead();
                var placeHolder4 = reader.MfcOleDateTimeRead();
                var placeHolder5 = reader.ReadByte();
            }

            // When the generator has no parent distributor, this stays null.
            generator.DbConnectedTo = parentDistributor;

            // A new catalogue entry is built for the generator, using a new identifier, the
            // current time and the license number as manufacturer.
            generator.Generator.Guid = FebGuid.CreateIfcGuid(null);
            generator.Generator.LastModified = DateTime.Now;
            generator.Generator.GeneratorManufacturer = FebLicenseInfo.LicenseNumber;
            // The list count is taken before the entry is added on the last line, so names run in
            // sequence. For example, with two generators already listed, this one becomes "Gen_3".
            generator.Generator.GeneratorTypeDesignation = "Gen_" + (febPlant.OverviewLists.ListOfGenerators.Count + 1);
            // The rated values are copied from the generator's Sn, Pn and Un as they stand after
            // the reads above, narrowed to float.
            generator.Generator.RatedTotalPower = (float) generator.Sn;
            generator.Generator.RatedPower = (float) generator.Pn;
            generator.Generator.RatedVoltage = (float) generator.Un;
            febPlant.OverviewLists.AddGeneratorApplied(generator.Generator);
        }

        private void ReadCircuitCableFromBinaryFile(FebBinaryReader reader, CircuitDistributor parentDistributor, FebCircuit circuit, CircuitCable circCable, int noOfDesignConductors, Version fileVersion, FebDokPlant febPlant, int noOfLengths)
        {
            // These laying inputs default to 0 so that files older than 2.0.21, which lack the
            // block read below, still pass defined values to ConvertToNewStructure at the end.
            int installationMethodFromCalculationSheet = 0, heatDissipationProtection = 0, firmupstreamCableJoints = 0, firmDownstreamCableJoints = 0, relianceOnDevice = 0, relianceOnMark = 0, groupingMethod = 0, noOfCircuitsGroupWith = 0;

            circCable.FebPlant = febPlant;
            circCable.ReferenceDesignation = reader.MfcStringRead();
            if (fileVersion > new Version("4.0.15"))
            {
                circCable.Guid = reader.MfcStringRead();
            }

            var installationMethodSelectedInCircuit = reader.MfcIntRead();

            // NEK400 installation-method codes of 11 and above in files older than 5.2.71 are
            // shifted by three; for example, 11 becomes 14, while 10 is left unchanged.
            if (fileVersion < new Version("5.2.71"))
            {
                if (circCable.DesignBasis.IsNEK400() && installationMethodSelectedInCircuit >= 11)
                {
                    installationMethodSelectedInCircuit += 3;
                }
            }

            // This value is named joining lengths, but for old FEB91 files it is reassigned in the
            // swap below.
            var noOfJoiningLengths = reader.MfcIntRead();
            if (fileVersion > new Version("2.0.21"))
            {
                installationMethodFromCalculationSheet = reader.MfcIntRead();
                heatDissipationProtection = reader.MfcIntRead();
                firmupstreamCableJoints = reader.MfcIntRead();
                firmDownstreamCableJoints = reader.MfcIntRead();
                relianceOnDevice = reader.MfcIntRead();
                relianceOnMark = reader.MfcIntRead();
                groupingMethod = reader.MfcIntRead();
            }

            circCable.LayingConfiguration.AmbientTemperature = reader.ReadSingle();

            circCable.LayingConfiguration.UserCorrectionFactor = reader.ReadSingle();
            circCable.Length = reader.ReadSingle();
            circCable.NoOfParallelFeeders = reader.MfcIntRead();
            // Feeder counts above 12 are reset to 1; for example, 20 becomes 1, while 12 is kept.
            // Zero or negative counts are not checked here.
            if (circCable.NoOfParallelFeeders > 12)
            {
                circCable.NoOfParallelFeeders = 1;
            }

            // Only files older than 5.2.69 store a separate group count at this position.
            if (fileVersion < new Version("5.2.69"))
            {
                noOfCircuitsGroupWith = reader.MfcIntRead();
            }

            if (circCable.DesignBasis == DesignBasisEnum.FEB91)
            {
                if (fileVersion < new Version("5.2.69"))
                {
                    // swap round because I always saw Nec Cables with insulatio methods,but, always saw Style III ELV Cables with Grouping Methods
                    installationMethodFromCalculationSheet = noOfJoiningLengths;
                    noOfJoiningLengths = noOfCircuitsGroupWith;
                }

                // now clean up the data
                switch (installationMethodSelectedInCircuit)
                {
                    case 2: // spare & reserve feeders
                        // Each of these installation methods clamps the calculation-sheet value
                        // to the range 0 to 1.
                        installationMethodFromCalculationSheet = Math.Max(0, Math.Min(1, installationMethodFromCalculationSheet));
                        break;
                    case 5:
                    case 6:
                        installationMethodFromCalculationSheet = Math.Max(0, Math.Min(1, installationMethodFromCalculationSheet));
                        break;
                    case 12:
                        // Trace of the clamp: a value of 7 gives Min(1, 7) = 1 and then Max(0, 1)
                        // = 1, while -3 gives Max(0, -3) = 0. Codes other than 2, 5, 6 and 12 keep
                        // the value unchanged.
                        installationMethodFromCalculationSheet = Math.Max(0, Math.Min(1, installationMethodFromCalculationSheet));
                        break;
                }
            }

            // Negative joining counts, which can come from the swap above, are raised to 0.
            noOfJoiningLengths = Math.Max(0, noOfJoiningLengths);

            // Files older than 2.0.06 repeat the parallel-feeder count here; it is read only to
            // keep the stream aligned.
            if (fileVersion < new Version("2.0.06"))
            {
                var noOfParallelFeeders = reader.MfcIntRead();
            }

            var cableCategoryUsed = "";
            // When files newer than 5.0.30 hold a blank cable name, or older files have a
            // category, the name falls back to "Standard". Older files with a blank category get
            // an empty name instead.
            var cableNameUsed = "Standard";
            var dbReferenceUsed = "";
            var cableReferenceUsed = "";

            var cableMakeUsedString = reader.MfcStringRead();
            cableCategoryUsed = reader.MfcStringRead();

            if (fileVersion > new Version("5.0.30"))
            {
                cableNameUsed = reader.MfcStringRead();
                if (string.IsNullOrWhiteSpace(cableNameUsed))
                {
                    cableNameUsed = "Standard";
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(cableCategoryUsed))
                {
                    cableNameUsed = "";
                }
            }

            // Files older than 2.0.06 carry two strings and a single here; all three are consumed
            // and ignored.
            if (fileVersion < new Version("2.0.06"))
            {
                reader.MfcStringRead(); // cablesizereductionfactor
                reader.MfcStringRead(); //cableProtectedAgainstShortCircuitMethodUsed
                var max4SizeReductionFactor = reader.ReadSingle();
            }

            dbReferenceUsed = reader.MfcStringRead();
            cableReferenceUsed = reader.MfcStringRead();

            // A FEB91 cable using installation method 9 that has both database and cable
            // references takes the start board's design basis. This runs before the NEK400 and DK
            // remapping below, so that remapping follows the new basis.
            if (!string.IsNullOrWhiteSpace(dbReferenceUsed) && !string.IsNullOrWhiteSpace(cableReferenceUsed) && circCable.DesignBasis == DesignBasisEnum.FEB91 && installationMethodSelectedInCircuit == 9)
            {
                circCable.DesignBasis = febPlant.StartDistributionBoard.DesignBasis;
            }

            // Files older than 2.0.06 end the cable block with two singles, two ints and 26
            // cross-section singles; all of them are skipped.
            if (fileVersion < new Version("2.0.06"))
            {
                var readCec34 = reader.ReadSingle();
                var readCec37 = reader.ReadSingle();

                var cableTypeToUse = reader.MfcIntRead();
                var cableArmourCategory = reader.MfcIntRead();
                for (int tempLoop = 0; tempLoop < 26; tempLoop++)
                {
                    var placeHolderCsas = reader.ReadSingle();
                }
            }

            // These defaults reach ConvertToNewStructure unchanged when no cable catalogue entry
            // is found: no kind or insulation, no PE conductor or armour, a cross-section of 0 and
            // 3 live conductors.
            CableKindEnum? cableKind = null;
            InsulationMaterialEnum? insulationMaterial = null;
            bool hasPe = false;
            bool hasArmour = false;
            double lineCsa = 0;
            int noOfLiveConductors = 3;

            // Only files of exactly version 2.2.03 hold these three extra fields.
            if (fileVersion == new Version("2.2.03"))
            {
                var csaUsed = reader.MfcIntRead();
                var savedUkA = reader.MfcIntRead();
                var savedFactK = reader.ReadSingle();
            }

            if (circCable.DesignBasis.IsNEK400())
            {
                if (fileVersion < new Version("3.0.75"))
                {
                    if (installationMethodSelectedInCircuit > 8)
                    {
                        // The NEK400 codes above 8 in files older than 3.0.75 are mirrored around
                        // 19. For example, 9 becomes 10, 10 becomes 9 and 18 becomes 1.
                        installationMethodSelectedInCircuit = 19 - installationMethodSelectedInCircuit;
                    }
                }
            }
            else if (circCable.DesignBasis == DesignBasisEnum.DK_IEC60364 || circCable.DesignBasis == DesignBasisEnum.DK_REG_2017)
            {
                // Both DK fixups can apply to the same file. For example, in a 2.0.25 file a code
                // of 10 drops to 9 and is then raised back to 10, whereas a code of 9 drops to 8
                // and stays there because it is no longer above 8.
                if (fileVersion < new Version("2.0.30"))
                {
                    if (installationMethodSelectedInCircuit > 1) // fixup from 2.0.25
                    {
                        installationMethodSelectedInCircuit--;
                    }
                }

                if (fileVersion < new Version("3.4.01"))
                {
                    // Enclosed in box would not be transferred correctly
                    if (installationMethodSelectedInCircuit > 8)
                    {
                        installationMethodSelectedInCircuit++;
                    }
                }
            }

            noOfLiveConductors = 3;

            // The remapped method code decides whether the record is treated as a busbar or as a
            // cable. That is why this check comes after every installation-method correction
            // above.
            if (IzCommonClass.ConvertToNewRefInstMethodEnum(installationMethodSelectedInCircuit, circCable.DesignBasis) == _IzObj.GetBusbarLayingMethodCode(circCable.DesignBasis))
            {
                // is really a busbar
                noOfJoiningLengths = Math.Max(0, Math.Min(2, noOfJoiningLengths));
                // The lookup goes to the plant's overview lists first and falls back to the type
                // databases. A found item is then registered with the cable length, and the object
                // returned by that registration replaces the reference.
                circCable.CableBts = febPlant.OverviewLists.GetBtsAppliedObject(dbReferenceUsed, cableReferenceUsed);
                if (circCable.CableBts == null)
                {
                    // look for it in the Type dbs
                    circCable.CableBts = febPlant.FindBtsApplied(dbReferenceUsed, cableReferenceUsed);
                }

                if (circCable.CableBts != null)
                {
                    circCable.CableBts = febPlant.OverviewLists.AddBtsApplied((BtsApplied) circCable.CableBts, circCable.Length);
                }
            }
            else
            {
                // is really a cable
                circCable.CableBts = febPlant.OverviewLists.GetCableAppliedObject(cableNameUsed, cableCategoryUsed);
                if (circCable.CableBts == null)
                {
                    // look for it in the Type dbs
                    circCable.CableBts = febPlant.FindCableApplied(cableNameUsed, cableCategoryUsed);
                }

                if (circCable.CableBts != null)
                {
                    // add it to the db overview lists
                    circCable.CableBts = febPlant.OverviewLists.AddCableApplied((CableApplied) circCable.CableBts, circCable.Length, circCable.NoOfParallelFeeders);
                    // uppdate cable info in here, for use in cablBinaryReader.
                    cableKind = ((CableApplied) circCable.CableBts).CableUsed.CableKind;
                    insulationMaterial = ((CableApplied) circCable.CableBts).CableUsed.InsulationMaterial;
                    hasPe = ((CableApplied) circCable.CableBts).CableUsed.PEConductorCsa > 0;
                    hasArmour = ((CableApplied) circCable.CableBts).CableUsed.CableArmourArea > 0;
                    lineCsa = ((CableApplied) circCable.CableBts).CableUsed.LineConductorCsa;
                    noOfLiveConductors = ((CableApplied) circCable.CableBts).CableUsed.NoOfLiveConductors;
                }
            }

            // transfer laying configuration data here
            circCable.LayingConfiguration.ConvertToNewStructure(installationMethodSelectedInCircuit, noOfJoiningLengths, installationMethodFromCalculationSheet, heatDissipationProtection, firmupstreamCableJoints, firmDownstreamCableJoints, relianceOnDevice, relianceOnMark, groupingMethod, cableKind, insulationMaterial, hasPe, hasArmour, lineCsa, noOfLiveConductors, noOfDesignConductors);
        }

        private void ReadCircuitProtectiveDeviceFromBinaryFile(FebBinaryReader reader, CircuitDistributor parentDistributor, FebCircuit circuit, CircuitProtectiveDevice circProtDev, Version fileVersion, FebDokPlant febPlant)
        {
            // These lookup keys start empty or zero, so that values missing from older file
            // versions still reach the catalogue lookup as defined values.
            var protectiveDeviceNameUsed = "";
            var protectiveDeviceCategoryUsed = "";
            var characteristicUsed = "";
            var dbReference = "";
            double protectiveDeviceRatedCurrent = 0;
            double protectiveDeviceRatedVoltage = 0;
            double protectiveDeviceBreakingCapacity = 0;

            circProtDev.FebPlant = febPlant;
            circProtDev.ReferenceDesignation = reader.MfcStringRead();
            if (fileVersion > new Version("4.0.15"))
            {
                circProtDev.Guid = reader.MfcStringRead();
            }

            // Files older than 4.0.00 hold a device-type string here; it is skipped.
            if (fileVersion < new Version("4.0.00"))
            {
                var placeDevType = reader.MfcStringRead();
            }

            protectiveDeviceNameUsed = reader.MfcStringRead();
            protectiveDeviceCategoryUsed = reader.MfcStringRead();
            dbReference = reader.MfcStringRead();
            protectiveDeviceRatedVoltage = reader.ReadSingle();
            // Breaking capacity is present only from 2.0.19; earlier files keep 0.
            if (fileVersion >= new Version("2.0.19"))
            {
                protectiveDeviceBreakingCapacity = reader.ReadSingle();
            }

            if (fileVersion >= new Version("4.0"))
            {
                protectiveDeviceRatedCurrent = reader.ReadSingle();
                characteristicUsed = reader.MfcStringRead();
                var placeHolder6 = reader.MfcStringRead();
                circProtDev.OperationalVoltage = reader.ReadSingle();
            }
            else
            {
                // Pre-4.0 files store no rated current or characteristic. The category and
                // database reference are joined and used as both keys; for example, "A" and "B"
                // both become "A_B". The value read as rated voltage is used as rated current, and
                // the characteristic is set to "B".
                protectiveDeviceCategoryUsed = protectiveDeviceCategoryUsed + "_" + dbReference;
                dbReference = protectiveDeviceCategoryUsed;
                protectiveDeviceRatedCurrent = protectiveDeviceRatedVoltage;
                characteristicUsed = "B";
            }

            circProtDev.ThermalSetValueMax = reader.ReadSingle();
            circProtDev.InstantaneousSetValueMax = reader.ReadSingle();
            circProtDev.InstantaneousTimeDelayMax = reader.ReadSingle();
            // Files before 2.0.16 store no minimum settings, so the minimums are set to the
            // maximums just read.
            if (fileVersion >= new Version("2.0.16"))
            {
                circProtDev.ThermalSetValueMin = reader.ReadSingle();
                circProtDev.InstantaneousSetValueMin = reader.ReadSingle();
            }
            else
            {
                circProtDev.ThermalSetValueMin = circProtDev.ThermalSetValueMax;
                circProtDev.InstantaneousSetValueMin = circProtDev.InstantaneousSetValueMax;
            }

            circProtDev.ThermalSetValue = reader.ReadSingle();
            circProtDev.InstantaneousSetValue = reader.ReadSingle();
            circProtDev.InstantaneousTimeDelay = reader.ReadSingle();
            if (fileVersion >= new Version("2.0.13"))
            {
                circProtDev.GtinNumber = reader.MfcStringRead();
            }

            if (fileVersion > new Version("4.0.03"))
            {
                circProtDev.ManufacturerArticleNumber = reader.MfcStringRead();
            }

            if (fileVersion >= new Version("4.0.00"))
            {
                circProtDev.ShortTimeSetValueMax = reader.ReadSingle();
                circProtDev.ShortTimeSetValueMin = reader.ReadSingle();
                circProtDev.ShortTimeSetValue = reader.ReadSingle();
                circProtDev.ThermalTimeDelayMax = reader.ReadSingle();
                circProtDev.ThermalTimeDelayMin = reader.ReadSingle();
                circProtDev.ThermalTimeDelay = reader.ReadSingle();
                circProtDev.ShortTimeTimeDelayMax = reader.ReadSingle();
                circProtDev.ShortTimeTimeDelayMin = reader.ReadSingle();
                circProtDev.ShortTimeTimeDelay = reader.ReadSingle();
                circProtDev.ShortTimeI2tTimeDelayMax = reader.ReadSingle();
                circProtDev.ShortTimeI2tTimeDelayMin = reader.ReadSingle();
                circProtDev.ShortTimeI2tTimeDelay = reader.ReadSingle();
                circProtDev.InstantaneousTimeDelayMax = reader.ReadSingle();
                circProtDev.InstantaneousTimeDelayMin = reader.ReadSingle();
                circProtDev.LFunctionApplied = reader.MfcBoolRead();
                circProtDev.SFunctionApplied = reader.MfcBoolRead();
                circProtDev.SI2tFunctionApplied = reader.MfcBoolRead();
                circProtDev.IFunctionApplied = reader.MfcBoolRead();
            }

            // The device is matched on all seven keys. When nothing matches, ProtectiveDeviceUsed
            // stays null and all adjustments below are skipped.
            circProtDev.ProtectiveDeviceUsed = febPlant.OverviewLists.GetProtectiveDeviceAppliedObject(protectiveDeviceNameUsed, protectiveDeviceCategoryUsed, protectiveDeviceRatedCurrent, characteristicUsed, protectiveDeviceRatedVoltage, protectiveDeviceBreakingCapacity, dbReference);

            if (circProtDev.ProtectiveDeviceUsed != null)
            {
                if (circProtDev.ProtectiveDeviceUsed.TrippingClass.IsThermal())
                {
                    circProtDev.SFunctionApplied = false;
                    circProtDev.SI2tFunctionApplied = false;
                    circProtDev.IFunctionApplied = false;
                }
                else if (circProtDev.ProtectiveDeviceUsed.TrippingClass.IsElectronic())
                {
                    if (!circProtDev.ProtectiveDeviceUsed.TrippingUnit.Scurve)
                    {
                        circProtDev.SFunctionApplied = false;
                        circProtDev.SI2tFunctionApplied = false;
                    }

                    if (!circProtDev.ProtectiveDeviceUsed.TrippingUnit.Icurve)
                    {
                        circProtDev.IFunctionApplied = false;
                    }
                }

                circProtDev.CheckSIseparate();

                // The instantaneous settings are rescaled only for adjustable devices. This covers
                // files before 4.0, and newer files whose set value is at most 1 while the plant's
                // creation year is below the year in the condition. In the second case the
                // creation date must have a value.
                if (circProtDev.ProtectiveDeviceUsed.IsInstantaneousAdjustable(circProtDev.IFunctionApplied))
                {
                    // to adapt old setting calculations to new style: I set value is 5 times the thermal set value : older data is less than 5 times
                    if ((fileVersion < new Version("4.0")) || (circProtDev.InstantaneousSetValue <= 1 && febPlant.PlantMetadata.CreatedDateTime.Value.Year < 2007))
                    {
                        // older data : must * 5
                        if (!circProtDev.ProtectiveDeviceUsed.TrippingClass.IsElectronic())
                        {
                            // The maximum, minimum and current settings are all multiplied by the
                            // same I5 factor. For example, a setting of 0.8 becomes 0.8 times I5.
                            // Electronic devices are left unchanged.
                            circProtDev.InstantaneousSetValueMax *= circProtDev.ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5;
                            circProtDev.InstantaneousSetValueMin *= circProtDev.ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5;
                            circProtDev.InstantaneousSetValue *= circProtDev.ProtectiveDeviceUsed.TrippingUnit.ThermalMagnetic.I5;
                        }
                    }
                }
            }
        }

        private void ReadDistributionBoardFromBinaryFile(FebBinaryReader reader, CircuitDistributor distributor, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            // The common component fields are read first, which keeps the stream order shared with
            // the other readers.
            ReadFebCmpFromBinaryFile(reader, distributor, parentDistributor, fileVersion, febPlant, ref circSpd);

            // The stored earthing value is always read, even when it is overridden below. For
            // files older than 3.1.11, a start board with an IT, TT or DC arrangement replaces it
            // with that arrangement.
            var earthingArrangementOriginal = reader.MfcIntRead();
            if (fileVersion < new Version("3.1.11"))
            {
                if (febPlant.StartDistributionBoard.EarthingArrangement.IsIT())
                {
                    distributor.EarthingArrangementOriginal = EarthingArrangementEnum.IT;
                }
                else if (febPlant.StartDistributionBoard.EarthingArrangement.IsTT())
                {
                    distributor.EarthingArrangementOriginal = EarthingArrangementEnum.TT;
                }
                else if (febPlant.StartDistributionBoard.EarthingArrangement.IsDC())
                {
                    distributor.EarthingArrangementOriginal = EarthingArrangementEnum.DC;
                }
                else
                {
                    distributor.EarthingArrangementOriginal = (EarthingArrangementEnum) earthingArrangementOriginal;
                }
            }
            else
            {
                distributor.EarthingArrangementOriginal = (EarthingArrangementEnum) earthingArrangementOriginal;
            }

            // Files newer than 4.0.15 hold a usage int for every distributor, but only junction
            // boxes keep it.
            if (fileVersion > new Version("4.0.15"))
            {
                if (distributor is JunctionBox)
                {
                    ((JunctionBox) distributor).JunctionBoxUsage = (JunctionBoxLoadTypeEnum) reader.MfcIntRead();
                }
                else
                {
                    var junctionBoxUsageUnwanted = reader.MfcIntRead();
                }
            }

            if (fileVersion < new Version("2.0.07"))
            {
                distributor.EarthElectrode = (EarthElectrodeEnum) reader.MfcIntRead();
            }

            distributor.AmbientTemperature = reader.ReadSingle();
            // The operation mode defaults to Skilled. Files newer than 5.0.54 store the mode as an
            // int. Files from 4.0.00 onward store a bool, which is read here to advance the
            // stream.
            distributor.DistributionBoardOperation = DistributionBoardOperationEnum.Skilled;
            if (fileVersion > new Version("5.0.54"))
            {
                distributor.DistributionBoardOperation = (DistributionBoardOperationEnum) reader.MfcIntRead();
            }
            else if (fileVersion >= new Version("4.0.00"))
            {
                if (reader.MfcBoolRead())
                {
                    distributor.DistributionBoardOperation = DistributionBoardOperationEnum.Skilled;
                }
            }

            if (fileVersion > new Version("5.2.65"))
            {
                distributor.IncomingCircuitId = reader.MfcStringRead();
            }

            // These are 11 singles, plus one more in files older than 2.2.0 and an Int32 in files
            // older than 5.2.76. All of them are consumed and discarded.
            var placeHolderS1 = 0.0;
            for (int temploop = 0; temploop < 11; temploop++)
            {
                placeHolderS1 = reader.ReadSingle();
            }

            if (fileVersion < new Version("2.2.0"))
            {
                placeHolderS1 = reader.ReadSingle();
            }

            if (fileVersion < new Version("5.2.76"))
            {
                var placeholder = reader.ReadInt32();
            }

            // From 2.0.02 an optional block of 21 fields follows: 6 ints, 5 strings, a single, 7
            // ints and 3 strings. Its presence is stored as a bool from 4.0.00; older files imply
            // it when the distributor is a DistributionBoard.
            if (fileVersion >= new Version("2.0.02"))
            {
                bool plotd373;
                if (fileVersion >= new Version("4.0.00"))
                {
                    plotd373 = reader.MfcBoolRead();
                }
                else
                {
                    plotd373 = distributor is DistributionBoard;
                }

                if (plotd373)
                {
                    for (int loop3 = 0; loop3 < 6; loop3++)
                    {
                        var placeHolder4 = reader.MfcIntRead();
                    }

                    for (int loop3 = 0; loop3 < 5; loop3++)
                    {
                        var placeHolder4 = reader.MfcStringRead();
                    }

                    var placeHolderD4 = reader.ReadSingle();
                    for (int loop3 = 0; loop3 < 7; loop3++)
                    {
                        var placeHolder4 = reader.MfcIntRead();
                    }

                    for (int loop3 = 0; loop3 < 3; loop3++)
                    {
                        var placeHolder3 = reader.MfcStringRead();
                    }
                }
            }

            // Files newer than 4.0.12 store a count of check reports, while files from 4.0.00
            // onward store at most one report behind a bool. Reports are always read to keep the
            // stream aligned, but junction boxes do not keep them. Reports from other distributors
            // are added to both the distributor and the plant lists.
            if (fileVersion > new Version("4.0.12"))
            {
                var noOfCheckReportsInDist = reader.ReadInt32();
                for (int loopCheckReportsInDistToRead = 0; loopCheckReportsInDistToRead < noOfCheckReportsInDist; loopCheckReportsInDistToRead++)
                {
                    var checkReportInstance = new CheckReportInstance();
                    ReadCheckReportInstanceFromBinaryFile(reader, checkReportInstance, fileVersion, febPlant);
                    if (!(distributor is JunctionBox))
                    {
                        distributor.CheckReportsInDistributor.Add(checkReportInstance);
                        febPlant.CheckReportsInPlant.Add(checkReportInstance);
                    }
                }
            }
            else if (fileVersion >= new Version("4.0.00"))
            {
                if (reader.MfcBoolRead())
                {
                    var checkReportInstance = new CheckReportInstance();
                    ReadCheckReportInstanceFromBinaryFile(reader, checkReportInstance, fileVersion, febPlant);
                    if (!(distributor is JunctionBox))
                    {
                        distributor.CheckReportsInDistributor.Add(checkReportInstance);
                        febPlant.CheckReportsInPlant.Add(checkReportInstance);
                    }
                }
            }

            // Each circuit is linked to the plant and to this distributor before its record is
            // read, and is added to DbCircuits only after the read completes.
            var noOfCircsInDist = reader.ReadInt32();
            for (int loopCircsInEnclosure = 0; loopCircsInEnclosure < noOfCircsInDist; loopCircsInEnclosure++)
            {
                var circuit = new FebCircuit();
                circuit.FebPlant = febPlant;
                circuit.FedFrom = distributor;
                ReadCircuitFromBinaryFile(reader, circuit, distributor, fileVersion, febPlant);

                distributor.DbCircuits.Add(circuit);

                // A link from branch node to branch node gets no device. Under a junction box, a
                // circuit to another junction box gets no device either, and in files before
                // 3.2.50 every circuit gets no device.
                if (distributor is BranchNode && circuit.CircuitTerminator is BranchNode)
                {
                    circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                }

                if (distributor is JunctionBox)
                {
                    if (circuit.CircuitTerminator is JunctionBox)
                    {
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                    }
                    else if (fileVersion < new Version("3.2.50"))
                    {
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                    }
                }

                // In DC boards each terminated circuit is given 2 line conductors.
                if (distributor.EarthingArrangement.IsDC())
                {
                    if (circuit.CircuitTerminator != null)
                    {
                        circuit.CircuitTerminator.NoOfLineConductors = 2;
                    }
                }

                // This check runs after the no-device rules, so a branch-node circuit with a UPS
                // ends up as Combined even when the branch-to-branch rule matched first.
                if (distributor is BranchNode)
                {
                    if (circuit.UpsInCircuit != null)
                    {
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                    }
                }
            }

            // For files before 2.2.08 under a TN start board, a TN_S distributor with three line
            // conductors is given a neutral.
            if (fileVersion < new Version("2.2.08"))
            {
                if (febPlant.StartDistributionBoard.EarthingArrangement.IsTN())
                {
                    if (distributor.NoOfLineConductors == 3 && distributor.EarthingArrangement == EarthingArrangementEnum.TN_S)
                    {
                        distributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
                    }
                }
            }

            // In files before 5.3.07, a TN board with three lines and no neutral is checked
            // against its circuits, and the first circuit carrying a neutral decides the result. A
            // board with a parent becomes TN_C_S when the parent is TN_C_S and TN_S otherwise. A
            // top-level board becomes TN_C_S and also gains a neutral.
            if (fileVersion < new Version("5.3.07"))
            {
                // this was in 'earthingNetNuetral', 10 April 2023 : can alos do with setting the conductor number
                if (distributor.EarthingArrangement.IsTN() && distributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                {
                    // search circuits to see if life conductor arrange  is withN
                    foreach (var oneCircuit in distributor.DbCircuits)
                    {
                        if (oneCircuit.LiveConductorArrangement.IsWithN())
                        {
                            if (parentDistributor != null)
                            {
                                if (parentDistributor.EarthingArrangement != EarthingArrangementEnum.TN_C_S)
                                {
                                    distributor.EarthingArrangementOriginal = EarthingArrangementEnum.TN_S;
                                }
                                else
                                {
                                    distributor.EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
                                }
                            }
                            else
                            {
                                distributor.EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
                                distributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
                            }

                            break;
                        }
                    }
                }
            }

            // In impedance-earthed boards, any circuit with a neutral adds a neutral to a
            // line-only arrangement; for example, L1_L2 becomes L1_L2_N. Arrangements not listed
            // in the switch are left as they are.
            if (distributor.EarthingArrangement.IsImpNet())
            {
                foreach (var oneCircuit in distributor.DbCircuits)
                {
                    if (oneCircuit.LiveConductorArrangement.IsWithN())
                    {
                        switch (distributor.LiveConductorArrangement)
                        {
                            case LiveConductorArrangementEnum.L1_L2_L3:
                                distributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
                                break;
                            case LiveConductorArrangementEnum.L1_L2:
                                distributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_N;
                                break;
                            case LiveConductorArrangementEnum.L1_L3:
                                distributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L3_N;
                                break;
                            case LiveConductorArrangementEnum.L2_L3:
                                distributor.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L2_L3_N;
                                break;
                        }
                    }
                }
            }
        }

        private void ReadCircuitBtsFromBinaryFile(FebBinaryReader reader, CircuitBusbarTrunking circuitBts, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant, ref CircuitSPD circSpd)
        {
            // A busbar trunking is stored as a full distribution-board record, including its
            // circuits, followed by its own fields. Because the board read comes first, the
            // circuit-based fixes below can inspect DbCircuits.
            ReadDistributionBoardFromBinaryFile(reader, circuitBts, parentDistributor, fileVersion, febPlant, ref circSpd);

            // These two strings are used later as the busbar catalogue keys, not as device keys.
            var protectiveDeviceNameUsed = reader.MfcStringRead();
            var protectiveDeviceCategoryUsed = reader.MfcStringRead();
            circuitBts.Length = reader.ReadSingle();

            int noOfTaps = reader.MfcIntRead();

            // Each stored tap distance is appended in file order to whatever TapOffDistance
            // already holds.
            for (int tapLoop = 0; tapLoop < noOfTaps; tapLoop++)
            {
                double oneTap = reader.ReadSingle();
                circuitBts.TapOffDistance.Add(oneTap);
            }

            // Files newer than 5.1.50 add a left length and an end-point feeding flag. Files
            // between 5.1.50 and 5.1.70 also carry eight singles that are skipped.
            if (fileVersion > new Version("5.1.50"))
            {
                circuitBts.LengthToLeft = reader.ReadSingle();
                circuitBts.EndPointFeeding = reader.MfcBoolRead();
                if (fileVersion < new Version("5.1.70"))
                {
                    for (int tempLoopF = 0; tempLoopF < 8; tempLoopF++)
                    {
                        var placeHolder = reader.ReadSingle();
                    }
                }
            }

            // In files before 5.3.07, a TN_S busbar becomes TN_C_S. A three-line-only busbar with
            // any neutral-carrying circuit gains a neutral and is also set to TN_C_S; the first
            // match is enough to decide.
            if (fileVersion < new Version("5.3.07"))
            {
                if (circuitBts.EarthingArrangement == EarthingArrangementEnum.TN_S)
                {
                    circuitBts.EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
                }

                if (circuitBts.LiveConductorArrangement.Is3LineOnly())
                {
                    for (int temploop = 0; temploop < circuitBts.DbCircuits.Count; temploop++)
                    {
                        if (circuitBts.DbCircuits[temploop].LiveConductorArrangement.IsWithN())
                        {
                            circuitBts.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
                            circuitBts.EarthingArrangementOriginal = EarthingArrangementEnum.TN_C_S;
                            break;
                        }
                    }
                }
            }

            // Circuits that end in a spare circuit lose their short-circuit protective device.
            foreach (var oneCircuit in circuitBts.DbCircuits)
            {
                if (oneCircuit.CircuitTerminator is CircuitSpareCircuit)
                {
                    oneCircuit.RemoveDeviceFromCircuit(oneCircuit.ShortCircuitCircuitProtectiveDevice);
                }
            }

            // transfer data to classes here
            circuitBts.BtsUsed = febPlant.OverviewLists.GetBtsAppliedObject(protectiveDeviceNameUsed, protectiveDeviceCategoryUsed);
            if (circuitBts.BtsUsed == null)
            {
                circuitBts.BtsUsed = febPlant.FindBtsApplied(protectiveDeviceNameUsed, protectiveDeviceCategoryUsed);
            }

            circuitBts.BtsUsed = febPlant.OverviewLists.AddBtsApplied(circuitBts.BtsUsed, circuitBts.Length);
        }
    }
}
