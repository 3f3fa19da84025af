/*
 * Holds four groups of FebEdit fields, each laid out as 7 rows by 6 columns, plus row labels for
 * every group and two sets of labels indexed like the columns. Three lazily built tables,
 * EditFields, LabelsPF and LabelsUop, map integer indices to these controls so callers can loop
 * over groups, rows and columns instead of naming each field. Public properties carry the selected
 * protective device, the selected breaker unit, a register usage value and an edit flag. The
 * constructor sets every cell of IndexInList, a 7 by 6 integer table shaped like one group, to -1.
 * Each lookup table copies the control fields once, at its first read, and keeps that copy
 * afterwards.
 */
using FebUtil.Entities;
using System.Windows.Forms;

namespace LorroMex
{
    public partial class BreakingCapacities : UserControl
    {
        /// <summary>
        /// Public, and also wrapped by ProtectiveDeviceRegisterUsage, whose accessors add nothing,
        /// so writing this field directly and setting the property have exactly the same effect.
        /// </summary>
        public ProtectiveDeviceRegisterUsageEnum _ProtectiveDeviceRegisterUsage;
        /// <summary>
        /// Backing field of SelPD; being public, it can also be set without going through the
        /// property.
        /// </summary>
        public IProtectiveDevice _SelPD;
        /// <summary>
        /// Backing field of SelBreakerUnit, which returns and stores it unchanged.
        /// </summary>
        public IBreakerUnit _SelBreakerUnit;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// First of four field groups. Each group declares 42 FebEdit fields named with a row
        /// letter (B, C, N, S, H, L, V) and a column digit 1 to 6, plus seven row labels; only two
        /// column label sets exist, the _1 and the _2 labels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5Icm;
        /// <summary>
        /// The letter before the digit gives the second index of EditFields (B is 0 through V is 6)
        /// and the digit minus one gives the third, so this field is EditFields[3, 6, 5].
        /// </summary>
        private FebGui.WinForms.FebEdit txt5Icm_V6;
        private FebGui.WinForms.FebEdit txt5Icm_L6;
        private FebGui.WinForms.FebEdit txt5Icm_H6;
        private FebGui.WinForms.FebEdit txt5Icm_S6;
        private FebGui.WinForms.FebEdit txt5Icm_N6;
        private FebGui.WinForms.FebEdit txt5Icm_C6;
        private FebGui.WinForms.FebEdit txt5Icm_B6;
        private FebGui.WinForms.FebEdit txt5Icm_V5;
        private FebGui.WinForms.FebEdit txt5Icm_L5;
        private FebGui.WinForms.FebEdit txt5Icm_H5;
        private FebGui.WinForms.FebEdit txt5Icm_S5;
        private FebGui.WinForms.FebEdit txt5Icm_N5;
        private FebGui.WinForms.FebEdit txt5Icm_C5;
        private FebGui.WinForms.FebEdit txt5Icm_B5;
        private FebGui.WinForms.FebEdit txt5Icm_V4;
        private FebGui.WinForms.FebEdit txt5Icm_L4;
        private FebGui.WinForms.FebEdit txt5Icm_H4;
        private FebGui.WinForms.FebEdit txt5Icm_S4;
        private FebGui.WinForms.FebEdit txt5Icm_N4;
        private FebGui.WinForms.FebEdit txt5Icm_C4;
        private FebGui.WinForms.FebEdit txt5Icm_B4;
        private FebGui.WinForms.FebEdit txt5Icm_V3;
        private FebGui.WinForms.FebEdit txt5Icm_L3;
        private FebGui.WinForms.FebEdit txt5Icm_H3;
        private FebGui.WinForms.FebEdit txt5Icm_S3;
        private FebGui.WinForms.FebEdit txt5Icm_N3;
        private FebGui.WinForms.FebEdit txt5Icm_C3;
        private FebGui.WinForms.FebEdit txt5Icm_B3;
        private FebGui.WinForms.FebEdit txt5Icm_V2;
        private FebGui.WinForms.FebEdit txt5Icm_L2;
        private FebGui.WinForms.FebEdit txt5Icm_H2;
        private FebGui.WinForms.FebEdit txt5Icm_S2;
        private FebGui.WinForms.FebEdit txt5Icm_N2;
        private FebGui.WinForms.FebEdit txt5Icm_C2;
        private FebGui.WinForms.FebEdit txt5Icm_B2;
        /// <summary>
        /// Row label for the V row of this group; LabelsPF stores it at [3, 6], the same group and
        /// row as the fields EditFields[3, 6, 0] to EditFields[3, 6, 5].
        /// </summary>
        private System.Windows.Forms.Label lbl5IcmV;
        private System.Windows.Forms.Label lbl5IcmL;
        private System.Windows.Forms.Label lbl5IcmH;
        private System.Windows.Forms.Label lbl5IcmS;
        private System.Windows.Forms.Label lbl5IcmN;
        private System.Windows.Forms.Label lbl5IcmC;
        private FebGui.WinForms.FebEdit txt5Icm_V1;
        private FebGui.WinForms.FebEdit txt5Icm_L1;
        private FebGui.WinForms.FebEdit txt5Icm_H1;
        private FebGui.WinForms.FebEdit txt5Icm_S1;
        private FebGui.WinForms.FebEdit txt5Icm_N1;
        private FebGui.WinForms.FebEdit txt5Icm_C1;
        private System.Windows.Forms.Label lbl5IcmB;
        private FebGui.WinForms.FebEdit txt5Icm_B1;
        /// <summary>
        /// The _2 labels fill row 1 of LabelsUop; this one sits at [1, 5], the column shared by
        /// every edit field whose name ends in 6.
        /// </summary>
        private System.Windows.Forms.Label lbl51000V_2;
        private System.Windows.Forms.Label lbl5690V_2;
        private System.Windows.Forms.Label lbl5500V_2;
        private System.Windows.Forms.Label lbl5440V_2;
        private System.Windows.Forms.Label lbl5400V_2;
        private System.Windows.Forms.Label lbl5230V_2;
        /// <summary>
        /// Group stored at first index 2 of EditFields and LabelsPF; its fields follow the same
        /// letter and digit pattern as the Icm group.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5Icw;
        private FebGui.WinForms.FebEdit txt5Icw_V6;
        private FebGui.WinForms.FebEdit txt5Icw_L6;
        private FebGui.WinForms.FebEdit txt5Icw_H6;
        private FebGui.WinForms.FebEdit txt5Icw_S6;
        private FebGui.WinForms.FebEdit txt5Icw_N6;
        private FebGui.WinForms.FebEdit txt5Icw_C6;
        private FebGui.WinForms.FebEdit txt5Icw_B6;
        private FebGui.WinForms.FebEdit txt5Icw_V5;
        private FebGui.WinForms.FebEdit txt5Icw_L5;
        private FebGui.WinForms.FebEdit txt5Icw_H5;
        private FebGui.WinForms.FebEdit txt5Icw_S5;
        private FebGui.WinForms.FebEdit txt5Icw_N5;
        private FebGui.WinForms.FebEdit txt5Icw_C5;
        private FebGui.WinForms.FebEdit txt5Icw_B5;
        private FebGui.WinForms.FebEdit txt5Icw_V4;
        private FebGui.WinForms.FebEdit txt5Icw_L4;
        private FebGui.WinForms.FebEdit txt5Icw_H4;
        private FebGui.WinForms.FebEdit txt5Icw_S4;
        private FebGui.WinForms.FebEdit txt5Icw_N4;
        private FebGui.WinForms.FebEdit txt5Icw_C4;
        private FebGui.WinForms.FebEdit txt5Icw_B4;
        private FebGui.WinForms.FebEdit txt5Icw_V3;
        private FebGui.WinForms.FebEdit txt5Icw_L3;
        private FebGui.WinForms.FebEdit txt5Icw_H3;
        private FebGui.WinForms.FebEdit txt5Icw_S3;
        private FebGui.WinForms.FebEdit txt5Icw_N3;
        private FebGui.WinForms.FebEdit txt5Icw_C3;
        private FebGui.WinForms.FebEdit txt5Icw_B3;
        private FebGui.WinForms.FebEdit txt5Icw_V2;
        private FebGui.WinForms.FebEdit txt5Icw_L2;
        private FebGui.WinForms.FebEdit txt5Icw_H2;
        private FebGui.WinForms.FebEdit txt5Icw_S2;
        private FebGui.WinForms.FebEdit txt5Icw_N2;
        private FebGui.WinForms.FebEdit txt5Icw_C2;
        private FebGui.WinForms.FebEdit txt5Icw_B2;
        private System.Windows.Forms.Label lbl5IcwV;
        private System.Windows.Forms.Label lbl5IcwL;
        private System.Windows.Forms.Label lbl5IcwH;
        private System.Windows.Forms.Label lbl5IcwS;
        private System.Windows.Forms.Label lbl5IcwN;
        private System.Windows.Forms.Label lbl5IcwC;
        private FebGui.WinForms.FebEdit txt5Icw_V1;
        private FebGui.WinForms.FebEdit txt5Icw_L1;
        private FebGui.WinForms.FebEdit txt5Icw_H1;
        private FebGui.WinForms.FebEdit txt5Icw_S1;
        private FebGui.WinForms.FebEdit txt5Icw_N1;
        private FebGui.WinForms.FebEdit txt5Icw_C1;
        private System.Windows.Forms.Label lbl5IcwB;
        private FebGui.WinForms.FebEdit txt5Icw_B1;
        /// <summary>
        /// The _1 labels fill row 0 of LabelsUop in the same column order as the _2 set, so [0, c]
        /// and [1, c] refer to the same column c.
        /// </summary>
        private System.Windows.Forms.Label lbl51000V_1;
        private System.Windows.Forms.Label lbl5690V_1;
        private System.Windows.Forms.Label lbl5500V_1;
        private System.Windows.Forms.Label lbl5440V_1;
        private System.Windows.Forms.Label lbl5400V_1;
        private System.Windows.Forms.Label lbl5230V_1;
        /// <summary>
        /// Group stored at first index 1 of EditFields and LabelsPF.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5Ics;
        private FebGui.WinForms.FebEdit txt5Ics_V6;
        private FebGui.WinForms.FebEdit txt5Ics_L6;
        private FebGui.WinForms.FebEdit txt5Ics_H6;
        private FebGui.WinForms.FebEdit txt5Ics_S6;
        private FebGui.WinForms.FebEdit txt5Ics_N6;
        private FebGui.WinForms.FebEdit txt5Ics_C6;
        private FebGui.WinForms.FebEdit txt5Ics_B6;
        private FebGui.WinForms.FebEdit txt5Ics_V5;
        private FebGui.WinForms.FebEdit txt5Ics_L5;
        private FebGui.WinForms.FebEdit txt5Ics_H5;
        private FebGui.WinForms.FebEdit txt5Ics_S5;
        private FebGui.WinForms.FebEdit txt5Ics_N5;
        private FebGui.WinForms.FebEdit txt5Ics_C5;
        private FebGui.WinForms.FebEdit txt5Ics_B5;
        private FebGui.WinForms.FebEdit txt5Ics_V4;
        private FebGui.WinForms.FebEdit txt5Ics_L4;
        private FebGui.WinForms.FebEdit txt5Ics_H4;
        private FebGui.WinForms.FebEdit txt5Ics_S4;
        private FebGui.WinForms.FebEdit txt5Ics_N4;
        private FebGui.WinForms.FebEdit txt5Ics_C4;
        private FebGui.WinForms.FebEdit txt5Ics_B4;
        private FebGui.WinForms.FebEdit txt5Ics_V3;
        private FebGui.WinForms.FebEdit txt5Ics_L3;
        private FebGui.WinForms.FebEdit txt5Ics_H3;
        private FebGui.WinForms.FebEdit txt5Ics_S3;
        private FebGui.WinForms.FebEdit txt5Ics_N3;
        private FebGui.WinForms.FebEdit txt5Ics_C3;
        private FebGui.WinForms.FebEdit txt5Ics_B3;
        private FebGui.WinForms.FebEdit txt5Ics_V2;
        private FebGui.WinForms.FebEdit txt5Ics_L2;
        private FebGui.WinForms.FebEdit txt5Ics_H2;
        private FebGui.WinForms.FebEdit txt5Ics_S2;
        private FebGui.WinForms.FebEdit txt5Ics_N2;
        private FebGui.WinForms.FebEdit txt5Ics_C2;
        private FebGui.WinForms.FebEdit txt5Ics_B2;
        private System.Windows.Forms.Label lbl5IcsV;
        private System.Windows.Forms.Label lbl5IcsL;
        private System.Windows.Forms.Label lbl5IcsH;
        private System.Windows.Forms.Label lbl5IcsS;
        private System.Windows.Forms.Label lbl5IcsN;
        private System.Windows.Forms.Label lbl5IcsC;
        private FebGui.WinForms.FebEdit txt5Ics_V1;
        private FebGui.WinForms.FebEdit txt5Ics_L1;
        private FebGui.WinForms.FebEdit txt5Ics_H1;
        private FebGui.WinForms.FebEdit txt5Ics_S1;
        private FebGui.WinForms.FebEdit txt5Ics_N1;
        private FebGui.WinForms.FebEdit txt5Ics_C1;
        private System.Windows.Forms.Label lbl5IcsB;
        private FebGui.WinForms.FebEdit txt5Ics_B1;
        /// <summary>
        /// Group stored at first index 0, ahead of the other three groups, although it is declared
        /// last.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5Icu;
        private FebGui.WinForms.FebEdit txt5Icu_V6;
        private FebGui.WinForms.FebEdit txt5Icu_L6;
        private FebGui.WinForms.FebEdit txt5Icu_H6;
        private FebGui.WinForms.FebEdit txt5Icu_S6;
        private FebGui.WinForms.FebEdit txt5Icu_N6;
        private FebGui.WinForms.FebEdit txt5Icu_C6;
        private FebGui.WinForms.FebEdit txt5Icu_B6;
        private FebGui.WinForms.FebEdit txt5Icu_V5;
        private FebGui.WinForms.FebEdit txt5Icu_L5;
        private FebGui.WinForms.FebEdit txt5Icu_H5;
        private FebGui.WinForms.FebEdit txt5Icu_S5;
        private FebGui.WinForms.FebEdit txt5Icu_N5;
        private FebGui.WinForms.FebEdit txt5Icu_C5;
        private FebGui.WinForms.FebEdit txt5Icu_B5;
        private FebGui.WinForms.FebEdit txt5Icu_V4;
        private FebGui.WinForms.FebEdit txt5Icu_L4;
        private FebGui.WinForms.FebEdit txt5Icu_H4;
        private FebGui.WinForms.FebEdit txt5Icu_S4;
        private FebGui.WinForms.FebEdit txt5Icu_N4;
        private FebGui.WinForms.FebEdit txt5Icu_C4;
        private FebGui.WinForms.FebEdit txt5Icu_B4;
        private FebGui.WinForms.FebEdit txt5Icu_V3;
        private FebGui.WinForms.FebEdit txt5Icu_L3;
        private FebGui.WinForms.FebEdit txt5Icu_H3;
        private FebGui.WinForms.FebEdit txt5Icu_S3;
        private FebGui.WinForms.FebEdit txt5Icu_N3;
        private FebGui.WinForms.FebEdit txt5Icu_C3;
        private FebGui.WinForms.FebEdit txt5Icu_B3;
        private FebGui.WinForms.FebEdit txt5Icu_V2;
        private FebGui.WinForms.FebEdit txt5Icu_L2;
        private FebGui.WinForms.FebEdit txt5Icu_H2;
        private FebGui.WinForms.FebEdit txt5Icu_S2;
        private FebGui.WinForms.FebEdit txt5Icu_N2;
        private FebGui.WinForms.FebEdit txt5Icu_C2;
        private FebGui.WinForms.FebEdit txt5Icu_B2;
        private System.Windows.Forms.Label lbl5IcuV;
        private System.Windows.Forms.Label lbl5IcuL;
        private System.Windows.Forms.Label lbl5IcuH;
        private System.Windows.Forms.Label lbl5IcuS;
        private System.Windows.Forms.Label lbl5IcuN;
        private System.Windows.Forms.Label lbl5IcuC;
        private FebGui.WinForms.FebEdit txt5Icu_V1;
        private FebGui.WinForms.FebEdit txt5Icu_L1;
        private FebGui.WinForms.FebEdit txt5Icu_H1;
        private FebGui.WinForms.FebEdit txt5Icu_S1;
        private FebGui.WinForms.FebEdit txt5Icu_N1;
        private FebGui.WinForms.FebEdit txt5Icu_C1;
        private System.Windows.Forms.Label lbl5IcuB;
        private FebGui.WinForms.FebEdit txt5Icu_B1;
        /// <summary>
        /// Same shape as one group of EditFields (7 rows by 6 columns), so any row and column pair
        /// that is valid there is valid here too.
        /// </summary>
        int[,] IndexInList = new int[7, 6];

