/*
 * A sub-report that fills one detail band from each record of an XML data source and formats the
 * values as captions, numbers and labels. The constructor runs the designer setup, saves the
 * designer caption of txtLjMin into ljMinCaption and turns on disk caching. For each formatted
 * row, detail_Format reads named fields from the current record and writes them into the text
 * boxes through resource format strings. Numeric fields are shown with three decimals, or left
 * blank when the field text is "-1". Code fields are mapped to resource labels. Because the TT
 * branch overwrites the txtLjMin caption, the caption saved in the constructor is written back on
 * every other row.
 */
using SolreRen.Properties;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;


namespace SolreRen.Rpt37
{
	/// <summary>
	/// Summary description for Rpt37_Sub1.
	/// </summary>
	public class Rpt37_Sub1 : GrapeCity.ActiveReports.SectionReport
	{

		#region Initialisering

		public Rpt37_Sub1()
		{
			// Required for Windows Form Designer support
			InitializeComponent();  //Nödvändig för ActiveReports designer support
			// Read only after InitializeComponent, when ApplyResources has loaded the designer
			// text. Without this saved value, a TT row would leave its caption on every later row.
			ljMinCaption = this.txtLjMin.Text;

			// Rendered pages are cached in the system temp folder instead of being held in memory.
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();

		}

		/// <summary>
		/// Runs once per detail row, and each Field call reads the record that is current at that
		/// moment. DataSource is cast to XMLDataSource every time, so a data source of any other
		/// type throws InvalidCastException here.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{

			//Färg texter som behöver backcolor och forecolor här
			this.label1.BackColor = CommonItems.clBackGround;
			this.label1.ForeColor = CommonItems.clForeGround;
			this.label2.BackColor = CommonItems.clBackGround;
			this.label2.ForeColor = CommonItems.clForeGround;

			object fieldRefDes= ((XMLDataSource)this.DataSource).Field("ReferenceDesignation", false);
			string sFord = fieldRefDes.ToString();
            // IDS_FORD_TXT is a composite format string, and {0} receives the raw field text
            // unchanged.
            this.txtRefDes.Text = string.Format(Resources.IDS_FORD_TXT, sFord);

            object fieldOtmDB = ((XMLDataSource)this.DataSource).Field("UpstreamDistributionBoardReferenceDesignation", false);
			string sOtm = fieldOtmDB.ToString();
			this.txtUpstreamDistributionBoardReferenceDesignation.Text = string.Format(Resources.IDS_UPSTREAM_TXT, sOtm);

			this.txtIkMax.Text = Resources.IDS_IKMAX_TXT;
			this.txtIkMin.Text = Resources.IDS_IKMIN_TXT;
			this.txtLjMax.Text = Resources.IDS_LJMAX_TXT;

			object fieldIkMax = ((XMLDataSource)this.DataSource).Field("IscMax", false);
			sFord = fieldIkMax.ToString();
			// "-1" is compared as text, so "-1.0" would not match and would be formatted as a
			// number. Parsing uses InvariantCulture, but string.Format uses the current culture
			// for the output separator. With "#0.000", the input "12.3456" gives 12.346 and "0.5"
			// gives 0.500.
			if (sFord == "-1")
				txtIkMaxVal.Text = "";
			else
				txtIkMaxVal.Text = string.Format("{0:#0.000}", Convert.ToDouble(fieldIkMax, System.Globalization.CultureInfo.InvariantCulture));


			object fieldIkMin = ((XMLDataSource)this.DataSource).Field("IscMin", false);
			sFord = fieldIkMin.ToString();
			if (sFord == "-1")
				txtIkMinVal.Text = "";
			else
				txtIkMinVal.Text = string.Format("{0:#0.000}", Convert.ToDouble(fieldIkMin, System.Globalization.CultureInfo.InvariantCulture));


