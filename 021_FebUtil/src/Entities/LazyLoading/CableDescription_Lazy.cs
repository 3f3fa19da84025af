/*
 * Wraps an ICableDescription so that most properties read and write straight through to the Entity
 * supplied by LazyWithId_Base. The two per-country text maps, Descriptions and WebSites, are kept
 * on the wrapper itself instead and filled on first read from delegates the caller assigns. Values
 * in those maps never pass to or from Entity. A wrapper is built either from a ready entity or
 * from an id plus a lookup function, both handed to the base.
 */
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class CableDescription_Lazy : LazyWithId_Base<CableDescription, ICableDescription>,ICableDescription
    {
        /// <summary>
        /// Loader for Descriptions. It is called only while the cached map is null, so a loader
        /// that returns null is called again on the next read.
        /// </summary>
        public Func<Dictionary<CountryEnum, string>> GetDescriptions;
        private Dictionary<CountryEnum, string> _descriptions;
        public Func<Dictionary<CountryEnum, string>> GetWebSites;
        private Dictionary<CountryEnum, string> _webSites;

         public CableDescription_Lazy(ICableDescription entity) : base(entity)
        {
        }

        /// <summary>
        /// Id-based form: the id and the lookup pass unchanged to the base class, which supplies
        /// Entity for the forwarding properties below.
        /// </summary>
        public CableDescription_Lazy
            (int id, Func<int, ICableDescription> getEntity) : base(id, getEntity)
            { }
        public string Manufacturer {
            get {
                return Entity.Manufacturer;
            }
            set {
                Entity.Manufacturer = value;
            }
        }
        public string TypeDesignation {
            get {
                return Entity.TypeDesignation;
            }
            set {
                Entity.TypeDesignation = value;
            }
        }
        public CountryEnum Originator {
            get {
                return Entity.Originator;
            }
            set {
                Entity.Originator = value;
            }
        }
        public FireSafety FireSafety {
            get {
                return Entity.FireSafety;
            }
            set {
                Entity.FireSafety = value;
            }
        }
        /// <summary>
        /// With no cached map and no loader set, this returns null without calling anything.
        /// Assigning null clears the cache, so the next read calls GetDescriptions again if it is
        /// set.
        /// </summary>
        public Dictionary<CountryEnum, string> Descriptions {
            get {
                if (_descriptions == null && GetDescriptions != null)
                {
                    _descriptions = GetDescriptions();
                }
                return _descriptions;
            }
             set {
                _descriptions = value;
            }
        }
        /// <summary>
        /// Same caching rule as Descriptions, with GetWebSites as the loader. Its cache is
        /// separate, so loading one map never loads the other.
        /// </summary>
        public Dictionary<CountryEnum, string> WebSites {
            get {
                if (_webSites == null && GetWebSites != null)
                {
                    _webSites = GetWebSites();
                }
                return _webSites;
            }
            set {
                _webSites = value;
            }
        }

        public Dictionary<CountryEnum, bool> AvailableIn {
            get {
                return Entity.AvailableIn;
            }
            set {
                Entity.AvailableIn = value;
            }
        }
        public Dictionary<CableUsageEnum, bool> CableUsage {
            get {
                return Entity.CableUsage;
            }
            set {
                Entity.CableUsage = value;
            }
        }

     }
}
