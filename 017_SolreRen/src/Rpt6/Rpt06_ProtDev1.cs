/*
 * Renders one framed block per protective-device record of an XML data source, with a group break
 * whenever CircuitSubPartNumber changes. InitializeComponent creates the controls, loads their
 * layout and static text from resources, binds some of them to XML fields and places all of them
 * in the detail section. Before each record prints, detail_Format rewrites that layout. It blanks
 * placeholder values, formats numbers, and stacks the cable lines and up to six setting panels
 * downward with one shared vertical cursor. It ends by stretching the rounded frame to the cursor,
 * and groupFooter1_Format collapses the frame at each group end.
 */
using System;

namespace SolreRen.Rpt6
{
	/// <summary>
	/// Section report whose detail section is the only one with content. The zero-height group
	/// header and the thin group footer only add group breaks and reset the frame. All controls are
	/// fields so the Format handlers can move, fill and hide the same instances on every record.
	/// </summary>
	public class Rpt06_ProtDev1 : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Holds every control of the report. Its Format event runs once per
		/// CircuitProtectiveDevice record. Because the same control instances are reused for each
		/// record, every panel that can be hidden is explicitly shown again when its condition
		/// holds.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		/// <summary>
		/// Gets its text only from detail_Format: the converted NameCode followed by a resource
		/// string, joined by a comma.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNameType;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrFakt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		/// <summary>
		/// Bound to ProtectiveDeviceReferenceDesignation. detail_Format clears it when the field
		/// holds "." or "-1", so those placeholders never print.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceReferenceDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceArticleNumber1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceEanNumber1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
		/// <summary>
		/// The four cable lines, filled in detail_Format as "name code, length message". Cable 0
		/// keeps its designed position. Cables 1 to 3 are moved under the previous shown line, so
		/// hidden cables leave no gap.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceManufacturer1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitTypeDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingUnitTypeDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceNominalCurrent1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceBreakingCapacity1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpperThermalTestCurrent1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpperInstantaneousCurrent1;
		/// <summary>
		/// Length column for the four cables. Each shows ": n.n m", a resource text for "-2", or
		/// nothing for "-1". Lengths 1 to 3 are repositioned to the row of their cable line.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceNeedsChecking1;
		/// <summary>
		/// The pair txtMrkJf and txtColMrkJf is made visible only when
		/// ProtectiveDeviceRatedReleaseCurrentRCD holds a real value, that is, anything other than
		/// ".", empty or "-1".
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMrkJf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceRatedlReleaseCurrentRCD1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColMrkJf;
		/// <summary>
		/// Rounded rectangle with a 5 radius on its corners. detail_Format sets its height to the
		/// bottom of the stacked content, so the frame encloses only the panels actually shown.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		/// <summary>
		/// Group break on CircuitSubPartNumber with zero height, so it only marks where each group
		/// starts. Its Format handler is empty.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textCol2LongTime;
		/// <summary>
		/// Picture for the electronic long-time panel. It is given a resource image and shown only
		/// when LongTimeCurrentSettingFactor is not "-1" and ProtectiveDeviceElectronic is "1".
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture pic_LongTime;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textCol1LongTime;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLongTimeCurrentSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinLongTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxLongTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetLongTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLongTimeTimeSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinLongTime2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxLongTime2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetLongTime2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelLongTimeMin;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelLongTimeMax;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelLongTimeSet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColShortTime2;
		/// <summary>
		/// Short-time panel picture. Unlike the long-time and instantaneous panels, its condition
		/// ignores ProtectiveDeviceElectronic and only needs ShortTimeCurrentSettingFactor other
		/// than "-1".
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picShortTime;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColShortTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinShortTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxShortTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetShortTime1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinShortTime2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxShortTime2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetShortTime2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortTimeCurrentSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortTimeTimeSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadShortTime1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadShortTime2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadShortTime3;
		/// <summary>
		/// Electronic instantaneous panel picture. This panel has a single current row, so its
		/// time-row positions are never computed.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picInstCurr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColInstCurr1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinInstCurr1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxInstCurr1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetInstCurr1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstantaneousCurrentSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadInstCurr1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadInstCurr2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadInstCurr3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColGfault2;
		/// <summary>
		/// Ground-fault panel picture, shown for any device kind whenever
		/// GroundFaultCurrentSettingFactor is not "-1". It has both a current row and a time row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picGfault;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColGfault1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinGfault1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxGfault1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetGfault1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinGfault2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxGfault2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetGfault2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGroundFaultCurrentSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGroundFaultTimeSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadGfault1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadGfault2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadGfault3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColLongTimeTh2;
		/// <summary>
		/// Picture for the long-time panel when ProtectiveDeviceElectronic is "0". It reads the
		/// same LongTime fields as the electronic panel, so a record shows at most one of
		/// pic_LongTime and picLongTimeTh.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picLongTimeTh;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColLongTimeTh1;
		/// <summary>
		/// Designation control of the "0"-device long-time panel. It is bound to
		/// LongTimeThCurrentSettingDesignation, but detail_Format decides whether to blank it by
		/// reading LongTimeCurrentSettingDesignation.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox LongTimeThCurrentSettingDesignation;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinLongTimeTh1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxLongTimeTh1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetLongTimeTh1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox LongTimeThTimeSettingDesignation;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinLongTimeTh2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxLongTimeTh2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetLongTimeTh2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadLongTimeTh1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadLongTimeTh2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadLongTimeTh3;
		/// <summary>
		/// Single-row instantaneous panel for "0" devices. It is the counterpart of picInstCurr and
		/// reads the same InstantaneousCurrent fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture picInstCurrEm;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textColInstCurrEm1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMinInstCurrEm1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxInstCurrEm1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSetInstCurrEm1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstantaneousEmCurrentSettingDesignation1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadInstCurrEm1;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadInstCurrEm2;
		private GrapeCity.ActiveReports.SectionReportModel.Label labelHeadInstCurrEm3;

