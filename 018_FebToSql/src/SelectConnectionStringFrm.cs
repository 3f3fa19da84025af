/*
 * A fixed dialog with one text box whose content the caller reads or sets through
 * ConnectionString; OK and Cancel close it through their dialog results, and Enter and Escape
 * press them.
 */
using System.Windows.Forms;

namespace FebToSql
{
	/// <summary>
	/// Asks for the connection string of the target SQL server; OK keeps the text typed.
	/// </summary>
	public class SelectConnectionStringFrm : Form
	{
		private readonly TextBox txtConnectionString;

		public SelectConnectionStringFrm()
		{
			var lblConnectionString = new Label { Text = "Connection string:", AutoSize = true, Left = 10, Top = 14 };
			txtConnectionString = new TextBox { Name = "txtConnectionString", Left = 110, Top = 10, Width = 470 };
			var btnOk = new Button { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK, Left = 410, Top = 42, Width = 84 };
			var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 496, Top = 42, Width = 84 };
			Controls.AddRange(new Control[] { lblConnectionString, txtConnectionString, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(592, 78);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "SQL server";
		}

		/// <summary>
		/// The getter returns the text untrimmed and also after Cancel, so the caller must check
		/// the dialog result before using it; the setter pre-fills the field.
		/// </summary>
		public string ConnectionString
		{
			get { return txtConnectionString.Text; }
			set { txtConnectionString.Text = value; }
		}
	}
}
