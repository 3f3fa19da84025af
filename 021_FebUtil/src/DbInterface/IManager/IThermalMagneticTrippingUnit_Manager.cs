/*
 * Declares queries for thermal-magnetic tripping unit records on top of ITableManager, with
 * IThermalMagneticTrippingUnit as the result type and FE_ThermalMagneticTrippingUnit as the type
 * that criteria are written against. Most lookups come in two forms. One takes an optional
 * nullable argument per column, and the other takes a CriteriaBase over the FE_ type. Every method
 * returns the interface type, either singly or in a List.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// This interface contains operations to get and modify stored ThermalMagneticTrippingUnit objects.
    /// </summary>
    public interface IThermalMagneticTrippingUnit_Manager : ITableManager<IThermalMagneticTrippingUnit, FE_ThermalMagneticTrippingUnit>
    {
        /// <summary>
        /// All nineteen filters default to null, so FindAll() compiles with no arguments. The eight
        /// float parameters from DefTemp to T5 sit back to back, and so do the nine bool flags
        /// after them. A positional call that skips one of them moves the next value into the wrong
        /// column without any compile error, so named arguments are the safer way to call it.
        /// </summary>
        List<IThermalMagneticTrippingUnit> FindAll(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null);
        /// <summary>
        /// The new modifier hides a FindFirst with these parameters inherited through
        /// ITableManager. Calls made through this interface type bind here and return
        /// IThermalMagneticTrippingUnit; calls made through an ITableManager reference do not.
        /// </summary>
        new IThermalMagneticTrippingUnit FindFirst(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null);
        
        /// <summary>
        /// The criteria form is built over FE_ThermalMagneticTrippingUnit, the second type argument
        /// of ITableManager, but it still returns the interface type, like the per-column form
        /// below it.
        /// </summary>
        List<IThermalMagneticTrippingUnit> FullFindAll(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria);
        List<IThermalMagneticTrippingUnit> FullFindAll(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null);
        /// <summary>
        /// On this interface FullFindFirst has only the criteria form, so a per-column first-match
        /// search in Full style has to be built as a CriteriaBase.
        /// </summary>
        IThermalMagneticTrippingUnit FullFindFirst(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria);
        
        /// <summary>
        /// The Lazy overloads take the same argument lists as the Full ones, so the caller picks
        /// between Full and Lazy by method name alone.
        /// </summary>
        IThermalMagneticTrippingUnit LazyFindFirst(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null);
        IThermalMagneticTrippingUnit LazyFindFirst(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria);
        
        /// <summary>
        /// A LazyFindAll() call with no arguments binds to this overload, because the criteria
        /// overload below has no default for its argument.
        /// </summary>
        List<IThermalMagneticTrippingUnit> LazyFindAll(int? ID = null, int? TrippingUnitID = null, float? DefTemp = null, float? TempKorr = null, float? I1 = null, float? I2 = null, float? T2 = null, float? I4 = null, float? I5 = null, float? T5 = null, bool? ThermalAdjustment = null, bool? MagneticReleaseAdjustedByThermalSetting = null, bool? MagneticAdjustment = null, bool? RCD10 = null, bool? RCD30 = null, bool? RCD100 = null, bool? RCD300 = null, bool? RCD500 = null, bool? RCD1000 = null);
        List<IThermalMagneticTrippingUnit> LazyFindAll(CriteriaBase<FE_ThermalMagneticTrippingUnit> criteria);
    }
}