        /// <summary>
        /// Builds the child controls and then resets IndexInList; the three lookup tables are not
        /// built here but on the first read of their getters.
        /// </summary>
        public BreakingCapacities()
        {
            // Runs before the loop below. The lookup getters copy the control fields once and keep
            // that copy, so they must not be read before the controls exist.
            InitializeComponent();

            // The bounds 7 and 6 match the dimensions of IndexInList. If the array is resized and
            // these limits are not changed with it, smaller limits leave cells at 0 and larger
            // ones throw IndexOutOfRangeException.
            for (int Pluspols = 0; Pluspols < 7; Pluspols++)
            {
                for (int Spanningen = 0; Spanningen < 6; Spanningen++)
                {
                    // -1 rather than the default 0, so that a cell that has not been written
                    // differs from a cell that holds 0.
                    IndexInList[Pluspols, Spanningen] = -1;
                }
            }
        }

        /// <summary>
        /// Plain pass-through to _ProtectiveDeviceRegisterUsage; the setter does no validation and
        /// raises no notification.
        /// </summary>
        public ProtectiveDeviceRegisterUsageEnum ProtectiveDeviceRegisterUsage
        {
            get { return _ProtectiveDeviceRegisterUsage; }
            set { _ProtectiveDeviceRegisterUsage = value; }
        }

