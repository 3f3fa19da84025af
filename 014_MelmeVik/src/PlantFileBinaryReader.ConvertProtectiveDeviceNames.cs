/*
 * Replaces the data of each protective device in a plant's overview list with a matching catalog
 * entry. For each device, a conversion row is found by manufacturer and breaker unit type. A
 * catalog device is then sought by that row's manufacturer, breaker type, size and performance
 * class, together with the device's rated current, RCD current and tripping unit pattern. This
 * search runs as a database criteria query when no device list is passed, or as a search of the
 * given list otherwise. Devices without a conversion row or a match are left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SelteVel;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;

namespace MelmeVik
{
	public partial class PlantFileBinaryReader
	{

		/// <summary>
		/// A null listOfPdConvertions loads all conversions from FebDa_tabases.FebTorletraReg. A
		/// null listOfPds switches each lookup to a database query. The plant's device objects are
		/// changed in place.
		/// </summary>
		public void ConvertProtectiveDeviceNamesTo40( FebDokPlant febPlant, bool convertToVersion5, List<IProtectiveDevice> listOfPds = null, 
			List<IProtectiveDeviceConversion> listOfPdConvertions = null )
		{
			string manufacturerToFind;
			bool isNewFormat = true;
			List<IProtectiveDeviceConversion> pdConversions;
			if (listOfPdConvertions == null)
			{
				pdConversions = FebDa_tabases.FebTorletraReg.ProtectiveDeviceConversions.FindAll();
			}
			else
			{
				pdConversions = listOfPdConvertions;
			}
			foreach ( ProtectiveDeviceAppliedCount PD in febPlant.OverviewLists.ListOfProtectiveDevices )
			{
				isNewFormat = true;
				if ( convertToVersion5 )
				{
					// With convertToVersion5 set, only devices from the four listed manufacturers
					// are converted; otherwise every device is.
					if ( PD.ProtectiveDeviceAppliedInstance.Manufacturer != "ABB_SACE" && PD.ProtectiveDeviceAppliedInstance.Manufacturer != "ABB_STOTZ" 
						&& PD.ProtectiveDeviceAppliedInstance.Manufacturer != "ABB__CMC" && PD.ProtectiveDeviceAppliedInstance.Manufacturer != "ABB" )
					{
						isNewFormat = false;
					}
				}
				// When isNewFormat is false, this device is skipped; the flag is set back to
				// true at the start of each device.
				if ( isNewFormat )
				{
					// Devices stored as KLØCKNER look up conversion rows under MOELLER.
					if ( PD.ProtectiveDeviceAppliedInstance.Manufacturer == "KLØCKNER" )
					{
						manufacturerToFind = "MOELLER";
					}
					else
					{
						manufacturerToFind = PD.ProtectiveDeviceAppliedInstance.Manufacturer;
					}
					try
					{
						// First throws InvalidOperationException when no row matches; the catch at
						// the end of this try leaves the device unchanged and moves on to the
						// next.
						var PDC = pdConversions.First(e => e.Manufacturer_3 == manufacturerToFind && e.TypeCurveDesignation_3 == PD.ProtectiveDeviceAppliedInstance.BreakerUnitType);
						if (listOfPds == null)
						{
							List<CriteriaBase<FE_ProtectiveDevice>> pdCriteriaList = new List<CriteriaBase<FE_ProtectiveDevice>>();
							pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, PDC.Manufacturer_4));
							pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitType, PDC.BreakerType_4));
							// A BreakerSize_4 of zero or less means the row gives no size, so the
							// device's RatedInProtection serves as the breaker rating. The list
							// search below uses the same rule.
							if (PDC.BreakerSize_4 > 0)
							{
								pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitRatedIn, PDC.BreakerSize_4));
							}
							else
							{
								pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitRatedIn, PD.ProtectiveDeviceAppliedInstance.RatedInProtection));
							}
							pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.PerformanceClass, PDC.BreakerCapacity_4));
							pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.RatedInProtection, PD.ProtectiveDeviceAppliedInstance.RatedInProtection));
							// InRCD is a criterion only when it is positive, so a device without
							// RCD current can match catalog entries with any InRCD.
							if (PD.ProtectiveDeviceAppliedInstance.InRCD > 0)
							{
								pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.InRCD, PD.ProtectiveDeviceAppliedInstance.InRCD));
							}
							if (!string.IsNullOrWhiteSpace(PDC.TrippingUnit_4))
							{
								// manufacturerToFind is reused here for the tripping unit text,
								// with each # replaced by the device's RatedInProtection formatted
								// by ToString(2). A pattern containing ... loses its last three
								// characters and becomes a begins-with match. For example, TU#...
								// with rated text R matches every type starting with TUR.
								manufacturerToFind = PDC.TrippingUnit_4.Replace("#", PD.ProtectiveDeviceAppliedInstance.RatedInProtection.ToString(2));
								if (manufacturerToFind.Contains("..."))
								{
									manufacturerToFind = manufacturerToFind.Remove(manufacturerToFind.Length - 3, 3);
									pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.BeginsWith(FE_ProtectiveDevice.TrippingUnitType, manufacturerToFind));
								}
								else
								{
									pdCriteriaList.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.TrippingUnitType, manufacturerToFind));
								}
							}
							try
							{
								// Only the first result is copied. An InvalidOperationException
								// from the query is swallowed, and the device stays unchanged.
								List<IProtectiveDevice> pdList = ((IReg)FebDa_tabases.FebTorletraReg).ProtectiveDevices.FullFindAll(CriteriaBase<FE_ProtectiveDevice>.And(pdCriteriaList.ToArray()));
								if (pdList.Count > 0)
								{
									PD.ProtectiveDeviceAppliedInstance.CopyDataFromProtectiveDevice(pdList[0]);
									PD.ProtectiveDeviceAppliedInstance.BreakerUnit = pdList[0].BreakerUnit;
									PD.ProtectiveDeviceAppliedInstance.TrippingUnit = pdList[0].TrippingUnit;
								}
							}
							catch (System.InvalidOperationException)
							{
							}
							// Skips the list search below, which needs listOfPds.
							continue;
						}
						// Repeats the database criteria with List.Find, which returns null rather
						// than throwing when nothing matches.
						string tu = null;
						if (!string.IsNullOrWhiteSpace(PDC.TrippingUnit_4))
						{
							tu = PDC.TrippingUnit_4.Replace("#", PD.ProtectiveDeviceAppliedInstance.RatedInProtection.ToString(2));
						}
						IProtectiveDevice candidate = null;
						if (PD.ProtectiveDeviceAppliedInstance.InRCD > 0)
						{
							// an RCD device
							if (!string.IsNullOrWhiteSpace(tu))
							{
								if(tu.Contains("..."))
								{
									tu = tu.Remove(tu.Length - 3, 3);
									// The Substring comparison is a prefix test. With a tu of 4
									// characters, a 6-character item type is cut to 4 and
									// compared, while a shorter type stays whole and can never
									// equal tu.
									candidate = listOfPds.Find(item => item.Manufacturer == PDC.Manufacturer_4 && item.BreakerUnitType == PDC.BreakerType_4 && 
										(PDC.BreakerSize_4 > 0 ? item.BreakerUnitRatedIn == PDC.BreakerSize_4 : item.BreakerUnitRatedIn == PD.ProtectiveDeviceAppliedInstance.RatedInProtection) && item.PerformanceClass == PDC.BreakerCapacity_4 && 
										item.RatedInProtection == PD.ProtectiveDeviceAppliedInstance.RatedInProtection && item.InRCD == PD.ProtectiveDeviceAppliedInstance.InRCD &&
										item.TrippingUnitType.Substring(0, Math.Min(item.TrippingUnitType.Length, tu.Length)) == tu);
								}
								else
								{
									candidate = listOfPds.Find(item => item.Manufacturer == PDC.Manufacturer_4 && item.BreakerUnitType == PDC.BreakerType_4 &&
										(PDC.BreakerSize_4 > 0 ? item.BreakerUnitRatedIn == PDC.BreakerSize_4 : item.BreakerUnitRatedIn == PD.ProtectiveDeviceAppliedInstance.RatedInProtection) && item.PerformanceClass == PDC.BreakerCapacity_4 &&
										item.RatedInProtection == PD.ProtectiveDeviceAppliedInstance.RatedInProtection && item.InRCD == PD.ProtectiveDeviceAppliedInstance.InRCD &&
										item.TrippingUnitType == tu);
								}
							}
							else
							{
								candidate = listOfPds.Find(item => item.Manufacturer == PDC.Manufacturer_4 && item.BreakerUnitType == PDC.BreakerType_4 &&
									(PDC.BreakerSize_4 > 0 ? item.BreakerUnitRatedIn == PDC.BreakerSize_4 : item.BreakerUnitRatedIn == PD.ProtectiveDeviceAppliedInstance.RatedInProtection) && item.PerformanceClass == PDC.BreakerCapacity_4 &&
									item.RatedInProtection == PD.ProtectiveDeviceAppliedInstance.RatedInProtection && item.InRCD == PD.ProtectiveDeviceAppliedInstance.InRCD);
							}
						}
						else
						{
							// no RCD device
							if (!string.IsNullOrWhiteSpace(tu))
							{
								if (tu.Contains("..."))
								{
									tu = tu.Remove(tu.Length - 3, 3);
									// Without an RCD current, InRCD is not compared, the same as
									// in the database path.
									candidate = listOfPds.Find(item => item.Manufacturer == PDC.Manufacturer_4 && item.BreakerUnitType == PDC.BreakerType_4 &&
										(PDC.BreakerSize_4 > 0 ? item.BreakerUnitRatedIn == PDC.BreakerSize_4 : item.BreakerUnitRatedIn == PD.ProtectiveDeviceAppliedInstance.RatedInProtection) && item.PerformanceClass == PDC.BreakerCapacity_4 &&
										item.RatedInProtection == PD.ProtectiveDeviceAppliedInstance.RatedInProtection && 
										item.TrippingUnitType.Substring(0, Math.Min(item.TrippingUnitType.Length, tu.Length)) == tu);
								}
								else
								{
									candidate = listOfPds.Find(item => item.Manufacturer == PDC.Manufacturer_4 && item.BreakerUnitType == PDC.BreakerType_4 &&
										(PDC.BreakerSize_4 > 0 ? item.BreakerUnitRatedIn == PDC.BreakerSize_4 : item.BreakerUnitRatedIn == PD.ProtectiveDeviceAppliedInstance.RatedInProtection) && item.PerformanceClass == PDC.BreakerCapacity_4 &&
										item.RatedInProtection == PD.ProtectiveDeviceAppliedInstance.RatedInProtection && item.TrippingUnitType == tu);
								}
							}
							else
							{
								candidate = listOfPds.Find(item => item.Manufacturer == PDC.Manufacturer_4 && item.BreakerUnitType == PDC.BreakerType_4 &&
									(PDC.BreakerSize_4 > 0 ? item.BreakerUnitRatedIn == PDC.BreakerSize_4 : item.BreakerUnitRatedIn == PD.ProtectiveDeviceAppliedInstance.RatedInProtection) && item.PerformanceClass == PDC.BreakerCapacity_4 &&
									item.RatedInProtection == PD.ProtectiveDeviceAppliedInstance.RatedInProtection);
							}
						}
						// A null candidate leaves the device as it was.
						if (candidate != null)
						{
							// found it in List of PDs
							PD.ProtectiveDeviceAppliedInstance.CopyDataFromProtectiveDevice(candidate);
							// overwrite BreakerUnit and TrippingUnit
							PD.ProtectiveDeviceAppliedInstance.BreakerUnit = candidate.BreakerUnit;
							PD.ProtectiveDeviceAppliedInstance.TrippingUnit = candidate.TrippingUnit;
						}
					}
					catch (System.InvalidOperationException)
					{
					}
				}
			}
		}
		private IzObject _IzObj = new IzObject();

		public PlantFileBinaryReader()
		{
		}

	}
}
