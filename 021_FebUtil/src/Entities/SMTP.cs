/*
 * Defines the choices for an SMTP configuration and its authentication method, with text
 * conversions for display and wrapper items for lists. Each ToText string parses back to the same
 * member. The parsers compare case-sensitively, and any unknown text falls to the last member,
 * Smtp or Ntlm.
 */
using System;
using System.Windows.Forms;

namespace FebUtil.Entities
{
    public enum SmtpConfigurationEnum
    {
        Auto,
        Windows,
        Smtp
    }

    public enum SmtpAuthenticationEnum
    {
        Auto,
        Login,
        CramMd5,
        Ntlm
    }

    public static class SmtpEnums
    {
        #region UI Text
        /// <summary>
        /// The Windows member is shown as "MS Exchange", which ToSmtpConfigurationEnum maps back to
        /// Windows; an undefined value yields an empty string.
        /// </summary>
        public static String ToText(this SmtpConfigurationEnum smtpConfiguration)
        {
            switch (smtpConfiguration)
            {
                case SmtpConfigurationEnum.Auto:
                    return "Auto";
                case SmtpConfigurationEnum.Windows:
                    return "MS Exchange";
                case SmtpConfigurationEnum.Smtp:
                    return "SMTP";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Anything other than the exact "Auto" or "MS Exchange", including "SMTP", "", null or
        /// "auto", becomes Smtp.
        /// </summary>
        public static SmtpConfigurationEnum ToSmtpConfigurationEnum(this String smtpConfigurationText)
        {
            if (smtpConfigurationText == "Auto")
                return SmtpConfigurationEnum.Auto;
            if (smtpConfigurationText == "MS Exchange")
                return SmtpConfigurationEnum.Windows;
            return SmtpConfigurationEnum.Smtp;
        }



        public static String ToText(this SmtpAuthenticationEnum smtpAuthentication)
        {
            switch (smtpAuthentication)
            {
                case SmtpAuthenticationEnum.Auto:
                    return "Auto";
                case SmtpAuthenticationEnum.Login:
                    return "LOGIN";
                case SmtpAuthenticationEnum.CramMd5:
                    return "CRAM-MD5";
                case SmtpAuthenticationEnum.Ntlm:
                    return "NTLM/Windows Integrated";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Only "Auto", "LOGIN" and "CRAM-MD5" are checked. "NTLM/Windows Integrated" and every
        /// other string, including the empty one an undefined value produces, come back as Ntlm.
        /// </summary>
        public static SmtpAuthenticationEnum ToSmtpAuthenticationEnum(this String smtpAuthenticationText)
        {
            if (smtpAuthenticationText == "Auto")
                return SmtpAuthenticationEnum.Auto;
            if (smtpAuthenticationText == "LOGIN")
                return SmtpAuthenticationEnum.Login;
            if (smtpAuthenticationText == "CRAM-MD5")
                return SmtpAuthenticationEnum.CramMd5;
            return SmtpAuthenticationEnum.Ntlm;
        }
        #endregion UI Text
    }



    #region UIEntities
    public class SmtpConfigurationEnumItem
    {
        public SmtpConfigurationEnum SmtpConfiguration { get; set; }
        /// <summary>
        /// Called in static form; overload resolution picks the SmtpConfigurationEnum version of
        /// ToText from the argument's type, and the text is recomputed on every read.
        /// </summary>
        public String SmtpConfigurationText { get { return SmtpEnums.ToText(SmtpConfiguration); } }

        public SmtpConfigurationEnumItem(SmtpConfigurationEnum smtpConfiguration)
        {
            this.SmtpConfiguration = smtpConfiguration;
        }
    }



    public class SmtpAuthenticationEnumItem
    {
        public SmtpAuthenticationEnum SmtpAuthentication { get; set; }
        public String SmtpAuthenticationText { get { return SmtpEnums.ToText(SmtpAuthentication); } }
        public SmtpAuthenticationEnumItem(SmtpAuthenticationEnum smtpAuthentication)
        {
            this.SmtpAuthentication = smtpAuthentication;
        }
    }
    #endregion UIEntities
}
