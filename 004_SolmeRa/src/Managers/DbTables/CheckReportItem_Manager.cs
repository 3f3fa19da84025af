/*
 * Manages the check report item table on top of the generic base manager. It binds a mapper,
 * builds searches from optional column filters, adds a GUID lookup, and wraps the base insert and
 * update calls. Each search builds a criteria object and hands it to an inherited FindAll or
 * FindFirst overload, so no query text lives here. The write methods differ only in the flags they
 * pass: single-row calls fix the third flag at true and batch calls fix it at false. Only
 * single-row Insert generates a GUID by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FebUtil.DbInterface.IManager;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using FebUtil.DbInterface;

using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class CheckReportItem_Manager : ManagerBase<CheckReportItem, ICheckReportItem, FE_CheckReportItem>, ICheckReportItem_Manager
    {
        /// <summary>
        /// Holds no state of its own; adapter and registerReference pass unchanged to the base
        /// constructor.
        /// </summary>
        public CheckReportItem_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        { }



        /// <summary>
        /// Supplies CheckReportItem_Mapper for the CheckReportItem, ICheckReportItem and
        /// FE_CheckReportItem type triple that the base class is built on.
        /// </summary>
        protected override MapperBase<CheckReportItem, ICheckReportItem, FE_CheckReportItem> CreateMapper()
        {
            return new CheckReportItem_Mapper();
        }


        #region Search Methods

        /// <summary>
        /// The 34 optional filters are forwarded to GetCriteria strictly by position, so their
        /// order must match GetCriteria's parameter list. Swapping two parameters of the same type,
        /// such as two of the seven header texts or two bool flags, would still compile but filter
        /// on the wrong columns.
        /// </summary>
        public List<ICheckReportItem> FindAll(int? ID = null, string CheckReportItemGuid = null, string CheckReportItemName = null, string CheckReportItemDescription = null, string CheckReportItemInstruction = null, bool? CheckReportItemTORLETRA = null, bool? CheckReportItemMandatory = null, bool? CheckReportItemReporting = null, bool? CheckReportItemNotRelevant = null, bool? CheckReportItemMeasuredValue = null, bool? CheckReportItemMeasureValueRequired = null, bool? CheckReportItemCommentMandatory = null, bool? CheckReportItemEditLock = null, bool? CheckReportItemPreVerification = null, bool? CheckReportGroup = null, bool? CheckReportGroupDependent = null, bool? CheckReportGroupDependentActivate = null, int? CheckReportItemImageId = null, string CheckReportItemMeasuredValueUnit = null, short? CheckReportItemType = null, bool? CheckReportItemSubItem = null, string CheckReportItemCheckLabel1 = null, string CheckReportItemCheckLabel2 = null, string CheckReportGroupHeaderText1 = null, string CheckReportGroupHeaderText2 = null, string CheckReportGroupHeaderText3 = null, string CheckReportGroupHeaderText4 = null, string CheckReportGroupHeaderText5 = null, string CheckReportGroupHeaderText6 = null, string CheckReportGroupHeaderText7 = null, string CheckReportItemVersion = null, string CheckReportItemDesignBasis = null, string CheckReportItemLanguage = null, string CheckReportItemMeasuredValueUnitSymbol = null)
        {
            return FindAll(CheckReportItem_Mapper.GetCriteria(ID, CheckReportItemGuid, CheckReportItemName, CheckReportItemDescription, CheckReportItemInstruction, CheckReportItemTORLETRA, CheckReportItemMandatory, CheckReportItemReporting, CheckReportItemNotRelevant, CheckReportItemMeasuredValue, CheckReportItemMeasureValueRequired, CheckReportItemCommentMandatory, CheckReportItemEditLock, CheckReportItemPreVerification, CheckReportGroup, CheckReportGroupDependent, CheckReportGroupDependentActivate, CheckReportItemImageId, CheckReportItemMeasuredValueUnit, CheckReportItemType, CheckReportItemSubItem, CheckReportItemCheckLabel1, CheckReportItemCheckLabel2, CheckReportGroupHeaderText1, CheckReportGroupHeaderText2, CheckReportGroupHeaderText3, CheckReportGroupHeaderText4, CheckReportGroupHeaderText5, CheckReportGroupHeaderText6, CheckReportGroupHeaderText7, CheckReportItemVersion, CheckReportItemDesignBasis, CheckReportItemLanguage, CheckReportItemMeasuredValueUnitSymbol));
        }


        /// <summary>
        /// Passes the same criteria as FindAll to the inherited single-result FindFirst.
        /// </summary>
        public ICheckReportItem FindFirst(int? ID = null, string CheckReportItemGuid = null, string CheckReportItemName = null, string CheckReportItemDescription = null, string CheckReportItemInstruction = null, bool? CheckReportItemTORLETRA = null, bool? CheckReportItemMandatory = null, bool? CheckReportItemReporting = null, bool? CheckReportItemNotRelevant = null, bool? CheckReportItemMeasuredValue = null, bool? CheckReportItemMeasureValueRequired = null, bool? CheckReportItemCommentMandatory = null, bool? CheckReportItemEditLock = null, bool? CheckReportItemPreVerification = null, bool? CheckReportGroup = null, bool? CheckReportGroupDependent = null, bool? CheckReportGroupDependentActivate = null, int? CheckReportItemImageId = null, string CheckReportItemMeasuredValueUnit = null, short? CheckReportItemType = null, bool? CheckReportItemSubItem = null, string CheckReportItemCheckLabel1 = null, string CheckReportItemCheckLabel2 = null, string CheckReportGroupHeaderText1 = null, string CheckReportGroupHeaderText2 = null, string CheckReportGroupHeaderText3 = null, string CheckReportGroupHeaderText4 = null, string CheckReportGroupHeaderText5 = null, string CheckReportGroupHeaderText6 = null, string CheckReportGroupHeaderText7 = null, string CheckReportItemVersion = null, string CheckReportItemDesignBasis = null, string CheckReportItemLanguage = null, string CheckReportItemMeasuredValueUnitSymbol = null)
        {
            return FindFirst(CheckReportItem_Mapper.GetCriteria(ID, CheckReportItemGuid, CheckReportItemName, CheckReportItemDescription, CheckReportItemInstruction, CheckReportItemTORLETRA, CheckReportItemMandatory, CheckReportItemReporting, CheckReportItemNotRelevant, CheckReportItemMeasuredValue, CheckReportItemMeasureValueRequired, CheckReportItemCommentMandatory, CheckReportItemEditLock, CheckReportItemPreVerification, CheckReportGroup, CheckReportGroupDependent, CheckReportGroupDependentActivate, CheckReportItemImageId, CheckReportItemMeasuredValueUnit, CheckReportItemType, CheckReportItemSubItem, CheckReportItemCheckLabel1, CheckReportItemCheckLabel2, CheckReportGroupHeaderText1, CheckReportGroupHeaderText2, CheckReportGroupHeaderText3, CheckReportGroupHeaderText4, CheckReportGroupHeaderText5, CheckReportGroupHeaderText6, CheckReportGroupHeaderText7, CheckReportItemVersion, CheckReportItemDesignBasis, CheckReportItemLanguage, CheckReportItemMeasuredValueUnitSymbol));
        }


        /// <summary>
        /// Filters on the Guid field in the query, then repeats the check in memory with C#'s
        /// ordinal, case-sensitive ==. A row whose Guid differs only in letter case is dropped even
        /// if the database comparison matched it: for guid "AB", rows "ab" and "AB" yield the "AB"
        /// row. Returns null when no row matches exactly.
        /// </summary>
        public ICheckReportItem FindByGuid(string guid)
        {
            return FindAll(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        #endregion 



        /// <summary>
        /// Generates a GUID unless told otherwise and always passes true as the third flag, the
        /// slot ContactPerson_Manager fills from its autoTimestamp argument. The int result is
        /// whatever Protected_Insert returns.
        /// </summary>
        public int Insert(ICheckReportItem entity, bool autogenerateGuid = true)
        {
            return base.Protected_Insert(entity, autogenerateGuid, true);
        }


        /// <summary>
        /// Keeps the entities' own GUIDs by default and fixes the third flag at false, so it
        /// behaves differently from repeated Insert calls with default arguments.
        /// </summary>
        public void InsertMultiple(IEnumerable<ICheckReportItem> entities, bool autogenerateGuid = false)
        {
            base.Protected_InsertMultiple(entities, autogenerateGuid, false);
        }



        /// <summary>
        /// The stored GUID is left alone unless updateGuid is true; the third flag is fixed at true
        /// as in Insert.
        /// </summary>
        public void Update(ICheckReportItem entity, bool updateGuid = false)
        {
            base.Protected_Update(entity, updateGuid, true);
        }


        /// <summary>
        /// Batch form of Update, but with the third flag fixed at false.
        /// </summary>
        public void UpdateMultiple(IEnumerable<ICheckReportItem> entities, bool updateGuid = false)
        {
            base.Protected_UpdateMultiple(entities, updateGuid, false);
        }

    }
}
