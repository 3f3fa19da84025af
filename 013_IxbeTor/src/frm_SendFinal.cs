/*
 * Shows each part of an isaf object as a row in a read-only grid and lets the user mark parts, by
 * left-clicking a row, to be sent as finished. Load builds one FinalGridView row per part and
 * clears each part's finalValid flag. A click either clears a flag that is set or runs
 * IsFinalIsafValid, which may set it; the row icon and the Send button follow the flags. Send
 * closes with DialogResult.OK, leaving the flags on isaf.parts. _parent and isaf must be set
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace IxbeTor
{
    public partial class frm_SendFinal : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Row model bound to the grid; each property becomes a column, and Ferdigmeldes holds the
        /// status icon.
        /// </summary>
        public class FinalGridView
        {
            public string AnleggsId { get; set; }
            public string AnleggsNavn { get; set; }
            public string Målernr { get; set; }
            public string Ferdigmeldt { get; set; }
            public Bitmap Ferdigmeldes { get; set; }
        }

        #region private data
        /// <summary>
        /// Rows are added in the same order as isaf.parts, so a grid row index is also an index
        /// into parts.
        /// </summary>
        List<FinalGridView> list;
        #endregion

        /// <summary>
        /// Used only to center the dialog in Load, so it must be non-null by then.
        /// </summary>
        public Form _parent;
        public cIsafLong isaf;

        public frm_SendFinal()
        {
            InitializeComponent();
            Standard(this, components);
        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            hlpevent.Handled = true;
        }

        private void frm_SendFinal_Load(object sender, EventArgs e)
        {
            // For example, a parent at Left 100 with Width 800 and this form at Width 460 gives X
            // = (800 - 460) / 2 + 100 = 270.
            Location = new System.Drawing.Point((_parent.Width - Width) / 2 + _parent.Left, (_parent.Height - Height) / 2 + _parent.Top);

            btn_Send.Enabled = false;

            //create list
            list = new List<FinalGridView>();
            // Reads m_lMeldingAntallAnlegg entries, so parts must hold at least that many.
            for (int i = 0; i < isaf.m_lMeldingAntallAnlegg; i++)
            {
                FinalGridView t = new FinalGridView();
                t.AnleggsId = isaf.parts[i].m_strAnleggIdFebDok;
                t.AnleggsNavn = isaf.parts[i].m_strAnleggNavn;
                t.Målernr = isaf.parts[i].m_strTilknytningMalerNummer;
                // Ferdigmeldt stays null, showing an empty cell, unless the sent date is later
                // than DateTime.MinValue.
                if (isaf.parts[i].m_tTilknytningSendtDato != null)
                    if (isaf.parts[i].m_tTilknytningSendtDato > DateTime.MinValue)
                        t.Ferdigmeldt = isaf.parts[i].m_tTilknytningSendtDato.ToString();
                t.Ferdigmeldes = Properties.Resources.empty10;
                list.Add(t);
                // invalidate final isaf
                isaf.parts[i].finalValid = false;
            }
            SendFinal_GridView.DataSource = list;
        }

        private void SendFinal_GridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) // only left click
            {
                System.Windows.Forms.DataGridView.HitTestInfo hti = (sender as DataGridView).HitTest(e.X, e.Y);
                int pos = hti.RowIndex;
                if (pos >= 0)
                {
                    (sender as DataGridView).MultiSelect = false;
                    (sender as DataGridView).Rows[pos].Selected = true;
                    if (isaf.parts[pos].finalValid) // sjekk om den skal "færre ferdigmeldes" allerede ferdigmeldt betyr sent tidligere
                    {
                        list[pos].Ferdigmeldes = Properties.Resources.empty10;
                        isaf.parts[pos].finalValid = false;
                        bool anyMarked = false;
                        // Scans every part to decide whether Send can stay enabled.
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (isaf.parts[i].finalValid)
                                anyMarked = true;
                        }
                        if (!anyMarked)
                            btn_Send.Enabled = false;
                    }
                    else
                    {
                        string alert;
                        // The check clears the flag first, so a failed check leaves the part
                        // unmarked and shows a red icon.
                        if (!IsFinalIsafValid(out alert, pos)) // pos is the index
                        {
                            MessageBox.Show(alert, "Error");
                            list[pos].Ferdigmeldes = Properties.Resources.Button_Blank_Red_icon10;
                        }
                        else
                        {
                            // A part that already has a sent date passes the check without being
                            // flagged, so its icon is left as it was.
                            if (isaf.parts[pos].finalValid)
                            {
                                list[pos].Ferdigmeldes = Properties.Resources.send_final;
                                btn_Send.Enabled = true;
                            }
                        }
                    }
                    // The icon is changed on the bound object rather than the cell, so the grid is
                    // redrawn to show it.
                    SendFinal_GridView.Update();
                    SendFinal_GridView.Refresh();
                }
            }
        }

        private bool IsFinalIsafValid(out string res, int idx)
        {
            res = "";
            isaf.parts[idx].finalValid = false;

            // Only parts without a sent date are checked; this is the only place that sets
            // finalValid to true.
            if (isaf.parts[idx].m_tTilknytningSendtDato <= DateTime.MinValue || isaf.parts[idx].m_tTilknytningSendtDato == null)
            {
                if (isaf.m_bMeldingArbeid || isaf.m_bMeldingEndringBruk)
                {
                    // Messages accumulate one per line, so all missing fields are reported
                    // together.
                    if (String.IsNullOrEmpty(isaf.parts[idx].m_strTilknytningMalerNummer)) { res += "\n" + FebText.TranslateText("- The meter No. of the installation"); }
                }

                if (isaf.m_bMeldingNyInstallasjon || isaf.m_bMeldingMidlertidig)
                {
                    // A negative m_lTilknytningStikk counts as a missing feeder connection.
                    if (isaf.parts[idx].m_lTilknytningStikk < 0) { res += "\n" + FebText.TranslateText("- The connection of the feeder"); }
                }

                if (res.Length > 0)
                {
                    res = FebText.TranslateText("You can not send this MIA as the following information is missing:\n") + res;
                    return false;
                }
                isaf.parts[idx].finalValid = true;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            // The flags left on isaf.parts record which parts were marked when the form closes
            // with OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
