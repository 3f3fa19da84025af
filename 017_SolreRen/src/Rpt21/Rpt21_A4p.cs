/*
 * Sets position, size, borders, style, text and data field for report controls.
 */
namespace SolreRen.Rpt21
{
    /// <summary>
    /// Summary description for Rpt21_A4p.
    /// </summary>
    public partial class Rpt21_A4p : GrapeCity.ActiveReports.SectionReport
    {
		private void InitializeComponentPart2()
		{
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtDATO_UNDERSKR_FERDIGMELD1)).Width = 0.7413387F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKUNDE_ORGNR1.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).DataField = "KUNDE_ORGNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).Left = 0.2519685F;
            this.txtKUNDE_ORGNR1.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).Name = "txtKUNDE_ORGNR1";
            this.txtKUNDE_ORGNR1.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
            this.txtKUNDE_ORGNR1.Text = "txtKUNDE_ORGNR1";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).Top = 9.600788F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ORGNR1)).Width = 1.456693F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtCustAdress)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustAdress.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtCustAdress)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtCustAdress)).Left = 0.2519685F;
            this.txtCustAdress.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtCustAdress)).Name = "txtCustAdress";
            this.txtCustAdress.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
            this.txtCustAdress.Text = "txtCustAdress";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtCustAdress)).Top = 9.313387F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtCustAdress)).Width = 4.291339F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label71)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label71)).Height = 0.1220472F;
            this.label71.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label71)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label71)).Name = "label71";
            this.label71.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label71.Text = "Fødelsedato/Org.nr.:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label71)).Top = 9.478741F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label71)).Width = 1.456693F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKUNDE_ADRESSE1.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).DataField = "KUNDE_ADRESSE";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).Left = 0.2519685F;
            this.txtKUNDE_ADRESSE1.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).Name = "txtKUNDE_ADRESSE1";
            this.txtKUNDE_ADRESSE1.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
            this.txtKUNDE_ADRESSE1.Text = "txtKUNDE_ADRESSE1";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).Top = 9.025985F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_ADRESSE1)).Width = 4.291338F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Height = 0.1220472F;
            this.label70.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Name = "label70";
            this.label70.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label70.Text = "Postnummer/sted";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Top = 9.191339F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label70)).Width = 4.291338F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKUNDE_NAVN1.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).DataField = "KUNDE_NAVN";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).Left = 0.2519685F;
            this.txtKUNDE_NAVN1.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).Name = "txtKUNDE_NAVN1";
            this.txtKUNDE_NAVN1.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
            this.txtKUNDE_NAVN1.Text = "txtKUNDE_NAVN1";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).Top = 8.738584F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtKUNDE_NAVN1)).Width = 4.291339F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Height = 0.1220472F;
            this.label69.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Name = "label69";
            this.label69.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label69.Text = "Adresse";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Top = 8.903937F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label69)).Width = 4.291338F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Height = 0.1220472F;
            this.label67.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Name = "label67";
            this.label67.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label67.Text = "Nettkunde er/blir:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Top = 8.616536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label67)).Width = 4.291338F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkMoreAnl_4)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkMoreAnl_4)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkMoreAnl_4)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkMoreAnl_4)).Name = "chkMoreAnl_4";
            this.chkMoreAnl_4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkMoreAnl_4.Text = " Gjelder flere anlegg på installasjonen. Se samleskjema";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkMoreAnl_4)).Top = 8.416536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkMoreAnl_4)).Width = 3.307087F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkStrTrafo_4)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkStrTrafo_4)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkStrTrafo_4)).Name = "chkStrTrafo_4";
            this.chkStrTrafo_4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkStrTrafo_4.Text = "Strømtransformatorer endret fra:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkStrTrafo_4)).Top = 8.216536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkStrTrafo_4)).Width = 1.703937F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNewMaler_4)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNewMaler_4)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNewMaler_4)).Name = "chkNewMaler_4";
            this.chkNewMaler_4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkNewMaler_4.Text = " Nytt måleranlegg";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNewMaler_4)).Top = 8.016536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNewMaler_4)).Width = 3.307087F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSamk_4)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSamk_4)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSamk_4)).Name = "chkSamk_4";
            this.chkSamk_4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkSamk_4.Text = "Anlegget kobles sammen med målernr.:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSamk_4)).Top = 7.816536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSamk_4)).Width = 1.703937F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label65)).Height = 0.2F;
            this.label65.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label65)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label65)).Name = "label65";
            this.label65.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label65.Text = "Bygges om til:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label65)).Top = 7.616536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label65)).Width = 0.8185042F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkPlomb_4)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkPlomb_4)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkPlomb_4)).Name = "chkPlomb_4";
            this.chkPlomb_4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkPlomb_4.Text = " Plombering brutt";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkPlomb_4)).Top = 7.416536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkPlomb_4)).Width = 0.818504F;
            this.txtMAALERID1.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMAALERID1)).DataField = "MAALERID";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMAALERID1)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMAALERID1)).Left = 0.2519685F;
            this.txtMAALERID1.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMAALERID1)).Name = "txtMAALERID1";
            this.txtMAALERID1.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
            this.txtMAALERID1.Text = "txtMAALERID1";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMAALERID1)).Top = 7.051182F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMAALERID1)).Width = 1.062992F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label64)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label64)).Height = 0.2F;
            this.label64.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label64)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label64)).Name = "label64";
            this.label64.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label64.Text = "Måler montert:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label64)).Top = 7.216536F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label64)).Width = 0.8185039F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label63)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label63)).Height = 0.1220472F;
            this.label63.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label63)).Left = 4.73504F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label63)).Name = "label63";
            this.label63.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label63.Text = "Avtale med/tillatelse gitt av:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label63)).Top = 6.929134F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label63)).Width = 2.275984F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label62)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label62)).Height = 0.1220472F;
            this.label62.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label62)).Left = 3.559055F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label62)).Name = "label62";
            this.label62.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label62.Text = "Dato ønskes utført.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label62)).Top = 6.929134F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label62)).Width = 1.181102F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label61)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label61)).Height = 0.1220472F;
            this.label61.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label61)).Left = 1.314961F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label61)).Name = "label61";
            this.label61.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label61.Text = "Målerplassering (etg./sted/rom)";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label61)).Top = 6.929134F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label61)).Width = 2.244094F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label60)).Height = 0.1220472F;
            this.label60.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label60)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label60)).Name = "label60";
            this.label60.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label60.Text = "Målernr.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label60)).Top = 6.929134F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label60)).Width = 1.062992F;
            this.label44.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Height = 2.047244F;
            this.label44.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Left = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Name = "label44";
            this.label44.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label44.Text = "Tilbakemelding fra nettselskap";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Top = 4.862205F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label44)).Width = 0.2519685F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningarNs)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUpplysningarNs.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningarNs)).Height = 0.819291F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningarNs)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningarNs)).Name = "txtUpplysningarNs";
            this.txtUpplysningarNs.Style = "font-size: 8pt; ddo-char-set: 1; vertical-align: top";
            this.txtUpplysningarNs.Text = "txtUpplysningarNs";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningarNs)).Top = 6.090158F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningarNs)).Width = 4.251969F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label55)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label55)).Height = 0.2F;
            this.label55.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label55)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label55)).Name = "label55";
            this.label55.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label55.Text = "Stikkledning:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label55)).Top = 5.768111F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label55)).Width = 0.5728347F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNettstasjon_3)).Height = 0.2007874F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNettstasjon_3)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNettstasjon_3)).Name = "chkNettstasjon_3";
            this.chkNettstasjon_3.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkNettstasjon_3.Text = "Nettstasjon";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNettstasjon_3)).Top = 5.567323F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNettstasjon_3)).Width = 1.023622F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkBer_3)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkBer_3)).Height = 0.2519684F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkBer_3)).Left = 2.338583F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkBer_3)).Name = "chkBer_3";
            this.chkBer_3.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkBer_3.Text = "Beregnede verdier";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkBer_3)).Top = 5.193307F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkBer_3)).Width = 1.181103F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox43.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Left = 3.519685F;
            this.textBox43.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Name = "textBox43";
            this.textBox43.Style = "font-size: 6pt; ddo-char-set: 1; white-space: nowrap; vertical-align: middle";
            this.textBox43.Text = "Jordslutningsstrøm i IT system";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Top = 5.279922F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox43)).Width = 1.224409F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk400V)).Height = 0.2519684F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk400V)).Left = 0.7637796F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk400V)).Name = "chk400V";
            this.chk400V.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chk400V.Text = "400V";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk400V)).Top = 5.193307F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk400V)).Width = 1.574803F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkIT)).Height = 0.2007874F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkIT)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkIT)).Name = "chkIT";
            this.chkIT.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkIT.Text = "IT";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkIT)).Top = 4.99252F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkIT)).Width = 0.511811F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk230V)).Height = 0.2519684F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk230V)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk230V)).Name = "chk230V";
            this.chk230V.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chk230V.Text = "230V";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk230V)).Top = 5.193307F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chk230V)).Width = 0.511811F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label54)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label54)).Height = 0.1220472F;
            this.label54.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label54)).Left = 0.2519686F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label54)).Name = "label54";
            this.label54.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label54.Text = "Stikkledning tilkobles";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label54)).Top = 5.445276F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label54)).Width = 3.503937F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningar)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUpplysningar.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningar)).Height = 1.402362F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningar)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningar)).Name = "txtUpplysningar";
            this.txtUpplysningar.Style = "font-size: 8pt; ddo-char-set: 1; vertical-align: top";
            this.txtUpplysningar.Text = "txtUpplysningar";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningar)).Top = 3.43937F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtUpplysningar)).Width = 4.251969F;

            this.label27.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Height = 2.212598F;
            this.label27.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Left = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Name = "label27";
            this.label27.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label27.Text = "Tekniske data om installasjon/anlegg";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Top = 2.629134F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label27)).Width = 0.2519685F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtFaseAmp)).Height = 0.216929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtFaseAmp)).Left = 4.520473F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtFaseAmp)).Name = "txtFaseAmp";
            this.txtFaseAmp.Style = "font-size: 6pt; ddo-char-set: 1; vertical-align: top";
            this.txtFaseAmp.Text = "txtFaseAmp";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtFaseAmp)).Top = 5.062993F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtFaseAmp)).Width = 2.490551F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkInst_3)).Height = 0.2007875F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkInst_3)).Left = 5.73504F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkInst_3)).Name = "chkInst_3";
            this.chkInst_3.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkInst_3.Text = "Installasjon";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkInst_3)).Top = 4.862205F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkInst_3)).Width = 1.277165F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNett_3)).Height = 0.2007876F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNett_3)).Left = 4.520473F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNett_3)).Name = "chkNett_3";
            this.chkNett_3.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkNett_3.Text = "Nettselskap";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNett_3)).Top = 4.862205F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkNett_3)).Width = 1.214567F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label53)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label53)).Height = 0.1220472F;
            this.label53.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label53)).Left = 2.338583F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label53)).Name = "label53";
            this.label53.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label53.Text = "Kortslutningsdata";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label53)).Top = 4.862205F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label53)).Width = 1.181102F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkTNS)).Height = 0.2007876F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkTNS)).Left = 1.787402F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkTNS)).Name = "chkTNS";
            this.chkTNS.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkTNS.Text = " TN-S";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkTNS)).Top = 4.99252F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkTNS)).Width = 0.5511811F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label35)).Height = 0.1220472F;
            this.label35.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label35)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label35)).Name = "label35";
            this.label35.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label35.Text = "Nettsystem";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label35)).Top = 4.862205F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label35)).Width = 2.086614F;

            this.label45.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Height = 2.837008F;
            this.label45.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Left = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Name = "label45";
            this.label45.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label45.Text = "Stikkledning/målepunkt/nettkunde";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Top = 6.929134F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label45)).Width = 0.2519685F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label38)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label38)).Height = 0.1220472F;
            this.label38.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label38)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label38)).Name = "label38";
            this.label38.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label38.Text = "Energiforbruk pr. år (kWh)";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label38)).Top = 3.029922F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label38)).Width = 1.062992F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkOnskes_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkOnskes_2)).Height = 0.2000001F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkOnskes_2)).Left = 5.73504F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkOnskes_2)).Name = "chkOnskes_2";
            this.chkOnskes_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkOnskes_2.Text = "Ønskes";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkOnskes_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkOnskes_2)).Width = 1.277165F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkCU_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkCU_2)).Height = 0.2000001F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkCU_2)).Left = 4.83937F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkCU_2)).Name = "chkCU_2";
            this.chkCU_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkCU_2.Text = "CU";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkCU_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkCU_2)).Width = 0.3188977F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkErlagt_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkErlagt_2)).Height = 0.2000001F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkErlagt_2)).Left = 5.158268F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkErlagt_2)).Name = "chkErlagt_2";
            this.chkErlagt_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkErlagt_2.Text = "Er lagt";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkErlagt_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkErlagt_2)).Width = 0.5858269F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkAL_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkAL_2)).Height = 0.2000001F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkAL_2)).Left = 4.520473F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkAL_2)).Name = "chkAL_2";
            this.chkAL_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkAL_2.Text = "AL";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkAL_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkAL_2)).Width = 0.3188977F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtTypeDim)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtTypeDim)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtTypeDim)).Left = 3.397638F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtTypeDim)).Name = "txtTypeDim";
            this.txtTypeDim.Style = "font-size: 6pt; ddo-char-set: 1; font-weight: bold";
            this.txtTypeDim.Text = "txtTypeDim";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtTypeDim)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtTypeDim)).Width = 1.122835F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label39)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label39)).Height = 0.2F;
            this.label39.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label39)).Left = 2.751969F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label39)).Name = "label39";
            this.label39.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label39.Text = "Type/dimensjon:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label39)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label39)).Width = 0.6456692F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSkinne_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSkinne_2)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSkinne_2)).Left = 2.251969F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSkinne_2)).Name = "chkSkinne_2";
            this.chkSkinne_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkSkinne_2.Text = "Skinne";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSkinne_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkSkinne_2)).Width = 0.4999999F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkLuftledning_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkLuftledning_2)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkLuftledning_2)).Left = 1.433071F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkLuftledning_2)).Name = "chkLuftledning_2";
            this.chkLuftledning_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkLuftledning_2.Text = "Luftledning";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkLuftledning_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkLuftledning_2)).Width = 0.8188977F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkJordkabel_2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkJordkabel_2)).Height = 0.2F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkJordkabel_2)).Left = 0.8248032F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkJordkabel_2)).Name = "chkJordkabel_2";
            this.chkJordkabel_2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkJordkabel_2.Text = "Jordkabel";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkJordkabel_2)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.chkJordkabel_2)).Width = 0.6082678F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label37)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label37)).Height = 0.2F;
            this.label37.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label37)).Left = 0.2519685F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label37)).Name = "label37";
            this.label37.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label37.Text = "Stikkledning:";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label37)).Top = 2.829921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label37)).Width = 0.5728347F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).DataField = "../../MOA_SOKNAD/ELENTR_SAKSBEH_EPOST";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Left = 3.543307F;
            this.textBox21.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Name = "textBox21";
            this.textBox21.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox21.Text = "../../MOA_SOKNAD/ELENTR_SAKSBEH_EPOST";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Top = 0.6968505F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Width = 3.467717F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/BRUKSOMRAADE";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Left = 3.543307F;
            this.textBox32.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Name = "textBox32";
            this.textBox32.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox32.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/BRUKSOMRAADE";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Top = 2.441732F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Width = 3.467717F;

            this.txtInstAdressMulti.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtInstAdressMulti)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtInstAdressMulti)).Left = 3.543307F;
            this.txtInstAdressMulti.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtInstAdressMulti)).Name = "txtInstAdressMulti";
            this.txtInstAdressMulti.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
            this.txtInstAdressMulti.Text = "txtInstAdressMulti";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtInstAdressMulti)).Top = 2.154331F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtInstAdressMulti)).Width = 3.467717F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Height = 0.1220472F;
            this.label36.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Left = 5.744095F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Name = "label36";
            this.label36.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label36.Text = "Org.nr.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Top = 1.744882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label36)).Width = 1.266929F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_ORGNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Left = 5.744095F;
            this.textBox30.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Name = "textBox30";
            this.textBox30.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox30.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_ORGNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Top = 1.866929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Width = 1.277165F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label33)).Height = 0.1653543F;
            this.label33.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label33)).Left = 4.22441F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label33)).Name = "label33";
            this.label33.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
            this.label33.Text = "/";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label33)).Top = 1.866929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label33)).Width = 0.07874014F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label34)).Height = 0.1653543F;
            this.label34.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label34)).Left = 4.984252F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label34)).Name = "label34";
            this.label34.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
            this.label34.Text = "/";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label34)).Top = 1.866929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label34)).Width = 0.07874014F;

            this.textBox29.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_TELEFAKSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Left = 5.062993F;
            this.textBox29.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Name = "textBox29";
            this.textBox29.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox29.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_TELEFAKSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Top = 1.866929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Width = 0.6811024F;

            this.textBox28.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox28)).DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_MOBILNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox28)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox28)).Left = 4.30315F;
            this.textBox28.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox28)).Name = "textBox28";
            this.textBox28.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox28.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_MOBILNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox28)).Top = 1.866929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox28)).Width = 0.6811024F;

            this.textBox27.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_TELEFONNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Left = 3.543307F;
            this.textBox27.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Name = "textBox27";
            this.textBox27.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox27.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_TELEFONNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Top = 1.866929F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Width = 0.6811024F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).DataField = "../../MOA_SOKNAD/NETTEIER_KONTAKTPERSON";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Height = 0.1653549F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Left = 3.543307F;
            this.textBox26.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Name = "textBox26";
            this.textBox26.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox26.Text = "../../MOA_SOKNAD/NETTEIER_KONTAKTPERSON";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Top = 1.569291F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Width = 3.467717F;

            this.textBox25.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).DataField = "../../MOA_SOKNAD/NETTEIER_E_MAIL_ADR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Left = 3.543307F;
            this.textBox25.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Name = "textBox25";
            this.textBox25.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox25.Text = "../../MOA_SOKNAD/NETTEIER_E_MAIL_ADR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Top = 1.28189F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Width = 3.477953F;

            this.textBox24.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).DataField = "../../MOA_SOKNAD/NETTEIER_TELEFAKSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Left = 5.879528F;
            this.textBox24.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Name = "textBox24";
            this.textBox24.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox24.Text = "../../MOA_SOKNAD/NETTEIER_TELEFAKSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Top = 0.9944882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Width = 1.141732F;

            this.textBox23.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).DataField = "../../MOA_SOKNAD/NETTEIER_MOBILNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Left = 4.73504F;
            this.textBox23.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Name = "textBox23";
            this.textBox23.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox23.Text = "../../MOA_SOKNAD/NETTEIER_MOBILNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Top = 0.9944882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Width = 1.065748F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label32)).Height = 0.1653543F;
            this.label32.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label32)).Left = 5.800788F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label32)).Name = "label32";
            this.label32.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
            this.label32.Text = "/";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label32)).Top = 0.9944882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label32)).Width = 0.07874014F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label31)).Height = 0.1653543F;
            this.label31.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label31)).Left = 4.6563F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label31)).Name = "label31";
            this.label31.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
            this.label31.Text = "/";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label31)).Top = 0.9944882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label31)).Width = 0.07874014F;

            this.textBox22.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).DataField = "../../MOA_SOKNAD/NETTEIER_TELEFONNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Left = 3.543307F;
            this.textBox22.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Name = "textBox22";
            this.textBox22.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox22.Text = "../../MOA_SOKNAD/NETTEIER_TELEFONNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Top = 0.9944882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Width = 1.112992F;

            this.textBox20.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).DataField = "../../MOA_SOKNAD/ELENTR_TELEFAKSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Left = 5.879528F;
            this.textBox20.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Name = "textBox20";
            this.textBox20.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox20.Text = "../../MOA_SOKNAD/ELENTR_TELEFAKSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Top = 0.4094489F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Width = 1.141732F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label30)).Height = 0.1653543F;
            this.label30.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label30)).Left = 5.800788F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label30)).Name = "label30";
            this.label30.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
            this.label30.Text = "/";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label30)).Top = 0.4094489F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label30)).Width = 0.07874014F;

            this.textBox19.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).DataField = "../../MOA_SOKNAD/ELENTR_MOBILNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Left = 4.744095F;
            this.textBox19.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Name = "textBox19";
            this.textBox19.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox19.Text = "../../MOA_SOKNAD/ELENTR_MOBILNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Top = 0.4094489F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Width = 1.056693F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label29)).Height = 0.1653543F;
            this.label29.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label29)).Left = 4.6563F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label29)).Name = "label29";
            this.label29.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
            this.label29.Text = "/";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label29)).Top = 0.4094489F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label29)).Width = 0.07874016F;

            this.textBox18.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).DataField = "../../MOA_SOKNAD/ELENTR_TELEFONNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Left = 3.543307F;
            this.textBox18.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Name = "textBox18";
            this.textBox18.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
            this.textBox18.Text = "../../MOA_SOKNAD/ELENTR_TELEFONNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Top = 0.4094489F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Width = 1.112992F;

            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Height = 0.1220472F;
            this.label19.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Left = 5.744095F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Name = "label19";
            this.label19.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label19.Text = "Org.nr./Aut.nr.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Top = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Width = 1.277165F;

            this.textBox17.CanGrow = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).DataField = "../../MOA_SOKNAD/ELENTR_BEDRIFTSNR";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Height = 0.1653543F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Left = 6.437402F;
            this.textBox17.MultiLine = false;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Name = "textBox17";
        }
    }
}
