using System;
using System.Drawing;
using SolmeRa.Custom;

namespace FebToSql
{
	/// <summary>
	/// One row of the porter's grid: a register file to be copied into the SQL database Name.
	/// The grid binds Selected, StatusImage, Source and Progress.
	/// </summary>
	public class DbToBePorted_VM
	{
		private static readonly Image BlankStatusImage = new Bitmap(16, 16);

		public string Source { get; set; }
		public string Name { get; set; }
		public bool UpdateFirst { get; set; }
		public bool CleanFirst { get; set; }
		public Action AfterSuccess { get; set; }
		public int RowIndex { get; set; }
		public PortStatus Status { get; set; }
		public string StatusToolTip { get; set; }
		public bool Selected { get; set; } = true;
		public int Progress { get; set; }

		/// <summary>The status column's picture (a blank placeholder); none before a status is set.</summary>
		public Image StatusImage
		{
			get { return Status == PortStatus.Nothing ? null : BlankStatusImage; }
		}
	}
}
