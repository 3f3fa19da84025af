using System.ComponentModel;
using System.Windows.Forms;
using FebUtil.Entities;

namespace RalriRex
{
    /// <summary>
    /// The defaults an IFC import uses to pick protective devices from the register when the file
    /// does not name one: design basis, and per device kind the tripping class, manufacturer,
    /// breaker unit type, curve designation and whether to select from the register at all.
    /// The values are edited in a property grid.
    /// </summary>
    public class ProtectiveDeviceDefaultSelectFrm : Form
    {
        private PropertyGrid pgDefaults;
        private Button btnOk;

        [Category("Import")] public DesignBasisEnum DesignBasis { get; set; }

        [Category("Import")] public TrippingClassEnum TrippingClassMcb { get; set; } = TrippingClassEnum.MCB;
        [Category("Import")] public TrippingClassEnum TrippingClassFuse { get; set; } = TrippingClassEnum.HRC;
        [Category("Import")] public TrippingClassEnum TrippingClassMccb { get; set; } = TrippingClassEnum.ThermalMagneticStandard;

        [Category("Import")] public string ManufacturerMcb { get; set; }
        [Category("Import")] public string ManufacturerRcbo { get; set; }
        [Category("Import")] public string ManufacturerFuse { get; set; }
        [Category("Import")] public string ManufacturerMccb { get; set; }

        [Category("Import")] public string BreakerTypeMcb { get; set; }
        [Category("Import")] public string BreakerTypeRcbo { get; set; }
        [Category("Import")] public string BreakerTypeFuse { get; set; }
        [Category("Import")] public string BreakerTypeMccb { get; set; }

        [Category("Import")] public string CurveDesignationMcb { get; set; }
        [Category("Import")] public string CurveDesignationRcbo { get; set; }
        [Category("Import")] public string CurveDesignationFuse { get; set; }

        [Category("Import")] public string PerformanceClassMccb { get; set; }

        [Category("Import")] public bool SelectDevicesForMcb { get; set; } = true;
        [Category("Import")] public bool SelectDevicesForRcbo { get; set; } = true;
        [Category("Import")] public bool SelectDevicesForFuse { get; set; } = true;
        [Category("Import")] public bool SelectDevicesForMccb { get; set; } = true;

        public ProtectiveDeviceDefaultSelectFrm()
        {
            this.pgDefaults = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
            this.btnOk = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            this.Controls.Add(this.pgDefaults);
            this.Controls.Add(this.btnOk);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(400, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Default protective devices";
            // Only this form's own properties are shown, not those of Form.
            this.pgDefaults.BrowsableAttributes = new AttributeCollection(new CategoryAttribute("Import"));
            this.pgDefaults.SelectedObject = this;
        }
    }
}
