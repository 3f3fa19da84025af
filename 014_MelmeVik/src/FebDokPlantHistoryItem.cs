/*
 * Translates the plant history log between two forms and parses it into item records. In the
 * internal form each action is a fixed 11-character code from ToCode; in the display form those
 * codes are replaced by localized texts. AddToHistory in FebDokPlantMetadata writes each entry as
 * one line: user, colon, tab, timestamp, tab, code, and optionally two spaces plus extra text.
 * ParseHistoryString reads that exact layout back and relies on the fixed code length.
 * InternalHistoryToExternalHistory renders codes in the current language.
 * ExternalHistoryToInternalHistory accepts texts for five countries, so a displayed history can be
 * turned back into codes.
 */
using FebGui.WinForms;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MelmeVik
{
    /// <summary>
    /// Extension and conversion helpers; every member is static and none keeps state.
    /// </summary>
    public static class PlantHistory
    {
        /// <summary>
        /// Every code is FebDok_HM plus two digits, 11 characters in all. That is the fixed width
        /// ParseHistoryString cuts out after the timestamp.
        /// </summary>
        public static string ToCode(this PlantHistoryEnum operation)
        {
            switch (operation)
            {
                case PlantHistoryEnum.Generated: return "FebDok_HM01";

                case PlantHistoryEnum.Modified: return "FebDok_HM02";

                case PlantHistoryEnum.CopiedFrom: return "FebDok_HM03";

                case PlantHistoryEnum.CopiedTo:  return "FebDok_HM04";

                case PlantHistoryEnum.MailedTo:  return "FebDok_HM05";

                case PlantHistoryEnum.ExportedTo: return "FebDok_HM06";

                case PlantHistoryEnum.ImportedFrom: return "FebDok_HM07";

                case PlantHistoryEnum.RetrievedFrom: return "FebDok_HM08";

                case PlantHistoryEnum.CheckedOutTo: return "FebDok_HM09";

                case PlantHistoryEnum.CheckedInFrom: return "FebDok_HM10";

                case PlantHistoryEnum.Converted: return "FebDok_HM11";

                // An enum value without a case yields an empty code, so the history line carries
                // no action text.
                default: return "";
            }
        }

        /// <summary>
        /// Each code is replaced by one resource text in the current language. No code contains
        /// another, so the order of the code replacements does not matter. Line breaks are then
        /// normalized in two steps: CRLF first collapses to LF, then every LF becomes
        /// Environment.NewLine. On Windows "a\r\nb" becomes "a\nb" and then "a\r\nb" again; without
        /// the first step it would become "a\r\r\nb".
        /// </summary>
        public static string InternalHistoryToExternalHistory(string history)
        {
            return history.Replace("FebDok_HM01", FebText.GetRCString("IDS_ANL_REG_TXT12"))
               .Replace("FebDok_HM02", FebText.GetRCString("IDS_ANL_REG_TXT13"))
               .Replace("FebDok_HM03", FebText.GetRCString("IDS_ANL_REG_TXT15"))
               .Replace("FebDok_HM04", FebText.GetRCString("IDS_ANL_REG_TXT18"))
               .Replace("FebDok_HM05", FebText.GetRCString("IDS_ANL_REG_TXT17"))
               .Replace("FebDok_HM06", FebText.GetRCString("IDS_ANL_REG_TXT16"))
               .Replace("FebDok_HM07", FebText.GetRCString("IDS_ANL_REG_TXT14"))
               .Replace("FebDok_HM08", FebText.GetRCString("IDS_ANL_REG_TXT19"))
               .Replace("FebDok_HM09", FebText.GetRCString("IDS_ANL_REG_TXT35"))
               .Replace("FebDok_HM10", FebText.GetRCString("IDS_ANL_REG_TXT36"))
               .Replace("FebDok_HM11", FebText.GetRCString("IDS_ANL_REG_TXT37"))
               .Replace("\r\n", "\n")
               .Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Puts codes back by looking up each action text in the resources for CountryEnum.no, uk,
        /// se, fi and dk in turn. Each Replace runs over the whole string, so text already turned
        /// into a code in an earlier step is not matched again. Line breaks are left unchanged, and
        /// ParseHistoryString splits on Environment.NewLine, so the input must already use that
        /// separator.
        /// </summary>
        public static string ExternalHistoryToInternalHistory(string history)
        {
            return history.Replace(FebText.GetRCString("IDS_ANL_REG_TXT12", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.Generated))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT13", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.Modified))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT14", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.ImportedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT15", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.CopiedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT16", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.ExportedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT17", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.MailedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT18", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.CopiedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT19", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.RetrievedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT35", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.CheckedOutTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT36", CountryEnum.no), PlantHistory.ToCode(PlantHistoryEnum.CheckedInFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT12", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.Generated))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT13", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.Modified))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT14", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.ImportedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT15", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.CopiedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT16", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.ExportedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT17", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.MailedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT18", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.CopiedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT19", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.RetrievedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT35", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.CheckedOutTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT36", CountryEnum.uk), PlantHistory.ToCode(PlantHistoryEnum.CheckedInFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT12", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.Generated))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT13", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.Modified))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT14", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.ImportedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT15", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.CopiedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT16", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.ExportedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT17", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.MailedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT18", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.CopiedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT19", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.RetrievedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT35", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.CheckedOutTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT36", CountryEnum.se), PlantHistory.ToCode(PlantHistoryEnum.CheckedInFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT12", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.Generated))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT13", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.Modified))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT14", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.ImportedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT15", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.CopiedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT16", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.ExportedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT17", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.MailedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT18", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.CopiedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT19", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.RetrievedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT35", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.CheckedOutTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT36", CountryEnum.fi), PlantHistory.ToCode(PlantHistoryEnum.CheckedInFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT12", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.Generated))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT13", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.Modified))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT14", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.ImportedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT15", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.CopiedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT16", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.ExportedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT17", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.MailedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT18", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.CopiedTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT19", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.RetrievedFrom))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT35", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.CheckedOutTo))
                           .Replace(FebText.GetRCString("IDS_ANL_REG_TXT36", CountryEnum.dk), PlantHistory.ToCode(PlantHistoryEnum.CheckedInFrom));
        }
    }


    /// <summary>
    /// One parsed history line. HistoryAction keeps the raw 11-character code, not the localized
    /// text. AdditionalInfo keeps any leading spaces written before the extra text.
    /// </summary>
    public class PlantHistoryItem
    {
        public string User { get; set; }
        public DateTime Time { get; set; }
        public string HistoryAction { get; set; }
        public string AdditionalInfo { get; set; }

        /// <summary>
        /// Splits the text on Environment.NewLine, drops empty lines, and cuts each line by
        /// position. The user is everything before the first colon; the next two characters (colon
        /// and tab) are skipped; the timestamp runs to the next tab; the next 11 characters are the
        /// action code. For "u1:\t&lt;time&gt;\tFebDok_HM05  x" this gives user "u1", action
        /// FebDok_HM05 and additional info "  x". A line with no colon, no tab after the timestamp,
        /// or fewer than 11 characters after it makes Substring or Remove throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static IEnumerable<PlantHistoryItem> ParseHistoryString(string strHistory)
        {
            int i = 0;
            string hlp1 = "";
            List<PlantHistoryItem> history = new List<PlantHistoryItem>();

            foreach (string itemText in strHistory.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                i = itemText.IndexOf(":");
                string user = itemText.Substring(0, i);

                hlp1 = itemText.Remove(0, (user.Length + 2));
                i = hlp1.IndexOf("\t");

                // Parsing uses the current culture, which matches the default DateTime.ToString
                // used when the entry was written. If parsing fails, the time stays at
                // DateTime.MinValue and no error is raised.
                DateTime.TryParse(hlp1.Substring(0, i), out DateTime dt);
                hlp1 = hlp1.Remove(0, i + 1);

                string strAction = hlp1.Substring(0, 11);
                hlp1 = hlp1.Remove(0, 11);

                string addInfo = "";
                
                // A remainder of zero or one character counts as no extra information. Longer
                // remainders are kept unchanged, including the two separator spaces.
                if (hlp1.Length > 1)
                {
                    addInfo = hlp1;
                }

                history.Add(new PlantHistoryItem()
                {
                    User = user,
                    Time = dt,
                    AdditionalInfo = addInfo,
                    HistoryAction = strAction
                });
            }

            // An empty input, or one made only of line breaks, gives an empty list.
            return history;
        }
    }
}
