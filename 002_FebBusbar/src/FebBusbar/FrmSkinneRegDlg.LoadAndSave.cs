using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;
using FebBusbar.Properties;
using SelteVel;
using SolreRen;

namespace FebBusbar
{
  public partial class FrmSkinneRegDlg : FebDokBaseForm
  {
    /// <summary>
    /// The filter combos in their cascade order; FillGrid keeps the combos above the one named.
    /// </summary>
    private enum ComboBoxEnum
    {
      None,
      Manufacturer,
      IPclass,
      ConductorMaterial,
      NoOfLiveConductors,
      N_PEN_class
    }

    #region -------------------------------------------------- Values set by FebBusbarTrunkingRegister

    public RegistryUsageEnum registryUsage = RegistryUsageEnum.Febdok;
    public bool bShowObsoleteBts;
    public float frequency = 50f;
    public CircuitTerminationTypeEnum circuitTerminationType;
    public CableBtsSelectEnum CableBtsSelect;
    public LoadLayingConfiguration loadLaying;
    public CircuitLayingConfiguration circuitLaying;
    public bool circuitIsTN;
    public bool circuitIsTNC;
    public bool protectiveEarthIsNeeded;
    public IBusbarTrunking SelBusbar;
    /// <summary>
    /// True while the user's own busbar trunking systems (user register) are listed instead of the
    /// product library's.
    /// </summary>
    public bool bUserDefined;

    #endregion

    private bool bSelect;
    private bool bFebBib;
    private bool bFebdok;
    private bool bNew;
    private bool bChanged;
    private bool bInit;
    private bool bValid;
    private int iRow;

    public FrmSkinneRegDlg()
    {
      InitializeComponent();
      Standard(this, components);
    }

    /// <summary>
    /// The user's own systems are kept in the user register, the product library in the catalogue
    /// register.
    /// </summary>
    private IBusbarTrunking_Manager BusbarManager_ByLanguage
    {
      get { return bUserDefined ? FebDa_tabases.FebUserReg.BusbarTrunkings : FebDa_tabases.FebTorletraReg.BusbarTrunkings; }
    }

    /// <summary>
    /// Reactance X = L·ω: the register stores inductances.
    /// </summary>
    private float rOmega
    {
      get { return (float)(2d * Math.PI * frequency); }
    }

    private void FrmSkinneRegDlg_Load(object sender, EventArgs e)
    {
      bInit = true;
      bSelect = (registryUsage == RegistryUsageEnum.SelectInstance);
      bFebBib = (registryUsage == RegistryUsageEnum.Febbib);
      bFebdok = (registryUsage == RegistryUsageEnum.Febdok);
      bNew = false;
      bChanged = false;
      bool bShowInstance = (registryUsage == RegistryUsageEnum.ShowInstance);

      FebGridSettings.ReadGridSettings("BusbarReg", dataGridViewBusbar);
      chkObsolete.Checked = bShowObsoleteBts;
      chkUserDefined.Checked = bUserDefined;
      btnSelect.Visible = bSelect;
      btnSelect.Enabled = bSelect;
      contextMenuStrip1.Items["toolStripMenuItemSelect"].Visible = bSelect;
      btnSkinneNew.Visible = !bShowInstance;
      btnSkinneCopy.Visible = !bShowInstance;
      btnSkinneListe.Enabled = !bShowInstance;

      if (bShowInstance && SelBusbar != null)
      {
        // Only the given busbar is shown, on its data page.
        var list = new SortableBindingList<Busbar_VM>();
        list.Add(new Busbar_VM(SelBusbar) { Iz = SelBusbar.CurrentCarryingCapacity });
        busbarRegisterBindingSource.DataSource = list;
        txtFebNum.IntegerValue = 1;
        DoSelectionChanged();
        btnSkinneDelete.Visible = false;
        btnSkinneData_Click(this, EventArgs.Empty);
      }
      else
      {
        FillGrid(ComboBoxEnum.None);
        btnSkinneListe_Click(this, EventArgs.Empty);
      }
      bInit = false;
    }

