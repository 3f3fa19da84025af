using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebAddress;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;

namespace TalmeRa
{
	/// <summary>
	/// The order register: list, search (order number or installation name), add, edit and delete
	/// orders. From an order a new installation can be started (ReturnValue NewInstallation, the
	/// order in SelOrder) or the installation made for it opened (OpenInstallation,
	/// SelectedInstallationId). Only an administrator (bFebAdminUsr) may delete an order that is
	/// linked to an installation.
	/// </summary>
	public partial class FebOrderRegFrm : FebDokBaseForm
	{
		public bool bFebAdminUsr { get; set; }
		public TalmeRaClassReturn ReturnValue { get; private set; } = TalmeRaClassReturn.Close;
		public int SelectedInstallationId { get; private set; }
		public IOrder SelOrder { get; private set; }

		private IUserReg ureg;
		private bool bNew;
		private bool bFilling;

		public FebOrderRegFrm()
		{
			InitializeComponent();
			Standard(this, components);
		}

		private void FebOrderRegFrm_Load(object sender, EventArgs e)
		{
			ureg = FebDa_tabases.FebUserReg;
			if (ureg == null)
			{
				MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.Cancel;
				Close();
				return;
			}
			FillList(null);
		}

		/// <summary>
		/// Lists the orders whose number or installation name contains the search text, newest
		/// first, and selects the given order (or the first one).
		/// </summary>
		private void FillList(IOrder select)
		{
			string search = txtSearch.Text.Trim();
			var sort = new SortCriteria<FE_Order> { SortEnum = FE_Order.OrderNumber, SortAscending = false };
			List<IOrder> orders = search.Length == 0
				? ureg.Orders.FindAll((CriteriaBase<FE_Order>)null, 0, null, sort)
				: ureg.Orders.FindAll(CriteriaBase<FE_Order>.Or(
					CriteriaBase<FE_Order>.Contains(FE_Order.OrderNumber, search),
					CriteriaBase<FE_Order>.Contains(FE_Order.InstallationName, search)), 0, null, sort);

			bFilling = true;
			orderVMBindingSource.Position = 0;
			orderVMBindingSource.DataSource = orders.Select(o => new Order_VM(o)).ToList();
			bFilling = false;
			int index = select == null ? -1 : orders.FindIndex(o => o.ID == select.ID);
			if (index >= 0)
				orderVMBindingSource.Position = index;
			ShowOrder(orderVMBindingSource.Current is Order_VM vm ? vm.InternalOrder : null);
		}

		private void ShowOrder(IOrder order)
		{
			SelOrder = order;
			bNew = false;
			bool has = order != null;
			txtOrderNumber.StringValue = order?.OrderNumber ?? "";
			txtInstallationName.StringValue = order?.InstallationName ?? "";
			txtInstallationNumber.StringValue = order?.InstallationNumber ?? "";
			txtClient.StringValue = AddressText(order?.ClientAddress ?? 0, order?.ClientContactPerson ?? 0);
			txtInstallationAddress.StringValue = AddressText(order?.InstallationAddress ?? 0, 0);
			SetDate(dtpStart, order?.StartingDate);
			SetDate(dtpEnd, order?.EndDate);
			chkAsInvoice.Checked = order?.AsInvoice ?? false;
			chkAsOffer.Checked = order?.AsOffer ?? false;
			chkAsService.Checked = order?.AsService ?? false;
			txtDescription.StringValue = order?.Description ?? "";
			txtComments.StringValue = order?.Comments ?? "";
			grpOrder.Enabled = has;
			btnSave.Enabled = has;
			btnDelete.Enabled = has;
			btnNewInstallation.Enabled = has;
			btnOpenInstallation.Enabled = has && order.FebdokInstallation;
		}

		private string AddressText(int addressId, int contactPersonId)
		{
			IAddress address = addressId > 0 ? ureg.Addresses.FindById(addressId) : null;
			if (address == null)
				return "";
			IContactPerson person = contactPersonId > 0 ? ureg.ContactPersons.FindById(contactPersonId) : null;
			string text = address.Name + ", " + address.StreetAddress + ", " + address.ZipCode + " " + address.City;
			return person == null ? text : text + " (" + person.Name + ")";
		}

