/*
 * Wraps an ICheckReportItem and forwards every property, read and write, to the Entity supplied by
 * LazyWithId_Base, adding no caching, checks or derived values. The wrapper is built either from a
 * ready entity or from an id plus a lookup function given to the base. The item's data falls into
 * free-text fields, a set of independent boolean flags, group header texts numbered 1 to 7, an
 * image id and a short Type code. Each of these is stored and returned unchanged.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class CheckReportItem_Lazy : LazyWithId_Base<CheckReportItem, ICheckReportItem>,ICheckReportItem
    {
        public CheckReportItem_Lazy(ICheckReportItem entity) : base(entity)
        {
        }

        /// <summary>
        /// Id-based form: both arguments pass unchanged to the base, which supplies Entity for
        /// every property below.
        /// </summary>
        public CheckReportItem_Lazy
            (int id, Func<int, ICheckReportItem> getEntity) : base(id, getEntity)
            { }

        /// <summary>
        /// Held as a string, so no Guid format is enforced here.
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
        public string Instruction {
             get
            {
                 return Entity.Instruction;
            }
            set
            {
                Entity.Instruction = value;
            }
        }

        /// <summary>
        /// The boolean flags from here down to CheckReportGroupDependentActivate are stored
        /// independently. Setting one never changes another through this wrapper, so combinations
        /// such as Mandatory together with NotRelevant are not prevented here.
        /// </summary>
        public bool TORLETRA {
             get
            {
                 return Entity.TORLETRA;
            }
            set
            {
                Entity.TORLETRA = value;
            }
        }

        public bool Mandatory {
             get
            {
                 return Entity.Mandatory;
            }
            set
            {
                Entity.Mandatory = value;
            }
        }

        public bool Reporting {
             get
            {
                 return Entity.Reporting;
            }
            set
            {
                Entity.Reporting = value;
            }
        }

        public bool NotRelevant {
             get
            {
                 return Entity.NotRelevant;
            }
            set
            {
                Entity.NotRelevant = value;
            }
        }

        /// <summary>
        /// MeasuredValue and MeasureValueRequired are separate flags, and MeasuredValueUnit and
        /// MeasuredValueUnitSymbol are separate strings. Nothing here keeps a unit and its symbol
        /// consistent, or requires a unit when a value is required.
        /// </summary>
        public bool MeasuredValue {
             get
            {
                 return Entity.MeasuredValue;
            }
            set
            {
                Entity.MeasuredValue = value;
            }
        }

        public bool MeasureValueRequired {
             get
            {
                 return Entity.MeasureValueRequired;
            }
            set
            {
                Entity.MeasureValueRequired = value;
            }
        }

        public bool CommentMandatory {
             get
            {
                 return Entity.CommentMandatory;
            }
            set
            {
                Entity.CommentMandatory = value;
            }
        }

        public bool EditLock {
             get
            {
                 return Entity.EditLock;
            }
            set
            {
                Entity.EditLock = value;
            }
        }

        public bool PreVerification {
             get
            {
                 return Entity.PreVerification;
            }
            set
            {
                Entity.PreVerification = value;
            }
        }

        /// <summary>
        /// CheckReportGroup, CheckReportGroupDependent and CheckReportGroupDependentActivate are
        /// three unrelated flags as far as this wrapper goes. No dependency between them is
        /// enforced here.
        /// </summary>
        public bool CheckReportGroup {
             get
            {
                 return Entity.CheckReportGroup;
            }
            set
            {
                Entity.CheckReportGroup = value;
            }
        }

        public bool CheckReportGroupDependent {
             get
            {
                 return Entity.CheckReportGroupDependent;
            }
            set
            {
                Entity.CheckReportGroupDependent = value;
            }
        }

        public bool CheckReportGroupDependentActivate {
             get
            {
                 return Entity.CheckReportGroupDependentActivate;
            }
            set
            {
                Entity.CheckReportGroupDependentActivate = value;
            }
        }

        /// <summary>
        /// A plain integer; no lookup or existence check for the image is made here.
        /// </summary>
        public int ImageId {
             get
            {
                 return Entity.ImageId;
            }
            set
            {
                Entity.ImageId = value;
            }
        }

        public string MeasuredValueUnit {
             get
            {
                 return Entity.MeasuredValueUnit;
            }
            set
            {
                Entity.MeasuredValueUnit = value;
            }
        }

        /// <summary>
        /// A short code passed through as is; no enum or range is applied here.
        /// </summary>
        public short Type {
             get
            {
                 return Entity.Type;
            }
            set
            {
                Entity.Type = value;
            }
        }

        public bool SubItem {
             get
            {
                 return Entity.SubItem;
            }
            set
            {
                Entity.SubItem = value;
            }
        }

        /// <summary>
        /// CheckLabel1 and CheckLabel2 are two fixed slots, not a list, and each is forwarded on
        /// its own.
        /// </summary>
        public string CheckLabel1 {
             get
            {
                 return Entity.CheckLabel1;
            }
            set
            {
                Entity.CheckLabel1 = value;
            }
        }

        public string CheckLabel2 {
             get
            {
                 return Entity.CheckLabel2;
            }
            set
            {
                Entity.CheckLabel2 = value;
            }
        }

        /// <summary>
        /// The seven header texts are separate properties rather than an indexed collection, so
        /// code that walks them must name each one.
        /// </summary>
        public string CheckReportGroupHeaderText1 {
             get
            {
                 return Entity.CheckReportGroupHeaderText1;
            }
            set
            {
                Entity.CheckReportGroupHeaderText1 = value;
            }
        }

        public string CheckReportGroupHeaderText2 {
             get
            {
                 return Entity.CheckReportGroupHeaderText2;
            }
            set
            {
                Entity.CheckReportGroupHeaderText2 = value;
            }
        }

        public string CheckReportGroupHeaderText3 {
             get
            {
                 return Entity.CheckReportGroupHeaderText3;
            }
            set
            {
                Entity.CheckReportGroupHeaderText3 = value;
            }
        }

        public string CheckReportGroupHeaderText4 {
             get
            {
                 return Entity.CheckReportGroupHeaderText4;
            }
            set
            {
                Entity.CheckReportGroupHeaderText4 = value;
            }
        }

        public string CheckReportGroupHeaderText5 {
             get
            {
                 return Entity.CheckReportGroupHeaderText5;
            }
            set
            {
                Entity.CheckReportGroupHeaderText5 = value;
            }
        }

        public string CheckReportGroupHeaderText6 {
             get
            {
                 return Entity.CheckReportGroupHeaderText6;
            }
            set
            {
                Entity.CheckReportGroupHeaderText6 = value;
            }
        }

        public string CheckReportGroupHeaderText7 {
             get
            {
                 return Entity.CheckReportGroupHeaderText7;
            }
            set
            {
                Entity.CheckReportGroupHeaderText7 = value;
            }
        }
        /// <summary>
        /// Version, DesignBasis and Language are free text here, with no format or value check.
        /// </summary>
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
        public string MeasuredValueUnitSymbol {
             get
            {
                 return Entity.MeasuredValueUnitSymbol;
            }
            set
            {
                Entity.MeasuredValueUnitSymbol = value;
            }
        }
     }
}
