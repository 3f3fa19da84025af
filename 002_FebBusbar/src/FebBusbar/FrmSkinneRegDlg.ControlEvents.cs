/*
 * Provides the event handlers and XML export for a dialog that lists busbar trunking systems, lets
 * the user pick one, or edits one. WriteBusbarDataTag writes one busbar as a BusbarData element.
 * The grid, context menu and select handlers move the binding source to a row, then read its
 * Busbar_VM into SelBusbar. The validating handlers copy edit-field values into SelBusbar, but
 * only while the bNew or bChanged flags are set, and then call CheckDataPgFilled. The state shared
 * across handlers is SelBusbar, the flags bNew, bChanged, bSelect, bInit and bShowObsoleteBts, and
 * busbarRegisterBindingSource.
 */
namespace FebBusbar
{
  using FebGui.WinForms;
  using FebUtil;
  using FebUtil.Operations;
  using FebUtil.Entities;

  using System;
  using System.Xml;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Drawing;
  using System.Globalization;

  /// <summary>
  /// A class of skinneregistret
  /// </summary>
  public partial class FrmSkinneRegDlg : FebDokBaseForm
  {
    /// <summary>
    /// Writes an xml element
    /// </summary>
    /// <param name="busbar"></param>
    /// <param name="_writer"></param>
    private void WriteBusbarDataTag(IBusbarTrunking busbar, XmlWriter _writer, int iRptNr)
    {
      // Opens a BusbarData element and closes it at the end, so the caller's writer must be at a
      // point where an element is allowed. Numbers use InvariantCulture with "#0", which rounds to
      // a whole number (400.6 gives "401", and 0 gives "0").
      _writer.WriteStartElement("BusbarData");
      _writer.WriteElementString("Manufacturer", busbar.Manufacturer);
      _writer.WriteElementString("TypeDesignation", busbar.BusbarTrunkingId);
      _writer.WriteElementString("IPClass", busbar.IPClass);
      _writer.WriteElementString("RatedVoltage", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.MaxVoltageLevel));
      _writer.WriteElementString("NumberOfLiveConductors", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.NoOfLiveConductors));
      _writer.WriteElementString("CrossSectionalAreaLineConductors", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.LineConductorCsa));
      _writer.WriteElementString("CrossSectionalAreaNConductor", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.NConductorCsa));
      _writer.WriteElementString("CrossSectionalAreaPEConductor", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.PEConductorCsa));
      // All three material elements get the same code. If ConductorMaterial is none of AL, CU or
      // ST, no material element is written at all.
      switch (busbar.ConductorMaterial)
      {
        case ConductorMaterialEnum.AL:
          _writer.WriteElementString("ConductorMaterialLineConductors", "AL");
          _writer.WriteElementString("ConductorMaterialNConductor", "AL");
          _writer.WriteElementString("ConductorMaterialPEConductor", "AL");
          break;
        case ConductorMaterialEnum.CU:
          _writer.WriteElementString("ConductorMaterialLineConductors", "CU");
          _writer.WriteElementString("ConductorMaterialNConductor", "CU");
          _writer.WriteElementString("ConductorMaterialPEConductor", "CU");
          break;
        case ConductorMaterialEnum.ST:
          _writer.WriteElementString("ConductorMaterialLineConductors", "ST");
          _writer.WriteElementString("ConductorMaterialNConductor", "ST");
          _writer.WriteElementString("ConductorMaterialPEConductor", "ST");
          break;
      }

      // ToString without a culture argument formats this ratio with the current culture, unlike
      // the invariant numeric fields above.
      _writer.WriteElementString("NConductorLineConductorRatio", busbar.NPENConductorRatio.ToString());
      _writer.WriteElementString("ArticleNumber", busbar.ArticleNumber);
      // "{0:d}" is the short date pattern of CurrentUICulture, so the text of this date changes
      // with the UI language.
      _writer.WriteElementString("LastModifiedDate", string.Format(CultureInfo.CurrentUICulture, "{0:d}", busbar.LastModified));
      // Only a value equal to true writes "1". Anything else writes "0".
      if (busbar.Obsolete == true)
      {
        _writer.WriteElementString("ObsoleteBusbar", "1");
      }
      else
      {
        _writer.WriteElementString("ObsoleteBusbar", "0");
      }

      // Only report number 66 adds the ratings, impedance and correction-factor elements. Any
      // other value produces just the common block above.
      if(iRptNr == 66)
      {
        _writer.WriteElementString("CurrentCarryingCapacity", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.CurrentCarryingCapacity));
        _writer.WriteElementString("Icw", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.MaxLetThroughEnergy));
        _writer.WriteElementString("MaxPeakCurrent", string.Format(CultureInfo.InvariantCulture, "{0:#0}", busbar.MaxShortCircuitPeakCurrent));
        // frequency is a field of the form, not of the busbar, so every busbar written in one run
        // gets the same value.
        _writer.WriteElementString("Frequency", string.Format(CultureInfo.InvariantCulture, "{0:#0}", frequency));

        // "#0.0000" always gives four decimals (0.1 becomes "0.1000"). The R0PE element is filled
        // from R0PEN.
        _writer.WriteElementString("Rpos", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", busbar.Rpos));
        _writer.WriteElementString("R0N", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", busbar.R0N));
        _writer.WriteElementString("R0PE", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", busbar.R0PEN));
        // These nine phase and reactance elements are written from the literal 0, so each one
        // always reads "0.0000" whatever the busbar holds.
        _writer.WriteElementString("Rphph", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("RphN", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("RphPE", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("Xpos", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("X0N", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("X0PE", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("Xphph", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("XphN", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));
        _writer.WriteElementString("XphPE", string.Format(CultureInfo.InvariantCulture, "{0:#0.0000}", 0));

        // New correction coefficients
        _writer.WriteElementString("CorrectionFactorLandscape", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorLandscape));
        // "#0.000" gives three decimals, so 0.95 is written as "0.950".
        _writer.WriteElementString("CorrectionFactorPortrait", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorPortrait));
        _writer.WriteElementString("CorrectionFactorVertical", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorVertical));

        // ... differentiated on different temperatures
        _writer.WriteElementString("CorrectionFactor10", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature10));
        // One element for each temperature step of 5 from 10 to 65, each filled from the matching
        // CorrectionFactorTemperature property.
        _writer.WriteElementString("CorrectionFactor15", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature15));
        _writer.WriteElementString("CorrectionFactor20", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature20));
        _writer.WriteElementString("CorrectionFactor25", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature25));
        _writer.WriteElementString("CorrectionFactor30", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature30));
        _writer.WriteElementString("CorrectionFactor35", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature35));
        _writer.WriteElementString("CorrectionFactor40", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature40));
        _writer.WriteElementString("CorrectionFactor45", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature45));
        _writer.WriteElementString("CorrectionFactor50", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature50));
        _writer.WriteElementString("CorrectionFactor55", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature55));
        _writer.WriteElementString("CorrectionFactor60", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature60));
        _writer.WriteElementString("CorrectionFactor65", string.Format(CultureInfo.InvariantCulture, "{0:#0.000}", busbar.CorrectionFactorTemperature65));
      }
      _writer.WriteEndElement();
    }

    /// <summary>
    /// Close the dialogbox : Skinneregistret/Regulator Data
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClose_Click(object sender, EventArgs e)
    {
      // Close dialog
      SelBusbar = null;

      // Save grid settings
      try
      {
        // Saves the grid layout under the key "BusbarReg". Any exception is caught and shown in a
        // message box, so the dialog still closes below.
        FebGridSettings.WriteGridSettings("BusbarReg", dataGridViewBusbar);
      }
      catch (Exception)
      {
        MessageBox.Show("Some error writing grid settings!");
      }
      // Setting DialogResult closes a modal form. Cancel, together with SelBusbar cleared above,
      // tells the caller that no busbar was chosen.
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Keydown
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewBusbar_KeyDown(object sender, KeyEventArgs e)
    {
      // Select when return in search mode
      if (e.KeyCode == Keys.Return && registryUsage == RegistryUsageEnum.SelectInstance)
      {
        // Return acts as the select button only when the register is opened to select an instance.
        // The key event args are passed on as plain EventArgs.
        btnSelect_Click(sender, e);
      }
    }

    /// <summary>
    /// Reset search criterias
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnReset_Click(object sender, EventArgs e)
    {
      // Clears the typed text first, then the list selection, so neither a typed value nor a
      // picked item stays as a search filter.
      cboBusbarPhases.Text = "";
      cboManufacturer.Text = "";
      cboIpClass.Text = "";
      cboMaterial.Text = "";
      cboNPenArea.Text = "";

      cboNPenArea.SelectedIndex = -1;
      cboMaterial.SelectedIndex = -1;
      cboManufacturer.SelectedIndex = -1;
      cboIpClass.SelectedIndex = -1;
      cboBusbarPhases.SelectedIndex = -1;
    }

    /// <summary>
    /// Search febpos
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtFebPos_KeyUp(object sender, KeyEventArgs e)
    {
      if (txtFebPos.Text != "")
      {
        // The typed position is one-based and the binding source is zero-based, so entering 5
        // moves to index 4. Empty text moves nothing.
        int position = Convert.ToInt32(txtFebPos.IntegerValue) - 1;
        busbarRegisterBindingSource.Position = position;
      }

    }

    private void dataGridViewBusbar_DoubleClick(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Pending edits are handled before the list is rebuilt, because rebuilding replaces the grid
    /// contents.
    /// </summary>
    private void chkObsolete_CheckedChanged(object sender, EventArgs e)
    {
      // If any changes are not saved
      CheckForSavingChanges();

      if (chkObsolete.Checked)
      {
        // The flag mirrors the checkbox and is read when the grid is filled.
        bShowObsoleteBts = true;
      }
      else
      {
        bShowObsoleteBts = false;
      }

      // While bInit is set the grid is not refilled, so setting the checkbox during setup does not
      // trigger a reload.
      if (!bInit)
      {
        FillGrid(ComboBoxEnum.None);
      }
    }

    /// <summary>
    /// Mouse right click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewBusbar_MouseClick(object sender, MouseEventArgs e)
    {
      // HitTest gives a row index of -1 outside the data rows, for example on the column header or
      // blank area, and those clicks are ignored.
      if (e.Button == MouseButtons.Right)
      {
        var row = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
        if (row >= 0)
        {
          // Choose correct row
          ((DataGridView)sender).Rows[row].Selected = true;

          // Fill in tab impedansdata
          busbarRegisterBindingSource.Position = row;
          // Position is set first so that Current is the right-clicked row rather than the earlier
          // one. SelBusbar is then the entity inside that view model.
          SelBusbar = ((Busbar_VM)busbarRegisterBindingSource.Current).InternalBusbar;
          // Refreshes the detail tabs from the new SelBusbar before the menu opens, so menu
          // commands act on the clicked row.
          DoSelectionChanged();

          // e.Location is relative to the grid, and the grid is passed as the owner, so the menu
          // appears where the user clicked.
          contextMenuStrip1.Show((DataGridView)sender, e.Location);

        }
      }
    }

    /// <summary>
    /// Validates tab impedanspg Typ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiTyp_FebEditValidating(object sender, CancelEventArgs e)
    {
      // Field values are written back only while a busbar is being created or changed. In browse
      // mode these handlers do nothing.
      if (bNew || bChanged)
      {
        // An empty type sends focus back to the field and leaves SelBusbar unchanged. e.Cancel is
        // not set, so validation is not cancelled here.
        if (String.IsNullOrEmpty(txtSkiTyp.StringValue))
        {
          txtSkiTyp.Focus();
          return;
        }

        // Add ! if not present
        if (txtSkiTyp.StringValue.Substring(0, 1) != "!")
        {
          // Stored ids always start with "!": "ABC" is stored as "!ABC", and "!ABC" is kept as it
          // is.
          SelBusbar.BusbarTrunkingId = "!" + txtSkiTyp.StringValue;
        }
        else
        {
          SelBusbar.BusbarTrunkingId = txtSkiTyp.StringValue;
        }

        // Both tab captions show manufacturer and id separated by a space, for example "M !ABC",
        // so they follow the new id at once.
        lblImpFlik.StringValue = string.Format("{0} {1}", SelBusbar.Manufacturer, SelBusbar.BusbarTrunkingId);
        lblDataFlik.StringValue = string.Format("{0} {1}", SelBusbar.Manufacturer, SelBusbar.BusbarTrunkingId);

        // Rechecks whether the data page is complete after each field is stored.
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg MaxSystemSpanning
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiMsp_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // Follows the same pattern as the other numeric fields: FloatValue is copied into
        // SelBusbar without a range check in this handler, and completeness is rechecked.
        SelBusbar.MaxVoltageLevel = txtSkiMsp.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg Drifttemp
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiDriftstmp_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // Stores the operating temperature. It is not among the elements that WriteBusbarDataTag
        // exports.
        SelBusbar.MaxOperationalTemperature = txtSkiDriftstmp.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg Lineconductor
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiFtv_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // LineConductorCsa is exported as CrossSectionalAreaLineConductors.
        SelBusbar.LineConductorCsa = txtSkiFtv.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg PE Conductor
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiPetv_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // PEConductorCsa is exported as CrossSectionalAreaPEConductor.
        SelBusbar.PEConductorCsa = txtSkiPetv.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg Belastningsstrom
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiBel_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // CurrentCarryingCapacity is exported only for report 66.
        SelBusbar.CurrentCarryingCapacity = txtSkiBel.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg ICV,
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiIcv_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // The value from this field goes into MaxLetThroughEnergy, which the export writes under
        // the element name "Icw".
        SelBusbar.MaxLetThroughEnergy = txtSkiIcv.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg Iscp
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiIkp_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // MaxShortCircuitPeakCurrent is exported as MaxPeakCurrent for report 66.
        SelBusbar.MaxShortCircuitPeakCurrent = txtSkiIkp.FloatValue;
        CheckDataPgFilled();
      }
    }

    /// <summary>
    /// Validates tab impedanspg Beduning
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSkiIp_FebEditValidating(object sender, CancelEventArgs e)
    {
      if (bNew || bChanged)
      {
        // IPClass is stored as free text, with no format check in this handler.
        SelBusbar.IPClass = txtSkiIp.StringValue;
        CheckDataPgFilled();
      }
    }

    private void FrmSkinneRegDlg_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Emptying the binding source on closing also empties the grid bound to it.
      if (busbarRegisterBindingSource != null)
      {
        busbarRegisterBindingSource.Clear();
      }
    }

    /// <summary>
    /// Double click on row (in select mode)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGridViewBusbar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // A double-click on the column header gives RowIndex -1 and is ignored.
      if (e.RowIndex < 0)
      {
        return;
      }

      if (bSelect)
      {
        // In select mode the chosen busbar is the binding source's Current row, and OK closes the
        // modal dialog with SelBusbar set.
        SelBusbar = ((Busbar_VM)busbarRegisterBindingSource.Current).InternalBusbar;
        DialogResult = DialogResult.OK;
      }
      else
      {
        // Fill in selected busbar and activate tab impedanspg
        tabControl1.SelectTab("tabPage2");
        // Outside select mode it shows the data tab and highlights only its button. The other two
        // buttons get white and go back to the visual-style background.
        btnSkinneData.BackColor = SystemColors.GradientActiveCaption;
        btnSkinneListe.BackColor = Color.White;
        btnSkinneImpedans.BackColor = Color.White;
        btnSkinneImpedans.UseVisualStyleBackColor = true;
        btnSkinneListe.UseVisualStyleBackColor = true;
      }
    }

    /// <summary>
    /// Clean up
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only on an explicit Dispose call, not during finalization. The base
      // form then releases its own resources.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
