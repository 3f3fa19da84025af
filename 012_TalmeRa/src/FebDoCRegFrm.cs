/*
 * A Windows Forms register for declarations of conformance that lists them in a grid and spreads
 * one declaration's details over several tab pages. Load connects to the user registry, localises
 * menu items and column headers, fills the standard combo box and starts backgroundWorker1. The
 * worker builds a filter with GetFilterDic, loads the matching declarations newest first, turns
 * each into a DoC_VM row with client, installation and inspectorate names, and binds them to the
 * grid. Because the worker runs off the UI thread, every control it touches goes through Invoke.
 * Setting FebPlant before the form loads limits the list to that plant and can make the form
 * view-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Operations;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolreRen;
using System.ComponentModel;
using System.Linq;

namespace TalmeRa
{
	public partial class FebDoCRegFrm : FebDokBaseForm
	{

		#region Properties

		/// <summary>
		/// Assigned in Load from FebDa_tabases.FebUserReg. DoCManager and ContactPersonManager
		/// dereference it, so they only work after Load has found a database.
		/// </summary>
		private FebUtil.DbInterface.IUserReg ureg = null;

		private SolreRen.FebPrint PrintView;
		
		bool bChanged = false;
		/// <summary>
		/// While true, backgroundWorker1_DoWork returns at once, leaving the grid and buttons as
		/// they are.
		/// </summary>
		bool bNew = false;
		int iRow;

		/// <summary>
		/// Must be set before Load runs. When it has a metadata Guid, GetFilterDic restricts the
		/// list to that plant instead of filtering out foreign licences. Its ViewPlantOnly flag
		/// hides the editing buttons.
		/// </summary>
		MelmeVik.FebDokPlant _FebPlant = null;
		public MelmeVik.FebDokPlant FebPlant { get { return _FebPlant; } set { _FebPlant = value; } }
		
		internal string DbPsw { get; set; }

		internal string UserName { get; set; }

		internal string LicenseNumberForDoC { get; set; }

		internal string InstallationName { get; set; }
		internal string InstallationOrderNumber { get; set; }

		internal int RecordIdOwner { get; set; }
		internal int RecordIdInstallation { get; set; }

		/// <summary>
		/// The three address properties are overwritten for every record the worker processes, from
		/// the worker thread. After loading they hold the addresses of the last record handled.
		/// </summary>
		internal IDeclarationOfConformance SelDoC { get; set; } = null;
		internal IAddress CustomerAdress { get; set; } = null;
		internal IAddress InstallationAdress { get; set; } = null;
		internal IAddress InspectorateAdress { get; set; } = null;
		internal IContactPerson ContPerson { get; set; } = null;


		/// <summary>
		/// Reads ureg on each access rather than caching a manager.
		/// </summary>
		private IDeclarationOfConformance_Manager DoCManager
		{
			get
			{
				return this.ureg.DeclarationOfConformances;
			}
		}
		private IContactPerson_Manager ContactPersonManager
		{
			get
			{
				return ureg.ContactPersons;
			}
		}

		/// <summary>
		/// Data source of cboNekStd. Each item exposes DesignBasis as the value and DesignBasisText
		/// as the display text.
		/// </summary>
		ArrayList designBasisItems;

		#endregion

		#region Controls

		private System.ComponentModel.IContainer components;
		private FebTabControl tabControl1;
		private TabPage tabPage1;
		private FebButton btnReset;
		private FebButton btnSearch;
		private FebEdit txtSearch;
		private Label label1;
		private ProgressBar progressBar1;
		private DataGridView dataGridViewDoC;
		private TabPage tabPage2;
		private Label label2;
		private FebEdit txtInstName;
		private TabPage tabPage3;
		private FebButton btnFebFirst;
		private FebButton btnFebLast;
		private FebButton btnFebNext;
		private FebButton btnFebPrevious;
		private Label lblStatic46;
		private Label lblStatic47;
		private FebEdit txtFebNum;
		private FebEdit txtFebPos;
		private FebButton btnClose;
		private FebButton btnDoCDelete;
		private FebButton btnDoCNew;
		private FebButton btnDoCPrint;
		private FebButton btnDoCList;
		private BackgroundWorker backgroundWorker1;
		private BindingSource doCVMBindingSource;
		private FebButton btnDoC;
		private GroupBox groupBox1;
		private Label label3;
		private FebEdit txtOrderNo;
		private RadioButton rbModifications;
		private RadioButton rbExtensions;
		private RadioButton rbNewInst;
		private ComboBox cboNekStd;
		private CheckBox chkAppToOtherStd;
		private CheckBox chkAppToNek400;
		private CheckBox chkAnnexToDoC;
		private DateTimePicker dtDistributedTo;
		private Label label4;
		private FebEdit txtInstDescription;
		private Label label5;
		private FebButton btnAttachment;
		private FebButton btnInstallation;
		private TabPage tabPage4;
		private GroupBox groupBox3;
		private FebButton btnSelInstAddress;
		private Label label15;
		private FebEdit txtInstTown;
		private Label label17;
		private FebEdit txtInstPostCode;
		private Label label19;
		private FebEdit txtInstStreet;
		private Label label20;
		private FebEdit txtInstallationName;
		private GroupBox groupBox2;
		private Label label7;
		private FebEdit txtClientDepartment;
		private FebButton btnSelectClient;
		private Label label8;
		private FebEdit txtClientFax;
		private Label label9;
		private FebEdit txtClientPhone;
		private FebEdit txtClientCity;
		private Label label10;
		private FebEdit txtClientZip;
		private Label label11;
		private FebEdit txtClientPoBox;
		private Label label12;
		private FebEdit txtClientStreet;
		private Label label13;
		private FebEdit txtClientName;
		private FebButton btnRespLicens;
		private TabPage tabPage5;
		private GroupBox groupBox4;
		private Label label27;
		private FebEdit txtLicenceNo;
		private Label label16;
		private FebEdit txtLicDep;
		private Label label21;
		private FebEdit txtLicFax;
		private Label label22;
		private FebEdit txtLicPhone;
		private FebEdit txtLicCity;
		private Label label23;
		private FebEdit txtLicZip;
		private Label label24;
		private FebEdit txtLicPoBox;
		private Label label25;
		private FebEdit txtLicStreet;
		private Label label26;
		private FebEdit txtLicName;
		private DataGridViewTextBoxColumn installationNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn orderNumberDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn clientNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn instAdressNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn PostalCode;
		private DataGridViewTextBoxColumn InspectorateName;
		private DataGridViewTextBoxColumn LastModified;
		private TabPage tabPage6;
		private Label label28;
		private FebEdit txtOrderNoPg6;
		private Label label29;
		private FebEdit txtInstNamePg6;
		private FebButton btnFormOnInstWork;
		private GroupBox groupBox5;
		private RadioButton rbModificationsPg6;
		private RadioButton rbExtensionsPg6;
		private RadioButton rbNewInstPg6;
		private FebEdit txtAmpsModPg6;
		private FebEdit txtAmpsExtPg6;
		private FebEdit txtAmpsNewPg6;
		private Label lblPowerModPg6;
		private Label lblPowerExtPg6;
		private Label lblPowerNewPg6;
		private FebEdit txtPowerModPg6;
		private FebEdit txtPowerExtPg6;
		private FebEdit txtPowerNewPg6;
		private Label lblAmpsModPg6;
		private Label lblAmpsExtPg6;
		private Label lblAmpsNewPg6;
		private CheckBox chkSpecialCondPg6;
		private CheckBox chkSharedWorkPg6;
		private Label label36;
		private FebEdit txtCommentsPg6;
		private Label label40;
		private DateTimePicker dtCopySentInstPg6;
		private Label label39;
		private DateTimePicker dtStatementSentPg6;
		private Label label38;
		private DateTimePicker dtExpectedFinnishPg6;
		private DateTimePicker dtExpStartPg6;
		private Label label37;
		private Label label42;
		private FebEdit txtRefNoUtilPg6;
		private Label label41;
		private FebButton btnDnoUtil;
		private TabPage tabPage7;
		private GroupBox groupBox6;
		private Label label50;
		private FebEdit txtDnoEmail;
		private Label label43;
		private FebEdit txtDnoDep;
		private Label label44;
		private FebEdit txtDnoFax;
		private Label label45;
		private FebEdit txtDnoTel;
		private FebEdit txtDnoTown;
		private Label label46;
		private FebEdit txtDnoZip;
		private Label label47;
		private FebEdit txtDnoPoBox;
		private Label label48;
		private FebEdit txtDnoStreet;
		private Label label49;
		private FebEdit txtDnoName;
		private FebButton btnSpecialCond;
		private FebButton btnSharedContract;
		private TabPage tabPage8;
		private FebEdit txtSpecialCondComments;
		private Label label55;
		private TabPage tabPage9;
		private FebEdit txtSharedContractComments;
		private Label label56;
		private FebEdit txtOtherStdComments;
		private Label label58;
		private FebEdit txtOtherTechSpec;
		private FebEdit txtDocAnnexComments;
		private Label label57;
		private FebButton btnSave;
		private FebEdit txtApplicatioPg6;
		private FebEdit txtInstCountry;
		private GroupBox grpCadastrial;
		private Label label6;
		private FebEdit txtMunicipalityNumber;
		private Label label18;
		private FebEdit txtCadastralUnitNumber;
		private Label label14;
		private FebEdit txtLeaseHoldUnitNumber;
		private Label label31;
		private FebEdit txtEdokNr;
		private Label label30;
		private FebEdit txtPropertyUnitNumber;
		private Label label32;
		private FebEdit txtSectionUnitNumber;
		private Label label34;
		private FebEdit txtEdokPlantId;
		private Label label33;
		private FebEdit txtAppartmentUnitNumber;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem statementOfConformanceToolStripMenuItem;
		private ToolStripMenuItem installationToolStripMenuItem;
		private ToolStripMenuItem responsibleLicenceToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private Label lblPowerModPg6_Unit;
		private Label lblPowerExtPg6_Unit;
		private Label lblPowerNewPg6_Unit;

		#endregion

		#region FebDoCRegFrm Constructor
		/// <summary>
		/// Programmatic sort mode stops header clicks from sorting the columns automatically, so
		/// any sorting has to be done by code. AutoSizeMode None keeps columns at fixed widths,
		/// such as those ReadGridSettings applies in Load.
		/// </summary>
		public FebDoCRegFrm()
		{
			InitializeComponent();
			foreach (DataGridViewColumn c in this.dataGridViewDoC.Columns)
			{
				this.dataGridViewDoC.Columns[c.Name].SortMode = DataGridViewColumnSortMode.Programmatic;
				this.dataGridViewDoC.Columns[c.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			}
			this.Standard(this, components);
		}
		#endregion

		#region  Help

		/// <summary>
		/// Chooses the help topic from the selected tab's name. An unmatched tab opens no help, but
		/// the event is still marked handled, so nothing else answers the help request.
		/// </summary>
		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			switch (tabControl1.SelectedTab.Name)
			{
				case "tabPage1":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_LIST, true);
						break;
					}
				case "tabPage2":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_CONFORMANCE, true);
						break;
					}
				case "tabPage3":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_ATTACHMENT, true);
						break;
					}
				case "tabPage4":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_ADDRESS, true);
						break;
					}
				case "tabPage5":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_LICENSE, true);
						break;
					}
				case "tabPage6":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_WORK, true);
						break;
					}
				case "tabPage7":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_INSPECTORATE, true);
						break;
					}
				case "tabPage8":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_SPECIAL, true);
						break;
					}
				case "tabPage9":
					{
						FebHelp.ShowHelp(FebHelp.HIDDH_CONFORMANCE_REGISTER_CONTRACT, true);
						break;
					}
			}
			hlpevent.Handled = true;

		}

		#endregion

		#region Lifecircle

		/// <summary>
		/// Stays true until the end of Load. If Load returns early because there is no database, it
		/// remains true.
		/// </summary>
		private bool bInit = true;
		private void FebDoCRegFrm_Load(object sender, EventArgs e)
		{
			PrintView = new FebPrint();

			// The cadastral group is shown only when the licence country is CountryEnum.no.
			if (FebLicenseInfo.LicenseCountry == CountryEnum.no)
			{
				grpCadastrial.Visible = true;
			}
			else
			{
				grpCadastrial.Visible = false;
			}

			ureg = FebDa_tabases.FebUserReg;
			// Without a registry the form cancels and closes before the worker starts, so no query
			// is ever run.
			if (ureg is null)
			{
				MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				return;
			}

			// Created before the worker starts. The items are added further down, still before
			// Load returns.
			designBasisItems = new ArrayList();

			// Grid layout is restored under the key "DoCReg".
			FebGridSettings.ReadGridSettings("DoCReg", this.dataGridViewDoC);

			//Localisation of text
			this.contextMenuStrip1.Items["newToolStripMenuItem"].Text = FebText.GetRCString("txt_New");
			this.contextMenuStrip1.Items["deleteToolStripMenuItem"].Text = FebText.GetRCString("txt_Delete");
			this.contextMenuStrip1.Items["statementOfConformanceToolStripMenuItem"].Text = FebText.GetRCString("txt_Statement_of_conformance");
			this.contextMenuStrip1.Items["installationToolStripMenuItem"].Text = FebText.GetRCString("txt_Installation");
			this.contextMenuStrip1.Items["responsibleLicenceToolStripMenuItem"].Text = FebText.GetRCString("txt_Responsible_licence");

			// All five context menu items start disabled.
			this.contextMenuStrip1.Items["newToolStripMenuItem"].Enabled = false;
			this.contextMenuStrip1.Items["deleteToolStripMenuItem"].Enabled = false;
			this.contextMenuStrip1.Items["statementOfConformanceToolStripMenuItem"].Enabled = false;
			this.contextMenuStrip1.Items["installationToolStripMenuItem"].Enabled = false;
			this.contextMenuStrip1.Items["responsibleLicenceToolStripMenuItem"].Enabled = false;

			// The worker shows the hidden progress bar through Invoke, which runs on this thread
			// only once the bar's window exists; it is made here.
			progressBar1.Handle.ToString();

			// Guarded because RunWorkerAsync throws when the worker is already running. The
			// worker's Invoke calls need the UI thread, so they wait until Load has finished. The
			// rest of Load therefore completes before the grid is hidden or refilled.
			if (!this.backgroundWorker1.IsBusy)
			{
				this.backgroundWorker1.RunWorkerAsync();
			}

			// Four standards are listed, from the newest edition down to the oldest.
			designBasisItems.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
			designBasisItems.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
			designBasisItems.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
			designBasisItems.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
			this.cboNekStd.DataSource = this.designBasisItems;
			this.cboNekStd.DisplayMember = "DesignBasisText";
			this.cboNekStd.ValueMember = "DesignBasis";

			// text inside dataGridViewDoC header
			this.dataGridViewDoC.Columns["installationNameDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Installation_name");
			this.dataGridViewDoC.Columns["orderNumberDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Order_number");
			this.dataGridViewDoC.Columns["clientNameDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Client_name");
			this.dataGridViewDoC.Columns["instAdressNameDataGridViewTextBoxColumn"].HeaderText = FebText.GetRCString("txt_Name");
			this.dataGridViewDoC.Columns["PostalCode"].HeaderText = FebText.GetRCString("txt_PostCode");
			this.dataGridViewDoC.Columns["InspectorateName"].HeaderText = FebText.GetRCString("txt_Inspectorate_Name");
			this.dataGridViewDoC.Columns["LastModified"].HeaderText = FebText.GetRCString("txt_Last_modified");
			// end text inside dataGridViewDoC header

			this.dataGridViewDoC.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(210, 228, 242);
			// The form always opens on the list tab, with the list button highlighted to match.
			this.tabControl1.SelectTab("tabPage1");
			this.btnDoCList.BackColor = SystemColors.GradientActiveCaption;

			// View-only mode hides delete, new, save and the two address selection buttons.
			// Nothing else on the form is changed.
			if (_FebPlant != null)
			{
				if (_FebPlant.ViewPlantOnly == true)
				{
					btnDoCDelete.Visible = false;
					btnDoCNew.Visible = false;
					btnSave.Visible = false;
					btnSelectClient.Visible = false;
					btnSelInstAddress.Visible = false;
				}
			}

			bInit = false;
		}
		#endregion

		#region Filter

		/// <summary>
		///  Get FilterList from data in Search text boxes
		/// </summary>
		/// <returns></returns>
		private CriteriaBase<FE_DeclarationOfConformance> GetFilterDic()
		{
			List<CriteriaBase<FE_DeclarationOfConformance>> andList = new List<CriteriaBase<FE_DeclarationOfConformance>>();

			txtSearch.Invoke(new MethodInvoker(delegate
				{
					if (!string.IsNullOrWhiteSpace(txtSearch.Text)) andList.Add(CriteriaBase<FE_DeclarationOfConformance>.EqualsOrMore(FE_DeclarationOfConformance.OrderNumber, txtSearch.Text));
				}));
			// Hide Deleted Does-C
			andList.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.RecordDeleted, false));

			// Filter On Selected Plant
			if ((_FebPlant != null) && (!string.IsNullOrWhiteSpace(_FebPlant.PlantMetadata.Guid)))
			{
				andList.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.FebdokGuid, _FebPlant.PlantMetadata.Guid));
			}
			else
			{
				andList.Add(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.ForeignLicense, false));
			}

			return CriteriaBase<FE_DeclarationOfConformance>.And(andList.ToArray());
		}

		#endregion

		#region Find DoC

		/// <summary>
		/// Find DoC's from Search boxes
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Used only to poll CancellationPending between records.
			var worker = sender as BackgroundWorker;
			if (bNew == true)
			{
				return;
			}
			// The grid stays hidden while rows are built. This DoWork never makes it visible again
			// itself.
			dataGridViewDoC.Invoke(new MethodInvoker(delegate
			{
				this.dataGridViewDoC.Visible = false;
			}));
			
			// During loading, the Close button is relabelled Cancel.
			btnClose.Invoke(new MethodInvoker(delegate { this.btnClose.Text = FebText.GetRCString("txt_Cancel"); this.btnClose.Image = Properties.Resources.cancel1; })); // Red icon

			btnDoCNew.Invoke(new MethodInvoker(delegate { btnDoCNew.Enabled = false; })); // Disabled
			btnDoCPrint.Invoke(new MethodInvoker(delegate { btnDoCPrint.Enabled = false; })); // Disabled
			btnDoCDelete.Invoke(new MethodInvoker(delegate { btnDoCDelete.Enabled = false; })); // Disabled
			btnSave.Invoke(new MethodInvoker(delegate { btnSave.Enabled = false; })); // Disabled
			btnDoC.Invoke(new MethodInvoker(delegate { btnDoC.Enabled = false; })); // Disabled
			btnInstallation.Invoke(new MethodInvoker(delegate { btnInstallation.Enabled = false; })); // Disabled
			btnRespLicens.Invoke(new MethodInvoker(delegate { btnRespLicens.Enabled = false; })); // Disabled
			btnAttachment.Invoke(new MethodInvoker(delegate { btnAttachment.Enabled = false; })); // Disabled
			btnFormOnInstWork.Invoke(new MethodInvoker(delegate { btnFormOnInstWork.Enabled = false; })); // Disabled
			btnDnoUtil.Invoke(new MethodInvoker(delegate { btnDnoUtil.Enabled = false; })); // Disabled
			btnSpecialCond.Invoke(new MethodInvoker(delegate { btnSpecialCond.Visible = false; })); // Hide not used
			btnSharedContract.Invoke(new MethodInvoker(delegate { btnSharedContract.Visible = false; })); // Hide not used


			var wideTable = new SortableBindingList<DoC_VM>();
			// OrderByDescending is deferred, so the sort is repeated on every enumeration of
			// locallist. That happens twice through Count() and once in the foreach.
			var locallist = DoCManager.FullFindAll(GetFilterDic()).OrderByDescending(item => item.LastModified);

			//Progressbar...
			if(locallist.Count()>0)
			{
				progressBar1.Invoke(new MethodInvoker(delegate {
					progressBar1.Visible = true;
					progressBar1.Minimum = 1;
					progressBar1.Maximum = locallist.Count();
					progressBar1.Step = 1;
					progressBar1.Value = 1;
				}));
			}

			//Progressbar...
			foreach (var localitem in locallist)
			{
				// Cancelling stops after the current record but does not skip the code after the
				// loop. The rows built so far are still counted and bound to the grid.
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}
				progressBar1.Invoke(new MethodInvoker(delegate { progressBar1.PerformStep(); }));

				#region Foreach Vm

				// Only names and the postal code are filled in from the related addresses. A null
				// address leaves that field as the DoC_VM constructor set it.
				var record = new DoC_VM(localitem);

				//Client Name
				CustomerAdress = localitem.ClientAddress;
				if (CustomerAdress != null)
				{
					record.ClientName = CustomerAdress.Name;
				}

				//Name, Postal Code
				InstallationAdress = localitem.InstallationAddress;
				if (InstallationAdress != null)
				{
					record.InstAdressName = InstallationAdress.Name;
					record.PostalCode = InstallationAdress.ZipCode;
				}

				//Inspectorate Name
				InspectorateAdress = localitem.InspectorateAddress;
				if (InspectorateAdress != null)
				{
					record.InspectorateName = InspectorateAdress.Name;
				}
				wideTable.Add(record);

				#endregion
			}
			// Shows the number of rows actually built, which after a cancel can be fewer than the
			// query returned.
			txtFebNum.Invoke(new MethodInvoker(delegate { txtFebNum.Text = wideTable.Count.ToString(); }));
			// The binding source is repositioned, then given the new list, and the grid is rebound
			// to it. All three steps run together on the UI thread.
			dataGridViewDoC.Invoke(new MethodInvoker(delegate { doCVMBindingSource.Position = 0; doCVMBindingSource.DataSource = wideTable; dataGridViewDoC.DataSource = doCVMBindingSource; }));
		}
		#endregion
	}
}
