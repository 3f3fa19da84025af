/*
 * Builds part of the layout of an A4 ActiveReports section report. InitializeComponentPart3
 * assigns each declared control its place and size in inches, its border edges, its font style and
 * its text. Bound text boxes take their value from relative XML paths: "../../MOA_SOKNAD/..."
 * climbs two levels from the current record, "../ANT_ANLEGG" climbs one, and a bare name such as
 * "EFFEKTBEHOV" reads the current node. The method only sets properties and does not create any
 * control, so every field must already hold an instance before it runs.
 */
namespace SolreRen.Rpt21
{
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
	using System.Windows.Forms;
	/// <summary>
	/// Summary description for Rpt21_A4p.
	/// </summary>
	public partial class Rpt21_A4p : GrapeCity.ActiveReports.SectionReport
	{
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;

		/// <summary>
		/// Prints "/" between the two bound boxes on the first row; its Left of 6.358662 is
		/// textBox16's Left 5.744095 plus its Width 0.6145668.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;

		private GrapeCity.ActiveReports.SectionReportModel.Label label17;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkBruks_2;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkArbMalepkt_2;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEndr_2;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkMidlert_2;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNyanl_2;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNyInst_2;

		/// <summary>
		/// Angle 900 turns the caption on its side, since the value is in tenths of a degree. Its
		/// Height of 2.607087 runs the caption down the left strip to just above line2 and the
		/// checkbox row at 2.629.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;

		private GrapeCity.ActiveReports.SectionReportModel.Label label8;

		/// <summary>
		/// A horizontal rule spanning the 7.02126 width at Top 2.629134, closing the header block
		/// above the row of checkboxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;

		private GrapeCity.ActiveReports.SectionReportModel.Label label9;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;

		private GrapeCity.ActiveReports.SectionReportModel.Label label10;

		/// <summary>
		/// Has no DataField, so it prints its Text, which at design time is its own name.
		/// txtNetAdress and txtOwnerAdress are set up the same way.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrAdress;

		private GrapeCity.ActiveReports.SectionReportModel.Label label11;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;

		private GrapeCity.ActiveReports.SectionReportModel.Label label12;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;

		private GrapeCity.ActiveReports.SectionReportModel.Label label13;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNetAdress;

		private GrapeCity.ActiveReports.SectionReportModel.Label label14;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;

		private GrapeCity.ActiveReports.SectionReportModel.Label label15;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;

		private GrapeCity.ActiveReports.SectionReportModel.Label label16;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOwnerAdress;

		private GrapeCity.ActiveReports.SectionReportModel.Label label18;

		private GrapeCity.ActiveReports.SectionReportModel.Label label20;

		private GrapeCity.ActiveReports.SectionReportModel.Label label21;

		private GrapeCity.ActiveReports.SectionReportModel.Label label22;

		private GrapeCity.ActiveReports.SectionReportModel.Label label23;

		private GrapeCity.ActiveReports.SectionReportModel.Label label24;

		private GrapeCity.ActiveReports.SectionReportModel.Label label25;

		private GrapeCity.ActiveReports.SectionReportModel.Label label26;

		/// <summary>
		/// A vertical line at x 0.2519685, matching label7's width, running from 0 to 9.763781.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;

		/// <summary>
		/// Divides the header into left and right columns at x 3.543307, which is also the Left of
		/// the right-hand labels.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;

		private GrapeCity.ActiveReports.SectionReportModel.Label label40;

		private GrapeCity.ActiveReports.SectionReportModel.Label label41;

		private GrapeCity.ActiveReports.SectionReportModel.Label label42;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;

		/// <summary>
		/// Has empty Text because its caption is textBox33. That box's Left of 4.744095 plus its
		/// Width of 1.867323 gives 6.611418, where this checkbox starts.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkUtstyr_2;

		private GrapeCity.ActiveReports.SectionReportModel.Label label43;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEnt_2;

		private GrapeCity.ActiveReports.SectionReportModel.Label label46;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;

		private GrapeCity.ActiveReports.SectionReportModel.Label label47;

		private GrapeCity.ActiveReports.SectionReportModel.Label label48;

		/// <summary>
		/// Like txtOvBlir, txtSikrEr and txtSikrBlir, it has no DataField and is not marked CanGrow
		/// false, unlike the bound boxes.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOvEr;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOvBlir;

		private GrapeCity.ActiveReports.SectionReportModel.Label label49;

		private GrapeCity.ActiveReports.SectionReportModel.Label label50;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSikrEr;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSikrBlir;

