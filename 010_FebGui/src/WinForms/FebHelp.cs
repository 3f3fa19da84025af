/*
 * Maps numeric help-topic IDs to pages of an HTML help set and opens them in a HelpForm window.
 * SetHelpPath must run first. It reads the help folder from the HKLM registry, builds HelpPath
 * from it and the language, and, on its first call that gets past the registry checks, fills
 * helpKeys with ID-to-page entries. ShowHelp looks up an ID and, like ShowHelpIndex and
 * ShowHelpTOC, passes the composed URL to ShowRoboHelp, which replaces any tracked help window
 * with a new one. When HelpPath is empty, all three Show methods do nothing and return false.
 */
using System;
using System.Collections.Generic;
using FebGui.Dialogs;
using Microsoft.Win32;

namespace FebGui.WinForms
{
    /// <summary>
    /// All state is static, so one HelpPath, one topic table and the single window reference in
    /// webHelp serve the whole process.
    /// </summary>
    public static class FebHelp
    {
        /// <summary>
        /// Topic IDs that callers pass to ShowHelp, which looks each one up by value in helpKeys.
        /// Only IDs that SetHelpPath adds open a page; in this group DISTRIBUTED and RING have no
        /// entry, so ShowHelp returns false for them. These fields are mutable statics, not consts:
        /// helpKeys keeps the values they held when it was built, so a later change to a field no
        /// longer matches its page.
        /// </summary>
        public static long HIDDH_CIRCUIT_PROTECTION_DB = 0x20201;
        public static long HIDDH_CIRCUIT_PROTECTION_BRANCH = 0x20202;
        public static long HIDDH_CIRCUIT_PROTECTION_GROUP = 0x20203;
        public static long HIDDH_CIRCUIT_PROTECTION_JUNCTION = 0x20204;
        public static long HIDDH_CIRCUIT_PROTECTION_MOTOR = 0x20205;
        public static long HIDDH_CIRCUIT_PROTECTION_VARIABLE = 0x20206;
        public static long HIDDH_CIRCUIT_PROTECTION_FIXED = 0x20207;
        public static long HIDDH_CIRCUIT_PROTECTION_CTRL = 0x20208;
        public static long HIDDH_CIRCUIT_PROTECTION_DISTRIBUTED = 0x20209;
        public static long HIDDH_CIRCUIT_PROTECTION_RING = 0x2020A;
        public static long HIDDH_CIRCUIT_PROTECTION_BTS = 0x2020B;
        public static long HIDDH_CIRCUIT_PROTECTION_GENERATOR = 0x2020C;

        /// <summary>
        /// Every load ID here except LOAD_RING is entered in helpKeys; LOAD_GENERATOR points to the
        /// general generator page rather than to a load page like its siblings.
        /// </summary>
        public static long HIDDH_CIRCUIT_LOAD_DB = 0x20215;
        public static long HIDDH_CIRCUIT_LOAD_BRANCH = 0x20216;
        public static long HIDDH_CIRCUIT_LOAD_GROUP = 0x20217;
        public static long HIDDH_CIRCUIT_LOAD_JUNCTION = 0x20218;
        public static long HIDDH_CIRCUIT_LOAD_MOTOR = 0x20219;
        public static long HIDDH_CIRCUIT_LOAD_VARIABLE = 0x2021A;
        public static long HIDDH_CIRCUIT_LOAD_FIXED = 0x2021B;
        public static long HIDDH_CIRCUIT_LOAD_CTRL = 0x2021C;
        public static long HIDDH_CIRCUIT_LOAD_DISTRIBUTED = 0x2021D;
        public static long HIDDH_CIRCUIT_LOAD_RING = 0x2021E;
        public static long HIDDH_CIRCUIT_LOAD_BTS = 0x2021F;
        public static long HIDDH_CIRCUIT_LOAD_GENERATOR = 0x20220;

        /// <summary>
        /// Of the transformer load IDs, DISTRIBUTED, RING and GENERATOR get no entry, and the other
        /// nine each get their own page.
        /// </summary>
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_DB = 0x20229;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_BRANCH = 0x2022A;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_GROUP = 0x2022B;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_JUNCTION = 0x2022C;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_MOTOR = 0x2022D;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_VARIABLE = 0x2022E;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_FIXED = 0x2022F;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_CTRL = 0x20230;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_DISTRIBUTED = 0x20231;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_RING = 0x20232;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_BTS = 0x20233;
        public static long HIDDH_CIRCUIT_LOAD_TRANSFORMER_GENERATOR = 0x20234;

        /// <summary>
        /// The UPS load IDs follow the same pattern as the transformer group: DISTRIBUTED, RING and
        /// GENERATOR are absent from helpKeys.
        /// </summary>
        public static long HIDDH_CIRCUIT_LOAD_UPS_DB = 0x2023D;
        public static long HIDDH_CIRCUIT_LOAD_UPS_BRANCH = 0x2023E;
        public static long HIDDH_CIRCUIT_LOAD_UPS_GROUP = 0x2023F;
        public static long HIDDH_CIRCUIT_LOAD_UPS_JUNCTION = 0x20240;
        public static long HIDDH_CIRCUIT_LOAD_UPS_MOTOR = 0x20241;
        public static long HIDDH_CIRCUIT_LOAD_UPS_VARIABLE = 0x20242;
        public static long HIDDH_CIRCUIT_LOAD_UPS_FIXED = 0x20243;
        public static long HIDDH_CIRCUIT_LOAD_UPS_CTRL = 0x20244;
        public static long HIDDH_CIRCUIT_LOAD_UPS_DISTRIBUTED = 0x20245;
        public static long HIDDH_CIRCUIT_LOAD_UPS_RING = 0x20246;
        public static long HIDDH_CIRCUIT_LOAD_UPS_BTS = 0x20247;
        public static long HIDDH_CIRCUIT_LOAD_UPS_GENERATOR = 0x20248;

