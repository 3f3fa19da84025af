/*
 * Plugs the ProductTypeDesignation table into the generic ManagerBase: the constructor hands the
 * adapter and register to the base, and CreateMapper supplies the mapper the base requests.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Internals;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Table manager of the ProductTypeDesignation names the catalogue cache reads and extends.
    /// </summary>
    internal class ProductTypeDesignation_Manager : ManagerBase<ProductTypeDesignation, IProductTypeDesignation, FE_ProductTypeDesignation>
    {
        public ProductTypeDesignation_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        {
        }

        protected override MapperBase<ProductTypeDesignation, IProductTypeDesignation, FE_ProductTypeDesignation> CreateMapper()
        {
            // A fresh mapper object is returned on each call; the base decides how often it asks.
            return new ProductTypeDesignation_Mapper();
        }
    }
}