    /// <summary>
    /// Filter for the register query from the search combos; an empty combo matches any value.
    /// </summary>
    private CriteriaBase<FE_BusbarTrunking> GetFilterDic()
    {
      var criterias = new List<CriteriaBase<FE_BusbarTrunking>>();
      if (!string.IsNullOrEmpty(cboManufacturer.Text))
        criterias.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Manufacturer, cboManufacturer.Text));
      if (!string.IsNullOrEmpty(cboIpClass.Text))
        criterias.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.IPClass, cboIpClass.Text));
      if (!string.IsNullOrEmpty(cboMaterial.Text))
        criterias.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.ConductorMaterial, cboMaterial.Text));
      short phases;
      if (short.TryParse(cboBusbarPhases.Text, out phases))
        criterias.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.NoOfLiveConductors, phases));
      if (!string.IsNullOrEmpty(cboNPenArea.Text))
        criterias.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.NPENConductorRatio, cboNPenArea.Text));
      if (!bShowObsoleteBts)
        criterias.Add(CriteriaBase<FE_BusbarTrunking>.Equals(FE_BusbarTrunking.Obsolete, false));
      return CriteriaBase<FE_BusbarTrunking>.And(criterias.ToArray());
    }

    /// <summary>
    /// Copies the data page and the impedance page into SelBusbar. The type designation and the
    /// numeric data fields are copied by their own validating handlers.
    /// </summary>
    private void GetDataDlg()
    {
      SelBusbar.Manufacturer = txtSkiFab.StringValue;
      SelBusbar.ArticleNumber = txtSkiEln.StringValue;
      SelBusbar.IPClass = txtSkiIp.StringValue;
      SelBusbar.ConductorMaterial = rdoSkiAl.Checked ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU;
      SelBusbar.NoOfLiveConductors = (short)(rdoSkiFaser2.Checked ? 2 : (rdoSkiFaser4.Checked ? 4 : 3));
      SelBusbar.NPENConductorRatio = rdoSkiHalv.Checked ? ConductorRatioEnum.H : ConductorRatioEnum.F;
      SelBusbar.Obsolete = chkBusbarObsolete.Checked;

      SelBusbar.Rpos = txtSkiKr1.FloatValue;
      SelBusbar.Lpos = txtSkiKx1.FloatValue / rOmega;
      SelBusbar.R0N = txtSkiKr0n.FloatValue;
      SelBusbar.L0N = txtSkiKx0n.FloatValue / rOmega;
      SelBusbar.R0PEN = txtSkiKr0pe.FloatValue;
      SelBusbar.L0PEN = txtSkiKx0pe.FloatValue / rOmega;
      SelBusbar.RLivePEConductors = txtSkiKrpe.FloatValue;
      SelBusbar.LLivePEConductors = txtSkiKxpe.FloatValue / rOmega;
      SelBusbar.CorrectionFactorLandscape = txtSkiKfLandscape.FloatValue;
      SelBusbar.CorrectionFactorPortrait = txtSkiKfPortrait.FloatValue;
      SelBusbar.CorrectionFactorVertical = txtSkiKfVertical.FloatValue;
      SelBusbar.CorrectionFactorTemperature10 = txtSkiKt[0].FloatValue;
      SelBusbar.CorrectionFactorTemperature15 = txtSkiKt[1].FloatValue;
      SelBusbar.CorrectionFactorTemperature20 = txtSkiKt[2].FloatValue;
      SelBusbar.CorrectionFactorTemperature25 = txtSkiKt[3].FloatValue;
      SelBusbar.CorrectionFactorTemperature30 = txtSkiKt[4].FloatValue;
      SelBusbar.CorrectionFactorTemperature35 = txtSkiKt[5].FloatValue;
      SelBusbar.CorrectionFactorTemperature40 = txtSkiKt[6].FloatValue;
      SelBusbar.CorrectionFactorTemperature45 = txtSkiKt[7].FloatValue;
      SelBusbar.CorrectionFactorTemperature50 = txtSkiKt[8].FloatValue;
      SelBusbar.CorrectionFactorTemperature55 = txtSkiKt[9].FloatValue;
      SelBusbar.CorrectionFactorTemperature60 = txtSkiKt[10].FloatValue;
      SelBusbar.CorrectionFactorTemperature65 = txtSkiKt[11].FloatValue;
    }

    /// <summary>
    /// Fills the impedance page from SelBusbar; it is editable when the data page is (SetDataDlg
    /// runs first).
    /// </summary>
    private void SetImpedansDlg()
    {
      foreach (FebEdit edit in ImpedanceEdits())
        edit.ReadOnly = txtSkiBel.ReadOnly;
      lblImpFlik.StringValue = SelBusbar.Manufacturer + " " + SelBusbar.BusbarTrunkingId;
      txtSkiKr1.FloatValue = SelBusbar.Rpos;
      txtSkiKx1.FloatValue = SelBusbar.Lpos * rOmega;
      txtSkiKr0n.FloatValue = SelBusbar.R0N;
      txtSkiKx0n.FloatValue = SelBusbar.L0N * rOmega;
      txtSkiKr0pe.FloatValue = SelBusbar.R0PEN;
      txtSkiKx0pe.FloatValue = SelBusbar.L0PEN * rOmega;
      txtSkiKrpe.FloatValue = SelBusbar.RLivePEConductors;
      txtSkiKxpe.FloatValue = SelBusbar.LLivePEConductors * rOmega;
      txtSkiKfLandscape.FloatValue = SelBusbar.CorrectionFactorLandscape;
      txtSkiKfPortrait.FloatValue = SelBusbar.CorrectionFactorPortrait;
      txtSkiKfVertical.FloatValue = SelBusbar.CorrectionFactorVertical;
      txtSkiKt[0].FloatValue = SelBusbar.CorrectionFactorTemperature10;
      txtSkiKt[1].FloatValue = SelBusbar.CorrectionFactorTemperature15;
      txtSkiKt[2].FloatValue = SelBusbar.CorrectionFactorTemperature20;
      txtSkiKt[3].FloatValue = SelBusbar.CorrectionFactorTemperature25;
      txtSkiKt[4].FloatValue = SelBusbar.CorrectionFactorTemperature30;
      txtSkiKt[5].FloatValue = SelBusbar.CorrectionFactorTemperature35;
      txtSkiKt[6].FloatValue = SelBusbar.CorrectionFactorTemperature40;
      txtSkiKt[7].FloatValue = SelBusbar.CorrectionFactorTemperature45;
      txtSkiKt[8].FloatValue = SelBusbar.CorrectionFactorTemperature50;
      txtSkiKt[9].FloatValue = SelBusbar.CorrectionFactorTemperature55;
      txtSkiKt[10].FloatValue = SelBusbar.CorrectionFactorTemperature60;
      txtSkiKt[11].FloatValue = SelBusbar.CorrectionFactorTemperature65;
    }

    private IEnumerable<FebEdit> ImpedanceEdits()
    {
      var edits = new List<FebEdit> { txtSkiKr1, txtSkiKx1, txtSkiKr0n, txtSkiKx0n, txtSkiKr0pe, txtSkiKx0pe, txtSkiKrpe, txtSkiKxpe,
        txtSkiKfLandscape, txtSkiKfPortrait, txtSkiKfVertical };
      edits.AddRange(txtSkiKt);
      return edits;
    }

    /// <summary>
    /// A new entry is inserted, an edited one updated, in the register the list comes from. New
    /// entries in the user register are user-defined.
    /// </summary>
    private void SaveChanges()
    {
      GetDataDlg();
      if (bNew)
      {
        SelBusbar.DefinitionType = bUserDefined ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
        BusbarManager_ByLanguage.Insert(SelBusbar);
      }
      else
      {
        BusbarManager_ByLanguage.Update(SelBusbar);
      }
    }

    /// <summary>
    /// A user's edit of a row that may be changed turns New into Store; new entries are stored
    /// through New already.
    /// </summary>
    private void FebEdit_FebTextChanged(object sender, TextChangedEventArgs e)
    {
      MarkChanged();
    }

    private void rdoSki_CheckedChanged(object sender, EventArgs e)
    {
      // Only the user's click counts; SetDataDlg sets the radio buttons in code.
      if (((Control)sender).Focused)
        MarkChanged();
    }

    private void MarkChanged()
    {
      if (bInit || bNew || bChanged || txtSkiBel.ReadOnly || busbarRegisterBindingSource.Count == 0)
        return;
      bChanged = true;
      btnSkinneNew.Text = FebText.GetRCString("IDS_FEB_STORE");
      btnSkinneNew.BackColor = System.Drawing.Color.Yellow;
      btnSkinneNew.Image = Resources.velg1;
      btnSkinneNew.Enabled = true;
    }

    private void chkUserDefined_CheckedChanged(object sender, EventArgs e)
    {
      if (!bNew)
        CheckForSavingChanges();
      bUserDefined = chkUserDefined.Checked;
      // A new entry checks the box itself and is stored in the user register through New.
      if (!bInit && !bNew)
        FillGrid(ComboBoxEnum.None);
    }

    private void btnSelect_Click(object sender, EventArgs e)
    {
      if (busbarRegisterBindingSource.Current == null)
        return;
      SelBusbar = ((Busbar_VM)busbarRegisterBindingSource.Current).InternalBusbar;
      FebGridSettings.WriteGridSettings("BusbarReg", dataGridViewBusbar);
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// While a new entry is being made the button is Cancel; otherwise it deletes the selected
    /// entry after asking.
    /// </summary>
    private void btnSkinneDelete_Click(object sender, EventArgs e)
    {
      if (bNew)
      {
        bNew = false;
        bChanged = false;
        btnSkinneNew.Text = FebText.GetRCString("IDS_FEB_NEW");
        btnSkinneNew.BackColor = System.Drawing.SystemColors.Control;
        btnSkinneNew.UseVisualStyleBackColor = true;
        btnSkinneNew.Image = Resources.ny1;
        btnSkinneNew.Enabled = true;
        btnSkinneDelete.Text = FebText.GetRCString("IDS_FEB_DELETE");
        btnClose.Enabled = true;
        btnSelect.Enabled = bSelect;
        btnFebFirst.Enabled = true;
        btnFebLast.Enabled = true;
        btnFebNext.Enabled = true;
        btnFebPrevious.Enabled = true;
        btnSkinneListe.Enabled = true;
        btnSkinnePrint.Enabled = true;
        btnSkinneImpedans.Enabled = true;
        FillGrid(ComboBoxEnum.None);
        btnSkinneListe_Click(sender, e);
        return;
      }
      if (SelBusbar == null || busbarRegisterBindingSource.Count == 0)
        return;
      if (FebMessageBox.ShowTxtId("IDS_DELETE_ITEM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      BusbarManager_ByLanguage.DeleteById(SelBusbar.ID);
      bChanged = false;
      FillGrid(ComboBoxEnum.None);
    }

    /// <summary>
    /// Copies the selected entry into the user register as a user-defined entry of the licensee,
    /// its type marked with a leading '!'.
    /// </summary>
    private void btnSkinneCopy_Click(object sender, EventArgs e)
    {
      if (SelBusbar == null)
        return;
      CheckForSavingChanges();
      IBusbarTrunking copy = SelBusbar;
      copy.DefinitionType = DefinitionEnum.SelfDefined;
      copy.Manufacturer = FebLicenseInfo.LicenseNumber;
      if (string.IsNullOrEmpty(copy.BusbarTrunkingId) || copy.BusbarTrunkingId.Substring(0, 1) != "!")
        copy.BusbarTrunkingId = "!" + copy.BusbarTrunkingId;
      copy.Guid = FebGuid.CreateGuid();
      FebDa_tabases.FebUserReg.BusbarTrunkings.Insert(copy);
      bInit = true;
      chkUserDefined.Checked = true;
      bInit = false;
      FillGrid(ComboBoxEnum.None);
    }

    /// <summary>
    /// The list page prints the listed systems (report 65), the data and impedance pages the
    /// selected one (report 66), from the report data file the print reads.
    /// </summary>
    private void btnSkinnePrint_Click(object sender, EventArgs e)
    {
      if (busbarRegisterBindingSource.Count == 0)
        return;
      int iRptNr = (tabControl1.SelectedTab == tabPage1) ? 65 : 66;
      string strFile = Path.Combine(Path.GetTempPath(), "FEBDOK_DocumentXML_Type" + iRptNr + ".xml");
      using (XmlWriter writer = XmlWriter.Create(strFile, new XmlWriterSettings { Indent = true }))
      {
        var febWriter = new FebXMLWriter { WriterDoc = writer };
        writer.WriteStartElement("BusbarRegister");
        febWriter.WriteFEBDOKtag();
        febWriter.WriteContractorTag(id => FebDa_tabases.FebUserReg.Addresses.FindById(id), id => FebDa_tabases.FebUserReg.ContactPersons.FindById(id),
          FebLicenseInfo.Member, FebLicenseInfo.RecordId, FebLicenseInfo.ContactPersonRecordId);
        if (iRptNr == 65)
        {
          foreach (Busbar_VM bts in busbarRegisterBindingSource.List)
            WriteBusbarDataTag(bts.InternalBusbar, writer, iRptNr);
        }
        else
        {
          WriteBusbarDataTag(SelBusbar, writer, iRptNr);
        }
        writer.WriteEndElement();
      }
      // A4 (0), landscape (1) for the list and portrait (0) for the data sheet, default language.
      new FebPrint().PrintDocument(iRptNr, 0, (iRptNr == 65) ? 1 : 0, 0, FebLicenseInfo.DemoVersion ? 1 : 0);
    }
  }
}