        /// <summary>
        /// SELECT_CABLE and CABLE_LIGHT have no entry; the five standard-specific cable IDs all map
        /// to one page, so which of them a caller passes makes no difference to what opens.
        /// </summary>
        public static long HIDDH_CIRCUIT_SELECT_CABLE = 0x20251;
        public static long HIDDH_CIRCUIT_CABLE_LIGHT = 0x20252;
        public static long HIDDH_CIRCUIT_CABLE_FEB91 = 0x20253;
        public static long HIDDH_CIRCUIT_CABLE_NEK400 = 0x20254;
        public static long HIDDH_CIRCUIT_CABLE_SEK96 = 0x20255;
        public static long HIDDH_CIRCUIT_CABLE_SS4241424 = 0x20256;
        public static long HIDDH_CIRCUIT_CABLE_DK52A = 0x20257;

        /// <summary>
        /// Every ID in this group and in the four lines after it is entered in helpKeys.
        /// </summary>
        public static long HIDDH_CIRCUIT_SELECT_PROTECTIVE_DEVICE = 0x2025B;
        public static long HIDDH_CIRCUIT_PROTECTIVE_DEVICE = 0x2025C;
        public static long HIDDH_CIRCUIT_PROTECTIVE_DEVICE_GENERATOR = 0x2025D;
        public static long HIDDH_CIRCUIT_PROTECTIVE_DEVICE_UPS = 0x2025E;
        public static long HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT = 0x2025F;
        public static long HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT_GENERATOR = 0x20260;

        public static long HIDDH_CIRCUIT_TRANSFORMER = 0x20262;
        public static long HIDDH_CIRCUIT_UPS = 0x20263;
        public static long HIDDH_CIRCUIT_DISCRIMINATION = 0x20264;
        public static long HIDDH_CIRCUIT_CHECK_REPORT = 0x20265;

        /// <summary>
        /// Installation-definition IDs. NET_DC and NET_HV have no entry; the other network IDs
        /// collapse by earthing system, so, for example, all five TNS variants open the same page
        /// whatever their phase count.
        /// </summary>
        public static long HIDDH_DEF_INSTALLATION_DEF = 0x20271;
        public static long HIDDH_DEF_INSTALLATION_NET_DC = 0x20272;
        public static long HIDDH_DEF_INSTALLATION_NET_HV = 0x20273;
        public static long HIDDH_DEF_INSTALLATION_NET_IT_2P = 0x20274;
        public static long HIDDH_DEF_INSTALLATION_NET_IT_3P = 0x20275;
        public static long HIDDH_DEF_INSTALLATION_NET_TNCS_1P = 0x20276;
        public static long HIDDH_DEF_INSTALLATION_NET_TNCS_2P = 0x20277;
        public static long HIDDH_DEF_INSTALLATION_NET_TNCS_3P = 0x20278;
        public static long HIDDH_DEF_INSTALLATION_NET_TNS_1PN = 0x20279;
        public static long HIDDH_DEF_INSTALLATION_NET_TNS_2P = 0x2027A;
        public static long HIDDH_DEF_INSTALLATION_NET_TNS_2PN = 0x2027B;
        public static long HIDDH_DEF_INSTALLATION_NET_TNS_3P = 0x2027C;
        public static long HIDDH_DEF_INSTALLATION_NET_TNS_3PN = 0x2027D;
        public static long HIDDH_DEF_INSTALLATION_NET_TT_1PN = 0x2027E;
        public static long HIDDH_DEF_INSTALLATION_NET_TT_2P = 0x2027F;
        public static long HIDDH_DEF_INSTALLATION_NET_TT_2PN = 0x20280;
        public static long HIDDH_DEF_INSTALLATION_NET_TT_3P = 0x20281;
        public static long HIDDH_DEF_INSTALLATION_NET_TT_3PN = 0x20282;
        public static long HIDDH_DEF_INSTALLATION_DB_IT_TT = 0x20283;
        public static long HIDDH_DEF_INSTALLATION_DB_TN_C_S = 0x20284;
        public static long HIDDH_DEF_INSTALLATION_DB_TN_S = 0x20285;
        public static long HIDDH_DEF_INSTALLATION_HV_IT = 0x20286;
        public static long HIDDH_DEF_INSTALLATION_HV_TT = 0x20287;
        public static long HIDDH_DEF_INSTALLATION_HV_TN = 0x20288;
        public static long HIDDH_DEF_INSTALLATION_TRANSFORMER_IT_TT = 0x20289;
        public static long HIDDH_DEF_INSTALLATION_TRANSFORMER_TN = 0x2028A;
        public static long HIDDH_DEF_INSTALLATION_GENERATOR = 0x2028B;
        public static long HIDDH_DEF_INSTALLATION_CABLE_FEB91 = 0x2028C;
        public static long HIDDH_DEF_INSTALLATION_CABLE_NEK400 = 0x2028D;
        /// <summary>
        /// Every ID value in the class is distinct, which the Add calls in SetHelpPath depend on,
        /// since Dictionary.Add throws on a repeated key.
        /// </summary>
        public static long HIDDH_DEF_INSTALLATION_CABLE_SEK96 = 0x2028F;
        public static long HIDDH_DEF_INSTALLATION_CABLE_SS4241424 = 0x20290;
        public static long HIDDH_DEF_INSTALLATION_CABLE_DK52A = 0x20291;

