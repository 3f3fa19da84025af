/*
 * Declares lookups for IPostalCodeNO records over FE_PostalCodeNO. FindAll and FindFirst take
 * optional filters on all five columns, and FindByCode takes a single code string.
 */
using System.Collections.Generic;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IPostalCodeNO_Manager : ITableManager<IPostalCodeNO, FE_PostalCodeNO>
    {
        List<IPostalCodeNO> FindAll(int? ID = null, string Code = null, string PostalCodeName = null, string MunicipalityNumber = null, string MunicipalityName = null);
        IPostalCodeNO FindFirst(int? ID = null, string Code = null, string PostalCodeName = null, string MunicipalityNumber = null, string MunicipalityName = null);
        IPostalCodeNO FindByCode(string code);
    }
}
