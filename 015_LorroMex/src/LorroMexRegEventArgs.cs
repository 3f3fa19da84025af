/*
 * Carries a protective-device check result to event handlers: the device wrapped as
 * ProtectiveDeviceApplied, a result code, three adjustment strings, error and warning text, and
 * IcActual.
 */
using System;
using MelmeVik;
using FebUtil.Entities;

namespace LorroMex
  {
  public class LorroMexRegEventArgs : EventArgs
    {
    public ProtectiveDeviceApplied ProtectiveDeviceUsed { get; set; }
    public ProtectiveDeviceErrorWarningEnum CheckPdResultCode { get; set; }
    public string LongTimeAdjustment { get; set; }
    public string ShortTimeAdjustment { get; set; }
    public string InstantaneousAdjustment { get; set; }
    public string ErrorMessages { get; set; }
    public string WarningMessages { get; set; }
    public double IcActual { get; set; }

    public LorroMexRegEventArgs(IProtectiveDevice protectiveDevice)
      {
      // Only the device is wrapped here; the other properties keep their defaults until assigned.
      ProtectiveDeviceUsed = new ProtectiveDeviceApplied(protectiveDevice);
      }
    }
  }
