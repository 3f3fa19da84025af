/*
 * Declares integer-backed enumerations for document kinds, circuit object types, node warning
 * levels and installation dialog choices, plus, in a nested namespace, database, installation and
 * deviation settings and a delegate for status messages.
 */
using System;

namespace IxdeDex
{
    /// <summary>
    /// Values run 0 to 24 in declaration order, so a member's value does not match the digits in
    /// its name: Doc04 is 2 and Doc29 is 24.
    /// </summary>
    public enum DocumentKindEnum : int
    {
        Doc01 = 0,
        Doc02 = 1,
        Doc04 = 2,
        Doc05 = 3,
        Doc06 = 4,
        Doc07 = 5,
        Doc08 = 6,
        Doc11 = 7,
        Doc12 = 8,
        Doc13 = 9,
        Doc14 = 10,
        Doc15 = 11,
        Doc16 = 12,
        Doc17 = 13,
        Doc18 = 14,
        Doc19 = 15,
        Doc20 = 16,
        Doc21 = 17,
        Doc23 = 18,
        Doc24 = 19,
        Doc25 = 20,
        Doc26 = 21,
        Doc27 = 22,
        Doc28 = 23,
        Doc29 = 24
    }

    /// <summary>
    /// Each member has an explicit value from 0 to 25, so integers cast to this type map to fixed
    /// members.
    /// </summary>
    public enum CircuitObjectType : int 
    {
        ProtectiveDevice = 0,
        Cable = 1,
        BusbarTrunking = 2,
        Transformer = 3,
        BellTransformer = 4,
        Generator = 5,
        UPS = 6,
        JunctionBox = 7,
        FixedLoad = 8,
        DistributedLoad = 9,
        VariableLoad = 10,
        LoadSwitchDisconnector = 11,
        SPD = 12,
        Meter = 13,
        ControlLoad = 14,
        SpareCircuit = 15,
        LoadSwitch = 16,
        Disconnector = 17,
        Contactor = 18,
        RCD = 19,
        RCM = 20,
        Motor= 21,
        RingLoad = 22,
        DistributionBoard = 23,
        GroupNode = 24,
        BranchNode= 25
    }

    /// <summary>
    /// By numeric value Error (1) sorts before Warning (2), so comparing levels by value does not
    /// rank severity.
    /// </summary>
    public enum StructureNodeWarningLevel
    {
        None = 0,
        Error = 1,
        Warning = 2
    }
    #region Installation dialog enumerations
    public enum AboutSelectedEnum
    {
        NewInstallation = 0,
        LastInstallation = 1,
        OpenInstallation = 2,
        SetPreferences = 3,
        CloseForm = 4,
        ShowUpdates = 5,
        UpdateSqlTorletraReg = 6
    }

    public enum SelectPowerSupplyEnum
    {
        LowVoltageSupply = 0,
        HighVoltageSupply = 1,
        GeneratorSupply = 2
    }
    # endregion
}

#region SuperAdmin enums
namespace IxdeDex.SuperAdmin
{
    public enum DbType
    {
        MDB = 0, //Acc2000
        ACCDB = 1, //Acc2007
        SQL = 2 //MS SQL Server
    }

    public enum InstallationType
    {
        Single = 0,
        Network = 1,
        Asp = 2
    }

    /// <summary>
    /// NotCalculated is a third outcome beside the two threshold comparisons.
    /// </summary>
    public enum DeviationType
    {
        LessThanThreshold = 0,
        MoreThanThreshold = 1,
        NotCalculated = 2
    }
#endregion

    /// <summary>
    /// Handlers receive a single status message string.
    /// </summary>
    public delegate void AccdbPorterStatusChanged(String message);
}