			object fieldLjMax = ((XMLDataSource)this.DataSource).Field("IefMax", false);
			sFord = fieldLjMax.ToString();
			if (sFord == "-1")
			{
				txtLjMaxVal.Text = "";
			}
			else
				txtLjMaxVal.Text = string.Format("{0:#0.000}", Convert.ToDouble(fieldLjMax, System.Globalization.CultureInfo.InvariantCulture));


			// DistributionType is read again for txtFordSystem further down, and both reads return
			// the same current record.
			object fieldDistType = ((XMLDataSource)this.DataSource).Field("DistributionType", false);
			sFord = fieldDistType.ToString();
			// For TT, the txtLjMin caption is set. IefMin is not read, and txtLjMinVal is
			// cleared in this branch. For any other type, the caption gets its designer text back
			// and the value is filled.
			if (sFord == "TT")
			{
				txtLjMin.Text = Resources.IDS_LJMIN_TXT;
				txtLjMinVal.Text = "";
			}
			else
			{
				// On a non-TT row the saved designer caption is restored, and IefMin is read and
				// formatted with the same "-1" rule as the other values.
				txtLjMin.Text = ljMinCaption;
                object fieldLjMin = ((XMLDataSource)this.DataSource).Field("IefMin", false);
				sFord = fieldLjMin.ToString();

				if (sFord == "-1")
				{
					txtLjMinVal.Text = "";
				}
				else
					txtLjMinVal.Text = string.Format("{0:#0.000}", Convert.ToDouble(fieldLjMin, System.Globalization.CultureInfo.InvariantCulture));

			}

            // IDS_SYSVOLTAGE_TXT takes the voltage text as {0} and the frequency text as {1}.
            this.txtSysVoltage.Text = string.Format(Resources.IDS_SYSVOLTAGE_TXT,
                ((XMLDataSource)this.DataSource).Field("NominalVoltage", false).ToString(),
                ((XMLDataSource)this.DataSource).Field("NominalFrequency", false).ToString());


