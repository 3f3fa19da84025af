/*
 * A dialog that shows a value lying outside a minimum/maximum range and asks for a replacement.
 * The caller sets the write-only properties before showing the form. The Load handler copies them
 * into the edit boxes, hides the min or max row when that bound is not set, and proposes a new
 * value clamped into the range. OK checks the entered value against the same bounds and stores it
 * in NewValue, which the caller reads after an OK result.
 */
using System;
using System.Windows.Forms;

namespace FebGui.WinForms {
  public partial class FebMinMax : FebDokBaseForm {
    private FebEditValueType _ValueType = FebEditValueType.DoubleValue;
    private bool  _MinValueSet = false;
    private bool  _MaxValueSet = false;
    private double  _MaxValue = 0;
    private double  _MinValue = 0;
    private int   _MaxDesimals = 0;
    private double  _GivenValue = 0;
    private double  _NewValue = 0;

    public FebMinMax() {
      InitializeComponent();

      FebText.TranslateControls(this, components);

      if (!Application.RenderWithVisualStyles)
        Application.EnableVisualStyles();

      this.BackColor = FebColors.DlgWindowBackgroundColour;
    }

    /// <summary>
    /// Overrides the base form's help handler, and setting Handled keeps the help request from
    /// being passed on to parent controls.
    /// </summary>
    protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent) {
      hlpevent.Handled = true;
    }

    /// <summary>
    /// A rejected entry only refocuses the box; DialogResult stays unset, so the dialog stays open.
    /// In integer mode the bounds are truncated by the int cast, so a minimum of 2.7 becomes 2 and
    /// an entry of 2 passes.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e) {
      if (_ValueType == FebEditValueType.IntegerValue) {
        if (_MinValueSet && txtNewValue.IntegerValue < (int)_MinValue) {
          txtNewValue.Focus();
          return;
        }

        if (_MaxValueSet && txtNewValue.IntegerValue > (int)_MaxValue) {
          txtNewValue.Focus();
          return;
        }

        _NewValue = txtNewValue.IntegerValue;
      }
      else {
        if (_MinValueSet && txtNewValue.DoubleValue < _MinValue) {
          txtNewValue.Focus();
          return;
        }

        if (_MaxValueSet && txtNewValue.DoubleValue > _MaxValue) {
          txtNewValue.Focus();
          return;
        }

        _NewValue = txtNewValue.DoubleValue;
      }

      // Setting DialogResult closes the modal dialog with an OK result.
      DialogResult = DialogResult.OK;
    }

    public FebEditValueType ValueType {
      set { _ValueType = value; }
    }

    public bool MinValueSet {
      set { _MinValueSet = value; }
    }

    public bool MaxValueSet {
      set { _MaxValueSet = value; }
    }

    /// <summary>
    /// Assigning a bound also marks it as set, so MaxValueSet = false must come after MaxValue to
    /// turn the check off.
    /// </summary>
    public double MaxValue {
      set { _MaxValue = value; _MaxValueSet = true; }
    }

    public double MinValue {
      set { _MinValue = value; _MinValueSet = true; }
    }

    public int MaxNumberOfDesimals {
      set { _MaxDesimals = value; }
    }

    public double GivenValue {
      set { _GivenValue = value; }
    }

    public double NewValue {
      get { return _NewValue; }
      set { _NewValue = value; }
    }

    /// <summary>
    /// Reads only the fields set through the properties, so they must be assigned before the form
    /// is shown.
    /// </summary>
    private void PriletixMinMax_Load(object sender, EventArgs e) {
      txtMinValue.MaxNumberOfDesimals = _MaxDesimals;
      txtMaxValue.MaxNumberOfDesimals = _MaxDesimals;
      txtGivenValue.MaxNumberOfDesimals = _MaxDesimals;
      txtNewValue.MaxNumberOfDesimals = _MaxDesimals;

      txtMinValue.DoubleValue = _MinValue;
      txtMaxValue.DoubleValue = _MaxValue;
      txtGivenValue.DoubleValue = _GivenValue;

      txtMinValue.Visible = _MinValueSet;
      lblMinValue.Visible = _MinValueSet;

      txtMaxValue.Visible = _MaxValueSet;
      lblMaxValue.Visible = _MaxValueSet;

      // Example: min 0, max 10, given 15 gives Max(0,15)=15 and then Min(10,15)=10. With neither
      // bound set, the caller's NewValue is kept (0 by default).
      if (_MinValueSet) {
        _NewValue = Math.Max(_MinValue, _GivenValue);

        if (_MaxValueSet) {
          _NewValue = Math.Min(_MaxValue, _NewValue);
        }
      }
      else if (_MaxValueSet) {
        _NewValue = Math.Min(_MaxValue, _GivenValue);
      }

      if (_ValueType == FebEditValueType.IntegerValue) {
        txtNewValue.ValueType = FebEditValueType.IntegerValue;
        // The cast truncates toward zero, so 3.9 shows as 3.
        txtNewValue.IntegerValue = (int)_NewValue;
      }
      else {
        txtNewValue.ValueType = FebEditValueType.DoubleValue;
        txtNewValue.MaxNumberOfDesimals = _MaxDesimals;
        txtNewValue.DoubleValue = _NewValue;
      }

      // When max is below min, no entry can pass both checks in btnOK_Click, so only Cancel is
      // offered.
      if (_MaxValueSet && _MinValueSet && _MaxValue < _MinValue) {
        btnCancel.Visible = true;
        btnOK.Visible = false;
      }
    }

  }
}