		private static void SetDate(DateTimePicker picker, DateTime? date)
		{
			picker.Checked = date.HasValue;
			if (date.HasValue)
				picker.Value = date.Value;
		}

		private void dataGridViewOrder_SelectionChanged(object sender, EventArgs e)
		{
			if (!bFilling && orderVMBindingSource.Current is Order_VM vm)
				ShowOrder(vm.InternalOrder);
		}

		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			FillList(SelOrder);
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			ShowOrder(new Order { OrderNumber = FebDokInstance.GetNewOrderId(), StartingDate = DateTime.Today });
			bNew = true;
			btnDelete.Enabled = false;
			btnNewInstallation.Enabled = false;
			txtInstallationName.Focus();
		}

		private void btnSelectClient_Click(object sender, EventArgs e)
		{
			FebAddressIntrf f = new FebAddressIntrf(false);
			if (f.SelectCompanyPersonAddress(false))
			{
				SelOrder.ClientAddress = f.SelectedAddressRecordId;
				SelOrder.ClientContactPerson = f.SelectedContactPersonRecordId;
				txtClient.StringValue = AddressText(SelOrder.ClientAddress, SelOrder.ClientContactPerson);
			}
		}

		private void btnSelectInstallationAddress_Click(object sender, EventArgs e)
		{
			FebAddressIntrf f = new FebAddressIntrf(false);
			if (f.SelectInstallationAddress())
			{
				SelOrder.InstallationAddress = f.SelectedAddressRecordId;
				txtInstallationAddress.StringValue = AddressText(SelOrder.InstallationAddress, 0);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (SelOrder == null)
				return;
			// The order number and the installation name are required (marked *).
			if (string.IsNullOrWhiteSpace(txtOrderNumber.StringValue) || string.IsNullOrWhiteSpace(txtInstallationName.StringValue))
			{
				FebMessageBox.ShowTxtId("txt_0x2a_Required_field", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				(string.IsNullOrWhiteSpace(txtOrderNumber.StringValue) ? txtOrderNumber : txtInstallationName).Focus();
				return;
			}
			SelOrder.OrderNumber = txtOrderNumber.StringValue.Trim();
			SelOrder.InstallationName = txtInstallationName.StringValue.Trim();
			SelOrder.InstallationNumber = txtInstallationNumber.StringValue;
			SelOrder.StartingDate = dtpStart.Checked ? dtpStart.Value.Date : (DateTime?)null;
			SelOrder.EndDate = dtpEnd.Checked ? dtpEnd.Value.Date : (DateTime?)null;
			SelOrder.AsInvoice = chkAsInvoice.Checked;
			SelOrder.AsOffer = chkAsOffer.Checked;
			SelOrder.AsService = chkAsService.Checked;
			SelOrder.Description = txtDescription.StringValue;
			SelOrder.Comments = txtComments.StringValue;
			if (bNew)
				SelOrder.ID = ureg.Orders.Insert(SelOrder, true);
			else
				ureg.Orders.Update(SelOrder, true);
			FillList(SelOrder);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (SelOrder == null || bNew)
				return;
			if (SelOrder.FebdokInstallation && !bFebAdminUsr)
				return;
			if (FebMessageBox.ShowTxtId("IDS_FEB_DELETE", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.OK)
				return;
			ureg.Orders.DeleteById(SelOrder.ID);
			FillList(null);
		}

		private void btnNewInstallation_Click(object sender, EventArgs e)
		{
			ReturnValue = TalmeRaClassReturn.NewInstallation;
			Close();
		}

		private void btnOpenInstallation_Click(object sender, EventArgs e)
		{
			IFebdokInstallation inst = ureg.FebdokInstallations.FindFirst(
				CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.OrderNumber, SelOrder.OrderNumber));
			if (inst == null)
				return;
			SelectedInstallationId = inst.ID;
			ReturnValue = TalmeRaClassReturn.OpenInstallation;
			Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			ReturnValue = TalmeRaClassReturn.Close;
			Close();
		}
	}
}