            // If either the conductor count or the area is "-1", the cable text is blank and the
            // parallel-feeder field is never read.
            if (((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfLiveConductors", false).ToString() == "-1" ||
                ((XMLDataSource)this.DataSource).Field("IncomingFeederConductorCrossSectionalArea", false).ToString() == "-1")
            {
                txtFeederCable.Text = string.Format(Resources.IDS_FEEDERCABLE, "");
            }
            else
            {
                string sFeederCable1 = "";
                string sNumOfFeeder = ((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfParallellFeeders", false).ToString();
                // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
                // outside the short range. Example: parallel "2", conductors "4", area "95" gives
                // "2 x 4 x 95 [mm²]". With "1" the same data gives "4 x 95 mm²", without brackets.
                if (Convert.ToInt16(sNumOfFeeder) > 1)
                {
                    sFeederCable1 = string.Format("{0} x {1} x {2} [mm²]", sNumOfFeeder,
                        ((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfLiveConductors", false).ToString(),
                        ((XMLDataSource)this.DataSource).Field("IncomingFeederConductorCrossSectionalArea", false).ToString());
                }
                else
                {
                    sFeederCable1 = string.Format("{0} x {1} mm²",
                        ((XMLDataSource)this.DataSource).Field("IncomingFeederNumberOfLiveConductors", false).ToString(),
                        ((XMLDataSource)this.DataSource).Field("IncomingFeederConductorCrossSectionalArea", false).ToString());
                }

                txtFeederCable.Text = string.Format(Resources.IDS_FEEDERCABLE, sFeederCable1);
            }

            object fieldDistributionType= ((XMLDataSource)this.DataSource).Field("DistributionType", false);
			sFord = fieldDistributionType.ToString();
            this.txtFordSystem.Text = string.Format(Resources.IDS_FORDSYSTEM, sFord);

            // Codes "0" to "3" each choose a label resource for {0}, and UpstreamProtectiveDevice
            // fills {1}. Any other code, including an empty one, leaves both placeholders blank.
            object fieldProtCode= ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDeviceCode", false);
			sFord = fieldProtCode.ToString();
			if (sFord == "0")
			{
				object fieldProtDev= ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false);
				sFord = fieldProtDev.ToString();
				this.txtForankVern.Text = string.Format(Resources.IDS_FORANKVERN, Resources.IDS_AUTOMAT_TXT, sFord);
			}
			else if(sFord == "1")
			{
                object fieldProtDev = ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false);
                sFord = fieldProtDev.ToString();
                this.txtForankVern.Text = string.Format(Resources.IDS_FORANKVERN, Resources.IDS_SIKR_TXT, sFord);
            }
            else if (sFord == "2")
			{
                object fieldProtDev = ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false);
                sFord = fieldProtDev.ToString();
                this.txtForankVern.Text = string.Format(Resources.IDS_FORANKVERN, Resources.IDS_BIMET_TXT, sFord);
            }
            else if (sFord == "3")
			{
                object fieldProtDev = ((XMLDataSource)this.DataSource).Field("UpstreamProtectiveDevice", false);
                sFord = fieldProtDev.ToString();
                this.txtForankVern.Text = string.Format(Resources.IDS_FORANKVERN,  Resources.IDS_EFFBR_TXT , sFord);
            }
            else
				this.txtForankVern.Text = string.Format(Resources.IDS_FORANKVERN,"","");


			// Codes "1" to "13" choose the matching label resource. Both "0" and any text outside
			// that set give an empty placeholder.
			object fieldKindOfEarth= ((XMLDataSource)this.DataSource).Field("KindOfEarthElectrode", false);
			sFord = fieldKindOfEarth.ToString();
			if (sFord == "0") 
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, "" );
			else if (sFord == "1") 
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_1 );
			else if (sFord == "2")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_2 );
			else if (sFord == "3")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_3);
			else if (sFord == "4")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_4);
			else if (sFord == "5") 
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_5 );
			else if (sFord == "6")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_6 );
			else if (sFord == "7")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_7 );
			else if (sFord == "8")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_8 );
			else if (sFord == "9") 
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_9 );
			else if (sFord == "10")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_10 );
			else if (sFord == "11")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_11 );
			else if (sFord == "12")
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_12 );
			else if (sFord == "13") 
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, Resources.IDS_KINDOF_EARTHELEKTRODE_13 );
			else
				this.txtKindOfEarth.Text = string.Format(Resources.IDS_KINDOFEARTH, "" );


		}
		#endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
		{
			// Only the base class is disposed, because no extra resources are held here.
			base.Dispose( disposing );

		}
        #region ActiveReport Designer generated code
        /// <summary>
        /// ApplyResources loads each control's layout and text from the resource file, which is why
        /// ljMinCaption can be read after this runs. The recordset pattern "//DistributionBoard"
        /// makes each matching XML element one detail row. The detail band's Format event is wired
        /// to detail_Format here. The two parameters have empty defaults and never prompt the user,
        /// and field1 is a calculated string field with no formula.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt37_Sub1));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtUpstreamDistributionBoardReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIkMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSysVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFeederCable = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFordSystem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtForankVern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfEarth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIkMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtImportant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.field1 = new GrapeCity.ActiveReports.Data.Field();
            this.parameter1 = new GrapeCity.ActiveReports.SectionReportModel.Parameter();
            this.parameter2 = new GrapeCity.ActiveReports.SectionReportModel.Parameter();
            this.txtIkMaxVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIkMinVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMaxVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLjMinVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpstreamDistributionBoardReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeederCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForankVern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportant)).BeginInit();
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
            this.txtUpstreamDistributionBoardReferenceDesignation.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUpstreamDistributionBoardReferenceDesignation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUpstreamDistributionBoardReferenceDesignation.CanGrow = false;
            resources.ApplyResources(this.txtUpstreamDistributionBoardReferenceDesignation, "txtUpstreamDistributionBoardReferenceDesignation");
            this.txtUpstreamDistributionBoardReferenceDesignation.MultiLine = false;
            this.txtUpstreamDistributionBoardReferenceDesignation.Name = "txtUpstreamDistributionBoardReferenceDesignation";
            this.txtUpstreamDistributionBoardReferenceDesignation.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtIkMax
            // 
            this.txtIkMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIkMax.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtIkMax, "txtIkMax");
            this.txtIkMax.Name = "txtIkMax";
            this.txtIkMax.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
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
            // txtImportant
            // 
            this.txtImportant.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtImportant.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtImportant.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtImportant.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtImportant, "txtImportant");
            this.txtImportant.Name = "txtImportant";
            this.txtImportant.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtRefDes,
            this.label1,
            this.txtUpstreamDistributionBoardReferenceDesignation,
            this.txtIkMax,
            this.txtSysVoltage,
            this.txtFeederCable,
            this.txtFordSystem,
            this.txtForankVern,
            this.txtKindOfEarth,
            this.txtIkMin,
            this.txtLjMax,
            this.txtLjMin,
            this.label2,
            this.txtImportant,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.txtIkMaxVal,
            this.txtIkMinVal,
            this.txtLjMaxVal,
            this.txtLjMinVal});
            this.detail.Height = 1.489584F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // field1
            // 
            this.field1.DefaultValue = null;
            this.field1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.field1.Formula = null;
            this.field1.Name = "field1";
            this.field1.Tag = null;
            // 
            // parameter1
            // 
            this.parameter1.DefaultValue = "";
            this.parameter1.Key = "parameter1";
            this.parameter1.Prompt = "";
            this.parameter1.PromptUser = false;
            this.parameter1.QueryCreated = false;
            this.parameter1.Tag = null;
            this.parameter1.Type = GrapeCity.ActiveReports.SectionReportModel.Parameter.DataType.String;
            // 
            // parameter2
            // 
            this.parameter2.DefaultValue = "";
            this.parameter2.Key = "parameter2";
            this.parameter2.Prompt = "";
            this.parameter2.PromptUser = false;
            this.parameter2.QueryCreated = false;
            this.parameter2.Tag = null;
            this.parameter2.Type = GrapeCity.ActiveReports.SectionReportModel.Parameter.DataType.String;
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
            // Rpt37_Sub1
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.field1);
            xmlDataSource1.FileURL = "C:\\Solledex\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_DocumentXML_Type37.xml";
            xmlDataSource1.RecordsetPattern = "//DistributionBoard";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Parameters.AddRange(new GrapeCity.ActiveReports.SectionReportModel.Parameter[] {
            this.parameter1,
            this.parameter2});
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
                        "alic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpstreamDistributionBoardReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSysVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeederCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForankVern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLjMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportant)).EndInit();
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

        #endregion

        GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private TextBox txtRefDes;
		private Label label1;
		private TextBox txtUpstreamDistributionBoardReferenceDesignation;
		private TextBox txtIkMax;
		private Label label2;
		private TextBox txtSysVoltage;
		private TextBox txtFeederCable;
		private TextBox txtFordSystem;
		private TextBox txtForankVern;
		private TextBox txtKindOfEarth;
		private TextBox txtIkMin;
		private TextBox txtLjMax;
		private TextBox txtLjMin;
		private GrapeCity.ActiveReports.Data.Field field1;
		private GrapeCity.ActiveReports.SectionReportModel.Parameter parameter1;
		private GrapeCity.ActiveReports.SectionReportModel.Parameter parameter2;
		private TextBox txtImportant;
		private TextBox textBox1;
		private TextBox textBox2;
		private TextBox textBox3;
		private TextBox textBox4;
		/// <summary>
		/// The four value boxes sit beside the txtIkMax, txtIkMin, txtLjMax and txtLjMin captions.
		/// Each one is cleared rather than filled when its field is "-1".
		/// </summary>
		private TextBox txtIkMaxVal;
		private TextBox txtIkMinVal;
		private TextBox txtLjMaxVal;
		private TextBox txtLjMinVal;
		/// <summary>
		/// Holds the designer caption of txtLjMin, set once in the constructor and read on every
		/// non-TT row.
		/// </summary>
		private string ljMinCaption;
	}

}