		private GrapeCity.ActiveReports.SectionReportModel.Label label51;

		private GrapeCity.ActiveReports.SectionReportModel.Label label52;

		/// <summary>
		/// Bottom alignment inside a 0.4724414-high box puts the date just above label51. That
		/// label's Top of 4.651969 equals this box's Top 4.179528 plus its height.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDATO_UNDERSKR_ELENTR;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUNDERSKR_ELENTR;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkStd_3;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTT;

		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTNCS;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;

		private GrapeCity.ActiveReports.SectionReportModel.Line line5;

                    /// <summary>
                    /// Each caption and value pair steps 0.2874 down the page: a 6pt label
                    /// 0.1220472 high, then an 8pt box 0.1653543 high. Bound boxes use CanGrow
                    /// false, MultiLine false and nowrap, so long values are clipped instead of
                    /// pushing the rows below out of place.
                    /// </summary>
                    private void InitializeComponentPart3()
                    {

			// textBox17

			this.textBox17.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox17.Text = "../../MOA_SOKNAD/ELENTR_BEDRIFTSNR";
			this.textBox17.Top = 0.1220472F;
			this.textBox17.Width = 0.583858F;

			// label28
			this.label28.Height = 0.1653543F;
			this.label28.HyperLink = null;
			this.label28.Left = 6.358662F;
			this.label28.Name = "label28";
			this.label28.Style = "text-align: center; font-size: 8pt; ddo-char-set: 1";
			this.label28.Text = "/";
			this.label28.Top = 0.1220472F;
			this.label28.Width = 0.07874016F;

			// textBox16
			this.textBox16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox16.CanGrow = false;
			this.textBox16.DataField = "../../MOA_SOKNAD/ELENTR_ORGNR";
			this.textBox16.Height = 0.1653543F;
			this.textBox16.Left = 5.744095F;
			this.textBox16.MultiLine = false;
			this.textBox16.Name = "textBox16";
			this.textBox16.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox16.Text = "../../MOA_SOKNAD/ELENTR_ORGNR";
			this.textBox16.Top = 0.1220472F;
			this.textBox16.Width = 0.6145668F;

			// textBox15
			this.textBox15.CanGrow = false;
			this.textBox15.DataField = "../../MOA_SOKNAD/ELENTR_SAKSBEH";
			this.textBox15.Height = 0.1653543F;
			this.textBox15.Left = 3.543307F;
			this.textBox15.MultiLine = false;
			this.textBox15.Name = "textBox15";
			this.textBox15.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox15.Text = "../../MOA_SOKNAD/ELENTR_SAKSBEH";
			this.textBox15.Top = 0.1220472F;
			this.textBox15.Width = 2.200788F;

			// label17
			this.label17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Height = 0.1220472F;
			this.label17.HyperLink = null;
			this.label17.Left = 3.543307F;
			this.label17.Name = "label17";
			this.label17.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label17.Text = "Tlf./mob.nr./telefaks.";
			this.label17.Top = 0.2874016F;
			this.label17.Width = 3.467717F;

			// chkBruks_2
			this.chkBruks_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkBruks_2.Height = 0.2F;
			this.chkBruks_2.Left = 5.744095F;
			this.chkBruks_2.Name = "chkBruks_2";
			this.chkBruks_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkBruks_2.Text = "Bruksendring";
			this.chkBruks_2.Top = 2.629921F;
			this.chkBruks_2.Width = 1.266929F;

			// chkArbMalepkt_2
			this.chkArbMalepkt_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkArbMalepkt_2.Height = 0.2F;
			this.chkArbMalepkt_2.Left = 4.83937F;
			this.chkArbMalepkt_2.Name = "chkArbMalepkt_2";
			this.chkArbMalepkt_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkArbMalepkt_2.Text = "Arbeid i målepunkt";
			this.chkArbMalepkt_2.Top = 2.629921F;
			this.chkArbMalepkt_2.Width = 0.8956695F;

			// chkEndr_2
			this.chkEndr_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkEndr_2.Height = 0.2F;
			this.chkEndr_2.Left = 3.418504F;
			this.chkEndr_2.Name = "chkEndr_2";
			this.chkEndr_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkEndr_2.Text = "Endring av overb.vern/h.sikring";
			this.chkEndr_2.Top = 2.629921F;
			this.chkEndr_2.Width = 1.420866F;

			// chkMidlert_2
			this.chkMidlert_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkMidlert_2.Height = 0.2F;
			this.chkMidlert_2.Left = 2.251969F;
			this.chkMidlert_2.Name = "chkMidlert_2";
			this.chkMidlert_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkMidlert_2.Text = "Midlertidig installasjon";
			this.chkMidlert_2.Top = 2.629921F;
			this.chkMidlert_2.Width = 1.166536F;

			// chkNyanl_2
			this.chkNyanl_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkNyanl_2.Height = 0.2F;
			this.chkNyanl_2.Left = 1.251969F;
			this.chkNyanl_2.Name = "chkNyanl_2";
			this.chkNyanl_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkNyanl_2.Text = "Nytt anlegg";
			this.chkNyanl_2.Top = 2.629921F;
			this.chkNyanl_2.Width = 1F;

			// chkNyInst_2
			this.chkNyInst_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkNyInst_2.Height = 0.2007874F;
			this.chkNyInst_2.Left = 0.2519685F;
			this.chkNyInst_2.Name = "chkNyInst_2";
			this.chkNyInst_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkNyInst_2.Text = " Ny installasjon";
			this.chkNyInst_2.Top = 2.629134F;
			this.chkNyInst_2.Width = 1F;

			// label7
			this.label7.Angle = 900;
			this.label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Height = 2.607087F;
			this.label7.HyperLink = null;
			this.label7.Left = 0F;
			this.label7.Name = "label7";
			this.label7.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label7.Text = "Generelle opplysninger";
			this.label7.Top = 0F;
			this.label7.Width = 0.2519685F;

			// label8
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Height = 0.1220472F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.2519685F;
			this.label8.Name = "label8";
			this.label8.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label8.Text = "Elentreprenør.";
			this.label8.Top = 0F;
			this.label8.Width = 3.291338F;

			// line2
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 2.629134F;
			this.line2.Width = 7.02126F;
			this.line2.X1 = 0F;
			this.line2.X2 = 7.02126F;
			this.line2.Y1 = 2.629134F;
			this.line2.Y2 = 2.629134F;

			// textBox7
			this.textBox7.CanGrow = false;
			this.textBox7.DataField = "../../MOA_SOKNAD/ELENTR_NAVN";
			this.textBox7.Height = 0.1653543F;
			this.textBox7.Left = 0.2519685F;
			this.textBox7.MultiLine = false;
			this.textBox7.Name = "textBox7";
			this.textBox7.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox7.Text = "../../MOA_SOKNAD/ELENTR_NAVN";
			this.textBox7.Top = 0.1220473F;
			this.textBox7.Width = 3.291339F;

			// label9
			this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Height = 0.1220472F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.2519685F;
			this.label9.Name = "label9";
			this.label9.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label9.Text = "Adresse";
			this.label9.Top = 0.2874016F;
			this.label9.Width = 3.291338F;

			// textBox10
			this.textBox10.CanGrow = false;
			this.textBox10.DataField = "../../MOA_SOKNAD/ELENTR_ADRESSE";
			this.textBox10.Height = 0.1653543F;
			this.textBox10.Left = 0.2519685F;
			this.textBox10.MultiLine = false;
			this.textBox10.Name = "textBox10";
			this.textBox10.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox10.Text = "../../MOA_SOKNAD/ELENTR_ADRESSE";
			this.textBox10.Top = 0.4094489F;
			this.textBox10.Width = 3.291339F;

			// label10
			this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Height = 0.1220472F;
			this.label10.HyperLink = null;
			this.label10.Left = 0.2519685F;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label10.Text = "Postnr/sted";
			this.label10.Top = 0.5748032F;
			this.label10.Width = 3.291338F;

			// txtCtrAdress
			this.txtCtrAdress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrAdress.CanGrow = false;
			this.txtCtrAdress.Height = 0.1653543F;
			this.txtCtrAdress.Left = 0.2519685F;
			this.txtCtrAdress.MultiLine = false;
			this.txtCtrAdress.Name = "txtCtrAdress";
			this.txtCtrAdress.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.txtCtrAdress.Text = "txtCtrAdress";
			this.txtCtrAdress.Top = 0.6968505F;
			this.txtCtrAdress.Width = 3.291339F;

			// label11
			this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label11.Height = 0.1220472F;
			this.label11.HyperLink = null;
			this.label11.Left = 0.2519685F;
			this.label11.Name = "label11";
			this.label11.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label11.Text = "Nettselskap";
			this.label11.Top = 0.872441F;
			this.label11.Width = 3.291338F;

			// textBox11
			this.textBox11.CanGrow = false;
			this.textBox11.DataField = "../../MOA_SOKNAD/NETTEIER_NAVN";
			this.textBox11.Height = 0.1653543F;
			this.textBox11.Left = 0.2519685F;
			this.textBox11.MultiLine = false;
			this.textBox11.Name = "textBox11";
			this.textBox11.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox11.Text = "../../MOA_SOKNAD/NETTEIER_NAVN";
			this.textBox11.Top = 0.9944882F;
			this.textBox11.Width = 3.291339F;

			// label12
			this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label12.Height = 0.1220472F;
			this.label12.HyperLink = null;
			this.label12.Left = 0.2519685F;
			this.label12.Name = "label12";
			this.label12.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label12.Text = "Adresse";
			this.label12.Top = 1.159843F;
			this.label12.Width = 3.291338F;

			// textBox12
			this.textBox12.CanGrow = false;
			this.textBox12.DataField = "../../MOA_SOKNAD/NETTEIER_ADRESSE";
			this.textBox12.Height = 0.1653543F;
			this.textBox12.Left = 0.2519685F;
			this.textBox12.MultiLine = false;
			this.textBox12.Name = "textBox12";
			this.textBox12.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox12.Text = "../../MOA_SOKNAD/NETTEIER_ADRESSE";
			this.textBox12.Top = 1.28189F;
			this.textBox12.Width = 3.291339F;

			// label13
			this.label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label13.Height = 0.1220472F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.2519685F;
			this.label13.Name = "label13";
			this.label13.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label13.Text = "Postnr/sted";
			this.label13.Top = 1.447244F;
			this.label13.Width = 3.291338F;

			// txtNetAdress
			this.txtNetAdress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNetAdress.CanGrow = false;
			this.txtNetAdress.Height = 0.1653543F;
			this.txtNetAdress.Left = 0.2519685F;
			this.txtNetAdress.MultiLine = false;
			this.txtNetAdress.Name = "txtNetAdress";
			this.txtNetAdress.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.txtNetAdress.Text = "txtNetAdress";
			this.txtNetAdress.Top = 1.569291F;
			this.txtNetAdress.Width = 3.291339F;

			// label14
			this.label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Height = 0.1220472F;
			this.label14.HyperLink = null;
			this.label14.Left = 0.2519685F;
			this.label14.Name = "label14";
			this.label14.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label14.Text = "Eier/Byggherre/Bestiller";
			this.label14.Top = 1.744882F;
			this.label14.Width = 3.291338F;

			// textBox13
			this.textBox13.CanGrow = false;
			this.textBox13.DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_NAVN";
			this.textBox13.Height = 0.1653543F;
			this.textBox13.Left = 0.2519685F;
			this.textBox13.MultiLine = false;
			this.textBox13.Name = "textBox13";
			this.textBox13.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox13.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_NAVN";
			this.textBox13.Top = 1.866929F;
			this.textBox13.Width = 3.291339F;

			// label15
			this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label15.Height = 0.1220472F;
			this.label15.HyperLink = null;
			this.label15.Left = 0.2519685F;
			this.label15.Name = "label15";
			this.label15.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label15.Text = "Adresse";
			this.label15.Top = 2.032284F;
			this.label15.Width = 3.291338F;

			// textBox14
			this.textBox14.CanGrow = false;
			this.textBox14.DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_ADRESSE";
			this.textBox14.Height = 0.1653543F;
			this.textBox14.Left = 0.2519685F;
			this.textBox14.MultiLine = false;
			this.textBox14.Name = "textBox14";
			this.textBox14.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.textBox14.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/EIER_ADRESSE";
			this.textBox14.Top = 2.154331F;
			this.textBox14.Width = 3.291339F;

			// label16
			this.label16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Height = 0.1220472F;
			this.label16.HyperLink = null;
			this.label16.Left = 0.2519685F;
			this.label16.Name = "label16";
			this.label16.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label16.Text = "Postnr/sted";
			this.label16.Top = 2.319685F;
			this.label16.Width = 3.291338F;

			// txtOwnerAdress
			this.txtOwnerAdress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtOwnerAdress.CanGrow = false;
			this.txtOwnerAdress.Height = 0.1653543F;
			this.txtOwnerAdress.Left = 0.2519685F;
			this.txtOwnerAdress.MultiLine = false;
			this.txtOwnerAdress.Name = "txtOwnerAdress";
			this.txtOwnerAdress.Style = "white-space: nowrap; font-size: 8pt; ddo-char-set: 1";
			this.txtOwnerAdress.Text = "txtOwnerAdress";
			this.txtOwnerAdress.Top = 2.441732F;
			this.txtOwnerAdress.Width = 3.291339F;

			// label18
			this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Height = 0.1220472F;
			this.label18.HyperLink = null;
			this.label18.Left = 3.543307F;
			this.label18.Name = "label18";
			this.label18.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label18.Text = "Saksbehandler.";
			this.label18.Top = 0F;
			this.label18.Width = 2.200788F;

			// label20
			this.label20.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label20.Height = 0.1220472F;
			this.label20.HyperLink = null;
			this.label20.Left = 3.543307F;
			this.label20.Name = "label20";
			this.label20.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label20.Text = "E-post";
			this.label20.Top = 0.5748032F;
			this.label20.Width = 3.467717F;

			// label21
			this.label21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Height = 0.1220472F;
			this.label21.HyperLink = null;
			this.label21.Left = 3.543307F;
			this.label21.Name = "label21";
			this.label21.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label21.Text = "Tlf./mob.nr./telefaks.";
			this.label21.Top = 0.872441F;
			this.label21.Width = 3.467717F;

			// label22
			this.label22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label22.Height = 0.1220472F;
			this.label22.HyperLink = null;
			this.label22.Left = 3.543307F;
			this.label22.Name = "label22";
			this.label22.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label22.Text = "E-post";
			this.label22.Top = 1.159843F;
			this.label22.Width = 3.467717F;

			// label23
			this.label23.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label23.Height = 0.1220472F;
			this.label23.HyperLink = null;
			this.label23.Left = 3.543307F;
			this.label23.Name = "label23";
			this.label23.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label23.Text = "Kontaktperson";
			this.label23.Top = 1.447244F;
			this.label23.Width = 3.467717F;

			// label24
			this.label24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label24.Height = 0.1220472F;
			this.label24.HyperLink = null;
			this.label24.Left = 3.543307F;
			this.label24.Name = "label24";
			this.label24.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label24.Text = "Tlf./mob.nr./telefaks.";
			this.label24.Top = 1.744882F;
			this.label24.Width = 2.200788F;

			// label25
			this.label25.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label25.Height = 0.1220472F;
			this.label25.HyperLink = null;
			this.label25.Left = 3.543307F;
			this.label25.Name = "label25";
			this.label25.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label25.Text = "Installasjons-/anleggsadresse/g.nr.,b.nr.,f.nr.";
			this.label25.Top = 2.032284F;
			this.label25.Width = 3.467717F;

			// label26
			this.label26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Height = 0.1220472F;
			this.label26.HyperLink = null;
			this.label26.Left = 3.543307F;
			this.label26.Name = "label26";
			this.label26.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label26.Text = "Installasjons-/anleggets bruksområde";
			this.label26.Top = 2.319685F;
			this.label26.Width = 3.467717F;

			// line3
			this.line3.Height = 9.763781F;
			this.line3.Left = 0.2519685F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0F;
			this.line3.Width = 0F;
			this.line3.X1 = 0.2519685F;
			this.line3.X2 = 0.2519685F;
			this.line3.Y1 = 0F;
			this.line3.Y2 = 9.763781F;

			// line4
			this.line4.Height = 2.629921F;
			this.line4.Left = 3.543307F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 3.543307F;
			this.line4.X2 = 3.543307F;
			this.line4.Y1 = 2.629921F;
			this.line4.Y2 = 0F;

			// label40
			this.label40.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label40.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label40.Height = 0.1220472F;
			this.label40.HyperLink = null;
			this.label40.Left = 1.314961F;
			this.label40.Name = "label40";
			this.label40.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label40.Text = "Effektbehov (kW)";
			this.label40.Top = 3.029922F;
			this.label40.Width = 1.062992F;

			// label41
			this.label41.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label41.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label41.Height = 0.1220472F;
			this.label41.HyperLink = null;
			this.label41.Left = 2.377953F;
			this.label41.Name = "label41";
			this.label41.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label41.Text = "Forventet tilknytningsdato";
			this.label41.Top = 3.029922F;
			this.label41.Width = 1.181102F;

			// label42
			this.label42.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label42.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label42.Height = 0.1220472F;
			this.label42.HyperLink = null;
			this.label42.Left = 3.553937F;
			this.label42.Name = "label42";
			this.label42.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label42.Text = "Antatt ferdigdato";
			this.label42.Top = 3.029922F;
			this.label42.Width = 1.181102F;

			// textBox36
			this.textBox36.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox36.CanGrow = false;
			this.textBox36.DataField = "DATO_ANTATT_FERDIG";
			this.textBox36.Height = 0.1653543F;
			this.textBox36.Left = 3.553937F;
			this.textBox36.MultiLine = false;
			this.textBox36.Name = "textBox36";
			this.textBox36.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
			this.textBox36.Text = "DATO_ANTATT_FERDIG";
			this.textBox36.Top = 3.151969F;
			this.textBox36.Width = 1.181103F;

			// textBox38
			this.textBox38.CanGrow = false;
			this.textBox38.DataField = "ENERGIFORB_PR_AAR";
			this.textBox38.Height = 0.1653543F;
			this.textBox38.Left = 0.2519685F;
			this.textBox38.MultiLine = false;
			this.textBox38.Name = "textBox38";
			this.textBox38.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
			this.textBox38.Text = "ENERGIFORB_PR_AAR";
			this.textBox38.Top = 3.151969F;
			this.textBox38.Width = 1.062992F;

			// textBox39
			this.textBox39.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox39.CanGrow = false;
			this.textBox39.DataField = "EFFEKTBEHOV";
			this.textBox39.Height = 0.1653543F;
			this.textBox39.Left = 1.314961F;
			this.textBox39.MultiLine = false;
			this.textBox39.Name = "textBox39";
			this.textBox39.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
			this.textBox39.Text = "EFFEKTBEHOV";
			this.textBox39.Top = 3.151969F;
			this.textBox39.Width = 1.062992F;

			// textBox37
			this.textBox37.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox37.CanGrow = false;
			this.textBox37.DataField = "DATO_FORV_TILKN";
			this.textBox37.Height = 0.1653543F;
			this.textBox37.Left = 2.377953F;
			this.textBox37.MultiLine = false;
			this.textBox37.Name = "textBox37";
			this.textBox37.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
			this.textBox37.Text = "DATO_FORV_TILKN";
			this.textBox37.Top = 3.151969F;
			this.textBox37.Width = 1.165354F;

			// textBox33
			this.textBox33.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox33.Height = 0.2874016F;
			this.textBox33.Left = 4.744095F;
			this.textBox33.Name = "textBox33";
			this.textBox33.Style = "font-size: 6pt; ddo-char-set: 1; vertical-align: top";
			this.textBox33.Text = "Installasjonen inneholder utstyr som kan gi store\r\nspenningsvariasjoner og startst" +
    "røm" +
    "mer";
			this.textBox33.Top = 3.029922F;
			this.textBox33.Width = 1.867323F;

			// chkUtstyr_2
			this.chkUtstyr_2.Height = 0.2874014F;
			this.chkUtstyr_2.Left = 6.611418F;
			this.chkUtstyr_2.Name = "chkUtstyr_2";
			this.chkUtstyr_2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.chkUtstyr_2.Text = "";
			this.chkUtstyr_2.Top = 3.029922F;
			this.chkUtstyr_2.Width = 0.4007874F;

			// label43
			this.label43.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label43.Height = 0.1220472F;
			this.label43.HyperLink = null;
			this.label43.Left = 0.2519685F;
			this.label43.Name = "label43";
			this.label43.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label43.Text = "Tilleggsopplysninger";
			this.label43.Top = 3.317323F;
			this.label43.Width = 4.251969F;

			// chkEnt_2
			this.chkEnt_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkEnt_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkEnt_2.Height = 0.2874016F;
			this.chkEnt_2.Left = 4.503937F;
			this.chkEnt_2.Name = "chkEnt_2";
			this.chkEnt_2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.chkEnt_2.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkEnt_2.Text = "Delt entreprise\r\nSe vedlagte oversikt mht. grensesnitt";
			this.chkEnt_2.Top = 3.317323F;
			this.chkEnt_2.Width = 1.692914F;

			// label46
			this.label46.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label46.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label46.Height = 0.1220472F;
			this.label46.HyperLink = null;
			this.label46.Left = 6.196851F;
			this.label46.Name = "label46";
			this.label46.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label46.Text = "Antall anlegg";
			this.label46.Top = 3.317323F;
			this.label46.Width = 0.8153541F;

			// textBox34
			this.textBox34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox34.CanGrow = false;
			this.textBox34.DataField = "../ANT_ANLEGG";
			this.textBox34.Height = 0.1653543F;
			this.textBox34.Left = 6.196851F;
			this.textBox34.MultiLine = false;
			this.textBox34.Name = "textBox34";
			this.textBox34.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap";
			this.textBox34.Text = "../ANT_ANLEGG";
			this.textBox34.Top = 3.43937F;
			this.textBox34.Width = 0.8153543F;

			// label47
			this.label47.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label47.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label47.Height = 0.1220472F;
			this.label47.HyperLink = null;
			this.label47.Left = 4.503937F;
			this.label47.Name = "label47";
			this.label47.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label47.Text = "Overbelastningsvern er:";
			this.label47.Top = 3.604725F;
			this.label47.Width = 1.259843F;

			// label48
			this.label48.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label48.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label48.Height = 0.1220472F;
			this.label48.HyperLink = null;
			this.label48.Left = 5.73504F;
			this.label48.Name = "label48";
			this.label48.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label48.Text = "Overbelastningsvern blir:";
			this.label48.Top = 3.604725F;
			this.label48.Width = 1.275984F;

			// txtOvEr
			this.txtOvEr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtOvEr.Height = 0.1653543F;
			this.txtOvEr.Left = 4.503937F;
			this.txtOvEr.Name = "txtOvEr";
			this.txtOvEr.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtOvEr.Text = "txtOvEr";
			this.txtOvEr.Top = 3.726772F;
			this.txtOvEr.Width = 1.231102F;

			// txtOvBlir
			this.txtOvBlir.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtOvBlir.Height = 0.1653543F;
			this.txtOvBlir.Left = 5.73504F;
			this.txtOvBlir.Name = "txtOvBlir";
			this.txtOvBlir.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtOvBlir.Text = "txtOvBlir";
			this.txtOvBlir.Top = 3.726772F;
			this.txtOvBlir.Width = 1.275984F;

			// label49
			this.label49.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label49.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label49.Height = 0.1220472F;
			this.label49.HyperLink = null;
			this.label49.Left = 4.503937F;
			this.label49.Name = "label49";
			this.label49.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label49.Text = "Hovedsikring er:";
			this.label49.Top = 3.892126F;
			this.label49.Width = 1.259842F;

			// label50
			this.label50.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label50.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label50.Height = 0.1220472F;
			this.label50.HyperLink = null;
			this.label50.Left = 5.73504F;
			this.label50.Name = "label50";
			this.label50.Style = "font-size: 6pt; ddo-char-set: 1";
			this.label50.Text = "Hovedsikring blir:";
			this.label50.Top = 3.892126F;
			this.label50.Width = 1.275984F;

			// txtSikrEr
			this.txtSikrEr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSikrEr.Height = 0.1653543F;
			this.txtSikrEr.Left = 4.503937F;
			this.txtSikrEr.Name = "txtSikrEr";
			this.txtSikrEr.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtSikrEr.Text = "txtSikrEr";
			this.txtSikrEr.Top = 4.014174F;
			this.txtSikrEr.Width = 1.231103F;

			// txtSikrBlir
			this.txtSikrBlir.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSikrBlir.Height = 0.1653543F;
			this.txtSikrBlir.Left = 5.73504F;
			this.txtSikrBlir.Name = "txtSikrBlir";
			this.txtSikrBlir.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtSikrBlir.Text = "txtSikrBlir";
			this.txtSikrBlir.Top = 4.014174F;
			this.txtSikrBlir.Width = 1.246063F;

			// label51
			this.label51.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label51.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label51.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label51.Height = 0.1897633F;
			this.label51.HyperLink = null;
			this.label51.Left = 4.503937F;
			this.label51.Name = "label51";
			this.label51.Style = "font-size: 6pt; ddo-char-set: 1; vertical-align: top";
			this.label51.Text = "Dato";
			this.label51.Top = 4.651969F;
			this.label51.Width = 0.7413387F;

			// label52
			this.label52.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label52.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label52.Height = 0.1897633F;
			this.label52.HyperLink = null;
			this.label52.Left = 5.245276F;
			this.label52.Name = "label52";
			this.label52.Style = "font-size: 6pt; ddo-char-set: 1; vertical-align: top";
			this.label52.Text = "Ansvarlig underskrift fra elentreprenør";
			this.label52.Top = 4.651969F;
			this.label52.Width = 1.765748F;

			// txtDATO_UNDERSKR_ELENTR
			this.txtDATO_UNDERSKR_ELENTR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDATO_UNDERSKR_ELENTR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtDATO_UNDERSKR_ELENTR.CanGrow = false;
			this.txtDATO_UNDERSKR_ELENTR.DataField = "../../MOA_SOKNAD/DATO_UNDERSKR_ELENTR";
			this.txtDATO_UNDERSKR_ELENTR.Height = 0.4724414F;
			this.txtDATO_UNDERSKR_ELENTR.Left = 4.503937F;
			this.txtDATO_UNDERSKR_ELENTR.MultiLine = false;
			this.txtDATO_UNDERSKR_ELENTR.Name = "txtDATO_UNDERSKR_ELENTR";
			this.txtDATO_UNDERSKR_ELENTR.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap; vertical-align: bottom";
			this.txtDATO_UNDERSKR_ELENTR.Text = "../../MOA_SOKNAD/DATO_UNDERSKR_ELENTR";
			this.txtDATO_UNDERSKR_ELENTR.Top = 4.179528F;
			this.txtDATO_UNDERSKR_ELENTR.Width = 0.7413387F;

			// txtUNDERSKR_ELENTR
			this.txtUNDERSKR_ELENTR.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtUNDERSKR_ELENTR.CanGrow = false;
			this.txtUNDERSKR_ELENTR.DataField = "../../MOA_SOKNAD/UNDERSKR_ELENTR";
			this.txtUNDERSKR_ELENTR.Height = 0.4724414F;
			this.txtUNDERSKR_ELENTR.Left = 5.245276F;
			this.txtUNDERSKR_ELENTR.MultiLine = false;
			this.txtUNDERSKR_ELENTR.Name = "txtUNDERSKR_ELENTR";
			this.txtUNDERSKR_ELENTR.Style = "font-size: 8pt; ddo-char-set: 1; white-space: nowrap; vertical-align: bottom";
			this.txtUNDERSKR_ELENTR.Text = "../../MOA_SOKNAD/UNDERSKR_ELENTR";
			this.txtUNDERSKR_ELENTR.Top = 4.179528F;
			this.txtUNDERSKR_ELENTR.Width = 1.765748F;

			// chkStd_3
			this.chkStd_3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkStd_3.Height = 0.2007876F;
			this.chkStd_3.Left = 2.338583F;
			this.chkStd_3.Name = "chkStd_3";
			this.chkStd_3.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkStd_3.Text = "Standard-verdier";
			this.chkStd_3.Top = 4.99252F;
			this.chkStd_3.Width = 1.181103F;

			// chkTT
			this.chkTT.Height = 0.2007876F;
			this.chkTT.Left = 0.7637795F;
			this.chkTT.Name = "chkTT";
			this.chkTT.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkTT.Text = "TT";
			this.chkTT.Top = 4.99252F;
			this.chkTT.Width = 0.511811F;

			// chkTNCS
			this.chkTNCS.Height = 0.2007876F;
			this.chkTNCS.Left = 1.275591F;
			this.chkTNCS.Name = "chkTNCS";
			this.chkTNCS.Style = "font-size: 6pt; ddo-char-set: 1";
			this.chkTNCS.Text = " TN-C-S";
			this.chkTNCS.Top = 4.99252F;
			this.chkTNCS.Width = 0.511811F;

			// textBox42
			this.textBox42.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox42.CanGrow = false;
			this.textBox42.Height = 0.216929F;
			this.textBox42.Left = 3.520473F;
			this.textBox42.MultiLine = false;
			this.textBox42.Name = "textBox42";
			this.textBox42.Style = "font-size: 6pt; ddo-char-set: 1; white-space: nowrap; vertical-align: top";
			this.textBox42.Text = "Merkestrøm/innstilt verdi:";
			this.textBox42.Top = 5.062993F;
			this.textBox42.Width = 0.9999998F;

			// textBox41
			this.textBox41.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox41.CanGrow = false;
			this.textBox41.Height = 0.2007874F;
			this.textBox41.Left = 3.520473F;
			this.textBox41.MultiLine = false;
			this.textBox41.Name = "textBox41";
			this.textBox41.Style = "font-size: 6pt; ddo-char-set: 1; white-space: nowrap";
			this.textBox41.Text = "Kortslutningsvern plassert:";
			this.textBox41.Top = 4.862205F;
			this.textBox41.Width = 1F;

			// line5
			this.line5.Height = 0F;
			this.line5.Left = 0F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 4.862205F;
		}
	}
}
