using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelő a számlálókhoz.
    /// </summary>
    public interface ICounter_Manager : ITableManager<ICounter, FE_Counter>
    {

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező számlálókat.
        /// </summary>
        List<ICounter> FindAll(int? ID = null, int? OrderCount = null, short? OrderYear = null, short? DepartmentCounter = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező számlálók első elemét.
        /// </summary>
        new ICounter FindFirst(int? ID = null, int? OrderCount = null, short? OrderYear = null, short? DepartmentCounter = null);
    }
}
