using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

using FebUtil;
using FebUtil.Operations;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

using MelmeVik;

using FebGui.WinForms;

using SolreRen;



namespace TalmeRa
{
	public partial class TalmeRaFrm : FebDokBaseForm
	{
		/// <summary>
		/// User registry taken in Load. InstManager reads installations through it, so Load checks
		/// it for null before the worker, which uses InstManager, is started.
		/// </summary>
		private IUserReg ureg;
		private FebPrint PrintView;
		private int iRow;
		private bool bChanged;
		/// <summary>
		/// When true, the background load returns at once and so does its completion handler, so
		/// the grid and buttons keep their current state instead of being reloaded.
		/// </summary>
		private bool bNew;
		private bool bMultiSel;
		private bool bMarking;
		private bool bPrinting;
		/// <summary>
		/// Guid of an installation to select after the next load. RunWorkerCompleted sets it to
		/// null after one use, whether or not a row with that guid is found.
		/// </summary>
		private string _SingleFilePlantImportedGuid;
		/// <summary>
		/// Rebuilt from scratch on each worker run and then bound through febInstVMBindingSource;
		/// RunWorkerCompleted also searches it for the imported guid.
		/// </summary>
		private SortableBindingList<FebInst_VM> sortableList;

		/// <summary>
		/// When true, the filter keeps only installations where the current user is the opener, the
		/// main user, or appears in the reading or modifying user lists. Load starts the form with
		/// it set to true.
		/// </summary>
		private bool bShowOwn;

		private Rectangle dragBoxFromMouseDown;
		private object valueFromMouseDown;

		private IContainer components;
		private FebTabControl tabControl1;
		private TabPage tabPage1;
		private FebButton btnReset;
		private FebButton btnSearch;
		private FebEdit txtSearch;
		private Label label1;
		private ProgressBar progressBar1;
		private DataGridView dataGridViewInst;
		private TabPage tabPage2;
		private Label label2;
		private FebEdit txtPg2_InstallationName;
		private TabPage tabPage3;
		private GroupBox groupBox3;
		private FebEdit txtPg3_InstTown;
		private Label label17;
		private FebEdit txtPg3_InstPostCode;
		private Label label18;
		private FebEdit txtPg3_InstPoBox;
		private Label label19;
		private FebEdit txtPg3_InstStreet;
		private FebButton btnInstDef;
		private FebButton btnInstList;
		private BindingSource febInstVMBindingSource;
		private FebButton btnInstData;
		private FebButton btnHistory;
		private FebButton btnInstPrint;
		private FebButton btnOpenInst;
		private FebButton btnNewInst;
		private FebButton btnImportInst;
		private FebButton btnCopyInst;
		private FebButton btnDeleteInst;
		private FebButton btnExportInst;
		private FebButton btnCheckOut;
		private FebButton btnCheckIn;
		private FebButton btnClose;
		private BackgroundWorker backgroundWorker1;
		private Label lblStatic46;
		private FebEdit txtFebNum;
		private Label label4;
		private FebEdit txtPg2_OrderNumber;
		private Label label3;
		private FebEdit txtPg2_InstallationNumber;
		private GroupBox grpPg2_Client;
		private Label label11;
		private FebEdit txtPg2_ClientFax;
		private Label label10;
		private FebEdit txtPg2_ClientPhone;
		private Label label9;
		private FebEdit txtPg2_ClientContactPerson;
		private Label label8;
		private FebEdit txtPg2_ClientName;
		private FebEdit txtPg2_ClientCity;
		private Label label5;
		private FebEdit txtPg2_ClientZip;
		private Label label6;
		private FebEdit txtPg2_ClientPoBox;
		private Label label7;
		private FebEdit txtPg2_ClientStreet;
		private FebEdit txtPg2_ClientEmail;
		private Label label12;
		private Label label13;
		private FebEdit txtPg3_InstallationName;
		private Label label23;
		private FebEdit txtPg3_StatementConformity;
		private Label label22;
		private FebEdit txtPg3_StatementOngoing;
		private Label label21;
		private FebEdit txtPg3_LastModifiedDate;
		private Label label20;
		private FebEdit txtPg3_EstablishedDate;
		private Label label16;
		private FebEdit txtPg3_DistrVoltage;
		private Label label15;
		private FebEdit txtPg3_CalculateFrom;
		private Label label14;
		private FebEdit txtPg3_EarthArr;
		private TabPage tabPage4;
		private Label label24;
		private FebEdit txtPg4_InstallationName;
		private Label label25;
		private FebEdit txtPg4_Log;
		private Label label27;
		private FebEdit txtPg4_UsrRead;
		private Label label26;
		private FebEdit txtPg4_UsrMod;
		private Label label28;
		private FebEdit txtPg4_MainUser;
		private FebButton btn_All;
		private FebButton btn_Own;
		private TreeView treeProject;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem exportToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripMenuItem checkOutToolStripMenuItem;
		private ToolStripMenuItem removeFromProjectToolStripMenuItem;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem newProjectToolStripMenuItem;
		private ToolStripMenuItem deleteProjectToolStripMenuItem;
		private ToolStripMenuItem changeNameToolStripMenuItem;
		private ToolStripMenuItem addProjectToolStripMenuItem;
		private ToolStripMenuItem copyToolStripMenuItem;
		private FebButton btnAdmin;
		private SplitContainer splitContainer1;
		private RichTextBox txtStatus;
		private ToolStripMenuItem adminToolStripMenuItem;
		private Label label29;
		private FebButton btnFebFirst;
		private FebButton btnFebLast;
		private FebButton btnFebNext;
		private FebButton btnFebPrevious;
		private Label lblStatic47;
		private FebEdit txtFebPos;
		private DataGridViewTextBoxColumn installationNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn MainUser;
		private DataGridViewTextBoxColumn ProjectName;
		private DataGridViewTextBoxColumn designBasisDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn distributionSystemDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usysDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn startDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn lastModDateDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn OpenedByUser;
		private DataGridViewTextBoxColumn CheckedOutdByUser;
		private DataGridViewTextBoxColumn CheckedOutDatee;
		private DataGridViewTextBoxColumn InstallationLicense;
		private DataGridViewTextBoxColumn SavedVersion;
		private DataGridViewTextBoxColumn Guid;
		private DataGridViewTextBoxColumn OrderNumber;


