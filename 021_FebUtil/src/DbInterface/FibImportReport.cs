/*
 * Collects the products gathered by an import, one list per product kind, together with the
 * current FibImportStatus step. A new report starts with every list empty and the status Ready.
 * The setters are public, so callers can replace a list or the status at any time.
 */
using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface
{
    public class FibImportReport
    {
        public FibImportReport()
        {
            Cables = new List<ICable>();
            CableDescriptions = new List<ICableDescription>();
            BusbarTrunkings = new List<IBusbarTrunking>();
            ProtectiveDevices = new List<IProtectiveDevice>();
            BreakerUnits = new List<IBreakerUnit>();
            TrippingUnits = new List<ITrippingUnit>();
            Status = FibImportStatus.Ready;
        }

        public List<ICable> Cables { get; set; }

        public List<ICableDescription> CableDescriptions { get; set; }

        public List<IBusbarTrunking> BusbarTrunkings { get; set; }

        public List<IProtectiveDevice> ProtectiveDevices { get; set; }

        public List<IBreakerUnit> BreakerUnits { get; set; }

        public List<ITrippingUnit> TrippingUnits { get; set; }

        public FibImportStatus Status { get; set; }
    }
}
