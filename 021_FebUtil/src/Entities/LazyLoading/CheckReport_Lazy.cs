/*
 * Wraps an ICheckReport and forwards each property, read and write, straight to the Entity
 * supplied by LazyWithId_Base, with no caching, checks or derived values. The wrapper is built
 * either from a ready entity or from an id plus a lookup function given to the base. The report's
 * data is text for identity, headings, footers and signatures, plus two flags and a LastModified
 * timestamp, all stored and returned unchanged.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class CheckReport_Lazy : LazyWithId_Base<CheckReport, ICheckReport>, ICheckReport
    {
        public CheckReport_Lazy(ICheckReport entity) : base(entity)
        {
        }

        /// <summary>
        /// Id-based form: the id and the lookup pass unchanged to the base class, which supplies
        /// Entity.
        /// </summary>
        public CheckReport_Lazy
            (int id, Func<int, ICheckReport> getEntity) : base(id, getEntity)
            { }
        /// <summary>
        /// Held as a string, so any text is accepted without a Guid format check.
        /// </summary>
        public string Guid {
             get
            {
                 return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
            }
        }
        public string Name {
             get
            {
                 return Entity.Name;
            }
            set
            {
                Entity.Name = value;
            }
        }
        public string Description {
             get
            {
                 return Entity.Description;
            }
            set
            {
                Entity.Description = value;
            }
        }
        /// <summary>
        /// A string here, unlike the short Type code on ICheckReportItem.
        /// </summary>
        public string Type {
             get
            {
                 return Entity.Type;
            }
            set
            {
                Entity.Type = value;
            }
        }
        public string Copyright {
             get
            {
                 return Entity.Copyright;
            }
            set
            {
                Entity.Copyright = value;
            }
        }
        public string Version {
             get
            {
                 return Entity.Version;
            }
            set
            {
                Entity.Version = value;
            }
        }
        /// <summary>
        /// IsTorletra, IsOldVersion and Version are independent values. Nothing here keeps them in
        /// step.
        /// </summary>
        public bool IsTorletra {
             get
            {
                 return Entity.IsTorletra;
            }
            set
            {
                Entity.IsTorletra = value;
            }
        }
        public string Domain {
             get
            {
                 return Entity.Domain;
            }
            set
            {
                Entity.Domain = value;
            }
        }
        /// <summary>
        /// Title, SubTitle, SubTitle2, Footer and Footer2 are fixed text slots, each forwarded on
        /// its own.
        /// </summary>
        public string Title {
             get
            {
                 return Entity.Title;
            }
            set
            {
                Entity.Title = value;
            }
        }
        public string SubTitle {
             get
            {
                 return Entity.SubTitle;
            }
            set
            {
                Entity.SubTitle = value;
            }
        }
        public string SubTitle2 {
             get
            {
                 return Entity.SubTitle2;
            }
            set
            {
                Entity.SubTitle2 = value;
            }
        }
        public string Footer {
             get
            {
                 return Entity.Footer;
            }
            set
            {
                Entity.Footer = value;
            }
        }

        public string Footer2 {
             get
            {
                 return Entity.Footer2;
            }
            set
            {
                Entity.Footer2 = value;
            }
        }
        /// <summary>
        /// SignHeader, Sign1 and Sign2 are likewise fixed slots with no link between them here.
        /// </summary>
        public string SignHeader {
             get
            {
                 return Entity.SignHeader;
            }
            set
            {
                Entity.SignHeader = value;
            }
        }
        public string Sign1 {
             get
            {
                 return Entity.Sign1;
            }
            set
            {
                Entity.Sign1 = value;
            }
        }
        public string Sign2 {
             get
            {
                 return Entity.Sign2;
            }
            set
            {
                Entity.Sign2 = value;
            }
        }
        public string PrefixDescription {
             get
            {
                 return Entity.PrefixDescription;
            }
            set
            {
                Entity.PrefixDescription = value;
            }
        }
        public bool IsOldVersion {
             get
            {
                 return Entity.IsOldVersion;
            }
            set
            {
                Entity.IsOldVersion = value;
            }
        }
        /// <summary>
        /// The report's DesignBasis and Language are separate from the same-named values on check
        /// report items. Nothing here copies them down to items.
        /// </summary>
        public string DesignBasis {
             get
            {
                 return Entity.DesignBasis;
            }
            set
            {
                Entity.DesignBasis = value;
            }
        }
        public string Language {
             get
            {
                 return Entity.Language;
            }
            set
            {
                Entity.Language = value;
            }
        }
        /// <summary>
        /// Only stored; no other setter in this wrapper updates it, so changing Name or any other
        /// property leaves LastModified as it was.
        /// </summary>
        public DateTime LastModified {
             get
            {
                 return Entity.LastModified;
            }
            set
            {
                Entity.LastModified = value;
            }
        }
     }
}
