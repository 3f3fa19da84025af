/*
 * Wraps domain entities (declarations of conformance, orders, installations and check reports) in
 * small view-model classes whose properties mostly forward to the wrapped entity, some
 * reformatting values for display. Each wrapper keeps the entity it was built from in a property
 * with a private setter, so code holding a view model can reach the underlying entity. A few
 * properties are plain settable values stored on the wrapper itself rather than read from the
 * entity.
 */
using System;
using FebGui.WinForms;
using FebUtil.Entities;

internal class DoC_VM
{
    public DoC_VM(IDeclarationOfConformance DoC)
    {
        InternalDoC = DoC;
    }

    public IDeclarationOfConformance InternalDoC { get; private set; }

    public string InstallationName { get { return InternalDoC.InstallationName; } }
    public string OrderNumber { get { return InternalDoC.OrderNumber; } }
    /// <summary>
    /// These four values are not read from InternalDoC; they start as null and stay so until
    /// whoever builds the view model assigns them.
    /// </summary>
    public string ClientName { get; set; }
    public string InstAdressName { get; set; }
    public string PostalCode { get; set; }
    public string InspectorateName { get; set; }
    /// <summary>
    /// Uses the current culture's short date pattern, so the displayed text differs between
    /// locales.
    /// </summary>
    public string LastModified { get { return InternalDoC.LastModified.ToShortDateString(); } }
}

internal class Order_VM
{
    public Order_VM(FebUtil.Entities.IOrder order)
    {
        InternalOrder = order;
    }

    public FebUtil.Entities.IOrder InternalOrder { get; private set; }

    public string OrderNumber { get { return InternalOrder.OrderNumber; } }
    public string InstallationName { get { return InternalOrder.InstallationName; } }
    public string InstallationNumber { get { return InternalOrder.InstallationNumber; } }
    /// <summary>
    /// The flags are tested in the order invoice, offer, service, and the first true one wins, so
    /// an order flagged as both invoice and offer shows the invoice text. When no flag is set the
    /// result is an empty string.
    /// </summary>
    public string InstallationType { get
        {
            if (InternalOrder.AsInvoice)
            {
                return FebText.GetRCString("IDS_ORD_REG_TXT8");
            }
            else if (InternalOrder.AsOffer)
            {
                return FebText.GetRCString("IDS_ORD_REG_TXT10");
            }
            else if (InternalOrder.AsService)
            {
                return FebText.GetRCString("IDS_ORD_REG_TXT9");
            }
            else
            {
                return "";
            }
        }
    }
    public DateTime? StartingDate { get { return InternalOrder.StartingDate; } }
    public DateTime? EndDate { get { return InternalOrder.EndDate; } }
}

internal class FebInst_VM
{
    public FebInst_VM(IFebdokInstallation installation)
    {
        InternalInst = installation;
        IsSelected = false;
    }
    public IFebdokInstallation InternalInst { get; private set; }
    public string InstallationName { get {

            // An edition above zero gets a suffix padded to three digits, so name "Main" with
            // edition 7 gives "Main Vs. 007". Zero or a negative edition shows the bare name.
            if(InternalInst.Edition > 0)
            {
                return InternalInst.Name + " Vs. " + InternalInst.Edition.ToString("D3");
            }
            else
            {
                return InternalInst.Name;
            }
            } }
    public string ProjectName { get { return InternalInst.ProjectName; } }
    public string MainUser { get { return InternalInst.MainUser; } }
    public string DesignBasis { get { return InternalInst.DesignBasis; } }
    /// <summary>
    /// Exposes the installation's system earthing arrangement under the display name
    /// DistributionSystem.
    /// </summary>
    public string DistributionSystem { get { return InternalInst.SystemEarthingArrangement; } }
    public double Usys { get { return InternalInst.SystemVoltage; } }
    public string Start { get { return InternalInst.InstallationStart.ToShortText(); } }
    public string OpenedByUser { get { return InternalInst.OpenedByUser; } }
    public string CheckedOutByUser { get { return InternalInst.CheckedOutBy; } }
    public DateTime? CheckedOutDate { get { return InternalInst.CheckedOutDate; } }
    public DateTime LastModDate { get { return InternalInst.LastModified; } }
    public string Guid { get { return InternalInst.Guid; } }
    public string InstallationLicense { get { return InternalInst.LicenseNumber; } }
    /// <summary>
    /// Not derived from the installation; the flag lives on the wrapper and defaults to false until
    /// set.
    /// </summary>
    public bool NameIsExisting { get; set; }
    public bool IsSelected { get; set; }
    public string OrderNumber { get { return InternalInst.OrderNumber; } }
    public string SavedVersion { get { return InternalInst.InstallationVersionSaved; }}

}

/// <summary>
/// Exposes only the check report's name and version for listing, and InternalChkLst returns the
/// full report.
/// </summary>
internal class CheckLst_VM
{
    public CheckLst_VM(ICheckReport chklst)
    {
        InternalChkLst = chklst;
    }

    public ICheckReport InternalChkLst { get; private set; }

    public string Name { get { return InternalChkLst.Name; } }
    public string Version { get { return InternalChkLst.Version; } }
}
