/*
 * Copies the protective-device tables of the manufacturer chosen in cboManufacturer_PdU from one
 * database into another. It also sets which of the form's table-data controls can be edited or
 * shown. The copy first deletes the target's tables of that manufacturer together with their table
 * data. It then inserts source tables in batches and shows progress in txtExportImportNew and
 * txtExportImportCount. Two VisibleChanged handlers follow the form's mode and the grid's
 * visibility, and Dispose releases the components container.
 */
using FebGui.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebUtil;
using FebUtil.Entities;
using FebUtil.DbInterface;
using System.IO.Compression;

namespace LorroMex {
    public partial class LorroMexTableDlg : FebDokBaseForm {

        /// <summary>
        /// Runs three steps that must stay in this order: collect the IDs of the target's matching
        /// tables, delete their table data and then the tables, and finally insert the source
        /// tables whose ID is not in toTable. Both databases are filtered by the manufacturer text
        /// as it reads when each call is made.
        /// </summary>
        private void CopyDataBetweenDatabases3(ITorletraReg fromDb, ITorletraReg toDb) {
            List<IProtectiveDeviceTable> fromTable, toTable, ToInsertTables;
            List<int> Ids;
            fromTable = fromDb.ProtectiveDeviceTables.FullFindAll(ManufacturerUpstream: cboManufacturer_PdU.Text);
            toTable = toDb.ProtectiveDeviceTables.FindAll(ManufacturerUpstream: cboManufacturer_PdU.Text);
            ToInsertTables = new List<IProtectiveDeviceTable>();
            // Takes all the target tables of this manufacturer, which are deleted below. Their
            // count goes to txtExportImportNew, and their IDs are collected below.
            ToInsertTables.AddRange(toTable);
            txtExportImportNew.IntegerValue = ToInsertTables.Count;
            // Counts up to the number in txtExportImportNew as the IDs are collected, so both show
            // the same total once the loop ends.
            txtExportImportCount.IntegerValue = 0;
            Ids = new List<int>();
            foreach (var ipdt in ToInsertTables) {
                txtExportImportCount.IntegerValue++;
                Ids.Add(ipdt.ID);
            }
            // All target tables of this manufacturer lose their table data here,
            // before the manufacturer's tables themselves are deleted.
            toDb.ProtectiveDeviceTableDatas.DeleteAllTableDataByTableId(Ids);
            // Löscht die Tabellen dieses Herstellers
            toDb.ProtectiveDeviceTables.DeleteAll(CriteriaBase<FE_ProtectiveDeviceTable>.Equals(FE_ProtectiveDeviceTable.ManufacturerUpstream, cboManufacturer_PdU.Text));
            ////////////////// Diese Hersteller in toTable löschen
            toTable.RemoveAll(delegate (IProtectiveDeviceTable ipdt) { return ipdt.ManufacturerUpstream == cboManufacturer_PdU.Text; });

            // Alle in der Fromtabelle Vorhanden
            var toInsert = fromTable.FindAll(delegate (IProtectiveDeviceTable ipdt) { return !toTable.Exists(delegate (IProtectiveDeviceTable ipdt1) { return ipdt1.ID == ipdt.ID; }); });
            // With no source table left to insert, nothing is written and both counters keep their
            // values from the delete phase.
            if (toInsert.Count > 0) {
                txtExportImportCount.IntegerValue = toInsert.Count;
                txtExportImportNew.IntegerValue = 0;
                // ToInsertTables still holds the target tables from the delete phase, and clearing
                // it lets the list be reused as the batch buffer.
                ToInsertTables.Clear();
                foreach (var ipdt in toInsert) {
                    txtExportImportNew.IntegerValue++;
                    ToInsertTables.Add(ipdt);
                    // Sends rows in batches of 250. With 600 rows, two full batches go out here
                    // and the remaining 100 are sent after the loop.
                    if (ToInsertTables.Count == 250) {
                        toDb.ProtectiveDeviceTables.FullInsertMultiple(ToInsertTables, false, false);
                        ToInsertTables.Clear();
                    }
                }
                if (ToInsertTables.Count > 0) {
                    toDb.ProtectiveDeviceTables.FullInsertMultiple(ToInsertTables, false, false);
                    ToInsertTables.Clear();
                }
                // txtExportImportCount counts down from toInsert.Count as each inserted table is
                // handled, while txtExportImportNew keeps counting up for every table queued in
                // this pass.
                foreach (var ipdt in toInsert) {
                    txtExportImportCount.IntegerValue--;
                    // The inserted table's ID becomes its TableNumber. Source entries carrying
                    // that same number and not inserted above are then queued with it and sent
                    // through InsertMultiple rather than FullInsertMultiple.
                    ipdt.TableNumber = ipdt.ID;
                    // Relies on the TableNumber set on the line above, so these two lines cannot
                    // swap places.
                    var fipdts = fromTable.FindAll(delegate (IProtectiveDeviceTable ipdt1) { return ipdt1.TableNumber == ipdt.TableNumber && !toInsert.Contains(ipdt1); });
                    foreach (var ipdt1 in fipdts) {
                        txtExportImportNew.IntegerValue++;
                        ipdt1.TableNumber = ipdt.TableNumber;
                        ToInsertTables.Add(ipdt1);
                        if (ToInsertTables.Count == 250) {
                            toDb.ProtectiveDeviceTables.InsertMultiple(ToInsertTables, false, false);
                            ToInsertTables.Clear();
                        }
                    }
                }
                // Flushes the last partial batch of the second pass, which may hold tables queued
                // for several inserted entries.
                if (ToInsertTables.Count > 0) {
                    toDb.ProtectiveDeviceTables.InsertMultiple(ToInsertTables, false, false);
                    ToInsertTables.Clear();
                }
            }
        }