        /// <summary>
        /// Neither of these two IDs is added to helpKeys, so ShowHelp returns false for both.
        /// </summary>
        public static long HIDDH_DEF_INSTALLATION_PROTECTIVE_DEVICE = 0x20296;
        public static long HIDDH_DEF_INSTALLATION_PROTECTIVE_DEVICE_ADJUSTMENT = 0x20297;

        /// <summary>
        /// All three are entered; ADDRESS, OWNER and LICENSE each open a separate page.
        /// </summary>
        public static long HIDDH_DEF_INSTALLATION_ADDRESS = 0x20299;
        public static long HIDDH_DEF_INSTALLATION_OWNER = 0x2029A;
        public static long HIDDH_DEF_INSTALLATION_LICENSE = 0x2029B;

        /// <summary>
        /// Neither the cable-register IDs nor the busbar-register IDs below get an entry, so
        /// ShowHelp returns false for all six.
        /// </summary>
        public static long HIDDH_CABLE_REGISTER_SELECT = 0x202A5;
        public static long HIDDH_CABLE_REGISTER_DATA = 0x202A6;
        public static long HIDDH_CABLE_REGISTER_IMPEDANCES = 0x202A7;

        public static long HIDDH_BUSBAR_REGISTER_SELECT = 0x202B1;
        public static long HIDDH_BUSBAR_REGISTER_DATA = 0x202B2;
        public static long HIDDH_BUSBAR_REGISTER_IMPEDANCES = 0x202B3;

        /// <summary>
        /// SELECT and LIST open the same page as HIDDH_CIRCUIT_SELECT_PROTECTIVE_DEVICE; DATA has a
        /// page of its own.
        /// </summary>
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_SELECT = 0x202BB;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_LIST = 0x202BC;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_DATA = 0x202BD;

        /// <summary>
        /// Of the breaker-unit IDs, only IC and I2T are entered; BREAKER_UNIT, EAN and IP are not.
        /// </summary>
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT = 0x202BE;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT_EAN = 0x202BF;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT_IC = 0x202C0;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT_I2T = 0x202C1;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT_IP = 0x202C2;

        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT = 0x202C3;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_EAN = 0x202C4;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_DATA = 0x202C5;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_L = 0x202C6;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_S = 0x202C7;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_I = 0x202C8;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_G = 0x202C9;
        public static long HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_CURVE = 0x202CA;

        /// <summary>
        /// Neither table-register ID is added to helpKeys.
        /// </summary>
        public static long HIDDH_PROTECTIVE_DEVICE_TABLE_REGISTER_SELECT = 0x202D0;
        public static long HIDDH_PROTECTIVE_DEVICE_TABLE_REGISTER_DATA = 0x202D1;

        /// <summary>
        /// USER_ACCESS and PROJECT_SELECT are left out of helpKeys; GET_FILES and GET_EXISTING
        /// share one page.
        /// </summary>
        public static long HIDDH_INSTALLATION_REGISTER_LIST = 0x202E0;
        public static long HIDDH_INSTALLATION_REGISTER_DEFINITION = 0x202E1;
        public static long HIDDH_INSTALLATION_REGISTER_DESCRIPTION = 0x202E2;
        public static long HIDDH_INSTALLATION_REGISTER_HISTORY = 0x202E3;
        public static long HIDDH_INSTALLATION_REGISTER_USER_ACCESS = 0x202E4;
        public static long HIDDH_INSTALLATION_REGISTER_GET_FILES = 0x202E5;
        public static long HIDDH_INSTALLATION_REGISTER_GET_EXISTING = 0x202E6;
        public static long HIDDH_INSTALLATION_REGISTER_CHECK_OUT = 0x202E7;
        public static long HIDDH_INSTALLATION_REGISTER_CHECK_IN = 0x202E8;
        public static long HIDDH_INSTALLATION_REGISTER_COPY = 0x202E9;
        public static long HIDDH_INSTALLATION_REGISTER_EXPORT = 0x202EA;
        public static long HIDDH_INSTALLATION_REGISTER_PROJECT_SELECT = 0x202EB;

        /// <summary>
        /// None of the four order-register IDs is added to helpKeys.
        /// </summary>
        public static long HIDDH_ORDER_REGISTER_LIST = 0x202F0;
        public static long HIDDH_ORDER_REGISTER_DEFINITION = 0x202F1;
        public static long HIDDH_ORDER_REGISTER_DESCRIPTION = 0x202F2;
        public static long HIDDH_ORDER_REGISTER_DESIGN_BASIS = 0x202F3;

