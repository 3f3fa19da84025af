using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using FebUtil.Entities;
using FebUtil.Operations;

namespace FebToSql
{
	/// <summary>
	/// Where the registers to be ported lie and where the SQL connection is kept, from the settings
	/// the installer wrote (FebDokKeys): the database folder (HKCU DbPath), the workgroup file, the
	/// catalogue and user register files, and the program folder's SqlInformation.txt, which holds
	/// the SQL server's data source encrypted (StringEncrypt); the start copies it into the registry's
	/// SqlDataSource, from which the registers' connection strings are made. Its presence means the
	/// program runs on SQL.
	/// </summary>
	public static class FebSqlConfig
	{
		private const string UserRegFile = "FebDok-USERreg.mdb";
		private const string TorletraRegFile = "FebDok-NELFOreg.mdb";
		private const string MdwFile = "FebDok.mdw";

		public static string DbDirectory
		{
			get { return WithSeparator(CurrentUser("DbPath")); }
		}

		public static string MdwPath
		{
			get { return CurrentUser("SystemDb") ?? DbDirectory + MdwFile; }
		}

		public static string TorletraRegPath
		{
			get { return LocalMachine("TorletraDb") ?? CurrentUser("TorletraDb") ?? DbDirectory + TorletraRegFile; }
		}

		public static string UserRegPath
		{
			get { return DbDirectory + UserRegFileName; }
		}

		/// <summary>The ASP host's template for new client registers, e.g. FebDok-USERregTempl.mdb.</summary>
		public static string UserRegTemplPath
		{
			get { return DbDirectory + Path.GetFileNameWithoutExtension(UserRegFileName) + "Templ" + Path.GetExtension(UserRegFileName); }
		}

		public static bool IsAspHost
		{
			get { return FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost; }
		}

		/// <summary>
		/// The registers of an ASP host's clients (departments), name → file:
		/// DbDirectory\Clients\&lt;name&gt;\&lt;name&gt;_&lt;user register file&gt;.
		/// </summary>
		public static Dictionary<string, string> Departments
		{
			get
			{
				var departments = new Dictionary<string, string>();
				var clients = Path.Combine(DbDirectory, "Clients");
				if (!Directory.Exists(clients)) return departments;
				foreach (var folder in Directory.GetDirectories(clients))
				{
					var name = Path.GetFileName(folder);
					departments[name] = Path.Combine(folder, name + "_" + UserRegFileName);
				}
				return departments;
			}
		}

		public static string InformationTxtPath
		{
			get { return WithSeparator(LocalMachine("ProgramPath")) + "SqlInformation.txt"; }
		}

		public static bool InformationTxtExists
		{
			get { return File.Exists(InformationTxtPath); }
		}

		/// <summary>
		/// The connection string to the server SqlInformation.txt names, with the program's SQL login
		/// (as the registers' connection strings in SQL mode); empty when there is none.
		/// </summary>
		public static string SqlConnectionString
		{
			get
			{
				return InformationTxtExists ? string.Format("Data Source={0}; Persist Security Info=True; User ID=FebdokUser; Password=SQL_PASSWORD_PLACEHOLDER; MultipleActiveResultSets=True",
					StringEncrypt.Decrypt(File.ReadAllText(InformationTxtPath))) : "";
			}
		}

		/// <summary>Keeps the server (data source) of the connection string in SqlInformation.txt.</summary>
		public static void FileWriteConnectionString(string connectionString)
		{
			File.WriteAllText(InformationTxtPath, StringEncrypt.Encrypt(new SqlConnectionStringBuilder(connectionString).DataSource));
		}

		private static string UserRegFileName
		{
			get { return CurrentUser("DbUserFileName") ?? UserRegFile; }
		}

		private static string WithSeparator(string folder)
		{
			if (string.IsNullOrEmpty(folder)) return "";
			return folder.EndsWith("\\") || folder.EndsWith("/") ? folder : folder + Path.DirectorySeparatorChar;
		}

		private static string LocalMachine(string name)
		{
			var value = FebDokKeys.KeyFebDokLocalMachine?.GetValue(name) as string;
			return string.IsNullOrEmpty(value) ? null : value;
		}

		private static string CurrentUser(string name)
		{
			var value = FebDokKeys.KeyFebDokCurrentUser?.GetValue(name) as string;
			return string.IsNullOrEmpty(value) ? null : value;
		}
	}
}
