/*
 * A dialog that asks a license service which updates exist for a license number and version, shows
 * the first one, and downloads it. The constructor reads the License registry key and builds the
 * service proxy, and Form1_Load then queries the service, fills DataUpdate and takes row 0 as the
 * update. It also decides from the row's category whether the download is an installer or a
 * database file. btnInstall_Click picks the target path and starts an asynchronous download.
 * Completed then either runs the saved installer or backs up the configured database, copies the
 * download over it and optionally ports the data to SQL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using SolmeRa.Custom;
using FebGui.WinForms;
using SolmeRa.DbUtils.Helpers;
using FebUpdate.Properties;
using FebUtil.Entities;

using FebUtil.Operations;
using VelnoTia.NlsLogic.LsModels;
using VelnoTia.LsClient;

using FebUtil.DbInterface;

namespace FebUpdate
{
  public partial class FebUpdateDlg : FebGui.WinForms.FebDokBaseForm
  {
    /// <summary>
    /// Filled by the service call in Form1_Load; its ListOfUpdates is the only source of the rows
    /// in DataUpdate.
    /// </summary>
    private UpdateInformation updateInfo;

    /// <summary>
    /// Form1_Load reads rows by column position, so the column order it adds matters: 0 ID, 1
    /// DownloadLink, 2 Description, 3 MoreInfoLink, 4 VersionString, 5 Type.
    /// </summary>
    private DataTable DataUpdate = new DataTable("Updates");
    /// <summary>
    /// Target path of the download, set in btnInstall_Click; Completed either starts this file or
    /// copies it over the database.
    /// </summary>
    private string strTmpPath = "";
    private string strUpdateFile = "";
    private string strUpdateLink = "";
    private string strMoreInfoLink = "";
    private string strDescription = "";
    private string m_FebPath = "";
    private Uri urlFile;

    /// <summary>
    /// Set by the caller before the form loads: the license number and version go to the service,
    /// and the login selects the user's colours.
    /// </summary>
    public string strLicNr = "";
    public string strVersion = "";
    public string strLang = "";
    public string strUsr = "";
    public bool bAdminMode = false;
    public bool bForceSingleSetup = false;
    /// <summary>
    /// When true the download is treated as a database file; a caller may preset it, otherwise
    /// Form1_Load derives it from the first row's category.
    /// </summary>
    public bool bTorletraRegUpdate = false;
    /// <summary>
    /// Stays -1 until Form1_Load converts the first row's ID; it is sent with
    /// RegisterDownloadedUpdate.
    /// </summary>
    private int iID = -1;

    private string strTorletraDb = "";
    private string strSystemDb = "";

    private IUserReg ureg = null;
    private IUserPassword usrpw = null;
    /// <summary>
    /// Set when the registry DatabaseType is "SQL"; Completed then ports the copied database to
    /// SQL.
    /// </summary>
    private bool bSql = false;

    private WebClient webClient = new WebClient();
    private WebBrowser webBrowser1 = new WebBrowser();
    private bool UseTestServer = false;
    private string LicenseServerUrl = "";

    private ServiceProxy _serviceProxy;

    private void InitProxy()
    {
      // Both protocols use LicenseServerUrl from the registry, which is empty when the value is
      // absent.
      if (UseTestServer)
        _serviceProxy = new ServiceProxy(ClientProtocolEnum.testdev_NLSwebservice, LicenseServerUrl);
      else
        _serviceProxy = new ServiceProxy(ClientProtocolEnum.LsFebdok, LicenseServerUrl);
    }

    public FebUpdateDlg()
    {
      InitializeComponent();
      FebColors.SetOriginalColours();
      Standard(this, components);

      // The user registry must be instantiated before FebUserReg is read, and the registry values
      // below must be read before InitProxy uses them.
      FebDa_tabases.InstanciateUserReg(FebDa_tabases.DbPassword, "", Operator.FebDok);
      ureg = FebDa_tabases.FebUserReg;

      Microsoft.Win32.RegistryKey rKey = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("License");
      // The match is exact and case-sensitive: only "TRUE" selects the test server, and the
      // default "FALSE" or any other text selects the regular one.
      UseTestServer = ((string)(rKey.GetValue("UseTestServer", "FALSE")) == "TRUE");
      LicenseServerUrl = (string)rKey.GetValue("LicenseServerUrl", "");

      InitProxy();

      // Attached once here; they fire for the download started in btnInstall_Click.
      webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
      webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
    }

    void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      progressBar1.Value = e.ProgressPercentage;
    }

    void Completed(object sender, AsyncCompletedEventArgs e)
    {
      // If a new exe was downloaded, start it
      //  otherwise copy the MDB file over the database

      // A failed or cancelled download is neither started nor copied over the database
      if (e.Error != null)
        MessageBox.Show(e.Error.Message);
      // Nothing is started or copied unless the download succeeded and the user answers Yes;
      // otherwise only the progress reset at the end runs.
      if (e.Error == null && !e.Cancelled && MessageBox.Show(Resources.strDownload1, Resources.strDownload2, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
      {
        try
        {
          bool localOK = true;
          // Every process named Febdok is asked to close and given up to 10 seconds; one that is
          // still running makes localOK false, and then nothing is started or copied.
          foreach (Process pc in Process.GetProcessesByName("Febdok"))
          {
            pc.CloseMainWindow();
            pc.WaitForExit(10000);
            localOK &= pc.HasExited;
          }
          if (!localOK)
          {
            MessageBox.Show(Resources.strFebdokOpen1, Resources.strFebdokOpen2, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
          }
          else if (!bTorletraRegUpdate)
          {
            Process.Start(strTmpPath);
            this.Close();
          }
          else
          {
            // Copy MDB to Nelfodb
            // Just in case backup nelfodb mdb
            try
            {
              // ChangeExtension turns, for example, C:\data\reg.mdb into C:\data\reg.bak; the old
              // backup is replaced before the database is overwritten. A failed copy returns
              // early, which skips porting and the progress reset.
              string backupFileName = Path.ChangeExtension(strTorletraDb, ".bak");
              if (File.Exists(backupFileName))
              {
                File.Delete(backupFileName);
              }

              File.Copy(strTorletraDb, backupFileName, true);
              File.Copy(strTmpPath, strTorletraDb, true);
            }
            catch (Exception ex)
            {
              MessageBox.Show(ex.Message);
              return;
            }

            // Porting runs after the copy because the new file is its source; its errors are
            // caught inside, so the completion message still appears.
            if (bSql)
            {
              // Only porting of data is done
              RunPorterToSql();
            }

            MessageBox.Show("Database update is completed", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
      }
      // Reached after errors, a No answer, a cancelled download and the closing paths alike,
      // leaving the progress UI hidden.
      progressBar1.Value = 0;
      lblProgress.Hide();
      progressBar1.Hide();
    }

    /// <summary>
    /// Builds a file-database connection string from the two registry paths and the SQL one for the
    /// Torletra registry, then clones one into the other; progress arrives through
    /// OnPorterStatusChanged.
    /// </summary>
    private void RunPorterToSql()
    {
      try
      {
        progressBar1.Value = 0;
        progressBar1.Minimum = 0;
        lblProgress.Text = "Porting to SQL";

        string dirMdb = ConnectionStrings.GetMdbConnectionString(strTorletraDb, strSystemDb);
        string dirSql = ConnectionStrings.GetDbConnectionString(RegEnum.TorletraReg, "", Operator.FebDok);
        HarryPorter hp = new HarryPorter(null, null);
        hp.StatusChanged += new ChangedEventHandler(OnPorterStatusChanged);
        hp.CloneDatabases(dirMdb, dirSql, true, false);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void OnPorterStatusChanged(object sender, EventArgs args)
    {
      // The label is repainted first; only TablePortStatusArgs move the bar, e.g. 3 of 10 tables
      // gives Maximum 10, Value 3 and "Porting: 3 of 10".
      lblProgress.Invalidate();
      lblProgress.Update();

      // args contains info about particular table port
      if (args as TablePortStatusArgs != null)
      {
        TablePortStatusArgs e = args as TablePortStatusArgs;
        progressBar1.Maximum = e.TotalNumberOfTables;
        progressBar1.Value = e.PortedNumberOfTables;
        lblProgress.Text = string.Format("Porting: {0} of {1}", e.PortedNumberOfTables, e.TotalNumberOfTables);
      }
    }

    private void Form1_Load(object sender, EventArgs e)
    {
      strTmpPath = m_FebPath;
      txtVersion.Text = strVersion;

      // Colours are applied only for a known login; if applying them throws, the background falls
      // back to white.
      usrpw = ureg.UserPasswords.FindByLogin(strUsr);
      if (usrpw != null)
      {
        try
        {
          FebColors.SetDefaultColors(usrpw);
          this.BackColor = FebColors.DlgWindowBackgroundColour;
        }
        catch (Exception)
        {
          this.BackColor = Color.White;
        }
      }

      lblProgress.Hide();
      progressBar1.Hide();

      // Get Client info
      try
      {
        // If the service call throws, the dialog closes before any table columns are created.
        updateInfo = ((IServiceProxy)_serviceProxy).GetUpdateInformation(strLicNr, strVersion, bForceSingleSetup);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Febdok Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
        return;
      }

      DataUpdate.Columns.Add("ID");
      DataUpdate.Columns.Add("DownloadLink");
      DataUpdate.Columns.Add("Description");
      DataUpdate.Columns.Add("MoreInfoLink");
      DataUpdate.Columns.Add("VersionString");
      DataUpdate.Columns.Add("Type");

      //Count of updates
      bool bMoreUpdates = updateInfo.ListOfUpdates.Count > 1;

      foreach (Update update in updateInfo.ListOfUpdates)
      {
        // With two or more updates, only "exe" rows whose link does not contain
        // FebKlientRemove.exe are kept; a single update is kept whatever its category.
        if (bMoreUpdates)//Exclude nelfodb updates if count more then 1
        {
          if (update.Category == "exe" && !update.DownloadLink.Contains("FebKlientRemove.exe"))
            DataUpdate.Rows.Add(update.ID, update.DownloadLink, update.Description, update.MoreInfoLink, update.VersionString, update.Category);
        }
        else
        {
          DataUpdate.Rows.Add(update.ID, update.DownloadLink, update.Description, update.MoreInfoLink, update.VersionString, update.Category);
        }
      }

      // Rows exist but the user is neither admin nor forced into single setup: installing is
      // disabled, yet the dialog stays open to show the update.
      if (DataUpdate.Rows.Count > 0 && !bAdminMode && !bForceSingleSetup)
      {
        btnInstall.Enabled = false;
        MessageBox.Show(Resources.strNoAdmin, "Febdok Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

      txtCountUpdates.Text = DataUpdate.Rows.Count.ToString();

      // No matching update closes the dialog here, so every later step can read row 0.
      if (DataUpdate.Rows.Count < 1)
      {
        MessageBox.Show(Resources.strNoUpdates, "Febdok Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
        this.Close();
        return;
      }

      DataUpdate.DefaultView.Sort = "ID ASC";

      try
      {
        // A non-numeric ID shows the error and leaves iID at -1.
        iID = Convert.ToInt32(DataUpdate.Rows[0].ItemArray.GetValue(0));
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

      strDescription = DataUpdate.Rows[0].ItemArray.GetValue(2).ToString();
      webDescriptionTxt.DocumentText = strDescription;

      strUpdateLink = DataUpdate.Rows[0].ItemArray.GetValue(1).ToString();

      //Check if update is from TorletraUpdateLocal from login or from Task schaduler then the "bTorletraRegUpdate" is already set...
      if (!bTorletraRegUpdate)
      {
        // Lower-casing makes "MDB" and "mdb" both select the database path; any other category
        // means an installer.
        switch (DataUpdate.Rows[0].ItemArray.GetValue(5).ToString().ToLower())
        {
          case "exe":
            bTorletraRegUpdate = false;
            break;
          case "mdb":
            bTorletraRegUpdate = true;
            break;
          default:
            bTorletraRegUpdate = false;
            break;
        }
      }

      RegistryKey regFebDok = FebDokKeys.KeyFebDokLocalMachine;
      string strDbType = (string)regFebDok.GetValue("DatabaseType", "");
      if (strDbType == "SQL")
        bSql = true;

      strTorletraDb = (string)regFebDok.GetValue("TorletraDb", "");
      strSystemDb = (string)regFebDok.GetValue("SystemDb", "");

      // Split the file name
      // File name is in the link, get it after the last /
      try
      {
        urlFile = new Uri(strUpdateLink);

        int segments = urlFile.Segments.Length;
        strUpdateFile = urlFile.Segments.GetValue(segments - 1).ToString(); //Get the file name from path
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Wrong link");
      }

      // Get the more info link
      try
      {
        // Errors reading these two columns are ignored and the fields keep their previous text.
        strMoreInfoLink = DataUpdate.Rows[0].ItemArray.GetValue(3).ToString();
        txtNewVersion.Text = DataUpdate.Rows[0].ItemArray.GetValue(4).ToString();
      }
      catch (Exception)
      { }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      webBrowser1.Dispose();
      webClient.Dispose();
      DataUpdate.Dispose();
      this.Close();
    }

    private void btnInstall_Click(object sender, EventArgs e)
    {
      lblProgress.Show();

      progressBar1.Show();

      //If we have installation file (exe) then we can specify where
      //  the program should also be saved on the client
      if (!bTorletraRegUpdate)
      {
        SaveFileDialog diag = new SaveFileDialog();
        diag.InitialDirectory = m_FebPath;
        diag.FileName = strUpdateFile;
        // For "setup.exe", LastIndexOf gives 5, the substring is ".exe" and the filter becomes
        // "|*.exe".
        int extensionIndex = strUpdateFile.LastIndexOf(".");
        string extensionStr = strUpdateFile.Substring(extensionIndex);
        diag.Filter = String.Format("|*{0}", extensionStr);
        if (diag.ShowDialog() == DialogResult.OK)
          strTmpPath = diag.FileName;
        else
        {
          // Cancelling the save dialog hides the progress UI and downloads nothing.
          lblProgress.Hide();
          progressBar1.Hide();
          return;
        }
      }
      else // If we have mdb then copy it to temp and set temp path to the link
        strTmpPath = Path.GetTempPath() + "\\" + strUpdateFile;

      try
      {
        // Start downloading
        webClient.DownloadFileAsync(urlFile, strTmpPath);

        // Log that update is downloaded
        ((IServiceProxy)_serviceProxy).RegisterDownloadedUpdate(strLicNr, iID);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void linkLabelMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.linkLabelMoreInfo.LinkVisited = true;

      //open the link in a new browser window
      try
      {
        // Passing true opens the page in a new browser window.
        webBrowser1.Navigate(new Uri(strMoreInfoLink), true);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
  }
}
