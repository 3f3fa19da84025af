/*
 * Classifies DesignBasisEnum values: it maps each to a country, groups them into standard families
 * and rule sets, converts them to and from display text, and orders editions within one country.
 * Country is the hub. The five country tests, CountryLanguageOld, IsOfSameCountry and IsNewerThan
 * all call it, so moving a value to another case there changes every one of them. ToText and
 * ToDesignBasis form a pair whose strings have to agree. DesignBasisEnumItem wraps a value
 * together with its text for list controls.
 */
using System;
using System.Windows.Forms;

namespace FebUtil.Entities
{



    public static class DesignBasis
    {
        /// <summary>
        /// Lists the Danish, Finnish, Swedish and UK values explicitly. The default branch sends
        /// everything else to Norway, which takes in FEB91, every NEK400 edition and any value
        /// without a case here.
        /// </summary>
        public static CountryEnum Country(this DesignBasisEnum designBasis)
        {
            switch (designBasis)
            {
                case DesignBasisEnum.DK_IEC60364:
                case DesignBasisEnum.DK_IEC60364_52A:
                case DesignBasisEnum.DK_REG_2017:
                    return CountryEnum.dk;
                case DesignBasisEnum.SFS144_2000:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.SFS6000_2017:
                    return CountryEnum.fi;
                case DesignBasisEnum.SS4241424_ED5:
                case DesignBasisEnum.SS4241424_ED6:
                case DesignBasisEnum.SS4364000_2003:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                    return CountryEnum.se;
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    return CountryEnum.uk;
                default:
                    return CountryEnum.no;
            }
        }


        /// <summary>
        /// Each country test compares Country's result, so IsNorway(FEB91) is true through
        /// Country's default branch, even though FEB91 has no case of its own.
        /// </summary>
        public static Boolean IsDenmark(this DesignBasisEnum designBasis)
        {
            return designBasis.Country() == CountryEnum.dk;
        }

        public static Boolean IsFinland(this DesignBasisEnum designBasis)
        {
            return designBasis.Country() == CountryEnum.fi;
        }

        public static Boolean IsNorway(this DesignBasisEnum designBasis)
        {
            return designBasis.Country() == CountryEnum.no;
        }

        public static Boolean IsSweden(this DesignBasisEnum designBasis)
        {
            return designBasis.Country() == CountryEnum.se;
        }

        public static Boolean IsUK(this DesignBasisEnum designBasis)
        {
            return designBasis.Country() == CountryEnum.uk;
        }

        /// <summary>
        /// Narrower than IsNorway: FEB91 maps to Norway but is not an NEK400 edition, so
        /// IsNEK400(FEB91) is false while IsNorway(FEB91) is true.
        /// </summary>
        public static Boolean IsNEK400(this DesignBasisEnum designBasis)
        {
            return designBasis == DesignBasisEnum.NEK400_1998 ||
                   designBasis == DesignBasisEnum.NEK400_2002 ||
                   designBasis == DesignBasisEnum.NEK400_2006 ||
                   designBasis == DesignBasisEnum.NEK400_2010 ||
                   designBasis == DesignBasisEnum.NEK400_2014 ||
                   designBasis == DesignBasisEnum.NEK400_2018;
        }

        /// <summary>
        /// Combines whole groups with a chosen subset of the Danish and Swedish bases. The whole
        /// groups are every NEK400 edition, every Finnish basis and every UK basis. FEB91,
        /// DK_IEC60364_52A and both SS4241424 editions match none of these tests, so they come out
        /// false.
        /// </summary>
        public static Boolean IsIEC(this DesignBasisEnum designBasis)
        {
            return designBasis.IsNEK400() ||
                   designBasis.IsFinland() ||
                   designBasis.IsUK() ||
                   designBasis == DesignBasisEnum.DK_IEC60364 ||
                   designBasis == DesignBasisEnum.DK_REG_2017 ||
                   designBasis == DesignBasisEnum.SS4364000_2003 ||
                   designBasis == DesignBasisEnum.SS4364000_2009 ||
                   designBasis == DesignBasisEnum.SS4364000_2017 ||
                   designBasis == DesignBasisEnum.SFS6000_2017;
        }

