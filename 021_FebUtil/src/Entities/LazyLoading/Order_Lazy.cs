/*
 * Presents an order record through the IOrder interface while holding none of its values itself.
 * Every property getter reads from, and every setter writes to, the Entity object that
 * LazyWithId_Base exposes. Because writes go straight to that object, two wrappers built around
 * the same IOrder see each other's changes.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class Order_Lazy : LazyWithId_Base<Order, IOrder>, IOrder
    {
        /// <summary>
        /// Wraps an IOrder object that the caller already has in hand.
        /// </summary>
        public Order_Lazy(IOrder entity) : base(entity) { }
        /// <summary>
        /// Hands the id and the id-to-IOrder function to the base class; this class never calls the
        /// function itself, so the base settles when it runs.
        /// </summary>
        public Order_Lazy(int id, System.Func<int, IOrder> getEntity) : base(id, getEntity) { }

        public string OrderNumber { get { return Entity.OrderNumber; } set { Entity.OrderNumber = value; } }

        public string InstallationName { get { return Entity.InstallationName; } set { Entity.InstallationName = value; } }

        public string InstallationNumber { get { return Entity.InstallationNumber; } set { Entity.InstallationNumber = value; } }

        public int ClientAddress { get { return Entity.ClientAddress; } set { Entity.ClientAddress = value; } }

        public int ClientContactPerson { get { return Entity.ClientContactPerson; } set { Entity.ClientContactPerson = value; } }

        public int InstallationAddress { get { return Entity.InstallationAddress; } set { Entity.InstallationAddress = value; } }

        /// <summary>
        /// Both dates are nullable, so a null from the entity reaches callers unchanged.
        /// </summary>
        public System.DateTime? StartingDate { get { return Entity.StartingDate; } set { Entity.StartingDate = value; } }

        public System.DateTime? EndDate { get { return Entity.EndDate; } set { Entity.EndDate = value; } }

        public bool AsInvoice { get { return Entity.AsInvoice; } set { Entity.AsInvoice = value; } }

        public bool AsOffer { get { return Entity.AsOffer; } set { Entity.AsOffer = value; } }

        public bool AsService { get { return Entity.AsService; } set { Entity.AsService = value; } }

        public bool FebdokInstallation { get { return Entity.FebdokInstallation; } set { Entity.FebdokInstallation = value; } }

        public string Description { get { return Entity.Description; } set { Entity.Description = value; } }

        public string Comments { get { return Entity.Comments; } set { Entity.Comments = value; } }

        public System.DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
    }
}
