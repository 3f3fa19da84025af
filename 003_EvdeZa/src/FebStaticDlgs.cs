using System;
using System.Windows.Forms;

using FebBusbar;
using FebDefinition;
using FebDokCable;
using FebGui.WinForms;
using LorroMex;

namespace EvdeZa
{
	/// <summary>
	/// Bietet eine statische Klasse für persistente Dialoge
	/// </summary>
	public static class FebStaticDlgs
	{
		#region private Felder

		/// <summary>
		/// passive Instanz des FebCircuit-Dialogs
		/// </summary>
		private static FebCircuitFrm _EvdeZa;

		/// <summary>
		/// passive Instanz des FebProtectiveDeviceRegister-Dialogs
		/// </summary>
		private static FebProtectiveDeviceRegister _FebProtectiveDeviceRegisterDlg;

		/// <summary>
		/// passive Instanz des FebCableRegister-Dialogs
		/// </summary>
		private static FebCableRegister _FebCableRegisterDlg;

		/// <summary>
		/// passive Instanz des FebBusbarTrunkingRegister-Dialogs
		/// </summary>
		private static FebBusbarTrunkingRegister _FebBusbarTrunkingRegisterDlg;

		#endregion private Felder

		#region Properties

		/// <summary>
		/// Eigenschaft: Wert der privaten Variablen <see cref="_EvdeZa"/> 
		/// </summary>
		public static FebCircuitFrm EvdeZa
		{
			get
			{
				// Lazy creation: the first read builds the form. After a null assignment the next
				// read builds a new one, so callers must not keep the old, disposed instance.
				if(_EvdeZa == null)
				{
					_EvdeZa = new FebCircuitFrm();
				}
				return _EvdeZa;
			}
			set
			{
				// Only the circuit dialog is disposed when set to null. The three register setters
				// just replace the reference and leave disposal to the caller.
				if(value == null && _EvdeZa != null)
				{
					_EvdeZa.Dispose();
				}
				_EvdeZa = value;
			} //set
		} //EvdeZa

		/// <summary>
		/// Eigenschaft: Wert der privaten Variablen <see cref="_FebProtectiveDeviceRegisterDlg"/> 
		/// </summary>
		public static FebProtectiveDeviceRegister FebProtectiveDeviceRegisterDlg
		{
			get
			{
				if(_FebProtectiveDeviceRegisterDlg == null)
				{
					_FebProtectiveDeviceRegisterDlg = new FebProtectiveDeviceRegister();
				}
				return _FebProtectiveDeviceRegisterDlg;
			}
			set
			{
				_FebProtectiveDeviceRegisterDlg = value;
			} //set
		} //FebProtectiveDeviceRegisterDlg


		/// <summary>
		/// Eigenschaft: Wert der privaten Variablen <see cref="_FebCableRegisterDlg"/> 
		/// </summary>
		public static FebCableRegister FebCableRegisterDlg
		{
			get
			{
				if(_FebCableRegisterDlg == null)
				{
					_FebCableRegisterDlg = new FebCableRegister();
				}
				return _FebCableRegisterDlg;
			}
			set
			{
				_FebCableRegisterDlg = value;
			} //set
		} //FebCableRegisterDlg

		/// <summary>
		/// Eigenschaft: Wert der privaten Variablen <see cref="_FebBusbarTrunkingRegisterDlg"/> 
		/// </summary>
		public static FebBusbarTrunkingRegister FebBusbarTrunkingRegisterDlg
		{
			get
			{
				if(_FebBusbarTrunkingRegisterDlg == null)
				{
					_FebBusbarTrunkingRegisterDlg = new FebBusbarTrunkingRegister();
				}
				return _FebBusbarTrunkingRegisterDlg;
			}
			set
			{
				_FebBusbarTrunkingRegisterDlg = value;
			} //set
		} //FebBusbarTrunkingRegisterDlg

		/// <summary>
		/// Read-only Eigenschaft ob FebCircuitFrm aktiv ist
		/// </summary>
		public static bool IsCircuitFrmAvailable
		{
			get
			{
				// This checks only the field and never triggers the lazy getter, so querying
				// availability creates no form.
				if(_EvdeZa != null)
				{
					return true;
				}
				return false;
			}
		}//IsCircuitFrmAvailable

