/*
 * Declares reads and inserts for CalcProp values and CalcFdwFile records, with filters on the
 * property read and an active-only switch on the file read.
 */
using System;
using System.Collections.Generic;

namespace RenroLin.PlantCalc
{
    public interface IPlantCalcCom
    {

        /// <summary>
        /// Every filter has a default, so a call with no arguments is legal; verifiedOnly defaults
        /// to false.
        /// </summary>
        System.Collections.Generic.IEnumerable<CalcProp> GetPropertyValues(System.Nullable<int> plantId = default(System.Nullable<int>), string componentPosition = null,
            string property = null, string febdokVersion = null, bool verifiedOnly = false);
        void InsertPropertyValues(System.Collections.Generic.IEnumerable<CalcProp> values);

        System.Collections.Generic.IEnumerable<CalcFdwFile> GetFdwFiles(bool activeOnly = true);
        System.Collections.Generic.IEnumerable<CalcFdwFile> LazyGetFdwFiles();
        void InsertFdwFile(CalcFdwFile plant);
        CalcFdwFile GetFdwFile(int id);

        
    }
}
