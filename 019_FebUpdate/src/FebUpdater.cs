using System;
using System.Net;
using System.Diagnostics;
using System.IO;
using FebUtil.Operations;
using System.Threading;
using System.Threading.Tasks;
using FebUtil.Entities;
using FebUtil.DbInterface.IManager;
using VelnoTia.NlsLogic.LsModels;
using SolmeRa.Custom;
using SolmeRa.DbUtils;
using FebUtil.DbInterface;
namespace FebUpdate
{
    /// <summary>
    /// Used by the console applicatiopn "Update.exe" Running as administrator
    /// It allow for the download of FebDok update from url defined in editor and database.
    /// </summary>
    public class FebUpdater
    {
        /// <summary>
        ///  Instance of FebUserReg backed by febuserregXXX.mdb
        /// </summary>
        private IUserReg _userReg = null;
        protected IUserReg UserReg
        {
            get
            {
                if (_userReg == null)
                {
                    _userReg = FebDa_tabases.FebUserReg;
                }
                return _userReg;
            }
        }
        /// <summary>
        /// WebClient use to download FebDok2 update 
        /// </summary>
        private WebClient _webclient;
        private WebClient WebClient
        {
            get
            {
                if (_webclient == null)
                {
                    _webclient = new WebClient();
                }
                return _webclient;
            }
        }
        /// <summary>
        /// Helper property for running scheduled update.
        /// </summary>
        protected CancellationTokenSource CancellationSource = null;
        private string strUpdateFile { set; get; }
        private string strUpdateLink { set; get; }
        private Uri urlFile { set; get; }
        private string strTorletraDb
        {
            get
            {
                var strReturn = FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb", "");
                return (string)strReturn;
            }
        }
        private string strSystemDB
        {
            get
            {
                var strReturn = FebDokKeys.KeyFebDokLocalMachine.GetValue("SystemDb", "");
                return (string)strReturn;
            }
        }
        private bool bTorletraReg { get; set; }
        /// <summary>
        /// Main entry point for updating FebDok application. Call one of the private methods depending on the category of update.
        /// </summary>
        /// <param name="update"></param>
        public void RunUpdate(Update update)
        {
            //Markerer at download av update er ferdig.
            WebClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
            strUpdateLink = update.DownloadLink;
            // Striper ut filnavnet som skal lastes ned
            try
            {
                urlFile = new Uri(strUpdateLink);
                var iLength = urlFile.Segments.Length;
                strUpdateFile = urlFile.Segments.GetValue(iLength - 1).ToString();

            }
            catch (Exception ex)
            {
            }
            switch (update.Category)
            {
                case "exe":
                    bTorletraReg = false;
                    RunInstallUpdate(update);
                    break;
                case "mdb":
                    bTorletraReg = true;
                    RunTorletraRegUpdate(update);
                    break;
                default:
                    throw new NotImplementedException("unknown update category");
            }
        }