		/// <summary>
		/// The order matters here. InitializeComponent must run first, because it creates the
		/// controls and sets the data source that the Format handlers rely on.
		/// </summary>
		public Rpt06_ProtDev1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// cache document to disk
			this.Document.CacheToDisk = true;
			// Setting CacheToDisk makes the rendered document's pages go to files under the user's
			// temp directory instead of being held in memory. This matters when many device
			// blocks, each up to about 6 inches tall, produce many pages.
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Builds the whole layout. Each control is created and wrapped in BeginInit/EndInit, and
		/// ApplyResources loads its position, size and static text from resources keyed by the
		/// control name. Some text boxes get a DataField, so they show the record's value unless
		/// detail_Format overrides it. The XML data source uses RecordsetPattern
		/// "//CircuitProtectiveDevice", so every such element anywhere in the file is one record.
		/// The sections are added in header, detail, footer order, and their Format events are
		/// wired to the handlers below.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_ProtDev1));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtNameType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCorrFakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCol7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceReferenceDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceArticleNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceEanNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCable0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCable1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCable2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCable3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBreakerUnitTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTrippingUnitTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceNominalCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceBreakingCapacity1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtUpperThermalTestCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtUpperInstantaneousCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableLength0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableLength1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableLength2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCableLength3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceNeedsChecking1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMrkJf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProtectiveDeviceRatedlReleaseCurrentRCD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtColMrkJf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.textCol2LongTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pic_LongTime = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textCol1LongTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLongTimeCurrentSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinLongTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxLongTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetLongTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLongTimeTimeSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinLongTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxLongTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetLongTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelLongTimeMin = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelLongTimeMax = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelLongTimeSet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textColShortTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picShortTime = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textColShortTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinShortTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxShortTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetShortTime1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinShortTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxShortTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetShortTime2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtShortTimeCurrentSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtShortTimeTimeSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelHeadShortTime1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadShortTime2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadShortTime3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picInstCurr = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textColInstCurr1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinInstCurr1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxInstCurr1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetInstCurr1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstantaneousCurrentSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelHeadInstCurr1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadInstCurr2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadInstCurr3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textColGfault2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picGfault = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textColGfault1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinGfault1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxGfault1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetGfault1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinGfault2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxGfault2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetGfault2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGroundFaultCurrentSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGroundFaultTimeSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelHeadGfault1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadGfault2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadGfault3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textColLongTimeTh2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picLongTimeTh = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textColLongTimeTh1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.LongTimeThCurrentSettingDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinLongTimeTh1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxLongTimeTh1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetLongTimeTh1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.LongTimeThTimeSettingDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinLongTimeTh2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxLongTimeTh2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetLongTimeTh2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelHeadLongTimeTh1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadLongTimeTh2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadLongTimeTh3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picInstCurrEm = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textColInstCurrEm1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMinInstCurrEm1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMaxInstCurrEm1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSetInstCurrEm1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstantaneousEmCurrentSettingDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.labelHeadInstCurrEm1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadInstCurrEm2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.labelHeadInstCurrEm3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtNameType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCorrFakt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceArticleNumber1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceEanNumber1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitTypeDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitTypeDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacity1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUpperThermalTestCurrent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUpperInstantaneousCurrent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNeedsChecking1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMrkJf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceRatedlReleaseCurrentRCD1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtColMrkJf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCol2LongTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_LongTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCol1LongTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongTimeCurrentSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongTimeTimeSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelLongTimeMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelLongTimeMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelLongTimeSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColShortTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picShortTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColShortTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinShortTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxShortTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetShortTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinShortTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxShortTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetShortTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortTimeCurrentSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortTimeTimeSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadShortTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadShortTime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadShortTime3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picInstCurr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColInstCurr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinInstCurr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxInstCurr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetInstCurr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstantaneousCurrentSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurr2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurr3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColGfault2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGfault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColGfault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinGfault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxGfault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetGfault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinGfault2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxGfault2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetGfault2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroundFaultCurrentSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroundFaultTimeSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadGfault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadGfault2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadGfault3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColLongTimeTh2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLongTimeTh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColLongTimeTh1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LongTimeThCurrentSettingDesignation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTimeTh1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTimeTh1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTimeTh1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LongTimeThTimeSettingDesignation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTimeTh2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTimeTh2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTimeTh2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadLongTimeTh1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadLongTimeTh2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadLongTimeTh3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picInstCurrEm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColInstCurrEm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinInstCurrEm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxInstCurrEm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetInstCurrEm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstantaneousEmCurrentSettingDesignation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurrEm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurrEm2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurrEm3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtNameType
			// 
			this.txtNameType.CanGrow = false;
			this.txtNameType.CanShrink = true;
			resources.ApplyResources(this.txtNameType, "txtNameType");
			this.txtNameType.Name = "txtNameType";
			// 
			// textBox1
			// 
			this.textBox1.CanGrow = false;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			// 
			// txtCol1
			// 
			this.txtCol1.CanGrow = false;
			resources.ApplyResources(this.txtCol1, "txtCol1");
			this.txtCol1.Name = "txtCol1";
			// 
			// txtCol2
			// 
			this.txtCol2.CanGrow = false;
			resources.ApplyResources(this.txtCol2, "txtCol2");
			this.txtCol2.Name = "txtCol2";
			// 
			// txtCol3
			// 
			this.txtCol3.CanGrow = false;
			resources.ApplyResources(this.txtCol3, "txtCol3");
			this.txtCol3.Name = "txtCol3";
			// 
			// txtCorrFakt
			// 
			resources.ApplyResources(this.txtCorrFakt, "txtCorrFakt");
			this.txtCorrFakt.Name = "txtCorrFakt";
			// 
			// txtCol7
			// 
			this.txtCol7.CanGrow = false;
			resources.ApplyResources(this.txtCol7, "txtCol7");
			this.txtCol7.Name = "txtCol7";
			// 
			// textBox2
			// 
			this.textBox2.CanGrow = false;
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.Name = "textBox2";
			// 
			// textBox3
			// 
			this.textBox3.CanGrow = false;
			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.Name = "textBox3";
			// 
			// textBox4
			// 
			this.textBox4.CanGrow = false;
			resources.ApplyResources(this.textBox4, "textBox4");
			this.textBox4.Name = "textBox4";
			// 
			// textBox5
			// 
			this.textBox5.CanGrow = false;
			resources.ApplyResources(this.textBox5, "textBox5");
			this.textBox5.Name = "textBox5";
			// 
			// textBox6
			// 
			this.textBox6.CanGrow = false;
			resources.ApplyResources(this.textBox6, "textBox6");
			this.textBox6.Name = "textBox6";
			// 
			// txtProtectiveDeviceReferenceDesignation1
			// 
			this.txtProtectiveDeviceReferenceDesignation1.CanGrow = false;
			this.txtProtectiveDeviceReferenceDesignation1.DataField = "ProtectiveDeviceReferenceDesignation";
			resources.ApplyResources(this.txtProtectiveDeviceReferenceDesignation1, "txtProtectiveDeviceReferenceDesignation1");
			this.txtProtectiveDeviceReferenceDesignation1.MultiLine = false;
			this.txtProtectiveDeviceReferenceDesignation1.Name = "txtProtectiveDeviceReferenceDesignation1";
			// 
			// textBox11
			// 
			resources.ApplyResources(this.textBox11, "textBox11");
			this.textBox11.Name = "textBox11";
			// 
			// txtProtectiveDeviceArticleNumber1
			// 
			this.txtProtectiveDeviceArticleNumber1.CanGrow = false;
			this.txtProtectiveDeviceArticleNumber1.DataField = "ProtectiveDeviceArticleNumber";
			resources.ApplyResources(this.txtProtectiveDeviceArticleNumber1, "txtProtectiveDeviceArticleNumber1");
			this.txtProtectiveDeviceArticleNumber1.MultiLine = false;
			this.txtProtectiveDeviceArticleNumber1.Name = "txtProtectiveDeviceArticleNumber1";
			// 
			// txtProtectiveDeviceEanNumber1
			// 
			this.txtProtectiveDeviceEanNumber1.CanGrow = false;
			this.txtProtectiveDeviceEanNumber1.DataField = "ProtectiveDeviceEanNumber";
			resources.ApplyResources(this.txtProtectiveDeviceEanNumber1, "txtProtectiveDeviceEanNumber1");
			this.txtProtectiveDeviceEanNumber1.MultiLine = false;
			this.txtProtectiveDeviceEanNumber1.Name = "txtProtectiveDeviceEanNumber1";
			// 
			// textBox12
			// 
			this.textBox12.CanGrow = false;
			this.textBox12.CanShrink = true;
			resources.ApplyResources(this.textBox12, "textBox12");
			this.textBox12.Name = "textBox12";
			// 
			// textBox13
			// 
			this.textBox13.CanGrow = false;
			this.textBox13.CanShrink = true;
			resources.ApplyResources(this.textBox13, "textBox13");
			this.textBox13.Name = "textBox13";
			// 
			// textBox14
			// 
			this.textBox14.CanGrow = false;
			this.textBox14.CanShrink = true;
			resources.ApplyResources(this.textBox14, "textBox14");
			this.textBox14.Name = "textBox14";
			// 
			// textBox15
			// 
			resources.ApplyResources(this.textBox15, "textBox15");
			this.textBox15.Name = "textBox15";
			// 
			// textBox16
			// 
			resources.ApplyResources(this.textBox16, "textBox16");
			this.textBox16.Name = "textBox16";
			// 
			// textBox17
			// 
			resources.ApplyResources(this.textBox17, "textBox17");
			this.textBox17.Name = "textBox17";
			// 
			// textBox18
			// 
			resources.ApplyResources(this.textBox18, "textBox18");
			this.textBox18.Name = "textBox18";
			// 
			// txtCable0
			// 
			this.txtCable0.CanGrow = false;
			this.txtCable0.CanShrink = true;
			resources.ApplyResources(this.txtCable0, "txtCable0");
			this.txtCable0.Name = "txtCable0";
			// 
			// txtCable1
			// 
			this.txtCable1.CanGrow = false;
			this.txtCable1.CanShrink = true;
			resources.ApplyResources(this.txtCable1, "txtCable1");
			this.txtCable1.Name = "txtCable1";
			// 
			// txtCable2
			// 
			this.txtCable2.CanGrow = false;
			this.txtCable2.CanShrink = true;
			resources.ApplyResources(this.txtCable2, "txtCable2");
			this.txtCable2.Name = "txtCable2";
			// 
			// txtCable3
			// 
			this.txtCable3.CanGrow = false;
			this.txtCable3.CanShrink = true;
			resources.ApplyResources(this.txtCable3, "txtCable3");
			this.txtCable3.Name = "txtCable3";
			// 
			// txtProtectiveDeviceManufacturer1
			// 
			this.txtProtectiveDeviceManufacturer1.CanGrow = false;
			this.txtProtectiveDeviceManufacturer1.DataField = "ProtectiveDeviceManufacturer";
			resources.ApplyResources(this.txtProtectiveDeviceManufacturer1, "txtProtectiveDeviceManufacturer1");
			this.txtProtectiveDeviceManufacturer1.MultiLine = false;
			this.txtProtectiveDeviceManufacturer1.Name = "txtProtectiveDeviceManufacturer1";
			// 
			// txtBreakerUnitTypeDesignation1
			// 
			this.txtBreakerUnitTypeDesignation1.CanGrow = false;
			this.txtBreakerUnitTypeDesignation1.DataField = "BreakerUnitTypeDesignation";
			resources.ApplyResources(this.txtBreakerUnitTypeDesignation1, "txtBreakerUnitTypeDesignation1");
			this.txtBreakerUnitTypeDesignation1.MultiLine = false;
			this.txtBreakerUnitTypeDesignation1.Name = "txtBreakerUnitTypeDesignation1";
			// 
			// txtTrippingUnitTypeDesignation1
			// 
			this.txtTrippingUnitTypeDesignation1.CanGrow = false;
			this.txtTrippingUnitTypeDesignation1.DataField = "TrippingUnitTypeDesignation";
			resources.ApplyResources(this.txtTrippingUnitTypeDesignation1, "txtTrippingUnitTypeDesignation1");
			this.txtTrippingUnitTypeDesignation1.MultiLine = false;
			this.txtTrippingUnitTypeDesignation1.Name = "txtTrippingUnitTypeDesignation1";
			// 
			// txtProtectiveDeviceNominalCurrent1
			// 
			this.txtProtectiveDeviceNominalCurrent1.CanGrow = false;
			this.txtProtectiveDeviceNominalCurrent1.DataField = "ProtectiveDeviceNominalCurrent";
			resources.ApplyResources(this.txtProtectiveDeviceNominalCurrent1, "txtProtectiveDeviceNominalCurrent1");
			this.txtProtectiveDeviceNominalCurrent1.MultiLine = false;
			this.txtProtectiveDeviceNominalCurrent1.Name = "txtProtectiveDeviceNominalCurrent1";
			// 
			// txtProtectiveDeviceBreakingCapacity1
			// 
			this.txtProtectiveDeviceBreakingCapacity1.CanGrow = false;
			this.txtProtectiveDeviceBreakingCapacity1.DataField = "ProtectiveDeviceBreakingCapacity";
			resources.ApplyResources(this.txtProtectiveDeviceBreakingCapacity1, "txtProtectiveDeviceBreakingCapacity1");
			this.txtProtectiveDeviceBreakingCapacity1.MultiLine = false;
			this.txtProtectiveDeviceBreakingCapacity1.Name = "txtProtectiveDeviceBreakingCapacity1";
			// 
			// txtUpperThermalTestCurrent1
			// 
			this.txtUpperThermalTestCurrent1.CanGrow = false;
			this.txtUpperThermalTestCurrent1.DataField = "UpperThermalTestCurrent";
			resources.ApplyResources(this.txtUpperThermalTestCurrent1, "txtUpperThermalTestCurrent1");
			this.txtUpperThermalTestCurrent1.MultiLine = false;
			this.txtUpperThermalTestCurrent1.Name = "txtUpperThermalTestCurrent1";
			// 
			// txtUpperInstantaneousCurrent1
			// 
			this.txtUpperInstantaneousCurrent1.CanGrow = false;
			this.txtUpperInstantaneousCurrent1.DataField = "UpperInstantaneousCurrent";
			resources.ApplyResources(this.txtUpperInstantaneousCurrent1, "txtUpperInstantaneousCurrent1");
			this.txtUpperInstantaneousCurrent1.MultiLine = false;
			this.txtUpperInstantaneousCurrent1.Name = "txtUpperInstantaneousCurrent1";
			// 
			// txtCableLength0
			// 
			this.txtCableLength0.CanGrow = false;
			resources.ApplyResources(this.txtCableLength0, "txtCableLength0");
			this.txtCableLength0.MultiLine = false;
			this.txtCableLength0.Name = "txtCableLength0";
			// 
			// txtCableLength1
			// 
			this.txtCableLength1.CanGrow = false;
			resources.ApplyResources(this.txtCableLength1, "txtCableLength1");
			this.txtCableLength1.MultiLine = false;
			this.txtCableLength1.Name = "txtCableLength1";
			// 
			// txtCableLength2
			// 
			this.txtCableLength2.CanGrow = false;
			resources.ApplyResources(this.txtCableLength2, "txtCableLength2");
			this.txtCableLength2.MultiLine = false;
			this.txtCableLength2.Name = "txtCableLength2";
			// 
			// txtCableLength3
			// 
			this.txtCableLength3.CanGrow = false;
			resources.ApplyResources(this.txtCableLength3, "txtCableLength3");
			this.txtCableLength3.MultiLine = false;
			this.txtCableLength3.Name = "txtCableLength3";
			// 
			// txtProtectiveDeviceNeedsChecking1
			// 
			resources.ApplyResources(this.txtProtectiveDeviceNeedsChecking1, "txtProtectiveDeviceNeedsChecking1");
			this.txtProtectiveDeviceNeedsChecking1.Name = "txtProtectiveDeviceNeedsChecking1";
			// 
			// txtMrkJf
			// 
			resources.ApplyResources(this.txtMrkJf, "txtMrkJf");
			this.txtMrkJf.Name = "txtMrkJf";
			// 
			// txtProtectiveDeviceRatedlReleaseCurrentRCD1
			// 
			this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.CanGrow = false;
			this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.DataField = "ProtectiveDeviceRatedReleaseCurrentRCD";
			resources.ApplyResources(this.txtProtectiveDeviceRatedlReleaseCurrentRCD1, "txtProtectiveDeviceRatedlReleaseCurrentRCD1");
			this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.MultiLine = false;
			this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.Name = "txtProtectiveDeviceRatedlReleaseCurrentRCD1";
			// 
			// txtColMrkJf
			// 
			this.txtColMrkJf.CanGrow = false;
			resources.ApplyResources(this.txtColMrkJf, "txtColMrkJf");
			this.txtColMrkJf.Name = "txtColMrkJf";
			// 
			// shape1
			// 
			resources.ApplyResources(this.shape1, "shape1");
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(5F, null, null, null, null);
			this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			// 
			// textCol2LongTime
			// 
			this.textCol2LongTime.CanGrow = false;
			resources.ApplyResources(this.textCol2LongTime, "textCol2LongTime");
			this.textCol2LongTime.Name = "textCol2LongTime";
			// 
			// pic_LongTime
			// 
			resources.ApplyResources(this.pic_LongTime, "pic_LongTime");
			this.pic_LongTime.ImageData = null;
			this.pic_LongTime.Name = "pic_LongTime";
			this.pic_LongTime.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textCol1LongTime
			// 
			this.textCol1LongTime.CanGrow = false;
			resources.ApplyResources(this.textCol1LongTime, "textCol1LongTime");
			this.textCol1LongTime.Name = "textCol1LongTime";
			// 
			// txtLongTimeCurrentSettingDesignation1
			// 
			this.txtLongTimeCurrentSettingDesignation1.CanGrow = false;
			this.txtLongTimeCurrentSettingDesignation1.DataField = "LongTimeCurrentSettingDesignation";
			resources.ApplyResources(this.txtLongTimeCurrentSettingDesignation1, "txtLongTimeCurrentSettingDesignation1");
			this.txtLongTimeCurrentSettingDesignation1.MultiLine = false;
			this.txtLongTimeCurrentSettingDesignation1.Name = "txtLongTimeCurrentSettingDesignation1";
			// 
			// txtMinLongTime1
			// 
			resources.ApplyResources(this.txtMinLongTime1, "txtMinLongTime1");
			this.txtMinLongTime1.Name = "txtMinLongTime1";
			// 
			// txtMaxLongTime1
			// 
			resources.ApplyResources(this.txtMaxLongTime1, "txtMaxLongTime1");
			this.txtMaxLongTime1.Name = "txtMaxLongTime1";
			// 
			// txtSetLongTime1
			// 
			resources.ApplyResources(this.txtSetLongTime1, "txtSetLongTime1");
			this.txtSetLongTime1.Name = "txtSetLongTime1";
			// 
			// txtLongTimeTimeSettingDesignation1
			// 
			this.txtLongTimeTimeSettingDesignation1.CanGrow = false;
			this.txtLongTimeTimeSettingDesignation1.DataField = "LongTimeTimeSettingDesignation";
			resources.ApplyResources(this.txtLongTimeTimeSettingDesignation1, "txtLongTimeTimeSettingDesignation1");
			this.txtLongTimeTimeSettingDesignation1.MultiLine = false;
			this.txtLongTimeTimeSettingDesignation1.Name = "txtLongTimeTimeSettingDesignation1";
			// 
			// txtMinLongTime2
			// 
			resources.ApplyResources(this.txtMinLongTime2, "txtMinLongTime2");
			this.txtMinLongTime2.Name = "txtMinLongTime2";
			// 
			// txtMaxLongTime2
			// 
			resources.ApplyResources(this.txtMaxLongTime2, "txtMaxLongTime2");
			this.txtMaxLongTime2.Name = "txtMaxLongTime2";
			// 
			// txtSetLongTime2
			// 
			resources.ApplyResources(this.txtSetLongTime2, "txtSetLongTime2");
			this.txtSetLongTime2.Name = "txtSetLongTime2";
			// 
			// labelLongTimeMin
			// 
			resources.ApplyResources(this.labelLongTimeMin, "labelLongTimeMin");
			this.labelLongTimeMin.Name = "labelLongTimeMin";
			// 
			// labelLongTimeMax
			// 
			resources.ApplyResources(this.labelLongTimeMax, "labelLongTimeMax");
			this.labelLongTimeMax.Name = "labelLongTimeMax";
			// 
			// labelLongTimeSet
			// 
			resources.ApplyResources(this.labelLongTimeSet, "labelLongTimeSet");
			this.labelLongTimeSet.Name = "labelLongTimeSet";
			// 
			// textColShortTime2
			// 
			this.textColShortTime2.CanGrow = false;
			resources.ApplyResources(this.textColShortTime2, "textColShortTime2");
			this.textColShortTime2.Name = "textColShortTime2";
			// 
			// picShortTime
			// 
			resources.ApplyResources(this.picShortTime, "picShortTime");
			this.picShortTime.ImageData = null;
			this.picShortTime.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.picShortTime.Name = "picShortTime";
			this.picShortTime.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textColShortTime1
			// 
			this.textColShortTime1.CanGrow = false;
			resources.ApplyResources(this.textColShortTime1, "textColShortTime1");
			this.textColShortTime1.Name = "textColShortTime1";
			// 
			// txtMinShortTime1
			// 
			resources.ApplyResources(this.txtMinShortTime1, "txtMinShortTime1");
			this.txtMinShortTime1.Name = "txtMinShortTime1";
			// 
			// txtMaxShortTime1
			// 
			resources.ApplyResources(this.txtMaxShortTime1, "txtMaxShortTime1");
			this.txtMaxShortTime1.Name = "txtMaxShortTime1";
			// 
			// txtSetShortTime1
			// 
			resources.ApplyResources(this.txtSetShortTime1, "txtSetShortTime1");
			this.txtSetShortTime1.Name = "txtSetShortTime1";
			// 
			// txtMinShortTime2
			// 
			resources.ApplyResources(this.txtMinShortTime2, "txtMinShortTime2");
			this.txtMinShortTime2.Name = "txtMinShortTime2";
			// 
			// txtMaxShortTime2
			// 
			resources.ApplyResources(this.txtMaxShortTime2, "txtMaxShortTime2");
			this.txtMaxShortTime2.Name = "txtMaxShortTime2";
			// 
			// txtSetShortTime2
			// 
			resources.ApplyResources(this.txtSetShortTime2, "txtSetShortTime2");
			this.txtSetShortTime2.Name = "txtSetShortTime2";
			// 
			// txtShortTimeCurrentSettingDesignation1
			// 
			this.txtShortTimeCurrentSettingDesignation1.CanGrow = false;
			this.txtShortTimeCurrentSettingDesignation1.DataField = "ShortTimeCurrentSettingDesignation";
			resources.ApplyResources(this.txtShortTimeCurrentSettingDesignation1, "txtShortTimeCurrentSettingDesignation1");
			this.txtShortTimeCurrentSettingDesignation1.MultiLine = false;
			this.txtShortTimeCurrentSettingDesignation1.Name = "txtShortTimeCurrentSettingDesignation1";
			// 
			// txtShortTimeTimeSettingDesignation1
			// 
			this.txtShortTimeTimeSettingDesignation1.CanGrow = false;
			this.txtShortTimeTimeSettingDesignation1.DataField = "ShortTimeTimeSettingDesignation";
			resources.ApplyResources(this.txtShortTimeTimeSettingDesignation1, "txtShortTimeTimeSettingDesignation1");
			this.txtShortTimeTimeSettingDesignation1.MultiLine = false;
			this.txtShortTimeTimeSettingDesignation1.Name = "txtShortTimeTimeSettingDesignation1";
			// 
			// labelHeadShortTime1
			// 
			resources.ApplyResources(this.labelHeadShortTime1, "labelHeadShortTime1");
			this.labelHeadShortTime1.Name = "labelHeadShortTime1";
			// 
			// labelHeadShortTime2
			// 
			resources.ApplyResources(this.labelHeadShortTime2, "labelHeadShortTime2");
			this.labelHeadShortTime2.Name = "labelHeadShortTime2";
			// 
			// labelHeadShortTime3
			// 
			resources.ApplyResources(this.labelHeadShortTime3, "labelHeadShortTime3");
			this.labelHeadShortTime3.Name = "labelHeadShortTime3";
			// 
			// picInstCurr
			// 
			resources.ApplyResources(this.picInstCurr, "picInstCurr");
			this.picInstCurr.ImageData = null;
			this.picInstCurr.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.picInstCurr.Name = "picInstCurr";
			this.picInstCurr.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textColInstCurr1
			// 
			this.textColInstCurr1.CanGrow = false;
			resources.ApplyResources(this.textColInstCurr1, "textColInstCurr1");
			this.textColInstCurr1.Name = "textColInstCurr1";
			// 
			// txtMinInstCurr1
			// 
			resources.ApplyResources(this.txtMinInstCurr1, "txtMinInstCurr1");
			this.txtMinInstCurr1.Name = "txtMinInstCurr1";
			// 
			// txtMaxInstCurr1
			// 
			resources.ApplyResources(this.txtMaxInstCurr1, "txtMaxInstCurr1");
			this.txtMaxInstCurr1.Name = "txtMaxInstCurr1";
			// 
			// txtSetInstCurr1
			// 
			resources.ApplyResources(this.txtSetInstCurr1, "txtSetInstCurr1");
			this.txtSetInstCurr1.Name = "txtSetInstCurr1";
			// 
			// txtInstantaneousCurrentSettingDesignation1
			// 
			this.txtInstantaneousCurrentSettingDesignation1.CanGrow = false;
			this.txtInstantaneousCurrentSettingDesignation1.DataField = "InstantaneousCurrentSettingDesignation";
			resources.ApplyResources(this.txtInstantaneousCurrentSettingDesignation1, "txtInstantaneousCurrentSettingDesignation1");
			this.txtInstantaneousCurrentSettingDesignation1.MultiLine = false;
			this.txtInstantaneousCurrentSettingDesignation1.Name = "txtInstantaneousCurrentSettingDesignation1";
			// 
			// labelHeadInstCurr1
			// 
			resources.ApplyResources(this.labelHeadInstCurr1, "labelHeadInstCurr1");
			this.labelHeadInstCurr1.Name = "labelHeadInstCurr1";
			// 
			// labelHeadInstCurr2
			// 
			resources.ApplyResources(this.labelHeadInstCurr2, "labelHeadInstCurr2");
			this.labelHeadInstCurr2.Name = "labelHeadInstCurr2";
			// 
			// labelHeadInstCurr3
			// 
			resources.ApplyResources(this.labelHeadInstCurr3, "labelHeadInstCurr3");
			this.labelHeadInstCurr3.Name = "labelHeadInstCurr3";
			// 
			// textColGfault2
			// 
			this.textColGfault2.CanGrow = false;
			resources.ApplyResources(this.textColGfault2, "textColGfault2");
			this.textColGfault2.Name = "textColGfault2";
			// 
			// picGfault
			// 
			resources.ApplyResources(this.picGfault, "picGfault");
			this.picGfault.ImageData = null;
			this.picGfault.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.picGfault.Name = "picGfault";
			this.picGfault.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textColGfault1
			// 
			this.textColGfault1.CanGrow = false;
			resources.ApplyResources(this.textColGfault1, "textColGfault1");
			this.textColGfault1.Name = "textColGfault1";
			// 
			// txtMinGfault1
			// 
			resources.ApplyResources(this.txtMinGfault1, "txtMinGfault1");
			this.txtMinGfault1.Name = "txtMinGfault1";
			// 
			// txtMaxGfault1
			// 
			resources.ApplyResources(this.txtMaxGfault1, "txtMaxGfault1");
			this.txtMaxGfault1.Name = "txtMaxGfault1";
			// 
			// txtSetGfault1
			// 
			resources.ApplyResources(this.txtSetGfault1, "txtSetGfault1");
			this.txtSetGfault1.Name = "txtSetGfault1";
			// 
			// txtMinGfault2
			// 
			resources.ApplyResources(this.txtMinGfault2, "txtMinGfault2");
			this.txtMinGfault2.Name = "txtMinGfault2";
			// 
			// txtMaxGfault2
			// 
			resources.ApplyResources(this.txtMaxGfault2, "txtMaxGfault2");
			this.txtMaxGfault2.Name = "txtMaxGfault2";
			// 
			// txtSetGfault2
			// 
			resources.ApplyResources(this.txtSetGfault2, "txtSetGfault2");
			this.txtSetGfault2.Name = "txtSetGfault2";
			// 
			// txtGroundFaultCurrentSettingDesignation1
			// 
			this.txtGroundFaultCurrentSettingDesignation1.CanGrow = false;
			this.txtGroundFaultCurrentSettingDesignation1.DataField = "GroundFaultCurrentSettingDesignation";
			resources.ApplyResources(this.txtGroundFaultCurrentSettingDesignation1, "txtGroundFaultCurrentSettingDesignation1");
			this.txtGroundFaultCurrentSettingDesignation1.MultiLine = false;
			this.txtGroundFaultCurrentSettingDesignation1.Name = "txtGroundFaultCurrentSettingDesignation1";
			// 
			// txtGroundFaultTimeSettingDesignation1
			// 
			this.txtGroundFaultTimeSettingDesignation1.CanGrow = false;
			this.txtGroundFaultTimeSettingDesignation1.DataField = "GroundFaultTimeSettingDesignation";
			resources.ApplyResources(this.txtGroundFaultTimeSettingDesignation1, "txtGroundFaultTimeSettingDesignation1");
			this.txtGroundFaultTimeSettingDesignation1.MultiLine = false;
			this.txtGroundFaultTimeSettingDesignation1.Name = "txtGroundFaultTimeSettingDesignation1";
			// 
			// labelHeadGfault1
			// 
			resources.ApplyResources(this.labelHeadGfault1, "labelHeadGfault1");
			this.labelHeadGfault1.Name = "labelHeadGfault1";
			// 
			// labelHeadGfault2
			// 
			resources.ApplyResources(this.labelHeadGfault2, "labelHeadGfault2");
			this.labelHeadGfault2.Name = "labelHeadGfault2";
			// 
			// labelHeadGfault3
			// 
			resources.ApplyResources(this.labelHeadGfault3, "labelHeadGfault3");
			this.labelHeadGfault3.Name = "labelHeadGfault3";
			// 
			// textColLongTimeTh2
			// 
			this.textColLongTimeTh2.CanGrow = false;
			resources.ApplyResources(this.textColLongTimeTh2, "textColLongTimeTh2");
			this.textColLongTimeTh2.Name = "textColLongTimeTh2";
			// 
			// picLongTimeTh
			// 
			resources.ApplyResources(this.picLongTimeTh, "picLongTimeTh");
			this.picLongTimeTh.ImageData = null;
			this.picLongTimeTh.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.picLongTimeTh.Name = "picLongTimeTh";
			this.picLongTimeTh.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textColLongTimeTh1
			// 
			this.textColLongTimeTh1.CanGrow = false;
			resources.ApplyResources(this.textColLongTimeTh1, "textColLongTimeTh1");
			this.textColLongTimeTh1.Name = "textColLongTimeTh1";
			// 
			// LongTimeThCurrentSettingDesignation
			// 
			this.LongTimeThCurrentSettingDesignation.CanGrow = false;
			this.LongTimeThCurrentSettingDesignation.DataField = "LongTimeThCurrentSettingDesignation";
			resources.ApplyResources(this.LongTimeThCurrentSettingDesignation, "LongTimeThCurrentSettingDesignation");
			this.LongTimeThCurrentSettingDesignation.MultiLine = false;
			this.LongTimeThCurrentSettingDesignation.Name = "LongTimeThCurrentSettingDesignation";
			// 
			// txtMinLongTimeTh1
			// 
			resources.ApplyResources(this.txtMinLongTimeTh1, "txtMinLongTimeTh1");
			this.txtMinLongTimeTh1.Name = "txtMinLongTimeTh1";
			// 
			// txtMaxLongTimeTh1
			// 
			resources.ApplyResources(this.txtMaxLongTimeTh1, "txtMaxLongTimeTh1");
			this.txtMaxLongTimeTh1.Name = "txtMaxLongTimeTh1";
			// 
			// txtSetLongTimeTh1
			// 
			resources.ApplyResources(this.txtSetLongTimeTh1, "txtSetLongTimeTh1");
			this.txtSetLongTimeTh1.Name = "txtSetLongTimeTh1";
			// 
			// LongTimeThTimeSettingDesignation
			// 
			this.LongTimeThTimeSettingDesignation.CanGrow = false;
			this.LongTimeThTimeSettingDesignation.DataField = "LongTimeThTimeSettingDesignation";
			resources.ApplyResources(this.LongTimeThTimeSettingDesignation, "LongTimeThTimeSettingDesignation");
			this.LongTimeThTimeSettingDesignation.MultiLine = false;
			this.LongTimeThTimeSettingDesignation.Name = "LongTimeThTimeSettingDesignation";
			// 
			// txtMinLongTimeTh2
			// 
			resources.ApplyResources(this.txtMinLongTimeTh2, "txtMinLongTimeTh2");
			this.txtMinLongTimeTh2.Name = "txtMinLongTimeTh2";
			// 
			// txtMaxLongTimeTh2
			// 
			resources.ApplyResources(this.txtMaxLongTimeTh2, "txtMaxLongTimeTh2");
			this.txtMaxLongTimeTh2.Name = "txtMaxLongTimeTh2";
			// 
			// txtSetLongTimeTh2
			// 
			resources.ApplyResources(this.txtSetLongTimeTh2, "txtSetLongTimeTh2");
			this.txtSetLongTimeTh2.Name = "txtSetLongTimeTh2";
			// 
			// labelHeadLongTimeTh1
			// 
			resources.ApplyResources(this.labelHeadLongTimeTh1, "labelHeadLongTimeTh1");
			this.labelHeadLongTimeTh1.Name = "labelHeadLongTimeTh1";
			// 
			// labelHeadLongTimeTh2
			// 
			resources.ApplyResources(this.labelHeadLongTimeTh2, "labelHeadLongTimeTh2");
			this.labelHeadLongTimeTh2.Name = "labelHeadLongTimeTh2";
			// 
			// labelHeadLongTimeTh3
			// 
			resources.ApplyResources(this.labelHeadLongTimeTh3, "labelHeadLongTimeTh3");
			this.labelHeadLongTimeTh3.Name = "labelHeadLongTimeTh3";
			// 
			// picInstCurrEm
			// 
			resources.ApplyResources(this.picInstCurrEm, "picInstCurrEm");
			this.picInstCurrEm.ImageData = null;
			this.picInstCurrEm.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.picInstCurrEm.Name = "picInstCurrEm";
			this.picInstCurrEm.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textColInstCurrEm1
			// 
			this.textColInstCurrEm1.CanGrow = false;
			resources.ApplyResources(this.textColInstCurrEm1, "textColInstCurrEm1");
			this.textColInstCurrEm1.Name = "textColInstCurrEm1";
			// 
			// txtMinInstCurrEm1
			// 
			resources.ApplyResources(this.txtMinInstCurrEm1, "txtMinInstCurrEm1");
			this.txtMinInstCurrEm1.Name = "txtMinInstCurrEm1";
			// 
			// txtMaxInstCurrEm1
			// 
			resources.ApplyResources(this.txtMaxInstCurrEm1, "txtMaxInstCurrEm1");
			this.txtMaxInstCurrEm1.Name = "txtMaxInstCurrEm1";
			// 
			// txtSetInstCurrEm1
			// 
			resources.ApplyResources(this.txtSetInstCurrEm1, "txtSetInstCurrEm1");
			this.txtSetInstCurrEm1.Name = "txtSetInstCurrEm1";
			// 
			// txtInstantaneousEmCurrentSettingDesignation1
			// 
			this.txtInstantaneousEmCurrentSettingDesignation1.CanGrow = false;
			this.txtInstantaneousEmCurrentSettingDesignation1.DataField = "InstantaneousCurrentEmSettingDesignation";
			resources.ApplyResources(this.txtInstantaneousEmCurrentSettingDesignation1, "txtInstantaneousEmCurrentSettingDesignation1");
			this.txtInstantaneousEmCurrentSettingDesignation1.MultiLine = false;
			this.txtInstantaneousEmCurrentSettingDesignation1.Name = "txtInstantaneousEmCurrentSettingDesignation1";
			// 
			// labelHeadInstCurrEm1
			// 
			resources.ApplyResources(this.labelHeadInstCurrEm1, "labelHeadInstCurrEm1");
			this.labelHeadInstCurrEm1.Name = "labelHeadInstCurrEm1";
			// 
			// labelHeadInstCurrEm2
			// 
			resources.ApplyResources(this.labelHeadInstCurrEm2, "labelHeadInstCurrEm2");
			this.labelHeadInstCurrEm2.Name = "labelHeadInstCurrEm2";
			// 
			// labelHeadInstCurrEm3
			// 
			resources.ApplyResources(this.labelHeadInstCurrEm3, "labelHeadInstCurrEm3");
			this.labelHeadInstCurrEm3.Name = "labelHeadInstCurrEm3";
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.shape1,
				this.txtNameType,
				this.textBox1,
				this.txtCol1,
				this.txtCol2,
				this.txtCol3,
				this.txtCorrFakt,
				this.txtCol7,
				this.textBox2,
				this.textBox3,
				this.textBox4,
				this.textBox5,
				this.textBox6,
				this.txtProtectiveDeviceReferenceDesignation1,
				this.textBox11,
				this.txtProtectiveDeviceArticleNumber1,
				this.txtProtectiveDeviceEanNumber1,
				this.textBox12,
				this.textBox13,
				this.textBox14,
				this.textBox15,
				this.textBox16,
				this.textBox17,
				this.textBox18,
				this.txtCable0,
				this.txtCable1,
				this.txtCable2,
				this.txtCable3,
				this.txtProtectiveDeviceManufacturer1,
				this.txtBreakerUnitTypeDesignation1,
				this.txtTrippingUnitTypeDesignation1,
				this.txtProtectiveDeviceNominalCurrent1,
				this.txtProtectiveDeviceBreakingCapacity1,
				this.txtUpperThermalTestCurrent1,
				this.txtUpperInstantaneousCurrent1,
				this.txtCableLength0,
				this.txtCableLength1,
				this.txtCableLength2,
				this.txtCableLength3,
				this.txtProtectiveDeviceNeedsChecking1,
				this.txtMrkJf,
				this.txtProtectiveDeviceRatedlReleaseCurrentRCD1,
				this.txtColMrkJf,
				this.textCol2LongTime,
				this.pic_LongTime,
				this.textCol1LongTime,
				this.txtLongTimeCurrentSettingDesignation1,
				this.txtMinLongTime1,
				this.txtMaxLongTime1,
				this.txtSetLongTime1,
				this.txtLongTimeTimeSettingDesignation1,
				this.txtMinLongTime2,
				this.txtMaxLongTime2,
				this.txtSetLongTime2,
				this.labelLongTimeMin,
				this.labelLongTimeMax,
				this.labelLongTimeSet,
				this.textColShortTime2,
				this.picShortTime,
				this.textColShortTime1,
				this.txtMinShortTime1,
				this.txtMaxShortTime1,
				this.txtSetShortTime1,
				this.txtMinShortTime2,
				this.txtMaxShortTime2,
				this.txtSetShortTime2,
				this.txtShortTimeCurrentSettingDesignation1,
				this.txtShortTimeTimeSettingDesignation1,
				this.labelHeadShortTime1,
				this.labelHeadShortTime2,
				this.labelHeadShortTime3,
				this.picInstCurr,
				this.textColInstCurr1,
				this.txtMinInstCurr1,
				this.txtMaxInstCurr1,
				this.txtSetInstCurr1,
				this.txtInstantaneousCurrentSettingDesignation1,
				this.labelHeadInstCurr1,
				this.labelHeadInstCurr2,
				this.labelHeadInstCurr3,
				this.textColGfault2,
				this.picGfault,
				this.textColGfault1,
				this.txtMinGfault1,
				this.txtMaxGfault1,
				this.txtSetGfault1,
				this.txtMinGfault2,
				this.txtMaxGfault2,
				this.txtSetGfault2,
				this.txtGroundFaultCurrentSettingDesignation1,
				this.txtGroundFaultTimeSettingDesignation1,
				this.labelHeadGfault1,
				this.labelHeadGfault2,
				this.labelHeadGfault3,
				this.textColLongTimeTh2,
				this.picLongTimeTh,
				this.textColLongTimeTh1,
				this.LongTimeThCurrentSettingDesignation,
				this.txtMinLongTimeTh1,
				this.txtMaxLongTimeTh1,
				this.txtSetLongTimeTh1,
				this.LongTimeThTimeSettingDesignation,
				this.txtMinLongTimeTh2,
				this.txtMaxLongTimeTh2,
				this.txtSetLongTimeTh2,
				this.labelHeadLongTimeTh1,
				this.labelHeadLongTimeTh2,
				this.labelHeadLongTimeTh3,
				this.picInstCurrEm,
				this.textColInstCurrEm1,
				this.txtMinInstCurrEm1,
				this.txtMaxInstCurrEm1,
				this.txtSetInstCurrEm1,
				this.txtInstantaneousEmCurrentSettingDesignation1,
				this.labelHeadInstCurrEm1,
				this.labelHeadInstCurrEm2,
				this.labelHeadInstCurrEm3});
			this.detail.Height = 6.046457F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.DataField = "CircuitSubPartNumber";
			this.groupHeader1.Height = 0F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.07291666F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// Rpt06_ProtDev1
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "\\\\share.example\\Home\\Documents\\Dorvemex_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\DORVEMEX_DocumentXML_Type06.xml";
			xmlDataSource1.RecordsetPattern = "//CircuitProtectiveDevice";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.027559F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.ShowParameterUI = false;
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtNameType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCorrFakt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceArticleNumber1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceEanNumber1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitTypeDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitTypeDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacity1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUpperThermalTestCurrent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUpperInstantaneousCurrent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCableLength3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNeedsChecking1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMrkJf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceRatedlReleaseCurrentRCD1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtColMrkJf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCol2LongTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_LongTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCol1LongTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongTimeCurrentSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongTimeTimeSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelLongTimeMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelLongTimeMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelLongTimeSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColShortTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picShortTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColShortTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinShortTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxShortTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetShortTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinShortTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxShortTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetShortTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortTimeCurrentSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortTimeTimeSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadShortTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadShortTime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadShortTime3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picInstCurr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColInstCurr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinInstCurr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxInstCurr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetInstCurr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstantaneousCurrentSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurr2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurr3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColGfault2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGfault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColGfault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinGfault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxGfault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetGfault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinGfault2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxGfault2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetGfault2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroundFaultCurrentSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroundFaultTimeSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadGfault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadGfault2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadGfault3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColLongTimeTh2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLongTimeTh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColLongTimeTh1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LongTimeThCurrentSettingDesignation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTimeTh1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTimeTh1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTimeTh1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LongTimeThTimeSettingDesignation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinLongTimeTh2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxLongTimeTh2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetLongTimeTh2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadLongTimeTh1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadLongTimeTh2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadLongTimeTh3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picInstCurrEm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColInstCurrEm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinInstCurrEm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxInstCurrEm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSetInstCurrEm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstantaneousEmCurrentSettingDesignation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurrEm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurrEm2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelHeadInstCurrEm3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// Runs before each record's detail section is rendered, and in three stages. First it
		/// fills the device header lines, turning "." and "-1" (and sometimes empty) into blank
		/// text. Then it stacks up to four cable lines and derives a vertical cursor from them.
		/// Finally it walks six optional panels in fixed order: electronic long time, short time,
		/// electronic instantaneous, ground fault, "0"-device long time and "0"-device
		/// instantaneous. Each shown panel is placed at the cursor and moves the cursor below its
		/// picture. Hidden panels leave the cursor alone.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			// The cast relies on DataSource still being the XMLDataSource set in
			// InitializeComponent; any other source type throws InvalidCastException here.
			// Field(name, false) reads the named value of the current record and is called afresh
			// for each comparison.
			GrapeCity.ActiveReports.Data.XMLDataSource dataSource = (GrapeCity.ActiveReports.Data.XMLDataSource) this.DataSource;
			// Suffix printed after the breaking capacity in kA. It stays empty when the message
			// field is ".".
			string prtDevBrkCap = "";
			// Text for the device name code, reused later for cable 0's name code. The three
			// numbered variables hold cables 1 to 3, and an empty value suppresses that cable
			// line.
			string curNameCode = "";
			string curNameCode1 = "";
			string curNameCode2 = "";
			string curNameCode3 = "";
			// Resource message per cable, chosen by its MessageCodeMaxLength field. An empty
			// message also suppresses the cable line.
			string cableMessage0 = "";
			string cableMessage1 = "";
			string cableMessage2 = "";
			string cableMessage3 = "";
			// The running vertical cursor shared by the whole method. Its X is the cable text
			// column and its Y only moves down. actPointShortTime mirrors its Y but takes the X of
			// the length column, so each length lines up with its cable.
			System.Drawing.PointF actPointLongTime = new System.Drawing.PointF();
			System.Drawing.PointF actPointShortTime = new System.Drawing.PointF();
			// Fixed column positions converted from cm to inches, with Y set per panel. picSize
			// (4.188 cm ≈ 1.649 in) is the min column, col3Size (7.623 cm ≈ 3.001 in) the max
			// column and headerLine3Size (11.063 cm ≈ 4.356 in) the set column.
			System.Drawing.PointF picSize = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 4.188), 0);
			System.Drawing.PointF col3Size = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 7.623), 0);
			System.Drawing.PointF headerLine3Size = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 11.063), 0);
			// Left column: topSize is the current row and timeTop the time row, both at 1.803 cm ≈
			// 0.710 in. col2Top and timeCol2 are the same two rows at 4.003 cm ≈ 1.576 in. The
			// initial Y values are overwritten before any panel uses them.
			System.Drawing.PointF topSize = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 1.803), 0);
			System.Drawing.PointF timeTop = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 1.803), 0);
			System.Drawing.PointF col2Top = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 4.003), topSize.Y);
			System.Drawing.PointF timeCol2 = new System.Drawing.PointF((float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 4.003), timeTop.Y);


			// CommonItems.GetNameCodeTxt turns the record's NameCode into display text, and a
			// resource string is appended after a comma. ToString on the field value is called
			// with no null check.
			curNameCode = CommonItems.GetNameCodeTxt(dataSource.Field("NameCode", false).ToString());
			txtNameType.Text = string.Format("{0}, {1}", curNameCode, SolreRen.Properties.Resources.IDS_MERKINGTXT);


			// A breaker unit designation of ".", empty or "-1" counts as absent and prints
			// nothing. This field is the only header value that also treats the empty string as
			// absent.
			if (dataSource.Field("BreakerUnitTypeDesignation", false).ToString() == "." || dataSource.Field("BreakerUnitTypeDesignation", false).ToString() == "" ||
				dataSource.Field("BreakerUnitTypeDesignation", false).ToString() == "-1")
			{
				txtBreakerUnitTypeDesignation1.Text = "";
			}
			else
			{
				// ProtectiveDeviceKind is parsed as an integer outside any try block, so a
				// non-numeric kind propagates out of the Format handler. Kinds above 1 get the
				// extended line, and kinds 1 or lower get the plain designation.
				if (Convert.ToInt32(dataSource.Field("ProtectiveDeviceKind", false).ToString()) > 1)
				{
					// Example: designation "T1", BreakerUnitUltimateRatedCurrent "36" and
					// BreakerUnitPerformanceClass "B" give "T1    Iru: 36 A  /  B". The values are
					// inserted as raw text, with no number formatting.
					txtBreakerUnitTypeDesignation1.Text = string.Format("{0}    Iru: {1} A  /  {2}", dataSource.Field("BreakerUnitTypeDesignation", false).ToString(),
						dataSource.Field("BreakerUnitUltimateRatedCurrent", false).ToString(), dataSource.Field("BreakerUnitPerformanceClass", false).ToString());
				}
				else
				{
					txtBreakerUnitTypeDesignation1.Text = string.Format("{0}", dataSource.Field("BreakerUnitTypeDesignation", false).ToString());
				}
			}
			// With no RCD value, the bound text box is cleared and both marker boxes are hidden.
			// Otherwise the binding supplies the text and the markers are shown again, because the
			// same instances may have been hidden for the previous record.
			if (dataSource.Field("ProtectiveDeviceRatedReleaseCurrentRCD", false).ToString() == "." || dataSource.Field("ProtectiveDeviceRatedReleaseCurrentRCD", false).ToString() == "" ||
				dataSource.Field("ProtectiveDeviceRatedReleaseCurrentRCD", false).ToString() == "-1")
			{
				txtProtectiveDeviceRatedlReleaseCurrentRCD1.Text = "";
				txtMrkJf.Visible = false;
				txtColMrkJf.Visible = false;
			}
			else
			{
				txtMrkJf.Visible = true;
				txtColMrkJf.Visible = true;
			}
			// Only the exact value "1" prints the warning resource text. Every other value,
			// including empty, clears the box.
			if (dataSource.Field("ProtectiveDeviceNeedsChecking", false).ToString() == "1")
			{
				txtProtectiveDeviceNeedsChecking1.Text = SolreRen.Properties.Resources.IDS_VERNCHECKERR_TXT;
			}
			else
			{
				txtProtectiveDeviceNeedsChecking1.Text = "";
			}
			// The next five checks blank bound controls only for "." or "-1". An empty field needs
			// no handling because the binding already shows nothing, and any other value stays as
			// bound.
			if (dataSource.Field("ProtectiveDeviceReferenceDesignation", false).ToString() == "." || dataSource.Field("ProtectiveDeviceReferenceDesignation", false).ToString() == "-1")
			{
				txtProtectiveDeviceReferenceDesignation1.Text = "";
			}
			if (dataSource.Field("ProtectiveDeviceManufacturer", false).ToString() == "." || dataSource.Field("ProtectiveDeviceManufacturer", false).ToString() == "-1")
			{
				txtProtectiveDeviceManufacturer1.Text = "";
			}
			if (dataSource.Field("TrippingUnitTypeDesignation", false).ToString() == "." || dataSource.Field("TrippingUnitTypeDesignation", false).ToString() == "-1")
			{
				txtTrippingUnitTypeDesignation1.Text = "";
			}
			if (dataSource.Field("ProtectiveDeviceArticleNumber", false).ToString() == "." || dataSource.Field("ProtectiveDeviceArticleNumber", false).ToString() == "-1")
			{
				txtProtectiveDeviceArticleNumber1.Text = "";
			}
			if (dataSource.Field("ProtectiveDeviceEanNumber", false).ToString() == "." || dataSource.Field("ProtectiveDeviceEanNumber", false).ToString() == "-1")
			{
				txtProtectiveDeviceEanNumber1.Text = "";
			}
			// "." means no message. Any other value, including empty, is appended after the kA
			// figure.
			if (dataSource.Field("ProtectiveDeviceBreakingCapacityMessage", false).ToString() == ".")
			{
				prtDevBrkCap = "";
			}
			else
			{
				prtDevBrkCap = dataSource.Field("ProtectiveDeviceBreakingCapacityMessage", false).ToString();
			}
			// One try covers all four numeric header fields. The first unparsable value shows a
			// message box, the remaining fields of this block are skipped, and processing
			// continues with the cables.
			try
			{
				if (dataSource.Field("ProtectiveDeviceNominalCurrent", false).ToString() == "." || dataSource.Field("ProtectiveDeviceNominalCurrent", false).ToString() == "-1")
				{
					txtProtectiveDeviceNominalCurrent1.Text = "";
				}
				else
				{
					// Parsing uses the invariant culture, so the XML must use a dot for decimals.
					// string.Format then prints with the current culture. Example: "16" gives
					// "16.00 A", and "6.3" gives "6.30 A" (or "6,30 A" under a comma culture).
					txtProtectiveDeviceNominalCurrent1.Text = string.Format("{0:#0.00} A", (Convert.ToDouble(dataSource.Field("ProtectiveDeviceNominalCurrent", false), System.Globalization.CultureInfo.InvariantCulture)));
				}
				if (dataSource.Field("ProtectiveDeviceBreakingCapacity", false).ToString() == "." || dataSource.Field("ProtectiveDeviceBreakingCapacity", false).ToString() == "-1")
				{
					txtProtectiveDeviceBreakingCapacity1.Text = "";
				}
				else
				{
					// Example: "25" with message text M gives "25.00 kA M". With no message the
					// line ends in "kA " with a trailing space.
					txtProtectiveDeviceBreakingCapacity1.Text = string.Format("{0:#0.00} kA {1}", (Convert.ToDouble(dataSource.Field("ProtectiveDeviceBreakingCapacity", false), System.Globalization.CultureInfo.InvariantCulture)), prtDevBrkCap);
				}
				if (dataSource.Field("UpperThermalTestCurrent", false).ToString() == "." || dataSource.Field("UpperThermalTestCurrent", false).ToString() == "-1")
				{
					txtUpperThermalTestCurrent1.Text = "";
				}
				else
				{
					txtUpperThermalTestCurrent1.Text = string.Format("{0:#0.00} A", (Convert.ToDouble(dataSource.Field("UpperThermalTestCurrent", false), System.Globalization.CultureInfo.InvariantCulture)));
				}
				if (dataSource.Field("UpperInstantaneousCurrent", false).ToString() == "." || dataSource.Field("UpperInstantaneousCurrent", false).ToString() == "-1")
				{
					txtUpperInstantaneousCurrent1.Text = "";
				}
				else
				{
					txtUpperInstantaneousCurrent1.Text = string.Format("{0:#0.00} A", (Convert.ToDouble(dataSource.Field("UpperInstantaneousCurrent", false), System.Globalization.CultureInfo.InvariantCulture)));
				}
			}
			catch (Exception efield1)
			{
				// The message box blocks rendering until the user dismisses it. It shows
				// "ProtDev1" and the exception message as its two strings.
				System.Windows.Forms.MessageBox.Show("ProtDev1", efield1.Message);
			}
			// Each cable's NameCodeCable field is turned into text unless it is "." or "-1". An
			// empty result later hides that cable's line even when a length and message exist.
			if (dataSource.Field("NameCodeCable0", false).ToString() == "." || dataSource.Field("NameCodeCable0", false).ToString() == "-1")
			{
				curNameCode = "";
			}
			else
			{
				curNameCode = CommonItems.GetNameCodeTxt(dataSource.Field("NameCodeCable0", false).ToString());
			}
			if (dataSource.Field("NameCodeCable1", false).ToString() == "." || dataSource.Field("NameCodeCable1", false).ToString() == "-1")
			{
				curNameCode1 = "";
			}
			else
			{
				curNameCode1 = CommonItems.GetNameCodeTxt(dataSource.Field("NameCodeCable1", false).ToString());
			}
			if (dataSource.Field("NameCodeCable2", false).ToString() == "." || dataSource.Field("NameCodeCable2", false).ToString() == "-1")
			{
				curNameCode2 = "";
			}
			else
			{
				curNameCode2 = CommonItems.GetNameCodeTxt(dataSource.Field("NameCodeCable2", false).ToString());
			}
			if (dataSource.Field("NameCodeCable3", false).ToString() == "." || dataSource.Field("NameCodeCable3", false).ToString() == "-1")
			{
				curNameCode3 = "";
			}
			else
			{
				curNameCode3 = CommonItems.GetNameCodeTxt(dataSource.Field("NameCodeCable3", false).ToString());
			}
			// The message code maps "0", "1" and "2" to three resource strings. Any other value
			// leaves the message empty, which suppresses the cable line in the same way as a
			// missing name code.
			if (dataSource.Field("MessageCodeMaxLengthCable0", false).ToString() == "0")
			{
				cableMessage0 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable0", false).ToString() == "1")
			{
				cableMessage0 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable0", false).ToString() == "2")
			{
				cableMessage0 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
			}
			else
			{
				cableMessage0 = "";
			}
			if (dataSource.Field("MessageCodeMaxLengthCable1", false).ToString() == "0")
			{
				cableMessage1 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable1", false).ToString() == "1")
			{
				cableMessage1 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable1", false).ToString() == "2")
			{
				cableMessage1 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
			}
			else
			{
				cableMessage1 = "";
			}
			if (dataSource.Field("MessageCodeMaxLengthCable2", false).ToString() == "0")
			{
				cableMessage2 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable2", false).ToString() == "1")
			{
				cableMessage2 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable2", false).ToString() == "2")
			{
				cableMessage2 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
			}
			else
			{
				cableMessage2 = "";
			}
			if (dataSource.Field("MessageCodeMaxLengthCable3", false).ToString() == "0")
			{
				cableMessage3 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_0;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable3", false).ToString() == "1")
			{
				cableMessage3 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_1;
			}
			else if (dataSource.Field("MessageCodeMaxLengthCable3", false).ToString() == "2")
			{
				cableMessage3 = SolreRen.Properties.Resources.IDS_MsgCodeMaxLengthCable_2;
			}
			else
			{
				cableMessage3 = "";
			}
			// Cable 0 is shown only if it has a name code, a message and MaxCableLengthCable0
			// other than "-1". When it is hidden, the cursor starts at the fixed 3.21 cm ≈ 1.264
			// in instead of below the cable line. txtCable0 is never moved.
			if (curNameCode.Length == 0 || cableMessage0.Length == 0 || dataSource.Field("MaxCableLengthCable0", false).ToString() == "-1")
			{
				txtCable0.Text = "";
				// Both branches take X from txtCable0's designed position. Cables 1 to 3 and every
				// panel picture are placed at this same left edge.
				actPointLongTime.X = (float) this.txtCable0.Location.X;
				actPointLongTime.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float)3.21);
				actPointShortTime.X = (float) this.txtCableLength0.Location.X;
				actPointShortTime.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float)3.21);
			}
			else
			{
				txtCable0.Text = string.Format("{0}, {1}", curNameCode, cableMessage0);
				actPointLongTime.X = (float) this.txtCable0.Location.X;
				// Cursor goes to the bottom of cable 0. Example: top 1.0 in and height 0.2 in put
				// the next line at 1.2 in.
				actPointLongTime.Y = (float) this.txtCable0.Location.Y + (float) this.txtCable0.Height;
				actPointShortTime.X = (float) this.txtCableLength0.Location.X;
				actPointShortTime.Y = actPointLongTime.Y;
			}
			// Each length box is positioned before its cable is evaluated, at the row where that
			// cable will appear if shown. This keeps length n beside cable n, because the cursor
			// advances only after a cable is placed.
			this.txtCableLength1.Location = actPointShortTime;
			if (curNameCode1.Length == 0 || cableMessage1.Length == 0 || dataSource.Field("MaxCableLengthCable1", false).ToString() == "-1")
			{
				txtCable1.Text = "";
			}
			else
			{
				// Only a shown cable is moved to the cursor; a hidden one keeps its designed spot
				// with empty text. Example: with cable 0 at 1.0 in, height 0.2 in, cable 1 goes to
				// 1.2 in and the cursor to 1.4 in.
				this.txtCable1.Location = actPointLongTime;
				txtCable1.Text = string.Format("{0}, {1}", curNameCode1, cableMessage1);
				actPointLongTime.Y = (float) this.txtCable1.Location.Y + (float) this.txtCable1.Height;
				actPointShortTime.Y = actPointLongTime.Y;
			}
			this.txtCableLength2.Location = actPointShortTime;
			if (curNameCode2.Length == 0 || cableMessage2.Length == 0 || dataSource.Field("MaxCableLengthCable2", false).ToString() == "-1")
			{
				txtCable2.Text = "";
			}
			else
			{
				this.txtCable2.Location = actPointLongTime;
				txtCable2.Text = string.Format("{0}, {1}", curNameCode2, cableMessage2);
				actPointLongTime.Y = (float) this.txtCable2.Location.Y + (float) this.txtCable2.Height;
				actPointShortTime.Y = actPointLongTime.Y;
			}
			this.txtCableLength3.Location = actPointShortTime;
			if (curNameCode3.Length == 0 || cableMessage3.Length == 0 || dataSource.Field("MaxCableLengthCable3", false).ToString() == "-1")
			{
				txtCable3.Text = "";
			}
			else
			{
				this.txtCable3.Location = actPointLongTime;
				txtCable3.Text = string.Format("{0}, {1}", curNameCode3, cableMessage3);
				// The last cable advances only the text cursor. No further length box needs the
				// shared row.
				actPointLongTime.Y = (float) this.txtCable3.Location.Y + (float) this.txtCable3.Height;
			}
			// Length codes: "-2" prints a resource text, "-1" prints nothing, and anything else is
			// parsed with the invariant culture. Example: "12.46" gives ": 12.5 m". These
			// conversions are outside any try, so a bad value propagates from the handler.
			if (dataSource.Field("MaxCableLengthCable0", false).ToString() == "-2")
			{
				this.txtCableLength0.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
			}
			else if (dataSource.Field("MaxCableLengthCable0", false).ToString() == "-1")
			{
				this.txtCableLength0.Text = "";
			}
			else
			{
				this.txtCableLength0.Text = string.Format(": {0:#0.0} m", (Convert.ToDouble(dataSource.Field("MaxCableLengthCable0", false), System.Globalization.CultureInfo.InvariantCulture)));
			}
			if (dataSource.Field("MaxCableLengthCable1", false).ToString() == "-2")
			{
				this.txtCableLength1.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
			}
			else if (dataSource.Field("MaxCableLengthCable1", false).ToString() == "-1")
			{
				this.txtCableLength1.Text = "";
			}
			else
			{
				this.txtCableLength1.Text = string.Format(": {0:#0.0} m", (Convert.ToDouble(dataSource.Field("MaxCableLengthCable1", false), System.Globalization.CultureInfo.InvariantCulture)));
			}
			if (dataSource.Field("MaxCableLengthCable2", false).ToString() == "-2")
			{
				this.txtCableLength2.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
			}
			else if (dataSource.Field("MaxCableLengthCable2", false).ToString() == "-1")
			{
				this.txtCableLength2.Text = "";
			}
			else
			{
				this.txtCableLength2.Text = string.Format(": {0:#0.0} m", (Convert.ToDouble(dataSource.Field("MaxCableLengthCable2", false), System.Globalization.CultureInfo.InvariantCulture)));
			}
			if (dataSource.Field("MaxCableLengthCable3", false).ToString() == "-2")
			{
				this.txtCableLength3.Text = SolreRen.Properties.Resources.IDS_NOTPOSSIBLE_TXT;
			}
			else if (dataSource.Field("MaxCableLengthCable3", false).ToString() == "-1")
			{
				this.txtCableLength3.Text = "";
			}
			else
			{
				this.txtCableLength3.Text = string.Format(": {0:#0.0} m", (Convert.ToDouble(dataSource.Field("MaxCableLengthCable3", false), System.Globalization.CultureInfo.InvariantCulture)));
			}
			// Adds a 0.30 cm ≈ 0.118 in gap between the last cable line and the first panel.
			actPointLongTime.Y = actPointLongTime.Y + (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 0.30);
			// The electronic long-time panel needs a setting factor and ProtectiveDeviceElectronic
			// "1". The "0" variant further down reads the same fields, so the two are exclusive,
			// and any other Electronic value shows neither.
			if (dataSource.Field("LongTimeCurrentSettingFactor", false).ToString() != "-1" &&
				dataSource.Field("ProtectiveDeviceElectronic", false).ToString() == "1")
			{
				// The curve image comes from project resources and is zoomed into the picture
				// frame.
				pic_LongTime.Image = (System.Drawing.Image) SolreRen.Properties.Resources.Lcurve;
				pic_LongTime.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
				this.pic_LongTime.Location = actPointLongTime;
				// Panel row layout from the cursor Y. Headings sit at the cursor, the current row
				// 0.382 cm ≈ 0.150 in lower, and the time row 0.508 cm = 0.2 in below that.
				// Example: cursor 1.5 in gives rows at 1.5, 1.650 and 1.850 in.
				picSize.Y = actPointLongTime.Y;
				col3Size.Y = actPointLongTime.Y;
				headerLine3Size.Y = actPointLongTime.Y;
				topSize.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).382) + actPointLongTime.Y;
				timeTop.Y = (float) topSize.Y + (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).508);
				col2Top.Y = topSize.Y;
				timeCol2.Y = timeTop.Y;
				// Headings take their columns' X from picSize, col3Size and headerLine3Size
				// together with the header row's Y. The value boxes below reuse the same X values,
				// so each value sits under its heading.
				this.labelLongTimeMin.Location = picSize;
				this.labelLongTimeMax.Location = col3Size;
				this.labelLongTimeSet.Location = headerLine3Size;
				this.txtLongTimeCurrentSettingDesignation1.Location = topSize;
				this.txtLongTimeTimeSettingDesignation1.Location = timeTop;
				this.textCol1LongTime.Location = col2Top;
				this.textCol2LongTime.Location = timeCol2;
				this.txtMinLongTime1.Location = new System.Drawing.PointF(picSize.X, (float) topSize.Y);
				this.txtMinLongTime2.Location = new System.Drawing.PointF(picSize.X, (float) timeTop.Y);
				this.txtMaxLongTime1.Location = new System.Drawing.PointF(col3Size.X, (float) topSize.Y);
				this.txtMaxLongTime2.Location = new System.Drawing.PointF(col3Size.X, (float) timeTop.Y);
				this.txtSetLongTime1.Location = new System.Drawing.PointF(headerLine3Size.X, (float) topSize.Y);
				this.txtSetLongTime2.Location = new System.Drawing.PointF(headerLine3Size.X, (float) timeTop.Y);
				// Every control is made visible again, since the previous record may have hidden
				// this panel.
				this.labelLongTimeMin.Visible = true;
				this.labelLongTimeMax.Visible = true;
				this.labelLongTimeSet.Visible = true;
				this.txtLongTimeCurrentSettingDesignation1.Visible = true;
				this.txtLongTimeTimeSettingDesignation1.Visible = true;
				this.textCol1LongTime.Visible = true;
				this.textCol2LongTime.Visible = true;
				this.txtMinLongTime1.Visible = true;
				this.txtMinLongTime2.Visible = true;
				this.txtMaxLongTime1.Visible = true;
				this.txtMaxLongTime2.Visible = true;
				this.txtSetLongTime1.Visible = true;
				this.txtSetLongTime2.Visible = true;
				this.pic_LongTime.Visible = true;
				// The next panel starts 0.1 in below the picture's bottom. This assumes the two
				// text rows fit within the picture's height. Example: picture at 1.5 in with
				// height 0.9 in moves the cursor to 2.5 in.
				actPointLongTime.Y = (float) this.pic_LongTime.Location.Y + (float) this.pic_LongTime.Height + 0.1f;
				try
				{
					// The designation box is bound, so it is only blanked here for "." or "-1";
					// otherwise it shows the bound text.
					if (dataSource.Field("LongTimeCurrentSettingDesignation", false).ToString() == "." || dataSource.Field("LongTimeCurrentSettingDesignation", false).ToString() == "-1")
					{
						this.txtLongTimeCurrentSettingDesignation1.Text = "";
					}
					if (dataSource.Field("LongTimeCurrentSettingFactorMin", false).ToString() == "-1" || dataSource.Field("LongTimeCurrentSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinLongTime1.Text = "";
					}
					else
					{
						this.txtMinLongTime1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingFactorMin", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeCurrentSettingFactorMax", false).ToString() == "-1" || dataSource.Field("LongTimeCurrentSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxLongTime1.Text = "";
					}
					else
					{
						this.txtMaxLongTime1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingFactorMax", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeCurrentSettingFactor", false).ToString() == "-1" || dataSource.Field("LongTimeCurrentSettingValue", false).ToString() == "-1")
					{
						this.txtSetLongTime1.Text = "";
					}
					else
					{
						this.txtSetLongTime1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingFactor", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}

					if (dataSource.Field("LongTimeTimeSettingDesignation", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingDesignation", false).ToString() == "-1")
					{
						this.txtLongTimeTimeSettingDesignation1.Text = "";
					}
					// Long-time times use three decimals, unlike the short-time and ground-fault
					// panels. Example: "12" gives "12.000 s".
					if (dataSource.Field("LongTimeTimeSettingValueMin", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinLongTime2.Text = "";
					}
					else
					{
						this.txtMinLongTime2.Text = string.Format("{0:#0.000} s", (Convert.ToDouble(dataSource.Field("LongTimeTimeSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeTimeSettingValueMax", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxLongTime2.Text = "";
					}
					else
					{
						this.txtMaxLongTime2.Text = string.Format("{0:#0.000} s", (Convert.ToDouble(dataSource.Field("LongTimeTimeSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeTimeSettingValue", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingValue", false).ToString() == "-1")
					{
						this.txtSetLongTime2.Text = "";
					}
					else
					{
						this.txtSetLongTime2.Text = string.Format("{0:#0.000} s", (Convert.ToDouble(dataSource.Field("LongTimeTimeSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
				}
				catch (Exception efield)
				{
					// An exception stops the rest of this panel's text updates. Layout and
					// visibility were already set before the try, so the panel still occupies its
					// space.
					System.Windows.Forms.MessageBox.Show("LongTime", efield.Message);
				}
			}
			else
			{
				// When the panel is hidden, the cursor does not move, so the next shown panel
				// takes this panel's position.
				this.labelLongTimeMin.Visible = false;
				this.labelLongTimeMax.Visible = false;
				this.labelLongTimeSet.Visible = false;
				this.txtLongTimeCurrentSettingDesignation1.Visible = false;
				this.txtLongTimeTimeSettingDesignation1.Visible = false;
				this.textCol1LongTime.Visible = false;
				this.textCol2LongTime.Visible = false;
				this.txtMinLongTime1.Visible = false;
				this.txtMinLongTime2.Visible = false;
				this.txtMaxLongTime1.Visible = false;
				this.txtMaxLongTime2.Visible = false;
				this.txtSetLongTime1.Visible = false;
				this.txtSetLongTime2.Visible = false;
				this.pic_LongTime.Visible = false;
			}
			if (dataSource.Field("ShortTimeCurrentSettingFactor", false).ToString() != "-1")
			{
				// Same layout scheme as the long-time panel, starting at the current cursor. If
				// the long-time panel was hidden, this panel lands directly below the cable lines.
				picShortTime.Image = (System.Drawing.Image) SolreRen.Properties.Resources.Scurve;
				picShortTime.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
				this.picShortTime.Location = actPointLongTime;
				picSize.Y = actPointLongTime.Y;
				col3Size.Y = actPointLongTime.Y;
				headerLine3Size.Y = actPointLongTime.Y;
				topSize.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).382) + actPointLongTime.Y;
				timeTop.Y = (float) topSize.Y + (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).508);
				col2Top.Y = topSize.Y;
				timeCol2.Y = timeTop.Y;
				this.labelHeadShortTime1.Location = picSize;
				this.labelHeadShortTime2.Location = col3Size;
				this.labelHeadShortTime3.Location = headerLine3Size;
				this.txtShortTimeCurrentSettingDesignation1.Location = topSize;
				this.txtShortTimeTimeSettingDesignation1.Location = timeTop;
				this.textColShortTime1.Location = col2Top;
				this.textColShortTime2.Location = timeCol2;
				this.txtMinShortTime1.Location = new System.Drawing.PointF(picSize.X, (float) topSize.Y);
				this.txtMinShortTime2.Location = new System.Drawing.PointF(picSize.X, (float) timeTop.Y);
				this.txtMaxShortTime1.Location = new System.Drawing.PointF(col3Size.X, (float) topSize.Y);
				this.txtMaxShortTime2.Location = new System.Drawing.PointF(col3Size.X, (float) timeTop.Y);
				this.txtSetShortTime1.Location = new System.Drawing.PointF(headerLine3Size.X, (float) topSize.Y);
				this.txtSetShortTime2.Location = new System.Drawing.PointF(headerLine3Size.X, (float) timeTop.Y);
				this.labelHeadShortTime1.Visible = true;
				this.labelHeadShortTime2.Visible = true;
				this.labelHeadShortTime3.Visible = true;
				this.txtShortTimeCurrentSettingDesignation1.Visible = true;
				this.txtShortTimeTimeSettingDesignation1.Visible = true;
				this.textColShortTime1.Visible = true;
				this.textColShortTime2.Visible = true;
				this.txtMinShortTime1.Visible = true;
				this.txtMinShortTime2.Visible = true;
				this.txtMaxShortTime1.Visible = true;
				this.txtMaxShortTime2.Visible = true;
				this.txtSetShortTime1.Visible = true;
				this.txtSetShortTime2.Visible = true;
				this.picShortTime.Visible = true;
				// Advances the cursor past the short-time picture plus 0.1 in, so the next panel
				// stacks below it.
				actPointLongTime.Y = (float) this.picShortTime.Location.Y + (float) this.picShortTime.Height + 0.1f;
				try
				{
					if (dataSource.Field("ShortTimeCurrentSettingDesignation", false).ToString() == "." || dataSource.Field("ShortTimeCurrentSettingDesignation", false).ToString() == "-1")
					{
						this.txtShortTimeCurrentSettingDesignation1.Text = "";
					}
					// Current rows again need both factor and value other than "-1"; the output
					// format is the same as in the long-time panel.
					if (dataSource.Field("ShortTimeCurrentSettingFactorMin", false).ToString() == "-1" || dataSource.Field("ShortTimeCurrentSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinShortTime1.Text = "";
					}
					else
					{
						this.txtMinShortTime1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("ShortTimeCurrentSettingFactorMin", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("ShortTimeCurrentSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("ShortTimeCurrentSettingFactorMax", false).ToString() == "-1" || dataSource.Field("ShortTimeCurrentSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxShortTime1.Text = "";
					}
					else
					{
						this.txtMaxShortTime1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("ShortTimeCurrentSettingFactorMax", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("ShortTimeCurrentSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("ShortTimeCurrentSettingFactor", false).ToString() == "-1" || dataSource.Field("ShortTimeCurrentSettingValue", false).ToString() == "-1")
					{
						this.txtSetShortTime1.Text = "";
					}
					else
					{
						this.txtSetShortTime1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("ShortTimeCurrentSettingFactor", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("ShortTimeCurrentSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}

					if (dataSource.Field("ShortTimeTimeSettingDesignation", false).ToString() == "." || dataSource.Field("ShortTimeTimeSettingDesignation", false).ToString() == "-1")
					{
						this.txtShortTimeTimeSettingDesignation1.Text = "";
					}
					if (dataSource.Field("ShortTimeTimeSettingValueMin", false).ToString() == "." || dataSource.Field("ShortTimeTimeSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinShortTime2.Text = "";
					}
					else
					{
						// Short-time times use two decimals. Example: "0.1" gives "0.10 s".
						this.txtMinShortTime2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("ShortTimeTimeSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("ShortTimeTimeSettingValueMax", false).ToString() == "." || dataSource.Field("ShortTimeTimeSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxShortTime2.Text = "";
					}
					else
					{
						this.txtMaxShortTime2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("ShortTimeTimeSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("ShortTimeTimeSettingValue", false).ToString() == "." || dataSource.Field("ShortTimeTimeSettingValue", false).ToString() == "-1")
					{
						this.txtSetShortTime2.Text = "";
					}
					else
					{
						this.txtSetShortTime2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("ShortTimeTimeSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
				}
				catch (Exception efield)
				{
					System.Windows.Forms.MessageBox.Show("ShortTime", efield.Message);
				}
			}
			else
			{
				this.labelHeadShortTime1.Visible = false;
				this.labelHeadShortTime2.Visible = false;
				this.labelHeadShortTime3.Visible = false;
				this.txtShortTimeCurrentSettingDesignation1.Visible = false;
				this.txtShortTimeTimeSettingDesignation1.Visible = false;
				this.textColShortTime1.Visible =false;
				this.textColShortTime2.Visible = false;
				this.txtMinShortTime1.Visible = false;
				this.txtMinShortTime2.Visible = false;
				this.txtMaxShortTime1.Visible = false;
				this.txtMaxShortTime2.Visible = false;
				this.txtSetShortTime1.Visible = false;
				this.txtSetShortTime2.Visible = false;
				this.picShortTime.Visible = false;
			}
			// Shown only when ProtectiveDeviceElectronic is "1", and it has a single row. timeTop
			// and timeCol2 keep the values of the previous shown panel, but no control of this
			// panel uses them.
			if (dataSource.Field("InstantaneousCurrentSettingFactor", false).ToString() != "-1" &&
				dataSource.Field("ProtectiveDeviceElectronic", false).ToString() == "1")
			{
				picInstCurr.Image = (System.Drawing.Image) SolreRen.Properties.Resources.Icurve;
				picInstCurr.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
				this.picInstCurr.Location = actPointLongTime;
				picSize.Y = actPointLongTime.Y;
				col3Size.Y = actPointLongTime.Y;
				headerLine3Size.Y = actPointLongTime.Y;
				// Only the current row is derived: headings at the cursor and values 0.382 cm ≈
				// 0.150 in below.
				topSize.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).382) + actPointLongTime.Y;
				col2Top.Y = topSize.Y;
				this.labelHeadInstCurr1.Location = picSize;
				this.labelHeadInstCurr2.Location = col3Size;
				this.labelHeadInstCurr3.Location = headerLine3Size;
				this.txtInstantaneousCurrentSettingDesignation1.Location = topSize;
				this.textColInstCurr1.Location = col2Top;
				this.txtMinInstCurr1.Location = new System.Drawing.PointF(picSize.X, (float) topSize.Y);
				this.txtMaxInstCurr1.Location = new System.Drawing.PointF(col3Size.X, (float) topSize.Y);
				this.txtSetInstCurr1.Location = new System.Drawing.PointF(headerLine3Size.X, (float) topSize.Y);
				this.picInstCurr.Visible = true;
				this.labelHeadInstCurr1.Visible = true;
				this.labelHeadInstCurr2.Visible = true;
				this.labelHeadInstCurr3.Visible = true;
				this.txtInstantaneousCurrentSettingDesignation1.Visible = true;
				this.textColInstCurr1.Visible = true;
				this.txtMinInstCurr1.Visible = true;
				this.txtMaxInstCurr1.Visible = true;
				this.txtSetInstCurr1.Visible = true;
				// The cursor still advances by the full picture height plus 0.1 in, even though
				// this panel has only one text row.
				actPointLongTime.Y = (float) this.picInstCurr.Location.Y + (float) this.picInstCurr.Height + 0.1f;
				try 
				{
					if (dataSource.Field("InstantaneousCurrentSettingDesignation", false).ToString() == "." || dataSource.Field("InstantaneousCurrentSettingDesignation", false).ToString() == "-1")
					{
						this.txtInstantaneousCurrentSettingDesignation1.Text = "";
					}
					if (dataSource.Field("InstantaneousCurrentSettingFactorMin", false).ToString() == "-1" || dataSource.Field("InstantaneousCurrentSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinInstCurr1.Text = "";
					}
					else
					{
						// Example: factor "10" and value "1600" give "10.000 / 1600.0 A".
						this.txtMinInstCurr1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingFactorMin", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("InstantaneousCurrentSettingFactorMax", false).ToString() == "-1" || dataSource.Field("InstantaneousCurrentSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxInstCurr1.Text = "";
					}
					else
					{
						this.txtMaxInstCurr1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingFactorMax", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("InstantaneousCurrentSettingFactor", false).ToString() == "-1" || dataSource.Field("InstantaneousCurrentSettingValue", false).ToString() == "-1")
					{
						this.txtSetInstCurr1.Text = "";
					}
					else
					{
						this.txtSetInstCurr1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingFactor", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
				}
				catch (Exception efield)
				{
					// The message box caption and text pair names the instantaneous panel; the
					// remaining value boxes of the panel keep whatever text they already had.
					System.Windows.Forms.MessageBox.Show("InstantaneousCurrent", efield.Message);
				}
			}
			else
			{
				this.picInstCurr.Visible = false;
				this.labelHeadInstCurr1.Visible = false;
				this.labelHeadInstCurr2.Visible = false;
				this.labelHeadInstCurr3.Visible = false;
				this.txtInstantaneousCurrentSettingDesignation1.Visible = false;
				this.textColInstCurr1.Visible = false;
				this.txtMinInstCurr1.Visible = false;
				this.txtMaxInstCurr1.Visible = false;
				this.txtSetInstCurr1.Visible = false;
			}
			// Ground fault is independent of ProtectiveDeviceElectronic and uses both rows, like
			// the short-time panel.
			if (dataSource.Field("GroundFaultCurrentSettingFactor", false).ToString() != "-1")
			{
				this.picGfault.Image = (System.Drawing.Image) SolreRen.Properties.Resources.Gcurve;
				this.picGfault.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
				this.picGfault.Location = actPointLongTime;
				picSize.Y = actPointLongTime.Y;
				col3Size.Y = actPointLongTime.Y;
				headerLine3Size.Y = actPointLongTime.Y;
				topSize.Y = (float)GrapeCity.ActiveReports.SectionReport.CmToInch((float).382) + actPointLongTime.Y;
				timeTop.Y = (float) topSize.Y + (float)GrapeCity.ActiveReports.SectionReport.CmToInch((float).508);
				col2Top.Y = topSize.Y;
				timeCol2.Y = timeTop.Y;
				this.labelHeadGfault1.Location = picSize;
				this.labelHeadGfault2.Location = col3Size;
				this.labelHeadGfault3.Location = headerLine3Size;
				this.txtGroundFaultCurrentSettingDesignation1.Location = topSize;
				this.txtGroundFaultTimeSettingDesignation1.Location = timeTop;
				this.textColGfault1.Location = col2Top;
				this.textColGfault2.Location = timeCol2;
				this.txtMinGfault1.Location = new System.Drawing.PointF(picSize.X, (float) topSize.Y);
				this.txtMinGfault2.Location = new System.Drawing.PointF(picSize.X, (float) timeTop.Y);
				this.txtMaxGfault1.Location = new System.Drawing.PointF(col3Size.X, (float) topSize.Y);
				this.txtMaxGfault2.Location = new System.Drawing.PointF(col3Size.X, (float) timeTop.Y);
				this.txtSetGfault1.Location = new System.Drawing.PointF(headerLine3Size.X, (float) topSize.Y);
				this.txtSetGfault2.Location = new System.Drawing.PointF(headerLine3Size.X, (float) timeTop.Y);
				this.labelHeadGfault1.Visible = true;
				this.labelHeadGfault2.Visible = true;
				this.labelHeadGfault3.Visible = true;
				this.txtGroundFaultCurrentSettingDesignation1.Visible = true;
				this.txtGroundFaultTimeSettingDesignation1.Visible = true;
				this.textColGfault1.Visible = true;
				this.textColGfault2.Visible = true;
				this.txtMinGfault1.Visible = true;
				this.txtMinGfault2.Visible = true;
				this.txtMaxGfault1.Visible = true;
				this.txtMaxGfault2.Visible = true;
				this.txtSetGfault1.Visible = true;
				this.txtSetGfault2.Visible = true;
				this.picGfault.Visible = true;
				// Moves the cursor below the ground-fault picture plus 0.1 in.
				actPointLongTime.Y = (float) this.picGfault.Location.Y + (float) this.picGfault.Height + 0.1f;
				try
				{
					if (dataSource.Field("GroundFaultCurrentSettingDesignation", false).ToString() == "." || dataSource.Field("GroundFaultCurrentSettingDesignation", false).ToString() == "-1")
					{
						this.txtGroundFaultCurrentSettingDesignation1.Text = "";
					}
					// Example: factor "0.2" and value "100" give "0.200 / 100.0 A". Parsing fails
					// for "." and falls into the Gfault catch.
					if (dataSource.Field("GroundFaultCurrentSettingFactorMin", false).ToString() == "-1" || dataSource.Field("GroundFaultCurrentSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinGfault1.Text = "";
					}
					else
					{
						this.txtMinGfault1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("GroundFaultCurrentSettingFactorMin", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("GroundFaultCurrentSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("GroundFaultCurrentSettingFactorMax", false).ToString() == "-1" || dataSource.Field("GroundFaultCurrentSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxGfault1.Text = "";
					}
					else
					{
						this.txtMaxGfault1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("GroundFaultCurrentSettingFactorMax", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("GroundFaultCurrentSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("GroundFaultCurrentSettingFactor", false).ToString() == "-1" || dataSource.Field("GroundFaultCurrentSettingValue", false).ToString() == "-1")
					{
						this.txtSetGfault1.Text = "";
					}
					else
					{
						this.txtSetGfault1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("GroundFaultCurrentSettingFactor", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("GroundFaultCurrentSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}

					if (dataSource.Field("GroundFaultTimeSettingDesignation", false).ToString() == "." || dataSource.Field("GroundFaultTimeSettingDesignation", false).ToString() == "-1")
					{
						this.txtGroundFaultTimeSettingDesignation1.Text = "";
					}
					if (dataSource.Field("GroundFaultTimeSettingValueMin", false).ToString() == "." || dataSource.Field("GroundFaultTimeSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinGfault2.Text = "";
					}
					else
					{
						// Ground-fault times use two decimals. Example: "0.4" gives "0.40 s".
						this.txtMinGfault2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("GroundFaultTimeSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("GroundFaultTimeSettingValueMax", false).ToString() == "." || dataSource.Field("GroundFaultTimeSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxGfault2.Text = "";
					}
					else
					{
						this.txtMaxGfault2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("GroundFaultTimeSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("GroundFaultTimeSettingValue", false).ToString() == "." || dataSource.Field("GroundFaultTimeSettingValue", false).ToString() == "-1")
					{
						this.txtSetGfault2.Text = "";
					}
					else
					{
						this.txtSetGfault2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("GroundFaultTimeSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
				}
				catch (Exception efield)
				{

					System.Windows.Forms.MessageBox.Show("Gfault", efield.Message);
				}
			}
			else
			{
				this.labelHeadGfault1.Visible = false;
				this.labelHeadGfault2.Visible = false;
				this.labelHeadGfault3.Visible = false;
				this.txtGroundFaultCurrentSettingDesignation1.Visible = false;
				this.txtGroundFaultTimeSettingDesignation1.Visible = false;
				this.textColGfault1.Visible = false;
				this.textColGfault2.Visible = false;
				this.txtMinGfault1.Visible = false;
				this.txtMinGfault2.Visible = false;
				this.txtMaxGfault1.Visible = false;
				this.txtMaxGfault2.Visible = false;
				this.txtSetGfault1.Visible = false;
				this.txtSetGfault2.Visible = false;
				this.picGfault.Visible = false;
			}
			// Th-Kennlinien
			if (dataSource.Field("LongTimeCurrentSettingFactor", false).ToString() != "-1" &&
				dataSource.Field("ProtectiveDeviceElectronic", false).ToString() == "0")
			{
				// This panel reads the same LongTime fields as the electronic long-time panel but
				// is shown for ProtectiveDeviceElectronic "0" with a different resource image. It
				// is placed at the cursor after the ground-fault panel, so it sits lower in the
				// stack than the electronic variant would.
				this.picLongTimeTh.Image = (System.Drawing.Image) SolreRen.Properties.Resources.ThermalCurve;
				this.picLongTimeTh.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
				this.picLongTimeTh.Location = actPointLongTime;
				picSize.Y = actPointLongTime.Y;
				col3Size.Y = actPointLongTime.Y;
				headerLine3Size.Y = actPointLongTime.Y;
				// Same two-row geometry as the other full panels: current row 0.382 cm below the
				// cursor and time row 0.508 cm below that.
				topSize.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).382) + actPointLongTime.Y;
				timeTop.Y = (float) topSize.Y + (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float).508);
				col2Top.Y = topSize.Y;
				timeCol2.Y = timeTop.Y;
				this.labelHeadLongTimeTh1.Location = picSize;
				this.labelHeadLongTimeTh2.Location = col3Size;
				this.labelHeadLongTimeTh3.Location = headerLine3Size;
				this.LongTimeThCurrentSettingDesignation.Location = topSize;
				this.LongTimeThTimeSettingDesignation.Location = timeTop;
				this.textColLongTimeTh1.Location = col2Top;
				this.textColLongTimeTh2.Location = timeCol2;
				this.txtMinLongTimeTh1.Location = new System.Drawing.PointF(picSize.X, (float) topSize.Y);
				this.txtMinLongTimeTh2.Location = new System.Drawing.PointF(picSize.X, (float) timeTop.Y);
				this.txtMaxLongTimeTh1.Location = new System.Drawing.PointF(col3Size.X, (float) topSize.Y);
				this.txtMaxLongTimeTh2.Location = new System.Drawing.PointF(col3Size.X, (float) timeTop.Y);
				this.txtSetLongTimeTh1.Location = new System.Drawing.PointF(headerLine3Size.X, (float) topSize.Y);
				this.txtSetLongTimeTh2.Location = new System.Drawing.PointF(headerLine3Size.X, (float) timeTop.Y);
				this.labelHeadLongTimeTh1.Visible = true;
				this.labelHeadLongTimeTh2.Visible = true;
				this.labelHeadLongTimeTh3.Visible = true;
				this.LongTimeThCurrentSettingDesignation.Visible = true;
				this.LongTimeThTimeSettingDesignation.Visible = true;
				this.textColLongTimeTh1.Visible = true;
				this.textColLongTimeTh2.Visible = true;
				this.txtMinLongTimeTh1.Visible = true;
				this.txtMinLongTimeTh2.Visible = true;
				this.txtMaxLongTimeTh1.Visible = true;
				this.txtMaxLongTimeTh2.Visible = true;
				this.txtSetLongTimeTh1.Visible = true;
				this.txtSetLongTimeTh2.Visible = true;
				this.picLongTimeTh.Visible = true;
				// Moves the cursor below this picture plus 0.1 in, for the instantaneous "0" panel
				// that may follow.
				actPointLongTime.Y = (float) this.picLongTimeTh.Location.Y + (float) this.picLongTimeTh.Height + 0.1f;
				try
				{
					// The blank check reads LongTimeCurrentSettingDesignation, while the control
					// is bound to LongTimeThCurrentSettingDesignation. The decision to clear
					// depends on the first field, and the printed text comes from the second.
					if (dataSource.Field("LongTimeCurrentSettingDesignation", false).ToString() == "." || dataSource.Field("LongTimeCurrentSettingDesignation", false).ToString() == "-1")
					{
						this.LongTimeThCurrentSettingDesignation.Text = "";
					}
					if (dataSource.Field("LongTimeCurrentSettingFactorMin", false).ToString() == "-1" || dataSource.Field("LongTimeCurrentSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinLongTimeTh1.Text = "";
					}
					else
					{
						// Current rows use the same format as the electronic panel: three decimals
						// for the factor and one for the amperes.
						this.txtMinLongTimeTh1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingFactorMin", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeCurrentSettingFactorMax", false).ToString() == "-1" || dataSource.Field("LongTimeCurrentSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxLongTimeTh1.Text = "";
					}
					else
					{
						this.txtMaxLongTimeTh1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingFactorMax", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeCurrentSettingFactor", false).ToString() == "-1" || dataSource.Field("LongTimeCurrentSettingValue", false).ToString() == "-1")
					{
						this.txtSetLongTimeTh1.Text = "";
					}
					else
					{
						this.txtSetLongTimeTh1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingFactor", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("LongTimeCurrentSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}

					// As with the current designation, clearing depends on
					// LongTimeTimeSettingDesignation while the box is bound to
					// LongTimeThTimeSettingDesignation.
					if (dataSource.Field("LongTimeTimeSettingDesignation", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingDesignation", false).ToString() == "-1")
					{
						this.LongTimeThTimeSettingDesignation.Text = "";
					}
					if (dataSource.Field("LongTimeTimeSettingValueMin", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinLongTimeTh2.Text = "";
					}
					else
					{
						// Times here use two decimals, whereas the electronic long-time panel
						// prints three for the same fields. Example: "120" gives "120.00 s".
						this.txtMinLongTimeTh2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("LongTimeTimeSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeTimeSettingValueMax", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxLongTimeTh2.Text = "";
					}
					else
					{
						this.txtMaxLongTimeTh2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("LongTimeTimeSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("LongTimeTimeSettingValue", false).ToString() == "." || dataSource.Field("LongTimeTimeSettingValue", false).ToString() == "-1")
					{
						this.txtSetLongTimeTh2.Text = "";
					}
					else
					{
						this.txtSetLongTimeTh2.Text = string.Format("{0:#0.00} s", (Convert.ToDouble(dataSource.Field("LongTimeTimeSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
				}
				catch (Exception efield)
				{
					System.Windows.Forms.MessageBox.Show("LongTime TH", efield.Message);
				}
			}
			else
			{
				this.labelHeadLongTimeTh1.Visible = false;
				this.labelHeadLongTimeTh2.Visible = false;
				this.labelHeadLongTimeTh3.Visible = false;
				this.LongTimeThCurrentSettingDesignation.Visible = false;
				this.LongTimeThTimeSettingDesignation.Visible = false;
				this.textColLongTimeTh1.Visible = false;
				this.textColLongTimeTh2.Visible = false;
				this.txtMinLongTimeTh1.Visible = false;
				this.txtMinLongTimeTh2.Visible = false;
				this.txtMaxLongTimeTh1.Visible = false;
				this.txtMaxLongTimeTh2.Visible = false;
				this.txtSetLongTimeTh1.Visible = false;
				this.txtSetLongTimeTh2.Visible = false;
				this.picLongTimeTh.Visible = false;
			}
			if (dataSource.Field("InstantaneousCurrentSettingFactor", false).ToString() != "-1" &&
				dataSource.Field("ProtectiveDeviceElectronic", false).ToString() == "0")
			{
				// The last panel in the stack. It needs an instantaneous factor and
				// ProtectiveDeviceElectronic "0", so it never appears together with picInstCurr.
				this.picInstCurrEm.Image = (System.Drawing.Image) SolreRen.Properties.Resources.ElectroMagneticCurve;
				this.picInstCurrEm.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
				this.picInstCurrEm.Location = actPointLongTime;
				picSize.Y = actPointLongTime.Y;
				col3Size.Y = actPointLongTime.Y;
				headerLine3Size.Y = actPointLongTime.Y;
				// timeTop and timeCol2 are updated here although this single-row panel places no
				// control on the time row.
				topSize.Y = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float)0.382) + actPointLongTime.Y;
				timeTop.Y = (float) topSize.Y + (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float)0.508);
				col2Top.Y = topSize.Y;
				timeCol2.Y = timeTop.Y;
				this.labelHeadInstCurrEm1.Location = picSize;
				this.labelHeadInstCurrEm2.Location = col3Size;
				this.labelHeadInstCurrEm3.Location = headerLine3Size;
				// The designation box is bound to InstantaneousCurrentEmSettingDesignation, while
				// the blank check below reads InstantaneousCurrentSettingDesignation.
				this.txtInstantaneousEmCurrentSettingDesignation1.Location = topSize;
				this.textColInstCurrEm1.Location = col2Top;
				this.txtMinInstCurrEm1.Location = new System.Drawing.PointF(picSize.X, (float) topSize.Y);
				this.txtMaxInstCurrEm1.Location = new System.Drawing.PointF(col3Size.X, (float) topSize.Y);
				this.txtSetInstCurrEm1.Location = new System.Drawing.PointF(headerLine3Size.X, (float) topSize.Y);
				this.labelHeadInstCurrEm1.Visible = true;
				this.labelHeadInstCurrEm2.Visible = true;
				this.labelHeadInstCurrEm3.Visible = true;
				this.txtInstantaneousEmCurrentSettingDesignation1.Visible = true;
				this.textColInstCurrEm1.Visible = true;
				this.txtMinInstCurrEm1.Visible = true;
				this.txtMaxInstCurrEm1.Visible = true;
				this.txtSetInstCurrEm1.Visible = true;
				this.picInstCurrEm.Visible = true;
				// The final cursor is the bottom of this picture plus 0.1 in, and the frame height
				// below is derived from it.
				actPointLongTime.Y = (float) this.picInstCurrEm.Location.Y + (float) this.picInstCurrEm.Height + 0.1f;
				try
				{
					if (dataSource.Field("InstantaneousCurrentSettingDesignation", false).ToString() == "." || dataSource.Field("InstantaneousCurrentSettingDesignation", false).ToString() == "-1")
					{
						this.txtInstantaneousEmCurrentSettingDesignation1.Text = "";
					}
					if (dataSource.Field("InstantaneousCurrentSettingFactorMin", false).ToString() == "-1" || dataSource.Field("InstantaneousCurrentSettingValueMin", false).ToString() == "-1")
					{
						this.txtMinInstCurrEm1.Text = "";
					}
					else
					{
						// Same pair format as the electronic instantaneous panel. Example: factor
						// "5" and value "80" give "5.000 / 80.0 A".
						this.txtMinInstCurrEm1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingFactorMin", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingValueMin", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("InstantaneousCurrentSettingFactorMax", false).ToString() == "-1" || dataSource.Field("InstantaneousCurrentSettingValueMax", false).ToString() == "-1")
					{
						this.txtMaxInstCurrEm1.Text = "";
					}
					else
					{
						this.txtMaxInstCurrEm1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingFactorMax", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingValueMax", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
					if (dataSource.Field("InstantaneousCurrentSettingFactor", false).ToString() == "-1" || dataSource.Field("InstantaneousCurrentSettingValue", false).ToString() == "-1")
					{
						this.txtSetInstCurrEm1.Text = "";
					}
					else
					{
						this.txtSetInstCurrEm1.Text = string.Format("{0:#0.000} / {1:#0.0} A", (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingFactor", false), System.Globalization.CultureInfo.InvariantCulture)), (Convert.ToDouble(dataSource.Field("InstantaneousCurrentSettingValue", false), System.Globalization.CultureInfo.InvariantCulture)));
					}
				}
				catch (Exception efield)
				{
					System.Windows.Forms.MessageBox.Show("InstantaneousCurrent Em", efield.Message);
				}
			}
			else
			{
				this.labelHeadInstCurrEm1.Visible = false;
				this.labelHeadInstCurrEm2.Visible = false;
				this.labelHeadInstCurrEm3.Visible = false;
				this.txtInstantaneousEmCurrentSettingDesignation1.Visible = false;
				this.textColInstCurrEm1.Visible = false;
				this.txtMinInstCurrEm1.Visible = false;
				this.txtMaxInstCurrEm1.Visible = false;
				this.txtSetInstCurrEm1.Visible = false;
				this.picInstCurrEm.Visible = false;
			}
			// The frame height is the final cursor plus 0.30 cm ≈ 0.118 in. Example: cursor 4.0 in
			// gives 4.118 in. The detail section can shrink, so a block with few panels takes less
			// than its designed height of about 6.05 in.
			shape1.Height = actPointLongTime.Y + (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float) 0.30);
		}

		/// <summary>
		/// Nothing to adjust. The header exists only so the report breaks groups on
		/// CircuitSubPartNumber.
		/// </summary>
		private void groupHeader1_Format(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Collapses the frame to zero height at the end of each group. detail_Format sets the
		/// height again before the next record's frame is drawn.
		/// </summary>
		private void groupFooter1_Format(object sender, System.EventArgs e)
		{
			shape1.Height = (float) GrapeCity.ActiveReports.SectionReport.CmToInch((float)0);
		}

		/// <summary>
		/// Adds no cleanup of its own. The controls and data source created in InitializeComponent
		/// are left to the base report's disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose( disposing );
		}

	}
}
