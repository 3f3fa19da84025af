/*
 * Holds the application name in one shared static field, with a class that reads and replaces it.
 */
namespace FebGui.WinForms
{
  public static class ApplicationName
  {
    public static string Name = "FEBDOK";
  }

  public class SetApplicationName
  {
    public void SetName(string Name)
    {
      ApplicationName.Name = Name;
    }

    public string GetName()
    {
      return ApplicationName.Name;
    }
  }
}
