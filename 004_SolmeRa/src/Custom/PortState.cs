/*
 * Declares the status values for porting databases. PortStatus gives an item's outcome.
 * MultiDbPortStateEvent and TablePortStateEvent name the steps of multi-database and single-table
 * ports; they share member names but are separate enum types.
 */
namespace SolmeRa.Custom {
    public enum PortStatus { Nothing, Working, Done, Error, Warning_SourceNotFound, Warning_ExistsAlready, Waiting }
    public enum MultiDbPortStateEvent { DeletingOldObjects, CreatingFebdokUser, PortingDatabases, UpdatingDatabase, DropDatabase, Done, CreatingDatabase, CloneDatabase, CopyingTable, CreatingTargetTables, FillingTargetTable, GrantingUserRoles, CreatingNewDatabase, CreatingNewUser, ReadingSourceTableStructure, CleaningSourceDatabase, DatabaseDone, ExceptionThrown }
    public enum TablePortStateEvent { ReadingSourceTableStructure, CleaningSourceDatabase, CreatingTargetTables, FillingTargetTable, GrantingUserRoles, CreatingNewDatabase, CreatingNewUser, Done }
}
