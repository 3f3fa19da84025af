/*
 * Pairs a license number with a display name, either as a placeholder entry or taken from an
 * address.
 */
using FebUtil.Entities;
using MelmeVik;
using FebGui.WinForms;

namespace IxdeDex
{
  public class ClientLicenses
  {
    public string ClientNumber { get; set; }
    public string ClientName { get; set; }

    public ClientLicenses()
    {
      ClientNumber = "-----";
      ClientName = FebText.GetRCString("IDS_ASP_LOGON_SELECT");
    }

    public ClientLicenses(IAddress ClientAddress)
    {
      ClientNumber = ClientAddress.LicenseNumber;
      ClientName = ClientAddress.Name;
      // Appends three asterisks to the name when this license number matches the host
      // organization's.
      if (ClientNumber == FebDokInstance.LicenseeAspHost.Organization.LicenseNumber)
      {
        ClientName += " ***";
      }
    }
  }
}
