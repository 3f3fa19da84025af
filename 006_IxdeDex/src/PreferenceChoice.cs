namespace IxdeDex
{
    /// <summary>
    /// The page FebPreferencesDlg opens on (its showPageNo); 6 is the support page.
    /// </summary>
    public enum PreferenceChoice
    {
        Support = 6
    }
}
