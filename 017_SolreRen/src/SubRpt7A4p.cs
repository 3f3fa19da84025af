/*
 * Builds one ActiveReports section of a report for each "//DistributionBoard" record in an XML
 * data source. It does this through the detail section's Format event, which detail_Format
 * handles. That handler reads named fields from the XMLDataSource and writes text into controls
 * laid out by InitializeComponent: captions from resource format strings, fault currents to three
 * decimals, feeder cable size, system voltage, upstream device and earth electrode text. It also
 * sets pairs of check boxes. The constructor keeps the designer caption of txtLjMin so that each
 * record can restore it after a TT record has replaced it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SolreRen.Properties;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Globalization;
using System.IO;

namespace SolreRen
{
	/// <summary>
	/// Single-section subreport whose detail controls are all filled per record by detail_Format;
	/// InitializeComponent only supplies layout, static captions and the data source binding.
	/// </summary>
	public class SubRpt7A4p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// InitializeComponent must run first, because it creates txtLjMin and applies its resource
		/// text; reading the caption any earlier would hit a null control.
		/// </summary>
		public SubRpt7A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The same control is reused for every record, so the designer caption is saved once
            // here. Without it, a non-TT record formatted after a TT record would keep the TT
            // caption.
            ljMinCaption = this.txtLjMin.Text;

            // Generated pages are cached to disk in the user's temporary folder instead of being
            // held only in memory.
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}

        private void SubRpt7A4p_DataInitialize(object sender, EventArgs e)
        {
        }

        private void SubRpt7A4p_FetchData(object sender, FetchEventArgs eArgs)
        {
        }

		/// <summary>
		/// Runs once per data record before the detail section is laid out. Every text box and
		/// check box it touches is assigned on every branch, so no value from the previous record
		/// can carry over into the next; keep that true when adding branches.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Field returns an object, and ToString turns it into the text that the resource
			// format string inserts into its placeholder.
			string referenceDesignation = ((XMLDataSource)this.DataSource).Field("ReferenceDesignation", false).ToString();
			this.txtRefDes.Text = String.Format(SolreRen.Properties.Resources.IDS_FORD_TXT, referenceDesignation);

			string upstreamReference = ((XMLDataSource)this.DataSource).Field("UpstreamDistributionBoardReferenceDesignation", false).ToString();
			this.txtUpstreamDistributionBoardReferenceDesignation.Text = String.Format(SolreRen.Properties.Resources.IDS_UPSTREAM_TXT, upstreamReference);

			// These three captions are fixed resource texts, rewritten on every record; txtLjMin
			// is handled separately below because its text depends on the distribution type.
			this.txtIkMax.Text = SolreRen.Properties.Resources.IDS_IKMAX_TXT;
			this.txtIkMin.Text = SolreRen.Properties.Resources.IDS_IKMIN_TXT;
			this.txtLjMax.Text = SolreRen.Properties.Resources.IDS_LJMAX_TXT;
			
			// The literal string "-1" means no value and leaves the box blank. The test is an
			// exact string match, so "-1.0" would not be caught and would be printed as a number.
			if (((XMLDataSource)this.DataSource).Field("IscMax", false).ToString() == "-1")
			{
				txtIkMaxVal.Text = "";
			}
			else
            {
				// The field is parsed with the invariant culture, so the XML must use a dot
				// decimal. The output uses the current culture: "12.3456" becomes "12.346", or
				// "12,346" under a comma culture, and "0.5" becomes "0.500" because "#0" keeps the
				// leading zero.
				txtIkMaxVal.Text = string.Format("{0:#0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("IscMax", false), CultureInfo.InvariantCulture));
            }

			if (((XMLDataSource)this.DataSource).Field("IscMin", false).ToString() == "-1")
			{
				txtIkMinVal.Text = "";
			}
			else
			{
				txtIkMinVal.Text = string.Format("{0:#0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("IscMin", false), CultureInfo.InvariantCulture));
			}		

			if (((XMLDataSource)this.DataSource).Field("IefMax", false).ToString() == "-1")
			{
				txtLjMaxVal.Text = "";
			}
			else
			{
				txtLjMaxVal.Text = string.Format("{0:#0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("IefMax", false), CultureInfo.InvariantCulture));
			}

			// For TT, the caption of the last fault-current row is set and its value box is
			// blanked. For every other system, the caption is reset to its designer text and
			// the value is filled.
			if (((XMLDataSource)this.DataSource).Field("DistributionType", false).ToString() == "TT")
			{
				txtLjMin.Text = SolreRen.Properties.Resources.IDS_LJMIN_TXT;
				txtLjMinVal.Text = "";
			}
			else
			{
				// Restores the caption saved in the constructor, undoing any TT caption written
				// for an earlier record.
				txtLjMin.Text = ljMinCaption;
				// Same "-1" blanking and three-decimal formatting as the other current values,
				// applied only when the type is not TT.
				if (((XMLDataSource)this.DataSource).Field("IefMin", false).ToString() == "-1")
				{
					txtLjMinVal.Text = "";
				}
				else
				{
					txtLjMinVal.Text = string.Format("{0:#0.000}", System.Convert.ToDouble(((XMLDataSource)this.DataSource).Field("IefMin", false), CultureInfo.InvariantCulture));
				}
			}

			// Voltage and frequency are inserted as raw field text, with no numeric parsing or
			// rounding.
			txtSysVoltage.Text = String.Format(SolreRen.Properties.Resources.IDS_SYSVOLTAGE_TXT, ((XMLDataSource)this.DataSource).Field("NominalVoltage", false).ToString(), ((XMLDataSource)this.DataSource).Field("NominalFrequency", false).ToString());

			// Both the conductor count and the cross-section must be present (not "-1") before a
			// cable description is built; the parallel feeder count is read only inside this
			// branch.
			if (((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfLiveConductors", false).ToString() != "-1" && ((XMLDataSource)this.DataSource).Field("IncomingFeederConductorCrossSectionalArea", false).ToString() != "-1")
            {
				string feederInfo = "";
				string antallFeeders = ((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfParallellFeeders", false).ToString();
				// A count that is not a whole number within the Int16 range makes this conversion
				// throw. Worked example: 2 feeders, 4 conductors and 240 give "2 x 4 x 240 [mm²]";
				// a count of 1 or 0 gives "4 x 240 [mm²]".
				if (System.Convert.ToInt16(antallFeeders) > 1)
				{
					feederInfo = String.Format("{0} x {1} x {2} [mm²]", antallFeeders, ((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfLiveConductors", false).ToString(), ((XMLDataSource)this.DataSource).Field("IncomingFeederConductorCrossSectionalArea", false).ToString());
				}
				else
				{
					feederInfo = String.Format("{0} x {1} [mm²]", ((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfLiveConductors", false).ToString(), ((XMLDataSource)this.DataSource).Field("IncomingFeederConductorCrossSectionalArea", false).ToString());
				}

				txtFeederCable.Text = String.Format(SolreRen.Properties.Resources.IDS_FEEDERCABLE, feederInfo);
			}
			else
            {
				// The caption is still written, with an empty placeholder, so the previous
				// record's cable text is cleared.
				txtFeederCable.Text = String.Format(SolreRen.Properties.Resources.IDS_FEEDERCABLE, "");
			}
			
			// The distribution type string is shown unchanged; the same field also drives the TT
			// and IT branches in this method.
			txtFordSystem.Text = String.Format(SolreRen.Properties.Resources.IDS_FORDSYSTEM, ((XMLDataSource)this.DataSource).Field("DistributionType", false).ToString());

			// Codes "0" to "3" each choose one resource text for the first placeholder, with the
			// device name in the second. Any other code fills both placeholders with empty
			// strings, so the device name is dropped as well.
			if (((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDeviceCode", false).ToString() == "0")
				{
				this.txtForankVern.Text = String.Format(SolreRen.Properties.Resources.IDS_FORANKVERN, SolreRen.Properties.Resources.IDS_AUTOMAT_TXT, ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false).ToString());
			}
			else
            {
				if (((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDeviceCode", false).ToString() == "1")
				{
					this.txtForankVern.Text = String.Format(SolreRen.Properties.Resources.IDS_FORANKVERN, SolreRen.Properties.Resources.IDS_SIKR_TXT, ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false).ToString());
				}
				else
                {
					if (((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDeviceCode", false).ToString() == "2")
					{
						this.txtForankVern.Text = String.Format(SolreRen.Properties.Resources.IDS_FORANKVERN, SolreRen.Properties.Resources.IDS_BIMET_TXT, ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false).ToString());
					}
					else
                    {
						if (((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDeviceCode", false).ToString() == "3")
						{
							this.txtForankVern.Text = String.Format(SolreRen.Properties.Resources.IDS_FORANKVERN, SolreRen.Properties.Resources.IDS_EFFBR_TXT, ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false).ToString());
						}
						else
                        {
							this.txtForankVern.Text = String.Format(SolreRen.Properties.Resources.IDS_FORANKVERN, "", "");
						}
                    }
				}
			}

			// Code "0", and any value other than "1" to "13", leaves the placeholder empty. Codes
			// "1" to "13" pick the resource whose suffix is that same number; for example "7"
			// selects IDS_KINDOF_EARTHELEKTRODE_7.
			if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "0")
			{
				this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, "");
			}
			else
			{
				if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "1")
				{
					this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_1);
				}
				else
				{
					if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "2")
					{
						this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_2);
					}
					else
					{
						if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "3")
						{
							this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_3);
						}
						else
						{
							if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "4")
							{
								this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_4);
							}
							else
							{
								if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "5")
								{
									this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_5);
								}
								else
								{
									if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "6")
									{
										this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_6);
									}
									else
									{
										if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "7")
										{
											this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_7);
										}
										else
										{
											if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "8")
											{
												this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_8);
											}
											else
											{
												if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "9")
												{
													this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_9);
												}
												else
												{
													if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "10")
													{
														this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_10);
													}
													else
													{
														if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "11")
														{
															this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_11);
														}
														else
														{
															if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "12")
															{
																this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_12);
															}
															else
															{
																if (((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false).ToString() == "13")
																{
																	this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, SolreRen.Properties.Resources.IDS_KINDOF_EARTHELEKTRODE_13);
																}
																else
                                                                {
																	this.txtKindOfEarth.Text = String.Format(SolreRen.Properties.Resources.IDS_KINDOFEARTH, "");
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// Only the exact strings "true" or "1" count as calculated; the comparison is
			// case-sensitive, so "True" takes the else branch. When calculated, the four Ber boxes
			// are checked and the four Oppg boxes cleared.
			if (((XMLDataSource)this.DataSource).Field("FaultCurrentsCalculated", false).ToString() == "true" || ((XMLDataSource)this.DataSource).Field("FaultCurrentsCalculated", false).ToString() == "1")
            {
				this.chkBerIkMaks.Checked = true;
				this.chkBerIkMin.Checked = true;
				this.chkOppgIkMin.Checked = false;
				this.chkOppgIkMaks.Checked = false;

				this.chkBerLjMax.Checked = true;
				this.chkBerLjMin.Checked = true;
				this.chkOppgLjMax.Checked = false;
				this.chkOppgLjMin.Checked = false;
			}
			else
            {
				// When not calculated, the Ik pairs flip to Oppg checked and Ber cleared, while
				// the Lj Ber boxes are cleared in every case.
				this.chkBerIkMaks.Checked = false;
				this.chkBerIkMin.Checked = false;
				this.chkOppgIkMin.Checked = true;
				this.chkOppgIkMaks.Checked = true;

				this.chkBerLjMax.Checked = false;
				this.chkBerLjMin.Checked = false;

				// For IT, both Lj Oppg boxes are also cleared, so all four Lj boxes end up
				// unchecked; every other type checks them.
				if (((XMLDataSource)this.DataSource).Field("DistributionType", false).ToString() == "IT")
				{
					this.chkOppgLjMax.Checked = false;
					this.chkOppgLjMin.Checked = false;
				}
				else
				{
					this.chkOppgLjMax.Checked = true;
					this.chkOppgLjMin.Checked = true;
				}
			}
		}

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Two string parameters are registered with empty defaults and no user prompt.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Parameter parameter1;
        private GrapeCity.ActiveReports.SectionReportModel.Parameter parameter2;
        /// <summary>
        /// Bound calculated field with no formula, added to CalculatedFields in
        /// InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field field1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpstreamDistributionBoardReferenceDesignation;
        /// <summary>
        /// textBox6, textBox9, textBox10, textBox1 to textBox4, checkBox1 to checkBox4, label1 and
        /// label2 are never changed by detail_Format; their content comes only from the resources
        /// applied at design time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIkMax;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
        /// <summary>
        /// Each Oppg/Ber check box pair is set together by detail_Format, and both boxes of a pair
        /// are never checked at the same time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOppgIkMaks;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkBerIkMaks;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSysVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFeederCable;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFordSystem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtForankVern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKindOfEarth;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIkMin;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOppgIkMin;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkBerIkMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLjMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLjMin;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox3;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox4;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOppgLjMax;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOppgLjMin;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkBerLjMax;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkBerLjMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        /// <summary>
        /// Value boxes that sit beside the txtIkMax, txtIkMin, txtLjMax and txtLjMin captions; each
        /// is blank when its field is "-1" and otherwise holds a three-decimal number.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIkMaxVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIkMinVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLjMaxVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLjMinVal;
        /// <summary>
        /// Designer text of txtLjMin. It is written only in the constructor and read only in the
        /// non-TT branch of detail_Format.
        /// </summary>
        private string ljMinCaption;
        /// <summary>
        /// Creates every control, applies localized size, position and text through
        /// ComponentResourceManager, and places all of them in the single detail section. It hooks
        /// detail.Format to detail_Format and binds an XMLDataSource whose RecordsetPattern makes
        /// each DistributionBoard element one record. The page is set to 8.5 by 11 inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolreRen.SubRpt7A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtUpstreamDistributionBoardReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIkMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkOppgIkMaks = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkBerIkMaks = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSysVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFeederCable = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFordSystem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtForankVern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfEarth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIkMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.checkBox2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkOppgIkMin = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkBerIkMin = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtLjMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.checkBox3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.checkBox4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkOppgLjMax = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkOppgLjMin = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkBerLjMax = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkBerLjMin = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.parameter1 = new GrapeCity.ActiveReports.SectionReportModel.Parameter();
            this.parameter2 = new GrapeCity.ActiveReports.SectionReportModel.Parameter();
            this.field1 = new GrapeCity.ActiveReports.Data.Field();
            this.txtIkMaxVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIkMinVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMaxVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMinVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpstreamDistributionBoardReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgIkMaks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerIkMaks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeederCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForankVern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgIkMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerIkMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgLjMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgLjMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerLjMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerLjMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMaxVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMinVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMaxVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMinVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtRefDes
            // 
            this.txtRefDes.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDes.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDes.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.Name = "txtRefDes";
            this.txtRefDes.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtUpstreamDistributionBoardReferenceDesignation
            // 
            this.txtUpstreamDistributionBoardReferenceDesignation.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUpstreamDistributionBoardReferenceDesignation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUpstreamDistributionBoardReferenceDesignation.CanGrow = false;
            resources.ApplyResources(this.txtUpstreamDistributionBoardReferenceDesignation, "txtUpstreamDistributionBoardReferenceDesignation");
            this.txtUpstreamDistributionBoardReferenceDesignation.MultiLine = false;
            this.txtUpstreamDistributionBoardReferenceDesignation.Name = "txtUpstreamDistributionBoardReferenceDesignation";
            this.txtUpstreamDistributionBoardReferenceDesignation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // textBox6
            // 
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // textBox9
            // 
            this.textBox9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.CanGrow = false;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // textBox10
            // 
            this.textBox10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.CanGrow = false;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // txtIkMax
            // 
            this.txtIkMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIkMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtIkMax, "txtIkMax");
            this.txtIkMax.Name = "txtIkMax";
            this.txtIkMax.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // checkBox1
            // 
            this.checkBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox1.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            // 
            // chkOppgIkMaks
            // 
            this.chkOppgIkMaks.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgIkMaks.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgIkMaks.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkOppgIkMaks, "chkOppgIkMaks");
            this.chkOppgIkMaks.Name = "chkOppgIkMaks";
            // 
            // chkBerIkMaks
            // 
            this.chkBerIkMaks.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerIkMaks.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerIkMaks.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerIkMaks.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkBerIkMaks, "chkBerIkMaks");
            this.chkBerIkMaks.Name = "chkBerIkMaks";
            // 
            // label2
            // 
            this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtSysVoltage
            // 
            this.txtSysVoltage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSysVoltage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSysVoltage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtSysVoltage, "txtSysVoltage");
            this.txtSysVoltage.Name = "txtSysVoltage";
            this.txtSysVoltage.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtFeederCable
            // 
            this.txtFeederCable.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFeederCable.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFeederCable.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtFeederCable, "txtFeederCable");
            this.txtFeederCable.Name = "txtFeederCable";
            this.txtFeederCable.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtFordSystem
            // 
            this.txtFordSystem.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFordSystem.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFordSystem.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtFordSystem, "txtFordSystem");
            this.txtFordSystem.Name = "txtFordSystem";
            this.txtFordSystem.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtForankVern
            // 
            this.txtForankVern.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtForankVern.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtForankVern.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtForankVern.CanGrow = false;
            resources.ApplyResources(this.txtForankVern, "txtForankVern");
            this.txtForankVern.Name = "txtForankVern";
            this.txtForankVern.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtKindOfEarth
            // 
            this.txtKindOfEarth.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfEarth.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfEarth.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfEarth.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtKindOfEarth, "txtKindOfEarth");
            this.txtKindOfEarth.Name = "txtKindOfEarth";
            this.txtKindOfEarth.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtIkMin
            // 
            this.txtIkMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIkMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtIkMin, "txtIkMin");
            this.txtIkMin.Name = "txtIkMin";
            this.txtIkMin.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // checkBox2
            // 
            this.checkBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox2.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            // 
            // chkOppgIkMin
            // 
            this.chkOppgIkMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgIkMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgIkMin.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkOppgIkMin, "chkOppgIkMin");
            this.chkOppgIkMin.Name = "chkOppgIkMin";
            // 
            // chkBerIkMin
            // 
            this.chkBerIkMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerIkMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerIkMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerIkMin.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkBerIkMin, "chkBerIkMin");
            this.chkBerIkMin.Name = "chkBerIkMin";
            // 
            // txtLjMax
            // 
            this.txtLjMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLjMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtLjMax, "txtLjMax");
            this.txtLjMax.Name = "txtLjMax";
            this.txtLjMax.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtLjMin
            // 
            this.txtLjMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLjMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLjMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtLjMin, "txtLjMin");
            this.txtLjMin.Name = "txtLjMin";
            this.txtLjMin.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // checkBox3
            // 
            this.checkBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox3.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            // 
            // checkBox4
            // 
            this.checkBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.checkBox4.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            // 
            // chkOppgLjMax
            // 
            this.chkOppgLjMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgLjMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgLjMax.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkOppgLjMax, "chkOppgLjMax");
            this.chkOppgLjMax.Name = "chkOppgLjMax";
            // 
            // chkOppgLjMin
            // 
            this.chkOppgLjMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgLjMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgLjMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkOppgLjMin.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkOppgLjMin, "chkOppgLjMin");
            this.chkOppgLjMin.Name = "chkOppgLjMin";
            // 
            // chkBerLjMax
            // 
            this.chkBerLjMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMax.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMax.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkBerLjMax, "chkBerLjMax");
            this.chkBerLjMax.Name = "chkBerLjMax";
            // 
            // chkBerLjMin
            // 
            this.chkBerLjMin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMin.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMin.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkBerLjMin.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkBerLjMin, "chkBerLjMin");
            this.chkBerLjMin.Name = "chkBerLjMin";
            // 
            // textBox1
            // 
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // textBox2
            // 
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // textBox3
            // 
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtRefDes,
            this.label1,
            this.txtUpstreamDistributionBoardReferenceDesignation,
            this.textBox6,
            this.textBox9,
            this.textBox10,
            this.txtIkMax,
            this.checkBox1,
            this.chkOppgIkMaks,
            this.chkBerIkMaks,
            this.label2,
            this.txtSysVoltage,
            this.txtFeederCable,
            this.txtFordSystem,
            this.txtForankVern,
            this.txtKindOfEarth,
            this.txtIkMin,
            this.checkBox2,
            this.chkOppgIkMin,
            this.chkBerIkMin,
            this.txtLjMax,
            this.txtLjMin,
            this.checkBox3,
            this.checkBox4,
            this.chkOppgLjMax,
            this.chkOppgLjMin,
            this.chkBerLjMax,
            this.chkBerLjMin,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.txtIkMaxVal,
            this.txtIkMinVal,
            this.txtLjMaxVal,
            this.txtLjMinVal});
            this.detail.Height = 1.572917F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // parameter1
            // 
            this.parameter1.DefaultValue = "";
            this.parameter1.Key = "parameter1";
            this.parameter1.Prompt = null;
            this.parameter1.PromptUser = false;
            this.parameter1.QueryCreated = false;
            this.parameter1.Tag = null;
            this.parameter1.Type = GrapeCity.ActiveReports.SectionReportModel.Parameter.DataType.String;
            // 
            // parameter2
            // 
            this.parameter2.DefaultValue = "";
            this.parameter2.Key = "parameter2";
            this.parameter2.Prompt = null;
            this.parameter2.PromptUser = false;
            this.parameter2.QueryCreated = false;
            this.parameter2.Tag = null;
            this.parameter2.Type = GrapeCity.ActiveReports.SectionReportModel.Parameter.DataType.String;
            // 
            // field1
            // 
            this.field1.DefaultValue = null;
            this.field1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Bound;
            this.field1.Formula = null;
            this.field1.Name = "field1";
            this.field1.Tag = null;
            // 
            // txtIkMaxVal
            // 
            this.txtIkMaxVal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtIkMaxVal, "txtIkMaxVal");
            this.txtIkMaxVal.Name = "txtIkMaxVal";
            this.txtIkMaxVal.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtIkMinVal
            // 
            this.txtIkMinVal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtIkMinVal, "txtIkMinVal");
            this.txtIkMinVal.Name = "txtIkMinVal";
            this.txtIkMinVal.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtLjMaxVal
            // 
            this.txtLjMaxVal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtLjMaxVal, "txtLjMaxVal");
            this.txtLjMaxVal.Name = "txtLjMaxVal";
            this.txtLjMaxVal.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtLjMinVal
            // 
            this.txtLjMinVal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLjMinVal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtLjMinVal, "txtLjMinVal");
            this.txtLjMinVal.Name = "txtLjMinVal";
            this.txtLjMinVal.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // SubRpt7A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.field1);
            xmlDataSource1.FileURL = "\\\\devhost.example\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Fi" +
    "les\\FEBDOK_DocumentXML_Type7.xml";
            xmlDataSource1.RecordsetPattern = "//DistributionBoard";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Parameters.AddRange(new GrapeCity.ActiveReports.SectionReportModel.Parameter[] {
            this.parameter1,
            this.parameter2});
            this.PrintWidth = 7.031497F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.SubRpt7A4p_FetchData);
            this.DataInitialize += new System.EventHandler(this.SubRpt7A4p_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpstreamDistributionBoardReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgIkMaks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerIkMaks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeederCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForankVern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgIkMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerIkMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgLjMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOppgLjMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerLjMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBerLjMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMaxVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMinVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMaxVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMinVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
	}
}
