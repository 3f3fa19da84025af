/*
 * Runs the busbar trunking register dialog. FillGrid loads rows from BusbarManager_ByLanguage and
 * binds them to the grid. When a normal feeder is being selected from the standard register, it
 * keeps only rows whose derated capacity exceeds the load current; otherwise it keeps every row.
 * It also rebuilds the cascading filter combos. Selection changes copy the current row into
 * SelBusbar and refresh the data and impedance pages. The flags bChanged, bNew, bSelect and
 * bUserDefined coordinate editing, and CheckForSavingChanges runs before each combo refill or
 * selection change. The New button switches between creating a blank record and storing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using FebUtil.Entities;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Operations;
using FebBusbar.Properties;

namespace FebBusbar
{
  public partial class FrmSkinneRegDlg : FebDokBaseForm
  {
    #region -------------------------------------------------- Methods 

    /// <summary>
    /// Rebuilds the grid for the filter combo that changed. Only combos after it, in the order
    /// manufacturer, IP class, material, phases and N/PEN, are cleared and refilled, so a choice
    /// made higher up survives. With None every combo is reset; with N_PEN_class none is.
    /// </summary>
    private void FillGrid(ComboBoxEnum comboBox)
    {
      // Runs first, so any pending edit of the current row goes through CheckForSavingChanges
      // before the data source is replaced.
      DoSelectionChanged();
      if (comboBox == ComboBoxEnum.None)
        this.cboManufacturer.Text = "";
      if (comboBox == ComboBoxEnum.None || comboBox == ComboBoxEnum.Manufacturer)
        this.cboIpClass.Text = "";
      if (comboBox == ComboBoxEnum.None || comboBox == ComboBoxEnum.Manufacturer || comboBox == ComboBoxEnum.IPclass)
        this.cboMaterial.Text = "";
      // Phases is cleared for every case except NoOfLiveConductors and N_PEN_class, so
      // ConductorMaterial also clears it.
      if (comboBox != ComboBoxEnum.NoOfLiveConductors && comboBox != ComboBoxEnum.N_PEN_class)
        this.cboBusbarPhases.Text = "";
      if (comboBox != ComboBoxEnum.N_PEN_class)
        this.cboNPenArea.Text = "";

      var list = new SortableBindingList<Busbar_VM>();

      #region Fill list

      // Only this branch applies derating and drops rows. For user-defined rows, a dialog not in
      // select mode, or another feeder kind, every row the filter dictionary returns is listed.
      if (this.bSelect && this.CableBtsSelect == CableBtsSelectEnum.NormalFeeder && !this.bUserDefined)
      {

        // This is a crazy query
        foreach (BusbarTrunking bts in BtsWithSufficientCapacity())
        {
          var busbarView = new Busbar_VM(bts);
          double fIz = bts.CurrentCarryingCapacity;
          if (this.bSelect && this.CableBtsSelect == CableBtsSelectEnum.NormalFeeder)
          {
            // Iz shown in the grid uses the same product of factors as the filter in
            // BtsWithSufficientCapacity. For example, 400 A × 1.0 × 0.72 gives 288 A. The two formulas must
            // stay in step, or the grid will list rows whose Iz disagrees with why they were kept.
            fIz = fIz * circuitLaying.UserCorrectionFactor * this.GetBtsLayingFactors(bts);
          }
          busbarView.Iz = fIz;
          list.Add(busbarView);
        }
      }
      else
      {
        // Load everything
        foreach (BusbarTrunking bts in BusbarManager_ByLanguage.FindAll(this.GetFilterDic()))
        {
          // Iz here is the catalogue rating unchanged, so no row is dropped for load current.
          list.Add(new Busbar_VM(bts) {Iz = bts.CurrentCarryingCapacity});
        }
      }

      #endregion

      #region Fill combo
      
      // Manufacturer
      if (comboBox == ComboBoxEnum.None)
      {
        this.cboManufacturer.Items.Clear();
        // Names are upper-cased and stripped of trailing spaces before Distinct, so "abc " and
        // "ABC" give one entry.
        foreach (string tp in list.Select(bts => bts.Manufacturer.ToUpper().TrimEnd(' ')).Distinct())
        {
          this.cboManufacturer.Items.Add(tp);
        }
      }

      // Ip-Class
      if (comboBox == ComboBoxEnum.None || comboBox == ComboBoxEnum.Manufacturer)
      {
        this.cboIpClass.Items.Clear();
        foreach (string s in list.Select(bts => bts.IPClass).Distinct())
        {
          this.cboIpClass.Items.Add(s);
        }
      }

      // Material
      if (comboBox == ComboBoxEnum.None || comboBox == ComboBoxEnum.Manufacturer || comboBox == ComboBoxEnum.IPclass)
      {
        this.cboMaterial.Items.Clear();
        foreach (var mat in list.Select(bts => bts.ConductorMaterial).Distinct())
        {
          this.cboMaterial.Items.Add(mat.ToString());
        }
      }

      // PhasesNo
      if (comboBox != ComboBoxEnum.NoOfLiveConductors && comboBox != ComboBoxEnum.N_PEN_class)
      {
        this.cboBusbarPhases.Items.Clear();
        // Sorted ascending before Distinct, so the phase list reads 2, 3, 4 whatever the row
        // order; the other combos keep first-seen row order.
        foreach (var s in list.OrderBy(bts => bts.NoOfLiveConductors).Select(bts => bts.NoOfLiveConductors).Distinct())
        {
          int ii = s;
          this.cboBusbarPhases.Items.Add(ii.ToString());
        }
      }

      // N&PenArea
      if (comboBox != ComboBoxEnum.N_PEN_class)
      {
        this.cboNPenArea.Items.Clear();
        // Ratio values are added as they are rather than converted to strings, unlike material and
        // phases.
        foreach (var s in list.Select(bts => bts.NPENConductorRatio).Distinct())
        {
          this.cboNPenArea.Items.Add(s);
        }
      }

      #endregion

      // Done
      this.busbarRegisterBindingSource.Position = 0;
      this.busbarRegisterBindingSource.DataSource = list;
      this.dataGridViewBusbar.DataSource = this.busbarRegisterBindingSource;
      // The count shown to the user is read from the grid after the new list is bound.
      this.txtFebNum.IntegerValue = this.dataGridViewBusbar.RowCount;
      // Calls the selection handler directly, with a plain string as sender, so SelBusbar and the
      // detail pages follow the new list; the handler ignores both arguments.
      this.dataGridViewBusbar_SelectionChanged("Fill", System.EventArgs.Empty);
    }

    /// <summary>
    /// Yields rows whose derated capacity strictly exceeds loadLaying.LoadCurrent. Example: 400 A ×
    /// correction 1.0 × laying 0.72 = 288 A passes a 250 A load but not a 288 A one, because
    /// equality fails the &gt; test. Where is deferred, so the factors are read when FillGrid
    /// enumerates the result.
    /// </summary>
    public IEnumerable<IBusbarTrunking> BtsWithSufficientCapacity()
    {
        // This is a crazy query
        return this.BusbarManager_ByLanguage.FindAll(this.GetFilterDic()).Where(bts => this.circuitLaying.UserCorrectionFactor*this.GetBtsLayingFactors(bts)*bts.CurrentCarryingCapacity > this.loadLaying.LoadCurrent);
    }

    /// <summary>
    /// Returns one temperature factor times one laying factor for bts. The bands are inclusive
    /// upper bounds: an ambient of 30 picks the 30 factor, 31 picks the 35 factor, anything above
    /// 60 picks the 65 factor, and 10 or below, negatives included, picks the 10 factor. Example:
    /// 0.9 at an ambient of 35 and a flat-profile factor of 0.8 give 0.72.
    /// </summary>
    private float GetBtsLayingFactors(IBusbarTrunking bts)
    {
      float fSkinneLang2 = 1;

      // Temperature
      if (this.circuitLaying.AmbientTemperature <= 10)
        fSkinneLang2 = bts.CorrectionFactorTemperature10;
      else if (this.circuitLaying.AmbientTemperature <= 15)
        fSkinneLang2 = bts.CorrectionFactorTemperature15;
      else if (this.circuitLaying.AmbientTemperature <= 20)
        fSkinneLang2 = bts.CorrectionFactorTemperature20;
      else if (this.circuitLaying.AmbientTemperature <= 25)
        fSkinneLang2 = bts.CorrectionFactorTemperature25;
      else if (this.circuitLaying.AmbientTemperature <= 30)
        fSkinneLang2 = bts.CorrectionFactorTemperature30;
      else if (this.circuitLaying.AmbientTemperature <= 35)
        fSkinneLang2 = bts.CorrectionFactorTemperature35;
      else if (this.circuitLaying.AmbientTemperature <= 40)
        fSkinneLang2 = bts.CorrectionFactorTemperature40;
      else if (this.circuitLaying.AmbientTemperature <= 45)
        fSkinneLang2 = bts.CorrectionFactorTemperature45;
      else if (this.circuitLaying.AmbientTemperature <= 50)
        fSkinneLang2 = bts.CorrectionFactorTemperature50;
      else if (this.circuitLaying.AmbientTemperature <= 55)
        fSkinneLang2 = bts.CorrectionFactorTemperature55;
      else if (this.circuitLaying.AmbientTemperature <= 60)
        fSkinneLang2 = bts.CorrectionFactorTemperature60;
      else
        fSkinneLang2 = bts.CorrectionFactorTemperature65;

      // Busbar situation
      switch (this.circuitLaying.GetBusbarTrunkingLaying())
      {
        // Any laying value other than these three leaves the temperature factor alone, as if the
        // laying factor were 1.
        case BusbarTrunkingLayingEnum.FlatProfile:
          fSkinneLang2 *= bts.CorrectionFactorLandscape;
          break;
        case BusbarTrunkingLayingEnum.UprightProfile:
          fSkinneLang2 *= bts.CorrectionFactorPortrait;
          break;
        case BusbarTrunkingLayingEnum.Vertical:
          fSkinneLang2 *= bts.CorrectionFactorVertical;
          break;
      }
      return fSkinneLang2;
    }

    #endregion

    #region -------------------------------------------------- Event Handlers 

    /// <summary>
    /// Each combo handler first offers to save the current row, then refills with its own enum so
    /// only the combos after it are rebuilt.
    /// </summary>
    private void cboManufacturer_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.CheckForSavingChanges();
      this.FillGrid(ComboBoxEnum.Manufacturer);
    }

    private void cboIpClass_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.CheckForSavingChanges();
      this.FillGrid(ComboBoxEnum.IPclass);
    }

    private void cboMaterial_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.CheckForSavingChanges();
      this.FillGrid(ComboBoxEnum.ConductorMaterial);
    }

    private void cboBusbarPhases_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.CheckForSavingChanges();
      this.FillGrid(ComboBoxEnum.NoOfLiveConductors);
    }

    private void cboNPenArea_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      this.CheckForSavingChanges();
      this.FillGrid(ComboBoxEnum.N_PEN_class);
    }

    /// <summary>
    /// On leaving, the typed text is matched to the first item that starts with it, ignoring case.
    /// No match sets SelectedIndex to -1, and if the list has items focus is sent back to the
    /// combo. A changed index raises SelectedIndexChanged and so a grid refill.
    /// </summary>
    private void cboManufacturer_Leave(object sender, System.EventArgs e)
    {
      var combo = (ComboBox) sender;
      var searchIndex = this.cboManufacturer.FindString(combo.Text);
      this.cboManufacturer.SelectedIndex = searchIndex;
      if (searchIndex == -1 && this.cboManufacturer.Items.Count > 0)
      {
        this.cboManufacturer.Focus();
      }
    }

    /// <summary>
    /// Same matching as the manufacturer combo, against the IP class items.
    /// </summary>
    private void cboIpClass_Leave(object sender, System.EventArgs e)
    {
      var combo = (ComboBox) sender;
      var searchIndex = this.cboIpClass.FindString(combo.Text);
      this.cboIpClass.SelectedIndex = searchIndex;
      if (searchIndex == -1 && this.cboIpClass.Items.Count > 0)
      {
        this.cboIpClass.Focus();
      }
    }

    private void cboMaterial_Leave(object sender, System.EventArgs e)
    {
      var combo = (ComboBox) sender;
      var searchIndex = this.cboMaterial.FindString(combo.Text);
      this.cboMaterial.SelectedIndex = searchIndex;
      if (searchIndex == -1 && this.cboMaterial.Items.Count > 0)
      {
        this.cboMaterial.Focus();
      }
    }

    /// <summary>
    /// Same rule; the phase items are the digit strings FillGrid adds, so typing 3 picks "3".
    /// </summary>
    private void cboBusbarPhases_Leave(object sender, System.EventArgs e)
    {
      var combo = (ComboBox) sender;
      int searchIndex = this.cboBusbarPhases.FindString(combo.Text);
      this.cboBusbarPhases.SelectedIndex = searchIndex;
      if (searchIndex == -1 && this.cboBusbarPhases.Items.Count > 0)
      {
        this.cboBusbarPhases.Focus();
      }
    }

    /// <summary>
    /// Same rule; FindString compares against each item's displayed text, which for these
    /// non-string ratio items is their ToString form.
    /// </summary>
    private void cboNPenArea_Leave(object sender, System.EventArgs e)
    {
      var combo = (ComboBox) sender;
      var searchIndex = this.cboNPenArea.FindString(combo.Text);
      this.cboNPenArea.SelectedIndex = searchIndex;
      if (searchIndex == -1 && this.cboNPenArea.Items.Count > 0)
      {
        this.cboNPenArea.Focus();
      }
    }

    /// <summary>
    /// Ignores sender and e, which lets FillGrid call it with a plain string.
    /// </summary>
    private void dataGridViewBusbar_SelectionChanged(object sender, System.EventArgs e)
    {
      this.DoSelectionChanged();
    }

    /// <summary>
    /// Acts only when rows exist, bChanged is set, and the row is user-defined but not new; new
    /// rows are stored through the New button instead. OK calls SaveChanges. Cancel skips it, but
    /// either way bChanged is cleared and the Store/Cancel captions return to New/Delete, so the
    /// prompt is not repeated.
    /// </summary>
    private void CheckForSavingChanges()
    {
      if (this.busbarRegisterBindingSource.Count > 0 && this.bChanged && (this.bUserDefined && !this.bNew))
      {
        if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(FebText.GetRCString("txt_The_data_has_been_modified0x2e_Save_changes0x3f"), "", MessageBoxButtons.OKCancel))
        {
          this.SaveChanges();
        }
        bChanged = false;
        btnSkinneNew.Text = FebText.GetRCString("IDS_FEB_NEW");
        btnSkinneNew.BackColor = System.Drawing.SystemColors.Control;
        btnSkinneNew.UseVisualStyleBackColor = true;
        btnSkinneDelete.Text = FebText.GetRCString("IDS_FEB_DELETE");
        btnSkinneDelete.BackColor = System.Drawing.SystemColors.Control;
        btnSkinneDelete.UseVisualStyleBackColor = true;
        btnClose.Enabled = true;
        btnSkinneNew.Image = Resources.ny1;
        btnSkinneNew.Enabled = true;
        btnSelect.Enabled = this.bSelect;
      }
    }

    /// <summary>
    /// Copies the binding source's current row into SelBusbar and refreshes both detail pages; with
    /// no rows it only adjusts the buttons.
    /// </summary>
    private void DoSelectionChanged()
    {
      if (this.busbarRegisterBindingSource.Count > 0)
      {
        // Runs before SelBusbar is reassigned, so the save prompt comes while it still holds the
        // row being left.
        this.CheckForSavingChanges();

        SelBusbar = ((Busbar_VM) this.busbarRegisterBindingSource.Current).InternalBusbar;
        
        if (this.bSelect)
        {
          // bValid comes from the IzValid cell of the row last entered (iRow is set in RowEnter),
          // read as its formatted value and cast to bool. Outside select mode it is always false.
          this.bValid = (bool)this.dataGridViewBusbar.Rows[this.iRow].Cells["IzValid"].FormattedValue;
        }
        else
        {
           this.bValid = false;
        }

        this.btnSkinneData.Enabled = true;
        this.btnSkinneImpedans.Enabled = true;
        this.btnSkinneCopy.Enabled = true;
        this.btnSkinnePrint.Enabled = true;
        this.lblImpFlik.StringValue = this.SelBusbar.Manufacturer + " " + this.SelBusbar.BusbarTrunkingId;
        this.lblDataFlik.StringValue = this.SelBusbar.Manufacturer + " " + this.SelBusbar.BusbarTrunkingId;
        // Delete is shown and enabled only when bFebBib or bUserDefined is set.
        if (this.bFebBib || this.bUserDefined)
        {
           this.btnSkinneDelete.Visible = true;
           this.btnSkinneDelete.Enabled = true;
        }
        else
        {
          this.btnSkinneDelete.Visible = false;
          this.btnSkinneDelete.Enabled = false;
        }
        // bInit is held true while the detail pages are filled and cleared afterwards; the
        // navigation buttons do the same around their Move calls.
        this.bInit = true;
        this.SetDataDlg();
        this.SetImpedansDlg();
        this.btnSelect.Visible = this.bSelect;
        this.bInit = false;
      }
      else
      {
        // With an empty list, Delete is shown only in new-record mode, where the New button has
        // given it the Cancel caption.
        this.btnSkinneDelete.Visible = this.bNew;
        this.btnSkinneDelete.Enabled = this.bNew;
        this.btnSkinneCopy.Enabled = false;
        this.btnSkinnePrint.Enabled = false;
        this.btnSelect.Visible = false;
      }
    }

    private void dataGridViewBusbar_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      // qq counts selected rows. iRow and the 1-based position box (row index 0 shows 1) update on
      // every entered row, but the detail pages refresh only when at least one row is selected.
      int qq = this.dataGridViewBusbar.Rows.GetRowCount(DataGridViewElementStates.Selected);
      this.iRow = e.RowIndex;
      this.txtFebPos.IntegerValue = this.iRow + 1;
      if (qq > 0)
      {
        this.SetDataDlg();
        this.SetImpedansDlg();
      }
    }

    /// <summary>
    /// Toggles sorting. Clicking the column already sorted ascending sorts it descending. Any other
    /// click sorts ascending, including a third click on a descending column. When the column
    /// changes, the old header's glyph is cleared before the new one is set.
    /// </summary>
    private void dataGridViewBusbar_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      DataGridViewColumn newColumn = this.dataGridViewBusbar.Columns[e.ColumnIndex];
        DataGridViewColumn oldColumn = this.dataGridViewBusbar.SortedColumn;
      ListSortDirection direction;

      // If oldColumn is null, then the DataGridView is not sorted.
      if (oldColumn != null)
      {
        // Sort the same column again, reversing the SortOrder.
        if (oldColumn == newColumn && this.dataGridViewBusbar.SortOrder == SortOrder.Ascending)
        {
          direction = ListSortDirection.Descending;
        }
        else
        {
          // Sort a new column and remove the old SortGlyph.
          direction = ListSortDirection.Ascending;
          oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
        }
      }
      else
      {
        direction = ListSortDirection.Ascending;
      }

      // If no column has been selected, display an error dialog box.
      if (newColumn == null)
      {
        System.Windows.Forms.MessageBox.Show("Select a single column and try again.", "Error: Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        this.dataGridViewBusbar.Sort(newColumn, direction);
        newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
      }
    }

    private void dataGridViewBusbar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {

    }

    /// <summary>
    /// bInit is raised only for the duration of the move.
    /// </summary>
    private void btnFebFirst_Click(object sender, EventArgs e)
    {
      this.bInit = true;
      this.busbarRegisterBindingSource.MoveFirst();
      this.bInit = false;
    }

    private void btnFebPrevious_Click(object sender, EventArgs e)
    {
      this.bInit = true;
      this.busbarRegisterBindingSource.MovePrevious();
      this.bInit = false;
    }

    private void btnFebNext_Click(object sender, EventArgs e)
    {
      this.bInit = true;
      this.busbarRegisterBindingSource.MoveNext();
      this.bInit = false;
    }

    private void btnFebLast_Click(object sender, EventArgs e)
    {
      this.bInit = true;
      this.busbarRegisterBindingSource.MoveLast();
      this.bInit = false;
    }

    /// <summary>
    /// The three page buttons act as tabs: the active one gets the GradientActiveCaption back
    /// colour, and the others are reset to Control with visual styles.
    /// </summary>
    private void btnSkinneData_Click(object sender, EventArgs e)
    {
      this.tabControl1.SelectTab("tabPage2");
      this.btnSkinneData.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnSkinneListe.BackColor = System.Drawing.SystemColors.Control;
      this.btnSkinneImpedans.BackColor = System.Drawing.SystemColors.Control;
      this.txtSkiTyp.Focus();
      this.btnSkinneImpedans.UseVisualStyleBackColor = true;
      this.btnSkinneListe.UseVisualStyleBackColor = true;
    }

    private void btnSkinneListe_Click(object sender, EventArgs e)
    {
      this.tabControl1.SelectTab("tabPage1");
      this.btnSkinneData.BackColor = System.Drawing.SystemColors.Control;
      this.btnSkinneListe.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.btnSkinneImpedans.BackColor = System.Drawing.SystemColors.Control;
      this.btnSkinneImpedans.UseVisualStyleBackColor = true;
      this.btnSkinneData.UseVisualStyleBackColor = true;
    }

    private void btnSkinneImpedans_Click(object sender, EventArgs e)
    {
      this.tabControl1.SelectTab("tabPage3");
      this.btnSkinneData.BackColor = System.Drawing.SystemColors.Control;
      this.btnSkinneListe.BackColor = System.Drawing.SystemColors.Control;
      this.btnSkinneImpedans.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.txtSkiKr1.Focus();
      this.btnSkinneListe.UseVisualStyleBackColor = true;
      this.btnSkinneData.UseVisualStyleBackColor = true;
    }

    /// <summary>
    /// The New button has two modes. With pending changes, when its caption reads Store, it saves,
    /// restores the normal captions and reloads the whole register. Otherwise, if no new row is
    /// open, it appends a blank row and switches the form into an edit-only state. A click while
    /// bNew is set but bChanged is clear does nothing.
    /// </summary>
    private void btnSkinneNew_Click(object sender, EventArgs e)
    {
      if (this.bChanged)
      {
        // Captured before FillGrid, which resets Position to 0 and replaces the list, so the same
        // index is reselected afterwards.
        int dfPos = this.busbarRegisterBindingSource.Position;

        this.SaveChanges();
        // bChanged and bNew are cleared before FillGrid because FillGrid starts with
        // DoSelectionChanged. That calls CheckForSavingChanges, which would otherwise prompt again
        // for the row just stored.
        this.bChanged = false;
        this.btnSkinneNew.Text = FebText.GetRCString("IDS_FEB_NEW");
        this.bNew = false;
        this.btnSkinneNew.BackColor = System.Drawing.SystemColors.Control;
        this.btnSkinneNew.UseVisualStyleBackColor = true;
        this.btnSkinneDelete.Text = FebText.GetRCString("IDS_FEB_DELETE");
        this.btnSkinneDelete.BackColor = System.Drawing.SystemColors.Control;
        this.btnSkinneDelete.UseVisualStyleBackColor = true;
        this.btnClose.Enabled = true;
        this.btnSkinneNew.Image = Resources.ny1;
        this.btnSelect.Enabled = this.bSelect;

        this.FillGrid(ComboBoxEnum.None);
        this.busbarRegisterBindingSource.Position = dfPos;

        this.btnSkinneImpedans.Enabled = true;
        this.btnFebFirst.Enabled = true;
        this.btnFebLast.Enabled = true;
        this.btnFebNext.Enabled = true;
        this.btnFebPrevious.Enabled = true;
        this.btnSkinneListe.Enabled = true;
        this.btnSkinnePrint.Enabled = true;
        this.btnSkinneNew.Enabled = true;
        // Copy is re-enabled only if the reloaded list has rows.
        if (this.busbarRegisterBindingSource.Count > 0)
        {
          this.btnSkinneCopy.Enabled = true;
        }
        return;
      }
      if (!this.bNew)
      {
        this.bNew = true;
        // Both flags are set, so the next New click, once CheckDataPgFilled enables the button,
        // takes the save branch above.
        this.bChanged = true;
        if (this.bFebdok || this.bSelect)
        {
          this.chkUserDefined.Enabled = true;
          this.chkUserDefined.Checked = true;
        }

        // The new record gets the current time. Every correction factor is set to 1 below, so
        // GetBtsLayingFactors yields 1 for it until real values are entered.
        var newbts = new BusbarTrunking();
        newbts.LastModified = DateTime.Now;
        var bts = new Busbar_VM(newbts);
        // An empty binding source gets a fresh one-row list; otherwise the row is appended and
        // made current so the detail pages show it.
        if (this.busbarRegisterBindingSource.Count < 1)
        {
          var list = new SortableBindingList<Busbar_VM>();
          list.Add(bts);
          this.busbarRegisterBindingSource.DataSource = list;
        }
        else
        {
          this.busbarRegisterBindingSource.Add(bts);
          this.busbarRegisterBindingSource.MoveLast();
        }
        this.SelBusbar = bts.InternalBusbar;
        
        if (this.chkUserDefined.Enabled == true) this.SelBusbar.Manufacturer = FebLicenseInfo.LicenseNumber;

        // The manufacturer is the licence number in every case; SetDataDlg then locks that field
        // while chkUserDefined is checked.
        this.SelBusbar.Manufacturer = FebLicenseInfo.LicenseNumber;
        this.SelBusbar.CorrectionFactorLandscape = 1;
        this.SelBusbar.CorrectionFactorPortrait = 1;
        this.SelBusbar.CorrectionFactorVertical = 1;
        this.SelBusbar.CorrectionFactorTemperature10 = 1;
        this.SelBusbar.CorrectionFactorTemperature15 = 1;
        this.SelBusbar.CorrectionFactorTemperature20 = 1;
        this.SelBusbar.CorrectionFactorTemperature25 = 1;
        this.SelBusbar.CorrectionFactorTemperature30 = 1;
        this.SelBusbar.CorrectionFactorTemperature35 = 1;
        this.SelBusbar.CorrectionFactorTemperature40 = 1;
        this.SelBusbar.CorrectionFactorTemperature45 = 1;
        this.SelBusbar.CorrectionFactorTemperature50 = 1;
        this.SelBusbar.CorrectionFactorTemperature55 = 1;
        this.SelBusbar.CorrectionFactorTemperature60 = 1;
        this.SelBusbar.CorrectionFactorTemperature65 = 1;

        this.lblImpFlik.StringValue = this.SelBusbar.Manufacturer + " " + this.SelBusbar.BusbarTrunkingId;
        this.lblDataFlik.StringValue = this.SelBusbar.Manufacturer + " " + this.SelBusbar.BusbarTrunkingId;
        this.btnSkinneDelete.Text = FebText.GetRCString("IDS_FEB_CANCEL");
        this.btnSkinneNew.Text = FebText.GetRCString("IDS_FEB_STORE");
        this.btnSkinneNew.BackColor = System.Drawing.Color.Yellow;
        this.btnSkinneNew.Image = Resources.velg1;
        // Close, select, navigation, list, print and copy, and below impedance and New itself, are
        // disabled to keep the user on the blank row. CheckDataPgFilled re-enables impedance and
        // New once the required fields are valid.
        this.btnClose.Enabled = false;
        this.btnSelect.Enabled = false;
        this.btnFebFirst.Enabled = false;
        this.btnFebLast.Enabled = false;
        this.btnFebNext.Enabled = false;
        this.btnFebPrevious.Enabled = false;
        this.btnSkinneListe.Enabled = false;
        this.btnSkinnePrint.Enabled = false;
        this.btnSkinneCopy.Enabled = false;
        this.SetDataDlg();
        this.SetImpedansDlg();
        this.tabControl1.SelectTab("tabPage2");
        this.txtSkiTyp.Focus();
        this.btnSkinneListe.BackColor = System.Drawing.SystemColors.Control;
        this.btnSkinneData.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.btnSkinneImpedans.BackColor = System.Drawing.SystemColors.Control;
        this.btnSkinneImpedans.UseVisualStyleBackColor = true;
        this.btnSkinneListe.UseVisualStyleBackColor = true;

        this.btnSkinneImpedans.Enabled = false;
        this.btnSkinneNew.Enabled = false;
        this.btnSkinneDelete.Visible = true;
      }
    }

    /// <summary>
    /// Gate for storing a new or changed row. Type and IP class must be non-blank, and the voltage,
    /// line and PE cross-sections, rating, let-through energy and peak current must all be above
    /// zero. Example: a rating of 0 keeps Store and impedance disabled. Operating temperature and
    /// article number are not checked.
    /// </summary>
    private void CheckDataPgFilled()
    {
      if (this.bNew || this.bChanged)
      {
        if (!string.IsNullOrWhiteSpace(this.txtSkiTyp.StringValue)
        && this.txtSkiMsp.FloatValue > 0
        && this.txtSkiFtv.FloatValue > 0
        && this.txtSkiPetv.FloatValue > 0
        && this.txtSkiBel.FloatValue > 0
        && this.txtSkiIcv.FloatValue > 0
        && this.txtSkiIkp.FloatValue > 0
        && !string.IsNullOrWhiteSpace(this.txtSkiIp.StringValue))
        {
          this.btnSkinneImpedans.Enabled = true;
          this.btnSkinneNew.Enabled = true;
          // Only a complete page is copied back with GetDataDlg and passed on to the impedance
          // page.
          this.GetDataDlg();
          this.SetImpedansDlg();
        }
        else
        {
          this.btnSkinneImpedans.Enabled = false;
          this.btnSkinneNew.Enabled = false;
        }
      }
    }

    #endregion

    #region -------------------------------------------------- Private Helper Methods (1) 

    /// <summary>
    /// Fills the data page from SelBusbar and decides which fields can be edited.
    /// </summary>
    private void SetDataDlg()
    {
      bool bReadOnly = true;

      // The first matching case wins. ShowInstance is read-only even for user-defined rows;
      // bFebdok with bUserDefined, or bFebBib or bUserDefined alone, make the page editable;
      // anything else is read-only.
      if (this.registryUsage == RegistryUsageEnum.ShowInstance)
      {
        bReadOnly = true;          // From Costfile
      }
      else if (this.bFebdok && this.bUserDefined)
      {
        bReadOnly = false;     // Favourite
      }
      else if (this.bFebBib || this.bUserDefined)
      {
        bReadOnly = false;     // Can be changed
      }
      else
      {
        bReadOnly = true;          // Design data
      }
      // Manufacturer is also locked while chkUserDefined is checked, which keeps the licence
      // number the New button put there.
      this.txtSkiFab.ReadOnly = bReadOnly || this.chkUserDefined.Checked;
      this.txtSkiBel.ReadOnly = bReadOnly;
      this.txtSkiEln.ReadOnly = bReadOnly;
      this.txtSkiFtv.ReadOnly = bReadOnly;
      this.txtSkiIcv.ReadOnly = bReadOnly;
      this.txtSkiIkp.ReadOnly = bReadOnly;
      this.txtSkiIp.ReadOnly = bReadOnly;
      this.txtSkiMsp.ReadOnly = bReadOnly;
      this.txtSkiDriftstmp.ReadOnly = bReadOnly;
      this.txtSkiPetv.ReadOnly = bReadOnly;
      this.txtSkiTyp.ReadOnly = bReadOnly;
      this.rdoSkiAl.Enabled = !bReadOnly;
      this.rdoSkiCu.Enabled = !bReadOnly;
      this.rdoSkiFaser2.Enabled = !bReadOnly;
      this.rdoSkiFaser3.Enabled = !bReadOnly;
      this.rdoSkiFaser4.Enabled = !bReadOnly;
      this.rdoSkiFull.Enabled = !bReadOnly;
      this.rdoSkiHalv.Enabled = !bReadOnly;
      this.chkBusbarObsolete.Enabled = !bReadOnly;
      this.txtSkiFab.StringValue = this.SelBusbar.Manufacturer;
      this.txtSkiTyp.StringValue = this.SelBusbar.BusbarTrunkingId;
      this.txtSkiEln.StringValue = this.SelBusbar.ArticleNumber;
      this.txtSkiMsp.FloatValue = this.SelBusbar.MaxVoltageLevel;
      this.txtSkiDriftstmp.FloatValue = this.SelBusbar.MaxOperationalTemperature;
      this.txtSkiFtv.FloatValue = this.SelBusbar.LineConductorCsa;
      this.txtSkiPetv.FloatValue = this.SelBusbar.PEConductorCsa;
      this.txtSkiBel.FloatValue = this.SelBusbar.CurrentCarryingCapacity;
      this.txtSkiIcv.FloatValue = this.SelBusbar.MaxLetThroughEnergy;
      this.txtSkiIkp.FloatValue = this.SelBusbar.MaxShortCircuitPeakCurrent;
      this.txtSkiIp.StringValue = this.SelBusbar.IPClass;
      this.txtSkiDato.StringValue = this.SelBusbar.LastModified.ToShortDateString();
      this.chkBusbarObsolete.Checked = this.SelBusbar.Obsolete;
      // Any material other than AL is shown as copper.
      if (this.SelBusbar.ConductorMaterial == ConductorMaterialEnum.AL)
      {
        this.rdoSkiAl.Checked = true;
        this.txtAl_Cu.StringValue = FebText.GetRCString("IDS_AL");
      }
      else
      {
        this.rdoSkiCu.Checked = true;
        this.txtAl_Cu.StringValue = FebText.GetRCString("IDS_CU");
      }
      // A ratio of 0 shows half; any other value shows full.
      if (this.SelBusbar.NPENConductorRatio == 0)
      {
        this.rdoSkiHalv.Checked = true;
        this.txtHalf_Full.StringValue = FebText.GetRCString("txt_Half");
      }
      else
      {
        this.rdoSkiFull.Checked = true;
        this.txtHalf_Full.StringValue = FebText.GetRCString("txt_Full");
      }
      if (this.SelBusbar.NoOfLiveConductors == 2)
      {
        this.rdoSkiFaser2.Checked = true;
      }
      else if (this.SelBusbar.NoOfLiveConductors == 3)
      {
        this.rdoSkiFaser3.Checked = true;
      }
      else if (this.SelBusbar.NoOfLiveConductors == 4)
      {
        this.rdoSkiFaser4.Checked = true;
      }
      else
      {
        // Counts other than 2, 3 or 4, for example 0, are shown as 3 and written back to
        // SelBusbar, so loading the page can change the record.
        this.rdoSkiFaser3.Checked = true;
        this.SelBusbar.NoOfLiveConductors = 3;
      }
      this.txtPhasesNo.IntegerValue = this.SelBusbar.NoOfLiveConductors;
    }
    #endregion
  }
}
