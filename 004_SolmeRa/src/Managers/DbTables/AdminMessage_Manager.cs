/*
 * Exposes admin-message records through the generic manager base, supplying an AdminMessage_Mapper
 * as its mapper and turning optional ID, Header and Priority filters into criteria for the
 * inherited FindAll and FindFirst queries.
 */
using System.Collections.Generic;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class AdminMessage_Manager : ManagerBase<AdminMessage, IAdminMessage, FE_AdminMessage>, IAdminMessage_Manager
    {
        public AdminMessage_Manager(IDbAdapter adapter, CommonRegTables registerReference)
            : base(adapter, registerReference)
        { }

        protected override MapperBase<AdminMessage, IAdminMessage, FE_AdminMessage> CreateMapper()
        {
            return new AdminMessage_Mapper();
        }

        /// <summary>
        /// Each filter left null is passed to GetCriteria unchanged; the fourth GetCriteria
        /// argument is always null here, so these overloads can filter only by ID, Header and
        /// Priority.
        /// </summary>
        public List<IAdminMessage> FindAll(int? ID = null, string Header = null, MessagePriority? Priority = null)
        {
            return FindAll(AdminMessage_Mapper.GetCriteria(ID, Header, Priority, null));
        }

        public IAdminMessage FindFirst(int? ID = null, string Header = null, MessagePriority? Priority = null)
        {
            return FindFirst(AdminMessage_Mapper.GetCriteria(ID, Header, Priority, null));
        }
    }
}
