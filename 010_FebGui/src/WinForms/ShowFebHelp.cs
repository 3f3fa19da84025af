using FebUtil;

namespace FebGui.WinForms
{
    /// <summary>
    /// This class is used to show FEB help.
    /// </summary>
    public class ShowFebHelp
    {
        /// <summary>
        /// Set the correct path to the EditorNET help-file.
        /// Note that this language should be one of the pre-specified.
        /// </summary>
        /// <param name="languageDesignation">
        /// Has to be of:
        /// "FEB_StandardEnglish"
        /// "FEB_TorviLinDanish"
        /// "FEB_StandardDanish"
        /// or else the help-file will not be found
        /// </param>
        public void SetFebHelpPath(string languageDesignation)
        {
            // Forwards the designation unchanged, so any string outside the documented set reaches
            // FebHelp as is.
            FebHelp.SetHelpPath(languageDesignation);
        }

        /// <summary>
        /// Show a specific helpId
        /// </summary>
        /// <param name="helpId">The helpId that brings you the help topic</param>
        public bool ShowHelp(long helpId)
        {
            // The second argument is passed as true on every call in this class; whatever it
            // selects in FebHelp stays fixed for callers of this wrapper.
            return FebHelp.ShowHelp(helpId, true);
        }

        /// <summary>
        /// Show the help index
        /// </summary>
        public bool ShowHelpIndex()
        {
            return FebHelp.ShowHelpIndex(true);
        }

        /// <summary>
        /// Show FEB help table of contents
        /// </summary>
        public bool ShowHelpTOC()
        {
            return FebHelp.ShowHelpTOC(true);
        }
    }
}
