/*
 * Declares the admin-message table manager, adding FindAll and FindFirst filtered by optional ID,
 * Header and Priority, each defaulting to null.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using FebUtil.Entities;

namespace FebUtil.DbInterface.IManager
{
    public interface IAdminMessage_Manager : ITableManager<IAdminMessage, FE_AdminMessage>
    {

        List<IAdminMessage> FindAll(int? ID = null, string Header = null, MessagePriority? Priority = null);
        IAdminMessage FindFirst(int? ID = null, string Header = null, MessagePriority? Priority = null);        
    }
}