        /// <summary>
        /// Pass-through to _SelPD; a null value is stored as given.
        /// </summary>
        public IProtectiveDevice SelPD
        {
            get { return _SelPD; }
            set { _SelPD = value; }
        }

        /// <summary>
        /// Pass-through to _SelBreakerUnit, with the same behaviour as SelPD.
        /// </summary>
        public IBreakerUnit SelBreakerUnit
        {
            get { return _SelBreakerUnit; }
            set { _SelBreakerUnit = value; }
        }

        /// <summary>
        /// Auto-property that is false until set; setting it has no side effect of its own.
        /// </summary>
        public bool EditModus { get; set; }

        /// <summary>
        /// Private auto-property that stays null until something assigns it.
        /// </summary>
        private IBreakerUnitIc SelBUIC { get; set; }

        /// <summary>
        /// Cache for EditFields; null means the table has not been built yet.
        /// </summary>
        private FebGui.WinForms.FebEdit[,,] _EditFields;

        /// <summary>
        /// Maps [group, row, column] to one FebEdit. Group 0 is Icu, 1 Ics, 2 Icw and 3 Icm; row
        /// follows the letter B, C, N, S, H, L, V as 0 to 6; column is the field's digit minus one.
        /// For example, EditFields[1, 3, 4] is txt5Ics_S5 and EditFields[0, 0, 0] is txt5Icu_B1. An
        /// index of 4 or more for the group, 7 or more for the row, or 6 or more for the column
        /// throws IndexOutOfRangeException.
        /// </summary>
        private FebGui.WinForms.FebEdit[,,] EditFields
        {
            get
            {
                // Built only once: later calls return the cached array, so it never picks up a
                // txt5Ic* field reassigned afterwards. A field that is null at this moment leaves
                // its slot null for good.
                if (_EditFields == null)
                {
                    // Eerste index : BreakingCapacityTypeEnum

                    // Tweede index : Maximale Pluspolen conform StroomTypeEnum.NominaleStroom

                    // Derder index : Nominale spanning conform ProtectiveDevice.NominaleSpanning

                    _EditFields = new FebGui.WinForms.FebEdit[4, 7, 6];
                    // Each line fills one row of six columns. All 168 slots (4 groups times 7 rows
                    // times 6 columns) are assigned, each to a different control, so no slot is
                    // null as long as the fields themselves are set.
                    _EditFields[0, 0, 0] = txt5Icu_B1; _EditFields[0, 0, 1] = txt5Icu_B2; _EditFields[0, 0, 2] = txt5Icu_B3; _EditFields[0, 0, 3] = txt5Icu_B4; _EditFields[0, 0, 4] = txt5Icu_B5; _EditFields[0, 0, 5] = txt5Icu_B6;
                    _EditFields[0, 1, 0] = txt5Icu_C1; _EditFields[0, 1, 1] = txt5Icu_C2; _EditFields[0, 1, 2] = txt5Icu_C3; _EditFields[0, 1, 3] = txt5Icu_C4; _EditFields[0, 1, 4] = txt5Icu_C5; _EditFields[0, 1, 5] = txt5Icu_C6;
                    _EditFields[0, 2, 0] = txt5Icu_N1; _EditFields[0, 2, 1] = txt5Icu_N2; _EditFields[0, 2, 2] = txt5Icu_N3; _EditFields[0, 2, 3] = txt5Icu_N4; _EditFields[0, 2, 4] = txt5Icu_N5; _EditFields[0, 2, 5] = txt5Icu_N6;
                    _EditFields[0, 3, 0] = txt5Icu_S1; _EditFields[0, 3, 1] = txt5Icu_S2; _EditFields[0, 3, 2] = txt5Icu_S3; _EditFields[0, 3, 3] = txt5Icu_S4; _EditFields[0, 3, 4] = txt5Icu_S5; _EditFields[0, 3, 5] = txt5Icu_S6;
                    _EditFields[0, 4, 0] = txt5Icu_H1; _EditFields[0, 4, 1] = txt5Icu_H2; _EditFields[0, 4, 2] = txt5Icu_H3; _EditFields[0, 4, 3] = txt5Icu_H4; _EditFields[0, 4, 4] = txt5Icu_H5; _EditFields[0, 4, 5] = txt5Icu_H6;
                    _EditFields[0, 5, 0] = txt5Icu_L1; _EditFields[0, 5, 1] = txt5Icu_L2; _EditFields[0, 5, 2] = txt5Icu_L3; _EditFields[0, 5, 3] = txt5Icu_L4; _EditFields[0, 5, 4] = txt5Icu_L5; _EditFields[0, 5, 5] = txt5Icu_L6;
                    _EditFields[0, 6, 0] = txt5Icu_V1; _EditFields[0, 6, 1] = txt5Icu_V2; _EditFields[0, 6, 2] = txt5Icu_V3; _EditFields[0, 6, 3] = txt5Icu_V4; _EditFields[0, 6, 4] = txt5Icu_V5; _EditFields[0, 6, 5] = txt5Icu_V6;

                    // Ics fields go to group index 1, the same index as the lbl5Ics row labels in
                    // LabelsPF.
                    _EditFields[1, 0, 0] = txt5Ics_B1; _EditFields[1, 0, 1] = txt5Ics_B2; _EditFields[1, 0, 2] = txt5Ics_B3; _EditFields[1, 0, 3] = txt5Ics_B4; _EditFields[1, 0, 4] = txt5Ics_B5; _EditFields[1, 0, 5] = txt5Ics_B6;
                    _EditFields[1, 1, 0] = txt5Ics_C1; _EditFields[1, 1, 1] = txt5Ics_C2; _EditFields[1, 1, 2] = txt5Ics_C3; _EditFields[1, 1, 3] = txt5Ics_C4; _EditFields[1, 1, 4] = txt5Ics_C5; _EditFields[1, 1, 5] = txt5Ics_C6;
                    _EditFields[1, 2, 0] = txt5Ics_N1; _EditFields[1, 2, 1] = txt5Ics_N2; _EditFields[1, 2, 2] = txt5Ics_N3; _EditFields[1, 2, 3] = txt5Ics_N4; _EditFields[1, 2, 4] = txt5Ics_N5; _EditFields[1, 2, 5] = txt5Ics_N6;
                    _EditFields[1, 3, 0] = txt5Ics_S1; _EditFields[1, 3, 1] = txt5Ics_S2; _EditFields[1, 3, 2] = txt5Ics_S3; _EditFields[1, 3, 3] = txt5Ics_S4; _EditFields[1, 3, 4] = txt5Ics_S5; _EditFields[1, 3, 5] = txt5Ics_S6;
                    _EditFields[1, 4, 0] = txt5Ics_H1; _EditFields[1, 4, 1] = txt5Ics_H2; _EditFields[1, 4, 2] = txt5Ics_H3; _EditFields[1, 4, 3] = txt5Ics_H4; _EditFields[1, 4, 4] = txt5Ics_H5; _EditFields[1, 4, 5] = txt5Ics_H6;
                    _EditFields[1, 5, 0] = txt5Ics_L1; _EditFields[1, 5, 1] = txt5Ics_L2; _EditFields[1, 5, 2] = txt5Ics_L3; _EditFields[1, 5, 3] = txt5Ics_L4; _EditFields[1, 5, 4] = txt5Ics_L5; _EditFields[1, 5, 5] = txt5Ics_L6;
                    _EditFields[1, 6, 0] = txt5Ics_V1; _EditFields[1, 6, 1] = txt5Ics_V2; _EditFields[1, 6, 2] = txt5Ics_V3; _EditFields[1, 6, 3] = txt5Ics_V4; _EditFields[1, 6, 4] = txt5Ics_V5; _EditFields[1, 6, 5] = txt5Ics_V6;

                    // Icw fields go to group index 2.
                    _EditFields[2, 0, 0] = txt5Icw_B1; _EditFields[2, 0, 1] = txt5Icw_B2; _EditFields[2, 0, 2] = txt5Icw_B3; _EditFields[2, 0, 3] = txt5Icw_B4; _EditFields[2, 0, 4] = txt5Icw_B5; _EditFields[2, 0, 5] = txt5Icw_B6;
                    _EditFields[2, 1, 0] = txt5Icw_C1; _EditFields[2, 1, 1] = txt5Icw_C2; _EditFields[2, 1, 2] = txt5Icw_C3; _EditFields[2, 1, 3] = txt5Icw_C4; _EditFields[2, 1, 4] = txt5Icw_C5; _EditFields[2, 1, 5] = txt5Icw_C6;
                    _EditFields[2, 2, 0] = txt5Icw_N1; _EditFields[2, 2, 1] = txt5Icw_N2; _EditFields[2, 2, 2] = txt5Icw_N3; _EditFields[2, 2, 3] = txt5Icw_N4; _EditFields[2, 2, 4] = txt5Icw_N5; _EditFields[2, 2, 5] = txt5Icw_N6;
                    _EditFields[2, 3, 0] = txt5Icw_S1; _EditFields[2, 3, 1] = txt5Icw_S2; _EditFields[2, 3, 2] = txt5Icw_S3; _EditFields[2, 3, 3] = txt5Icw_S4; _EditFields[2, 3, 4] = txt5Icw_S5; _EditFields[2, 3, 5] = txt5Icw_S6;
                    _EditFields[2, 4, 0] = txt5Icw_H1; _EditFields[2, 4, 1] = txt5Icw_H2; _EditFields[2, 4, 2] = txt5Icw_H3; _EditFields[2, 4, 3] = txt5Icw_H4; _EditFields[2, 4, 4] = txt5Icw_H5; _EditFields[2, 4, 5] = txt5Icw_H6;
                    _EditFields[2, 5, 0] = txt5Icw_L1; _EditFields[2, 5, 1] = txt5Icw_L2; _EditFields[2, 5, 2] = txt5Icw_L3; _EditFields[2, 5, 3] = txt5Icw_L4; _EditFields[2, 5, 4] = txt5Icw_L5; _EditFields[2, 5, 5] = txt5Icw_L6;
                    _EditFields[2, 6, 0] = txt5Icw_V1; _EditFields[2, 6, 1] = txt5Icw_V2; _EditFields[2, 6, 2] = txt5Icw_V3; _EditFields[2, 6, 3] = txt5Icw_V4; _EditFields[2, 6, 4] = txt5Icw_V5; _EditFields[2, 6, 5] = txt5Icw_V6;

                    // Icm fields go to group index 3, the last group.
                    _EditFields[3, 0, 0] = txt5Icm_B1; _EditFields[3, 0, 1] = txt5Icm_B2; _EditFields[3, 0, 2] = txt5Icm_B3; _EditFields[3, 0, 3] = txt5Icm_B4; _EditFields[3, 0, 4] = txt5Icm_B5; _EditFields[3, 0, 5] = txt5Icm_B6;
                    _EditFields[3, 1, 0] = txt5Icm_C1; _EditFields[3, 1, 1] = txt5Icm_C2; _EditFields[3, 1, 2] = txt5Icm_C3; _EditFields[3, 1, 3] = txt5Icm_C4; _EditFields[3, 1, 4] = txt5Icm_C5; _EditFields[3, 1, 5] = txt5Icm_C6;
                    _EditFields[3, 2, 0] = txt5Icm_N1; _EditFields[3, 2, 1] = txt5Icm_N2; _EditFields[3, 2, 2] = txt5Icm_N3; _EditFields[3, 2, 3] = txt5Icm_N4; _EditFields[3, 2, 4] = txt5Icm_N5; _EditFields[3, 2, 5] = txt5Icm_N6;
                    _EditFields[3, 3, 0] = txt5Icm_S1; _EditFields[3, 3, 1] = txt5Icm_S2; _EditFields[3, 3, 2] = txt5Icm_S3; _EditFields[3, 3, 3] = txt5Icm_S4; _EditFields[3, 3, 4] = txt5Icm_S5; _EditFields[3, 3, 5] = txt5Icm_S6;
                    _EditFields[3, 4, 0] = txt5Icm_H1; _EditFields[3, 4, 1] = txt5Icm_H2; _EditFields[3, 4, 2] = txt5Icm_H3; _EditFields[3, 4, 3] = txt5Icm_H4; _EditFields[3, 4, 4] = txt5Icm_H5; _EditFields[3, 4, 5] = txt5Icm_H6;
                    _EditFields[3, 5, 0] = txt5Icm_L1; _EditFields[3, 5, 1] = txt5Icm_L2; _EditFields[3, 5, 2] = txt5Icm_L3; _EditFields[3, 5, 3] = txt5Icm_L4; _EditFields[3, 5, 4] = txt5Icm_L5; _EditFields[3, 5, 5] = txt5Icm_L6;
                    _EditFields[3, 6, 0] = txt5Icm_V1; _EditFields[3, 6, 1] = txt5Icm_V2; _EditFields[3, 6, 2] = txt5Icm_V3; _EditFields[3, 6, 3] = txt5Icm_V4; _EditFields[3, 6, 4] = txt5Icm_V5; _EditFields[3, 6, 5] = txt5Icm_V6;
                }
                // Returns the same array instance on every call, so a caller that writes into it
                // changes what every later caller sees.
                return _EditFields;
            }
        }

