-- Tables of the catalogue register (TorletraReg, FebDok-NELFOreg) only.
-- Generated from the table mappers of SolmeRa (GetTableName, the property-to-column mappings and the
-- reader types; ../shared/tools/schema_from_mappers.py). Declared types are Access type names that
-- the SQLite stand-in of the Access engine maps back (TEXT string, INTEGER int, SMALLINT short,
-- REAL float, BIT bool, DATETIME, IMAGE byte[]); text compares without case, as in Access.

CREATE TABLE [PostalCodeNO] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [PostalCode] TEXT COLLATE NOCASE,
    [PostalCodeName] TEXT COLLATE NOCASE,
    [MunicipalityCode] TEXT COLLATE NOCASE,
    [MunicipalityName] TEXT COLLATE NOCASE,
    [Category] TEXT COLLATE NOCASE
);

CREATE TABLE [ProtectiveDeviceConversion] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Manufacturer_3] TEXT COLLATE NOCASE,
    [TypeCurveDesignation_3] TEXT COLLATE NOCASE,
    [TypeDesignation_3] TEXT COLLATE NOCASE,
    [CurveDesignation_3] TEXT COLLATE NOCASE,
    [Manufacturer_4] TEXT COLLATE NOCASE,
    [BreakerType_4] TEXT COLLATE NOCASE,
    [BreakerSize_4] REAL,
    [BreakerCapacity_4] TEXT COLLATE NOCASE,
    [TrippingUnit_4] TEXT COLLATE NOCASE
);