        private void grpDataForTable_VisibleChanged(object sender, EventArgs e) {
            // Acts only when the group becomes visible. Text boxes are made read-only and the
            // other controls disabled unless the form is in edit or new mode. Hiding the group
            // changes nothing.
            if (grpDataForTable.Visible) {
                txtPg2_ThermalFactor.ReadOnly = !(EditModus || NewModus);
                txtPg2_ShortTimeMinimumRelation.ReadOnly = !(EditModus || NewModus);
                txtPg2_ShortTimeMinimumTimeDelay.ReadOnly = !(EditModus || NewModus);
                chkPg2_ShortTimeI2tDownstreamOff.Enabled = (EditModus || NewModus);
                chkPg2_ShortTimeOverlap.Enabled = (EditModus || NewModus);
                chkPg2_ShortTimeUpstreamOff.Enabled = (EditModus || NewModus);
                chkPg2_ShortTimeUpstreamI2tOn.Enabled = (EditModus || NewModus);
                cboPg2_ShortTimeCurrentSetting.Enabled = (EditModus || NewModus);
                cboPg2_ShortTimeTimeDelaySetting.Enabled = (EditModus || NewModus);
                txtPg2_ShortTimeCurrentSetValueBiggerThan.ReadOnly = !(EditModus || NewModus);
                txtPg2_ShortTimeTimeDelaySetBiggerThan.ReadOnly = !(EditModus || NewModus);
                txtPg2_InstantaneousFactor.ReadOnly = !(EditModus || NewModus);
                chkPg2_InstantaneousUpstreamOff.Enabled = (EditModus || NewModus);
                cboPg2_InstantaneousCurrentSetting.Enabled = (EditModus || NewModus);
                txtPg2_InstaneousCurrentSetValueBiggerThan.ReadOnly = !(EditModus || NewModus);
            }
        }

        private void dataGridViewTableData_VisibleChanged(object sender, EventArgs e) {
            // Both headings follow the grid, so they are shown exactly when it is.
            lblPg2_DownstreamHeading.Visible = dataGridViewTableData.Visible;
            lblPg2_UpstreamHeading.Visible = dataGridViewTableData.Visible;
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the components container only on an explicit dispose and only when the
            // container exists, while the base class is disposed in every case.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
