/*
 * Exposes a busbar trunking type through IBusbarTrunkingType, forwarding Manufacturer and Name to
 * Entity in LazyWithId_Base. Descriptions and WebSites instead live in fields of this wrapper,
 * each filled on first read from a public loader delegate. Unlike the list loaders in
 * BreakerUnit_Lazy, these getters check the delegate for null and simply return null when it is
 * unset.
 */
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.LazyLoading
{
    public class BusbarTrunkingType_Lazy : LazyWithId_Base<BusbarTrunkingType, IBusbarTrunkingType>, IBusbarTrunkingType
    {
        #region Constructors

        public BusbarTrunkingType_Lazy(IBusbarTrunkingType entity) : base(entity) { }
        public BusbarTrunkingType_Lazy(int id, System.Func<int, IBusbarTrunkingType> getEntity) : base(id, getEntity) { }
        #endregion Constructors

        #region Properties
        public string Manufacturer
        {
            get
            {
                return Entity.Manufacturer;
            }
            set
            {
                Entity.Manufacturer = value;
            }
        }

        public string Name
        {
            get
            {
                return Entity.Name;
            }
            set
            {
                Entity.Name = value;
            }
        }

        public System.Func<System.Collections.Generic.Dictionary<CountryEnum, string>> GetDescriptions;
        private System.Collections.Generic.Dictionary<CountryEnum, string> _descriptions;
        public System.Collections.Generic.Dictionary<CountryEnum, string> Descriptions 
        {
            get
            {
                // Example: with _descriptions null and GetDescriptions set, the first read calls
                // the loader and caches the dictionary; a null result leaves the field null, so
                // the next read calls the loader again, and assigning null through the setter has
                // the same effect.
                if(_descriptions == null && GetDescriptions != null)
                {
                    _descriptions = GetDescriptions();
                }
                return _descriptions;
            }
            set
            {
                _descriptions = value;
            }
        }
        public System.Func<System.Collections.Generic.Dictionary<CountryEnum, string>> GetWebSites;
        private System.Collections.Generic.Dictionary<CountryEnum, string> _webSites;
        public System.Collections.Generic.Dictionary<CountryEnum, string> WebSites 
        {
            get
            {
                if (_webSites == null && GetWebSites != null)
                {
                    _webSites = GetWebSites();
                }
                return _webSites;
            }
            set
            {
                _webSites = value;
            }
        }
        

        #endregion Properties


    }
}
