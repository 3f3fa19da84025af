/*
 * Converts print size and orientation values to display text and back. Sizes use their member
 * names directly, so no translation applies, while orientations come from prefixed resource keys.
 * Both reverse lookups try each member in order and fall back to a default.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class PrintEnumText
  {
    public static string ToText(this PrintSizeEnum printSize)
    {
      // A4 gives "A4"; matching is exact, so lowercase text misses and falls back to A4.
      return printSize.ToString();
    }

    public static PrintSizeEnum ToPrintSizeEnum(this string printSizeString)
    {
      foreach (var value in System.Enum.GetValues(typeof(PrintSizeEnum)))
      {
        if (printSizeString == ((PrintSizeEnum)value).ToText())
        {
          return (PrintSizeEnum)value;
        }
      }
      return PrintSizeEnum.A4;
    }

    public static string ToText(this PrintOrientationEnum printOrientation)
    {
      return FebText.GetRCString("enum_PrintOrientationEnum_" + printOrientation);
    }

    /// <summary>
    /// Unmatched text falls back to Portrait.
    /// </summary>
    public static PrintOrientationEnum ToPrintOrientationEnum(this string printOrientationString)
    {
      foreach (var value in System.Enum.GetValues(typeof(PrintOrientationEnum)))
      {
        if (printOrientationString == ((PrintOrientationEnum)value).ToText())
        {
          return (PrintOrientationEnum)value;
        }
      }
      return PrintOrientationEnum.Portrait;
    }
  }
}
