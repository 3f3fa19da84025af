/*
 * Turns breaker class values into localized display text through resource keys, and turns such
 * text back into a value by trying each member's text in turn. The item class pairs a value with
 * its text, so a list can show the text while keeping the value.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class BreakerClassEnumText
  {
    public static string ToText(this BreakerClassEnum breakerClass)
    {
      switch(breakerClass)
      {
        case BreakerClassEnum.MCB:
          return FebText.GetRCString("IDS_BREAKER_CLASS_MCB");
        case BreakerClassEnum.MCCB:
          return FebText.GetRCString("IDS_BREAKER_CLASS_MCCB");
        case BreakerClassEnum.MotorProtection:
          return FebText.GetRCString("IDS_BREAKER_CLASS_MOTOR_PROTECTION");
        case BreakerClassEnum.Fuse:
          return FebText.GetRCString("IDS_BREAKER_CLASS_FUSE");
        case BreakerClassEnum.EarthFaultModule:
          return FebText.GetRCString("IDS_BREAKER_CLASS_EARTH_FAULT_MODULE");
        case BreakerClassEnum.Contactor:
          return FebText.GetRCString("IDS_BREAKER_CLASS_CONTACTOR");
        // Any value without a case here gets a fixed marker text instead of a resource string.
        default:
          return "FAILURE";
      }
    }

    public static BreakerClassEnum ToBreakerClassEnum(this string breakerClassString)
    {
      foreach (var value in System.Enum.GetValues(typeof(BreakerClassEnum)))
      {
        if (breakerClassString == ((BreakerClassEnum)value).ToText())
        {
          return (BreakerClassEnum)value;
        }
      }
      // Text that matches no member gives MCB, so a failed lookup looks the same as a real MCB
      // match.
      return BreakerClassEnum.MCB;
    }
  }

  public class BreakerClassEnumItem
  {
    public BreakerClassEnum BreakerClass { get; set; }

    public string BreakerClassText { get { return BreakerClass.ToText(); } }

    public BreakerClassEnumItem(BreakerClassEnum breakerClass)
    {
      this.BreakerClass = breakerClass;
    }
  }
}
