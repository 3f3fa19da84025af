using System;
using System.Globalization;
using System.Text;

namespace RalriRex.StepFile
{
    /// <summary>
    /// Escapes of ISO 10303-21 string values: a quote is doubled, a backslash is doubled, and a
    /// character outside printable ASCII is written as \X2\hhhh\X0\ (UTF-16, four hex digits each).
    /// </summary>
    public static class StepString
    {
        /// <summary>
        /// Text to the form between the quotes of a step string.
        /// </summary>
        public static string ConvertToSPF(string text)
        {
            if (text == null) { return null; }

            StringBuilder spf = new StringBuilder();
            int charNo = 0;
            while (charNo < text.Length)
            {
                char c = text[charNo];
                if (c >= ' ' && c <= '~')
                {
                    if (c == '\'') { spf.Append("''"); }
                    else if (c == '\\') { spf.Append("\\\\"); }
                    else { spf.Append(c); }
                    charNo++;
                    continue;
                }
                // A run of characters outside printable ASCII goes into one \X2\ ... \X0\ group.
                spf.Append("\\X2\\");
                while (charNo < text.Length && (text[charNo] < ' ' || text[charNo] > '~'))
                {
                    spf.Append(((int)text[charNo]).ToString("X4"));
                    charNo++;
                }
                spf.Append("\\X0\\");
            }
            return spf.ToString();
        }

        /// <summary>
        /// The form between the quotes, with doubled quotes already made single by the reader, to
        /// text. Decodes \\, \X2\...\X0\, \X4\...\X0\, \X\hh and \S\c.
        /// </summary>
        public static string ConvertFromSPF(string spf)
        {
            if (spf == null) { return null; }

            StringBuilder text = new StringBuilder();
            int charNo = 0;
            while (charNo < spf.Length)
            {
                if (spf[charNo] != '\\')
                {
                    text.Append(spf[charNo++]);
                    continue;
                }
                if (Starts(spf, charNo, "\\\\"))
                {
                    text.Append('\\');
                    charNo += 2;
                }
                else if (Starts(spf, charNo, "\\X2\\") || Starts(spf, charNo, "\\X4\\"))
                {
                    int digits = spf[charNo + 2] == '2' ? 4 : 8;
                    int endNo = spf.IndexOf("\\X0\\", charNo + 4, StringComparison.Ordinal);
                    if (endNo < 0) { endNo = spf.Length; }
                    for (int hexNo = charNo + 4; hexNo + digits <= endNo; hexNo += digits)
                    {
                        int code = int.Parse(spf.Substring(hexNo, digits), NumberStyles.HexNumber);
                        text.Append(digits == 4 ? ((char)code).ToString() : char.ConvertFromUtf32(code));
                    }
                    charNo = Math.Min(endNo + 4, spf.Length);
                }
                else if (Starts(spf, charNo, "\\X\\") && charNo + 5 <= spf.Length)
                {
                    text.Append((char)int.Parse(spf.Substring(charNo + 3, 2), NumberStyles.HexNumber));
                    charNo += 5;
                }
                else if (Starts(spf, charNo, "\\S\\") && charNo + 4 <= spf.Length)
                {
                    text.Append((char)(spf[charNo + 3] + 128));
                    charNo += 4;
                }
                else
                {
                    text.Append(spf[charNo++]);
                }
            }
            return text.ToString();
        }

        private static bool Starts(string text, int charNo, string value)
        {
            return string.CompareOrdinal(text, charNo, value, 0, value.Length) == 0;
        }
    }
}