        /// <summary>
        /// Picks a three-letter code from the country rather than from the basis itself, so every
        /// basis of one country gets the same code. For example, SFS6000_2012 goes to fi and
        /// returns "Fin", and FEB91 goes through Country's default to no and returns "Nor".
        /// </summary>
        public static String CountryLanguageOld(this DesignBasisEnum designBasis)
        {
            switch (designBasis.Country())
            {
                case CountryEnum.dk:
                    return "Dan";
                case CountryEnum.fi:
                    return "Fin";
                case CountryEnum.no:
                    return "Nor";
                case CountryEnum.se:
                    return "Swe";
                case CountryEnum.uk:
                    return "Eng";
                default:
                    throw new ArgumentOutOfRangeException("designBasis");
            }
        }

        #region UI Text
        /// <summary>
        /// Gives the display text for each basis; a value with no case, such as one cast from an
        /// out-of-range number, gets "FAILURE". ToDesignBasis parses these strings back, so any
        /// change to a string here must also be made there, or the round trip lands on the parser's
        /// default.
        /// </summary>
        public static String ToText(this DesignBasisEnum designBasis)
        {
            switch (designBasis)
            {
                case DesignBasisEnum.FEB91:
                    return "FEB-91";
                case DesignBasisEnum.NEK400_1998:
                    return "NEK 400:1998";
                case DesignBasisEnum.NEK400_2002:
                    return "NEK 400:2002";
                case DesignBasisEnum.NEK400_2006:
                    return "NEK 400:2006";
                case DesignBasisEnum.NEK400_2010:
                    return "NEK 400:2010";
                case DesignBasisEnum.NEK400_2014:
                    return "NEK 400:2014";
                case DesignBasisEnum.NEK400_2018:
                    return "NEK 400:2018";
                case DesignBasisEnum.SS4241424_ED5:
                    return "SS 4241424 ed.5";
                case DesignBasisEnum.SS4241424_ED6:
                    return "SS 4241424 ed.6";
                case DesignBasisEnum.SS4364000_2003:
                    return "SS 4364000:2003";
                case DesignBasisEnum.SS4364000_2009:
                    return "SS 4364000:2009";
                case DesignBasisEnum.SS4364000_2017:
                    return "SS 4364000:2017";
                case DesignBasisEnum.DK_IEC60364:
                    return "DK-IEC 60364";
                case DesignBasisEnum.DK_IEC60364_52A:
                    return "DK-IEC 60364; 52-A";
                case DesignBasisEnum.DK_REG_2017:
                    return "DK Reg. 2017";
                case DesignBasisEnum.SFS144_2000:
                    return "SFS 144:2000";
                case DesignBasisEnum.SFS600_2007:
                    return "SFS 600:2007";
                case DesignBasisEnum.SFS6000_2012:
                    return "SFS 6000:2012";
                case DesignBasisEnum.SFS6000_2017:
                    return "SFS 6000:2017";
                case DesignBasisEnum.BS7671_2008:
                    return "BS7671:2008";
                case DesignBasisEnum.BS7671_AMD1_2011:
                    return "BS7671 Amd.1:2011";
                case DesignBasisEnum.BS7671_AMD2_2013:
                    return "BS7671 Amd.2:2012";
                case DesignBasisEnum.BS7671_AMD3_2015:
                    return "BS7671 Amd.3:2015";
                default:
                    return "FAILURE";
            }
        }