        /// <summary>
        /// All nine conformance IDs are entered, and every one of them opens the same page.
        /// </summary>
        public static long HIDDH_CONFORMANCE_REGISTER_LIST = 0x20300;
        public static long HIDDH_CONFORMANCE_REGISTER_CONFORMANCE = 0x20301;
        public static long HIDDH_CONFORMANCE_REGISTER_ATTACHMENT = 0x20302;
        public static long HIDDH_CONFORMANCE_REGISTER_ADDRESS = 0x20303;
        public static long HIDDH_CONFORMANCE_REGISTER_LICENSE = 0x20304;
        public static long HIDDH_CONFORMANCE_REGISTER_WORK = 0x20305;
        public static long HIDDH_CONFORMANCE_REGISTER_INSPECTORATE = 0x20306;
        public static long HIDDH_CONFORMANCE_REGISTER_SPECIAL = 0x20307;
        public static long HIDDH_CONFORMANCE_REGISTER_CONTRACT = 0x20308;

        /// <summary>
        /// All seven preference IDs are entered; SUPPORT points to a table-of-contents page rather
        /// than to a single settings page.
        /// </summary>
        public static long HIDDH_PREFERENCES_INSTALLATION = 0x20310;
        public static long HIDDH_PREFERENCES_APPLICATION = 0x20311;
        public static long HIDDH_PREFERENCES_CABLES = 0x20312;
        public static long HIDDH_PREFERENCES_PROTECTIVE_DEVICES = 0x20313;
        public static long HIDDH_PREFERENCES_UTILITY = 0x20314;
        public static long HIDDH_PREFERENCES_USER_ACCESS = 0x20315;
        public static long HIDDH_PREFERENCES_SUPPORT = 0x20316;

        /// <summary>
        /// SPECIAL and CONTRACT get no entry; LIST and ELECTRONIC share a page.
        /// </summary>
        public static long HIDDH_ISAF_LIST = 0x20320;
        public static long HIDDH_ISAF_UTILITY_INSTALLER = 0x20321;
        public static long HIDDH_ISAF_INSTALLATION = 0x20322;
        public static long HIDDH_ISAF_PART_INSTALLATION = 0x20323;
        public static long HIDDH_ISAF_REPLY_UTILITY = 0x20324;
        public static long HIDDH_ISAF_FINAL_WORK = 0x20325;
        public static long HIDDH_ISAF_SPECIAL = 0x20326;
        public static long HIDDH_ISAF_CONTRACT = 0x20327;
        public static long HIDDH_ISAF_ELECTRONIC = 0x20328;

        /// <summary>
        /// Neither of these two IDs is added to helpKeys.
        /// </summary>
        public static long HIDDH_CHOOSE_LANGUAGE = 0x20330;
        public static long HIDDH_GENERAL_SELECT_DIALOG = 0x20331;

        /// <summary>
        /// Both IDs open one shared page.
        /// </summary>
        public static long HIDDH_CHECK_REPORT_SELECT = 0x20332;
        public static long HIDDH_CHECK_REPORT_FILLING = 0x20333;

        /// <summary>
        /// All of these except USED_ID are entered; DISTRIBUTION_BOARD_DIVERSITY reuses the board
        /// page with an extra fragment on its keyword.
        /// </summary>
        public static long HIDDH_INSTALLATION_PRINT = 0x20334;
        public static long HIDDH_INSTALLATION_DISTRIBUTION_BOARD = 0x20335;
        public static long HIDDH_INSTALLATION_DISTRIBUTION_BOARD_DIVERSITY = 0x20336;
        public static long HIDDH_INSTALLATION_CIRUIT_SORT = 0x20337;
        public static long HIDDH_INSTALLATION_CIRCUIT_SPARE = 0x20338;
        public static long HIDDH_INSTALLATION_USED_ID = 0x20339;

        /// <summary>
        /// REGISTER_BACKUP has no entry, so ShowHelp returns false for it.
        /// </summary>
        public static long HIDDH_REGISTER_BACKUP = 0x2033A;

        /// <summary>
        /// Both main-window IDs are entered, each with a different page.
        /// </summary>
        public static long HIDDH_MAIN_WINDOW = 0x2033B;
        public static long HIDDH_MAIN_INSTALLATION_WINDOW = 0x2033C;

        /// <summary>
        /// Base URL of the help set as composed by SetHelpPath; a registry value of base gives
        /// base/60/nb-NO/FEBDOK.htm. An empty string means help is off, and every Show method tests
        /// for it first. ShowHelp reads helpKeys whenever this is non-empty, so the table must
        /// exist by then.
        /// </summary>
        public static string HelpPath = "";
        /// <summary>
        /// Holds the window most recently opened by ShowRoboHelp; it is null until the first call.
        /// </summary>
        internal static HelpForm webHelp = null;
        /// <summary>
        /// Maps a topic ID to a page path inside the help set, which ShowHelp places after '#'. It
        /// stays null until a SetHelpPath call first reaches the build step.
        /// </summary>
        private static Dictionary<long, string> helpKeys = null;
        /// <summary>
        /// Guards the one-time build. Because Dictionary.Add throws on a duplicate key, repeating
        /// the build on a second SetHelpPath call, such as one made with another language, would
        /// throw.
        /// </summary>
        private static bool dictionaryInitialised = false;

