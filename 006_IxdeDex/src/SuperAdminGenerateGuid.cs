/*
 * Dialog whose button fills a read-only text box with a new value from FebGuid.CreateIfcGuid,
 * called with null.
 */
using FebGui.WinForms;
using FebUtil.Operations;
using System;
using System.Windows.Forms;

namespace IxdeDex
{

public partial class SuperAdminGenerateGuid: FebDokBaseForm
{
    public SuperAdminGenerateGuid()
    {
        InitializeComponent();
        this.Standard(this, components);
    }

    private void btnGenerateGuid_Click(object sender, EventArgs e)
    {
        txtGuid.Text = FebGuid.CreateIfcGuid(null);
    }
}
}
