using System;
using System.Collections.Generic;

namespace FebUtil.Operations
{
    /// <summary>
    /// The program's own version data, set once at start-up and read when plants are saved,
    /// opened and compared.
    /// </summary>
    public static class FebDokVersionInfo
    {
        public static System.Version FebDokVersion { get; set; } = new System.Version(0, 0, 0);
        public static System.Version FebDokCompatibleVersion { get; set; } = new System.Version(0, 0, 0);
        public static List<System.Version> FebDokPreviousVersions { get; } = new List<System.Version>();
        public static DateTime FebDokVersionDate { get; set; }
        public static bool FebDokBetaVersion { get; set; }
    }
}
