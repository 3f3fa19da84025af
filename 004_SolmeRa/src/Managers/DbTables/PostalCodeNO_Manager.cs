using System.Collections.Generic;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa.DbUtils.DbAdapters;

namespace SolmeRa.Managers.DbTables {
    public partial class PostalCodeNO_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<FebUtil.Entities.PostalCodeNO, FebUtil.Entities.IPostalCodeNO, FebUtil.Entities.FE_PostalCodeNO>, FebUtil.DbInterface.IManager.IPostalCodeNO_Manager {
        /// <summary>
        /// The manager for the Norwegian postal-code table. The adapter and the register are passed
        /// on to the base class.
        /// </summary>
        public PostalCodeNO_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference) {
        }

        protected override SolmeRa.GenericMapping.DbTables.MapperBase<FebUtil.Entities.PostalCodeNO, FebUtil.Entities.IPostalCodeNO, FebUtil.Entities.FE_PostalCodeNO> CreateMapper() {
            return new PostalCodeNO_Mapper();
        }

        
        /// <summary>
        /// Find all entities in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns a list of all matching entities.
        /// </returns>
        /// <param name="ID">Find all entities with this ID</param>
        /// <param name="Code">Find all entities with given Code</param>
        /// <param name="PostalCodeName">Find all entities with given PostalCodeName</param>
        /// <param name="MunicipalityNumber">Find all entities with given MunicipalityNumber</param>
        /// <param name="MunicipalityName">Find all entities with given MunicipalityName</param>
        public List<IPostalCodeNO> FindAll(int? ID = null, string Code = null, string PostalCodeName = null, string MunicipalityNumber = null, string MunicipalityName = null) {
            // The trailing null fills GetCriteria's last parameter, so that column is never
            // filtered on from here.
            return FindAll(PostalCodeNO_Mapper.GetCriteria(ID, Code, PostalCodeName, MunicipalityNumber, MunicipalityName, null));
        }


        
        /// <summary>
        /// Find first entity in the database which satisfy given criteria.
        /// </summary>
        /// <returns>
        /// Returns the matching entity or null.
        /// </returns>
        /// <param name="ID">Find entity with this ID</param>
        /// <param name="Code">Find entity with given Code</param>
        /// <param name="PostalCodeName">Find entity with given PostalCodeName</param>
        /// <param name="MunicipalityNumber">Find entity with given MunicipalityNumber</param>
        /// <param name="MunicipalityName">Find entity with given MunicipalityName</param>
        public IPostalCodeNO FindFirst(int? ID = null, string Code = null, string PostalCodeName = null, string MunicipalityNumber = null, string MunicipalityName = null) {
            return FindFirst(PostalCodeNO_Mapper.GetCriteria(ID, Code, PostalCodeName, MunicipalityNumber, MunicipalityName, null));
        }


        /// <summary>
        /// Codes are compared as strings, so a leading zero must be kept as stored. A null code
        /// sets no filter, so any row may be returned.
        /// </summary>
        public IPostalCodeNO FindByCode(string code) {
            return FindFirst(Code: code);
        }
    }
}
