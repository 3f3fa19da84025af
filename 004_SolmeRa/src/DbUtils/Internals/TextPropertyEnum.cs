/*
 * Declares internal enums whose members mirror entity properties for language-dependent texts,
 * product type designations and manufacturers, along with two entity interfaces.
 * ILanguageDependendText ties a country, a product id and a TextPropertyEnum code to one text
 * value.
 */
using FebUtil.DbInterface.IManager;

namespace SolmeRa.DbUtils.Internals {
    internal enum FE_LanguageDependendText {
        ID,
        CountryCode,
        ProductId,
        PropertyCode,
        TextValue
    }

    internal interface ILanguageDependendText : FebUtil.Entities.BaseClasses.IEntityWithId {
        FebUtil.Entities.CountryEnum CountryCode { get; set; }
        int ProductId { get; set; }
        TextPropertyEnum PropertyCode { get; set; }
        string TextValue { get; set; }
    }

    internal enum FE_ProductTypeDesignation {
        ID,
        Name
    }

    internal enum FE_Manufacturer {
        ID,
        Name
    }

    internal interface IEntityWithName {
        string Name { get; set; }
    }

    /// <summary>
    /// Values are explicit and skip 4, so each member keeps its stored number. A new member needs
    /// its own unused value.
    /// </summary>
    internal enum TextPropertyEnum : int {
        CableDescription_Description = 1,
        CableDescription_WebSite = 2,
        Cable_Description = 3,
        Cable_ElNumber = 5,
        BusbarTrunking_Description = 6,
        BusbarTrunkingType_Description = 7,
        BusbarTrunkingType_WebSite = 8
    }
}