        /// <summary>
        /// Cache for LabelsPF; null until the first read.
        /// </summary>
        private Label[,] _LabelsPF;

        /// <summary>
        /// Maps [group, row] to that group's row label, using the same group order (0 Icu to 3 Icm)
        /// and row order as EditFields, so LabelsPF[g, r] belongs with EditFields[g, r, 0] to
        /// EditFields[g, r, 5]. For example, LabelsPF[2, 4] is lbl5IcwH, which belongs with
        /// txt5Icw_H1 to txt5Icw_H6.
        /// </summary>
        private Label[,] LabelsPF
        {
            get
            {
                // Same once-only construction as EditFields; all 28 slots are filled below.
                if (_LabelsPF == null)
                {
                    // Eerste index : BreakingCapacityTypeEnum

                    // Tweede index : PF-Klassen B, C, N, S, H, L, V

                    _LabelsPF = new System.Windows.Forms.Label[4, 7];
                    // Row order B, C, N, S, H, L, V must stay identical to the second index of
                    // EditFields, or a label would be paired with the wrong row of fields.
                    _LabelsPF[0, 0] = lbl5IcuB;
                    _LabelsPF[0, 1] = lbl5IcuC;
                    _LabelsPF[0, 2] = lbl5IcuN;
                    _LabelsPF[0, 3] = lbl5IcuS;
                    _LabelsPF[0, 4] = lbl5IcuH;
                    _LabelsPF[0, 5] = lbl5IcuL;
                    _LabelsPF[0, 6] = lbl5IcuV;

                    // Ics labels go to group index 1, as the Ics fields do in EditFields.
                    _LabelsPF[1, 0] = lbl5IcsB;
                    _LabelsPF[1, 1] = lbl5IcsC;
                    _LabelsPF[1, 2] = lbl5IcsN;
                    _LabelsPF[1, 3] = lbl5IcsS;
                    _LabelsPF[1, 4] = lbl5IcsH;
                    _LabelsPF[1, 5] = lbl5IcsL;
                    _LabelsPF[1, 6] = lbl5IcsV;

                    _LabelsPF[2, 0] = lbl5IcwB;
                    _LabelsPF[2, 1] = lbl5IcwC;
                    _LabelsPF[2, 2] = lbl5IcwN;
                    _LabelsPF[2, 3] = lbl5IcwS;
                    _LabelsPF[2, 4] = lbl5IcwH;
                    _LabelsPF[2, 5] = lbl5IcwL;
                    _LabelsPF[2, 6] = lbl5IcwV;

                    _LabelsPF[3, 0] = lbl5IcmB;
                    _LabelsPF[3, 1] = lbl5IcmC;
                    _LabelsPF[3, 2] = lbl5IcmN;
                    _LabelsPF[3, 3] = lbl5IcmS;
                    _LabelsPF[3, 4] = lbl5IcmH;
                    _LabelsPF[3, 5] = lbl5IcmL;
                    _LabelsPF[3, 6] = lbl5IcmV;
                }
                // Returns the same shared array instance on every call, like EditFields.
                return _LabelsPF;
            }
        }

