/*
 * Lists source database files in a grid, checks each against the disk and the target SQL server,
 * and ports the checked ones on a background task through a MultipleMdbToSql porter. The porter's
 * status events update the row view models and the form's Status. Every Status assignment runs
 * SwitchStatus, which recomputes buttons and column visibility through SafeInvoke, because porting
 * runs off the UI thread. Cancel only raises a flag, which the next status event acts on. The
 * constructor's order matters: CollectSources fills the list that HandleExistingDbs and
 * SwitchStatus read.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SolmeRa;
using SolmeRa.Custom;
using FebGui.WinForms;

namespace FebToSql
{
	public partial class FebToSqlFrm : Form
	{
		/// <summary>
		/// Name of the row that is always first; CalcProgress picks its own progress scale when an
		/// event carries this name.
		/// </summary>
		private const string NELFOREG_NAME = "FebDok_TorletraReg";
		/// <summary>
		/// Cap on the number of rows the grid grows to show before it scrolls.
		/// </summary>
		private const int MAX_LINES = 15;
		/// <summary>
		/// Grid rows in display order; lookups match rows by Name and take the first match.
		/// </summary>
		private List<DbToBePorted_VM> _dbGridContentVM { get; set; } // vm
		private List<AccessToSql> _mdbsToBePorted { get; set; }
		/// <summary>
		/// Backing field only; assign through Status so the UI is recomputed.
		/// </summary>
		private PorterStatus _status = PorterStatus.Ready;
		/// <summary>
		/// These accessors find columns by their designer Name and return null if a column is
		/// renamed.
		/// </summary>
		private DataGridViewColumn _statusColumn { get { return dgvQueue.Columns["dgvcStatus"]; } }
		private DataGridViewColumn _editColumn { get { return dgvQueue.Columns["dgvcEdit"]; } }
		private DataGridViewColumn _progressColumn { get { return dgvQueue.Columns["dgvcProgress"]; } }
		private DataGridViewColumn _activeColumn { get { return dgvQueue.Columns["dgvcActive"]; } }
		private DataGridViewColumn _sourceColumn { get { return dgvQueue.Columns["dgvcSource"]; } }
		/// <summary>
		/// Replaced on each browse. The AfterSuccess lambdas overwrite its InitialCatalog, so after
		/// a port it points at the last database they handled.
		/// </summary>
		private SqlConnectionStringBuilder ConnectionStringBuilder { get; set; }
		/// <summary>
		/// Set on the UI thread by btnCancel_Click and read on the porting thread in
		/// DatabasePorter_StatusChanged.
		/// </summary>
		private bool _portingCanceled { get; set; }
		private bool _firstTimeImport { get; set; }

		public FebToSqlFrm(string connectionString, bool firstTimePort)
		{


			// InitializeComponent must run first, because everything below uses the grid and
			// buttons.
			InitializeComponent();
			// Double buffering cuts flicker from the frequent Refresh calls during porting.
			dgvQueue.DoubleBuffered(true);
			_firstTimeImport = firstTimePort;
			// Throws if the passed connection string is not in a valid key=value format.
			ConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
			txtSqlConnectionServer.Text = ConnectionStringBuilder.DataSource;
			CollectSources(firstTimePort);
			HandleExistingDbs();
			// The assignment runs SwitchStatus, which sets the initial button and column state.
			Status = PorterStatus.Ready;
		}


		private void CollectSources(bool firstTimePort)
		{
			_dbGridContentVM = new List<DbToBePorted_VM>();
			var torletraRegPath = FebSqlConfig.TorletraRegPath;
			// The fixed entry is neither updated nor cleaned first and has no AfterSuccess step.
			_dbGridContentVM.Add(new DbToBePorted_VM { Source = torletraRegPath, Name = NELFOREG_NAME, UpdateFirst = false, CleanFirst = false });
			if (firstTimePort)
			{
				var userRegPath = FebSqlConfig.UserRegPath;
				_dbGridContentVM.Add(new DbToBePorted_VM
				{
					Source = userRegPath,
					Name = "FebDok_UserReg",
					AfterSuccess = () =>
					{
						// Writes the connection string before this lambda changes InitialCatalog,
						// then sets BackupTimePeriod to 0 in the newly ported database.
						FebSqlConfig.FileWriteConnectionString(ConnectionStringBuilder.ConnectionString);
						ConnectionStringBuilder.InitialCatalog = "FebDok_UserReg";
						var conn = new UserReg(ConnectionStringBuilder.ConnectionString, true);
						conn.Versions.UpdateAll(new Dictionary<FebUtil.Entities.FE_Version, object> { { FebUtil.Entities.FE_Version.BackupTimePeriod, 0 } }, null);
					},
					CleanFirst = true
				});
				// The template and department databases are added only on a first-time port to an
				// ASP host.
				if (FebSqlConfig.IsAspHost)
				{
					var userRegTemplPath = FebSqlConfig.UserRegTemplPath;
					_dbGridContentVM.Add(new DbToBePorted_VM
					{
						Source = userRegTemplPath,
						Name = "FebDok_UserRegTempl",
						AfterSuccess = () =>
						{
							ConnectionStringBuilder.InitialCatalog = "FebDok_UserRegTempl";
							var conn = new UserReg(ConnectionStringBuilder.ConnectionString, true);
							conn.Versions.UpdateAll(new Dictionary<FebUtil.Entities.FE_Version, object> { { FebUtil.Entities.FE_Version.BackupTimePeriod, 0 } }, null);
						},
						CleanFirst = false
					});
					foreach (var dep in FebSqlConfig.Departments.Keys)
					{
						// Declared inside the loop, so each AfterSuccess lambda captures its own
						// department database name.
						var dbName = "FebDok_UserReg_" + dep;
						_dbGridContentVM.Add(new DbToBePorted_VM
						{
							Source = FebSqlConfig.Departments[dep],
							Name = dbName,
							AfterSuccess = () =>
							{
								ConnectionStringBuilder.InitialCatalog = dbName;
								var conn = new UserReg(ConnectionStringBuilder.ConnectionString, true);
								conn.Versions.UpdateAll(new Dictionary<FebUtil.Entities.FE_Version, object> { { FebUtil.Entities.FE_Version.BackupTimePeriod, 0 } }, null);
							},
							CleanFirst = true
						});
					}
				}
			}
			// The grid is bound to a plain List, so the code calls Refresh itself after changing
			// rows.
			dgvQueue.DataSource = _dbGridContentVM;
			var counter = 0;
			foreach (var dbVM in _dbGridContentVM)
			{
				// RowIndex mirrors the position in the list, which is also the grid row order.
				dbVM.RowIndex = counter++;
			}
			VerifySourceFiles();
			// Adds 22 px per row beyond two, with the count capped at MAX_LINES. For example, 5
			// rows give (5-2)*22 = 66 and 20 rows give (15-2)*22 = 286; a single row gives -22 and
			// shrinks the form.
			var heightModifier = (Math.Min(MAX_LINES, _dbGridContentVM.Count)-2) * 22;
			dgvQueue.Height += heightModifier;
			lblTargetSqlServer.Top += heightModifier;
			txtSqlConnectionServer.Top += heightModifier;
			btnBrowseSqlConStr.Top += heightModifier;
			btnCancel.Top += heightModifier;
			btnStart.Top += heightModifier;
			btnSwitchDataSource.Top += heightModifier;
			Height += heightModifier;
			// Past MAX_LINES rows a vertical scrollbar appears, so the source column gives up 17
			// px to make room for it.
			if (_dbGridContentVM.Count > MAX_LINES)
			{
				_sourceColumn.Width -= 17;
			}
		}

		/// <summary>
		/// A row whose file is missing gets a warning and is unchecked. Its Source is replaced by
		/// the nearest existing ancestor folder, so the edit button's file dialog opens there. Also
		/// called again after a cancel.
		/// </summary>
		private void VerifySourceFiles()
		{
			foreach (var db in _dbGridContentVM)
			{
				if (!File.Exists(db.Source))
				{
					db.Status = PortStatus.Warning_SourceNotFound;
					db.StatusToolTip = "Source file not found";
					db.Selected = false;
					var path = db.Source;
					do
					{
						path = Path.GetDirectoryName(path);
					} while (!Directory.Exists(path));
					db.Source = path;
				}

			}
		}

		/// <summary>
		/// Turns a porter event into a 0–100 percent for the progress column. The first database
		/// has its own scale, which gives 88 points to the table loop. The others jump from 10 to
		/// 52 when the table loop starts. Event types not listed return 0.
		/// </summary>
		private int CalcProgress(MtplDbPortStatusArgs mtplArgs)
		{
			if (mtplArgs.DatabaseName == NELFOREG_NAME)
			{
				switch (mtplArgs.Type)
				{
					case MultiDbPortStateEvent.CloneDatabase:
						return 0;
					case MultiDbPortStateEvent.CreatingTargetTables:
						return 2;
					case MultiDbPortStateEvent.FillingTargetTable:
						return 8;
					case MultiDbPortStateEvent.CopyingTable:
						// Maps the table loop onto 11–99 percent. Example: 5 of 20 tables gives
						// 5*88/20 + 11 = 22 + 11 = 33. The multiply comes before the integer
						// divide so small counts don't round to zero.
						return (mtplArgs.PortedNumberOfTables * 88) / Math.Max(1, mtplArgs.TotalNumberOfTables) + 11;
					case MultiDbPortStateEvent.DatabaseDone:
						return 100;
				}
			}
			else
			{
				switch (mtplArgs.Type)
				{
					case MultiDbPortStateEvent.CloneDatabase:
						return 0;
					case MultiDbPortStateEvent.CreatingTargetTables:
						return 6;
					case MultiDbPortStateEvent.FillingTargetTable:
						return 10;
					case MultiDbPortStateEvent.CopyingTable:
						// Example: 10 of 20 tables gives 10*47/20 + 52 = 23 + 52 = 75, so the
						// table loop covers 52–99.
						return (mtplArgs.PortedNumberOfTables * 47) / Math.Max(1, mtplArgs.TotalNumberOfTables) + 52;
					case MultiDbPortStateEvent.DatabaseDone:
						return 100;
				}
			}

			// Events not listed, such as ExceptionThrown, land here.
			return 0;
		}

		/// <summary>
		/// Asks the server which row names already exist. Existing ones are unchecked and flagged;
		/// the rest are cleared to Nothing. Rows whose source file is missing keep that warning.
		/// </summary>
		private void HandleExistingDbs()
		{
			var cursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Every row name is sent in a single ping; names missing from the returned keys
				// are left unchanged.
				var tablesPerDatabaseExist = MultipleMdbToSql.PingDatabases(_dbGridContentVM.Select(db => db.Name), ConnectionStringBuilder.ConnectionString);
				foreach (var db in tablesPerDatabaseExist.Keys)
				{
					var dbvm = _dbGridContentVM.FirstOrDefault(d => d.Name == db);
					if (dbvm != null && dbvm.Status != PortStatus.Warning_SourceNotFound)
					{
						if (tablesPerDatabaseExist[db])
						{
							dbvm.Selected = false;
							dbvm.Status = PortStatus.Warning_ExistsAlready;
							dbvm.StatusToolTip = "Database exists already on selected sql-server";
						}
						else
						{
							dbvm.Status = PortStatus.Nothing;
						}
					}
				}

			}
			catch (HarryPorterException hpException)
			{
				switch (hpException.Type)
				{
					case HarryPorterExceptionType.LoginFailed:
						MessageBox.Show($"User '{ConnectionStringBuilder.UserID}' couldn't log on to server instance '{ConnectionStringBuilder.DataSource}'. Make sure the server instance exists and your credentials are spelled correctly.", "Login failed");
						break;
					// Only login failure is handled here; other porter exception types propagate
					// to the caller.
					default:
						throw;
				}
			}
			// Recomputed here because row statuses may have changed without a Status assignment.
			btnSwitchDataSource.SafeInvoke(btnSwitchDataSource_CalcVisibleAndEditable, true);
			Cursor.Current = cursor;
		}

		/// <summary>
		/// Every set reruns SwitchStatus, even with an unchanged value. It can be set from the
		/// porting thread.
		/// </summary>
		private PorterStatus Status
		{
			get { return _status; }
			set
			{
				_status = value;
				SwitchStatus();
			}
		}

		private enum PorterStatus
		{
			NotReady = 0,
			Ready,
			Porting,
			Cancelled,
			Failed,
			DonePorting,
			DoneRegistering
		}

		private void SwitchStatus()
		{
			btnCancel.SafeInvoke(() =>
			{
				btnCancel.Visible = Status == PorterStatus.Porting;
			
			}, true);
			btnSwitchDataSource.SafeInvoke(btnSwitchDataSource_CalcVisibleAndEditable, true);
			btnStart.SafeInvoke(() =>
			{
				// Shows "Done" after porting or registering; btnStart_Click then closes the form
				// instead of porting.
				btnStart.Text = Status == PorterStatus.Porting ? "Porting" : (Status == PorterStatus.DonePorting || Status == PorterStatus.DoneRegistering ? "Done" : "Start");
				btnStart.Enabled = btnStart_CalcEnabled();
			}, true);
			btnBrowseSqlConStr.SafeInvoke(() =>
			{
				btnBrowseSqlConStr.Enabled = Status != PorterStatus.DonePorting && Status != PorterStatus.DoneRegistering && Status != PorterStatus.Porting;
			}, true);
			dgvQueue.SafeInvoke(() =>
			{
				_activeColumn.ReadOnly = Status == PorterStatus.Porting || Status == PorterStatus.DonePorting || Status == PorterStatus.DoneRegistering;
			}, true);
			// The edit column is shown only before porting; the progress column only while porting
			// or after DonePorting; the status column only when some row has a status other than
			// Nothing.
			ShowHideColumn(_editColumn, Status != PorterStatus.Porting && Status != PorterStatus.DonePorting && Status != PorterStatus.DoneRegistering);
			ShowHideColumn(_progressColumn, Status == PorterStatus.Porting || Status == PorterStatus.DonePorting);
			ShowHideColumn(_statusColumn, _dbGridContentVM.Count(db => db.Status != PortStatus.Nothing) > 0);
		}

		/// <summary>
		/// DoneRegistering keeps Start enabled so its "Done" click can close the form. Otherwise at
		/// least one checked row is needed.
		/// </summary>
		private bool btnStart_CalcEnabled()
		{
			if (ConnectionStringBuilder == null || string.IsNullOrEmpty(ConnectionStringBuilder.ConnectionString))
				return false;
			if (Status == PorterStatus.DoneRegistering)
				return true;
			return
				(Status == PorterStatus.Ready ||
				Status == PorterStatus.Cancelled ||
				Status == PorterStatus.Failed ||
				Status == PorterStatus.DonePorting) &&
				_dbGridContentVM.Count(db => db.Selected) > 0;
		}

		/// <summary>
		/// Visible only when every row already exists on the server, no port is running, and no row
		/// is checked. Enabled is also cleared when FebSqlConfig reports InformationTxtExists.
		/// </summary>
		private void btnSwitchDataSource_CalcVisibleAndEditable()
		{
			btnSwitchDataSource.Visible = 
				_dbGridContentVM.Count(db => db.Status != PortStatus.Warning_ExistsAlready) == 0 &&
				Status != PorterStatus.Porting &&
				_dbGridContentVM.Count(db => db.Selected) == 0;
			btnSwitchDataSource.Enabled =
				!FebSqlConfig.InformationTxtExists && 
				_dbGridContentVM.Count(db => db.Status != PortStatus.Warning_ExistsAlready) == 0;
		}

		/// <summary>
		/// Width moves between the given column and the source column, so the grid's total width
		/// stays the same. It changes only on an actual visibility change, so repeated calls don't
		/// drift the width.
		/// </summary>
		private void ShowHideColumn(DataGridViewColumn column, bool show)
		{
			dgvQueue.SafeInvoke(() =>
			{

				if (column.Visible && !show)
				{
					column.Visible = false;
					_sourceColumn.Width += column.Width;
				}

				else if (!column.Visible && show)
				{
					column.Visible = true;
					_sourceColumn.Width -= column.Width;
				}
			}, true);
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			if (Status == PorterStatus.DonePorting || Status == PorterStatus.DoneRegistering)
			{
				Close();
				return;
			}
			_portingCanceled = false;
			// Set before Task.Run, so Status is already Porting when ShowRunClose starts polling.
			Status = PorterStatus.Porting;
			Task.Run(() =>
			{
				try
				{
					PortBw_DoWork();
				}
				catch (HarryPorterException hpException)
				{
					// Known porter errors are shown and return the form to Ready so the user can
					// retry; other types are rethrown.
					switch (hpException.Type)
					{
						case HarryPorterExceptionType.NoLoginPermission:
							MessageBox.Show((string.IsNullOrEmpty(ConnectionStringBuilder.UserID) ? "The current user" : $"User '{ConnectionStringBuilder.UserID}'") + $" does not have permission to create a login on server instance '{ConnectionStringBuilder.DataSource}'. Change the user, or apply the server role 'securityadmin'.", "No permission");
							Status = PorterStatus.Ready;
							break;
						case HarryPorterExceptionType.LoginFailed:
							if (ConnectionStringBuilder.IntegratedSecurity)
							{
								MessageBox.Show($"The current Windows user couldn't log on to server instance '{ConnectionStringBuilder.DataSource}'. Make sure the server instance exists and your credentials are spelled correctly.", "Login failed");
							}
							else
							{
								MessageBox.Show($"User '{ConnectionStringBuilder.UserID}' couldn't log on to server instance '{ConnectionStringBuilder.DataSource}'. Make sure the server instance exists and your credentials are spelled correctly.", "Login failed");
							}
							Status = PorterStatus.Ready;
							break;
						case HarryPorterExceptionType.DatabaseAlreadyExists:
							MessageBox.Show(hpException.Message);
							Status = PorterStatus.Ready;
							break;
						default:
							throw;
					}

				}
				finally
				{
					// Any exit that leaves Status at Porting becomes Failed. A cancel has already
					// set Cancelled, so it is left alone.
					if (Status == PorterStatus.Porting)
						Status = PorterStatus.Failed;
				}
			});
		}

		private void PortBw_DoWork()
		{
			var dbPorter = new MultipleMdbToSql(FebSqlConfig.MdwPath, ConnectionStringBuilder.ConnectionString, _firstTimeImport);
			// Every row's status is reset first, which also clears earlier warnings on unchecked
			// rows. Only checked rows are queued, with the row Name used as both source name and
			// SQL database name.
			foreach (var db in _dbGridContentVM)
			{
				db.Status = PortStatus.Nothing;
				if (db.Selected)
				{
					dbPorter.AddDb(new AccessToSql
					{
						Name = db.Name,
						SourceFilePath = db.Source,
						SqlDbName = db.Name,
						Status = PortStatus.Nothing,
						UpdateSourceFirst = db.UpdateFirst,
						CleanFirst = db.CleanFirst,
						AfterSuccess = db.AfterSuccess
					});
					db.Status = PortStatus.Waiting;
				}
			}
			dgvQueue.SafeInvoke(() => { dgvQueue.Refresh(); }, true);
			// Subscribed after queueing and before Start, so all events from the run reach the
			// handler.
			dbPorter.StatusChanged += (sender, args) => DatabasePorter_StatusChanged(args);
			dbPorter.Start();
			// Reached when Start returns. The cancel flag decides the final state, then a row that
			// ended in error (its message in the row's tooltip).
			Status = _portingCanceled ? PorterStatus.Cancelled : _dbGridContentVM.Any(db => db.Status == PortStatus.Error) ? PorterStatus.Failed : PorterStatus.DonePorting;
		}

		/// <summary>
		/// Runs on the porting thread for each porter event. Rows are found by DatabaseName.
		/// </summary>
		private void DatabasePorter_StatusChanged(EventArgs args)
		{
			if (!(args is MtplDbPortStatusArgs))
				throw new ArgumentException("Unexpected status arguments", nameof(args));
			var mtplArgs = args as MtplDbPortStatusArgs;
			// CloneDatabase marks the start of a database. The grid moves its current cell to that
			// row, for any row after the first.
			if (mtplArgs.Type == MultiDbPortStateEvent.CloneDatabase ||
					(mtplArgs.Type == MultiDbPortStateEvent.CloneDatabase && mtplArgs.DatabaseName == NELFOREG_NAME))
			{
				var currentIndex = _dbGridContentVM.FindIndex(v => v.Name == mtplArgs.DatabaseName);
				if (0 < currentIndex && currentIndex < dgvQueue.Rows.Count)
					dgvQueue.SafeInvoke(() => { dgvQueue.CurrentCell = dgvQueue.Rows[currentIndex].Cells[0]; }, true);
				ShowHideColumn(_statusColumn, _dbGridContentVM.Count(db => db.Status != PortStatus.Nothing) > 0);
			}
			// An exception without a database name belongs to no row. It is shown once, and the
			// return below skips row updates.
			if (mtplArgs.Type == MultiDbPortStateEvent.ExceptionThrown && string.IsNullOrEmpty(mtplArgs.DatabaseName))
			{
				// Static exception
				MessageBox.Show(mtplArgs.Message, "Exception");
			}
			if (string.IsNullOrEmpty(mtplArgs.DatabaseName))
				return;
			var dbVM = _dbGridContentVM.FirstOrDefault(g => g.Name == mtplArgs.DatabaseName);
			if (dbVM == null)
				return;
			// On error, the message goes to the row's status tooltip. Other events set progress,
			// and the row is Working until DatabaseDone.
			if (mtplArgs.Type == MultiDbPortStateEvent.ExceptionThrown)
			{
				dbVM.Status = PortStatus.Error;
				dbVM.StatusToolTip = mtplArgs.Message;
			}
			else
			{
				dbVM.Progress = CalcProgress(mtplArgs);
				dbVM.Status = mtplArgs.Type == MultiDbPortStateEvent.DatabaseDone ? PortStatus.Done : PortStatus.Working;
			}
			dgvQueue.SafeInvoke(() => { dgvQueue.Refresh(); }, true);
			// Cancel takes effect only at the next porter event. Progress is reset and
			// missing-file warnings are rechecked, then the handler throws out of the event.
			if (_portingCanceled)
			{
				btnBrowseSqlConStr.SafeInvoke(() => { btnBrowseSqlConStr.Enabled = true; }, true);
				foreach (var db in _dbGridContentVM)
				{
					db.Progress = 0;
				}
				Status = PorterStatus.Cancelled;
				VerifySourceFiles();
				dgvQueue.SafeInvoke(() => { dgvQueue.Refresh(); }, true);
				throw new OperationCanceledException("porting canceled by user");
			}
		}

		/// <summary>
		/// Handles grid clicks: checkbox clicks update the buttons, and "..." clicks let the user
		/// pick a new source file.
		/// </summary>
		private void dgvQueue_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			var dgv = sender as DataGridView;
			var column = dgv.Columns[e.ColumnIndex];
			if (column is DataGridViewCheckBoxColumn && e.RowIndex >= 0)
			{
				// Commits the checkbox at once. Without this, Selected would change only when the
				// cell leaves edit mode, and the buttons would read the old value.
				dgvQueue.CommitEdit(DataGridViewDataErrorContexts.Commit);
				btnStart.Enabled = btnStart_CalcEnabled();
				btnSwitchDataSource_CalcVisibleAndEditable();
			}
			if (!(column is DataGridViewButtonColumn) || e.RowIndex < 0) return;
			var dbvm = dgv.Rows[e.RowIndex].DataBoundItem as DbToBePorted_VM;
			var fileDialog = new OpenFileDialog
			{
				Title = $"Select database for {dbvm.Name}",
				Filter = "DB File(*.MDF;*.MDB;*.ACCDB)|*.MDF;*.MDB;*.ACCDB|All files (*.*)|*.*",
				InitialDirectory = dbvm.Source.EndsWith("mdb") || dbvm.Source.EndsWith("accdb") ? Path.GetDirectoryName(dbvm.Source) : dbvm.Source,
				RestoreDirectory = true
			};
			if (fileDialog.ShowDialog() != DialogResult.OK) return;
			dbvm.Source = fileDialog.FileName;
			// Only the edited row is checked against the server again.
			var tablesPerDatabaseExist = MultipleMdbToSql.PingDatabases(new List<String> { dbvm.Name }, ConnectionStringBuilder.ConnectionString);
			if (tablesPerDatabaseExist.ContainsKey(dbvm.Name) && tablesPerDatabaseExist[dbvm.Name])
			{
				dbvm.Status = PortStatus.Warning_ExistsAlready;
				dbvm.StatusToolTip = "Database exists already on selected sql-server";
				dbvm.Selected = false;
				btnSwitchDataSource_CalcVisibleAndEditable();
				btnStart.Enabled = btnStart_CalcEnabled();
			}
			else
			{
				dbvm.Status = PortStatus.Nothing;
				dbvm.StatusToolTip = "";
			}
			btnSwitchDataSource_CalcVisibleAndEditable();
			dgvQueue.Refresh();
		}

		/// <summary>
		/// Lets the user pick a new target server. The new connection string is saved and every row
		/// is checked against that server again.
		/// </summary>
		private void btnBrowseSqlConStr_Click(object sender, EventArgs e)
		{
			var f = new SelectConnectionStringFrm { ConnectionString = ConnectionStringBuilder.ConnectionString };
			if (f.ShowDialog(this) != DialogResult.OK) return;
			// An empty result keeps the previous connection string.
			if (string.IsNullOrEmpty(f.ConnectionString))
			{
				btnStart.Enabled = btnStart_CalcEnabled();
				return;
			}
			FebSqlConfig.FileWriteConnectionString(f.ConnectionString);
			ConnectionStringBuilder = new SqlConnectionStringBuilder(f.ConnectionString);
			txtSqlConnectionServer.Text = ConnectionStringBuilder.DataSource;
			btnStart.Enabled = btnStart_CalcEnabled();
			btnSwitchDataSource.Enabled = true;
			HandleExistingDbs();
			Status = string.IsNullOrEmpty(ConnectionStringBuilder.ConnectionString) ? PorterStatus.NotReady : PorterStatus.Ready;
			dgvQueue.Refresh();
		}

		/// <summary>
		/// The status cell shows the row's status message, and the edit button shows the database
		/// name.
		/// </summary>
		private void dgvQueue_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
		{
			if (e.RowIndex < 0) return;
			if (e.ColumnIndex == _statusColumn.Index)
			{
				e.ToolTipText = (dgvQueue.Rows[e.RowIndex].DataBoundItem as DbToBePorted_VM).StatusToolTip;
			}
			if (e.ColumnIndex == _editColumn.Index)
			{
				e.ToolTipText = (dgvQueue.Rows[e.RowIndex].DataBoundItem as DbToBePorted_VM).Name;
			}
		}


		/// <summary>
		/// Keeps the existing server databases and saves the connection string. DoneRegistering
		/// turns Start into a "Done" button that closes the form.
		/// </summary>
		private void btnSwitchDataSource_Click(object sender, EventArgs e)
		{
			FebSqlConfig.FileWriteConnectionString(ConnectionStringBuilder.ConnectionString);
			_activeColumn.ReadOnly = true;
			btnSwitchDataSource.Enabled = false;
			Status = PorterStatus.DoneRegistering;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			_portingCanceled = true;
		}

		/// <summary>
		/// Reapplied on each paint, so a row's checkbox locks whenever its source file is missing.
		/// </summary>
		private void dgvQueue_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			dgvQueue.Rows[e.RowIndex].Cells[0].ReadOnly = (dgvQueue.Rows[e.RowIndex].DataBoundItem as DbToBePorted_VM).Status == PortStatus.Warning_SourceNotFound;
		}

		/// <summary>
		/// Shows the form, and with exactly one row also checks it, starts porting and polls each
		/// second until porting ends. The form closes only on DonePorting. afterPort runs after any
		/// outcome, on the polling task rather than the UI thread.
		/// </summary>
		public void ShowRunClose(Action afterPort = null)
		{
			Show();
			if (_dbGridContentVM.Count != 1)
				return;
			_dbGridContentVM[0].Selected = true;
			btnStart_Click(this, null);
			var task = new Task(() =>
			{
				while (Status == PorterStatus.Porting)
				{
					Task.Delay(1000).Wait();
				}
				if (Status == PorterStatus.DonePorting)
				{
					this.SafeInvoke(() => { Close(); }, true);
				}
				afterPort?.Invoke();
			});
			task.Start();
		}
	}
}