		/// <summary>
		/// Read-only Eigenschaft ob LorroMexRegDlg aktiv ist
		/// </summary>
		public static bool IsProtectiveDeviceRegisterDlgAvailable
		{
			get
			{
				// This reports whether the inner PdRegDlg exists. A wrapper created by the
				// property getter alone still counts as unavailable until CreateDlgs supplies the
				// inner dialog.
				if(_FebProtectiveDeviceRegisterDlg?.PdRegDlg != null)
				{
					return true;
				}
				return false;
			}
		}//IsProtectiveDeviceRegisterDlgAvailable

		/// <summary>
		/// Read-only Eigenschaft ob FebCableRegister aktiv ist
		/// </summary>
		public static bool IsCableRegisterDlgAvailable
		{
			get
			{
				if(_FebCableRegisterDlg?.CableRegDlg != null)
				{
					return true;
				}
				return false;
			}
		}//IsCableRegisterDlgAvailable

		/// <summary>
		/// Read-only Eigenschaft ob FebBusbarTrunkingRegister aktiv ist
		/// </summary>
		public static bool IsBusbarTrunkingRegisterDlgAvailable
		{
			get
			{
				if(_FebBusbarTrunkingRegisterDlg?.BtsRegDlg != null)
				{
					return true;
				}
				return false;
			}
		}//IsBusbarTrunkingRegisterDlgAvailable

		#endregion Properties

		#region public Methoden

		/// <summary>
		/// Erstellt alle persistenten Dialogen
		/// </summary>
		public static void CreateDlgs()
		{
			// The backing fields are checked instead of the getters, so dialogs that already exist
			// are reused rather than recreated.
			if(_EvdeZa == null)
			{
				_EvdeZa = new FebCircuitFrm();
			}

			if(_FebProtectiveDeviceRegisterDlg == null)
			{
				_FebProtectiveDeviceRegisterDlg = new FebProtectiveDeviceRegister();
			}
			// Only the inner PdRegDlg is created here; a wrapper that already exists keeps its
			// inner dialog. A failed creation leaves it null, so a later call tries again.
			if(_FebProtectiveDeviceRegisterDlg?.PdRegDlg == null)
			{
				try
				{
					_FebProtectiveDeviceRegisterDlg.PdRegDlg = new LorroMexRegDlg();
				}
				catch(Exception ex)
				{
					// Each creation failure is shown in a message box and swallowed, so the
					// remaining dialogs are still created. The caller gets no exception and must
					// check the availability properties.
					FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}
			}
			if(_FebProtectiveDeviceRegisterDlg?.PdTableRegDlg == null)
			{
				try
				{
					_FebProtectiveDeviceRegisterDlg.PdTableRegDlg = new LorroMexTableDlg();
				}
				catch(Exception ex)
				{
					FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}
			}

			// The wrapper is built before its inner dialog. The inner assignment needs a non-null
			// wrapper, and the null-conditional test cannot by itself protect that assignment.
			if(_FebCableRegisterDlg == null)
			{
				_FebCableRegisterDlg = new FebCableRegister();
			}
			if(_FebCableRegisterDlg?.CableRegDlg == null)
			{
				try
				{
					_FebCableRegisterDlg.CableRegDlg = new FrmKabelRegDlg();
				}
				catch(Exception ex)
				{
					FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}
			}

			// The same two-step order applies here: first the wrapper, then the inner BtsRegDlg,
			// each created only when missing.
			if(_FebBusbarTrunkingRegisterDlg == null)
			{
				_FebBusbarTrunkingRegisterDlg = new FebBusbarTrunkingRegister();
			}
			if(_FebBusbarTrunkingRegisterDlg?.BtsRegDlg == null)
			{
				try
				{
					_FebBusbarTrunkingRegisterDlg.BtsRegDlg = new FrmSkinneRegDlg();
				}
				catch(Exception ex)
				{
					FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}
			}
		}//CreateDlgs

		#endregion public Methoden
	}//class FebStaticDlgs
}//namepace
