/*
 * Converts insulation material values to and from localized text, using resource keys built from
 * the member name. It also reads stored short material codes into values. The text lookup tries
 * each member's current text in declaration order, and both lookups fall back to PVC. The item
 * class keeps a value and fetches its text when read.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class InsulationMaterialEnumText
  {
    public static string ToText(this InsulationMaterialEnum insulationMaterial)
    {
      return FebText.GetRCString("enum_InsulationMaterialEnum_" + insulationMaterial);
    }

    public static InsulationMaterialEnum ToInsulationMaterialEnum(this string insulationMaterialString)
    {
      foreach (var value in System.Enum.GetValues(typeof(InsulationMaterialEnum)))
      {
        if (insulationMaterialString == ((InsulationMaterialEnum)value).ToText())
        {
          return (InsulationMaterialEnum)value;
        }
      }
      // Unmatched text, including text in another language, gives PVC, so a failed lookup looks
      // the same as a real PVC match.
      return InsulationMaterialEnum.PVC;
    }

    /// <summary>
    /// Maps stored short codes; both "PEX" and "XLPE" give XLPE, and any unknown code, including
    /// null, gives PVC.
    /// </summary>
    public static InsulationMaterialEnum ToInsulationMaterialEnumFromOldCode(this string insulationMaterialCode)
    {
      switch (insulationMaterialCode)
      {
        case "PVC":
          return InsulationMaterialEnum.PVC;

        case "EPR":
          return InsulationMaterialEnum.EPR;

        case "LINE":
          return InsulationMaterialEnum.LINE;

        case "MI":
          return InsulationMaterialEnum.MI;

        case "PEX":
        case "XLPE":
          return InsulationMaterialEnum.XLPE;

        case "SiliconeRubber":
          return InsulationMaterialEnum.SiliconeRubber;

        default:
          return InsulationMaterialEnum.PVC;
      }
    }
  }

  public class InsulationMaterialEnumItem
  {
    public InsulationMaterialEnum InsulationMaterial { get; set; }

    /// <summary>
    /// The text is fetched on every read rather than stored.
    /// </summary>
    public string InsulationMaterialText { get { return InsulationMaterial.ToText(); } }

    public InsulationMaterialEnumItem(InsulationMaterialEnum insulationMaterial)
    {
      this.InsulationMaterial = insulationMaterial;
    }
  }
}
