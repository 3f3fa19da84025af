/*
 * Translates the visible text of WinForms forms, controls, menus and tooltips, and reads strings
 * and images from the assembly's "FebGui.Resources.RCresource1" resources. TranslateControls walks
 * a form: its title, its tooltip, every child control through TranslateChildControls, and any
 * context menus held in its component container. Each piece of text is checked by
 * IsTranslationNecessary and then passed to TranslateText. TranslateText removes trailing
 * punctuation, turns the rest into a resource key with ConvertToValidIdentifier, and looks the key
 * up with GetRCString. Every lookup replaces "FEBDOK" and "%3" with ApplicationName.Name when that
 * name is set.
 */
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// Text methods implementing localization support
    /// </summary>
    public static class FebText
    {
        /// <summary>
        /// Walks the control tree depth-first and translates each control's text, tooltip, combobox
        /// items, tool strip tooltips, menu items and grid column headers. It returns every
        /// descendant in post-order, so a child always comes before its parent.
        /// </summary>
        private static List<Control> TranslateChildControls(Control ctrl, ToolTip tooltip)
        {
            List<Control> ctrllist = new List<Control>();
            foreach (Control control in ctrl.Controls)
            {
                // Children are handled before the control itself, so nested controls are
                // translated even when the parent has nothing to translate.
                ctrllist.AddRange(TranslateChildControls(control, tooltip));
                // TextBox text is user data, so it is left alone; the tooltip and the
                // type-specific steps below still apply to text boxes.
                if (!(control is TextBox))
                {
                    if (IsTranslationNecessary(control.Text))
                    {
                        control.Text = TranslateText(control.Text);
                    }
                }
                // The tooltip is looked up on the shared ToolTip component. With a null tooltip
                // this step does nothing.
                TranslateToolTip(control, tooltip);
                if (control is ComboBox)
                {
                    TranslateCombobox((ComboBox)control);
                }
                // A MenuStrip is also a ToolStrip, so its items get their ToolTipText here from
                // Tag and then their Text in the MenuStrip block below. Item Tags must be null or
                // strings, because any other type makes the cast throw.
                if (control is ToolStrip)
                {
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    {
                        if (IsTranslationNecessary((string)item.Tag))
                        {
                            item.ToolTipText = TranslateText((string)item.Tag);
                        }
                    }
                }
                if (control is MenuStrip)
                {
                    foreach (ToolStripItem item in ((MenuStrip)control).Items)
                    {
                        TranslateMenuStripItem(item);
                    }
                }
                // Only the header text of each column is translated; cell values are untouched.
                if (control is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)control).Columns)
                    {
                        if (IsTranslationNecessary(column.HeaderText))
                        {
                            column.HeaderText = TranslateText(column.HeaderText);
                        }
                    }
                }
                // The control is added after its descendants, so a single child yields the list
                // [child, parent].
                ctrllist.Add(control);
            }
            return ctrllist;
        }

        /// <summary>
        /// Decides whether a string is real text rather than an empty value, a number or a numbered
        /// placeholder. For example, "42" and " 42 " fail int.TryParse's rejection test only if not
        /// numeric; here both parse and return false, "3*" reduces to "*" and returns false, and
        /// "Save" returns true.
        /// </summary>
        private static bool IsTranslationNecessary(string inStr)
        {
            if (inStr == null)
            {
                return false;
            }
            if (inStr == "")
            {
                return false;
            }
            int number;
            if (int.TryParse(inStr, out number))
            {
                return false;
            }
            // Only the digits 1 to 9 are removed, not 0. "12 34" becomes "" and returns false, but
            // "105.5" leaves "0." and returns true.
            string stringInPlaceOfNumbers = Regex.Replace(inStr, "[1-9]", "").Trim();
            if (stringInPlaceOfNumbers == "")
            {
                return false;
            }
            if (stringInPlaceOfNumbers == "*")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a resource key from display text. Text that already starts with "IDS_" is used as
        /// it is. Otherwise each character gets the prefix "txt_": letters pass through, a space
        /// becomes "_" and anything else becomes "0x" plus two lowercase hex digits. For example,
        /// "File 2" becomes "txt_File_0x32".
        /// </summary>
        private static string ConvertToValidIdentifier(string text)
        {
            if (text.StartsWith("IDS_"))
            {
                return text;
            }
            string res = "txt_";
            byte[] ustr = Encoding.ASCII.GetBytes(text);
            for (int i = 0; i < ustr.Length; i++)
            {
                // The byte range 'A' to 'z' (65 to 122) also includes [ \ ] ^ _ and `, so these
                // pass through unchanged as well.
                if (ustr[i] >= 'A' && ustr[i] <= 'z')
                {
                    res = res + Encoding.ASCII.GetString(ustr, i, 1);
                }
                else
                {
                    if (ustr[i] == ' ')
                    {
                        res = res + "_";
                    }
                    else
                    {
                        // Characters outside ASCII have already been turned into '?' by
                        // Encoding.ASCII, so they all come out as "0x3f". A newline (10) becomes
                        // "0x0a" because of the padding.
                        res = res + "0x" + ustr[i].ToString("x").PadLeft(2, '0');
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the first component whose type is exactly ToolTip. A subclass of ToolTip is not
        /// matched, and a null container or component list gives null.
        /// </summary>
        private static ToolTip GetTooltipFromContainer(IContainer container)
        {
            if (container == null)
            {
                return null;
            }
            if (container.Components == null)
            {
                return null;
            }

            for (int i = 0; i < container.Components.Count; i++)
            {
                if (container.Components[i].GetType() == typeof(ToolTip))
                {
                    return (ToolTip)container.Components[i];
                }
            }
            return null;
        }

        /// <summary>
        /// GetToolTip returns an empty string for a control that has no tooltip, and
        /// IsTranslationNecessary then rejects it.
        /// </summary>
        private static void TranslateToolTip(Control ctrl, ToolTip tooltip)
        {
            if (tooltip == null)
            {
                return;
            }
            string ttip = tooltip.GetToolTip(ctrl);
            if (IsTranslationNecessary(ttip))
            {
                tooltip.SetToolTip(ctrl, TranslateText(ttip));
            }
        }

        private static void TranslateCombobox(ComboBox ctrl)
        {
            // we need to translate the combobox items
            for (int i = 0; i < ctrl.Items.Count; i++)
            {
                if (ctrl.Items[i] is string)
                {
                    string citem = (string)ctrl.Items[i];
                    if (IsTranslationNecessary(citem))
                    {
                        citem = TranslateText(citem);
                        // The translated string replaces the original item at the same index.
                        // Items that are not strings keep their place and value.
                        ctrl.Items[i] = citem;
                    }
                }
            }
        }

        // Traverse the Main menu to find each text menu item in order to translate it.
        private static void TranslateMenuStripItem(ToolStripItem toolStripItem)
        {
            if (IsTranslationNecessary(toolStripItem.Text))
            {
                // The check is on Text, but the translation is looked up from Tag. An item with
                // text and a null Tag is looked up from its own Text instead.
                toolStripItem.Text = TranslateText((string)toolStripItem.Tag ?? toolStripItem.Text);
            }
            // Only ToolStripMenuItem carries DropDownItems, so recursion covers submenus at any
            // depth. Separators and other item types are translated at their own level only.
            if (toolStripItem is ToolStripMenuItem)
            {
                foreach (ToolStripItem item in ((ToolStripMenuItem)toolStripItem).DropDownItems)
                {
                    TranslateMenuStripItem(item);
                }
            }
        }

        /// <summary>
        /// Translates the context menus found in the form's component container. Only components
        /// whose type is exactly ContextMenuStrip are handled.
        /// </summary>
        private static void TranslateMenuStrips(IContainer container)
        {
            if (container == null)
            {
                return;
            }
            if (container.Components == null)
            {
                return;
            }

            for (int i = 0; i < container.Components.Count; i++)
            {
                if (container.Components[i].GetType() == typeof(ContextMenuStrip))
                {
                   ContextMenuStrip menu = (ContextMenuStrip)container.Components[i];
                    // Only the top-level items are translated; submenus are not walked. Text and
                    // ToolTipText are each looked up from their own current value, not from Tag.
                    for (int j = 0; j < menu.Items.Count; j++)
                    {
                        if (IsTranslationNecessary(menu.Items[j].Text))
                        {
                            menu.Items[j].Text = TranslateText(menu.Items[j].Text);
                        }
                        if (IsTranslationNecessary(menu.Items[j].ToolTipText))
                        {
                            menu.Items[j].ToolTipText = TranslateText(menu.Items[j].ToolTipText);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Translate the ContextMenu to the current culture
        /// </summary>
        /// <param name="menu"></param>
        public static void TranslateMenu(ContextMenuStrip menu)
        {
            // Translates only the top-level items, and takes the lookup text from each item's Tag.
            // Items whose Tag is null, empty or numeric keep their Text.
            foreach (ToolStripItem mi in menu.Items)
            {
                if (IsTranslationNecessary((string)mi.Tag))
                {
                    mi.Text = TranslateText((string)mi.Tag);
                }
            }
        }

        /// <summary>
        /// Translate all the controls on the form.
        /// </summary>
        /// <param name="frm">The formwith the controls to be translated</param>
        /// <param name="container">The tooltip container. If the controls have no tooltips, you may leave this param empty.</param>
        public static void TranslateControls(Form frm, IContainer container = null)
        {


            // The form's title comes first, then its tooltip, then the control tree, then the
            // context menus in the container. Without a container, tooltips and context menus are
            // skipped.
            if (IsTranslationNecessary(frm.Text))
            {
                frm.Text = TranslateText(frm.Text);
            }
            ToolTip tooltip = GetTooltipFromContainer(container);
            TranslateToolTip(frm, tooltip);
            TranslateChildControls(frm, tooltip);

            TranslateMenuStrips(container);
        }

        /// <summary>
        /// Translate a string
        /// </summary>
        /// <param name="inStr">String-ID to be translated</param>
        /// <returns>The translated string</returns>
        public static string TranslateText(string inStr)
        {
            if (inStr == null) return null;
            string addChar = "";
            // There is one problem with this: Buttons containing characters with
            // no matching identifier need to have a suffix that is part of the ID

            string txtWithoutSuffix = inStr;
            // Scans backwards over trailing ". , : ; *" and space characters, keeping them in
            // order in addChar. For "Name: ", addChar becomes ": " and txtWithoutSuffix becomes
            // "Name", which gives the key "txt_Name". If every character is a suffix character,
            // the loop never breaks and the whole input stays the key text.
            for (int i = inStr.Length - 1; i >= 0; i--)
            {
                if (inStr[i] == '.' || inStr[i] == ',' ||
                   inStr[i] == ':' || inStr[i] == ';' ||
                   inStr[i] == '*' || inStr[i] == ' ')
                {
                    addChar = inStr[i].ToString() + addChar;
                }
                else
                {
                    txtWithoutSuffix = inStr.Substring(0, i + 1);
                    break;
                }
            }
            string ustr = ConvertToValidIdentifier(txtWithoutSuffix);
            string result = GetRCString(ustr);


            // GetRCString returns the key itself when the resource is missing, so this test means
            // "not found". In that case the original input, suffix included, is returned after the
            // name substitution.
            if (result == null || result == ustr)
            {
                // Writes each missing key to the console next to its source text, for example "[
                // txt_Name ] = Name: ".
                Console.WriteLine("[ " + ustr + " ] = " + inStr);
                if (ApplicationName.Name != null)
                {
                    ustr = Regex.Replace(inStr, "(FEBDOK)", ApplicationName.Name, RegexOptions.IgnoreCase);
                    ustr = Regex.Replace(ustr, "(%3)", ApplicationName.Name, RegexOptions.IgnoreCase);
                }
                else
                {
                    ustr = inStr;
                }
                // Turns a literal backslash followed by "n" into a real line break.
                ustr = ustr.Replace("\\n", Environment.NewLine);
                return ustr;
            }
            else
            {
                // A suffix made only of spaces is dropped, so a found "Name " returns the bare
                // resource. A suffix such as ": " is appended after the translated text.
                if (string.IsNullOrWhiteSpace(addChar))
                {
                    return result;
                }
                return result + addChar;
            }
        }

        /// <summary>
        /// Get a String resource from the Resource file.
        /// </summary>
        /// <param name="name">The ID of the String</param>
        /// <returns>The resource (or null)</returns>
        public static string GetRCString(string name)
        {
            // The result stays "" if the lookup throws, so callers get an empty string rather than
            // null when an error occurs.
            string result = "";

            try
            {
                // A new ResourceManager is built for each call, and the string is looked up for
                // the thread's current UI culture.
                ResourceManager resourceManager = new ResourceManager("FebGui.Resources.RCresource1", Assembly.GetExecutingAssembly());

                CultureInfo cultureInfo = Thread.CurrentThread.CurrentUICulture;
                result = resourceManager.GetString(name, cultureInfo);
                // A missing key returns the key itself, which TranslateText relies on to detect
                // untranslated text.
                if (result == null)
                {
                    return name;
                }
                else
                {
                    if (result != null && result != "")
                    {
                        if (ApplicationName.Name != null)
                        {
                            result = Regex.Replace(result, "(FEBDOK)", ApplicationName.Name, RegexOptions.IgnoreCase);
                            result = Regex.Replace(result, "(%3)", ApplicationName.Name, RegexOptions.IgnoreCase);
                        }
                        result = result.Replace("\\n", Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so the method returns after
                // the user closes the box.
                MessageBox.Show("Error:" + ex.Message, "GetRcString:");
            }
            return result;
        }

        /// <summary>
        /// Get a String resource from the Resource file using one replacementstring
        /// </summary>
        /// <param name="name">The ID of the String</param>
        /// <param name="replacementString1">A string to replace the contents of "%1" in the resource with</param>
        /// <returns>The resource (or null)</returns>
        public static string GetRCString(string name, string replacementString1)
        {
            // Replaces every "%1" in the looked-up string, or in the key when no resource exists.
            // For example, a resource "Open %1" with "a.txt" gives "Open a.txt".
            string result = GetRCString(name);
            if (result == null)
            {
                result = Regex.Replace(name, "(%1)", replacementString1, RegexOptions.IgnoreCase);
            }
            else
            {
                result = Regex.Replace(result, "(%1)", replacementString1, RegexOptions.IgnoreCase);
            }
            return result;
        }

        /// <summary>
        /// Get a String resource from the Resource file
        /// </summary>
        /// <param name="name">The ID of the String</param>
        /// <param name="replacementString1">A string to replace the contents of "%1" in the resource with</param>
        /// <param name="replacementString2">A string to replace the contents of "%2" in the resource with</param>
        /// <returns>The resource (or null)</returns>
        public static string GetRCString(string name, string replacementString1, string replacementString2)
        {
            string result = GetRCString(name);
            if (result == null)
            {
                result = name;
            }
            // "%1" is replaced first and then "%2", so text put in by the first replacement that
            // contains "%2" is also replaced.
            result = Regex.Replace(result, @"(%1)", replacementString1, RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"(%2)", replacementString2, RegexOptions.IgnoreCase);
            return result;
        }

        /// <summary>
        /// Get a String resource from the Resource file corresponding to the parameter Country
        /// </summary>
        /// <param name="name">The ID of the String</param>
        /// <param name="country">the country identifier</param>
        /// <returns>The resource (or null)</returns>
        public static string GetRCString(string name, CountryEnum country)
        {
            string result = "";

            try
            {
                ResourceManager resourceManager = new ResourceManager("FebGui.Resources.RCresource1", Assembly.GetExecutingAssembly());
                CultureInfo cultureInfo;
                // Maps each country to a fixed culture, whatever the thread's UI culture is. Any
                // other enum value falls back to en-GB.
                switch (country)
                {
                    case CountryEnum.dk:
                        cultureInfo = new CultureInfo("da-DK");
                        break;
                    case CountryEnum.fi:
                        cultureInfo = new CultureInfo("fi-FI");
                        break;
                    case CountryEnum.no:
                        cultureInfo = new CultureInfo("nb-NO");
                        break;
                    case CountryEnum.se:
                        cultureInfo = new CultureInfo("sv-SE");
                        break;
                    default:
                        cultureInfo = new CultureInfo("en-GB");
                        break;
                }
                result = resourceManager.GetString(name, cultureInfo);
                if (result == null)
                {
                    return name;
                }
                // An empty resource value is returned as it is. Unlike the single-argument
                // overload, this one does not turn literal "\n" sequences into line breaks.
                if (result != "")
                {
                    if (ApplicationName.Name != null)
                    {
                        result = Regex.Replace(result, "(FEBDOK)", ApplicationName.Name, RegexOptions.IgnoreCase);
                        result = Regex.Replace(result, "(%3)", ApplicationName.Name, RegexOptions.IgnoreCase);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:" + ex.Message, "GetRcString:");
            }
            return result;
        }

        /// <summary>
        /// Get an Image from the resource file
        /// </summary>
        /// <param name="name">The name of the image</param>
        /// <returns>The image</returns>
        public static Image GetRCImage(string name)
        {
            try
            {
                ResourceManager resourceManager = new ResourceManager("FebGui.Resources.RCresource1", Assembly.GetExecutingAssembly());

                CultureInfo cultureInfo = Thread.CurrentThread.CurrentUICulture;

                // A missing name gives null. An object that is not an Image makes the cast throw,
                // which the catch block below turns into a message box and a null return.
                return (Image)(resourceManager.GetObject(name, cultureInfo));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:" + ex.Message, "GetRcImage:");

            }
            return null;
        }
    }
}
