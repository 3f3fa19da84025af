/*
 * Event data holding an upstream circuit, an upstream protective device and a boolean flag, all as
 * plain settable properties with no logic.
 */
using System;
using MelmeVik;
using FebUtil;
using RenroLin;
using FebDefinition;

namespace EvdeZa
{
   public class FebCircuitFrmUpdatePdArgs : EventArgs
   {
      #region Properites

      public FebCircuit UpstreamCircuit { get; set; }
      public CircuitProtectiveDevice UpstreamCircuitProtectiveDevice { get; set; }
      public bool AddDeviceToList { get; set; }

      #endregion
   }
}