        /// <summary>
        /// Matches the exact, case-sensitive display text, and also accepts "SFS-144:2000" as a
        /// second spelling of SFS144_2000. There is no case for "NEK 400:2018". That text,
        /// "FAILURE", an empty string, null and any other unknown text all reach the default and
        /// come back as NEK400_2018, so NEK400_2018 still round-trips.
        /// </summary>
        public static DesignBasisEnum ToDesignBasis(this String designBasis)
        {
            switch (designBasis)
            {
                case "FEB-91":
                    return DesignBasisEnum.FEB91 ;
                case "NEK 400:1998":
                    return DesignBasisEnum.NEK400_1998 ;
                case "NEK 400:2002":
                    return DesignBasisEnum.NEK400_2002 ;
                case "NEK 400:2006":
                    return DesignBasisEnum.NEK400_2006 ;
                case "NEK 400:2010":
                    return DesignBasisEnum.NEK400_2010 ;
                case "NEK 400:2014":
                    return DesignBasisEnum.NEK400_2014 ;
                case "SS 4241424 ed.5":
                    return DesignBasisEnum.SS4241424_ED5 ;
                case "SS 4241424 ed.6":
                    return DesignBasisEnum.SS4241424_ED6 ;
                case "SS 4364000:2003":
                    return DesignBasisEnum.SS4364000_2003 ;
                case "SS 4364000:2009":
                    return DesignBasisEnum.SS4364000_2009 ;
                case "SS 4364000:2017":
                    return DesignBasisEnum.SS4364000_2017 ;
                case "DK-IEC 60364":
                    return DesignBasisEnum.DK_IEC60364 ;
                case "DK Reg. 2017":
                    return DesignBasisEnum.DK_REG_2017 ;
                case "DK-IEC 60364; 52-A":
                    return DesignBasisEnum.DK_IEC60364_52A ;
                case "SFS-144:2000":
                case "SFS 144:2000":
                    return DesignBasisEnum.SFS144_2000 ;
                case "SFS 600:2007":
                    return DesignBasisEnum.SFS600_2007 ;
                case "SFS 6000:2012":
                    return DesignBasisEnum.SFS6000_2012 ;
                case "SFS 6000:2017":
                    return DesignBasisEnum.SFS6000_2017 ;
                case "BS7671:2008":
                    return DesignBasisEnum.BS7671_2008 ;
                case "BS7671 Amd.1:2011":
                    return DesignBasisEnum.BS7671_AMD1_2011 ;
                // This text must stay identical to what ToText returns for BS7671_AMD2_2013;
                // otherwise that value stops round-tripping and parses as NEK400_2018 instead.
                case "BS7671 Amd.2:2012":
                    return DesignBasisEnum.BS7671_AMD2_2013 ;
                case "BS7671 Amd.3:2015":
                    return DesignBasisEnum.BS7671_AMD3_2015 ;
                default:
                    return DesignBasisEnum.NEK400_2018;
            }
        }
        #endregion UI Text


        /// <summary>
        /// Two bases count as the same country when Country maps them to the same value. FEB91 and
        /// NEK400_2014 both reach no and give true, while SFS6000_2017 and SS4364000_2017 reach fi
        /// and se and give false.
        /// </summary>
        public static Boolean IsOfSameCountry(this DesignBasisEnum designBasis, DesignBasisEnum designBasisToCompare)
        {

            return designBasis.Country() == designBasisToCompare.Country();
        }


