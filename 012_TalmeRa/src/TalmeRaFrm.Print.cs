using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FebGui.WinForms;
using FebUtil.Operations;
using SolreRen;

namespace TalmeRa
{
    public partial class TalmeRaFrm : FebDokBaseForm
    {
        /// <summary>
        /// Prints the installations of the list (only the selected ones when several are
        /// selected): each is written by WriteInstDataTag into the temp file of report 62, which
        /// the print viewer then shows.
        /// </summary>
        private void btnInstPrint_Click(object sender, EventArgs e)
        {
            var rows = (dataGridViewInst.SelectedRows.Count > 1 ? dataGridViewInst.SelectedRows.Cast<DataGridViewRow>() : dataGridViewInst.Rows.Cast<DataGridViewRow>())
                .Where(row => row.DataBoundItem is FebInst_VM)
                .OrderBy(row => row.Index)
                .Select(row => ((FebInst_VM)row.DataBoundItem).InternalInst)
                .ToList();
            if (rows.Count == 0)
                return;

            string xmlFile = Path.Combine(Path.GetTempPath(), "FEBDOK_DocumentXML_Type62.xml");
            using (XmlWriter writer = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                FebXMLWriter febWriter = new FebXMLWriter { WriterDoc = writer };
                writer.WriteStartDocument();
                writer.WriteStartElement("FEBDOKDocument");
                febWriter.WriteFEBDOKtag();
                febWriter.WriteDocInfoTag();
                foreach (var inst in rows)
                {
                    WriteInstDataTag(inst, writer, febWriter);
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Report 62, A4 landscape, the user interface language.
            PrintView.PrintDocument(62, 0, 1, 0, FebLicenseInfo.DemoVersion ? 1 : 0);
        }
    }
}
