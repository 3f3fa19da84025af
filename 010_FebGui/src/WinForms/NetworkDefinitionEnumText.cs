namespace FebGui.WinForms
{
  using FebUtil.Entities;

  /// <summary>
  /// Display texts of the network definition (where the plant's supply, and so the calculation,
  /// starts), as the installation register and the supply selection show them.
  /// </summary>
  public static class NetworkDefinitionEnumText
  {
    public static string ToText(this NetworkDefinitionEnum networkDefinition)
    {
      // The resource key is "enum_NetworkDefinitionEnum_" plus the member name.
      return FebText.GetRCString("enum_NetworkDefinitionEnum_" + networkDefinition);
    }

    /// <summary>
    /// The short form for list columns: "enum_NetworkDefinitionEnum_Short_" plus the member name.
    /// </summary>
    public static string ToShortText(this NetworkDefinitionEnum networkDefinition)
    {
      return FebText.GetRCString("enum_NetworkDefinitionEnum_Short_" + networkDefinition);
    }
  }
}