        /// <summary>
        /// Called when download of update for FebDok is completed.
        /// Also sets some basic settings for stopping FebDok before update and making backup if update is a mdb file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                return;
            }
            bool bExited = true;
            if (bTorletraReg == false)
            {
                // Stopper alle FebDok2 instances som passer innenfor scope av brukeren og executerer updatefilen.
                foreach (var fprocess in System.Diagnostics.Process.GetProcessesByName("Febdok"))
                {
                    fprocess.CloseMainWindow();
                    fprocess.WaitForExit(10000);
                    bExited &= fprocess.HasExited;
                }
                if (bExited == true)
                {
                    // update som installeres med exe pakke slettes ikke da Installer Kit.exe må fjernes manuelt. Det gjøres av installasjonsprosessen.
                    Process.Start($"{System.IO.Path.GetTempPath()}\\{strUpdateFile}");
                }
            }
            else
            {
                // tar backup og oppdaterer mdb fil

                try
                {
                    // backup av fil.
                    string newPath = System.IO.Path.ChangeExtension(strTorletraDb, ".bak");
                    if (System.IO.File.Exists(newPath))
                    {
                        System.IO.File.Delete(newPath);
                    }

                    System.IO.File.Copy(strTorletraDb, newPath, true);

                    // Kopierer update fil til lokasjon for database/system
                    System.IO.File.Copy($"{System.IO.Path.GetTempPath()}\\{strUpdateFile}", strTorletraDb, true);
                    // Sletter den nedlastede update filen
                    if (System.IO.File.Exists($"{System.IO.Path.GetTempPath()}\\{strUpdateFile}"))
                    {
                        System.IO.File.Delete($"{System.IO.Path.GetTempPath()}\\{strUpdateFile}");
                    }

                }
                catch (Exception ex)
                {
                    return;
                }
                if ((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType", "") == "SQL")
                {
                    var _cString = SolmeRa.DbUtils.Helpers.ConnectionStrings.GetMdbConnectionString(strTorletraDb, strSystemDB);
                    var _SqlConn = SolmeRa.DbUtils.Helpers.ConnectionStrings.GetDbConnectionString(RegEnum.TorletraReg, "", Operator.FebDok);
                    var hp = new HarryPorter(null, null);
                    hp.StatusChanged += Hp_StatusChanged;
                    hp.CloneDatabases(_cString, _SqlConn, true, false);
                    //Er SQL kopierer vi hele databasen til SQL
                }

            }

        }

        private void Hp_StatusChanged(object sender, EventArgs args)
        {

            var e = args as TablePortStatusArgs;

            if (e != null)
            {

            }
        }

        /// <summary>
        /// Method for running scheduled update is selected from FebDok2. It updates database to be informed of a FebDok2 Update, then sleeps until time for updating
        /// is reheached. Then it runs update.
        /// </summary>
        /// <param name="update"></param>
        /// <param name="adminMessage"></param>
        public async Task RunScheduledUpdate(Update update, IAdminMessage adminMessage)
        {
            // throws InvalidOperationException if adminMessage.StartTime is null
            if (!adminMessage.StartTime.HasValue)
            {
                throw new ArgumentOutOfRangeException(nameof(adminMessage), "StartTime must not be null");
            }
            UserReg.AdminMessages.Save(adminMessage);
            CancellationSource = new CancellationTokenSource();
            try
            {
                var delay = adminMessage.StartTime.Value - DateTime.Now;
                if (delay < TimeSpan.Zero)
                {
                    delay = TimeSpan.Zero;
                }
                await Task.Delay(delay, CancellationSource.Token);
                RunUpdate(update);
            }
            catch (TaskCanceledException ex)
            {
                UserReg.AdminMessages.DeleteById(adminMessage.ID);
            }
            finally
            {
                CancellationSource.Dispose();
                CancellationSource = null;
            }
        }
        /// <summary>
        /// Cancel updating if it has been shceduled
        /// </summary>
        public void CancelUpdate()
        {
            if (CancellationSource == null)
            {
                throw new Exception("No sceduled update");
            }
            CancellationSource.Cancel();
        }

        /// <summary>
        /// Nelforeg is updated by overwriting of mdb file in appliation folder for FebDok2
        /// </summary>
        /// <param name="update"></param>
        private void RunTorletraRegUpdate(Update update)
        {
            var file = System.IO.Path.GetTempPath() + @"\" + strUpdateFile;
            WebClient.DownloadFileAsync(urlFile, file);
        }
        /// <summary>
        /// FebDok is updated by running a installation exe package which is downloaded into a temp folder.
        /// </summary>
        /// <param name="update"></param>
        private void RunInstallUpdate(Update update)
        {
            var file = System.IO.Path.GetTempPath() + @"\" + strUpdateFile;
            WebClient.DownloadFileAsync(urlFile, file);

        }


    }
}
