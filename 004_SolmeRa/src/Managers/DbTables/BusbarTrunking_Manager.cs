/*
 * Binds the busbar trunking manager to the generic ManagerBase for the BusbarTrunking entity, its
 * interface and its field enum. The constructor only hands the adapter and the register tables to
 * the base. CreateMapper supplies a BusbarTrunking_Mapper.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;

namespace SolmeRa.Managers.DbTables
{
  public partial class BusbarTrunking_Manager : ManagerBase<BusbarTrunking, IBusbarTrunking, FE_BusbarTrunking>, IBusbarTrunking_Manager
  {
    public BusbarTrunking_Manager(IDbAdapter adapter, CommonRegTables registerReference)
      : base(adapter, registerReference)
    {
    }

    protected override MapperBase<BusbarTrunking, IBusbarTrunking, FE_BusbarTrunking> CreateMapper()
    {
      return new BusbarTrunking_Mapper();
    }

    private class DistinctBusbarTrunkingComparer : System.Collections.Generic.IEqualityComparer<DistinctBusbarTrunking_1>
    {
      public bool Equals(DistinctBusbarTrunking_1 x, DistinctBusbarTrunking_1 y)
      {
        return x.SelfDefined == y.SelfDefined && x.PE == y.PE && x.Manufacturer.ToLower() == y.Manufacturer.ToLower();
      }

      /// <summary>
      /// The hash ignores Manufacturer, so items that Equals treats as equal always share a hash
      /// despite the case-insensitive name check.
      /// </summary>
      public int GetHashCode(DistinctBusbarTrunking_1 obj)
      {
        return (obj.PE ? 1 : 0) + (obj.SelfDefined ? 2 : 0);
      }
    }
  }
}
