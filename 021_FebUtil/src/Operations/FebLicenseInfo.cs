using System;
using FebUtil.Entities;

namespace FebUtil.Operations
{
    /// <summary>
    /// The licence state of the running program. It is filled at start-up from the licence file
    /// (or by SetLicenseInfo for a demo) and read everywhere a design basis, language or option is
    /// offered. It performs no check of its own.
    /// </summary>
    public static class FebLicenseInfo
    {
        public static string LicenseNumber { get; set; } = "";
        public static LicenseVersionEnum LicenseKind { get; set; }
        public static CountryEnum LicenseCountry { get; set; }
        public static string AspHostLicenseNumber { get; set; } = "";
        public static string InstallationFlag { get; set; } = "";
        public static int RecordId { get; set; }
        public static int ContactPersonRecordId { get; set; }
        public static int NumberOfAccessRights { get; set; }
        public static int NumberOfDepartments { get; set; }
        public static bool Member { get; set; }
        public static bool DemoVersion { get; set; }
        public static bool CampaignDemoVersion { get; set; }
        public static bool LicenseLocalClient { get; set; }
        public static DateTime? ExpiringDate { get; set; }
        public static DateTime? LicenseAgreementExpiringDate { get; set; }

        // Design bases the licence covers (licence design option bits NO 0, SE 1, DK 2, UK 3, FI 4).
        public static bool DesignBasisDK { get; set; }
        public static bool DesignBasisFI { get; set; }
        public static bool DesignBasisNO { get; set; }
        public static bool DesignBasisSE { get; set; }
        public static bool DesignBasisUK { get; set; }

        // Languages the licence covers (licence language option bits NO 0, SE 1, DK 2, EN 3, FI 4).
        public static bool LanguageDK { get; set; }
        public static bool LanguageFI { get; set; }
        public static bool LanguageNO { get; set; }
        public static bool LanguageSE { get; set; }
        public static bool LanguageEN { get; set; }

        // Feature options, in the order of the licence feature option bits 0 to 6.
        public static bool OptionIFC { get; set; }
        public static bool OptionImpedanceEarthedNet { get; set; }
        public static bool OptionGenerator { get; set; }
        public static bool OptionManufacturerTest { get; set; }
        public static bool OptionFebBibSubscription { get; set; }
        public static bool OptionIsafNewApplication { get; set; }
        public static bool OptionFebDokOpen { get; set; }

        public static void SetLicenseInfo(string licenseNumber, LicenseVersionEnum licenseKind, int numberOfAccessRights,
            int numberOfDepartments, CountryEnum licenseCountry, bool member,
            bool designBasisDK, bool designBasisFI, bool designBasisNO, bool designBasisSE, bool designBasisUK,
            bool languageDK, bool languageFI, bool languageNO, bool languageSE, bool languageEN,
            bool optionIFC, bool optionImpedanceEarthedNet, bool optionGenerator, bool optionManufacturerTest,
            bool optionFebBibSubscription, bool optionIsafNewApplication, bool optionFebDokOpen,
            int recordId, int contactPersonRecordId)
        {
            LicenseNumber = licenseNumber;
            LicenseKind = licenseKind;
            NumberOfAccessRights = numberOfAccessRights;
            NumberOfDepartments = numberOfDepartments;
            LicenseCountry = licenseCountry;
            Member = member;
            DesignBasisDK = designBasisDK;
            DesignBasisFI = designBasisFI;
            DesignBasisNO = designBasisNO;
            DesignBasisSE = designBasisSE;
            DesignBasisUK = designBasisUK;
            LanguageDK = languageDK;
            LanguageFI = languageFI;
            LanguageNO = languageNO;
            LanguageSE = languageSE;
            LanguageEN = languageEN;
            OptionIFC = optionIFC;
            OptionImpedanceEarthedNet = optionImpedanceEarthedNet;
            OptionGenerator = optionGenerator;
            OptionManufacturerTest = optionManufacturerTest;
            OptionFebBibSubscription = optionFebBibSubscription;
            OptionIsafNewApplication = optionIsafNewApplication;
            OptionFebDokOpen = optionFebDokOpen;
            RecordId = recordId;
            ContactPersonRecordId = contactPersonRecordId;
        }

        /// <summary>
        /// True when a plant cannot be edited under this licence: its feature options (bit 1
        /// impedance earthed net, bit 2 generator, as the plant sets them) use an option the
        /// licence lacks, or its design basis (given as text) belongs to a country the licence does
        /// not cover.
        /// </summary>
        public static bool IsFeatureOptionMismatch(int plantFeatureOptions, string designBasis)
        {
            if (plantFeatureOptions.IsBitSet(1) && !OptionImpedanceEarthedNet) return true;
            if (plantFeatureOptions.IsBitSet(2) && !OptionGenerator) return true;
            switch (designBasis.ToDesignBasis().Country())
            {
                case CountryEnum.no: return !DesignBasisNO;
                case CountryEnum.se: return !DesignBasisSE;
                case CountryEnum.dk: return !DesignBasisDK;
                case CountryEnum.fi: return !DesignBasisFI;
                case CountryEnum.uk: return !DesignBasisUK;
                default: return true;
            }
        }
    }
}
