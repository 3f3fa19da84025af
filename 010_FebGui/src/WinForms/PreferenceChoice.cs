namespace FebGui.WinForms
{
    /// <summary>
    /// The page the preferences dialog (FebPreferences.FebPrefDlg) opens at, handed over as its
    /// page number: Support opens the support page.
    /// </summary>
    public enum PreferenceChoice
    {
        Support = 6
    }
}
