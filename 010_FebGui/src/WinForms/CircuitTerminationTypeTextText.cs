namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class CircuitTerminationTypeTextText
  {
    /// <summary>
    /// Without a country the default text lookup is used; with one, the text is looked up for that
    /// country.
    /// </summary>
    public static string ToText(this CircuitTerminationTypeEnum circuitTerminationType, CountryEnum? country = null)
    {
      if (country == null)
      {
        return FebText.GetRCString("enum_CircuitTerminationTypeEnum_" + circuitTerminationType);
      }
      return FebText.GetRCString("enum_CircuitTerminationTypeEnum_" + circuitTerminationType, country.Value);
    }
  }
}
