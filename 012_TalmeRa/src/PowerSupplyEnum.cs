/*
 * Defines two enums; the power-supply one starts at 1, so default 0 names no member.
 */
namespace TalmeRa
{
  public enum TalmeRaClassReturn
  {
    Close,
    OpenInstallation,
    NewInstallation,
    ViewInstallation,
    CheckedOutInstallation
  }

 public enum FebPowerSupplyRegEnum { Ups = 1, Generator = 2, Trafo = 3, None = 4 };

}
