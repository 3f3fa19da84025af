using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Internals;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Table manager of the Manufacturer names the catalogue cache reads and extends.
    /// </summary>
    internal class Manufacturer_Manager : ManagerBase<Manufacturer, IManufacturer, FE_Manufacturer>
    {
        public Manufacturer_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        protected override MapperBase<Manufacturer, IManufacturer, FE_Manufacturer> CreateMapper()
        {
            return new Manufacturer_Mapper();
        }
    }
}
