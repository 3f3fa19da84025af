/*
 * Reads and writes user, company and department records through ODBC, loading them into a cCompany
 * tree and saving edits back one row at a time. The constructor builds the connection string once
 * from the registry, and each database call opens its own short-lived connection with it.
 * GetUserData runs four loaders in a fixed order (licence row, departments, users joined to
 * contact rows, then users without contact rows), because users are placed by matching the
 * AdressId values the first two steps set. Saving a user first creates any missing password and
 * contact rows, and a user id change is carried into every installation's signature lists.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using FebUtil.Operations;
using UserAdminBL;

namespace FebUserAdmin
{
  /// <summary>
  /// Implements IUserAdminDL; its only state is the connection string, and everything else is
  /// passed in or read from the database per call.
  /// </summary>
  public class UserAdminDL : IUserAdminDL
  {
    /// <summary>
    /// Set once in the constructor and read by every query; the local of the same name in
    /// FindFebdokBase hides it inside that method.
    /// </summary>
    private string ConString = "";

    public UserAdminDL()
    {
      // The registry is read only here, so a change to the data source entry takes effect only for
      // a new instance.
      ConString = FindFebdokBase();
    }

    /// <summary>
    /// Finds FebDok database
    /// </summary>
    /// <returns>Connection string to FebDok database</returns>
    private string FindFebdokBase()
    {
      // Fallback returned when the registry key is missing or any of its four values cannot be
      // read.
      string ConString = "Dsn=FebDok User;dbq=C:\\ProgramData\\Febdok\\FebDok-USERreg.mdb;driverid=25;fil=MS Access;maxbuffersize=2048;pagetimeout=5;systemdb=C:\\ProgramData\\Febdok\\FebDok.mdw;uid=FEBDOK 2.0;pwd=DB_PASSWORD_PLACEHOLDER";
      string ConStr = "";

      // Reads the per-machine ODBC data source entry; only DBQ, DriverId, FIL and SystemDB come
      // from it, and the other keywords stay fixed.
      Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\ODBC\\ODBC.INI\\FebDok User");
      if (key == null)
        return ConString;

      try
      {
        // GetValue returns null for an absent value, so ToString throws and the catch returns the
        // fallback; one missing value discards the other three as well.
        string DBQ = key.GetValue("DBQ").ToString();
        string DriverId = key.GetValue("DriverId").ToString();
        string FIL = key.GetValue("FIL").ToString();
        string SystemDB = key.GetValue("SystemDB").ToString();

        // Uses the same fixed keywords as the fallback, with only the four registry values swapped
        // in.
        ConStr = "Dsn=FebDok User;dbq=" + DBQ + ";driverid=" + DriverId + ";fil=" + FIL + ";maxbuffersize=2048;pagetimeout=5;systemdb=" + SystemDB + ";uid=FEBDOK 2.0;pwd=DB_PASSWORD_PLACEHOLDER";
      }
      catch (Exception)
      {
        return ConString;
      }

      return ConStr;
    }

    /// <summary>
    /// Adds a positional text parameter to the command
    /// </summary>
    /// <param name="cmd">Command</param>
    /// <param name="value">Parameter value</param>
    private static void AddParam(OdbcCommand cmd, string value)
    {
      // Parameters are positional: ODBC binds each '?' in the order AddParam is called, so calls
      // must follow the placeholder order in the SQL text. A null value becomes an empty string,
      // so fields saved through this helper are not written as NULL.
      cmd.Parameters.AddWithValue("?", value ?? "");
    }

    #region GetUserData

    /// <summary>
    /// Get all users in the database
    /// </summary>
    /// <param name="cmp">Company all users should be connected to</param>
    public void GetUserData(cCompany cmp)
    {
      // Must run first: it sets cmp.AdressId, which GetUsers compares with each contact's
      // FIRMA_FID.
      GetLicenceData(cmp);

      // Loaded before users so every department's AdressId exists when users are assigned to
      // departments.
      GetDepartments(cmp);

      GetUsers(cmp);

      // Runs last and appends users without contact rows to cmp.Users, after the users matched to
      // the company itself.
      GetLooseUsers(cmp);
    }

    /// <summary>
    /// Retrive licence data from database
    /// </summary>
    /// <param name="cmp">Company</param>
    private void GetLicenceData(cCompany cmp)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("select * from ADRESSEBOK where LISENS_ADRESSE = TRUE;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          int cnt = 0;
          // Every row flagged as the licence address overwrites the same fields, so with several
          // such rows the last one read wins; with none, cmp keeps the values it already had.
          while (retRead.Read())
          {
            cnt++;
            cmp.Name = retRead["FIRMA_NAVN"].ToString();
            cmp.SubName = retRead["FIRMA_AVDELING"].ToString();
            cmp.Adress = retRead["GATEADRESSE"].ToString();
            cmp.PostBox = retRead["POSTBOKSADRESSE"].ToString();
            cmp.PostalCode = retRead["POSTNUMMER"].ToString();
            cmp.PostalCodeName = retRead["POSTSTED"].ToString();

            cmp.Contry = retRead["LAND"].ToString();
            cmp.Phone = retRead["TELEFON"].ToString();
            cmp.Mobile = retRead["MOBILTELEFON"].ToString();
            cmp.OrgNo = retRead["FORETAK_NUMMER"].ToString();
            cmp.DsbNo = retRead["BEDRIFT_NUMMER"].ToString();
            cmp.Fax = retRead["FAKS"].ToString();
            cmp.EMail = retRead["FIRMA_EMAIL"].ToString();
            cmp.WebPage = retRead["WEB_ADRESSE"].ToString();

            // FID becomes the company's AdressId, the key that contact rows reference through
            // FIRMA_FID.
            cmp.AdressId = retRead["FID"].ToString();
          }

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }

    }
    /// <summary>
    /// Retrive departments
    /// </summary>
    /// <param name="cmp">Company</param>
    private void GetDepartments(cCompany cmp)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("select * from ADRESSEBOK where LISENS_AVDELING = TRUE;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          while (retRead.Read())
          {
            // The list is created lazily, so Departments stays null when no row is flagged as a
            // department.
            if (cmp.Departments == null)
              cmp.Departments = new List<cDepartment>();

            cDepartment dep = new cDepartment();
            dep.Name = retRead["FIRMA_AVDELING"].ToString();
            // Departments take their name from FIRMA_AVDELING and leave SubName empty; unlike the
            // company, no web address is read.
            dep.SubName = "";
            dep.Adress = retRead["GATEADRESSE"].ToString();
            dep.PostBox = retRead["POSTBOKSADRESSE"].ToString();
            dep.PostalCode = retRead["POSTNUMMER"].ToString();
            dep.PostalCodeName = retRead["POSTSTED"].ToString();

            dep.Contry = retRead["LAND"].ToString();
            dep.Phone = retRead["TELEFON"].ToString();
            dep.Mobile = retRead["MOBILTELEFON"].ToString();
            dep.OrgNo = retRead["FORETAK_NUMMER"].ToString();
            dep.DsbNo = retRead["BEDRIFT_NUMMER"].ToString();
            dep.Fax = retRead["FAKS"].ToString();
            dep.EMail = retRead["FIRMA_EMAIL"].ToString();

            dep.AdressId = retRead["FID"].ToString();

            cmp.Departments.Add(dep);
          }

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }

    }

    /// <summary>
    /// Retrive users
    /// </summary>
    /// <param name="cmp">Company</param>
    private void GetUsers(cCompany cmp)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          // The inner join keeps only users whose FEBDOK_USER matches a contact row's
          // ANSATT_IDENTIFIKASJON; the rest are picked up by GetLooseUsers.
          OdbcCommand cmd = new OdbcCommand("select  a.* , b.*  from USER_PASSWORD a , FIRMAPERSONER b  where a.FEBDOK_USER = b.ANSATT_IDENTIFIKASJON  ;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          while (retRead.Read())
          {
            cUser usr = new cUser();
            usr.Id = retRead["FEBDOK_USER"].ToString();
            usr.PassWord = retRead["FEBDOK_PASSWORD"].ToString();
            usr.MayInstallLocally = (bool)retRead["FEBDOK_LOKAL_INSTALLASJON"];
            usr.MaySendMsg = (bool)retRead["FEBDOK_SENDE_MELDING"];
            // ID keys the USER_PASSWORD row and FID keys the FIRMAPERSONER row; SaveUserData,
            // MoveUser and DeleteUser address the two rows through these values.
            usr.PswUserId = retRead["ID"].ToString();

            usr.Name = retRead["KONTAKTPERSON"].ToString();
            usr.Section = retRead["AVDELING"].ToString();
            usr.EMail = retRead["EMAIL"].ToString();
            usr.Mobile = retRead["MOBIL_TELEFON"].ToString();
            usr.ContactUserId = retRead["FID"].ToString();

            string firmaFId = retRead["FIRMA_FID"].ToString();

            // A contact whose FIRMA_FID equals the company's FID goes to cmp.Users; otherwise it
            // goes to every department with that FID, and a contact matching neither is not added
            // anywhere. Example: company FID 1 and departments 5 and 7; a contact with FIRMA_FID 7
            // lands in department 7's list.
            if (cmp.AdressId == firmaFId)
            {
              if (cmp.Users == null)
                cmp.Users = new List<cUser>();
              cmp.Users.Add(usr);
            }
            else if (cmp.Departments != null)
            {
              foreach (cDepartment dep in cmp.Departments)
              {
                if (dep.AdressId == firmaFId)
                {
                  if (dep.Users == null)
                    dep.Users = new List<cUser>();
                  dep.Users.Add(usr);
                }
              }
            }
          }

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }
    }

    /// <summary>
    /// Retrive users not connected to a firm
    /// </summary>
    /// <param name="cmp">Company</param>
    private void GetLooseUsers(cCompany cmp)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          // The left join with the null test keeps only password rows that have no contact row
          // with a matching ANSATT_IDENTIFIKASJON.
          OdbcCommand cmd = new OdbcCommand("select * from USER_PASSWORD left join FIRMAPERSONER on USER_PASSWORD.FEBDOK_USER = FIRMAPERSONER.ANSATT_IDENTIFIKASJON " +
                                            " where (FIRMAPERSONER.ANSATT_IDENTIFIKASJON is null) ;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          while (retRead.Read())
          {
            // The account named Admin is left out; the comparison is an exact, case-sensitive
            // string match.
            if (retRead["FEBDOK_USER"].ToString() != "Admin")
            {
              cUser usr = new cUser();
              usr.Id = retRead["FEBDOK_USER"].ToString();
              usr.PassWord = retRead["FEBDOK_PASSWORD"].ToString();
              // With no contact row, the display name comes from FEBDOK_FULL_NAME, and
              // ContactUserId is not set here; when it is null, SaveUserData later creates a
              // contact row for the user.
              usr.Name = retRead["FEBDOK_FULL_NAME"].ToString();
              usr.MayInstallLocally = (bool)retRead["FEBDOK_LOKAL_INSTALLASJON"];
              usr.MaySendMsg = (bool)retRead["FEBDOK_SENDE_MELDING"];
              usr.PswUserId = retRead["ID"].ToString();          

              if (cmp.Users == null)
                cmp.Users = new List<cUser>();
              cmp.Users.Add(usr);
            }
          }

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }
    }
    #endregion
    #region GetPostalCodeName

    /// <summary>
    /// Retrive postalcode table
    /// </summary>
    /// <param name="code">Postalcode</param>
    /// <returns>Name of postalcode</returns>
    public string GetPostalCodeName(string code)
    {
      string name = "";

      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("select * from POSTSTED where POSTNUMMER = ?;", acCon);
          AddParam(cmd, code);

          OdbcDataReader retRead = cmd.ExecuteReader();

          // If several rows share the postal code, the last name read is kept; with no row, the
          // empty default is returned.
          while (retRead.Read())
          {
            name = retRead["POSTSTED"].ToString();
          }

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
        // An ODBC failure yields the same empty result as an unknown code.
        return "";
      }

      return name;
    }
    #endregion

    #region SaveData

    /// <summary>
    /// Save user data
    /// </summary>
    /// <param name="usr">User</param>
    /// <param name="adressId">Company adress Id</param>
    public void SaveUserData(cUser usr, string adressId)
    {
      // A null id means the user has no row of that kind yet, so the password and contact rows are
      // inserted first and both updates below then have a row to target; the Add methods return
      // null when the insert fails.
      if (usr.PswUserId == null)
        usr.PswUserId = AddDefaultPswRecord();
      if (usr.ContactUserId == null)
        usr.ContactUserId = AddDefaultContactRecord(adressId);

      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          // Text fields are bound as parameters, while the two flags are written inline as '1' or
          // '0' and the row key is appended to the SQL text.
          OdbcCommand cmd = new OdbcCommand("update USER_PASSWORD set FEBDOK_USER = ?" +
                                                                  " ,FEBDOK_PASSWORD = ?" +
                                                                  " ,FEBDOK_FULL_NAME = ?" +
                                                                  " ,FEBDOK_LOKAL_INSTALLASJON = '" + (usr.MayInstallLocally ? "1" : "0") + "'" +
                                                                  " ,FEBDOK_SENDE_MELDING = '" + (usr.MaySendMsg ? "1" : "0") +
                                                              "' where ID = " + usr.PswUserId + ";", acCon);
          AddParam(cmd, usr.Id);
          AddParam(cmd, usr.PassWord);
          AddParam(cmd, usr.Name);

          cmd.ExecuteNonQuery();

          // ANSATT_IDENTIFIKASJON is set to the user id so this contact row joins back to
          // USER_PASSWORD in GetUsers; without it the user would be listed by GetLooseUsers.
          cmd = new OdbcCommand("update FIRMAPERSONER set KONTAKTPERSON = ?" +
                                                    " ,AVDELING = ?" +
                                                    " ,EMAIL = ?" +
                                                    " ,MOBIL_TELEFON = ?" +
                                                    " ,MODIFISERT_DATO = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "'" +
                                                    " ,ANSATT_IDENTIFIKASJON = ?" +
                                                " where FID = " + usr.ContactUserId + ";", acCon);
          AddParam(cmd, usr.Name);
          AddParam(cmd, usr.Section);
          AddParam(cmd, usr.EMail);
          AddParam(cmd, usr.Mobile);
          AddParam(cmd, usr.Id);

          cmd.ExecuteNonQuery();

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
        // Unlike most methods here, a failed save is passed on to the caller.
        throw;
      }
    }

    /// <summary>
    /// Reassigns a user to another company or department by pointing its contact row's FIRMA_FID at
    /// that address row.
    /// </summary>
    public void MoveUser(cUser usr, string adressId)
    {
      // SaveUserData sets ContactUserId on this same object, so the update below can use the
      // contact row it just created.
      if (usr.ContactUserId == null)
        SaveUserData(usr, adressId);

      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("update FIRMAPERSONER set FIRMA_FID = ? where FID = " + usr.ContactUserId + ";", acCon);
          AddParam(cmd, adressId);

          cmd.ExecuteNonQuery();

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }
    }

    /// <summary>
    /// Add default contact record to the database
    /// </summary>
    /// <param name="adressId">Company adress Id</param>
    private string AddDefaultContactRecord(string adressId)
    {
      // Starts at 0, so an empty table gives the first contact row FID 0; otherwise the new FID is
      // one above the current maximum, e.g. a maximum of 41 gives 42.
      int maxFid = 0;

      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("select max(FID) from FIRMAPERSONER;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          if (retRead.Read())
          {
            // max() on an empty table returns one row holding DBNull, whose ToString is empty, so
            // the zero default is kept.
            string fid = retRead[0].ToString();
            if (fid != "")
              maxFid = int.Parse(fid) + 1;
          }

          // Only FIRMA_FID, a freshly generated internal id and the FID are set; SaveUserData
          // fills the remaining columns right after.
          cmd = new OdbcCommand("insert into FIRMAPERSONER (FIRMA_FID," +
                                                           "  PERSON_INTERN_ID," +
                                                           "  FID) " +
                                " values ( ? , '" + FebGuid.CreateIfcGuid() + "' , '" + maxFid.ToString() + "' ) ;", acCon);
          AddParam(cmd, adressId);

          cmd.ExecuteNonQuery();

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
        // Null tells SaveUserData that no row was created.
        return null;
      }
      return maxFid.ToString();
    }

    /// <summary>
    /// Add default user password record to the database
    /// </summary>
    private string AddDefaultPswRecord()
    {
      // Initial values for the extra columns of a new password row; the user's id, password and
      // flags are written afterwards by the update in SaveUserData.
      string defNoOfProtDev = "0";
      string defPrefCirc = "K-";
      string defAutSave = "2";
      string showStart = "0";
      string useProRes = "1";
      // Same scheme as contact rows: an empty table gives ID 0, and a maximum of 9 gives 10.
      int maxId = 0;

      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("select max(ID) from USER_PASSWORD;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          if (retRead.Read())
          {
            string id = retRead[0].ToString();
            if (id != "")
              maxId = int.Parse(id) + 1;
          }

          cmd = new OdbcCommand("insert into USER_PASSWORD (ProtectiveDeviceListNumber," +
                                                           "  CircuitPrefix," +
                                                           " NumberOfModificationsAutomaticSaving," +
                                                           " ShowStartupDlg," +
                                                           " ApplyProjectReg," +
                                                           " ID) "  +
                                                           "values ('" + defNoOfProtDev + "' , '" +  defPrefCirc + "' , '" + defAutSave + "' , '" + showStart + "' , '" + useProRes + "' , '" + maxId.ToString() + "' ) ;", acCon);
          cmd.ExecuteNonQuery();

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
        return null;
      }
      return maxId.ToString();
    }

    /// <summary>
    /// Removes both rows of a user by their keys on one connection, password row first;
    /// installation signature lists are left as they are.
    /// </summary>
    public void DeleteUser(cUser usr)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          OdbcCommand cmd = new OdbcCommand("delete from USER_PASSWORD where ID = " + usr.PswUserId + " ;", acCon);
          cmd.ExecuteNonQuery();

          cmd = new OdbcCommand("delete from FIRMAPERSONER where FID = " + usr.ContactUserId + " ;", acCon);
          cmd.ExecuteNonQuery();

          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }

    }
    #endregion

    /// <summary>
    /// Replaces orgId with newId in each installation's main signature and semicolon-terminated
    /// signature lists; a null or empty newId removes the id instead, and a main signature removed
    /// this way becomes Admin. Only installations that changed are written back.
    /// </summary>
    public void ChangeUserIdInInstalations(string orgId, string newId)
    {
      List<InstallationUserData> installations = new List<InstallationUserData>();
      GetAllInstallations(installations);

      foreach (InstallationUserData ins in installations)
      {
        bool changeUpdated = false;
        if (ins.MainUser == orgId)
        {
          if (newId == null || newId == "")
            ins.MainUser = "Admin";
          else
            ins.MainUser = newId;
          changeUpdated = true;
        }
        // Removing the id serves as a test: if the result differs from the stored list, the list
        // contains orgId and is rebuilt with the real replacement.
        if (ReplaceIdInList(ins.ModifyingUsersList, orgId, "") != ins.ModifyingUsersList)
        {
          if (newId == null || newId == "")
            ins.ModifyingUsersList = ReplaceIdInList(ins.ModifyingUsersList, orgId, "");
          else
            ins.ModifyingUsersList = ReplaceIdInList(ins.ModifyingUsersList, orgId, newId + ";");
          changeUpdated = true;
        }
        if (ReplaceIdInList(ins.ReadingUsersList, orgId, "") != ins.ReadingUsersList)
        {
          if (newId == null || newId == "")
            ins.ReadingUsersList = ReplaceIdInList(ins.ReadingUsersList, orgId, "");
          else
            ins.ReadingUsersList = ReplaceIdInList(ins.ReadingUsersList, orgId, newId + ";");
          changeUpdated = true;
        }

        if (changeUpdated)
          UpdateInstallation(ins);
      }
    }

    /// <summary>
    /// Each entry followed by a semicolon is copied with its ';', except one equal to orgId, which
    /// becomes newEntry; the piece after the last separator is copied unchanged, so only
    /// ';'-terminated entries can match. Example: "a;b;c;" with orgId b gives "a;x;c;" for newEntry
    /// "x;" and "a;c;" for newEntry "".
    /// </summary>
    private static string ReplaceIdInList(string list, string orgId, string newEntry)
    {
      string[] ids = list.Split(';');
      string result = "";
      for (int i = 0; i < ids.Length - 1; i++)
        result += ids[i] == orgId ? newEntry : ids[i] + ";";
      return result + ids[ids.Length - 1];
    }

    /// <summary>
    /// Fills the caller's list with every INSTALLASJON row, keeping only its key and the three
    /// signature columns.
    /// </summary>
    private void GetAllInstallations(List<InstallationUserData> installations)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();
          OdbcCommand cmd = new OdbcCommand("select * from INSTALLASJON;", acCon);

          OdbcDataReader retRead = cmd.ExecuteReader();

          while (retRead.Read())
          {
            InstallationUserData ins = new InstallationUserData();
            ins.Id = retRead["ID"].ToString();
            ins.MainUser = retRead["HOVEDSIGNATUR"].ToString();
            ins.ModifyingUsersList = retRead["ENDRESIGNATURER"].ToString();
            ins.ReadingUsersList = retRead["LESESIGNATURER"].ToString();
            installations.Add(ins);
          }
          acCon.Close();
        }
      }
      catch (OdbcException ex)
      {
      }
    }

    private void UpdateInstallation(InstallationUserData inst)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();
          // All three signature fields are written back by row ID, whichever of them changed.
          OdbcCommand cmd = new OdbcCommand("update INSTALLASJON set HOVEDSIGNATUR = ?" +
                                                                   " ,ENDRESIGNATURER = ?" +
                                                                   " ,LESESIGNATURER = ?" +
                                                              " where ID = " + inst.Id + ";", acCon);
          AddParam(cmd, inst.MainUser);
          AddParam(cmd, inst.ModifyingUsersList);
          AddParam(cmd, inst.ReadingUsersList);
          cmd.ExecuteNonQuery();
        }
      }
      catch (OdbcException ex)
      {
      }
    }

    #region SaveComData

    /// <summary>
    /// Save company data
    /// </summary>
    /// <param name="cmp">Company data</param>
    public void SaveComData(cCompany cmp)
    {
      // Writes the company's editable address fields to its ADRESSEBOK row by AdressId; FIRMA_NAVN
      // is not updated, and cmp.SubName is stored in FIRMA_AVDELING.
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();
          OdbcCommand cmd = new OdbcCommand("update ADRESSEBOK set FIRMA_AVDELING = ?" +
                                                                 " ,GATEADRESSE = ?" +
                                                                 " ,POSTBOKSADRESSE = ?" +
                                                                 " ,POSTNUMMER = ?" +
                                                                 " ,POSTSTED = ?" +
                                                                 " ,LAND = ?" +
                                                                 " ,TELEFON = ?" +
                                                                 " ,MOBILTELEFON = ?" +
                                                                 " ,FORETAK_NUMMER = ?" +
                                                                 " ,BEDRIFT_NUMMER = ?" +
                                                                 " ,FAKS = ?" +
                                                                 " ,FIRMA_EMAIL = ?" +
                                                                 " ,MODIFISERT_DATO = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "'" +
                                                                 " ,WEB_ADRESSE = ?" +
                                                              " where FID = " + cmp.AdressId + ";", acCon);
          // Thirteen values for thirteen placeholders, in the same order; WEB_ADRESSE comes last
          // because its placeholder follows the inline MODIFISERT_DATO value.
          AddParam(cmd, cmp.SubName);
          AddParam(cmd, cmp.Adress);
          AddParam(cmd, cmp.PostBox);
          AddParam(cmd, cmp.PostalCode);
          AddParam(cmd, cmp.PostalCodeName);
          AddParam(cmd, cmp.Contry);
          AddParam(cmd, cmp.Phone);
          AddParam(cmd, cmp.Mobile);
          AddParam(cmd, cmp.OrgNo);
          AddParam(cmd, cmp.DsbNo);
          AddParam(cmd, cmp.Fax);
          AddParam(cmd, cmp.EMail);
          AddParam(cmd, cmp.WebPage);

          cmd.ExecuteNonQuery();
        }
      }
      catch (OdbcException ex)
      {
      }
    }

    /// <summary>
    /// Save department data
    /// </summary>
    /// <param name="dep">Department</param>
    public void SaveDepData(cDepartment dep)
    {
      // A department without an AdressId is new: the licence row is read into a temporary company,
      // and a blank department row is inserted whose FID becomes the department's AdressId.
      if (dep.AdressId == null || dep.AdressId == "")
      {
        //Get license info to connect new department to company
        cCompany cmp = new cCompany();
        GetLicenceData(cmp);

        dep.AdressId = CreateNewDepartment(cmp.Name);
      }

      // Checked again because CreateNewDepartment returns an empty string on failure, and then
      // nothing is updated.
      if (dep.AdressId != null && dep.AdressId != "")
      {
        try
        {
          using (OdbcConnection acCon = new OdbcConnection(ConString))
          {
            acCon.Open();

            OdbcCommand cmd = new OdbcCommand("update ADRESSEBOK set FIRMA_AVDELING = ?" +
                                                                   " ,GATEADRESSE = ?" +
                                                                   " ,POSTBOKSADRESSE = ?" +
                                                                   " ,POSTNUMMER = ?" +
                                                                   " ,POSTSTED = ?" +
                                                                   " ,LAND = ?" +
                                                                   " ,TELEFON = ?" +
                                                                   " ,MOBILTELEFON = ?" +
                                                                   " ,FORETAK_NUMMER = ?" +
                                                                   " ,BEDRIFT_NUMMER = ?" +
                                                                   " ,FAKS = ?" +
                                                                   " ,FIRMA_EMAIL = ?" +
                                                                    " ,MODIFISERT_DATO = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") +
                                                                "' where FID = " + dep.AdressId + ";", acCon);
            // dep.Name is stored in FIRMA_AVDELING, matching how GetDepartments reads it back;
            // departments have twelve parameters because no web address is saved for them.
            AddParam(cmd, dep.Name);
            AddParam(cmd, dep.Adress);
            AddParam(cmd, dep.PostBox);
            AddParam(cmd, dep.PostalCode);
            AddParam(cmd, dep.PostalCodeName);
            AddParam(cmd, dep.Contry);
            AddParam(cmd, dep.Phone);
            AddParam(cmd, dep.Mobile);
            AddParam(cmd, dep.OrgNo);
            AddParam(cmd, dep.DsbNo);
            AddParam(cmd, dep.Fax);
            AddParam(cmd, dep.EMail);

            cmd.ExecuteNonQuery();
          }
        }
        catch (OdbcException ex)
        {
        }
      }
    }

    /// <summary>
    /// Create a new department record in the database
    /// </summary>
    /// <param name="company">Company name</param>
    private string CreateNewDepartment(string company)
    {
      string adressId = "";

      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          //Find max FID                
          int maxFid = 1;
            // Unlike contact and password rows, the default here is 1, so an empty table gives FID
            // 1; otherwise it is the maximum plus one, e.g. 12 gives 13.
            OdbcCommand cmd = new OdbcCommand("select max(FID) from ADRESSEBOK;", acCon);

            OdbcDataReader retRead = cmd.ExecuteReader();

            if (retRead.Read())
            {
              string fid = retRead[0].ToString();
              if (fid != "")
                maxFid = int.Parse(fid) + 1;
            }

            //Insert new record
            adressId = maxFid.ToString();
            // Only the key, a generated internal id and the department flag are set, so
            // GetDepartments lists the row; SaveDepData fills in the address fields right after.
            cmd = new OdbcCommand("insert into ADRESSEBOK(FID," +
                                                         "  FIRMA_INTERN_ID," +                                                        
                                                         "  LISENS_AVDELING) " +
                                  " values ( '" + adressId + "' , '" + FebGuid.CreateIfcGuid() + "' , '1' ) ;", acCon);
            cmd.ExecuteNonQuery();
          
        }
      }
      catch (OdbcException ex)
      {
        // An empty string tells SaveDepData that no department row was created.
        return "";
      }

      return adressId;
    }

    /// <summary>
    /// Delete department record in the database
    /// </summary>
    /// <param name="dep">Department</param>
    public void DeleteDepartment(cDepartment dep)
    {
      try
      {
        using (OdbcConnection acCon = new OdbcConnection(ConString))
        {
          acCon.Open();

          // The row is kept and only its department flag is cleared, so GetDepartments stops
          // listing it; contacts whose FIRMA_FID points to it stay unchanged and are then placed
          // under no company or department.
          OdbcCommand cmd = new OdbcCommand("update ADRESSEBOK set LISENS_AVDELING = '0'" +
                                                               " where FID = " + dep.AdressId + " ;", acCon);
          cmd.ExecuteNonQuery();
        }

      }
      catch (OdbcException ex)
      {
      }
    }
    #endregion

    /// <summary>
    /// Holds one INSTALLASJON row between GetAllInstallations and UpdateInstallation; Id is the key
    /// used in the update's where clause.
    /// </summary>
    private class InstallationUserData
    {
      public string Id;
      public string MainUser;
      public string ModifyingUsersList;
      public string ReadingUsersList;
    }
  }
}
