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
	public partial class FebDoCRegFrm : FebDokBaseForm
	{
		/// <summary>
		/// Prints the declarations listed in the register (report 61): one StatementOfConformance
		/// element per row, in the order of the list, in the temp file the report reads.
		/// </summary>
		private void btnDoCPrint_Click(object sender, EventArgs e)
		{
			var docs = doCVMBindingSource.Cast<object>().OfType<DoC_VM>().ToList();
			if (docs.Count == 0)
				return;

			string xmlFile = Path.Combine(Path.GetTempPath(), "FEBDOK_DocumentXML_Type61.xml");
			using (XmlWriter writer = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
			{
				FebXMLWriter febWriter = new FebXMLWriter { WriterDoc = writer };
				writer.WriteStartDocument();
				writer.WriteStartElement("FEBDOKDocument");
				febWriter.WriteFEBDOKtag();
				febWriter.WriteDocInfoTag();
				foreach (var doc in docs)
				{
					writer.WriteStartElement("StatementOfConformance");
					writer.WriteElementString("InstallationName", doc.InstallationName ?? "");
					writer.WriteElementString("OrderNumber", doc.OrderNumber ?? "");
					writer.WriteElementString("ClientName", doc.ClientName ?? "");
					writer.WriteElementString("InstallationAddressName", doc.InstAdressName ?? "");
					writer.WriteElementString("InstallationAddressPostalCode", doc.PostalCode ?? "");
					writer.WriteElementString("DistributionNetworkOperator", doc.InspectorateName ?? "");
					// Dates that are not set are written as ".", as in the installation print.
					writer.WriteElementString("SentToClient", doc.InternalDoC.DocSentClientDate?.ToShortDateString() ?? ".");
					writer.WriteElementString("SentToDistributionNetworkOperator", doc.InternalDoC.IwafSentInspectorateDate?.ToShortDateString() ?? ".");
					writer.WriteElementString("LastModifiedDate", doc.LastModified);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			// Report 61, A4 landscape, the user interface language.
			PrintView.PrintDocument(61, 0, 1, 0, FebLicenseInfo.DemoVersion ? 1 : 0);
		}
	}
}
