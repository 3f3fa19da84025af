/*
 * Sets up the network definition dialog when it loads, and switches it between the start-board
 * page and the upstream-supply pages. The load handler reads the start network and the start
 * distribution board. It fills the design basis, earthing arrangement, earth electrode, SPD type
 * and operation combo boxes from license flags and the board's current values, writes some
 * defaults back to the board, and marks one of three supply pictures as selected. The two button
 * handlers share the tab control and swap highlight colours and tab indices between the
 * start-board button and the upstream-network button. The load handler ends by calling the
 * upstream handler directly when ShowNetData is set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;
using FebUtil.Operations;
using FebDefinition.Properties;

namespace FebDefinition
{
	public partial class FebNetworkDefFrm : FebDokBaseForm
	{
		#region FebDefFrm events

		/// <summary>
		/// Runs once as the form's Load event, so StartNet and StartDistributionBoard must already
		/// be assigned. The order matters: the combo boxes are bound before the board's Ib and
		/// reference designation are adjusted, FillPage1 runs after those adjustments, and the page
		/// and focus choice comes last.
		/// </summary>
		private void FebNetworkDefFrm_Load(object sender, EventArgs e)
		{
			// Gives the supply-picture panel the shared diagram background colour before any
			// supply picture is assigned to it.
			this.pnlSelectPowerSupply.BackColor = FebColors.CircuitDlgDiagramBackgroundColour;

            // At most one of LVnet and HVnet ends up non-null, matching StartNet's runtime type;
            // any other network type, such as a generator supply, leaves both null.
            if (this.StartNet is LowVoltageNetwork)
                this.LVnet = (LowVoltageNetwork)this.StartNet;
            else
                this.LVnet = null;

            if (this.StartNet is HighVoltageNetwork)
                this.HVnet = (HighVoltageNetwork)this.StartNet;
            else
                this.HVnet = null;

            // Stacks the TN and TT group boxes at the IT group box's position on page 2, and page
            // 3's TT box on its IT box, so whichever box is shown appears in the same place.
            this.grpPg2_EarthingTN.Location = new Point(this.grpPg2_ITEarthing.Location.X, this.grpPg2_ITEarthing.Location.Y);
            this.grpPg2_TTEarthing.Location = new Point(this.grpPg2_ITEarthing.Location.X, this.grpPg2_ITEarthing.Location.Y);
            this.grpPg3_TTEarthing.Location = new Point(this.grpPg3_ITEarthing.Location.X, this.grpPg3_ITEarthing.Location.Y);

			// Reads "Fordsys" from the current user's Setting subkey, defaulting to 2 when the
			// value is absent. For example, 2 falls to the default branch and gives TN_C, 4 and 5
			// both give TN_C_S, and any number not listed also gives TN_C.
			int fordsys = (int)FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("Setting").GetValue("Fordsys", 2);
			switch (fordsys)
			{
			case 3: 
				this.DefaultEarthingArrangement = EarthingArrangementEnum.TT; 
				break;
			case 1: 
				this.DefaultEarthingArrangement = EarthingArrangementEnum.TN_S; 
				break;
			case 4: 
			case 5: 
				this.DefaultEarthingArrangement = EarthingArrangementEnum.TN_C_S; 
				break;
			case 0: 
				this.DefaultEarthingArrangement = EarthingArrangementEnum.IT; 
				break;
			default: 
				this.DefaultEarthingArrangement = EarthingArrangementEnum.TN_C; 
				break;
			}

            #region Design basis
            // Builds the design basis choices as DesignBasisEnumItem objects, newest first within
            // each country group. The combo box later binds to their DesignBasisText and
            // DesignBasis properties.
            ArrayList designBasisNet = new ArrayList();
            // The full list is offered for a new definition, or for a low-voltage start network
            // whose start board has no circuits yet. An existing board with circuits goes to the
            // else branch and may only keep its basis or move to a newer one.
            if (this.IsNewDef || (this.StartNet is LowVoltageNetwork && this.StartDistributionBoard.DbCircuits.Count == 0))
            {
                // Each licensed country adds its whole family in this fixed order, so several
                // licenses give a concatenated list: Norway, then Sweden, Denmark, Finland and the
                // UK. If no country flag is set, the list stays empty.
                if (FebLicenseInfo.DesignBasisNO)
                {
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_1998));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.FEB91));

                    // Only a new definition gets a preset basis, and only from the family that
                    // matches the license country. The preset is the newest entry, so an existing
                    // empty board keeps its stored basis.
                    if (this.IsNewDef && FebLicenseInfo.LicenseCountry == CountryEnum.no)
                        this.StartDistributionBoard.DesignBasis = DesignBasisEnum.NEK400_2018;
                }
                if (FebLicenseInfo.DesignBasisSE)
                {
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED6));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED5));

                    if (this.IsNewDef && FebLicenseInfo.LicenseCountry == CountryEnum.se)
                        this.StartDistributionBoard.DesignBasis = DesignBasisEnum.SS4364000_2017;
                }
                if (FebLicenseInfo.DesignBasisDK)
                {
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_REG_2017));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_IEC60364_52A));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_IEC60364));

                    if (this.IsNewDef && FebLicenseInfo.LicenseCountry == CountryEnum.dk)
                        this.StartDistributionBoard.DesignBasis = DesignBasisEnum.DK_REG_2017;
                }
                if (FebLicenseInfo.DesignBasisFI)
                {
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS600_2007));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS144_2000));

                    if (this.IsNewDef && FebLicenseInfo.LicenseCountry == CountryEnum.fi)
                        this.StartDistributionBoard.DesignBasis = DesignBasisEnum.SFS6000_2017;
                }
                if (FebLicenseInfo.DesignBasisUK)
                {
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD1_2011));
                    designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_2008));

                    if (this.IsNewDef && FebLicenseInfo.LicenseCountry == CountryEnum.uk)
                        this.StartDistributionBoard.DesignBasis = DesignBasisEnum.BS7671_AMD3_2015;
                }
            }
            else
            {
                // Offers the board's current basis plus every newer one in the same family, newest
                // first. For example, a board on NEK400_2006 gets NEK400_2018, NEK400_2014,
                // NEK400_2010 and NEK400_2006. A basis that is in no listed family leaves the list
                // empty.
                if (DesignBasis.IsNorway(this.StartDistributionBoard.DesignBasis))
                {
                    switch (this.StartDistributionBoard.DesignBasis)
                    {
                        case DesignBasisEnum.FEB91:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_1998));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.FEB91));
                            break;
                        case DesignBasisEnum.NEK400_1998:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_1998));
                            break;
                        case DesignBasisEnum.NEK400_2002:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                            break;
                        case DesignBasisEnum.NEK400_2006:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                            break;
                        case DesignBasisEnum.NEK400_2010:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                            break;
                        case DesignBasisEnum.NEK400_2014:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                            break;
                        case DesignBasisEnum.NEK400_2018:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                            break;
                    }
                }
                else if (DesignBasis.IsSweden(this.StartDistributionBoard.DesignBasis))
                {
                    // Same rule for the Swedish family: SS4364000_2003 gives SS4364000_2017,
                    // SS4364000_2009 and SS4364000_2003.
                    switch (this.StartDistributionBoard.DesignBasis)
                    {
                        case DesignBasisEnum.SS4241424_ED5:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED6));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED5));
                            break;
                        case DesignBasisEnum.SS4241424_ED6:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED6));
                            break;
                        case DesignBasisEnum.SS4364000_2003:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                            break;
                        case DesignBasisEnum.SS4364000_2009:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                            break;
                        case DesignBasisEnum.SS4364000_2017:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                            break;
                    }
                }
                else if (DesignBasis.IsDenmark(this.StartDistributionBoard.DesignBasis))
                {
                    // In the Danish family, DK_IEC60364_52A also offers DK_REG_2017, while
                    // DK_IEC60364 and DK_REG_2017 each list only themselves.
                    switch (this.StartDistributionBoard.DesignBasis)
                    {
                        case DesignBasisEnum.DK_IEC60364_52A:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_REG_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_IEC60364_52A));
                            break;
                        case DesignBasisEnum.DK_IEC60364:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_IEC60364));
                            break;
                        case DesignBasisEnum.DK_REG_2017:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_REG_2017));
                            break;
                    }
                }
                else if (DesignBasis.IsFinland(this.StartDistributionBoard.DesignBasis))
                {
                    // Finnish family: the list starts at SFS6000_2017 and runs down to the board's
                    // current basis, which is included.
                    switch (this.StartDistributionBoard.DesignBasis)
                    {
                        case DesignBasisEnum.SFS144_2000:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS600_2007));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS144_2000));
                            break;
                        case DesignBasisEnum.SFS600_2007:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS600_2007));
                            break;
                        case DesignBasisEnum.SFS6000_2012:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                            break;
                        case DesignBasisEnum.SFS6000_2017:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                            break;
                    }
                }
                else if (DesignBasis.IsUK(this.StartDistributionBoard.DesignBasis))
                {
                    // UK family: BS7671_AMD1_2011, for example, gives AMD3_2015, AMD2_2013 and
                    // AMD1_2011.
                    switch (this.StartDistributionBoard.DesignBasis)
                    {
                        case DesignBasisEnum.BS7671_2008:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD1_2011));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_2008));
                            break;
                        case DesignBasisEnum.BS7671_AMD1_2011:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD1_2011));
                            break;
                        case DesignBasisEnum.BS7671_AMD2_2013:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                            break;
                        case DesignBasisEnum.BS7671_AMD3_2015:
                            designBasisNet.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                            break;
                    }
                }
            }
            // DataSource is set first, then DisplayMember and ValueMember. SelectedValue is set
            // last because WinForms matches it against the ValueMember property of the bound
            // items, and it can't be set while ValueMember is empty.
            this.cboPg1_DesignBasis.DataSource = designBasisNet;
            this.cboPg1_DesignBasis.DisplayMember = "DesignBasisText";
            this.cboPg1_DesignBasis.ValueMember = "DesignBasis";
            this.cboPg1_DesignBasis.SelectedValue = this.StartDistributionBoard.DesignBasis;
            #endregion

            #region Earthing arrangement
            // The earthing arrangement list is fixed, and IMP_NET is added only when the
            // impedance-earthed option is licensed. The board's current arrangement is then
            // selected by value.
            ArrayList earthingMethodNet = new ArrayList();
            earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.TN_C_S));
            earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.TN_C_S));
            earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.TN_S));
            earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.TN_C));
            earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.IT));
            earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.TT));
            if (FebLicenseInfo.OptionImpedanceEarthedNet)
                earthingMethodNet.Add(new EarthingArrangementEnumItem(EarthingArrangementEnum.IMP_NET));
            this.cboPg1_EarthingArrangement.DataSource = earthingMethodNet;
            this.cboPg1_EarthingArrangement.DisplayMember = "EarthingArrangementEnumText";
            this.cboPg1_EarthingArrangement.ValueMember = "EarthingArrangement";
            this.cboPg1_EarthingArrangement.SelectedValue = this.StartDistributionBoard.EarthingArrangement;
            #endregion

            #region Earthing electrode
            // Lists every EarthElectrodeEnum value except Unspecified, in the enum's declared
            // order, so a board stored as Unspecified has no matching item to select.
            ArrayList earthElectrodeNet = new ArrayList();
            foreach (EarthElectrodeEnum type in Enum.GetValues(typeof(EarthElectrodeEnum)))
            {
                if (type != EarthElectrodeEnum.Unspecified)
                    earthElectrodeNet.Add(new FebGui.WinForms.EarthElectrodeEnumItem(type));
            }
            this.cboPg1_EarthElectrodeType.DataSource = earthElectrodeNet;
            this.cboPg1_EarthElectrodeType.DisplayMember = "EarthElectrodeText";
            this.cboPg1_EarthElectrodeType.ValueMember = "EarthElectrode";
            this.cboPg1_EarthElectrodeType.SelectedValue = this.StartDistributionBoard.EarthElectrode;
            #endregion

            #region SPD
            // Every SpdTypeEnum value is offered. Type1 is preselected when the board has no
            // ProtectedBySPD object; otherwise that object's SpdType is selected.
            ArrayList spdTypeNet = new ArrayList();
            foreach (SpdTypeEnum elm in Enum.GetValues(typeof(SpdTypeEnum)))
            {
                spdTypeNet.Add(new FebGui.WinForms.SpdTypeEnumItem(elm));
            }
            this.cboPg1_SpdType.DataSource = spdTypeNet;
            this.cboPg1_SpdType.DisplayMember = "SpdTypeText";
            this.cboPg1_SpdType.ValueMember = "SpdType";
            if (this.StartDistributionBoard.ProtectedBySPD == null)
                this.cboPg1_SpdType.SelectedValue = SpdTypeEnum.Type1;
            else
                this.cboPg1_SpdType.SelectedValue = this.StartDistributionBoard.ProtectedBySPD.SpdType;
            #endregion

            // The operation combo box is filled before the check below, which reads the board's
            // current DistributionBoardOperation.
            this.FillDistributionBoardOperationControl();
            // Any operation other than Skilled caps the board's Ib at 250 A and limits the text
            // box to match. For example, an Ib of 400 becomes 250, while 180 stays 180. ShowIbPnSn
            // runs only in this branch.
            if (this.StartDistributionBoard.DistributionBoardOperation != DistributionBoardOperationEnum.Skilled)
            {
                // There is an upper limit of 250A Ib for an operated distribution board
                this.StartDistributionBoard.Ib = Math.Min(250.0, this.StartDistributionBoard.Ib);
                this.txtPg1_Ib.MaxDoubleValue = 250.0;
                this.ShowIbPnSn();
            }
            else
            {
                // No 250A limit for a distribution board that is not operated
                this.txtPg1_Ib.MaxDoubleValue = 100000.0;
            }

            // A blank or whitespace-only reference designation is replaced by "LVNET" on the start
            // board. The high-voltage board, when present, gets "HVNET" in the same way.
            if (string.IsNullOrWhiteSpace(this.StartDistributionBoard.ReferenceDesignation))
                this.StartDistributionBoard.ReferenceDesignation = "LVNET";
            if (this.HighVoltageDistributionBoard != null)
            {
                if (string.IsNullOrWhiteSpace(this.HighVoltageDistributionBoard.ReferenceDesignation))
                    this.HighVoltageDistributionBoard.ReferenceDesignation = "HVNET";
            }

            // FillPage1 is called only after the Ib cap and the default reference designations
            // have been written to the board.
            this.FillPage1();

            // For TN-C-S, the network's conductor arrangement was mapped from each board variant
            // that has both PE and PEN to its matching "to PEN" form; the enum has none of these
            // variants, so every arrangement is copied unchanged.
            if (StartNet is LowVoltageNetwork)
            {
                // Both branches below copy the board's live conductor arrangement to the
                // low-voltage network, so the network always ends up with the board's value.
                LowVoltageNetwork startLowVoltageNet = (LowVoltageNetwork)StartNet;
                if (EarthingArrangement.IsTN_C_S(StartDistributionBoard.EarthingArrangement))
                {
                    startLowVoltageNet.LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
                }
                else
                {
                    startLowVoltageNet.LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;
                }

                // Exactly one of the three supply pictures shows its selected image, chosen by
                // StartNet's type. Any network that is neither low- nor high-voltage is shown as a
                // generator supply.
                pictLowVoltageSupply.Image = Resources.LVsupply_Selected;
                pictGeneratorSupply.Image = Resources.GENsupply_NotSelected;
                pictHighVoltageSupply.Image = Resources.HVsupply_NotSelected;
            }
            else if (StartNet is HighVoltageNetwork)
            {
                pictLowVoltageSupply.Image = Resources.LVsupply_NotSelected;
                pictGeneratorSupply.Image = Resources.GENsupply_NotSelected;
                pictHighVoltageSupply.Image = Resources.HVsupply_Selected;
            }
            else
            {
                // For the generator case the upstream-network button is disabled, so the user
                // can't switch to the supply pages from here.
                btnUpstreamNet.Enabled = false;
                pictLowVoltageSupply.Image = Resources.LVsupply_NotSelected;
                pictGeneratorSupply.Image = Resources.GENsupply_Selected;
                pictHighVoltageSupply.Image = Resources.HVsupply_NotSelected;
            }

            // Visibility depends on the board's earthing arrangement. A DC arrangement hides the
            // generator and high-voltage pictures, and the generator picture also needs the
            // generator option. An impedance-earthed net hides the low-voltage picture.
            pictGeneratorSupply.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement) && FebLicenseInfo.OptionGenerator;
            pictHighVoltageSupply.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);
            pictLowVoltageSupply.Visible = !EarthingArrangement.IsImpNet(StartDistributionBoard.EarthingArrangement);

            this.CheckEnablingOK();

            // The start-board button starts highlighted, matching the page that is open unless the
            // upstream handler runs next.
            this.btnStartDistributor.BackColor = SystemColors.GradientActiveCaption;
            // The generator check matters because btnUpstreamNet_Click sends every non-low-voltage
            // network to the high-voltage page. Without the check, a generator network would open
            // that page. Null sender and args are passed because the handler doesn't read them.
            if (this.ShowNetData && !(StartNet is GeneratorSupplyNetwork))
                this.btnUpstreamNet_Click(null, null);
            else
                this.txtPg1_ReferenceDesignation.Select();
        }

		/// <summary>
		/// Binds the operation combo box to DistributionBoardOperationEnumItem objects and selects
		/// the board's stored operation.
		/// </summary>
		private void FillDistributionBoardOperationControl()
		{
			ArrayList operations = new ArrayList();
			operations.Add(new FebGui.WinForms.DistributionBoardOperationEnumItem(DistributionBoardOperationEnum.Skilled));
            // Unskilled is offered only when the board reports it is available for unskilled
            // operation, with false passed as the argument. Otherwise Skilled is the only choice.
            if (this.StartDistributionBoard.IsAvailableForUnskilledOperation(false))
            {
                operations.Add(new FebGui.WinForms.DistributionBoardOperationEnumItem(DistributionBoardOperationEnum.Unskilled));
                operations.Add(new FebGui.WinForms.DistributionBoardOperationEnumItem(DistributionBoardOperationEnum.Skilled));
            }
			this.cboPg1_Operation.DataSource = operations;
			this.cboPg1_Operation.DisplayMember = "DistributionBoardOperationEnumText";
			this.cboPg1_Operation.ValueMember = "DistributionBoardOperation";
			this.cboPg1_Operation.SelectedValue = this.StartDistributionBoard.DistributionBoardOperation;
		}

		/// <summary>
		/// Shows page 1 and moves the highlight from the upstream button to this button.
		/// </summary>
		private void btnStartDistributor_Click(object sender, EventArgs e)
		{
			this.tabCtrl_Pages.SelectTab("tabPg1_StartDistributor");
			this.btnStartDistributor.BackColor = SystemColors.GradientActiveCaption;
			this.btnUpstreamNet.UseVisualStyleBackColor = true;
			this.btnUpstreamNet.BackColor = SystemColors.Control;

            // The active button gets the higher TabIndex (303 here, 304 in the upstream handler),
            // and the other button is set to 300.
            this.btnStartDistributor.TabIndex = 303;
            this.btnUpstreamNet.TabIndex = 300;

            this.txtPg1_ReferenceDesignation.Select();
		}

		/// <summary>
		/// Moves the highlight to the upstream button and shows the supply page that matches
		/// StartNet's type. This handler also runs from the load handler, where it is called with
		/// null arguments.
		/// </summary>
		private void btnUpstreamNet_Click(object sender, EventArgs e)
		{
            this.btnUpstreamNet.BackColor = SystemColors.GradientActiveCaption;
            this.btnStartDistributor.UseVisualStyleBackColor = true;
            this.btnStartDistributor.BackColor = SystemColors.Control;

            this.btnUpstreamNet.TabIndex = 304;
            this.btnStartDistributor.TabIndex = 300;

            // For a low-voltage network the supply data is filled before its tab is selected; for
            // any other network the high-voltage tab is selected first and then filled. Focus goes
            // to the first input field on the page that was opened.
            if (this.StartNet is LowVoltageNetwork)
            {
                this.FillLowVoltageNetworkSupply();
                this.tabCtrl_Pages.SelectTab("tabPg2_LowVoltageNet");
                this.lowVoltageIkZ_L.Select();
            }
            else
            {
                this.tabCtrl_Pages.SelectTab("tabPg3_HighVoltageNet");
                this.FillHighVoltageNetworkSupply();
                this.txtPg3_NetworkVoltage.Select();
            }
            // Set every time this handler runs, including the call from the load handler, so it
            // records that a supply page was opened at least once.
            this._DataDialogShown = true;
        }
        #endregion
    }
}