        /// <summary>
        /// Records the fromMfc flag of the last window opened through ShowRoboHelp; each new window
        /// overwrites it.
        /// </summary>
        private static bool createdByMfc = false;

        /// <summary>
        /// Returns true once a window has been opened for the topic, and false when help is off or
        /// the ID has no entry. For example, with HelpPath base/60/nb-NO/FEBDOK.htm,
        /// HIDDH_CIRCUIT_UPS yields base/60/nb-NO/FEBDOK.htm#Kursdialog/KURSDIALOG_UPS.htm. fromMfc
        /// defaults to true here but to false in the index and TOC methods.
        /// </summary>
        public static bool ShowHelp(long helpId, bool fromMfc = true)
        {
            string keyword;

            // The empty test comes first so that && skips the lookup in the case where SetHelpPath
            // returned early and may have left helpKeys null.
            if (HelpPath != "" && helpKeys.TryGetValue(helpId, out keyword))
            {
                ShowRoboHelp(HelpPath + "#" + keyword, fromMfc);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the help index instead of a topic by appending a fixed fragment ending in cmd=idx
        /// where a keyword would go. It needs only HelpPath, not helpKeys.
        /// </summary>
        public static bool ShowHelpIndex(bool fromMfc = false)
        {
            if (HelpPath != "")
            {
                ShowRoboHelp(HelpPath + "#<wnd=FebDokHelp>>cmd=idx", fromMfc);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like ShowHelpIndex, except that the fragment ends in cmd=toc instead of cmd=idx.
        /// </summary>
        public static bool ShowHelpTOC(bool fromMfc = false)
        {
            if (HelpPath != "")
            {
                ShowRoboHelp(HelpPath + "#<wnd=FebDokHelp>>cmd=toc", fromMfc);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps one tracked help window: any existing one is closed and dropped before the new
        /// HelpForm is created, so each call replaces the window rather than adding another. The
        /// URL is handed over through the form's helpPath field.
        /// </summary>
        internal static void ShowRoboHelp(string helpUrl, bool fromMfc = false)
        {
            if (webHelp != null)
            {
                // Closing a form shown with Show also disposes it, so the reference is cleared and
                // never reused.
                webHelp.Close();
                webHelp = null;
            }
            webHelp = new HelpForm();
            webHelp.helpPath = helpUrl;
            webHelp.Show();
            // Assigned after the new window is shown, so it always describes the current webHelp.
            createdByMfc = fromMfc;
        }

        /// <summary>
        /// Locates the help set through HKLM, sets HelpPath, and builds helpKeys on the first call
        /// that passes the registry checks. HelpPath is left empty when neither Febdok key exists,
        /// when the HelpPath value is missing or empty, or when languageDesignation is fi-FI or
        /// en-GB; only the first two cases skip the table build. Every other language, including
        /// any unrecognised string, gets the same nb-NO folder, because languageDesignation is
        /// never inserted into the path.
        /// </summary>
        public static void SetHelpPath(string languageDesignation)
        {
            string keyName = "SOFTWARE\\Febdok";
            // OpenSubKey opens the key read-only and returns null instead of throwing when the key
            // is absent, which the null test below relies on.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName); // 6.0

            if (key == null)
            {
                // Second location tried when the first key is absent; if this one is also missing,
                // help stays off and the table is not built.
                keyName = "SOFTWARE\\Wow6432Node\\Febdok"; // 64-bit Windows 
                key = Registry.LocalMachine.OpenSubKey(keyName);
                if (key == null)
                {
                    HelpPath = "";
                    return;
                }
            }


            // GetValue returns the "" default when the value is missing, so both a missing and an
            // empty value end here with help turned off.
            string helpPath = key.GetValue("HelpPath", "").ToString();
            if (helpPath == "")
            {
                HelpPath = "";
                return;
            }

            // Adds a separator unless the value already ends with one, so base becomes base/ and
            // base/ is kept as it is. Only a forward slash counts, so a value ending in a
            // backslash still gets / appended.
            if (!helpPath.EndsWith("/", StringComparison.OrdinalIgnoreCase))
            {
                helpPath += "/";
            }

            // These two languages turn help off by clearing HelpPath, yet execution carries on to
            // the table build below, so a later call with another language finds helpKeys already
            // filled.
            if (languageDesignation == "fi-FI" ||
                languageDesignation == "en-GB")
            {
                HelpPath = "";
            }
            else
            {
                // Fixed folder for every language that reaches this branch: base/ becomes
                // base/60/nb-NO and then base/60/nb-NO/FEBDOK.htm, the file that ShowHelp appends
                // #keyword to.
                helpPath += "60/nb-NO";

                helpPath += "/" + "FEBDOK.htm";

                HelpPath = helpPath;
            }

            if (!dictionaryInitialised)
            {
                // Keywords are paths relative to the root of the help set; they become the URL
                // fragment and are not joined to the folder part of HelpPath.
                helpKeys = new Dictionary<long, string>();

                // Kursdialog
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_DB, "Kursdialog/KURSDIALOG_Fordeling-Utforming_og_beskyttelse.htm");
                // Circuit-dialog protection pages, one per circuit type; together with the line
                // above, ten of the twelve protection IDs are covered.
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_BRANCH, "Kursdialog/KURSDIALOG_Avgreningspunkt-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_GROUP, "Kursdialog/KURSDIALOG_Gruppering-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_JUNCTION, "Kursdialog/KURSDIALOG_Koblingspunkt-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_MOTOR, "Kursdialog/KURSDIALOG_Motor-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_VARIABLE, "Kursdialog/KURSDIALOG_Variabel_last-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_FIXED, "Kursdialog/KURSDIALOG_Fast_last-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_CTRL, "Kursdialog/KURSDIALOG_Styrestrom-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_BTS, "Kursdialog/KURSDIALOG_BTS-Utforming_og_beskyttelse.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTION_GENERATOR, "Kursdialog/KURSDIALOG_Generator-Utforming_og_beskyttelse.htm");

                helpKeys.Add(HIDDH_CIRCUIT_LOAD_DB, "Kursdialog/KURSDIALOG_Fordeling-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_BRANCH, "Kursdialog/KURSDIALOG_Avgreningspunkt-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_GROUP, "Kursdialog/KURSDIALOG_Gruppering-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_JUNCTION, "Kursdialog/KURSDIALOG_Koblingspunkt-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_MOTOR, "Kursdialog/KURSDIALOG_Motor-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_VARIABLE, "Kursdialog/KURSDIALOG_Variabel_last-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_FIXED, "Kursdialog/KURSDIALOG_Fast_last-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_CTRL, "Kursdialog/KURSDIALOG_Styrestrom-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_DISTRIBUTED, "Kursdialog/KURSDIALOG_Distribuert_last-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_BTS, "Kursdialog/KURSDIALOG_BTS-belastning.htm");
                // The generator load ID points to the general generator page of the circuit
                // dialog, not to a load-specific one.
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_GENERATOR, "Kursdialog/KURSDIALOG_Generator.htm");

                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_DB, "Kursdialog/KURSDIALOG_Fordeling-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_BRANCH, "Kursdialog/KURSDIALOG_Avgreningspunkt-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_GROUP, "Kursdialog/KURSDIALOG_Gruppering-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_JUNCTION, "Kursdialog/KURSDIALOG_Koblingspunkt-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_MOTOR, "Kursdialog/KURSDIALOG_Motor-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_VARIABLE, "Kursdialog/KURSDIALOG_Variabel_last-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_FIXED, "Kursdialog/KURSDIALOG_Fast_last-transformator-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_CTRL, "Kursdialog/KURSDIALOG_Styrestrom-transformator_belastning.htm");
                // Nine transformer entries end here, and the UPS block that follows adds the same
                // nine circuit types.
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_TRANSFORMER_BTS, "Kursdialog/KURSDIALOG_BTS-transformator-belastning.htm");

                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_DB, "Kursdialog/KURSDIALOG_Fordeling-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_BRANCH, "Kursdialog/KURSDIALOG_Avgreningspunkt-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_GROUP, "Kursdialog/KURSDIALOG_Gruppering-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_JUNCTION, "Kursdialog/KURSDIALOG_Koblingspunkt-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_MOTOR, "Kursdialog/KURSDIALOG_Motor-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_VARIABLE, "Kursdialog/KURSDIALOG_Variabel_last-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_FIXED, "Kursdialog/KURSDIALOG_Fast_last-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_CTRL, "Kursdialog/KURSDIALOG_Styrestrom-UPS-belastning.htm");
                helpKeys.Add(HIDDH_CIRCUIT_LOAD_UPS_BTS, "Kursdialog/KURSDIALOG_BTS-UPS-belastning.htm");

                // Five keys share one value; Add accepts repeated values, and only a repeated key
                // would throw.
                helpKeys.Add(HIDDH_CIRCUIT_CABLE_FEB91, "Kursdialog/KURSDIALOG_Kabel.htm");
                helpKeys.Add(HIDDH_CIRCUIT_CABLE_NEK400, "Kursdialog/KURSDIALOG_Kabel.htm");
                helpKeys.Add(HIDDH_CIRCUIT_CABLE_SEK96, "Kursdialog/KURSDIALOG_Kabel.htm");
                helpKeys.Add(HIDDH_CIRCUIT_CABLE_SS4241424, "Kursdialog/KURSDIALOG_Kabel.htm");
                helpKeys.Add(HIDDH_CIRCUIT_CABLE_DK52A, "Kursdialog/KURSDIALOG_Kabel.htm");

                // The plain, generator and UPS variants each have their own page.
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTIVE_DEVICE, "Kursdialog/KURSDIALOG_I_t-kabel.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTIVE_DEVICE_GENERATOR, "Kursdialog/KURSDIALOG_I_t-kabel_og_generator.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTIVE_DEVICE_UPS, "Kursdialog/KURSDIALOG_I_t-kabel_og_UPS.htm");

                helpKeys.Add(HIDDH_CIRCUIT_SELECT_PROTECTIVE_DEVICE, "Kursdialog/KURSDIALOG_Valg_av_vern.htm");

                helpKeys.Add(HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT, "Kursdialog/KURSDIALOG_Justering.htm");
                helpKeys.Add(HIDDH_CIRCUIT_PROTECTIVE_DEVICE_ADJUSTMENT_GENERATOR, "Kursdialog/KURSDIALOG_Justering_generator.htm");

                helpKeys.Add(HIDDH_CIRCUIT_TRANSFORMER, "Kursdialog/KURSDIALOG_Transformator.htm");
                helpKeys.Add(HIDDH_CIRCUIT_UPS, "Kursdialog/KURSDIALOG_UPS.htm");
                helpKeys.Add(HIDDH_CIRCUIT_DISCRIMINATION, "Kursdialog/KURSDIALOG_Selektivitet.htm");
                // The circuit check-report ID points into the checklist section rather than the
                // circuit-dialog folder.
                helpKeys.Add(HIDDH_CIRCUIT_CHECK_REPORT, "Sjekklister_og_rapporter/Sjekkliste-Rapport_kurs.htm");


                // Definisjon av anlegg
                helpKeys.Add(HIDDH_DEF_INSTALLATION_DEF, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Definisjon.htm");

                // Network pages are grouped by earthing system: the phase-count variants within
                // IT, TN-C-S, TN-S and TT each share one page.
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_IT_2P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_IT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_IT_3P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_IT.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNCS_1P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-C-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNCS_2P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-C-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNCS_3P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-C-S.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNS_1PN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNS_2P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNS_2PN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNS_3P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TNS_3PN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TN-S.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TT_1PN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TT_2P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TT_2PN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TT_3P, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_NET_TT_3PN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_TT.htm");

                // One page per earthing arrangement for the first board, and the same holds for
                // the upstream transformer and transformer-data groups below.
                helpKeys.Add(HIDDH_DEF_INSTALLATION_DB_IT_TT, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Forste_fordeling_IT-TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_DB_TN_C_S, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Forste_fordeling_TN-C-S.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_DB_TN_S, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Forste_fordeling_TN-S.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_HV_IT, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_trafo_IT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_HV_TT, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_trafo_TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_HV_TN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Foranliggende_trafo_TN.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_TRANSFORMER_IT_TT, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Trafodata_IT-TT.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_TRANSFORMER_TN, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Trafodata_TN.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_GENERATOR, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Generatordata.htm");

                // All five cable-standard IDs share one page, as they do in the circuit-dialog
                // group.
                helpKeys.Add(HIDDH_DEF_INSTALLATION_CABLE_FEB91, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Kabel_Stromskinne.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_CABLE_NEK400, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Kabel_Stromskinne.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_CABLE_SEK96, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Kabel_Stromskinne.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_CABLE_SS4241424, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Kabel_Stromskinne.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_CABLE_DK52A, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Kabel_Stromskinne.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_LICENSE, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Ansvarlig_lisens.htm");

                helpKeys.Add(HIDDH_DEF_INSTALLATION_ADDRESS, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Anlegg.htm");
                helpKeys.Add(HIDDH_DEF_INSTALLATION_OWNER, "Definisjon_av_anlegg/DEFINISJON_AV_ANLEGG_Eier.htm");

                // Vern register
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_SELECT, "Kursdialog/KURSDIALOG_Valg_av_vern.htm");

                // Shares the protective-device choice page with
                // HIDDH_CIRCUIT_SELECT_PROTECTIVE_DEVICE and the register select ID.
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_LIST, "Kursdialog/KURSDIALOG_Valg_av_vern.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_DATA, "Diverse_registere/Vern_data.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT_IC, "Diverse_registere/Bryteevne.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_BREAKER_UNIT_I2T, "Diverse_registere/I2t-kurve.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_L, "Diverse_registere/L-kurve.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_S, "Diverse_registere/S-kurve.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_UNIT_I, "Diverse_registere/I-kurve.htm");
                helpKeys.Add(HIDDH_PROTECTIVE_DEVICE_REGISTER_TRIPPING_CURVE, "Diverse_registere/I-t-kurve.htm");

                // Anlegg register
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_LIST, "Anleggsregister/ANLEGGSREGISTER_Liste.htm");
                // Definition, description and history each get their own page in the
                // installation-register folder.
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_DEFINITION, "Anleggsregister/ANLEGGSREGISTER_Definisjon.htm");
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_DESCRIPTION, "Anleggsregister/ANLEGGSREGISTER_Anleggsdata.htm");
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_HISTORY, "Anleggsregister/ANLEGGSREGISTER_Historikk.htm");

                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_GET_FILES, "Anleggsregister/ANLEGGSREGISTER_Hente_inn_anlegg.htm");
                // Shares the fetch page with GET_FILES; the check-out, check-in, copy and export
                // IDs after it each have their own page.
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_GET_EXISTING, "Anleggsregister/ANLEGGSREGISTER_Hente_inn_anlegg.htm");
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_CHECK_OUT, "Anleggsregister/ANLEGGSREGISTER_Sjekk_ut_anlegg.htm");
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_CHECK_IN, "Anleggsregister/ANLEGGSREGISTER_Sjekk_inn_anlegg.htm");
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_COPY, "Anleggsregister/ANLEGGSREGISTER_Kopiere_anlegg.htm");
                helpKeys.Add(HIDDH_INSTALLATION_REGISTER_EXPORT, "Anleggsregister/ANLEGGSREGISTER_Eksportere_anlegg.htm");

                // Samsvarserklaering register
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_LIST, "Samsvarserklaering/Samsvarserklaering.htm");
                // Every conformance ID maps to the same single page, so ShowHelp opens that page
                // for any of them.
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_CONFORMANCE, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_ATTACHMENT, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_ADDRESS, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_LICENSE, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_WORK, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_INSPECTORATE, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_SPECIAL, "Samsvarserklaering/Samsvarserklaering.htm");
                helpKeys.Add(HIDDH_CONFORMANCE_REGISTER_CONTRACT, "Samsvarserklaering/Samsvarserklaering.htm");

                // Innstillinger
                helpKeys.Add(HIDDH_PREFERENCES_INSTALLATION, "Oppsett/OPPSETT_Innstillinger_Anlegg.htm");
                helpKeys.Add(HIDDH_PREFERENCES_APPLICATION, "Oppsett/OPPSETT_Instillinger_Anvendelse.htm");
                helpKeys.Add(HIDDH_PREFERENCES_CABLES, "Oppsett/OPPSETT_Instillinger_Kabeltyper.htm");
                helpKeys.Add(HIDDH_PREFERENCES_PROTECTIVE_DEVICES, "Oppsett/OPPSETT_Instillinger_Vernfabrikat.htm");
                helpKeys.Add(HIDDH_PREFERENCES_UTILITY, "Oppsett/OPPSETT_Instillinger_Netteier.htm");
                helpKeys.Add(HIDDH_PREFERENCES_USER_ACCESS, "Oppsett/OPPSETT_Instillinger_Brukertilgang.htm");
                // The support preference opens the settings table of contents instead of a single
                // settings page.
                helpKeys.Add(HIDDH_PREFERENCES_SUPPORT, "Oppsett/TOC_OPPSETT_Innstillinger.htm");

                // Melding om arbeid
                helpKeys.Add(HIDDH_ISAF_LIST, "Melding_om_arbeid/MELDING_OM_ARBEID_Elektronisk_melding.htm");
                // Each of these message IDs gets its own page, apart from ELECTRONIC below.
                helpKeys.Add(HIDDH_ISAF_UTILITY_INSTALLER, "Melding_om_arbeid/MELDING_OM_ARBEID_Nettselskap_Elentreprenor.htm");
                helpKeys.Add(HIDDH_ISAF_INSTALLATION, "Melding_om_arbeid/MELDING_OM_ARBEID_Data_installasjon.htm");
                helpKeys.Add(HIDDH_ISAF_PART_INSTALLATION, "Melding_om_arbeid/MELDING_OM_ARBEID_Data_anlegg.htm");
                helpKeys.Add(HIDDH_ISAF_REPLY_UTILITY, "Melding_om_arbeid/MELDING_OM_ARBEID_Tilbakemelding_fra_nettselskapet.htm");
                helpKeys.Add(HIDDH_ISAF_FINAL_WORK, "Melding_om_arbeid/MELDING_OM_ARBEID_Ferdigmelding.htm");
                // Shares its page with HIDDH_ISAF_LIST.
                helpKeys.Add(HIDDH_ISAF_ELECTRONIC, "Melding_om_arbeid/MELDING_OM_ARBEID_Elektronisk_melding.htm");

                // Sjekklister og rapporter
                helpKeys.Add(HIDDH_CHECK_REPORT_SELECT, "Sjekklister_og_rapporter/Sjekkliste-Rapport_fordeling_eller_anlegg.htm");
                // Selecting a check report and filling one in open the same page.
                helpKeys.Add(HIDDH_CHECK_REPORT_FILLING, "Sjekklister_og_rapporter/Sjekkliste-Rapport_fordeling_eller_anlegg.htm");

                // Utskrifter
                helpKeys.Add(HIDDH_INSTALLATION_PRINT, "Utskrifter/UTSKRIFTER_Utskrifter.htm");

                // Skjerm og menyer
                helpKeys.Add(HIDDH_INSTALLATION_DISTRIBUTION_BOARD, "Skjerm_og_menyer/SKJERM_OG_MENYER_Data_for_fordeling.htm");
                // This keyword already carries a fragment, so ShowHelp builds a URL containing two
                // '#', for example
                // …/FEBDOK.htm#Skjerm_og_menyer/SKJERM_OG_MENYER_Data_for_fordeling.htm#Samtidighet,
                // which is passed to HelpForm as it is.
                helpKeys.Add(HIDDH_INSTALLATION_DISTRIBUTION_BOARD_DIVERSITY, "Skjerm_og_menyer/SKJERM_OG_MENYER_Data_for_fordeling.htm#Samtidighet");
                helpKeys.Add(HIDDH_INSTALLATION_CIRUIT_SORT, "Skjerm_og_menyer/SKJERM_OG_MENYER_Sortering_av_kurser.htm");

                // Kursdialog
                helpKeys.Add(HIDDH_INSTALLATION_CIRCUIT_SPARE, "Kursdialog/KURSDIALOG_Reservekurs.htm");

                // The main-window ID opens a support table of contents, while the installation
                // main window opens a screen page of its own.
                helpKeys.Add(HIDDH_MAIN_WINDOW, "Support/TOC_FEBDOK_.htm");
                helpKeys.Add(HIDDH_MAIN_INSTALLATION_WINDOW, "Skjerm_og_menyer/SKJERM_OG_MENYER_Hovedskjermbilde.htm");

                // Set only after every Add has run, so if an Add throws part-way, the flag stays
                // false and the next call rebuilds from a fresh dictionary.
                dictionaryInitialised = true;
            }
        }
	}
}
