/*
 * Offers three image buttons for choosing a kind of power supply and reports the choice through
 * SelectPowerSupplyEvent. Each click handler passes its own SelectPowerSupplyEnum value to
 * SendSelectedPowerSupply, which wraps it in event arguments for subscribers. Once a caller
 * assigns PlantView, each visible paint stretches the control over that view's client area and
 * shifts the label and buttons so they stay centred.
 */
using System;
using System.Drawing;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex
{
public partial class SelectPowerSupplyFrm
{
    #region "Constructor and destructor"
    public SelectPowerSupplyFrm()
    {
        InitializeComponent();
        // Translate labels and headers
        this.lblPowerSupply.Text = FebText.TranslateText(this.lblPowerSupply.Text);

        // Enable 3d design in buttons
        if (!System.Windows.Forms.Application.RenderWithVisualStyles)
            System.Windows.Forms.Application.EnableVisualStyles();

        // Tips on button
        this.tipSelectPowerSupply.SetToolTip(this.btnLowVoltageSupply, NetworkDefinitionEnumText.ToText(NetworkDefinitionEnum.LVnetwork));
        this.tipSelectPowerSupply.SetToolTip(this.btnHighVoltageSupply, NetworkDefinitionEnumText.ToText(NetworkDefinitionEnum.HVnetwork));
        this.tipSelectPowerSupply.SetToolTip(this.btnGeneratorSupply, NetworkDefinitionEnumText.ToText(NetworkDefinitionEnum.GeneratorSupply));
    }
    #endregion

    #region "Event methods"
    private void btnLowVoltageNetwork_Click(object sender, EventArgs e)
    {
        SendSelectedPowerSupply(SelectPowerSupplyEnum.LowVoltageSupply);
    }

    private void btnHighVoltageNetwork_Click(object sender, EventArgs e)
    {
        SendSelectedPowerSupply(SelectPowerSupplyEnum.HighVoltageSupply);
    }

    private void btnGeneratorSupply_Click(object sender, EventArgs e)
    {
        SendSelectedPowerSupply(SelectPowerSupplyEnum.GeneratorSupply);
    }
    #endregion

    #region "Event handlers"
    /// <summary>
    /// Raised once per button click. With no subscribers, a click has no effect.
    /// </summary>
    public event EventHandler<SelectPowerSupplyEventArgs> SelectPowerSupplyEvent;
    #endregion

    #region "Public properties"
    /// <summary>
    /// This stays null until a caller assigns PlantView. While it is null, the paint handler skips
    /// all resizing and repositioning.
    /// </summary>
    private FebPlantView _PlantView;
    public FebPlantView PlantView
    {
        get { return _PlantView; }
        set { _PlantView = value; }
    }
    #endregion

    #region "Fire events"
    private void SelectPowerSupplyFrm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        // Nothing is moved or shown while the control is hidden. On each visible paint, the
        // generator button's visibility is read again from the license option.
        if (this.Visible)
        {
            // Set location and size to PlantView
            if ((_PlantView != null))
            {
                System.Drawing.Point pw_location = new System.Drawing.Point();
                // Each offset is half the gap between the view's client size and this control's
                // current size. Example: a control 849 wide in a view 1049 wide gives (1049 - 849)
                // / 2 = 100, which moves the high-voltage button from X 606 to 706. The offsets
                // must be taken before the resize below, because after it the gap is zero.
                pw_location.X = lblPowerSupply.Location.X + (PlantView.ClientSize.Width - this.Size.Width) / 2;
                pw_location.Y = lblPowerSupply.Location.Y + (PlantView.ClientSize.Height - this.Size.Height) / 2;

                System.Drawing.Point hv_location = new System.Drawing.Point();
                hv_location.X = btnHighVoltageSupply.Location.X + (PlantView.ClientSize.Width - this.Size.Width) / 2;
                hv_location.Y = btnHighVoltageSupply.Location.Y + (PlantView.ClientSize.Height - this.Size.Height) / 2;

                System.Drawing.Point lv_location = new System.Drawing.Point();
                lv_location.X = btnLowVoltageSupply.Location.X + (PlantView.ClientSize.Width - this.Size.Width) / 2;
                lv_location.Y = btnLowVoltageSupply.Location.Y + (PlantView.ClientSize.Height - this.Size.Height) / 2;

                System.Drawing.Point g_location = new System.Drawing.Point();
                g_location.X = btnGeneratorSupply.Location.X + (PlantView.ClientSize.Width - this.Size.Width) / 2;
                g_location.Y = btnGeneratorSupply.Location.Y + (PlantView.ClientSize.Height - this.Size.Height) / 2;

                this.Location = new Point(0, PlantView.ClientRectangle.Bottom - PlantView.ClientSize.Height);
                // After this, later paints compute a zero offset, so the controls move again only
                // when the view's client size changes.
                this.Size = PlantView.ClientRectangle.Size;

                lblPowerSupply.Location = pw_location;
                btnHighVoltageSupply.Location = hv_location;
                btnLowVoltageSupply.Location = lv_location;
                btnGeneratorSupply.Location = g_location;
            }
            // Enable / Disable generator
            btnGeneratorSupply.Visible = FebLicenseInfo.OptionGenerator;
        }
    }

    private void SendSelectedPowerSupply(SelectPowerSupplyEnum buttonSelected)
    {
        SelectPowerSupplyEventArgs e = new SelectPowerSupplyEventArgs();
        e.SelectedPowerSupply = buttonSelected;

        // Copying the delegate to a local before the null check keeps an unsubscribe that happens
        // between the check and the call from invoking null.
        EventHandler<SelectPowerSupplyEventArgs> handler = this.SelectPowerSupplyEvent;
        if (handler != null)
        {
            handler(this, e);
        }
    }
    #endregion
}
}
