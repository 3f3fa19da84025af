namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class SystemEarthingLocationEnumText
  {
    public static string ToText(this SystemEarthingLocationEnum systemEarthingLocation)
    {
      // The resource key is "enum_SystemEarthingLocationEnum_" plus the member name.
      return FebText.GetRCString("enum_SystemEarthingLocationEnum_" + systemEarthingLocation);
    }

    /// <summary>
    /// Matches only exact localized text, case included; anything else falls back to AtDistributionBoard. If
    /// two members share a text, the first in declaration order wins.
    /// </summary>
    public static SystemEarthingLocationEnum ToSystemEarthingLocationEnum(this string systemEarthingLocationString)
    {
      foreach (var value in System.Enum.GetValues(typeof(SystemEarthingLocationEnum)))
      {
        if (systemEarthingLocationString == ((SystemEarthingLocationEnum)value).ToText())
        {
          return (SystemEarthingLocationEnum)value;
        }
      }
      return SystemEarthingLocationEnum.AtDistributionBoard;
    }
  }

  /// <summary>
  /// List item pairing the value with its display text, which is read anew on each access.
  /// </summary>
  public class SystemEarthingLocationEnumItem
  {
    public SystemEarthingLocationEnum SystemEarthingLocation { get; set; }

    public string SystemEarthingLocationText { get { return SystemEarthingLocation.ToText(); } }

    public SystemEarthingLocationEnumItem(SystemEarthingLocationEnum systemEarthingLocation)
    {
      this.SystemEarthingLocation = systemEarthingLocation;
    }
  }
}
