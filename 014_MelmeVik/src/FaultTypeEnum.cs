/*
 * Six fault types with implicit values 0 (Lxyz) through 5 (LxPE).
 */
namespace MelmeVik
{
  #region FaultTypeEnum

  public enum FaultTypeEnum
  {
    Lxyz,
    LxyzN,
    LxyzPE,
    Lxy,
    LxN,
    LxPE
  }

  #endregion FaultTypeEnum

}
