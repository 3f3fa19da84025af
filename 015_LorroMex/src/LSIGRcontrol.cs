/*
 * Lets a user view and edit one tripping-unit protection object held in TUF, which the control
 * changes in place. Callers assign TUF and EditModus, then call FillControl. FillControl picks the
 * L panel or the S/I/G panel from ProtectionType, normalises a few TUF values, copies them into
 * the boxes and configures the three TrippingUnitAdjustment child controls. After that, each box's
 * Enter handler derives its min/max from neighbouring boxes, and its FebEditValidating handler
 * writes the value back into TUF. Check-box Click handlers and child-control Leave handlers copy
 * flags and adjustment objects back into TUF in the same way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using LorroMex.Properties;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
	/// <summary>
	/// The ILSIGR control contains the parameters of the different tripping units
	/// </summary>
	public class LSIGRcontrol : UserControl
	{
		/// <summary>
		/// The ILSIGR protection
		/// </summary>
		private ILSIGRprotection _TUF;

		/// <summary>
		/// Editing modes
		/// </summary>
		private bool _EditModus;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		#region Designer variables

		/// <summary>
		/// Current adjustment control
		/// </summary>
		private TrippingUnitAdjustment TrippingUnitAdjustmentCurrent;

		/// <summary>
		/// Time adjustment control
		/// </summary>
		private TrippingUnitAdjustment TrippingUnitAdjustmentTime;

		/// <summary>
		/// I2t adjustment control
		/// </summary>
		private TrippingUnitAdjustment TrippingUnitAdjustmentTimeI2t;

		/// <summary>
		/// Picture showing the function type
		/// </summary>
		private System.Windows.Forms.PictureBox pictLabel;

		/// <summary>
		/// Indicates whether the characteristic is adjusted to L-characteristic 
		/// </summary>
		private System.Windows.Forms.CheckBox chkAdjustedToLcurve;

		/// <summary>
		/// Indicates whether the S&I-characteristics can be used at the same time
		/// </summary>
		private System.Windows.Forms.CheckBox chkNotSIatSameTime;

		/// <summary>
		/// Indicates whether the characteristc is selectable
		/// </summary>
		private System.Windows.Forms.CheckBox chkSelectable;
		/// <summary>
		/// Holds the upper and lower two-point curves; FillControl shows it only for Type_L and
		/// hides pnlSIGfunction.
		/// </summary>
		private System.Windows.Forms.Panel pnlLfunction;
		private System.Windows.Forms.GroupBox grp_L_Lower;
		private System.Windows.Forms.Label lbl_L_LowerPoint2;
		private FebEdit txt_L_LowerTime2;
		private FebEdit txt_L_LowerCurrent2;
		private System.Windows.Forms.Label lbl_I_LowerTime;
		private FebEdit txt_L_LowerTime1;
		private System.Windows.Forms.Label lbl_L_LowerPoint1;
		private System.Windows.Forms.Label lbl_I_LowerCurrent;
		private FebEdit txt_L_LowerCurrent1;
		private System.Windows.Forms.GroupBox grp_L_Upper;
		private System.Windows.Forms.Label lbl_L_UpperPoint2;
		private FebEdit txt_L_UpperTime2;
		private FebEdit txt_L_UpperCurrent2;
		private System.Windows.Forms.Label lbl_L_UpperTime;
		private FebEdit txt_L_UpperTime1;
		private System.Windows.Forms.Label lbl_L_UpperPoint1;
		private System.Windows.Forms.Label lbl_I_UpperCurrent;
		private FebEdit txt_L_UpperCurrent1;
		/// <summary>
		/// Holds points a to d and the tolerance groups; FillControl shows it for every type except
		/// Type_L.
		/// </summary>
		private System.Windows.Forms.Panel pnlSIGfunction;
		private System.Windows.Forms.GroupBox grp_SG_I2t;
		private System.Windows.Forms.GroupBox grp_SG_PointD;
		private System.Windows.Forms.Label lbl_SG_TimePointD;
		private FebEdit txt_SG_TimePointD;
		private System.Windows.Forms.Label lbl_SG_CurrentPointD;
		private FebEdit txt_SG_CurrentPointD;
		private System.Windows.Forms.GroupBox grp_SG_PointC;
		private System.Windows.Forms.Label lbl_SG_TimePointC;
		private FebEdit txt_SG_TimePointC;
		private System.Windows.Forms.Label lbl_SG_CurrentPointC;
		private FebEdit txt_SG_CurrentPointC;
		/// <summary>
		/// Mirrors TUF.I2Tcurve; its Click handler toggles the visibility of the point c and d
		/// groups and of chk_SG_I2t_Fixed.
		/// </summary>
		private System.Windows.Forms.CheckBox chk_SG_I2t_Included;
		private System.Windows.Forms.GroupBox grp_SIG_ToleranceTime;
		/// <summary>
		/// Display-only copy of txt_SIG_ToleranceTimeLimit1: the Limit1 validating handler fills
		/// it, and FillControl always makes it read-only.
		/// </summary>
		private FebEdit txt_SIG_ToleranceTimeLimit2;
		private System.Windows.Forms.Label lbl_SIG_ToleranceTime_Above;
		private FebEdit txt_SIG_ToleranceTime2;
		private FebEdit txt_SIG_ToleranceTimeLimit1;
		private System.Windows.Forms.Label lbl_SIG_ToleranceTime_Range;
		private FebEdit txt_SIG_ToleranceTime1;
		private System.Windows.Forms.RadioButton rb_SIG_ToleranceTimePlus;
		private System.Windows.Forms.RadioButton rb_SIG_ToleranceTimePlusMinus;
		private System.Windows.Forms.GroupBox grp_SIG_ToleranceCurrent;
		/// <summary>
		/// Display-only copy of txt_SIG_ToleranceCurrentLimit1, kept in step by that box's
		/// validating handler and always read-only.
		/// </summary>
		private FebEdit txt_SIG_ToleranceCurrentLimit2;
		private System.Windows.Forms.Label lbl_SIG_ToleranceCurrent_Above;
		private FebEdit txt_SIG_ToleranceCurrent2;
		private FebEdit txt_SIG_ToleranceCurrentLimit1;
		private System.Windows.Forms.Label lbl_SIG_ToleranceCurrent_Range;
		private FebEdit txt_SIG_ToleranceCurrent1;
		private System.Windows.Forms.RadioButton rb_SIG_ToleranceCurrentPlus;
		private System.Windows.Forms.RadioButton rb_SIG_ToleranceCurrentPlusMinus;
		private System.Windows.Forms.GroupBox grp_S_PointB;
		private System.Windows.Forms.Label lbl_S_TimePointB;
		private FebEdit txt_S_TimePointB;
		private System.Windows.Forms.Label lbl_S_CurrentPointB;
		private FebEdit txt_S_CurrentPointB;
		private System.Windows.Forms.GroupBox grp_SIG_PointA;
		private System.Windows.Forms.Label lbl_SIG_TimePointA;
		private FebEdit txt_SIG_TimePointA;
		private System.Windows.Forms.Label lbl_SIG_CurrentPointA;
		private FebEdit txt_SIG_CurrentPointA;
		/// <summary>
		/// Shown only for Type_G, where FillControl moves it into the place of chkNotSIatSameTime,
		/// which G hides.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAdjustedToTransformer;
		/// <summary>
		/// Checked means point b exists; FillControl derives this from TUF.Ip2 &gt; 0.
		/// </summary>
		private System.Windows.Forms.CheckBox chk_S_CurrentPointB;
		private System.Windows.Forms.CheckBox chk_SG_I2t_Fixed;
		private System.Windows.Forms.Label lbl_SIG_ToleranceTimeLimit2_Unit;
		private System.Windows.Forms.Label lbl_SIG_ToleranceTimeLimit1_Unit;
		private System.Windows.Forms.Label lbl_SIG_ToleranceCurrentLimit2_Unit;
		private System.Windows.Forms.Label lbl_SIG_ToleranceCurrentLimit1_Unit;

		#endregion

		/// <summary>
		/// Create a new instance of the control
		/// </summary>
		public LSIGRcontrol()
		{
			// TUF is still null here, and FillControl dereferences it without a check, so TUF must
			// be assigned before FillControl runs.
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the tripping unit function (protection)
		/// </summary>
		public ILSIGRprotection TUF
		{
			// Returns and stores the caller's object itself; every handler below writes straight
			// into it.
			get { return _TUF; }
			set { _TUF = value; }
		}

		/// <summary>
		/// Gets or sets the editing modus 
		/// </summary>
		public bool EditModus
		{
			// Read only by FillControl, so a change takes effect only when FillControl is called
			// again.
			get { return _EditModus; }
			set { _EditModus = value; }
		}

		#region Public methods

		/// <summary>
		/// Fill the controls
		/// </summary>
		public void FillControl()
		{
			// CheckMaxMin is static, so range checking is off for every FebEdit while values are
			// loaded into boxes whose min/max may still hold stale bounds; it is switched back on
			// at the end.
			FebEdit.CheckMaxMin = false;

			// Display the current- and/or time adjustment controls
			bool showIadjustment = TUF.Iadjustment || EditModus;
			bool showTadjustment = (TUF.Tadjustment) || EditModus;
			bool showI2Tadjustment = TUF.I2Tadjustment || (TUF.I2Tcurve && EditModus);

			if (TUF.ProtectionType == ProtectionTypeEnum.Type_L)
			{
				pictLabel.Image = Resources.Lcurve;
				pnlLfunction.Visible = true;
				pnlSIGfunction.Visible = false;

				showI2Tadjustment = false;

				TrippingUnitAdjustmentCurrent.DefinedAtValue = false;
				TrippingUnitAdjustmentCurrent.MaxValueLimit = false;
				TrippingUnitAdjustmentCurrent.MaxLimitValue = 1;
				TrippingUnitAdjustmentCurrent.DefaultDesignation = ProtectiveDeviceDefaults.DesignationCurrentAdjustmentL;

				TrippingUnitAdjustmentTime.DefinedAtValue = true;
				TrippingUnitAdjustmentCurrent.MaxValueLimit = false;
				TrippingUnitAdjustmentTime.DefaultDesignation = ProtectiveDeviceDefaults.DesignationTimeAdjustmentL;
				TrippingUnitAdjustmentTime.MaxLimitValue = 0;
				chkAdjustedToLcurve.Visible = false;
				chkNotSIatSameTime.Visible = false;
				chkAdjustedToTransformer.Visible = false;

				// Ip1/Tp1 and Ip2/Tp2 feed upper points 1 and 2; Ip3/Tp3 and Ip4/Tp4 feed lower
				// points 1 and 2.
				chkSelectable.Checked = TUF.Selectable;
				txt_L_UpperCurrent1.FloatValue = TUF.Ip1;
				txt_L_UpperCurrent2.FloatValue = TUF.Ip2;
				txt_L_LowerCurrent1.FloatValue = TUF.Ip3;
				txt_L_LowerCurrent2.FloatValue = TUF.Ip4;
				txt_L_UpperTime1.FloatValue = TUF.Tp1;
				txt_L_UpperTime2.FloatValue = TUF.Tp2;
				txt_L_LowerTime1.FloatValue = TUF.Tp3;
				txt_L_LowerTime2.FloatValue = TUF.Tp4;
			}
			else
			{
				if (TUF.ProtectionType == ProtectionTypeEnum.Type_S)
				{
					pictLabel.Image = Resources.Scurve;
					TrippingUnitAdjustmentCurrent.DefaultDesignation = ProtectiveDeviceDefaults.DesignationCurrentAdjustmentS;
					TrippingUnitAdjustmentCurrent.DefinedAtValue = false;
					TrippingUnitAdjustmentCurrent.MaxLimitValue = TUF.Ip1;
					TrippingUnitAdjustmentCurrent.MaxValueLimit = true;

					TrippingUnitAdjustmentTime.DefaultDesignation = ProtectiveDeviceDefaults.DesignationTimeAdjustmentS;
					TrippingUnitAdjustmentTime.DefinedAtValue = false;
					TrippingUnitAdjustmentTime.MaxValueLimit = false;

					TrippingUnitAdjustmentTimeI2t.DefaultDesignation = ProtectiveDeviceDefaults.DesignationTimeAdjustmentSI2t;
					TrippingUnitAdjustmentTimeI2t.DefinedAtValue = true;
					TrippingUnitAdjustmentTimeI2t.MaxValueLimit = false;
				}
				else if (TUF.ProtectionType == ProtectionTypeEnum.Type_I)
				{
					pictLabel.Image = Resources.Icurve;
					showTadjustment = false;
					showI2Tadjustment = false;
					TrippingUnitAdjustmentCurrent.DefaultDesignation = ProtectiveDeviceDefaults.DesignationCurrentAdjustmentI;
					TrippingUnitAdjustmentCurrent.DefinedAtValue = false;
					TrippingUnitAdjustmentCurrent.MaxLimitValue = TUF.Ip1;
					TrippingUnitAdjustmentCurrent.MaxValueLimit = true;
				}
				else
				{
					pictLabel.Image = Resources.Gcurve;
					chkAdjustedToTransformer.Location = chkNotSIatSameTime.Location;
					TrippingUnitAdjustmentCurrent.DefaultDesignation = ProtectiveDeviceDefaults.DesignationCurrentAdjustmentG;
					TrippingUnitAdjustmentCurrent.DefinedAtValue = false;
					TrippingUnitAdjustmentCurrent.MaxLimitValue = TUF.Ip1;
					TrippingUnitAdjustmentCurrent.MaxValueLimit = true;

					TrippingUnitAdjustmentTime.DefaultDesignation = ProtectiveDeviceDefaults.DesignationTimeAdjustmentG;
					TrippingUnitAdjustmentTime.DefinedAtValue = false;
					TrippingUnitAdjustmentTime.MaxValueLimit = false;

					TrippingUnitAdjustmentTimeI2t.DefaultDesignation = ProtectiveDeviceDefaults.DesignationTimeAdjustmentGI2t;
					TrippingUnitAdjustmentTimeI2t.DefinedAtValue = true;
					TrippingUnitAdjustmentTimeI2t.MaxValueLimit = false;
				}

				pnlLfunction.Visible = false;
				pnlSIGfunction.Visible = true;
				TrippingUnitAdjustmentCurrent.MaxLimitValue = TUF.Ip1;

				chkSelectable.Visible = true;
				chkAdjustedToLcurve.Visible = true;
				chkNotSIatSameTime.Visible = (TUF.ProtectionType != ProtectionTypeEnum.Type_G);
				chkAdjustedToTransformer.Visible = (TUF.ProtectionType == ProtectionTypeEnum.Type_G);
				grp_S_PointB.Visible = (TUF.ProtectionType == ProtectionTypeEnum.Type_S);
				// The I2t group exists only for S and G, and only when the curve is present or the
				// user is editing.
				grp_SG_I2t.Visible = (TUF.ProtectionType != ProtectionTypeEnum.Type_I) && (TUF.I2Tcurve || EditModus);

				// Set to defaults
				if (TUF.Ip2 <= TUF.Ip1)
				{
					TUF.Ip2 = 0;
					TUF.Tp2 = 0;
				}
				// Point b may not have a longer time than point a: Tp1 = 0.2, Tp2 = 0.4 gives Tp2
				// = 0.2.
				if (TUF.Tp2 > TUF.Tp1)
				{
					TUF.Tp2 = TUF.Tp1;
				}
				// Clears MaxValueSet on all eight tolerance boxes, so the designer's MaxFloatValue
				// of 0 is not applied as a bound to loaded or typed values.
				txt_SIG_ToleranceCurrent1.MaxValueSet = false;
				txt_SIG_ToleranceCurrent2.MaxValueSet = false;
				txt_SIG_ToleranceCurrentLimit1.MaxValueSet = false;
				txt_SIG_ToleranceCurrentLimit2.MaxValueSet = false;
				txt_SIG_ToleranceTime1.MaxValueSet = false;
				txt_SIG_ToleranceTime2.MaxValueSet = false;
				txt_SIG_ToleranceTimeLimit1.MaxValueSet = false;
				txt_SIG_ToleranceTimeLimit2.MaxValueSet = false;

				// Set to existing control values
				chkSelectable.Checked = TUF.Selectable;
				chkAdjustedToLcurve.Checked = TUF.IrnAdjusted;
				chkNotSIatSameTime.Checked = TUF.SIseparate;
				chkAdjustedToTransformer.Checked = TUF.ExternAdjusted;
				txt_SIG_CurrentPointA.FloatValue = TUF.Ip1;
				txt_SIG_TimePointA.FloatValue = TUF.Tp1;

				// After the normalisation above, Ip2 > 0 means Ip2 > Ip1, so the check box
				// reflects a valid point b.
				chk_S_CurrentPointB.Checked = TUF.Ip2 > 0;
				txt_S_CurrentPointB.FloatValue = TUF.Ip2;
				txt_S_TimePointB.FloatValue = TUF.Tp2;

				txt_SIG_ToleranceCurrent1.FloatValue = TUF.Tolerance1;
				txt_SIG_ToleranceCurrent2.FloatValue = TUF.Tolerance2;
				txt_SIG_ToleranceCurrentLimit1.FloatValue = TUF.ToleranceLimit1;
				txt_SIG_ToleranceCurrentLimit2.FloatValue = TUF.ToleranceLimit2;
				txt_SIG_ToleranceTime1.FloatValue = TUF.ToleranceTime1;
				txt_SIG_ToleranceTime2.FloatValue = TUF.ToleranceTime2;
				txt_SIG_ToleranceTimeLimit1.FloatValue = TUF.ToleranceLimitTime1;
				txt_SIG_ToleranceTimeLimit2.FloatValue = TUF.ToleranceLimitTime2;

				rb_SIG_ToleranceCurrentPlusMinus.Checked = TUF.TolerancePM;
				rb_SIG_ToleranceCurrentPlus.Checked = !TUF.TolerancePM;

				rb_SIG_ToleranceTimePlusMinus.Checked = TUF.ToleranceTimePM;
				rb_SIG_ToleranceTimePlus.Checked = !(TUF.ToleranceTimePM);

				chk_SG_I2t_Included.Checked = TUF.I2Tcurve;
				grp_SG_PointC.Visible = TUF.I2Tcurve;
				grp_SG_PointD.Visible = TUF.I2Tcurve;
				// Without an I2t curve, boxes c and d show 0, but TUF.Ip3, Ip4, Tp3 and Tp4 keep
				// their stored values.
				if (TUF.I2Tcurve)
				{
					txt_SG_CurrentPointC.FloatValue = TUF.Ip3;
					txt_SG_CurrentPointD.FloatValue = TUF.Ip4;
					txt_SG_TimePointC.FloatValue = TUF.Tp3;
					txt_SG_TimePointD.FloatValue = TUF.Tp4;
					chk_SG_I2t_Fixed.Checked = TUF.I2TcurveFixed;
					chk_SG_I2t_Fixed.Visible = true;
				}
				else
				{
					chk_SG_I2t_Fixed.Visible = false;
					txt_SG_CurrentPointC.FloatValue = 0;
					txt_SG_CurrentPointD.FloatValue = 0;
					txt_SG_TimePointC.FloatValue = 0;
					txt_SG_TimePointD.FloatValue = 0;
				}

				// The point b inputs follow the check box, which is the same rule
				// chk_S_CurrentPointB_Click applies later.
				txt_S_CurrentPointB.Visible = chk_S_CurrentPointB.Checked;
				txt_S_TimePointB.Visible = chk_S_CurrentPointB.Checked;
				lbl_S_CurrentPointB.Visible = chk_S_CurrentPointB.Checked;
				lbl_S_TimePointB.Visible = chk_S_CurrentPointB.Checked;

				// A second current-tolerance band is active only if a limit above 0 is set and the
				// two tolerances differ. Example: ToleranceLimit1 = 0.1, Tolerance1 = 10,
				// Tolerance2 = 20 shows every range widget.
				bool rangeActive = ((TUF.ToleranceLimit1 > 0) && (TUF.Tolerance2 != TUF.Tolerance1));
				// In edit mode with limit 0, only the range sign and the Limit1 box appear; the
				// second-band widgets follow once a limit above 0 exists.
				lbl_SIG_ToleranceCurrent_Range.Visible = (rangeActive || EditModus);
				lbl_SIG_ToleranceCurrent_Above.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimit1 > 0)));
				txt_SIG_ToleranceCurrent2.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimit1 > 0)));
				txt_SIG_ToleranceCurrentLimit1.Visible = (rangeActive || EditModus);
				lbl_SIG_ToleranceCurrentLimit1_Unit.Visible = (rangeActive || EditModus);
				txt_SIG_ToleranceCurrentLimit2.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimit1 > 0)));
				lbl_SIG_ToleranceCurrentLimit2_Unit.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimit1 > 0)));

				// Same rule for the time tolerance, using ToleranceLimitTime1 and the two time
				// tolerances.
				rangeActive = ((TUF.ToleranceLimitTime1 > 0) && (TUF.ToleranceTime2 != TUF.ToleranceTime1));
				lbl_SIG_ToleranceTime_Range.Visible = (rangeActive || EditModus);
				lbl_SIG_ToleranceTime_Above.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimitTime1 > 0)));
				txt_SIG_ToleranceTime2.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimitTime1 > 0)));
				txt_SIG_ToleranceTimeLimit1.Visible = (rangeActive || EditModus);
				lbl_SIG_ToleranceTimeLimit1_Unit.Visible = (rangeActive || EditModus);
				txt_SIG_ToleranceTimeLimit2.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimitTime1 > 0)));
				lbl_SIG_ToleranceTimeLimit2_Unit.Visible = (rangeActive || (EditModus && (TUF.ToleranceLimitTime1 > 0)));
			}

			// Current adjustment
			TrippingUnitAdjustmentCurrent.Visible = showIadjustment;
			// Only a visible adjustment control is bound; a hidden one keeps whatever TUA it had
			// before.
			if (showIadjustment)
			{
				// Make sure adjustment object exist (because nothing has to be entered and valuated)
				if (TUF.IAdjustment == null)
				{
					TUF.IAdjustment = new LSIGRadjustment();
				}
				// The type is stamped on every fill, so a stored object always carries the kind
				// that matches its slot.
				TUF.IAdjustment.AdjustmentType = AdjustmentTypeEnum.Protection_I;
				TrippingUnitAdjustmentCurrent.TUA = TUF.IAdjustment;
				// Active follows TUF's flag rather than visibility, so in edit mode a shown
				// control can still be inactive.
				TrippingUnitAdjustmentCurrent.Active = TUF.Iadjustment;
				TrippingUnitAdjustmentCurrent.EditModus = EditModus;
				TrippingUnitAdjustmentCurrent.FillControl();
			}

			// Time adjustment
			TrippingUnitAdjustmentTime.Visible = showTadjustment;
			if (showTadjustment)
			{
				// Make sure adjustment object exist (because nothing has to be entered and valuated)
				if (TUF.TAdjustment == null)
				{
					TUF.TAdjustment = new LSIGRadjustment();
				}
				TUF.TAdjustment.AdjustmentType = AdjustmentTypeEnum.Protection_T;
				TrippingUnitAdjustmentTime.TUA = TUF.TAdjustment;
				TrippingUnitAdjustmentTime.Active = TUF.Tadjustment;
				TrippingUnitAdjustmentTime.EditModus = EditModus;
				// Overwrites any MaxLimitValue set in the type branches before the child control
				// fills itself.
				TrippingUnitAdjustmentTime.MaxLimitValue = 0;
				TrippingUnitAdjustmentTime.FillControl();
			}

			// I2T adjustment
			TrippingUnitAdjustmentTimeI2t.Visible = showI2Tadjustment;
			if (showI2Tadjustment)
			{
				// Make sure adjustment object exist (because nothing has to be entered and valuated)
				if (TUF.I2TAdjustment == null)
				{
					TUF.I2TAdjustment = new LSIGRadjustment();
				}
				TUF.I2TAdjustment.AdjustmentType = AdjustmentTypeEnum.Protection_I2T;
				TrippingUnitAdjustmentTimeI2t.TUA = TUF.I2TAdjustment;
				TrippingUnitAdjustmentTimeI2t.Active = TUF.I2Tadjustment;
				TrippingUnitAdjustmentTimeI2t.EditModus = EditModus;
				// Same for I2t: MaxLimitValue is forced to 0 before the child control fills.
				TrippingUnitAdjustmentTimeI2t.MaxLimitValue = 0;
				TrippingUnitAdjustmentTimeI2t.FillControl();
			}

			// All edit widgets follow EditModus, except the two Limit2 boxes at 437 and 441, which
			// stay read-only because they only mirror Limit1.
			chkSelectable.Enabled = EditModus;
			chkAdjustedToLcurve.Enabled = EditModus;
			chkNotSIatSameTime.Enabled = EditModus;
			chkAdjustedToTransformer.Enabled = EditModus;

			txt_L_UpperCurrent1.ReadOnly = !EditModus;
			txt_L_UpperCurrent2.ReadOnly = !EditModus;
			txt_L_LowerCurrent1.ReadOnly = !EditModus;
			txt_L_LowerCurrent2.ReadOnly = !EditModus;
			txt_L_UpperTime1.ReadOnly = !EditModus;
			txt_L_UpperTime2.ReadOnly = !EditModus;
			txt_L_LowerTime1.ReadOnly = !EditModus;
			txt_L_LowerTime2.ReadOnly = !EditModus;


			txt_SIG_CurrentPointA.ReadOnly = !EditModus;
			txt_SIG_TimePointA.ReadOnly = !EditModus;
			chk_S_CurrentPointB.Enabled = EditModus;
			txt_S_CurrentPointB.ReadOnly = !EditModus;
			txt_S_TimePointB.ReadOnly = !EditModus;

			txt_SG_CurrentPointC.ReadOnly = !EditModus;
			txt_SG_CurrentPointD.ReadOnly = !EditModus;
			txt_SG_TimePointC.ReadOnly = !EditModus;
			txt_SG_TimePointD.ReadOnly = !EditModus;

			txt_SIG_ToleranceCurrent1.ReadOnly = !EditModus;
			txt_SIG_ToleranceCurrent2.ReadOnly = !EditModus;
			txt_SIG_ToleranceCurrentLimit1.ReadOnly = !EditModus;
			// Always read-only: it only mirrors the current Limit1 box.
			txt_SIG_ToleranceCurrentLimit2.ReadOnly = true;
			txt_SIG_ToleranceTime1.ReadOnly = !EditModus;
			txt_SIG_ToleranceTime2.ReadOnly = !EditModus;
			txt_SIG_ToleranceTimeLimit1.ReadOnly = !EditModus;
			// Always read-only: it only mirrors the time Limit1 box.
			txt_SIG_ToleranceTimeLimit2.ReadOnly = true;

			rb_SIG_ToleranceCurrentPlusMinus.Enabled = EditModus;
			rb_SIG_ToleranceCurrentPlus.Enabled = EditModus;
			rb_SIG_ToleranceTimePlusMinus.Enabled = EditModus;
			rb_SIG_ToleranceTimePlus.Enabled = EditModus;
			chk_SG_I2t_Included.Enabled = EditModus;
			chk_SG_I2t_Fixed.Enabled = EditModus;

			// Restores range checking, so bounds set later by the Enter handlers are enforced
			// while the user types.
			FebEdit.CheckMaxMin = true;
		}


		#endregion

		#region L-function

		/// <summary>
		/// The L-curve bounds are computed when the box gains focus, from the neighbouring boxes'
		/// values at that moment. Example: UpperCurrent2 = 4 and UpperCurrent1 = 2 give max 4;
		/// LowerCurrent1 = 1.5 gives min 1.5; a LowerCurrent1 of 2 or more gives min 1.
		/// </summary>
		private void txt_L_UpperCurrent1_Enter(object sender, EventArgs e)
		{
			if (txt_L_UpperCurrent2.FloatValue > txt_L_UpperCurrent1.FloatValue)
			{
				txt_L_UpperCurrent1.MaxFloatValue = txt_L_UpperCurrent2.FloatValue;
			}
			else
			{
				txt_L_UpperCurrent1.MaxFloatValue = 10000;
			}
			if (txt_L_LowerCurrent1.FloatValue < txt_L_UpperCurrent1.FloatValue)
			{
				txt_L_UpperCurrent1.MinFloatValue = txt_L_LowerCurrent1.FloatValue;
			}
			else
			{
				txt_L_UpperCurrent1.MinFloatValue = 1;
			}
		}

		/// <summary>
		/// Each validating handler only copies the box value into the matching TUF field; the
		/// bounds come from the Enter handler.
		/// </summary>
		private void txt_L_UpperCurrent1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip1 = txt_L_UpperCurrent1.FloatValue;
		}

		/// <summary>
		/// Upper point 2 cannot have a lower current than upper point 1.
		/// </summary>
		private void txt_L_UpperCurrent2_Enter(object sender, EventArgs e)
		{
			txt_L_UpperCurrent2.MinFloatValue = txt_L_UpperCurrent1.FloatValue;
		}

		private void txt_L_UpperCurrent2_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip2 = txt_L_UpperCurrent2.FloatValue;
		}

		/// <summary>
		/// Upper point 1's time may not drop below point 2's time when that time is smaller;
		/// otherwise the floor is 0.001.
		/// </summary>
		private void txt_L_UpperTime1_Enter(object sender, EventArgs e)
		{
			if (txt_L_UpperTime2.FloatValue < txt_L_UpperTime1.FloatValue)
			{
				txt_L_UpperTime1.MinFloatValue = txt_L_UpperTime2.FloatValue;
			}
			else
			{
				txt_L_UpperTime1.MinFloatValue = (float)0.001;
			}
		}

		private void txt_L_UpperTime1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp1 = txt_L_UpperTime1.FloatValue;
		}

		/// <summary>
		/// Upper point 2's time is capped by upper point 1's time, so time does not increase along
		/// the curve.
		/// </summary>
		private void txt_L_UpperTime2_Enter(object sender, EventArgs e)
		{
			txt_L_UpperTime2.MaxFloatValue = txt_L_UpperTime1.FloatValue;
		}

		private void txt_L_UpperTime2_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp2 = txt_L_UpperTime2.FloatValue;
		}

		/// <summary>
		/// The lower curve's first current may not exceed the upper curve's first current.
		/// </summary>
		private void txt_L_LowerCurrent1_Enter(object sender, EventArgs e)
		{
			txt_L_LowerCurrent1.MaxFloatValue = txt_L_UpperCurrent1.FloatValue;
		}

		private void txt_L_LowerCurrent1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip3 = txt_L_LowerCurrent1.FloatValue;
		}

		/// <summary>
		/// Lower point 2 cannot have a lower current than lower point 1.
		/// </summary>
		private void txt_L_LowerCurrent2_Enter(object sender, EventArgs e)
		{
			txt_L_LowerCurrent2.MinFloatValue = txt_L_LowerCurrent1.FloatValue;
		}

		private void txt_L_LowerCurrent2_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip4 = txt_L_LowerCurrent2.FloatValue;
		}

		/// <summary>
		/// Lower point 1's time is capped by upper point 1's time when that is larger, otherwise by
		/// 10000; its floor is lower point 2's time when smaller, otherwise 1.
		/// </summary>
		private void txt_L_LowerTime1_Enter(object sender, EventArgs e)
		{
			if (txt_L_UpperTime1.FloatValue > txt_L_LowerTime1.FloatValue)
			{
				txt_L_LowerTime1.MaxFloatValue = txt_L_UpperTime1.FloatValue;
			}
			else
			{
				txt_L_LowerTime1.MaxFloatValue = 10000;
			}

			if (txt_L_LowerTime2.FloatValue < txt_L_LowerTime1.FloatValue)
			{
				txt_L_LowerTime1.MinFloatValue = txt_L_LowerTime2.FloatValue;
			}
			else
			{
				txt_L_LowerTime1.MinFloatValue = 1;
			}
		}

		private void txt_L_LowerTime1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp3 = txt_L_LowerTime1.FloatValue;
		}

		/// <summary>
		/// Lower point 2's time is capped by lower point 1's time.
		/// </summary>
		private void txt_L_LowerTime2_Enter(object sender, EventArgs e)
		{
			txt_L_LowerTime2.MaxFloatValue = txt_L_LowerTime1.FloatValue;
		}

		private void txt_L_LowerTime2_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp4 = txt_L_LowerTime2.FloatValue;
		}

		#endregion

		#region SIG-function

		/// <summary>
		/// For S with point b above point a, point a's current is capped at point b's current;
		/// every other case uses 10000.
		/// </summary>
		private void txt_SIG_CurrentPointA_Enter(object sender, EventArgs e)
		{
			if ((TUF.ProtectionType == ProtectionTypeEnum.Type_S) && (txt_S_CurrentPointB.FloatValue > txt_SIG_CurrentPointA.FloatValue))
			{
				txt_SIG_CurrentPointA.MaxFloatValue = txt_S_CurrentPointB.FloatValue;
			}
			else
			{
				txt_SIG_CurrentPointA.MaxFloatValue = 10000;
			}
		}

		private void txt_SIG_CurrentPointA_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip1 = txt_SIG_CurrentPointA.FloatValue;
		}

		/// <summary>
		/// For S, point a's time may not fall below point b's time when that is smaller.
		/// </summary>
		private void txt_SIG_TimePointA_Enter(object sender, EventArgs e)
		{
			if ((TUF.ProtectionType == ProtectionTypeEnum.Type_S) && (txt_S_TimePointB.FloatValue < txt_SIG_TimePointA.FloatValue))
			{
				txt_SIG_TimePointA.MinFloatValue = txt_S_TimePointB.FloatValue;
			}
			else
			{
				txt_SIG_TimePointA.MinFloatValue = (float)0.001;
			}
		}

		private void txt_SIG_TimePointA_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp1 = txt_SIG_TimePointA.FloatValue;
		}

		/// <summary>
		/// Unchecking clears point b in both the boxes and TUF, which keeps Ip2 = 0 meaning "no
		/// point b", as FillControl expects.
		/// </summary>
		private void chk_S_CurrentPointB_Click(object sender, EventArgs e)
		{
			if (chk_S_CurrentPointB.Checked == false)
			{
				txt_S_CurrentPointB.FloatValue = 0;
				txt_S_TimePointB.FloatValue = 0;
				TUF.Ip2 = 0;
				TUF.Tp2 = 0;
			}

			// Display input of current and time setting for short-delay time related to current 
			txt_S_CurrentPointB.Visible = chk_S_CurrentPointB.Checked;
			txt_S_TimePointB.Visible = chk_S_CurrentPointB.Checked;
			lbl_S_CurrentPointB.Visible = chk_S_CurrentPointB.Checked;
			lbl_S_TimePointB.Visible = chk_S_CurrentPointB.Checked;
			// Focusing the current box runs txt_S_CurrentPointB_Enter, which sets its floor and
			// preloads a value.
			if (chk_S_CurrentPointB.Checked)
			{
				txt_S_CurrentPointB.Focus();
			}
		}

		/// <summary>
		/// Point b's current must be at least point a's current. If TUF.Ip2 is still below Ip1 (for
		/// example 0 right after checking), the box is preloaded with Ip1; TUF changes only when
		/// the box validates.
		/// </summary>
		private void txt_S_CurrentPointB_Enter(object sender, EventArgs e)
		{
			txt_S_CurrentPointB.MinFloatValue = txt_SIG_CurrentPointA.FloatValue;
			if (TUF.Ip2 < TUF.Ip1)
			{
				txt_S_CurrentPointB.FloatValue = TUF.Ip1;
			}
		}

		private void txt_S_CurrentPointB_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip2 = txt_S_CurrentPointB.FloatValue;
		}

		/// <summary>
		/// Point b's time may not exceed point a's time, matching the clamp in FillControl.
		/// </summary>
		private void txt_S_TimePointB_Enter(object sender, EventArgs e)
		{
			txt_S_TimePointB.MaxFloatValue = txt_SIG_TimePointA.FloatValue;
		}

		private void txt_S_TimePointB_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp2 = txt_S_TimePointB.FloatValue;
		}

		/// <summary>
		/// Each radio button writes its flag on Click; FillControl sets the paired Checked states
		/// from the same flag.
		/// </summary>
		private void rb_SIG_ToleranceCurrentPlusMinus_Click(object sender, EventArgs e)
		{
			TUF.TolerancePM = true;
		}

		private void rb_SIG_ToleranceCurrentPlus_Click(object sender, EventArgs e)
		{
			TUF.TolerancePM = false;
		}

		private void txt_SIG_ToleranceCurrent1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tolerance1 = txt_SIG_ToleranceCurrent1.FloatValue;
		}

		private void txt_SIG_ToleranceCurrent2_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tolerance2 = txt_SIG_ToleranceCurrent2.FloatValue;
		}

		/// <summary>
		/// Limit1 is copied into Limit2 in TUF and in the read-only box, so both always hold the
		/// same value.
		/// </summary>
		private void txt_SIG_ToleranceCurrentLimit1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.ToleranceLimit1 = txt_SIG_ToleranceCurrentLimit1.FloatValue;
			TUF.ToleranceLimit2 = txt_SIG_ToleranceCurrentLimit1.FloatValue;
			txt_SIG_ToleranceCurrentLimit2.FloatValue = txt_SIG_ToleranceCurrentLimit1.FloatValue;

			// The second band is shown as soon as a limit above 0 exists. With a limit of 0 or
			// less, TUF.Tolerance2 and the mirrored limit box are reset.
			bool rangeActive = (TUF.ToleranceLimit1 > 0);
			lbl_SIG_ToleranceCurrent_Range.Visible = rangeActive;
			lbl_SIG_ToleranceCurrent_Above.Visible = rangeActive;
			txt_SIG_ToleranceCurrent2.Visible = rangeActive;
			txt_SIG_ToleranceCurrentLimit2.Visible = rangeActive;
			lbl_SIG_ToleranceCurrentLimit2_Unit.Visible = rangeActive;
			if (rangeActive == false)
			{
				TUF.Tolerance2 = 0;
				txt_SIG_ToleranceCurrentLimit2.FloatValue = 0;
			}
		}

		/// <summary>
		/// When focus leaves the group with equal tolerances, there is no real second band, so the
		/// limits and Tolerance2 go to 0. Example: 10 and 10 with limit 0.1 clears everything; the
		/// range sign and the Limit1 box stay visible.
		/// </summary>
		private void grp_SIG_ToleranceCurrent_Leave(object sender, EventArgs e)
		{
			if (TUF.Tolerance2 == TUF.Tolerance1)
			{
				TUF.ToleranceLimit1 = 0;
				TUF.ToleranceLimit2 = 0;
				TUF.Tolerance2 = 0;

				txt_SIG_ToleranceCurrentLimit1.FloatValue = 0;
				txt_SIG_ToleranceCurrentLimit2.FloatValue = 0;
				txt_SIG_ToleranceCurrent2.FloatValue = 0;

				txt_SIG_ToleranceCurrentLimit2.Visible = false;
				lbl_SIG_ToleranceCurrentLimit2_Unit.Visible = false;
				txt_SIG_ToleranceCurrent2.Visible = false;
				lbl_SIG_ToleranceCurrent_Above.Visible = false;
			}
		}

		private void rb_SIG_ToleranceTimePlusMinus_Click(object sender, EventArgs e)
		{
			TUF.ToleranceTimePM = true;
		}

		private void rb_SIG_ToleranceTimePlus_Click(object sender, EventArgs e)
		{
			TUF.ToleranceTimePM = false;
		}

		private void txt_SIG_ToleranceTime1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.ToleranceTime1 = txt_SIG_ToleranceTime1.FloatValue;
		}

		private void txt_SIG_ToleranceTime2_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.ToleranceTime2 = txt_SIG_ToleranceTime2.FloatValue;
		}

		/// <summary>
		/// Time counterpart of the current-limit handler: Limit2 mirrors Limit1, and a limit of 0
		/// or less resets ToleranceTime2.
		/// </summary>
		private void txt_SIG_ToleranceTimeLimit1_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.ToleranceLimitTime1 = txt_SIG_ToleranceTimeLimit1.FloatValue;
			TUF.ToleranceLimitTime2 = txt_SIG_ToleranceTimeLimit1.FloatValue;
			txt_SIG_ToleranceTimeLimit2.FloatValue = txt_SIG_ToleranceTimeLimit1.FloatValue;

			bool rangeActive = (TUF.ToleranceLimitTime1 > 0);
			lbl_SIG_ToleranceTime_Range.Visible = rangeActive;
			lbl_SIG_ToleranceTime_Above.Visible = rangeActive;
			txt_SIG_ToleranceTime2.Visible = rangeActive;
			txt_SIG_ToleranceTimeLimit2.Visible = rangeActive;
			lbl_SIG_ToleranceTimeLimit2_Unit.Visible = rangeActive;
			if (rangeActive == false)
			{
				TUF.ToleranceTime2 = 0;
				txt_SIG_ToleranceTimeLimit2.FloatValue = 0;
			}
		}

		/// <summary>
		/// When focus leaves with equal time tolerances, the time limits and the second time
		/// tolerance are reset to 0 and their widgets hidden.
		/// </summary>
		private void grp_SIG_ToleranceTime_Leave(object sender, EventArgs e)
		{
			if (TUF.ToleranceTime2 == TUF.ToleranceTime1)
			{
				TUF.ToleranceLimitTime1 = 0;
				TUF.ToleranceLimitTime2 = 0;
				TUF.ToleranceTime2 = 0;

				txt_SIG_ToleranceTimeLimit1.FloatValue = 0;
				txt_SIG_ToleranceTimeLimit2.FloatValue = 0;
				txt_SIG_ToleranceTime2.FloatValue = 0;

				txt_SIG_ToleranceTimeLimit2.Visible = false;
				lbl_SIG_ToleranceTimeLimit2_Unit.Visible = false;
				txt_SIG_ToleranceTime2.Visible = false;
				lbl_SIG_ToleranceTime_Above.Visible = false;
			}
		}

		/// <summary>
		/// Only flag and visibility change; the stored point c and d values stay in TUF when the
		/// curve is switched off.
		/// </summary>
		private void chk_SG_I2t_Included_Click(object sender, EventArgs e)
		{
			TUF.I2Tcurve = chk_SG_I2t_Included.Checked;
			grp_SG_PointC.Visible = TUF.I2Tcurve;
			grp_SG_PointD.Visible = TUF.I2Tcurve;
			chk_SG_I2t_Fixed.Visible = TUF.I2Tcurve;
		}

		private void chk_SG_I2t_Fixed_Click(object sender, EventArgs e)
		{
			TUF.I2TcurveFixed = chk_SG_I2t_Fixed.Checked;
		}

		/// <summary>
		/// Point c's current lies at or above point a's current; for S with a point b, it is capped
		/// at point b's current, otherwise at 10000.
		/// </summary>
		private void txt_SG_CurrentPointC_Enter(object sender, EventArgs e)
		{
			txt_SG_CurrentPointC.MinFloatValue = txt_SIG_CurrentPointA.FloatValue;
			if ((TUF.ProtectionType == ProtectionTypeEnum.Type_S) && (TUF.Ip2 > 0))
			{
				txt_SG_CurrentPointC.MaxFloatValue = txt_S_CurrentPointB.FloatValue;
			}
			else
			{
				txt_SG_CurrentPointC.MaxFloatValue = 10000;
			}
		}

		private void txt_SG_CurrentPointC_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip3 = txt_SG_CurrentPointC.FloatValue;
		}

		/// <summary>
		/// Point c's time is capped by point a's time. For S its floor is the point b time box,
		/// which holds 0 when point b is absent.
		/// </summary>
		private void txt_SG_TimePointC_Enter(object sender, EventArgs e)
		{
			txt_SG_TimePointC.MaxFloatValue = txt_SIG_TimePointA.FloatValue;
			if (TUF.ProtectionType == ProtectionTypeEnum.Type_S)
			{
				txt_SG_TimePointC.MinFloatValue = txt_S_TimePointB.FloatValue;
			}
			else
			{
				txt_SG_TimePointC.MinFloatValue = (float)0.001;
			}
		}

		private void txt_SG_TimePointC_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp3 = txt_SG_TimePointC.FloatValue;
		}

		/// <summary>
		/// Point d's current may not exceed point a's current.
		/// </summary>
		private void txt_SG_CurrentPointD_Enter(object sender, EventArgs e)
		{
			txt_SG_CurrentPointD.MaxFloatValue = txt_SIG_CurrentPointA.FloatValue;
		}

		private void txt_SG_CurrentPointD_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Ip4 = txt_SG_CurrentPointD.FloatValue;
		}

		/// <summary>
		/// Point d's time is at least point a's time.
		/// </summary>
		private void txt_SG_TimePointD_Enter(object sender, EventArgs e)
		{
			txt_SG_TimePointD.MinFloatValue = txt_SIG_TimePointA.FloatValue;
		}

		private void txt_SG_TimePointD_FebEditValidating(object sender, CancelEventArgs e)
		{
			TUF.Tp4 = txt_SG_TimePointD.FloatValue;
		}

		#endregion

		#region Other events

		/// <summary>
		/// Each check-box Click copies its Checked state straight into the matching TUF flag.
		/// </summary>
		private void chkSelectable_Click(object sender, EventArgs e)
		{
			TUF.Selectable = chkSelectable.Checked;
		}

		private void chkAdjustedToLcurve_Click(object sender, EventArgs e)
		{
			TUF.IrnAdjusted = chkAdjustedToLcurve.Checked;
		}

		private void chkNotSIatSameTime_Click(object sender, EventArgs e)
		{
			TUF.SIseparate = chkNotSIatSameTime.Checked;
		}

		private void chkAdjustedToTransformer_Click(object sender, EventArgs e)
		{
			TUF.ExternAdjusted = chkAdjustedToTransformer.Checked;
		}

		/// <summary>
		/// When focus leaves a child adjustment control, its Active flag and TUA object are copied
		/// back into TUF; with no TUF assigned, nothing is written.
		/// </summary>
		private void TrippingUnitAdjustmentCurrent_Leave(object sender, EventArgs e)
		{
			if (TUF != null)
			{
				TUF.Iadjustment = TrippingUnitAdjustmentCurrent.Active;
				TUF.IAdjustment = TrippingUnitAdjustmentCurrent.TUA;
			}
		}

		/// <summary>
		/// Time counterpart: copies Active and TUA back into Tadjustment and TAdjustment.
		/// </summary>
		private void TrippingUnitAdjustmentTime_Leave(object sender, EventArgs e)
		{
			if (TUF != null)
			{
				TUF.Tadjustment = TrippingUnitAdjustmentTime.Active;
				TUF.TAdjustment = TrippingUnitAdjustmentTime.TUA;
			}
		}

		/// <summary>
		/// I2t counterpart: copies Active and TUA back into I2Tadjustment and I2TAdjustment.
		/// </summary>
		private void TrippingUnitAdjustmentTimeI2t_Leave(object sender, EventArgs e)
		{
			if (TUF != null)
			{
				TUF.I2Tadjustment = TrippingUnitAdjustmentTimeI2t.Active;
				TUF.I2TAdjustment = TrippingUnitAdjustmentTimeI2t.TUA;
			}
		}

		#endregion 

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose; the base call then
			// releases the child controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictLabel = new System.Windows.Forms.PictureBox();
			this.TrippingUnitAdjustmentTimeI2t = new LorroMex.TrippingUnitAdjustment();
			this.TrippingUnitAdjustmentTime = new LorroMex.TrippingUnitAdjustment();
			this.TrippingUnitAdjustmentCurrent = new LorroMex.TrippingUnitAdjustment();
			this.chkAdjustedToLcurve = new System.Windows.Forms.CheckBox();
			this.chkNotSIatSameTime = new System.Windows.Forms.CheckBox();
			this.chkSelectable = new System.Windows.Forms.CheckBox();
			this.pnlLfunction = new System.Windows.Forms.Panel();
			this.grp_L_Lower = new System.Windows.Forms.GroupBox();
			this.lbl_L_LowerPoint2 = new System.Windows.Forms.Label();
			this.txt_L_LowerTime2 = new FebGui.WinForms.FebEdit();
			this.txt_L_LowerCurrent2 = new FebGui.WinForms.FebEdit();
			this.lbl_I_LowerTime = new System.Windows.Forms.Label();
			this.txt_L_LowerTime1 = new FebGui.WinForms.FebEdit();
			this.lbl_L_LowerPoint1 = new System.Windows.Forms.Label();
			this.lbl_I_LowerCurrent = new System.Windows.Forms.Label();
			this.txt_L_LowerCurrent1 = new FebGui.WinForms.FebEdit();
			this.grp_L_Upper = new System.Windows.Forms.GroupBox();
			this.lbl_L_UpperPoint2 = new System.Windows.Forms.Label();
			this.txt_L_UpperTime2 = new FebGui.WinForms.FebEdit();
			this.txt_L_UpperCurrent2 = new FebGui.WinForms.FebEdit();
			this.lbl_L_UpperTime = new System.Windows.Forms.Label();
			this.txt_L_UpperTime1 = new FebGui.WinForms.FebEdit();
			this.lbl_L_UpperPoint1 = new System.Windows.Forms.Label();
			this.lbl_I_UpperCurrent = new System.Windows.Forms.Label();
			this.txt_L_UpperCurrent1 = new FebGui.WinForms.FebEdit();
			this.pnlSIGfunction = new System.Windows.Forms.Panel();
			this.grp_SG_I2t = new System.Windows.Forms.GroupBox();
			this.chk_SG_I2t_Fixed = new System.Windows.Forms.CheckBox();
			this.grp_SG_PointD = new System.Windows.Forms.GroupBox();
			this.lbl_SG_TimePointD = new System.Windows.Forms.Label();
			this.txt_SG_TimePointD = new FebGui.WinForms.FebEdit();
			this.lbl_SG_CurrentPointD = new System.Windows.Forms.Label();
			this.txt_SG_CurrentPointD = new FebGui.WinForms.FebEdit();
			this.grp_SG_PointC = new System.Windows.Forms.GroupBox();
			this.lbl_SG_TimePointC = new System.Windows.Forms.Label();
			this.txt_SG_TimePointC = new FebGui.WinForms.FebEdit();
			this.lbl_SG_CurrentPointC = new System.Windows.Forms.Label();
			this.txt_SG_CurrentPointC = new FebGui.WinForms.FebEdit();
			this.chk_SG_I2t_Included = new System.Windows.Forms.CheckBox();
			this.grp_SIG_ToleranceTime = new System.Windows.Forms.GroupBox();
			this.lbl_SIG_ToleranceTimeLimit2_Unit = new System.Windows.Forms.Label();
			this.lbl_SIG_ToleranceTimeLimit1_Unit = new System.Windows.Forms.Label();
			this.txt_SIG_ToleranceTimeLimit2 = new FebGui.WinForms.FebEdit();
			this.lbl_SIG_ToleranceTime_Above = new System.Windows.Forms.Label();
			this.txt_SIG_ToleranceTime2 = new FebGui.WinForms.FebEdit();
			this.txt_SIG_ToleranceTimeLimit1 = new FebGui.WinForms.FebEdit();
			this.lbl_SIG_ToleranceTime_Range = new System.Windows.Forms.Label();
			this.txt_SIG_ToleranceTime1 = new FebGui.WinForms.FebEdit();
			this.rb_SIG_ToleranceTimePlus = new System.Windows.Forms.RadioButton();
			this.rb_SIG_ToleranceTimePlusMinus = new System.Windows.Forms.RadioButton();
			this.grp_SIG_ToleranceCurrent = new System.Windows.Forms.GroupBox();
			this.lbl_SIG_ToleranceCurrentLimit2_Unit = new System.Windows.Forms.Label();
			this.lbl_SIG_ToleranceCurrentLimit1_Unit = new System.Windows.Forms.Label();
			this.txt_SIG_ToleranceCurrentLimit2 = new FebGui.WinForms.FebEdit();
			this.lbl_SIG_ToleranceCurrent_Above = new System.Windows.Forms.Label();
			this.txt_SIG_ToleranceCurrent2 = new FebGui.WinForms.FebEdit();
			this.txt_SIG_ToleranceCurrentLimit1 = new FebGui.WinForms.FebEdit();
			this.lbl_SIG_ToleranceCurrent_Range = new System.Windows.Forms.Label();
			this.txt_SIG_ToleranceCurrent1 = new FebGui.WinForms.FebEdit();
			this.rb_SIG_ToleranceCurrentPlus = new System.Windows.Forms.RadioButton();
			this.rb_SIG_ToleranceCurrentPlusMinus = new System.Windows.Forms.RadioButton();
			this.grp_S_PointB = new System.Windows.Forms.GroupBox();
			this.chk_S_CurrentPointB = new System.Windows.Forms.CheckBox();
			this.lbl_S_TimePointB = new System.Windows.Forms.Label();
			this.txt_S_TimePointB = new FebGui.WinForms.FebEdit();
			this.lbl_S_CurrentPointB = new System.Windows.Forms.Label();
			this.txt_S_CurrentPointB = new FebGui.WinForms.FebEdit();
			this.grp_SIG_PointA = new System.Windows.Forms.GroupBox();
			this.lbl_SIG_TimePointA = new System.Windows.Forms.Label();
			this.txt_SIG_TimePointA = new FebGui.WinForms.FebEdit();
			this.lbl_SIG_CurrentPointA = new System.Windows.Forms.Label();
			this.txt_SIG_CurrentPointA = new FebGui.WinForms.FebEdit();
			this.chkAdjustedToTransformer = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictLabel)).BeginInit();
			this.pnlLfunction.SuspendLayout();
			this.grp_L_Lower.SuspendLayout();
			this.grp_L_Upper.SuspendLayout();
			this.pnlSIGfunction.SuspendLayout();
			this.grp_SG_I2t.SuspendLayout();
			this.grp_SG_PointD.SuspendLayout();
			this.grp_SG_PointC.SuspendLayout();
			this.grp_SIG_ToleranceTime.SuspendLayout();
			this.grp_SIG_ToleranceCurrent.SuspendLayout();
			this.grp_S_PointB.SuspendLayout();
			this.grp_SIG_PointA.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictLabel
			// 
			this.pictLabel.Image = global::LorroMex.Properties.Resources.Lcurve;
			this.pictLabel.Location = new System.Drawing.Point(3, 3);
			this.pictLabel.Name = "pictLabel";
			this.pictLabel.Size = new System.Drawing.Size(87, 77);
			this.pictLabel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictLabel.TabIndex = 103;
			this.pictLabel.TabStop = false;
			// 
			// TrippingUnitAdjustmentTimeI2t
			// 
			this.TrippingUnitAdjustmentTimeI2t.Active = false;
			this.TrippingUnitAdjustmentTimeI2t.DefaultDesignation = null;
			this.TrippingUnitAdjustmentTimeI2t.DefinedAtValue = false;
			this.TrippingUnitAdjustmentTimeI2t.EditModus = false;
			this.TrippingUnitAdjustmentTimeI2t.Location = new System.Drawing.Point(354, 432);
			this.TrippingUnitAdjustmentTimeI2t.Margin = new System.Windows.Forms.Padding(4);
			this.TrippingUnitAdjustmentTimeI2t.MaxLimitValue = 10;
			this.TrippingUnitAdjustmentTimeI2t.MaxValueLimit = false;
			this.TrippingUnitAdjustmentTimeI2t.Name = "TrippingUnitAdjustmentTimeI2t";
			this.TrippingUnitAdjustmentTimeI2t.Size = new System.Drawing.Size(463, 171);
			this.TrippingUnitAdjustmentTimeI2t.TabIndex = 2;
			this.TrippingUnitAdjustmentTimeI2t.TUA = null;
			this.TrippingUnitAdjustmentTimeI2t.Leave += new System.EventHandler(this.TrippingUnitAdjustmentTimeI2t_Leave);
			// 
			// TrippingUnitAdjustmentTime
			// 
			this.TrippingUnitAdjustmentTime.Active = false;
			this.TrippingUnitAdjustmentTime.DefaultDesignation = null;
			this.TrippingUnitAdjustmentTime.DefinedAtValue = false;
			this.TrippingUnitAdjustmentTime.EditModus = false;
			this.TrippingUnitAdjustmentTime.Location = new System.Drawing.Point(354, 255);
			this.TrippingUnitAdjustmentTime.Margin = new System.Windows.Forms.Padding(4);
			this.TrippingUnitAdjustmentTime.MaxLimitValue = 10;
			this.TrippingUnitAdjustmentTime.MaxValueLimit = false;
			this.TrippingUnitAdjustmentTime.Name = "TrippingUnitAdjustmentTime";
			this.TrippingUnitAdjustmentTime.Size = new System.Drawing.Size(463, 171);
			this.TrippingUnitAdjustmentTime.TabIndex = 1;
			this.TrippingUnitAdjustmentTime.TUA = null;
			this.TrippingUnitAdjustmentTime.Leave += new System.EventHandler(this.TrippingUnitAdjustmentTime_Leave);
			// 
			// TrippingUnitAdjustmentCurrent
			// 
			this.TrippingUnitAdjustmentCurrent.Active = false;
			this.TrippingUnitAdjustmentCurrent.DefaultDesignation = null;
			this.TrippingUnitAdjustmentCurrent.DefinedAtValue = false;
			this.TrippingUnitAdjustmentCurrent.EditModus = false;
			this.TrippingUnitAdjustmentCurrent.Location = new System.Drawing.Point(354, 78);
			this.TrippingUnitAdjustmentCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.TrippingUnitAdjustmentCurrent.MaxLimitValue = 10;
			this.TrippingUnitAdjustmentCurrent.MaxValueLimit = false;
			this.TrippingUnitAdjustmentCurrent.Name = "TrippingUnitAdjustmentCurrent";
			this.TrippingUnitAdjustmentCurrent.Size = new System.Drawing.Size(463, 171);
			this.TrippingUnitAdjustmentCurrent.TabIndex = 0;
			this.TrippingUnitAdjustmentCurrent.TUA = null;
			this.TrippingUnitAdjustmentCurrent.Leave += new System.EventHandler(this.TrippingUnitAdjustmentCurrent_Leave);
			// 
			// chkAdjustedToLcurve
			// 
			this.chkAdjustedToLcurve.AutoSize = true;
			this.chkAdjustedToLcurve.Enabled = false;
			this.chkAdjustedToLcurve.Location = new System.Drawing.Point(96, 31);
			this.chkAdjustedToLcurve.Name = "chkAdjustedToLcurve";
			this.chkAdjustedToLcurve.Size = new System.Drawing.Size(243, 17);
			this.chkAdjustedToLcurve.TabIndex = 108;
			this.chkAdjustedToLcurve.Text = "Adjusted in relation to the set current (L-curve)";
			this.chkAdjustedToLcurve.UseVisualStyleBackColor = true;
			this.chkAdjustedToLcurve.Click += new System.EventHandler(this.chkAdjustedToLcurve_Click);
			// 
			// chkNotSIatSameTime
			// 
			this.chkNotSIatSameTime.AutoSize = true;
			this.chkNotSIatSameTime.Enabled = false;
			this.chkNotSIatSameTime.Location = new System.Drawing.Point(96, 63);
			this.chkNotSIatSameTime.Name = "chkNotSIatSameTime";
			this.chkNotSIatSameTime.Size = new System.Drawing.Size(261, 17);
			this.chkNotSIatSameTime.TabIndex = 107;
			this.chkNotSIatSameTime.Text = "S- and I-function cannot be used at the same time";
			this.chkNotSIatSameTime.UseVisualStyleBackColor = true;
			this.chkNotSIatSameTime.Click += new System.EventHandler(this.chkNotSIatSameTime_Click);
			// 
			// chkSelectable
			// 
			this.chkSelectable.AutoSize = true;
			this.chkSelectable.Enabled = false;
			this.chkSelectable.Location = new System.Drawing.Point(96, 3);
			this.chkSelectable.Name = "chkSelectable";
			this.chkSelectable.Size = new System.Drawing.Size(76, 17);
			this.chkSelectable.TabIndex = 109;
			this.chkSelectable.Text = "Selectable";
			this.chkSelectable.UseVisualStyleBackColor = true;
			this.chkSelectable.Click += new System.EventHandler(this.chkSelectable_Click);
			// 
			// pnlLfunction
			// 
			this.pnlLfunction.Controls.Add(this.grp_L_Lower);
			this.pnlLfunction.Controls.Add(this.grp_L_Upper);
			this.pnlLfunction.Location = new System.Drawing.Point(23, 106);
			this.pnlLfunction.Name = "pnlLfunction";
			this.pnlLfunction.Size = new System.Drawing.Size(256, 262);
			this.pnlLfunction.TabIndex = 110;
			// 
			// grp_L_Lower
			// 
			this.grp_L_Lower.Controls.Add(this.lbl_L_LowerPoint2);
			this.grp_L_Lower.Controls.Add(this.txt_L_LowerTime2);
			this.grp_L_Lower.Controls.Add(this.txt_L_LowerCurrent2);
			this.grp_L_Lower.Controls.Add(this.lbl_I_LowerTime);
			this.grp_L_Lower.Controls.Add(this.txt_L_LowerTime1);
			this.grp_L_Lower.Controls.Add(this.lbl_L_LowerPoint1);
			this.grp_L_Lower.Controls.Add(this.lbl_I_LowerCurrent);
			this.grp_L_Lower.Controls.Add(this.txt_L_LowerCurrent1);
			this.grp_L_Lower.Location = new System.Drawing.Point(20, 141);
			this.grp_L_Lower.Name = "grp_L_Lower";
			this.grp_L_Lower.Size = new System.Drawing.Size(200, 100);
			this.grp_L_Lower.TabIndex = 126;
			this.grp_L_Lower.TabStop = false;
			this.grp_L_Lower.Text = "Lower curve";
			// 
			// lbl_L_LowerPoint2
			// 
			this.lbl_L_LowerPoint2.AutoSize = true;
			this.lbl_L_LowerPoint2.Location = new System.Drawing.Point(6, 63);
			this.lbl_L_LowerPoint2.Name = "lbl_L_LowerPoint2";
			this.lbl_L_LowerPoint2.Size = new System.Drawing.Size(40, 13);
			this.lbl_L_LowerPoint2.TabIndex = 123;
			this.lbl_L_LowerPoint2.Text = "Point 2";
			// 
			// txt_L_LowerTime2
			// 
			this.txt_L_LowerTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_LowerTime2.DoubleValue = ((double)(0));
			this.txt_L_LowerTime2.FloatValue = 0F;
			this.txt_L_LowerTime2.ForeColor = System.Drawing.Color.Black;
			this.txt_L_LowerTime2.IntegerValue = 0;
			this.txt_L_LowerTime2.Location = new System.Drawing.Point(123, 60);
			this.txt_L_LowerTime2.MaxDoubleValue = ((double)(0));
			this.txt_L_LowerTime2.MaxFloatValue = 0F;
			this.txt_L_LowerTime2.MaxIntValue = 0;
			this.txt_L_LowerTime2.MaxNumberOfDesimals = 3;
			this.txt_L_LowerTime2.MaxValueSet = true;
			this.txt_L_LowerTime2.MinDoubleValue = ((double)(0));
			this.txt_L_LowerTime2.MinFloatValue = 0F;
			this.txt_L_LowerTime2.MinIntValue = 0;
			this.txt_L_LowerTime2.MinValueSet = true;
			this.txt_L_LowerTime2.Multiplier = ((double)(1));
			this.txt_L_LowerTime2.Name = "txt_L_LowerTime2";
			this.txt_L_LowerTime2.ReadOnly = true;
			this.txt_L_LowerTime2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_LowerTime2.Size = new System.Drawing.Size(59, 20);
			this.txt_L_LowerTime2.StringValue = "";
			this.txt_L_LowerTime2.TabIndex = 122;
			this.txt_L_LowerTime2.Text = "0,";
			this.txt_L_LowerTime2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_LowerTime2.Enter += new System.EventHandler(this.txt_L_LowerTime2_Enter);
			this.txt_L_LowerTime2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_LowerTime2_FebEditValidating);
			// 
			// txt_L_LowerCurrent2
			// 
			this.txt_L_LowerCurrent2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_LowerCurrent2.DoubleValue = ((double)(0));
			this.txt_L_LowerCurrent2.FloatValue = 0F;
			this.txt_L_LowerCurrent2.ForeColor = System.Drawing.Color.Black;
			this.txt_L_LowerCurrent2.IntegerValue = 0;
			this.txt_L_LowerCurrent2.Location = new System.Drawing.Point(58, 60);
			this.txt_L_LowerCurrent2.MaxDoubleValue = ((double)(0));
			this.txt_L_LowerCurrent2.MaxFloatValue = 100F;
			this.txt_L_LowerCurrent2.MaxIntValue = 0;
			this.txt_L_LowerCurrent2.MaxNumberOfDesimals = 2;
			this.txt_L_LowerCurrent2.MaxValueSet = true;
			this.txt_L_LowerCurrent2.MinDoubleValue = ((double)(0));
			this.txt_L_LowerCurrent2.MinFloatValue = 0F;
			this.txt_L_LowerCurrent2.MinIntValue = 0;
			this.txt_L_LowerCurrent2.MinValueSet = true;
			this.txt_L_LowerCurrent2.Multiplier = ((double)(1));
			this.txt_L_LowerCurrent2.Name = "txt_L_LowerCurrent2";
			this.txt_L_LowerCurrent2.ReadOnly = true;
			this.txt_L_LowerCurrent2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_LowerCurrent2.Size = new System.Drawing.Size(59, 20);
			this.txt_L_LowerCurrent2.StringValue = "";
			this.txt_L_LowerCurrent2.TabIndex = 121;
			this.txt_L_LowerCurrent2.Text = "0,";
			this.txt_L_LowerCurrent2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_LowerCurrent2.Enter += new System.EventHandler(this.txt_L_LowerCurrent2_Enter);
			this.txt_L_LowerCurrent2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_LowerCurrent2_FebEditValidating);
			// 
			// lbl_I_LowerTime
			// 
			this.lbl_I_LowerTime.AutoSize = true;
			this.lbl_I_LowerTime.Location = new System.Drawing.Point(143, 16);
			this.lbl_I_LowerTime.Name = "lbl_I_LowerTime";
			this.lbl_I_LowerTime.Size = new System.Drawing.Size(18, 13);
			this.lbl_I_LowerTime.TabIndex = 120;
			this.lbl_I_LowerTime.Text = "[s]";
			// 
			// txt_L_LowerTime1
			// 
			this.txt_L_LowerTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_LowerTime1.DoubleValue = ((double)(0));
			this.txt_L_LowerTime1.FloatValue = 0F;
			this.txt_L_LowerTime1.ForeColor = System.Drawing.Color.Black;
			this.txt_L_LowerTime1.IntegerValue = 0;
			this.txt_L_LowerTime1.Location = new System.Drawing.Point(123, 34);
			this.txt_L_LowerTime1.MaxDoubleValue = ((double)(0));
			this.txt_L_LowerTime1.MaxFloatValue = 0F;
			this.txt_L_LowerTime1.MaxIntValue = 0;
			this.txt_L_LowerTime1.MaxNumberOfDesimals = 3;
			this.txt_L_LowerTime1.MaxValueSet = true;
			this.txt_L_LowerTime1.MinDoubleValue = ((double)(0));
			this.txt_L_LowerTime1.MinFloatValue = 0F;
			this.txt_L_LowerTime1.MinIntValue = 0;
			this.txt_L_LowerTime1.MinValueSet = true;
			this.txt_L_LowerTime1.Multiplier = ((double)(1));
			this.txt_L_LowerTime1.Name = "txt_L_LowerTime1";
			this.txt_L_LowerTime1.ReadOnly = true;
			this.txt_L_LowerTime1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_LowerTime1.Size = new System.Drawing.Size(59, 20);
			this.txt_L_LowerTime1.StringValue = "";
			this.txt_L_LowerTime1.TabIndex = 119;
			this.txt_L_LowerTime1.Text = "0,";
			this.txt_L_LowerTime1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_LowerTime1.Enter += new System.EventHandler(this.txt_L_LowerTime1_Enter);
			this.txt_L_LowerTime1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_LowerTime1_FebEditValidating);
			// 
			// lbl_L_LowerPoint1
			// 
			this.lbl_L_LowerPoint1.AutoSize = true;
			this.lbl_L_LowerPoint1.Location = new System.Drawing.Point(6, 37);
			this.lbl_L_LowerPoint1.Name = "lbl_L_LowerPoint1";
			this.lbl_L_LowerPoint1.Size = new System.Drawing.Size(40, 13);
			this.lbl_L_LowerPoint1.TabIndex = 118;
			this.lbl_L_LowerPoint1.Text = "Point 1";
			// 
			// lbl_I_LowerCurrent
			// 
			this.lbl_I_LowerCurrent.AutoSize = true;
			this.lbl_I_LowerCurrent.Location = new System.Drawing.Point(74, 16);
			this.lbl_I_LowerCurrent.Name = "lbl_I_LowerCurrent";
			this.lbl_I_LowerCurrent.Size = new System.Drawing.Size(30, 13);
			this.lbl_I_LowerCurrent.TabIndex = 117;
			this.lbl_I_LowerCurrent.Text = "[x In]";
			// 
			// txt_L_LowerCurrent1
			// 
			this.txt_L_LowerCurrent1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_LowerCurrent1.DoubleValue = ((double)(0));
			this.txt_L_LowerCurrent1.FloatValue = 0F;
			this.txt_L_LowerCurrent1.ForeColor = System.Drawing.Color.Black;
			this.txt_L_LowerCurrent1.IntegerValue = 0;
			this.txt_L_LowerCurrent1.Location = new System.Drawing.Point(58, 34);
			this.txt_L_LowerCurrent1.MaxDoubleValue = ((double)(0));
			this.txt_L_LowerCurrent1.MaxFloatValue = 0F;
			this.txt_L_LowerCurrent1.MaxIntValue = 0;
			this.txt_L_LowerCurrent1.MaxNumberOfDesimals = 2;
			this.txt_L_LowerCurrent1.MaxValueSet = true;
			this.txt_L_LowerCurrent1.MinDoubleValue = ((double)(0));
			this.txt_L_LowerCurrent1.MinFloatValue = 0F;
			this.txt_L_LowerCurrent1.MinIntValue = 0;
			this.txt_L_LowerCurrent1.MinValueSet = true;
			this.txt_L_LowerCurrent1.Multiplier = ((double)(1));
			this.txt_L_LowerCurrent1.Name = "txt_L_LowerCurrent1";
			this.txt_L_LowerCurrent1.ReadOnly = true;
			this.txt_L_LowerCurrent1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_LowerCurrent1.Size = new System.Drawing.Size(59, 20);
			this.txt_L_LowerCurrent1.StringValue = "";
			this.txt_L_LowerCurrent1.TabIndex = 116;
			this.txt_L_LowerCurrent1.Text = "0,";
			this.txt_L_LowerCurrent1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_LowerCurrent1.Enter += new System.EventHandler(this.txt_L_LowerCurrent1_Enter);
			this.txt_L_LowerCurrent1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_LowerCurrent1_FebEditValidating);
			// 
			// grp_L_Upper
			// 
			this.grp_L_Upper.Controls.Add(this.lbl_L_UpperPoint2);
			this.grp_L_Upper.Controls.Add(this.txt_L_UpperTime2);
			this.grp_L_Upper.Controls.Add(this.txt_L_UpperCurrent2);
			this.grp_L_Upper.Controls.Add(this.lbl_L_UpperTime);
			this.grp_L_Upper.Controls.Add(this.txt_L_UpperTime1);
			this.grp_L_Upper.Controls.Add(this.lbl_L_UpperPoint1);
			this.grp_L_Upper.Controls.Add(this.lbl_I_UpperCurrent);
			this.grp_L_Upper.Controls.Add(this.txt_L_UpperCurrent1);
			this.grp_L_Upper.Location = new System.Drawing.Point(20, 22);
			this.grp_L_Upper.Name = "grp_L_Upper";
			this.grp_L_Upper.Size = new System.Drawing.Size(200, 100);
			this.grp_L_Upper.TabIndex = 125;
			this.grp_L_Upper.TabStop = false;
			this.grp_L_Upper.Text = "Upper curve";
			// 
			// lbl_L_UpperPoint2
			// 
			this.lbl_L_UpperPoint2.AutoSize = true;
			this.lbl_L_UpperPoint2.Location = new System.Drawing.Point(6, 61);
			this.lbl_L_UpperPoint2.Name = "lbl_L_UpperPoint2";
			this.lbl_L_UpperPoint2.Size = new System.Drawing.Size(40, 13);
			this.lbl_L_UpperPoint2.TabIndex = 123;
			this.lbl_L_UpperPoint2.Text = "Point 2";
			// 
			// txt_L_UpperTime2
			// 
			this.txt_L_UpperTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_UpperTime2.DoubleValue = ((double)(0));
			this.txt_L_UpperTime2.FloatValue = 0F;
			this.txt_L_UpperTime2.ForeColor = System.Drawing.Color.Black;
			this.txt_L_UpperTime2.IntegerValue = 0;
			this.txt_L_UpperTime2.Location = new System.Drawing.Point(123, 61);
			this.txt_L_UpperTime2.MaxDoubleValue = ((double)(0));
			this.txt_L_UpperTime2.MaxFloatValue = 0F;
			this.txt_L_UpperTime2.MaxIntValue = 0;
			this.txt_L_UpperTime2.MaxNumberOfDesimals = 3;
			this.txt_L_UpperTime2.MaxValueSet = true;
			this.txt_L_UpperTime2.MinDoubleValue = ((double)(0));
			this.txt_L_UpperTime2.MinFloatValue = 0F;
			this.txt_L_UpperTime2.MinIntValue = 0;
			this.txt_L_UpperTime2.MinValueSet = true;
			this.txt_L_UpperTime2.Multiplier = ((double)(1));
			this.txt_L_UpperTime2.Name = "txt_L_UpperTime2";
			this.txt_L_UpperTime2.ReadOnly = true;
			this.txt_L_UpperTime2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_UpperTime2.Size = new System.Drawing.Size(59, 20);
			this.txt_L_UpperTime2.StringValue = "";
			this.txt_L_UpperTime2.TabIndex = 122;
			this.txt_L_UpperTime2.Text = "0,";
			this.txt_L_UpperTime2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_UpperTime2.Enter += new System.EventHandler(this.txt_L_UpperTime2_Enter);
			this.txt_L_UpperTime2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_UpperTime2_FebEditValidating);
			// 
			// txt_L_UpperCurrent2
			// 
			this.txt_L_UpperCurrent2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_UpperCurrent2.DoubleValue = ((double)(0));
			this.txt_L_UpperCurrent2.FloatValue = 0F;
			this.txt_L_UpperCurrent2.ForeColor = System.Drawing.Color.Black;
			this.txt_L_UpperCurrent2.IntegerValue = 0;
			this.txt_L_UpperCurrent2.Location = new System.Drawing.Point(58, 61);
			this.txt_L_UpperCurrent2.MaxDoubleValue = ((double)(0));
			this.txt_L_UpperCurrent2.MaxFloatValue = 100F;
			this.txt_L_UpperCurrent2.MaxIntValue = 0;
			this.txt_L_UpperCurrent2.MaxNumberOfDesimals = 2;
			this.txt_L_UpperCurrent2.MaxValueSet = true;
			this.txt_L_UpperCurrent2.MinDoubleValue = ((double)(0));
			this.txt_L_UpperCurrent2.MinFloatValue = 0F;
			this.txt_L_UpperCurrent2.MinIntValue = 0;
			this.txt_L_UpperCurrent2.MinValueSet = true;
			this.txt_L_UpperCurrent2.Multiplier = ((double)(1));
			this.txt_L_UpperCurrent2.Name = "txt_L_UpperCurrent2";
			this.txt_L_UpperCurrent2.ReadOnly = true;
			this.txt_L_UpperCurrent2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_UpperCurrent2.Size = new System.Drawing.Size(59, 20);
			this.txt_L_UpperCurrent2.StringValue = "";
			this.txt_L_UpperCurrent2.TabIndex = 121;
			this.txt_L_UpperCurrent2.Text = "0,";
			this.txt_L_UpperCurrent2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_UpperCurrent2.Enter += new System.EventHandler(this.txt_L_UpperCurrent2_Enter);
			this.txt_L_UpperCurrent2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_UpperCurrent2_FebEditValidating);
			// 
			// lbl_L_UpperTime
			// 
			this.lbl_L_UpperTime.AutoSize = true;
			this.lbl_L_UpperTime.Location = new System.Drawing.Point(143, 19);
			this.lbl_L_UpperTime.Name = "lbl_L_UpperTime";
			this.lbl_L_UpperTime.Size = new System.Drawing.Size(18, 13);
			this.lbl_L_UpperTime.TabIndex = 120;
			this.lbl_L_UpperTime.Text = "[s]";
			// 
			// txt_L_UpperTime1
			// 
			this.txt_L_UpperTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_UpperTime1.DoubleValue = ((double)(0));
			this.txt_L_UpperTime1.FloatValue = 0F;
			this.txt_L_UpperTime1.ForeColor = System.Drawing.Color.Black;
			this.txt_L_UpperTime1.IntegerValue = 0;
			this.txt_L_UpperTime1.Location = new System.Drawing.Point(123, 35);
			this.txt_L_UpperTime1.MaxDoubleValue = ((double)(0));
			this.txt_L_UpperTime1.MaxFloatValue = 3600F;
			this.txt_L_UpperTime1.MaxIntValue = 0;
			this.txt_L_UpperTime1.MaxNumberOfDesimals = 3;
			this.txt_L_UpperTime1.MaxValueSet = true;
			this.txt_L_UpperTime1.MinDoubleValue = ((double)(0));
			this.txt_L_UpperTime1.MinFloatValue = 0F;
			this.txt_L_UpperTime1.MinIntValue = 0;
			this.txt_L_UpperTime1.MinValueSet = true;
			this.txt_L_UpperTime1.Multiplier = ((double)(1));
			this.txt_L_UpperTime1.Name = "txt_L_UpperTime1";
			this.txt_L_UpperTime1.ReadOnly = true;
			this.txt_L_UpperTime1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_UpperTime1.Size = new System.Drawing.Size(59, 20);
			this.txt_L_UpperTime1.StringValue = "";
			this.txt_L_UpperTime1.TabIndex = 119;
			this.txt_L_UpperTime1.Text = "0,";
			this.txt_L_UpperTime1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_UpperTime1.Enter += new System.EventHandler(this.txt_L_UpperTime1_Enter);
			this.txt_L_UpperTime1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_UpperTime1_FebEditValidating);
			// 
			// lbl_L_UpperPoint1
			// 
			this.lbl_L_UpperPoint1.AutoSize = true;
			this.lbl_L_UpperPoint1.Location = new System.Drawing.Point(6, 38);
			this.lbl_L_UpperPoint1.Name = "lbl_L_UpperPoint1";
			this.lbl_L_UpperPoint1.Size = new System.Drawing.Size(40, 13);
			this.lbl_L_UpperPoint1.TabIndex = 118;
			this.lbl_L_UpperPoint1.Text = "Point 1";
			// 
			// lbl_I_UpperCurrent
			// 
			this.lbl_I_UpperCurrent.AutoSize = true;
			this.lbl_I_UpperCurrent.Location = new System.Drawing.Point(74, 16);
			this.lbl_I_UpperCurrent.Name = "lbl_I_UpperCurrent";
			this.lbl_I_UpperCurrent.Size = new System.Drawing.Size(30, 13);
			this.lbl_I_UpperCurrent.TabIndex = 117;
			this.lbl_I_UpperCurrent.Text = "[x In]";
			// 
			// txt_L_UpperCurrent1
			// 
			this.txt_L_UpperCurrent1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_L_UpperCurrent1.DoubleValue = ((double)(0));
			this.txt_L_UpperCurrent1.FloatValue = 0F;
			this.txt_L_UpperCurrent1.ForeColor = System.Drawing.Color.Black;
			this.txt_L_UpperCurrent1.IntegerValue = 0;
			this.txt_L_UpperCurrent1.Location = new System.Drawing.Point(58, 35);
			this.txt_L_UpperCurrent1.MaxDoubleValue = ((double)(0));
			this.txt_L_UpperCurrent1.MaxFloatValue = 0F;
			this.txt_L_UpperCurrent1.MaxIntValue = 0;
			this.txt_L_UpperCurrent1.MaxNumberOfDesimals = 2;
			this.txt_L_UpperCurrent1.MaxValueSet = true;
			this.txt_L_UpperCurrent1.MinDoubleValue = ((double)(0));
			this.txt_L_UpperCurrent1.MinFloatValue = 0F;
			this.txt_L_UpperCurrent1.MinIntValue = 0;
			this.txt_L_UpperCurrent1.MinValueSet = true;
			this.txt_L_UpperCurrent1.Multiplier = ((double)(1));
			this.txt_L_UpperCurrent1.Name = "txt_L_UpperCurrent1";
			this.txt_L_UpperCurrent1.ReadOnly = true;
			this.txt_L_UpperCurrent1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_L_UpperCurrent1.Size = new System.Drawing.Size(59, 20);
			this.txt_L_UpperCurrent1.StringValue = "";
			this.txt_L_UpperCurrent1.TabIndex = 116;
			this.txt_L_UpperCurrent1.Text = "0,";
			this.txt_L_UpperCurrent1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_L_UpperCurrent1.Enter += new System.EventHandler(this.txt_L_UpperCurrent1_Enter);
			this.txt_L_UpperCurrent1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_L_UpperCurrent1_FebEditValidating);
			// 
			// pnlSIGfunction
			// 
			this.pnlSIGfunction.Controls.Add(this.grp_SG_I2t);
			this.pnlSIGfunction.Controls.Add(this.grp_SIG_ToleranceTime);
			this.pnlSIGfunction.Controls.Add(this.grp_SIG_ToleranceCurrent);
			this.pnlSIGfunction.Controls.Add(this.grp_S_PointB);
			this.pnlSIGfunction.Controls.Add(this.grp_SIG_PointA);
			this.pnlSIGfunction.Location = new System.Drawing.Point(9, 155);
			this.pnlSIGfunction.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.pnlSIGfunction.Name = "pnlSIGfunction";
			this.pnlSIGfunction.Size = new System.Drawing.Size(339, 373);
			this.pnlSIGfunction.TabIndex = 111;
			// 
			// grp_SG_I2t
			// 
			this.grp_SG_I2t.Controls.Add(this.chk_SG_I2t_Fixed);
			this.grp_SG_I2t.Controls.Add(this.grp_SG_PointD);
			this.grp_SG_I2t.Controls.Add(this.grp_SG_PointC);
			this.grp_SG_I2t.Controls.Add(this.chk_SG_I2t_Included);
			this.grp_SG_I2t.Location = new System.Drawing.Point(19, 231);
			this.grp_SG_I2t.Name = "grp_SG_I2t";
			this.grp_SG_I2t.Size = new System.Drawing.Size(310, 134);
			this.grp_SG_I2t.TabIndex = 138;
			this.grp_SG_I2t.TabStop = false;
			this.grp_SG_I2t.Text = "I2t";
			// 
			// chk_SG_I2t_Fixed
			// 
			this.chk_SG_I2t_Fixed.AutoSize = true;
			this.chk_SG_I2t_Fixed.Enabled = false;
			this.chk_SG_I2t_Fixed.Location = new System.Drawing.Point(111, 19);
			this.chk_SG_I2t_Fixed.Name = "chk_SG_I2t_Fixed";
			this.chk_SG_I2t_Fixed.Size = new System.Drawing.Size(178, 17);
			this.chk_SG_I2t_Fixed.TabIndex = 125;
			this.chk_SG_I2t_Fixed.Text = "I2t curve is not current adjusted ";
			this.chk_SG_I2t_Fixed.UseVisualStyleBackColor = true;
			this.chk_SG_I2t_Fixed.Click += new System.EventHandler(this.chk_SG_I2t_Fixed_Click);
			// 
			// grp_SG_PointD
			// 
			this.grp_SG_PointD.Controls.Add(this.lbl_SG_TimePointD);
			this.grp_SG_PointD.Controls.Add(this.txt_SG_TimePointD);
			this.grp_SG_PointD.Controls.Add(this.lbl_SG_CurrentPointD);
			this.grp_SG_PointD.Controls.Add(this.txt_SG_CurrentPointD);
			this.grp_SG_PointD.Location = new System.Drawing.Point(157, 43);
			this.grp_SG_PointD.Name = "grp_SG_PointD";
			this.grp_SG_PointD.Size = new System.Drawing.Size(137, 80);
			this.grp_SG_PointD.TabIndex = 124;
			this.grp_SG_PointD.TabStop = false;
			this.grp_SG_PointD.Text = "Point d";
			// 
			// lbl_SG_TimePointD
			// 
			this.lbl_SG_TimePointD.AutoSize = true;
			this.lbl_SG_TimePointD.Location = new System.Drawing.Point(6, 50);
			this.lbl_SG_TimePointD.Name = "lbl_SG_TimePointD";
			this.lbl_SG_TimePointD.Size = new System.Drawing.Size(24, 13);
			this.lbl_SG_TimePointD.TabIndex = 123;
			this.lbl_SG_TimePointD.Text = "t [s]";
			// 
			// txt_SG_TimePointD
			// 
			this.txt_SG_TimePointD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SG_TimePointD.DoubleValue = ((double)(0));
			this.txt_SG_TimePointD.FloatValue = 0F;
			this.txt_SG_TimePointD.ForeColor = System.Drawing.Color.Black;
			this.txt_SG_TimePointD.IntegerValue = 0;
			this.txt_SG_TimePointD.Location = new System.Drawing.Point(64, 47);
			this.txt_SG_TimePointD.MaxDoubleValue = ((double)(0));
			this.txt_SG_TimePointD.MaxFloatValue = 0F;
			this.txt_SG_TimePointD.MaxIntValue = 0;
			this.txt_SG_TimePointD.MaxNumberOfDesimals = 3;
			this.txt_SG_TimePointD.MaxValueSet = true;
			this.txt_SG_TimePointD.MinDoubleValue = ((double)(0));
			this.txt_SG_TimePointD.MinFloatValue = 0F;
			this.txt_SG_TimePointD.MinIntValue = 0;
			this.txt_SG_TimePointD.MinValueSet = true;
			this.txt_SG_TimePointD.Multiplier = ((double)(1));
			this.txt_SG_TimePointD.Name = "txt_SG_TimePointD";
			this.txt_SG_TimePointD.ReadOnly = true;
			this.txt_SG_TimePointD.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SG_TimePointD.Size = new System.Drawing.Size(59, 20);
			this.txt_SG_TimePointD.StringValue = "";
			this.txt_SG_TimePointD.TabIndex = 121;
			this.txt_SG_TimePointD.Text = "0,";
			this.txt_SG_TimePointD.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SG_TimePointD.Enter += new System.EventHandler(this.txt_SG_TimePointD_Enter);
			this.txt_SG_TimePointD.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SG_TimePointD_FebEditValidating);
			// 
			// lbl_SG_CurrentPointD
			// 
			this.lbl_SG_CurrentPointD.AutoSize = true;
			this.lbl_SG_CurrentPointD.Location = new System.Drawing.Point(6, 24);
			this.lbl_SG_CurrentPointD.Name = "lbl_SG_CurrentPointD";
			this.lbl_SG_CurrentPointD.Size = new System.Drawing.Size(36, 13);
			this.lbl_SG_CurrentPointD.TabIndex = 118;
			this.lbl_SG_CurrentPointD.Text = "I [x In]";
			// 
			// txt_SG_CurrentPointD
			// 
			this.txt_SG_CurrentPointD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SG_CurrentPointD.DoubleValue = ((double)(0));
			this.txt_SG_CurrentPointD.FloatValue = 0F;
			this.txt_SG_CurrentPointD.ForeColor = System.Drawing.Color.Black;
			this.txt_SG_CurrentPointD.IntegerValue = 0;
			this.txt_SG_CurrentPointD.Location = new System.Drawing.Point(64, 21);
			this.txt_SG_CurrentPointD.MaxDoubleValue = ((double)(0));
			this.txt_SG_CurrentPointD.MaxFloatValue = 0F;
			this.txt_SG_CurrentPointD.MaxIntValue = 0;
			this.txt_SG_CurrentPointD.MaxNumberOfDesimals = 2;
			this.txt_SG_CurrentPointD.MaxValueSet = true;
			this.txt_SG_CurrentPointD.MinDoubleValue = ((double)(0));
			this.txt_SG_CurrentPointD.MinFloatValue = 0F;
			this.txt_SG_CurrentPointD.MinIntValue = 0;
			this.txt_SG_CurrentPointD.MinValueSet = true;
			this.txt_SG_CurrentPointD.Multiplier = ((double)(1));
			this.txt_SG_CurrentPointD.Name = "txt_SG_CurrentPointD";
			this.txt_SG_CurrentPointD.ReadOnly = true;
			this.txt_SG_CurrentPointD.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SG_CurrentPointD.Size = new System.Drawing.Size(59, 20);
			this.txt_SG_CurrentPointD.StringValue = "";
			this.txt_SG_CurrentPointD.TabIndex = 116;
			this.txt_SG_CurrentPointD.Text = "0,";
			this.txt_SG_CurrentPointD.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SG_CurrentPointD.Enter += new System.EventHandler(this.txt_SG_CurrentPointD_Enter);
			this.txt_SG_CurrentPointD.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SG_CurrentPointD_FebEditValidating);
			// 
			// grp_SG_PointC
			// 
			this.grp_SG_PointC.Controls.Add(this.lbl_SG_TimePointC);
			this.grp_SG_PointC.Controls.Add(this.txt_SG_TimePointC);
			this.grp_SG_PointC.Controls.Add(this.lbl_SG_CurrentPointC);
			this.grp_SG_PointC.Controls.Add(this.txt_SG_CurrentPointC);
			this.grp_SG_PointC.Location = new System.Drawing.Point(6, 43);
			this.grp_SG_PointC.Name = "grp_SG_PointC";
			this.grp_SG_PointC.Size = new System.Drawing.Size(125, 80);
			this.grp_SG_PointC.TabIndex = 105;
			this.grp_SG_PointC.TabStop = false;
			this.grp_SG_PointC.Text = "Point c";
			// 
			// lbl_SG_TimePointC
			// 
			this.lbl_SG_TimePointC.AutoSize = true;
			this.lbl_SG_TimePointC.Location = new System.Drawing.Point(6, 50);
			this.lbl_SG_TimePointC.Name = "lbl_SG_TimePointC";
			this.lbl_SG_TimePointC.Size = new System.Drawing.Size(24, 13);
			this.lbl_SG_TimePointC.TabIndex = 123;
			this.lbl_SG_TimePointC.Text = "t [s]";
			// 
			// txt_SG_TimePointC
			// 
			this.txt_SG_TimePointC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SG_TimePointC.DoubleValue = ((double)(0));
			this.txt_SG_TimePointC.FloatValue = 0F;
			this.txt_SG_TimePointC.ForeColor = System.Drawing.Color.Black;
			this.txt_SG_TimePointC.IntegerValue = 0;
			this.txt_SG_TimePointC.Location = new System.Drawing.Point(60, 47);
			this.txt_SG_TimePointC.MaxDoubleValue = ((double)(0));
			this.txt_SG_TimePointC.MaxFloatValue = 0F;
			this.txt_SG_TimePointC.MaxIntValue = 0;
			this.txt_SG_TimePointC.MaxNumberOfDesimals = 3;
			this.txt_SG_TimePointC.MaxValueSet = true;
			this.txt_SG_TimePointC.MinDoubleValue = ((double)(0));
			this.txt_SG_TimePointC.MinFloatValue = 0F;
			this.txt_SG_TimePointC.MinIntValue = 0;
			this.txt_SG_TimePointC.MinValueSet = true;
			this.txt_SG_TimePointC.Multiplier = ((double)(1));
			this.txt_SG_TimePointC.Name = "txt_SG_TimePointC";
			this.txt_SG_TimePointC.ReadOnly = true;
			this.txt_SG_TimePointC.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SG_TimePointC.Size = new System.Drawing.Size(59, 20);
			this.txt_SG_TimePointC.StringValue = "";
			this.txt_SG_TimePointC.TabIndex = 121;
			this.txt_SG_TimePointC.Text = "0,";
			this.txt_SG_TimePointC.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SG_TimePointC.Enter += new System.EventHandler(this.txt_SG_TimePointC_Enter);
			this.txt_SG_TimePointC.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SG_TimePointC_FebEditValidating);
			// 
			// lbl_SG_CurrentPointC
			// 
			this.lbl_SG_CurrentPointC.AutoSize = true;
			this.lbl_SG_CurrentPointC.Location = new System.Drawing.Point(6, 24);
			this.lbl_SG_CurrentPointC.Name = "lbl_SG_CurrentPointC";
			this.lbl_SG_CurrentPointC.Size = new System.Drawing.Size(36, 13);
			this.lbl_SG_CurrentPointC.TabIndex = 118;
			this.lbl_SG_CurrentPointC.Text = "I [x In]";
			// 
			// txt_SG_CurrentPointC
			// 
			this.txt_SG_CurrentPointC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SG_CurrentPointC.DoubleValue = ((double)(0));
			this.txt_SG_CurrentPointC.FloatValue = 0F;
			this.txt_SG_CurrentPointC.ForeColor = System.Drawing.Color.Black;
			this.txt_SG_CurrentPointC.IntegerValue = 0;
			this.txt_SG_CurrentPointC.Location = new System.Drawing.Point(60, 21);
			this.txt_SG_CurrentPointC.MaxDoubleValue = ((double)(0));
			this.txt_SG_CurrentPointC.MaxFloatValue = 0F;
			this.txt_SG_CurrentPointC.MaxIntValue = 0;
			this.txt_SG_CurrentPointC.MaxNumberOfDesimals = 2;
			this.txt_SG_CurrentPointC.MaxValueSet = true;
			this.txt_SG_CurrentPointC.MinDoubleValue = ((double)(0));
			this.txt_SG_CurrentPointC.MinFloatValue = 0F;
			this.txt_SG_CurrentPointC.MinIntValue = 0;
			this.txt_SG_CurrentPointC.MinValueSet = true;
			this.txt_SG_CurrentPointC.Multiplier = ((double)(1));
			this.txt_SG_CurrentPointC.Name = "txt_SG_CurrentPointC";
			this.txt_SG_CurrentPointC.ReadOnly = true;
			this.txt_SG_CurrentPointC.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SG_CurrentPointC.Size = new System.Drawing.Size(59, 20);
			this.txt_SG_CurrentPointC.StringValue = "";
			this.txt_SG_CurrentPointC.TabIndex = 116;
			this.txt_SG_CurrentPointC.Text = "0,";
			this.txt_SG_CurrentPointC.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SG_CurrentPointC.Enter += new System.EventHandler(this.txt_SG_CurrentPointC_Enter);
			this.txt_SG_CurrentPointC.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SG_CurrentPointC_FebEditValidating);
			// 
			// chk_SG_I2t_Included
			// 
			this.chk_SG_I2t_Included.AutoSize = true;
			this.chk_SG_I2t_Included.Enabled = false;
			this.chk_SG_I2t_Included.Location = new System.Drawing.Point(7, 20);
			this.chk_SG_I2t_Included.Name = "chk_SG_I2t_Included";
			this.chk_SG_I2t_Included.Size = new System.Drawing.Size(67, 17);
			this.chk_SG_I2t_Included.TabIndex = 0;
			this.chk_SG_I2t_Included.Text = "Included";
			this.chk_SG_I2t_Included.UseVisualStyleBackColor = true;
			this.chk_SG_I2t_Included.Click += new System.EventHandler(this.chk_SG_I2t_Included_Click);
			// 
			// grp_SIG_ToleranceTime
			// 
			this.grp_SIG_ToleranceTime.Controls.Add(this.lbl_SIG_ToleranceTimeLimit2_Unit);
			this.grp_SIG_ToleranceTime.Controls.Add(this.lbl_SIG_ToleranceTimeLimit1_Unit);
			this.grp_SIG_ToleranceTime.Controls.Add(this.txt_SIG_ToleranceTimeLimit2);
			this.grp_SIG_ToleranceTime.Controls.Add(this.lbl_SIG_ToleranceTime_Above);
			this.grp_SIG_ToleranceTime.Controls.Add(this.txt_SIG_ToleranceTime2);
			this.grp_SIG_ToleranceTime.Controls.Add(this.txt_SIG_ToleranceTimeLimit1);
			this.grp_SIG_ToleranceTime.Controls.Add(this.lbl_SIG_ToleranceTime_Range);
			this.grp_SIG_ToleranceTime.Controls.Add(this.txt_SIG_ToleranceTime1);
			this.grp_SIG_ToleranceTime.Controls.Add(this.rb_SIG_ToleranceTimePlus);
			this.grp_SIG_ToleranceTime.Controls.Add(this.rb_SIG_ToleranceTimePlusMinus);
			this.grp_SIG_ToleranceTime.Location = new System.Drawing.Point(171, 120);
			this.grp_SIG_ToleranceTime.Name = "grp_SIG_ToleranceTime";
			this.grp_SIG_ToleranceTime.Size = new System.Drawing.Size(137, 99);
			this.grp_SIG_ToleranceTime.TabIndex = 137;
			this.grp_SIG_ToleranceTime.TabStop = false;
			this.grp_SIG_ToleranceTime.Text = "Tolerance time [%]";
			this.grp_SIG_ToleranceTime.Leave += new System.EventHandler(this.grp_SIG_ToleranceTime_Leave);
			// 
			// lbl_SIG_ToleranceTimeLimit2_Unit
			// 
			this.lbl_SIG_ToleranceTimeLimit2_Unit.Location = new System.Drawing.Point(104, 72);
			this.lbl_SIG_ToleranceTimeLimit2_Unit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lbl_SIG_ToleranceTimeLimit2_Unit.Name = "lbl_SIG_ToleranceTimeLimit2_Unit";
			this.lbl_SIG_ToleranceTimeLimit2_Unit.Size = new System.Drawing.Size(32, 17);
			this.lbl_SIG_ToleranceTimeLimit2_Unit.TabIndex = 131;
			this.lbl_SIG_ToleranceTimeLimit2_Unit.Text = "[x In]";
			// 
			// lbl_SIG_ToleranceTimeLimit1_Unit
			// 
			this.lbl_SIG_ToleranceTimeLimit1_Unit.Location = new System.Drawing.Point(104, 46);
			this.lbl_SIG_ToleranceTimeLimit1_Unit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lbl_SIG_ToleranceTimeLimit1_Unit.Name = "lbl_SIG_ToleranceTimeLimit1_Unit";
			this.lbl_SIG_ToleranceTimeLimit1_Unit.Size = new System.Drawing.Size(32, 17);
			this.lbl_SIG_ToleranceTimeLimit1_Unit.TabIndex = 130;
			this.lbl_SIG_ToleranceTimeLimit1_Unit.Text = "[x In]";
			// 
			// txt_SIG_ToleranceTimeLimit2
			// 
			this.txt_SIG_ToleranceTimeLimit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceTimeLimit2.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTimeLimit2.FloatValue = 0F;
			this.txt_SIG_ToleranceTimeLimit2.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceTimeLimit2.IntegerValue = 0;
			this.txt_SIG_ToleranceTimeLimit2.Location = new System.Drawing.Point(75, 69);
			this.txt_SIG_ToleranceTimeLimit2.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTimeLimit2.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceTimeLimit2.MaxIntValue = 0;
			this.txt_SIG_ToleranceTimeLimit2.MaxNumberOfDesimals = 3;
			this.txt_SIG_ToleranceTimeLimit2.MaxValueSet = false;
			this.txt_SIG_ToleranceTimeLimit2.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTimeLimit2.MinFloatValue = 0F;
			this.txt_SIG_ToleranceTimeLimit2.MinIntValue = 0;
			this.txt_SIG_ToleranceTimeLimit2.MinValueSet = true;
			this.txt_SIG_ToleranceTimeLimit2.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceTimeLimit2.Name = "txt_SIG_ToleranceTimeLimit2";
			this.txt_SIG_ToleranceTimeLimit2.ReadOnly = true;
			this.txt_SIG_ToleranceTimeLimit2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceTimeLimit2.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceTimeLimit2.StringValue = "";
			this.txt_SIG_ToleranceTimeLimit2.TabIndex = 129;
			this.txt_SIG_ToleranceTimeLimit2.Text = "0,";
			this.txt_SIG_ToleranceTimeLimit2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			// 
			// lbl_SIG_ToleranceTime_Above
			// 
			this.lbl_SIG_ToleranceTime_Above.AutoSize = true;
			this.lbl_SIG_ToleranceTime_Above.Location = new System.Drawing.Point(59, 72);
			this.lbl_SIG_ToleranceTime_Above.Name = "lbl_SIG_ToleranceTime_Above";
			this.lbl_SIG_ToleranceTime_Above.Size = new System.Drawing.Size(13, 13);
			this.lbl_SIG_ToleranceTime_Above.TabIndex = 128;
			this.lbl_SIG_ToleranceTime_Above.Text = ">";
			// 
			// txt_SIG_ToleranceTime2
			// 
			this.txt_SIG_ToleranceTime2.AcceptsReturn = true;
			this.txt_SIG_ToleranceTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceTime2.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTime2.FloatValue = 0F;
			this.txt_SIG_ToleranceTime2.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceTime2.IntegerValue = 0;
			this.txt_SIG_ToleranceTime2.Location = new System.Drawing.Point(6, 69);
			this.txt_SIG_ToleranceTime2.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTime2.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceTime2.MaxIntValue = 0;
			this.txt_SIG_ToleranceTime2.MaxNumberOfDesimals = 1;
			this.txt_SIG_ToleranceTime2.MaxValueSet = true;
			this.txt_SIG_ToleranceTime2.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTime2.MinFloatValue = 0F;
			this.txt_SIG_ToleranceTime2.MinIntValue = 0;
			this.txt_SIG_ToleranceTime2.MinValueSet = true;
			this.txt_SIG_ToleranceTime2.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceTime2.Name = "txt_SIG_ToleranceTime2";
			this.txt_SIG_ToleranceTime2.ReadOnly = true;
			this.txt_SIG_ToleranceTime2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceTime2.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceTime2.StringValue = "";
			this.txt_SIG_ToleranceTime2.TabIndex = 127;
			this.txt_SIG_ToleranceTime2.Text = "0,";
			this.txt_SIG_ToleranceTime2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_ToleranceTime2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_ToleranceTime2_FebEditValidating);
			// 
			// txt_SIG_ToleranceTimeLimit1
			// 
			this.txt_SIG_ToleranceTimeLimit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceTimeLimit1.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTimeLimit1.FloatValue = 0F;
			this.txt_SIG_ToleranceTimeLimit1.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceTimeLimit1.IntegerValue = 0;
			this.txt_SIG_ToleranceTimeLimit1.Location = new System.Drawing.Point(75, 43);
			this.txt_SIG_ToleranceTimeLimit1.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTimeLimit1.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceTimeLimit1.MaxIntValue = 0;
			this.txt_SIG_ToleranceTimeLimit1.MaxNumberOfDesimals = 3;
			this.txt_SIG_ToleranceTimeLimit1.MaxValueSet = false;
			this.txt_SIG_ToleranceTimeLimit1.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTimeLimit1.MinFloatValue = 0F;
			this.txt_SIG_ToleranceTimeLimit1.MinIntValue = 0;
			this.txt_SIG_ToleranceTimeLimit1.MinValueSet = false;
			this.txt_SIG_ToleranceTimeLimit1.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceTimeLimit1.Name = "txt_SIG_ToleranceTimeLimit1";
			this.txt_SIG_ToleranceTimeLimit1.ReadOnly = true;
			this.txt_SIG_ToleranceTimeLimit1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceTimeLimit1.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceTimeLimit1.StringValue = "";
			this.txt_SIG_ToleranceTimeLimit1.TabIndex = 126;
			this.txt_SIG_ToleranceTimeLimit1.Text = "0,";
			this.txt_SIG_ToleranceTimeLimit1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_ToleranceTimeLimit1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_ToleranceTimeLimit1_FebEditValidating);
			// 
			// lbl_SIG_ToleranceTime_Range
			// 
			this.lbl_SIG_ToleranceTime_Range.AutoSize = true;
			this.lbl_SIG_ToleranceTime_Range.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_SIG_ToleranceTime_Range.Location = new System.Drawing.Point(59, 44);
			this.lbl_SIG_ToleranceTime_Range.Name = "lbl_SIG_ToleranceTime_Range";
			this.lbl_SIG_ToleranceTime_Range.Size = new System.Drawing.Size(15, 16);
			this.lbl_SIG_ToleranceTime_Range.TabIndex = 125;
			this.lbl_SIG_ToleranceTime_Range.Text = "≤";
			// 
			// txt_SIG_ToleranceTime1
			// 
			this.txt_SIG_ToleranceTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceTime1.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTime1.FloatValue = 0F;
			this.txt_SIG_ToleranceTime1.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceTime1.IntegerValue = 0;
			this.txt_SIG_ToleranceTime1.Location = new System.Drawing.Point(6, 43);
			this.txt_SIG_ToleranceTime1.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTime1.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceTime1.MaxIntValue = 0;
			this.txt_SIG_ToleranceTime1.MaxNumberOfDesimals = 1;
			this.txt_SIG_ToleranceTime1.MaxValueSet = true;
			this.txt_SIG_ToleranceTime1.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceTime1.MinFloatValue = 0F;
			this.txt_SIG_ToleranceTime1.MinIntValue = 0;
			this.txt_SIG_ToleranceTime1.MinValueSet = true;
			this.txt_SIG_ToleranceTime1.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceTime1.Name = "txt_SIG_ToleranceTime1";
			this.txt_SIG_ToleranceTime1.ReadOnly = true;
			this.txt_SIG_ToleranceTime1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceTime1.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceTime1.StringValue = "";
			this.txt_SIG_ToleranceTime1.TabIndex = 124;
			this.txt_SIG_ToleranceTime1.Text = "0,";
			this.txt_SIG_ToleranceTime1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_ToleranceTime1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_ToleranceTime1_FebEditValidating);
			// 
			// rb_SIG_ToleranceTimePlus
			// 
			this.rb_SIG_ToleranceTimePlus.AutoSize = true;
			this.rb_SIG_ToleranceTimePlus.Enabled = false;
			this.rb_SIG_ToleranceTimePlus.Location = new System.Drawing.Point(52, 20);
			this.rb_SIG_ToleranceTimePlus.Name = "rb_SIG_ToleranceTimePlus";
			this.rb_SIG_ToleranceTimePlus.Size = new System.Drawing.Size(31, 17);
			this.rb_SIG_ToleranceTimePlus.TabIndex = 1;
			this.rb_SIG_ToleranceTimePlus.TabStop = true;
			this.rb_SIG_ToleranceTimePlus.Text = "+";
			this.rb_SIG_ToleranceTimePlus.UseVisualStyleBackColor = true;
			this.rb_SIG_ToleranceTimePlus.Click += new System.EventHandler(this.rb_SIG_ToleranceTimePlus_Click);
			// 
			// rb_SIG_ToleranceTimePlusMinus
			// 
			this.rb_SIG_ToleranceTimePlusMinus.AutoSize = true;
			this.rb_SIG_ToleranceTimePlusMinus.Enabled = false;
			this.rb_SIG_ToleranceTimePlusMinus.Location = new System.Drawing.Point(7, 20);
			this.rb_SIG_ToleranceTimePlusMinus.Name = "rb_SIG_ToleranceTimePlusMinus";
			this.rb_SIG_ToleranceTimePlusMinus.Size = new System.Drawing.Size(34, 17);
			this.rb_SIG_ToleranceTimePlusMinus.TabIndex = 0;
			this.rb_SIG_ToleranceTimePlusMinus.TabStop = true;
			this.rb_SIG_ToleranceTimePlusMinus.Text = "+-";
			this.rb_SIG_ToleranceTimePlusMinus.UseVisualStyleBackColor = true;
			this.rb_SIG_ToleranceTimePlusMinus.Click += new System.EventHandler(this.rb_SIG_ToleranceTimePlusMinus_Click);
			// 
			// grp_SIG_ToleranceCurrent
			// 
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.lbl_SIG_ToleranceCurrentLimit2_Unit);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.lbl_SIG_ToleranceCurrentLimit1_Unit);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.txt_SIG_ToleranceCurrentLimit2);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.lbl_SIG_ToleranceCurrent_Above);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.txt_SIG_ToleranceCurrent2);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.txt_SIG_ToleranceCurrentLimit1);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.lbl_SIG_ToleranceCurrent_Range);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.txt_SIG_ToleranceCurrent1);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.rb_SIG_ToleranceCurrentPlus);
			this.grp_SIG_ToleranceCurrent.Controls.Add(this.rb_SIG_ToleranceCurrentPlusMinus);
			this.grp_SIG_ToleranceCurrent.Location = new System.Drawing.Point(13, 120);
			this.grp_SIG_ToleranceCurrent.Name = "grp_SIG_ToleranceCurrent";
			this.grp_SIG_ToleranceCurrent.Size = new System.Drawing.Size(132, 99);
			this.grp_SIG_ToleranceCurrent.TabIndex = 136;
			this.grp_SIG_ToleranceCurrent.TabStop = false;
			this.grp_SIG_ToleranceCurrent.Text = "Tolerance current [%]";
			this.grp_SIG_ToleranceCurrent.Leave += new System.EventHandler(this.grp_SIG_ToleranceCurrent_Leave);
			// 
			// lbl_SIG_ToleranceCurrentLimit2_Unit
			// 
			this.lbl_SIG_ToleranceCurrentLimit2_Unit.Location = new System.Drawing.Point(105, 72);
			this.lbl_SIG_ToleranceCurrentLimit2_Unit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lbl_SIG_ToleranceCurrentLimit2_Unit.Name = "lbl_SIG_ToleranceCurrentLimit2_Unit";
			this.lbl_SIG_ToleranceCurrentLimit2_Unit.Size = new System.Drawing.Size(21, 17);
			this.lbl_SIG_ToleranceCurrentLimit2_Unit.TabIndex = 133;
			this.lbl_SIG_ToleranceCurrentLimit2_Unit.Text = "[s]";
			// 
			// lbl_SIG_ToleranceCurrentLimit1_Unit
			// 
			this.lbl_SIG_ToleranceCurrentLimit1_Unit.Location = new System.Drawing.Point(105, 46);
			this.lbl_SIG_ToleranceCurrentLimit1_Unit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lbl_SIG_ToleranceCurrentLimit1_Unit.Name = "lbl_SIG_ToleranceCurrentLimit1_Unit";
			this.lbl_SIG_ToleranceCurrentLimit1_Unit.Size = new System.Drawing.Size(21, 17);
			this.lbl_SIG_ToleranceCurrentLimit1_Unit.TabIndex = 132;
			this.lbl_SIG_ToleranceCurrentLimit1_Unit.Text = "[s]";
			// 
			// txt_SIG_ToleranceCurrentLimit2
			// 
			this.txt_SIG_ToleranceCurrentLimit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceCurrentLimit2.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrentLimit2.FloatValue = 0F;
			this.txt_SIG_ToleranceCurrentLimit2.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceCurrentLimit2.IntegerValue = 0;
			this.txt_SIG_ToleranceCurrentLimit2.Location = new System.Drawing.Point(76, 69);
			this.txt_SIG_ToleranceCurrentLimit2.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrentLimit2.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceCurrentLimit2.MaxIntValue = 0;
			this.txt_SIG_ToleranceCurrentLimit2.MaxNumberOfDesimals = 3;
			this.txt_SIG_ToleranceCurrentLimit2.MaxValueSet = false;
			this.txt_SIG_ToleranceCurrentLimit2.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrentLimit2.MinFloatValue = 0F;
			this.txt_SIG_ToleranceCurrentLimit2.MinIntValue = 0;
			this.txt_SIG_ToleranceCurrentLimit2.MinValueSet = true;
			this.txt_SIG_ToleranceCurrentLimit2.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceCurrentLimit2.Name = "txt_SIG_ToleranceCurrentLimit2";
			this.txt_SIG_ToleranceCurrentLimit2.ReadOnly = true;
			this.txt_SIG_ToleranceCurrentLimit2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceCurrentLimit2.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceCurrentLimit2.StringValue = "";
			this.txt_SIG_ToleranceCurrentLimit2.TabIndex = 129;
			this.txt_SIG_ToleranceCurrentLimit2.Text = "0";
			this.txt_SIG_ToleranceCurrentLimit2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			// 
			// lbl_SIG_ToleranceCurrent_Above
			// 
			this.lbl_SIG_ToleranceCurrent_Above.AutoSize = true;
			this.lbl_SIG_ToleranceCurrent_Above.Location = new System.Drawing.Point(57, 72);
			this.lbl_SIG_ToleranceCurrent_Above.Name = "lbl_SIG_ToleranceCurrent_Above";
			this.lbl_SIG_ToleranceCurrent_Above.Size = new System.Drawing.Size(13, 13);
			this.lbl_SIG_ToleranceCurrent_Above.TabIndex = 128;
			this.lbl_SIG_ToleranceCurrent_Above.Text = "<";
			// 
			// txt_SIG_ToleranceCurrent2
			// 
			this.txt_SIG_ToleranceCurrent2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceCurrent2.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrent2.FloatValue = 0F;
			this.txt_SIG_ToleranceCurrent2.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceCurrent2.IntegerValue = 0;
			this.txt_SIG_ToleranceCurrent2.Location = new System.Drawing.Point(6, 69);
			this.txt_SIG_ToleranceCurrent2.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrent2.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceCurrent2.MaxIntValue = 0;
			this.txt_SIG_ToleranceCurrent2.MaxNumberOfDesimals = 1;
			this.txt_SIG_ToleranceCurrent2.MaxValueSet = true;
			this.txt_SIG_ToleranceCurrent2.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrent2.MinFloatValue = 0F;
			this.txt_SIG_ToleranceCurrent2.MinIntValue = 0;
			this.txt_SIG_ToleranceCurrent2.MinValueSet = true;
			this.txt_SIG_ToleranceCurrent2.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceCurrent2.Name = "txt_SIG_ToleranceCurrent2";
			this.txt_SIG_ToleranceCurrent2.ReadOnly = true;
			this.txt_SIG_ToleranceCurrent2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceCurrent2.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceCurrent2.StringValue = "";
			this.txt_SIG_ToleranceCurrent2.TabIndex = 127;
			this.txt_SIG_ToleranceCurrent2.Text = "0,";
			this.txt_SIG_ToleranceCurrent2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_ToleranceCurrent2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_ToleranceCurrent2_FebEditValidating);
			// 
			// txt_SIG_ToleranceCurrentLimit1
			// 
			this.txt_SIG_ToleranceCurrentLimit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceCurrentLimit1.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrentLimit1.FloatValue = 0F;
			this.txt_SIG_ToleranceCurrentLimit1.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceCurrentLimit1.IntegerValue = 0;
			this.txt_SIG_ToleranceCurrentLimit1.Location = new System.Drawing.Point(76, 43);
			this.txt_SIG_ToleranceCurrentLimit1.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrentLimit1.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceCurrentLimit1.MaxIntValue = 0;
			this.txt_SIG_ToleranceCurrentLimit1.MaxNumberOfDesimals = 3;
			this.txt_SIG_ToleranceCurrentLimit1.MaxValueSet = false;
			this.txt_SIG_ToleranceCurrentLimit1.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrentLimit1.MinFloatValue = 0F;
			this.txt_SIG_ToleranceCurrentLimit1.MinIntValue = 0;
			this.txt_SIG_ToleranceCurrentLimit1.MinValueSet = false;
			this.txt_SIG_ToleranceCurrentLimit1.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceCurrentLimit1.Name = "txt_SIG_ToleranceCurrentLimit1";
			this.txt_SIG_ToleranceCurrentLimit1.ReadOnly = true;
			this.txt_SIG_ToleranceCurrentLimit1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceCurrentLimit1.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceCurrentLimit1.StringValue = "";
			this.txt_SIG_ToleranceCurrentLimit1.TabIndex = 126;
			this.txt_SIG_ToleranceCurrentLimit1.Text = "0";
			this.txt_SIG_ToleranceCurrentLimit1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_ToleranceCurrentLimit1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_ToleranceCurrentLimit1_FebEditValidating);
			// 
			// lbl_SIG_ToleranceCurrent_Range
			// 
			this.lbl_SIG_ToleranceCurrent_Range.AutoSize = true;
			this.lbl_SIG_ToleranceCurrent_Range.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_SIG_ToleranceCurrent_Range.Location = new System.Drawing.Point(57, 44);
			this.lbl_SIG_ToleranceCurrent_Range.Name = "lbl_SIG_ToleranceCurrent_Range";
			this.lbl_SIG_ToleranceCurrent_Range.Size = new System.Drawing.Size(15, 16);
			this.lbl_SIG_ToleranceCurrent_Range.TabIndex = 125;
			this.lbl_SIG_ToleranceCurrent_Range.Text = "≥";
			// 
			// txt_SIG_ToleranceCurrent1
			// 
			this.txt_SIG_ToleranceCurrent1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_ToleranceCurrent1.DoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrent1.FloatValue = 0F;
			this.txt_SIG_ToleranceCurrent1.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_ToleranceCurrent1.IntegerValue = 0;
			this.txt_SIG_ToleranceCurrent1.Location = new System.Drawing.Point(6, 43);
			this.txt_SIG_ToleranceCurrent1.MaxDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrent1.MaxFloatValue = 0F;
			this.txt_SIG_ToleranceCurrent1.MaxIntValue = 0;
			this.txt_SIG_ToleranceCurrent1.MaxNumberOfDesimals = 1;
			this.txt_SIG_ToleranceCurrent1.MaxValueSet = true;
			this.txt_SIG_ToleranceCurrent1.MinDoubleValue = ((double)(0));
			this.txt_SIG_ToleranceCurrent1.MinFloatValue = 0F;
			this.txt_SIG_ToleranceCurrent1.MinIntValue = 0;
			this.txt_SIG_ToleranceCurrent1.MinValueSet = true;
			this.txt_SIG_ToleranceCurrent1.Multiplier = ((double)(1));
			this.txt_SIG_ToleranceCurrent1.Name = "txt_SIG_ToleranceCurrent1";
			this.txt_SIG_ToleranceCurrent1.ReadOnly = true;
			this.txt_SIG_ToleranceCurrent1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_ToleranceCurrent1.Size = new System.Drawing.Size(29, 20);
			this.txt_SIG_ToleranceCurrent1.StringValue = "";
			this.txt_SIG_ToleranceCurrent1.TabIndex = 124;
			this.txt_SIG_ToleranceCurrent1.Text = "0,";
			this.txt_SIG_ToleranceCurrent1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_ToleranceCurrent1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_ToleranceCurrent1_FebEditValidating);
			// 
			// rb_SIG_ToleranceCurrentPlus
			// 
			this.rb_SIG_ToleranceCurrentPlus.AutoSize = true;
			this.rb_SIG_ToleranceCurrentPlus.Enabled = false;
			this.rb_SIG_ToleranceCurrentPlus.Location = new System.Drawing.Point(52, 20);
			this.rb_SIG_ToleranceCurrentPlus.Name = "rb_SIG_ToleranceCurrentPlus";
			this.rb_SIG_ToleranceCurrentPlus.Size = new System.Drawing.Size(31, 17);
			this.rb_SIG_ToleranceCurrentPlus.TabIndex = 1;
			this.rb_SIG_ToleranceCurrentPlus.TabStop = true;
			this.rb_SIG_ToleranceCurrentPlus.Text = "+";
			this.rb_SIG_ToleranceCurrentPlus.UseVisualStyleBackColor = true;
			this.rb_SIG_ToleranceCurrentPlus.Click += new System.EventHandler(this.rb_SIG_ToleranceCurrentPlus_Click);
			// 
			// rb_SIG_ToleranceCurrentPlusMinus
			// 
			this.rb_SIG_ToleranceCurrentPlusMinus.AutoSize = true;
			this.rb_SIG_ToleranceCurrentPlusMinus.Enabled = false;
			this.rb_SIG_ToleranceCurrentPlusMinus.Location = new System.Drawing.Point(7, 20);
			this.rb_SIG_ToleranceCurrentPlusMinus.Name = "rb_SIG_ToleranceCurrentPlusMinus";
			this.rb_SIG_ToleranceCurrentPlusMinus.Size = new System.Drawing.Size(34, 17);
			this.rb_SIG_ToleranceCurrentPlusMinus.TabIndex = 0;
			this.rb_SIG_ToleranceCurrentPlusMinus.TabStop = true;
			this.rb_SIG_ToleranceCurrentPlusMinus.Text = "+-";
			this.rb_SIG_ToleranceCurrentPlusMinus.UseVisualStyleBackColor = true;
			this.rb_SIG_ToleranceCurrentPlusMinus.Click += new System.EventHandler(this.rb_SIG_ToleranceCurrentPlusMinus_Click);
			// 
			// grp_S_PointB
			// 
			this.grp_S_PointB.Controls.Add(this.chk_S_CurrentPointB);
			this.grp_S_PointB.Controls.Add(this.lbl_S_TimePointB);
			this.grp_S_PointB.Controls.Add(this.txt_S_TimePointB);
			this.grp_S_PointB.Controls.Add(this.lbl_S_CurrentPointB);
			this.grp_S_PointB.Controls.Add(this.txt_S_CurrentPointB);
			this.grp_S_PointB.Location = new System.Drawing.Point(171, 17);
			this.grp_S_PointB.Name = "grp_S_PointB";
			this.grp_S_PointB.Size = new System.Drawing.Size(137, 94);
			this.grp_S_PointB.TabIndex = 135;
			this.grp_S_PointB.TabStop = false;
			this.grp_S_PointB.Text = "Point b";
			// 
			// chk_S_CurrentPointB
			// 
			this.chk_S_CurrentPointB.AutoSize = true;
			this.chk_S_CurrentPointB.Enabled = false;
			this.chk_S_CurrentPointB.Location = new System.Drawing.Point(7, 19);
			this.chk_S_CurrentPointB.Name = "chk_S_CurrentPointB";
			this.chk_S_CurrentPointB.Size = new System.Drawing.Size(67, 17);
			this.chk_S_CurrentPointB.TabIndex = 124;
			this.chk_S_CurrentPointB.Text = "Included";
			this.chk_S_CurrentPointB.UseVisualStyleBackColor = true;
			this.chk_S_CurrentPointB.Click += new System.EventHandler(this.chk_S_CurrentPointB_Click);
			// 
			// lbl_S_TimePointB
			// 
			this.lbl_S_TimePointB.AutoSize = true;
			this.lbl_S_TimePointB.Location = new System.Drawing.Point(6, 68);
			this.lbl_S_TimePointB.Name = "lbl_S_TimePointB";
			this.lbl_S_TimePointB.Size = new System.Drawing.Size(24, 13);
			this.lbl_S_TimePointB.TabIndex = 123;
			this.lbl_S_TimePointB.Text = "t [s]";
			// 
			// txt_S_TimePointB
			// 
			this.txt_S_TimePointB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_S_TimePointB.DoubleValue = ((double)(0));
			this.txt_S_TimePointB.FloatValue = 0F;
			this.txt_S_TimePointB.ForeColor = System.Drawing.Color.Black;
			this.txt_S_TimePointB.IntegerValue = 0;
			this.txt_S_TimePointB.Location = new System.Drawing.Point(64, 65);
			this.txt_S_TimePointB.MaxDoubleValue = ((double)(0));
			this.txt_S_TimePointB.MaxFloatValue = 1F;
			this.txt_S_TimePointB.MaxIntValue = 0;
			this.txt_S_TimePointB.MaxNumberOfDesimals = 3;
			this.txt_S_TimePointB.MaxValueSet = true;
			this.txt_S_TimePointB.MinDoubleValue = ((double)(0));
			this.txt_S_TimePointB.MinFloatValue = 0.001F;
			this.txt_S_TimePointB.MinIntValue = 0;
			this.txt_S_TimePointB.MinValueSet = true;
			this.txt_S_TimePointB.Multiplier = ((double)(1));
			this.txt_S_TimePointB.Name = "txt_S_TimePointB";
			this.txt_S_TimePointB.ReadOnly = true;
			this.txt_S_TimePointB.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_S_TimePointB.Size = new System.Drawing.Size(59, 20);
			this.txt_S_TimePointB.StringValue = "";
			this.txt_S_TimePointB.TabIndex = 121;
			this.txt_S_TimePointB.Text = "0,";
			this.txt_S_TimePointB.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_S_TimePointB.Enter += new System.EventHandler(this.txt_S_TimePointB_Enter);
			this.txt_S_TimePointB.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_S_TimePointB_FebEditValidating);
			// 
			// lbl_S_CurrentPointB
			// 
			this.lbl_S_CurrentPointB.AutoSize = true;
			this.lbl_S_CurrentPointB.Location = new System.Drawing.Point(6, 42);
			this.lbl_S_CurrentPointB.Name = "lbl_S_CurrentPointB";
			this.lbl_S_CurrentPointB.Size = new System.Drawing.Size(36, 13);
			this.lbl_S_CurrentPointB.TabIndex = 118;
			this.lbl_S_CurrentPointB.Text = "I [x In]";
			// 
			// txt_S_CurrentPointB
			// 
			this.txt_S_CurrentPointB.AcceptsReturn = true;
			this.txt_S_CurrentPointB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_S_CurrentPointB.DoubleValue = ((double)(0));
			this.txt_S_CurrentPointB.FloatValue = 0F;
			this.txt_S_CurrentPointB.ForeColor = System.Drawing.Color.Black;
			this.txt_S_CurrentPointB.IntegerValue = 0;
			this.txt_S_CurrentPointB.Location = new System.Drawing.Point(64, 39);
			this.txt_S_CurrentPointB.MaxDoubleValue = ((double)(0));
			this.txt_S_CurrentPointB.MaxFloatValue = 1000F;
			this.txt_S_CurrentPointB.MaxIntValue = 0;
			this.txt_S_CurrentPointB.MaxNumberOfDesimals = 2;
			this.txt_S_CurrentPointB.MaxValueSet = true;
			this.txt_S_CurrentPointB.MinDoubleValue = ((double)(0));
			this.txt_S_CurrentPointB.MinFloatValue = 0F;
			this.txt_S_CurrentPointB.MinIntValue = 0;
			this.txt_S_CurrentPointB.MinValueSet = true;
			this.txt_S_CurrentPointB.Multiplier = ((double)(1));
			this.txt_S_CurrentPointB.Name = "txt_S_CurrentPointB";
			this.txt_S_CurrentPointB.ReadOnly = true;
			this.txt_S_CurrentPointB.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_S_CurrentPointB.Size = new System.Drawing.Size(59, 20);
			this.txt_S_CurrentPointB.StringValue = "";
			this.txt_S_CurrentPointB.TabIndex = 116;
			this.txt_S_CurrentPointB.Text = "0,";
			this.txt_S_CurrentPointB.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_S_CurrentPointB.Enter += new System.EventHandler(this.txt_S_CurrentPointB_Enter);
			this.txt_S_CurrentPointB.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_S_CurrentPointB_FebEditValidating);
			// 
			// grp_SIG_PointA
			// 
			this.grp_SIG_PointA.Controls.Add(this.lbl_SIG_TimePointA);
			this.grp_SIG_PointA.Controls.Add(this.txt_SIG_TimePointA);
			this.grp_SIG_PointA.Controls.Add(this.lbl_SIG_CurrentPointA);
			this.grp_SIG_PointA.Controls.Add(this.txt_SIG_CurrentPointA);
			this.grp_SIG_PointA.Location = new System.Drawing.Point(14, 17);
			this.grp_SIG_PointA.Name = "grp_SIG_PointA";
			this.grp_SIG_PointA.Size = new System.Drawing.Size(131, 94);
			this.grp_SIG_PointA.TabIndex = 134;
			this.grp_SIG_PointA.TabStop = false;
			this.grp_SIG_PointA.Text = "Point a";
			// 
			// lbl_SIG_TimePointA
			// 
			this.lbl_SIG_TimePointA.AutoSize = true;
			this.lbl_SIG_TimePointA.Location = new System.Drawing.Point(6, 68);
			this.lbl_SIG_TimePointA.Name = "lbl_SIG_TimePointA";
			this.lbl_SIG_TimePointA.Size = new System.Drawing.Size(24, 13);
			this.lbl_SIG_TimePointA.TabIndex = 123;
			this.lbl_SIG_TimePointA.Text = "t [s]";
			// 
			// txt_SIG_TimePointA
			// 
			this.txt_SIG_TimePointA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_TimePointA.DoubleValue = ((double)(0));
			this.txt_SIG_TimePointA.FloatValue = 0F;
			this.txt_SIG_TimePointA.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_TimePointA.IntegerValue = 0;
			this.txt_SIG_TimePointA.Location = new System.Drawing.Point(66, 65);
			this.txt_SIG_TimePointA.MaxDoubleValue = ((double)(0));
			this.txt_SIG_TimePointA.MaxFloatValue = 200F;
			this.txt_SIG_TimePointA.MaxIntValue = 0;
			this.txt_SIG_TimePointA.MaxNumberOfDesimals = 3;
			this.txt_SIG_TimePointA.MaxValueSet = true;
			this.txt_SIG_TimePointA.MinDoubleValue = ((double)(0));
			this.txt_SIG_TimePointA.MinFloatValue = 0.001F;
			this.txt_SIG_TimePointA.MinIntValue = 0;
			this.txt_SIG_TimePointA.MinValueSet = true;
			this.txt_SIG_TimePointA.Multiplier = ((double)(1));
			this.txt_SIG_TimePointA.Name = "txt_SIG_TimePointA";
			this.txt_SIG_TimePointA.ReadOnly = true;
			this.txt_SIG_TimePointA.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_TimePointA.Size = new System.Drawing.Size(59, 20);
			this.txt_SIG_TimePointA.StringValue = "";
			this.txt_SIG_TimePointA.TabIndex = 121;
			this.txt_SIG_TimePointA.Text = "0,";
			this.txt_SIG_TimePointA.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_TimePointA.Enter += new System.EventHandler(this.txt_SIG_TimePointA_Enter);
			this.txt_SIG_TimePointA.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_TimePointA_FebEditValidating);
			// 
			// lbl_SIG_CurrentPointA
			// 
			this.lbl_SIG_CurrentPointA.AutoSize = true;
			this.lbl_SIG_CurrentPointA.Location = new System.Drawing.Point(6, 42);
			this.lbl_SIG_CurrentPointA.Name = "lbl_SIG_CurrentPointA";
			this.lbl_SIG_CurrentPointA.Size = new System.Drawing.Size(36, 13);
			this.lbl_SIG_CurrentPointA.TabIndex = 118;
			this.lbl_SIG_CurrentPointA.Text = "I [x In]";
			// 
			// txt_SIG_CurrentPointA
			// 
			this.txt_SIG_CurrentPointA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.txt_SIG_CurrentPointA.DoubleValue = ((double)(0));
			this.txt_SIG_CurrentPointA.FloatValue = 0F;
			this.txt_SIG_CurrentPointA.ForeColor = System.Drawing.Color.Black;
			this.txt_SIG_CurrentPointA.IntegerValue = 0;
			this.txt_SIG_CurrentPointA.Location = new System.Drawing.Point(66, 39);
			this.txt_SIG_CurrentPointA.MaxDoubleValue = ((double)(0));
			this.txt_SIG_CurrentPointA.MaxFloatValue = 1000F;
			this.txt_SIG_CurrentPointA.MaxIntValue = 0;
			this.txt_SIG_CurrentPointA.MaxNumberOfDesimals = 2;
			this.txt_SIG_CurrentPointA.MaxValueSet = true;
			this.txt_SIG_CurrentPointA.MinDoubleValue = ((double)(0));
			this.txt_SIG_CurrentPointA.MinFloatValue = 1F;
			this.txt_SIG_CurrentPointA.MinIntValue = 0;
			this.txt_SIG_CurrentPointA.MinValueSet = true;
			this.txt_SIG_CurrentPointA.Multiplier = ((double)(1));
			this.txt_SIG_CurrentPointA.Name = "txt_SIG_CurrentPointA";
			this.txt_SIG_CurrentPointA.ReadOnly = true;
			this.txt_SIG_CurrentPointA.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			this.txt_SIG_CurrentPointA.Size = new System.Drawing.Size(59, 20);
			this.txt_SIG_CurrentPointA.StringValue = "";
			this.txt_SIG_CurrentPointA.TabIndex = 116;
			this.txt_SIG_CurrentPointA.Text = "0,";
			this.txt_SIG_CurrentPointA.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
			this.txt_SIG_CurrentPointA.Enter += new System.EventHandler(this.txt_SIG_CurrentPointA_Enter);
			this.txt_SIG_CurrentPointA.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt_SIG_CurrentPointA_FebEditValidating);
			// 
			// chkAdjustedToTransformer
			// 
			this.chkAdjustedToTransformer.AutoSize = true;
			this.chkAdjustedToTransformer.Enabled = false;
			this.chkAdjustedToTransformer.Location = new System.Drawing.Point(406, 63);
			this.chkAdjustedToTransformer.Name = "chkAdjustedToTransformer";
			this.chkAdjustedToTransformer.Size = new System.Drawing.Size(258, 17);
			this.chkAdjustedToTransformer.TabIndex = 138;
			this.chkAdjustedToTransformer.Text = "Adjusted in relation to external current-transformer";
			this.chkAdjustedToTransformer.UseVisualStyleBackColor = true;
			this.chkAdjustedToTransformer.Click += new System.EventHandler(this.chkAdjustedToTransformer_Click);
			// 
			// LSIGRcontrol
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.pnlSIGfunction);
			this.Controls.Add(this.pnlLfunction);
			this.Controls.Add(this.chkAdjustedToTransformer);
			this.Controls.Add(this.chkSelectable);
			this.Controls.Add(this.chkAdjustedToLcurve);
			this.Controls.Add(this.chkNotSIatSameTime);
			this.Controls.Add(this.pictLabel);
			this.Controls.Add(this.TrippingUnitAdjustmentTimeI2t);
			this.Controls.Add(this.TrippingUnitAdjustmentTime);
			this.Controls.Add(this.TrippingUnitAdjustmentCurrent);
			this.Name = "LSIGRcontrol";
			this.Size = new System.Drawing.Size(820, 606);
			((System.ComponentModel.ISupportInitialize)(this.pictLabel)).EndInit();
			this.pnlLfunction.ResumeLayout(false);
			this.grp_L_Lower.ResumeLayout(false);
			this.grp_L_Lower.PerformLayout();
			this.grp_L_Upper.ResumeLayout(false);
			this.grp_L_Upper.PerformLayout();
			this.pnlSIGfunction.ResumeLayout(false);
			this.grp_SG_I2t.ResumeLayout(false);
			this.grp_SG_I2t.PerformLayout();
			this.grp_SG_PointD.ResumeLayout(false);
			this.grp_SG_PointD.PerformLayout();
			this.grp_SG_PointC.ResumeLayout(false);
			this.grp_SG_PointC.PerformLayout();
			this.grp_SIG_ToleranceTime.ResumeLayout(false);
			this.grp_SIG_ToleranceTime.PerformLayout();
			this.grp_SIG_ToleranceCurrent.ResumeLayout(false);
			this.grp_SIG_ToleranceCurrent.PerformLayout();
			this.grp_S_PointB.ResumeLayout(false);
			this.grp_S_PointB.PerformLayout();
			this.grp_SIG_PointA.ResumeLayout(false);
			this.grp_SIG_PointA.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
