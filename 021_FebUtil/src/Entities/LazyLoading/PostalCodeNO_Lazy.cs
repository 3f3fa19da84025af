/*
 * Exposes a postal-code record through IPostalCodeNO, passing each of its five string properties
 * straight through to the Entity object from LazyWithId_Base, so the wrapper itself stores no
 * values.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class PostalCodeNO_Lazy : LazyWithId_Base<PostalCodeNO, IPostalCodeNO>, IPostalCodeNO
    {
        public PostalCodeNO_Lazy(IPostalCodeNO entity) : base(entity) { }
        /// <summary>
        /// Gives the base class only an id and a lookup function; this class never calls that
        /// function.
        /// </summary>
        public PostalCodeNO_Lazy(int id, System.Func<int, IPostalCodeNO> getEntity) : base(id, getEntity) { }

        public string Code { get { return Entity.Code; } set { Entity.Code = value; } }

        public string PostalCodeName { get { return Entity.PostalCodeName; } set { Entity.PostalCodeName = value; } }

        public string MunicipalityCode { get { return Entity.MunicipalityCode; } set { Entity.MunicipalityCode = value; } }

        public string MunicipalityName { get { return Entity.MunicipalityName; } set { Entity.MunicipalityName = value; } }

        public string Category { get { return Entity.Category; } set { Entity.Category = value; } }
    }
}