        /// <summary>
        /// Cache for LabelsUop; null until the first read.
        /// </summary>
        private Label[,] _LabelsUop;

        /// <summary>
        /// Maps [set, column] to a label. Row 0 holds the _1 labels and row 1 the _2 labels; the
        /// column follows the third index of EditFields, so LabelsUop[0, 2] is lbl5440V_1, in the
        /// column of the fields ending in 3. It has two rows, not four, so passing a group index of
        /// 2 or 3 from EditFields throws IndexOutOfRangeException.
        /// </summary>
        private Label[,] LabelsUop
        {
            get
            {
                // Tweede index : Nominale spanning conform ProtectiveDevice.NominaleSpanning
                if (_LabelsUop == null)
                {
                    // All 12 slots are filled below, six per row.
                    _LabelsUop = new Label[2, 6];
                    _LabelsUop[0, 0] = lbl5230V_1;
                    _LabelsUop[0, 1] = lbl5400V_1;
                    _LabelsUop[0, 2] = lbl5440V_1;
                    _LabelsUop[0, 3] = lbl5500V_1;
                    _LabelsUop[0, 4] = lbl5690V_1;
                    _LabelsUop[0, 5] = lbl51000V_1;

                    // Row 1 repeats the column order of row 0 using the _2 labels.
                    _LabelsUop[1, 0] = lbl5230V_2;
                    _LabelsUop[1, 1] = lbl5400V_2;
                    _LabelsUop[1, 2] = lbl5440V_2;
                    _LabelsUop[1, 3] = lbl5500V_2;
                    _LabelsUop[1, 4] = lbl5690V_2;
                    _LabelsUop[1, 5] = lbl51000V_2;
                }
                // After the first build, every call returns this cached instance.
                return _LabelsUop;
            }
        }
    }
}