        /// <summary>
        /// Tells whether designBasis is a later basis than designBasisToCompare within one country.
        /// The switch is on the compared value, and each case lists which bases count as later.
        /// Comparing a basis with itself gives false in every case. Example:
        /// IsNewerThan(NEK400_2018, NEK400_2010) reaches the NEK400_2010 case and returns true,
        /// while the reverse call reaches the NEK400_2018 case and returns false.
        /// </summary>
        public static Boolean IsNewerThan(this DesignBasisEnum designBasis, DesignBasisEnum designBasisToCompare)
        {
            // This gate has to run first. Cases written as a negation, such as FEB91 or
            // SFS144_2000, return true for anything that is not the compared value, so without the
            // gate a Swedish basis would count as newer than FEB91.
            if (designBasis.Country() !=
                designBasisToCompare.Country()) return false;
            switch (designBasisToCompare)
            {
                // When the compared value is the oldest of its country, the negation makes every
                // other basis of that country count as newer, since other countries were already
                // turned away above.
                case DesignBasisEnum.FEB91:
                    return !(designBasis == designBasisToCompare);
                case DesignBasisEnum.NEK400_1998:
                    return !(designBasis == designBasisToCompare || designBasis == DesignBasisEnum.FEB91);
                case DesignBasisEnum.NEK400_2002:
                    return !(designBasis == designBasisToCompare || designBasis == DesignBasisEnum.FEB91 || designBasis == DesignBasisEnum.NEK400_1998);
                case DesignBasisEnum.NEK400_2006:
                    return (designBasis == DesignBasisEnum.NEK400_2010 ||
                            designBasis == DesignBasisEnum.NEK400_2014 ||
                            designBasis == DesignBasisEnum.NEK400_2018);
                case DesignBasisEnum.NEK400_2010:
                    return (designBasis == DesignBasisEnum.NEK400_2014 ||
                            designBasis == DesignBasisEnum.NEK400_2018);
                case DesignBasisEnum.NEK400_2014:
                    return (designBasis == DesignBasisEnum.NEK400_2018);
                case DesignBasisEnum.NEK400_2018:
                    return false;
                case DesignBasisEnum.SS4241424_ED5:
                    return !(designBasis == designBasisToCompare);
                case DesignBasisEnum.SS4241424_ED6:
                    return !(designBasis == designBasisToCompare || designBasis == DesignBasisEnum.SS4241424_ED5 );
                case DesignBasisEnum.SS4364000_2003:
                    return designBasis == DesignBasisEnum.SS4364000_2009 || designBasis == DesignBasisEnum.SS4364000_2017;
                case DesignBasisEnum.SS4364000_2009:
                    return designBasis == DesignBasisEnum.SS4364000_2017;
                case DesignBasisEnum.SS4364000_2017:
                    return false;
                // The two Danish IEC cases treat every other Danish basis as newer, while the
                // DK_REG_2017 case treats only DK_IEC60364_52A as newer. So
                // IsNewerThan(DK_REG_2017, DK_IEC60364) is true and IsNewerThan(DK_IEC60364,
                // DK_REG_2017) is false.
                case DesignBasisEnum.DK_IEC60364:
                    return !(designBasis == DesignBasisEnum.DK_IEC60364         );
                case DesignBasisEnum.DK_IEC60364_52A:
                    return !(designBasis == DesignBasisEnum.DK_IEC60364_52A     );
                case DesignBasisEnum.DK_REG_2017:
                    return (designBasis == DesignBasisEnum.DK_IEC60364_52A );
                case DesignBasisEnum.SFS144_2000:
                    return !(designBasis == designBasisToCompare);
                case DesignBasisEnum.SFS600_2007:
                    return designBasis == DesignBasisEnum.SFS6000_2012 || designBasis == DesignBasisEnum.SFS6000_2017;
                case DesignBasisEnum.SFS6000_2012:
                    return designBasis == DesignBasisEnum.SFS6000_2017;
                case DesignBasisEnum.SFS6000_2017:
                    return false;
                case DesignBasisEnum.BS7671_2008:
                    return !(designBasis == designBasisToCompare);
                case DesignBasisEnum.BS7671_AMD1_2011:
                    return !(designBasis == designBasisToCompare || designBasis == DesignBasisEnum.BS7671_2008);
                case DesignBasisEnum.BS7671_AMD2_2013:
                    return (designBasis == DesignBasisEnum.BS7671_AMD3_2015);
                case DesignBasisEnum.BS7671_AMD3_2015:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the NEK400 2010, 2014 and 2018 editions; every other basis, including the
        /// older NEK400 editions and FEB91, gives false.
        /// </summary>
        public static Boolean IsRequiringI2LessOrEqualIzInDwellings(this DesignBasisEnum designBasis)
        {
            return designBasis == DesignBasisEnum.NEK400_2010 ||
                   designBasis == DesignBasisEnum.NEK400_2014 ||
                   designBasis == DesignBasisEnum.NEK400_2018;
        }

        /// <summary>
        /// True when either of the two lists below contains the basis. The lists share no value, so
        /// each basis is in the 20 A list, the 32 A list, or neither. Example: NEK400_2014 is true
        /// through the 20 A list, SS4364000_2017 through the 32 A list, and FEB91 through neither.
        /// </summary>
        public static Boolean IsRequiringRcdForSocketOutlets(this DesignBasisEnum designBasis)
        {
            return designBasis.IsRequiringRcdForSocketOutletsLessOrEqual20A() || designBasis.IsRequiringRcdForSocketOutletsLessOrEqual32A();
        }
        /// <summary>
        /// Anything not listed falls to false. That includes FEB91, NEK400_1998, NEK400_2002 and
        /// the 2017 editions of SS 4364000 and SFS 6000, which are in the 32 A list instead.
        /// </summary>
        public static Boolean IsRequiringRcdForSocketOutletsLessOrEqual20A(this DesignBasisEnum designBasis)
        {
            switch (designBasis)
            {
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.DK_REG_2017:
                case DesignBasisEnum.SFS600_2007:
                case DesignBasisEnum.SFS6000_2012:
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only SS4364000_2017 and SFS6000_2017 give true; neither appears in the 20 A list, which
        /// keeps the two groups apart.
        /// </summary>
        public static Boolean IsRequiringRcdForSocketOutletsLessOrEqual32A(this DesignBasisEnum designBasis)
        {
            if (designBasis == DesignBasisEnum.SS4364000_2017 ||
                designBasis == DesignBasisEnum.SFS6000_2017   )
                return true ;
            return false;
        
        }

        /// <summary>
        /// The BS 7671 editions and amendments.
        /// </summary>
        public static Boolean IsBritishStandard(this DesignBasisEnum designBasis)
        {
            return designBasis == DesignBasisEnum.BS7671_2008 ||
                   designBasis == DesignBasisEnum.BS7671_AMD1_2011 ||
                   designBasis == DesignBasisEnum.BS7671_AMD2_2013 ||
                   designBasis == DesignBasisEnum.BS7671_AMD3_2015;
        }

        /// <summary>
        /// The design bases of the UK group (the 400 block), which take the UK building
        /// regulations.
        /// </summary>
        public static Boolean IsUKGroupBREG(this DesignBasisEnum designBasis)
        {
            // Defers to IsUK. Country's uk case lists the same four values as IsBritishStandard,
            // so all three tests give the same answer for every value.
            return designBasis.IsUK();
        }

        /// <summary>
        /// Design bases with the IEC 60364-4-41 rules for general (socket-outlet) circuits.
        /// </summary>
        public static Boolean IsGeneralElectricCircuit(this DesignBasisEnum designBasis)
        {
            // Defers to IsIEC, so the bases left out there, such as FEB91 and the SS4241424
            // editions, are left out here too.
            return designBasis.IsIEC();
        }

        /// <summary>
        /// No design basis in DesignBasisEnum is a regulation for temporary electric supplies, so
        /// this is false for every member.
        /// </summary>
        public static Boolean IsTemporaryElectricSupply(this DesignBasisEnum designBasis)
        {
            return false;
        }
    }


    #region UIEntities
    /// <summary>
    /// Pairs a design basis with its display text, so a list of these items can show text while
    /// keeping the enum value for the selection.
    /// </summary>
    public class DesignBasisEnumItem
    {
        public DesignBasisEnum DesignBasis { get; set; }
        /// <summary>
        /// Computed through ToText on every read, so it follows later changes to DesignBasis and
        /// has no backing field to keep in step.
        /// </summary>
        public String DesignBasisText { get { return DesignBasis.ToText(); } }

        public DesignBasisEnumItem(DesignBasisEnum designBasis)
        {
            DesignBasis = designBasis;
        }
    }
    #endregion UIEntities    
}