		private System.Windows.Forms.TreeNode TreeParentNode { get; set; }
		private System.Windows.Forms.TreeNode TreeRootItem { get; set; }
		private System.Windows.Forms.TreeNode TreeNodeItem { get; set; }


		/// <summary>
		/// Load sets this to Close each time, so the form reports Close unless other code sets
		/// another value before the form closes.
		/// </summary>
		internal TalmeRaClassReturn ReturnValue { get; set; }
		
		// pid to existing plants
		public int SelectedInstallationId { get; set; }
		public bool bFebAdminUsr { get; set; }

		private string strSelProject { get; set; }
		private bool bAllowOpen { get; set; }
		#region Properties

		/// <summary>
		/// Set by DoSelectionChanged from the binding source's current row. RunWorkerCompleted
		/// reads its CheckedOutBy to decide which of check in, check out and open are enabled.
		/// </summary>
		internal IFebdokInstallation SelInstallation { get; set; }

		FebDokPlant _FebPlant;
		public FebDokPlant FebPlant
		{ get { return _FebPlant; } }
		
		#endregion

		#region .ctor
		/// <summary>
		/// Every grid column gets programmatic sorting, so clicking a header does not sort by
		/// itself. Every column also gets AutoSizeMode None, so the widths stay as set, including
		/// those from the grid settings read in Load.
		/// </summary>
		public TalmeRaFrm()
		{
			InitializeComponent();

			foreach (DataGridViewColumn col in dataGridViewInst.Columns)
			{
				dataGridViewInst.Columns[col.Name].SortMode = DataGridViewColumnSortMode.Programmatic;
				dataGridViewInst.Columns[col.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			}

			Standard(this, components);
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Picks the help topic from the name of the selected tab. A tab outside the four known
		/// names leaves the topic null, so no help is shown. Handled is still set, so the request
		/// is not passed on to parent controls.
		/// </summary>
		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			long? strHelpTopic = null;

			switch (tabControl1.SelectedTab.Name)
			{
				case "tabPage1":
					{
						strHelpTopic = FebHelp.HIDDH_INSTALLATION_REGISTER_LIST;
						break;
					}
				case "tabPage2":
					{
						strHelpTopic = FebHelp.HIDDH_INSTALLATION_REGISTER_DEFINITION;
						break;
					}
				case "tabPage3":
					{
						strHelpTopic = FebHelp.HIDDH_INSTALLATION_REGISTER_DESCRIPTION;
						break;
					}
				case "tabPage4":
					{
						strHelpTopic = FebHelp.HIDDH_INSTALLATION_REGISTER_HISTORY;
						break;
					}
			}

			if (strHelpTopic != null)
				FebHelp.ShowHelp(strHelpTopic.Value, true);
			hlpevent.Handled = true;
		}

		private void TalmeRaFrm_Load(object sender, EventArgs e)   //called when the form has to load or reload
		{
			PrintView = new FebPrint();
			// Close is the default result for every load, including a load that ends early because
			// there is no database.
			ReturnValue = TalmeRaClassReturn.Close;

			ureg = FebDa_tabases.FebUserReg;

			// Without a user registry there is nothing to list, so the form cancels and closes
			// before the grid settings, the tree or the worker touch the database.
			if (ureg == null)
			{
				MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				return;
			}

			// The column layout stored under this key is applied before the worker binds any data.
			FebGridSettings.ReadGridSettings("InstallationReg", dataGridViewInst);

			contextMenuStrip1.Items["openToolStripMenuItem"].Text = FebText.GetRCString("txt_Open");
			contextMenuStrip1.Items["deleteToolStripMenuItem"].Text = FebText.GetRCString("txt_Delete");

			// The form starts in own-installations mode. The Own button shows the selection image
			// and All shows none, matching bShowOwn.
			bShowOwn = true;
			btn_Own.Image = Properties.Resources.velg1;
			btn_All.Image = null;

			// The worker shows the hidden progress bar through Invoke, which runs on this thread
			// only once the bar's window exists; it is made here.
			progressBar1.Handle.ToString();

			// RunWorkerAsync throws InvalidOperationException if the worker is already running,
			// which can happen when Load runs again for a reload while an earlier load is still
			// going; the check skips starting it twice.
			if (!backgroundWorker1.IsBusy)
			{
				backgroundWorker1.RunWorkerAsync();   // Start background worker
			}

			// The list tab is made current and its button is highlighted before the project tree
			// is filled.
			tabControl1.SelectTab("tabPage1");
			btnInstList.BackColor = SystemColors.GradientActiveCaption;
			FillTree();
			// The splitter is moved only when the project register is to be shown.
			if (FebDokInstance.ShowProjectRegister)
				splitContainer1.SplitterDistance = 165;
		}

		private IFebdokInstallation_Manager InstManager
		{
			get { return this.ureg.FebdokInstallations; }
		}

		/// <summary>
		/// Combines up to three OR groups with AND: a text match on name, project name or order
		/// number; the selected project and all its descendants; and the current user's access. It
		/// is called from the worker thread, so the text box and tree are read through Invoke.
		/// Invoke waits until the UI thread has run the delegate, so filterList is complete before
		/// it is combined. For example, text "A12", project P with child Q and own mode on give
		/// (any field contains A12) AND (ProjectId P or Q) AND (user checks).
		/// </summary>
		private CriteriaBase<FE_FebdokInstallation> GetFilterDicInst()
		{
			List<CriteriaBase<FE_FebdokInstallation>> filterList = new List<CriteriaBase<FE_FebdokInstallation>>();
			txtSearch.Invoke((MethodInvoker)delegate
			{
				List<CriteriaBase<FE_FebdokInstallation>> textFilterList = new List<CriteriaBase<FE_FebdokInstallation>>();
				if (!String.IsNullOrEmpty(txtSearch.Text))
				{
					textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.Name, txtSearch.Text));
					textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.ProjectName, txtSearch.Text));
					textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.OrderNumber, txtSearch.Text));
					filterList.Add(CriteriaBase<FE_FebdokInstallation>.Or(textFilterList.ToArray()));
				}
			});

			treeProject.Invoke((MethodInvoker)delegate
			{

				// No selection, or the root node, means every project, so no project group is
				// added. Every other node's Tag is cast to IProject.
				if (treeProject.SelectedNode != null && treeProject.Nodes.Count > 0 && treeProject.SelectedNode.Name != "root")
				{
					List<CriteriaBase<FE_FebdokInstallation>> textFilterList = new List<CriteriaBase<FE_FebdokInstallation>>();
					textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectId, ((IProject)treeProject.SelectedNode.Tag).ID));
					GetSubProjects(treeProject.SelectedNode, textFilterList);
					filterList.Add(CriteriaBase<FE_FebdokInstallation>.Or(textFilterList.ToArray()));
				}
			});

			if (bShowOwn)
			{
				List<CriteriaBase<FE_FebdokInstallation>> textFilterList = new List<CriteriaBase<FE_FebdokInstallation>>();
				textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OpenedByUser, FebDokInstance.FebDokUser));
				textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.MainUser, FebDokInstance.FebDokUser));
				// In the reading and modifying user lists, the name is matched only when it sits
				// between semicolons. User "ann" matches ";ann;bob;" but not ";joanne;". A name at
				// the very start or end of a list matches only if the stored text also has a
				// semicolon there.
				textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.ReadingUsersList, ";" + FebDokInstance.FebDokUser + ";"));
				textFilterList.Add(CriteriaBase<FE_FebdokInstallation>.Contains(FE_FebdokInstallation.ModifyingUsersList, ";" + FebDokInstance.FebDokUser + ";"));
				filterList.Add(CriteriaBase<FE_FebdokInstallation>.Or(textFilterList.ToArray()));
			}

			return CriteriaBase<FE_FebdokInstallation>.And(filterList.ToArray());
		}

		/// <summary>
		/// Depth-first walk that adds one ProjectId equality for each descendant node, so the OR
		/// group covers the whole subtree. The caller adds the selected node itself.
		/// </summary>
		private void GetSubProjects(TreeNode node, List<CriteriaBase<FE_FebdokInstallation>> orList)
		{
			if (node.Nodes.Count > 0)
			{
				foreach (TreeNode n in node.Nodes)
				{
					orList.Add(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectId, ((IProject)n.Tag).ID));
					GetSubProjects(n, orList);
				}
			}
		}

		/// <summary>
		/// Runs off the UI thread, so every control change goes through Invoke. It hides the grid
		/// and disables the buttons, fetches installations with the newest LastModified first, and
		/// wraps each one in FebInst_VM. The finished list is bound in one UI call at the end, and
		/// RunWorkerCompleted then enables the buttons again by its own rules.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();

			BackgroundWorker worker = sender as BackgroundWorker;

			// The completion handler checks the same flag, so with bNew set neither handler
			// touches the grid or the buttons.
			if (bNew)
				return;

			dataGridViewInst.Invoke((MethodInvoker)delegate { dataGridViewInst.Visible = false; });

			btnNewInst.Invoke((MethodInvoker)delegate { btnNewInst.Enabled = false; });
			btnCheckIn.Invoke((MethodInvoker)delegate { btnCheckIn.Enabled = false; });
			btnCheckOut.Invoke((MethodInvoker)delegate { btnCheckOut.Enabled = false; });
			btnCopyInst.Invoke((MethodInvoker)delegate { btnCopyInst.Enabled = false; });
			btnDeleteInst.Invoke((MethodInvoker)delegate { btnDeleteInst.Enabled = false; });
			btnExportInst.Invoke((MethodInvoker)delegate { btnExportInst.Enabled = false; });
			btnHistory.Invoke((MethodInvoker)delegate { btnHistory.Enabled = false; });
			btnImportInst.Invoke((MethodInvoker)delegate { btnImportInst.Enabled = false; });
			btnInstData.Invoke((MethodInvoker)delegate { btnInstData.Enabled = false; });
			btnInstDef.Invoke((MethodInvoker)delegate { btnInstDef.Enabled = false; });
			btnInstList.Invoke((MethodInvoker)delegate { btnInstList.Enabled = false; });
			btnInstPrint.Invoke((MethodInvoker)delegate { btnInstPrint.Enabled = false; });
			btnOpenInst.Invoke((MethodInvoker)delegate { btnOpenInst.Enabled = false; });
			btnReset.Invoke((MethodInvoker)delegate { btnReset.Enabled = false; });
			btnSearch.Invoke((MethodInvoker)delegate { btnSearch.Enabled = false; });

			// A new list on each run means rows from an earlier load never carry over into this
			// one.
			sortableList = new SortableBindingList<FebInst_VM>();

			SortCriteria<FE_FebdokInstallation>[] sortCrit = new SortCriteria<FE_FebdokInstallation>[1];
			sortCrit[0] = new SortCriteria<FE_FebdokInstallation>() { SortEnum = FE_FebdokInstallation.LastModified, SortAscending = false };

			List<IFebdokInstallation> locallist = InstManager.FindAll(GetFilterDicInst(), 0, null, sortCrit);

			// The bar runs from 1 to Count and is shown only when there are rows. With 40
			// installations, one step is taken before each item, so the value would pass 40 and
			// stays at the maximum of 40.
			if (locallist.Count > 0)
			{
				progressBar1.Invoke((MethodInvoker)delegate
				{
					progressBar1.Visible = true;
					progressBar1.Minimum = 1;
					progressBar1.Maximum = locallist.Count;
					progressBar1.Step = 1;
					progressBar1.Value = 1;
				});
			}

			foreach (IFebdokInstallation item in locallist)
			{
				// Cancelling stops wrapping further items, but the partial list is still counted
				// and bound below.
				if (worker.CancellationPending == true)
				{
					e.Cancel = true;
					break;
				}

				progressBar1.Invoke((MethodInvoker)delegate { progressBar1.PerformStep(); });
				FebInst_VM local = new FebInst_VM(item);
				sortableList.Add(local);
			}


			txtFebNum.Invoke((MethodInvoker)delegate
			{
				txtFebNum.IntegerValue = sortableList.Count;
			});

			dataGridViewInst.Invoke((MethodInvoker)delegate
			{
				febInstVMBindingSource.DataSource = sortableList;
				dataGridViewInst.DataSource = febInstVMBindingSource;
			});
 
			sw.Stop();
		}

		/// <summary>
		/// Runs after the worker finishes. It hides and resets the bar and shows the grid. New and
		/// Import are disabled for admin users and enabled for everyone else. The navigation, copy,
		/// delete, export and similar buttons are enabled only when the list has rows.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (bNew)
				return;

			progressBar1.Value = 1;
			progressBar1.Visible = false;

			dataGridViewInst.Invalidate();
			dataGridViewInst.Visible = true;
			btnInstList.Enabled = true;
			if (FebDokInstance.FebDokAdmin)
			{
				btnNewInst.Enabled = false;
				btnImportInst.Enabled = false;
			}
			else
			{
				btnNewInst.Enabled = true;
				btnImportInst.Enabled = true;
			}
			btnReset.Enabled = true;

			if (febInstVMBindingSource != null && febInstVMBindingSource.Count > 0)
			{
				txtFebNum.IntegerValue = febInstVMBindingSource.Count;

				btnCopyInst.Enabled = true;
				btnDeleteInst.Enabled = true;
				btnExportInst.Enabled = true;
				btnHistory.Enabled = true;
				btnInstData.Enabled = true;
				btnInstDef.Enabled = true;

				btnInstPrint.Enabled = true;
				btnSearch.Enabled = true;

				btnFebFirst.Enabled = true;
				btnFebLast.Enabled = true;
				btnFebNext.Enabled = true;
				btnFebPrevious.Enabled = true;
				txtFebPos.Enabled = true;

				// Check in and the pair check out/open are set opposite to each other, depending
				// on whether SelInstallation's CheckedOutBy holds non-blank text.
				btnCheckIn.Enabled = !string.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy);
				btnCheckOut.Enabled = string.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy);
				btnOpenInst.Enabled = string.IsNullOrWhiteSpace(SelInstallation.CheckedOutBy);

				// The row to select is the just-imported installation if its guid is in the new
				// list, and otherwise the binding source's current row. First throws
				// InvalidOperationException when no guid matches, and the catch falls back to the
				// current row. For example, an imported guid found at index 7 sets Position to 7.
				int PosToSel;
				if (!string.IsNullOrWhiteSpace(_SingleFilePlantImportedGuid))
				{
					FebInst_VM item;
					try
					{
						item = sortableList.First(n => n.Guid == _SingleFilePlantImportedGuid);
						PosToSel = sortableList.IndexOf(item);
					}
					catch (InvalidOperationException)
					{
						PosToSel = febInstVMBindingSource.IndexOf((FebInst_VM)febInstVMBindingSource.Current);
					}
				}
				else
					PosToSel = febInstVMBindingSource.IndexOf((FebInst_VM)febInstVMBindingSource.Current);
				// Cleared after one use, so later reloads go back to keeping the current row.
				_SingleFilePlantImportedGuid = null;
				febInstVMBindingSource.Position = PosToSel;
				DoSelectionChanged();
			}
			else
			{
				btnFebFirst.Enabled = false;
				btnFebLast.Enabled = false;
				btnFebNext.Enabled = false;
				btnFebPrevious.Enabled = false;
				txtFebPos.Enabled = false;
			}
		}

		/// <summary>
		/// Copies the current row's installation into SelInstallation and its ID into
		/// SelectedInstallationId, then refreshes the buttons, the detail pages and the status.
		/// With an empty list it only disables New for admin users. With a row that has no
		/// installation it stops before the ID is set. While printing, the ID is updated but the
		/// buttons, pages and status are left as they are.
		/// </summary>
		private void DoSelectionChanged()
		{
			if (febInstVMBindingSource.Count == 0)
			{
				if (FebDokInstance.FebDokAdmin)
				{
					btnNewInst.Enabled = false;
				}
				return;
			}

			SelInstallation = ((FebInst_VM)febInstVMBindingSource.Current).InternalInst;
			if (SelInstallation == null)
				return;

			SelectedInstallationId = SelInstallation.ID;

			if (bPrinting == true)
				return;

			SetAllowBtns();

			SetDataDlg();

			SetStatus();
		}
		#endregion
	}

}
