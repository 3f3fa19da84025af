using MelmeVik;

namespace LorroMex
{
        /// <summary>
        /// The backup and selectivity type values corresponding 
        /// to the discrimination and backup tables
        /// </summary>
        public enum ProtectiveDeviceSelectivityAndBackupTypeEnum : int
        {
            /// <summary>
            /// B-Tables
            /// </summary>
            B230 = 0
        ,
            /// <summary>
            /// Members after B230 count up implicitly, so B tables take 0 to 5 and S tables 6 to
            /// 11; inserting a member renumbers every later one.
            /// </summary>
            B400
        ,
            B440
        ,
            B500
        ,
            B690
        ,
            B1000
        ,
            /// <summary>
            /// S-Tables
            /// </summary>
            S230
        ,
            S400
        ,
            S440
        ,
            S500
        ,
            S690
        ,
            S1000
        }

        /// <summary>
        /// AllTables equals DiscriminationTables plus BackupTables, so the values combine as bits
        /// although the enum is not marked Flags.
        /// </summary>
        public enum ProtectiveDeviceTablesShowEnum
        {
            None = 0
        ,
            DiscriminationTables = 1
        ,
            BackupTables = 2
        ,
            AllTables = 3

        }

    }
