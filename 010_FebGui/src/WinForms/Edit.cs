/*
 * A TextBox that holds either free text or an integer, float or double. FebEdit_TextChanged parses
 * each keystroke, keeps the last accepted text in _OldText, and reverts to it or shows a tooltip
 * when input is rejected. The value properties write text with the TextChanged handler detached,
 * so only user edits are parsed and raise FebTextChanged. Bounds are kept per type, and also
 * scaled by Multiplier in _MinValue and _MaxValue for comparison with the displayed number. On
 * Validating, an out-of-range value locks the field red and opens a FebMinMax dialog to pick a
 * replacement, while ReadOnly and ReadOnlyColour together decide the colours.
 */
using System.Windows.Forms;
using FebUtil;
using FebUtil.Operations;
using System;
using System.ComponentModel;

namespace FebGui.WinForms
{
    /// <summary>
    /// Called when the value of the ColoringFlag property of a 
    /// FebEdit-control has been changed.
    /// </summary>
    /// <param name="sender">The object that generated this event</param>
    /// <param name="e">Not used</param>
    public delegate void ColoringFlagChangedEventHandler(object sender, EventArgs e);
    /// <summary>
    /// Defines a text-edit field which is able to 
    /// contain strings and numbers.
    /// </summary>
    public class FebEdit : TextBox
    {
        #region Class Variables

        private double _MinValue  = 0.0;
        private double _MaxValue  = 0.0;
        /// <summary>
        /// The last value written through IntegerValue, FloatValue or DoubleValue, in unscaled
        /// units; the range dialog in FebEdit_Validating proposes it again as the new value.
        /// </summary>
        private double _OriginalValue = 0.0;
        double _Multiplier = 1.0;
        /// <summary>
        /// Allowed digits after the separator; parsing rejects more, and text built by the value
        /// setters is formatted with it. Integer bounds force it to 0.
        /// </summary>
        private int _MaxDesimals  = 0;
        /// <summary>
        /// Set once FebEdit_Validating has run the range check, and cleared by every text change or
        /// value assignment, so a second Validating without edits only raises FebEditValidating.
        /// </summary>
        private bool _HandledMinMax = false;

        private FebEditValueType _ValueType;
        private FebEditColourType _ReadOnlyColour;

        /// <summary>
        /// Current value per type. FebEdit_TextChanged writes all three from one parse, while each
        /// setter writes only its own, and each getter returns 0 unless ValueType matches.
        /// </summary>
        private int _IntegerValue;
        private float _FloatValue;
        private double _DoubleValue;

        /// <summary>
        /// Bounds in the value's own units for each type. They are kept even while ValueType is
        /// different, so switching type can apply them again.
        /// </summary>
        private int _MinIntValue;
        private int _MaxIntValue;
        private float _MinFloatValue;
        private float _MaxFloatValue;
        private double _MinDoubleValue;
        private double _MaxDoubleValue;
        /// <summary>
        /// The last text accepted by parsing or written by a setter; rejected edits are restored
        /// from it, and it stays unchanged while an edit is rejected.
        /// </summary>
        private string _OldText = "";

        private IContainer components = null;

        /// <summary>
        /// Static, so one tooltip is shared by all FebEdit instances; each text change in any of
        /// them disposes the one shown before.
        /// </summary>
        private static ToolTip _MessageTip = null;

        /// <summary>
        /// Static and shared by all instances: set on every key previewed in any FebEdit, true only
        /// when that key was Tab, and left as it is by mouse clicks until the next key.
        /// </summary>
        public static bool TabPressed { get; private set; } = false;

        #endregion Class Variables

        #region Constructors

        /// <summary>
        /// Constructs a new FebEdit
        /// </summary>
        public FebEdit() : base()
        {
            // Hooks PreviewKeyDown so TabPressed is current before Validating reads it.
            InitializeComponent();

            // Read-only changes and ColoringFlag both lead to the same colour handler, so colours
            // follow either ReadOnly or ReadOnlyColour.
            ReadOnlyChanged += new System.EventHandler(this.FebEdit_ColoringFlagChanged);
            TextChanged     += new System.EventHandler(this.FebEdit_TextChanged);
            Validating      += new System.ComponentModel.CancelEventHandler(this.FebEdit_Validating);

            ColoringFlag    += new ColoringFlagChangedEventHandler(FebEdit_ColoringFlagChanged);

            ResumeLayout(false);
            // Applies the colours for the starting state, since no event has fired yet.
            FebEdit_ColoringFlagChanged(this, null);
        }
        #endregion Constructors

        #region Events
        /// <summary>
        /// Event which is raised when the value of the ColoringFlag property 
        /// has been changed.
        /// </summary>
        public event ColoringFlagChangedEventHandler  ColoringFlag;

        /// <summary>
        /// Event which is raised when the value of the StringValue property 
        /// has been changed while the users edits.
        /// </summary>
        [Category("Internal")]
        public event FebTextChangedEventHandler       FebTextChanged;

        /// <summary>
        /// Event which is raised when the value of the StringValue
        /// property is about to change in some other way than by the user.
        /// </summary>
        public event FebValidatingEventHandler        FebEditValidating;

        #endregion Events


        #region Class Properties

        /// <summary>
        /// Get/Set the type of value that the FebEdit contains. 
        /// The value is set as FebEditValueType enumerations.
        /// </summary>
        public FebEditValueType ValueType
        {
            get
            {
                return _ValueType;
            }
            set
            {
                _ValueType = value;
                if (!this.DesignMode)
                {
                    switch (ValueType)
                    {
                        case FebEditValueType.StringValue:
                            break;

                        case FebEditValueType.IntegerValue:
                            // Assigning the stored bound to its own property recomputes the scaled
                            // bound for the new type and, for integers, sets decimals to 0. A
                            // bound only counts here if its MinValueSet or MaxValueSet flag is
                            // already true; otherwise it has to be assigned again after the type.
                            if (MinValueSet) MinIntValue = _MinIntValue;
                            if (MaxValueSet) MaxIntValue = _MaxIntValue;
                            break;

                        case FebEditValueType.DoubleValue:
                            if (MinValueSet) MinDoubleValue = _MinDoubleValue;
                            if (MaxValueSet) MaxDoubleValue = _MaxDoubleValue;
                            break;

                        case FebEditValueType.FloatValue:
                            if (MinValueSet) MinFloatValue = _MinFloatValue;
                            if (MaxValueSet) MaxFloatValue = _MaxFloatValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the value of the colour of the contained
        /// text when it is in ReadOnly mode. 
        /// The value is set as FebEditColourType enumerations.
        /// </summary>
        public FebEditColourType ReadOnlyColour
        {
            get
            {
                return _ReadOnlyColour;
            }
            set 
            {
                _ReadOnlyColour = value;
                // Raises ColoringFlag with null arguments, which the constructor routed to the
                // colour handler.
                if (ColoringFlag != null) ColoringFlag(this, null);
            }
        }


        /// <summary>
        /// Get/Set the string-value when the current value-type is set to StringValue
        /// or an empty string if not.
        /// </summary>
        public string StringValue
        {
            get
            {
                // Non-string types give an empty string, not the number shown.
                return (ValueType == FebEditValueType.StringValue) ? this.Text:"";
            }
            set
            {
                if (ValueType == FebEditValueType.StringValue)
                {
                    // Clearing the flag makes the next Validating run its checks again. The
                    // handler is detached while Text is set, so the new text is neither parsed nor
                    // reported through FebTextChanged.
                    _HandledMinMax = false;
                    this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                    this.Text = value;
                    _OldText = this.Text;
                    this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Get/Set the value when the current value ValueType
        /// is set to IntegerValue or 0 if not.
        /// </summary>
        public int IntegerValue
        {
            get
            {
                return (_ValueType == FebEditValueType.IntegerValue) ? _IntegerValue:0;
            }
            set
            {
                if (_ValueType == FebEditValueType.IntegerValue)
                {
                    _HandledMinMax = false;
                    this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                    // Read-only fields take the value unclamped; editable ones are clamped to a
                    // bound only when its flag and the static CheckMaxMin switch are both on.
                    if (this.ReadOnly)
                    {
                        _IntegerValue = value;
                    }
                    else
                    {
                        // Example: with MinIntValue 5 and MinValueSet true, assigning 2 stores 5,
                        // and the text becomes "5" at Multiplier 1.
                        if (MinValueSet && value < _MinIntValue && _CheckMaxMin)
                            _IntegerValue = _MinIntValue;
                        else if (MaxValueSet && value > _MaxIntValue && _CheckMaxMin)
                            _IntegerValue = _MaxIntValue;
                        else
                            _IntegerValue = value;
                    }

                    // The multiplier is truncated to int before multiplying: at Multiplier 2.5 a
                    // value of 3 is shown as "6".
                    this.Text = (_IntegerValue * (int)_Multiplier).ToString();

                    _OldText = this.Text;
                    // Recorded after clamping, so the range dialog proposes the value actually
                    // stored.
                    _OriginalValue = _IntegerValue;
                    this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Get/Set the value when the current value ValueType
        /// is set to FloatValue or 0 if not.
        /// </summary>
        public float FloatValue
        {
            get
            {
                return (_ValueType == FebEditValueType.FloatValue) ? _FloatValue:0.0f;
            }
            set
            {
                if (_ValueType == FebEditValueType.FloatValue)
                {
                    _HandledMinMax = false;
                    this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                    if (this.ReadOnly)
                    {
                        _FloatValue = value;
                    }
                    else
                    {
                        if (MinValueSet && value < _MinFloatValue && _CheckMaxMin)
                            _FloatValue = _MinFloatValue;
                        else if (MaxValueSet && value > _MaxFloatValue && _CheckMaxMin)
                            _FloatValue = _MaxFloatValue;
                        else
                            _FloatValue = value;
                    }

                    // With no decimals allowed, the scaled value is rounded down by Math.Floor, so
                    // 2.7 shows as "2" and -2.3 as "-3", while _FloatValue keeps the unrounded
                    // number.
                    if (_MaxDesimals == 0)
                        this.Text = Math.Floor((double)(_FloatValue * (float)_Multiplier)).ToString(_MaxDesimals);
                    else
                        this.Text = ((float)(_FloatValue* (float)_Multiplier)).ToString(_MaxDesimals);

                    _OldText = this.Text;
                    _OriginalValue = (double)_FloatValue;
                    this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Get/Set the value when the current value ValueType
        /// is set to DoubleValue or 0 if not.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                return (_ValueType == FebEditValueType.DoubleValue) ? _DoubleValue:0.0;
            }
            set
            {
                if (_ValueType == FebEditValueType.DoubleValue)
                {
                    _HandledMinMax = false;
                    this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                    if (this.ReadOnly)
                    {
                        _DoubleValue = value;
                    }
                    else
                    {
                        if (MinValueSet && value < _MinDoubleValue && _CheckMaxMin)
                            _DoubleValue = _MinDoubleValue;
                        else if (MaxValueSet && value > _MaxDoubleValue && _CheckMaxMin)
                            _DoubleValue = _MaxDoubleValue;
                        else
                            _DoubleValue = value;
                    }

                    // Same rounding as FloatValue: Math.Floor when no decimals are allowed,
                    // otherwise formatting with _MaxDesimals.
                    if (_MaxDesimals == 0)
                        this.Text = Math.Floor(_DoubleValue * _Multiplier).ToString(_MaxDesimals);
                    else
                        this.Text = ((_DoubleValue*_Multiplier)).ToString(_MaxDesimals);
                    _OldText = this.Text;
                    _OriginalValue = _DoubleValue;
                    this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Get/Set the multiplier, a multiplier of 10 will result in values being 
        /// multiplied by 10 befor displaying the value and being divided by 10 before 
        /// taking the value from the edit field.
        /// </summary>
        public double Multiplier
        {
            get
            {
                return _Multiplier;
            }
            set
            {
                // Rescales the displayed bounds from the old multiplier to the new one: a bound of
                // 50 at Multiplier 10 becomes 50 * 2 / 10 = 10 when Multiplier is set to 2. A
                // multiplier of 0 cannot be used, since this line and the parse in
                // FebEdit_TextChanged divide by it.
                _MinValue = _MinValue * value / _Multiplier;
                _MaxValue = _MaxValue * value / _Multiplier;
                
                _Multiplier = value;

                this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);

                // Redisplays the stored value under the new multiplier without Math.Floor, unlike
                // the value setters; the stored values and _OriginalValue stay unscaled.
                if (ValueType == FebEditValueType.IntegerValue)
                    this.Text = (_IntegerValue * (int)_Multiplier).ToString();
                else if (ValueType == FebEditValueType.FloatValue)
                    this.Text = ((float)(_FloatValue * (float)_Multiplier)).ToString(_MaxDesimals);
                else if (ValueType == FebEditValueType.DoubleValue)
                    this.Text = ((_DoubleValue * _Multiplier)).ToString(_MaxDesimals);
                _OldText = this.Text;
                this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged); 
            }
        }

        /// <summary>
        /// Get/Set maximum number of desimals allowed when the current ValueType
        /// is set to FloatValue or DoubleValue.
        /// </summary>
        public int MaxNumberOfDesimals
        {
            get
            {
                return _MaxDesimals;
            }
            set
            {
                _MaxDesimals = value;
                // Rebuilds float and double text with the new decimal count; integer and string
                // text is only copied to _OldText.
                this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);

                if (ValueType == FebEditValueType.FloatValue)
                    this.Text = ((float)(_FloatValue * (float)_Multiplier)).ToString(_MaxDesimals);
                else if (ValueType == FebEditValueType.DoubleValue)
                    this.Text = ((_DoubleValue * _Multiplier)).ToString(_MaxDesimals);

                _OldText = this.Text;
                this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
            }
        }

        /// <summary>
        /// Get/Set if a minimum-value is set for this FebEdit.
        /// </summary>
        public bool MinValueSet
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set if a maximum-value is set for this FebEdit.
        /// </summary>
        public bool MaxValueSet
        {
            get;
            set;
        }

        private static bool _CheckMaxMin = true;
        /// <summary>
        /// If this is set to false, there will be no checking against min- and max-values in the edits.
        /// </summary>
        public static bool CheckMaxMin
        {
            // Static and write-only: one switch for every FebEdit that turns off clamping in the
            // setters, the min/max messages while typing and the range dialog on Validating.
            set
            {
                _CheckMaxMin = value;
            }
        }


        /// <summary>
        /// Get/Set if the edit's text should be marked (*** at the end).
        /// </summary>
        public bool MarkField
        {
            set
            {
                if (value)
                {
                    this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                    this.Text = this.Text + " ***";
                    // Marking twice adds " ***" twice.
                    this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                }
                else
                {
                    // Setting the property with its own value rebuilds the text, which drops the "
                    // ***" marker for float and double fields; integer and string fields cut it off.
                    MaxNumberOfDesimals = _MaxDesimals;
                    if (this.Text.EndsWith(" ***"))
                    {
                        this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                        this.Text = _OldText = this.Text.Substring(0, this.Text.Length - 4);
                        this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the minimum integer-value
        /// </summary>
        public int MinIntValue
        {
            get
            {
                return (_ValueType == FebEditValueType.IntegerValue && MinValueSet) ? _MinIntValue:0;
            }
            set
            {
                _MinIntValue = value;
                // Keeps max at least min: with a max of 10, setting min 15 also raises the max to
                // 15.
                if (MaxValueSet)
                    _MaxIntValue = Math.Max(_MaxIntValue, _MinIntValue);
                if (_ValueType == FebEditValueType.IntegerValue)
                {
                    // Scaled bound for comparison with the displayed text, e.g. 5 at Multiplier 10
                    // gives 50; integer bounds also force zero decimals.
                    _MinValue = value*_Multiplier;
                    _MaxDesimals = 0;
                }
            }
        }

        /// <summary>
        /// Get/Set the maximum integer-value
        /// </summary>
        public int MaxIntValue
        {
            get
            {
                return (_ValueType == FebEditValueType.IntegerValue && MaxValueSet) ? _MaxIntValue:0;
            }
            set
            {
                _MaxIntValue = value;
                // Keeps min at most max: setting max 3 while min is 5 lowers min to 3.
                if (MinValueSet)
                    _MinIntValue = Math.Min(_MinIntValue, _MaxIntValue);
                if (_ValueType == FebEditValueType.IntegerValue)
                {
                    _MaxValue = value*_Multiplier;
                    _MaxDesimals = 0;
                }
            }
        }

        /// <summary>
        /// Get/Set the minimum float-value
        /// </summary>
        public float MinFloatValue
        {
            get
            {
                return (_ValueType == FebEditValueType.FloatValue && MinValueSet) ? _MinFloatValue:0.0f;
            }
            set
            {
                _MinFloatValue = value;
                if (MaxValueSet)
                    _MaxFloatValue = Math.Max(_MaxFloatValue, _MinFloatValue);
                // The displayed bound is updated only when the type matches; otherwise the
                // ValueType setter applies it later.
                if (_ValueType == FebEditValueType.FloatValue)
                    _MinValue = value*_Multiplier;
            }
        }

        /// <summary>
        /// Get/Set the maximum float-value
        /// </summary>
        public float MaxFloatValue
        {
            get
            {
                return (_ValueType == FebEditValueType.FloatValue && MaxValueSet) ? _MaxFloatValue:0.0f;
            }
            set
            {
                _MaxFloatValue = value;
                if (MinValueSet)
                    _MinFloatValue = Math.Min(_MinFloatValue, _MaxFloatValue);
                if (_ValueType == FebEditValueType.FloatValue)
                    _MaxValue = value*_Multiplier;
            }
        }

        /// <summary>
        /// Get/Set the minimum double-value
        /// </summary>
        public double MinDoubleValue
        {
            get
            {
                return (_ValueType == FebEditValueType.DoubleValue && MinValueSet) ? _MinDoubleValue:0.0;
            }
            set
            {
                _MinDoubleValue = value;
                if (MaxValueSet)
                    _MaxDoubleValue = Math.Max(_MaxDoubleValue, _MinDoubleValue);
                if (_ValueType == FebEditValueType.DoubleValue)
                    _MinValue = value*_Multiplier;
            }
        }

        /// <summary>
        /// Get/Set the maximum double-value
        /// </summary>
        public double MaxDoubleValue
        {
            get
            {
                return (_ValueType == FebEditValueType.DoubleValue && MaxValueSet) ? _MaxDoubleValue:0.0;
            }
            set
            {
                _MaxDoubleValue = value;
                if (MinValueSet)
                    _MinDoubleValue = Math.Min(_MinDoubleValue, _MaxDoubleValue);
                if (_ValueType == FebEditValueType.DoubleValue)
                    _MaxValue = value*_Multiplier;
            }
        }

        #endregion Class Properties


        #region WinForms

        /// <summary>
        /// Show Edit control (same as calling .Show()).
        /// </summary>
        /// <param name="bShow">true = show, false = hide</param>
        public void ShowWindow(bool bShow)
        {
            if (bShow)
                Show();
            else
                Hide();
        }


        #endregion WinForms

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods
        /// <summary>
        /// Sets colours from ReadOnly and ReadOnlyColour; editable fields are always black on white
        /// whatever ReadOnlyColour holds. The arguments are ignored, so it is called with null.
        /// </summary>
        private void FebEdit_ColoringFlagChanged(object sender, EventArgs e)
        {
            if (this.ReadOnly)
            {
                switch (_ReadOnlyColour)
                {
                    case FebEditColourType.Dimmed:
                        // Dimmed uses the same system colour for background and text, so the text
                        // cannot be read against its background.
                        this.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                        this.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                        break;

                    case FebEditColourType.Red:
                        this.BackColor = System.Drawing.Color.Red;
                        this.ForeColor = System.Drawing.Color.White;
                        break;

                    case FebEditColourType.Yellow:
                        this.BackColor = System.Drawing.Color.Yellow;
                        this.ForeColor = System.Drawing.Color.Red;
                        break;

                    case FebEditColourType.Blue:
                        this.BackColor = System.Drawing.Color.Blue;
                        this.ForeColor = System.Drawing.Color.White;
                        break; 

                    case FebEditColourType.Violet:
                        this.BackColor = System.Drawing.Color.Violet;
                        this.ForeColor = System.Drawing.Color.White;
                        break; 

                    case FebEditColourType.Normal:
                        this.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
                        this.ForeColor = System.Drawing.Color.Black;
                        break;
                }
            }
            else
            {
                this.BackColor = System.Drawing.Color.White;
                this.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Runs after every user edit. It parses numeric text into all three value fields, or
        /// checks string length and control characters, then either reverts to _OldText with a
        /// tooltip or accepts the text. FebTextChanged is raised for numeric edits only when the
        /// value changed, and for string edits unless a control character was removed.
        /// </summary>
        private void FebEdit_TextChanged(object sender, System.EventArgs e)
        {
            string         sTemp  = "";
            bool           bDesimals = false, bValidate = true;
            int            iDesimals = 0, iOldIntegerValue = _IntegerValue; 
            float          fOldFloatValue = _FloatValue;
            double         dTemp = 0.0, dOldDoubleValue1 = _DoubleValue;
            double         dExtend = 1.0;
            char           cOldChar;

            bool           bShowMessage = true;

            // Any tooltip from a previous edit, in this or another FebEdit, is closed first.
            if (_MessageTip != null)
            {
                _MessageTip.Dispose();
                _MessageTip = null;
            }

            // Any edit makes the next Validating run its range check again.
            _HandledMinMax = false;

            if (ValueType != FebEditValueType.StringValue)
            {
                // Builds dTemp digit by digit in displayed units, with either '.' or ',' as
                // separator. Tracing "-12.5" with one decimal allowed: '-' sets the sign to -1,
                // '1' gives -1, '2' gives -(10*1+2) = -12, '.' starts the decimals, and '5' adds
                // -5/10 to give -12.5. Empty text and a lone '-' both give 0.
                for (int i=0;i<this.TextLength;i++)
                {
                    cOldChar = this.Text[i];

                    // A minus sign is allowed only as the first character.
                    if (cOldChar == '-')
                    {
                        if (i > 0)
                        {
                            sTemp  = FebText.GetRCString("IDS_FEBEDIT_ILLEGAL_CHARACTER");
                            bValidate = false;
                            break;
                        }
                        else
                        {
                            dExtend = -1.0;
                        }
                    }
                    else if (!Char.IsDigit(cOldChar) && ((cOldChar != '.' && cOldChar != ',') || 
                        (ValueType == FebEditValueType.IntegerValue || bDesimals)))
                    {
                        // Reached for any character other than a digit or separator, and for a
                        // separator in an integer field or after one was already seen.
                        sTemp  = FebText.GetRCString("IDS_FEBEDIT_ILLEGAL_CHARACTER");
                        bValidate = false;
                        break;
                    }
                    else
                    {
                        if ((cOldChar != '.' && cOldChar != ','))
                        {
                            if (bDesimals)
                                iDesimals++;

                            // iDesimals counts digits after the separator, so with
                            // MaxNumberOfDesimals 1 the text "1.25" is rejected at the '5'.
                            if (iDesimals > _MaxDesimals)
                            {
                                sTemp   = FebText.GetRCString("IDS_FEBEDIT_TOO_MANY_DESIMALS");
                                bValidate = false;
                                break;
                            }
                            else if (bDesimals)
                                dTemp += (dExtend*(cOldChar - '0') )/Math.Pow(10.0, iDesimals);
                            else
                                dTemp =  dExtend*Math.Round( 10.0* Math.Abs(dTemp) + (cOldChar - '0'));
                        }
                        else
                            bDesimals = true;
                    }
                }

                if (bValidate)
                {
                    // Compared, after rounding to the allowed decimals, against the scaled bounds.
                    // Unlike other errors, a bound violation keeps the typed text (bShowMessage
                    // false) and still stores the value below, so FebEdit_Validating can offer the
                    // range dialog. Example: Multiplier 10, MinIntValue 5, typing "40" gives 40 <
                    // 50, a message with 50, and _IntegerValue 4.
                    if (MinValueSet && Math.Round(dTemp,_MaxDesimals) < _MinValue && _CheckMaxMin)
                    {
                        sTemp   = FebText.GetRCString("IDS_FEBEDIT_MIN") + ": " + _MinValue.ToString(_MaxDesimals);
                        bValidate = false;
                        bShowMessage = false;
                    }
                    if (MaxValueSet && Math.Round(dTemp,_MaxDesimals) > _MaxValue && _CheckMaxMin)
                    {
                        sTemp   = FebText.GetRCString("IDS_FEBEDIT_MAX") + ": " + _MaxValue.ToString(_MaxDesimals);
                        bValidate = false;
                        bShowMessage = false;
                    }

                    // Divides out the multiplier and stores the same number three ways; the int
                    // cast drops the fraction toward zero, so -4.7 becomes -4.
                    _DoubleValue = dTemp / _Multiplier;
                    _FloatValue  = (float)_DoubleValue;
                    _IntegerValue = (int)_DoubleValue;
                }
            }
            else
            {
                // Only a MaxLength between 1 and 32766 is checked; the edit is reverted below with
                // a message.
                if (MaxLength > 0 && MaxLength < 32767 && Text.Length > MaxLength)
                    sTemp = FebText.GetRCString("IDS_FEBEDIT_MAX_LENGTH") + ": " + MaxLength.ToString();

                if (SelectionStart > 0)
                {
                    // Looks at the character just before the caret, taken as the one typed.
                    // Control codes below 32 other than 9 to 13 and 27 are removed and reported.
                    int icOldChar = this.Text[SelectionStart-1];
                    if (icOldChar < 9 || (icOldChar > 13 && icOldChar < 27) || (icOldChar > 27 && icOldChar < 32))
                    {
                        this.Text = this.Text.Remove(SelectionStart-1,1);
                        sTemp  = FebText.GetRCString("IDS_FEBEDIT_ILLEGAL_CHARACTER");
                        bValidate = false;
                    }
                }
            }


            // For numeric types the earlier result is replaced, so FebTextChanged is raised only
            // when the parsed value differs from the one before this edit. Rejected characters
            // leave the values untouched, so they raise nothing.
            switch (ValueType)
            {
                case FebEditValueType.IntegerValue:     
                    bValidate = (_IntegerValue != iOldIntegerValue);
                    break;

                case FebEditValueType.DoubleValue:      
                    bValidate = (_DoubleValue != dOldDoubleValue1);
                    break;

                case FebEditValueType.FloatValue:       
                    bValidate = (_FloatValue != fOldFloatValue);
                    break;
            }

            if (!String.IsNullOrEmpty(sTemp))
            {
                // Other errors put back _OldText with the caret at its end, with the handler
                // detached so the restore is not parsed again. Bound violations skip this and keep
                // the typed text.
                if (bShowMessage)
                {
                    this.TextChanged -= new System.EventHandler(this.FebEdit_TextChanged);
                    this.Text = _OldText;
                    this.SelectionStart = _OldText.Length;
                    this.TextChanged += new System.EventHandler(this.FebEdit_TextChanged);
                }

                _MessageTip = new ToolTip();
                // Shown to the right of the control and one control height above it, for 5000
                // milliseconds.
                _MessageTip.Show(sTemp, this, this.Width, -this.Height, 5000);

                // Reported with UserEditOverwritten true, even when a bound violation left the
                // typed text in place.
                if ((FebTextChanged != null) && bValidate)
                {
                    TextChangedEventArgs tcea = new TextChangedEventArgs();
                    tcea.UserEditOverwritten = true;
                    tcea.Message = sTemp;
                    FebTextChanged(this, tcea);
                }
            }
            else
            {
                if ((FebTextChanged != null) && bValidate)
                {
                    TextChangedEventArgs tcea = new TextChangedEventArgs();
                    tcea.UserEditOverwritten = false;
                    tcea.Message = "OK";
                    FebTextChanged(this, tcea);
                    // _OldText advances only on accepted text, which is what later reverts fall
                    // back to.
                    _OldText = this.Text;
                }
                else
                    _OldText = this.Text;
            }
        }

        /// <summary>
        /// Skips checks when focus went by mouse to a button named btnCancel or btnClose, and skips
        /// read-only fields. On the first Validating after an edit it compares the stored value
        /// with its raw bounds. If out of range with CheckMaxMin on, it cancels the focus change
        /// and opens FebMinMax; otherwise it selects all text and raises FebEditValidating.
        /// </summary>
        private void FebEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Form f = this.FindForm();
            if (f != null && f.ActiveControl != null)
            {
                // Leaving by Tab still validates even if such a button is next in focus.
                if (TabPressed == false)
                    if (f.ActiveControl.Name == "btnCancel" || f.ActiveControl.Name == "btnClose")
                        return;
            }

            // Read-only fields are not checked, and this includes one locked while the range
            // dialog below is open.
            if (this.ReadOnly == true)
                return;


            if (_HandledMinMax == false)
            {
                switch (ValueType)
                {
                    case FebEditValueType.IntegerValue:     
                        // Compares the unscaled value with the raw bounds; with Multiplier 10 and
                        // MinIntValue 5, the typed "40" stored 4, which fails here.
                        if ((MinValueSet && _IntegerValue < _MinIntValue) ||
                            (MaxValueSet && _IntegerValue > _MaxIntValue))
                        {
                            if (_CheckMaxMin)
                            {
                                // Cancelling keeps focus in the field. The colour is set to Red
                                // before ReadOnly, so the ReadOnly change is the one that repaints
                                // in red.
                                e.Cancel = true;
                                ReadOnlyColour = FebEditColourType.Red;
                                this.ReadOnly = true;
                                FebMinMax w = new FebMinMax();

                                w.ValueType = ValueType;
                                w.MaxNumberOfDesimals = _MaxDesimals;
                                if(MinValueSet)
                                    w.MinValue = _MinValue;
                                if(MaxValueSet)
                                    w.MaxValue = _MaxValue;

                                // Both dialog values are in displayed units. GivenValue uses
                                // _DoubleValue for every numeric type, since FebEdit_TextChanged
                                // sets all three fields from one parse. NewValue starts at the
                                // last programmatically set value.
                                w.GivenValue =  _DoubleValue * _Multiplier;
                                w.NewValue = _OriginalValue * _Multiplier;

                                // On OK the chosen value goes through the IntegerValue setter,
                                // which clamps it, rewrites the text and clears _HandledMinMax.
                                if (w.ShowDialog() == DialogResult.OK)
                                {
                                    this.IntegerValue = (int)(w.NewValue / _Multiplier);
                                    ReadOnlyColour = FebEditColourType.Normal;
                                    this.ReadOnly = false;
                                    // Raises Validating again, re-entering this handler so the new
                                    // value is checked and FebEditValidating subscribers see it.
                                    OnValidating(e);
                                }
                                else
                                {
                                    // On cancel only the field is set, to the dialog's NewValue,
                                    // and the text returns to _OldText, the last accepted text,
                                    // which an out-of-range edit never replaced.
                                    this._IntegerValue = (int)(w.NewValue / _Multiplier);
                                    this.Text = _OldText;
                                    ReadOnlyColour = FebEditColourType.Normal;
                                    this.ReadOnly = false;
                                    this.SelectionStart = 0;
                                    this.SelectionLength = this.Text.Length;
                                }
                            }
                            else if (FebEditValidating != null)
                            {
                                // With CheckMaxMin off, an out-of-range value is passed on to
                                // FebEditValidating like any other.
                                this.SelectionStart = 0;
                                this.SelectionLength = this.Text.Length;
                                FebEditValidating(this, e);
                            }
                        }
                        else if (FebEditValidating != null)
                        {
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                            FebEditValidating(this, e);
                        }
                        break;

                    // The double and float cases repeat the integer steps with their own fields,
                    // bounds and setters.
                    case FebEditValueType.DoubleValue:      
                        if ((MinValueSet && _DoubleValue < _MinDoubleValue) ||
                            (MaxValueSet && _DoubleValue > _MaxDoubleValue))
                        {
                            if (_CheckMaxMin)
                            {
                                e.Cancel = true;
                                ReadOnlyColour = FebEditColourType.Red;
                                this.ReadOnly = true;
                                FebMinMax w = new FebMinMax();
                                w.ValueType = ValueType;
                                w.MaxNumberOfDesimals = _MaxDesimals;
                                if (MinValueSet)
                                    w.MinValue = _MinValue;
                                if (MaxValueSet)
                                    w.MaxValue = _MaxValue;

                                w.GivenValue =  _DoubleValue * _Multiplier;
                                w.NewValue = _OriginalValue * _Multiplier;

                                if (w.ShowDialog() == DialogResult.OK)
                                {
                                    this.DoubleValue = w.NewValue / _Multiplier;
                                    ReadOnlyColour = FebEditColourType.Normal;
                                    this.ReadOnly = false;
                                    OnValidating(e);
                                }
                                else
                                {
                                    this._DoubleValue = w.NewValue / _Multiplier;
                                    this.Text = _OldText;
                                    ReadOnlyColour = FebEditColourType.Normal;
                                    this.ReadOnly = false;
                                    this.SelectionStart = 0;
                                    this.SelectionLength = this.Text.Length;
                                }
                            }
                            else if (FebEditValidating != null)
                            {
                                this.SelectionStart = 0;
                                this.SelectionLength = this.Text.Length;
                                FebEditValidating(this, e);
                            }
                        }
                        else if (FebEditValidating != null)
                        {
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                            FebEditValidating(this, e);
                        }
                        break;

                    case FebEditValueType.FloatValue:       
                        if ((MinValueSet && _FloatValue < _MinFloatValue) ||
                            (MaxValueSet && _FloatValue > _MaxFloatValue))
                        {
                            if (_CheckMaxMin)
                            {
                                e.Cancel = true;
                                ReadOnlyColour = FebEditColourType.Red;
                                this.ReadOnly = true;
                                FebMinMax w = new FebMinMax();
                                w.ValueType = ValueType;
                                w.MaxNumberOfDesimals = _MaxDesimals;
                                if (MinValueSet)
                                    w.MinValue = _MinValue;
                                if (MaxValueSet)
                                    w.MaxValue = _MaxValue;

                                w.GivenValue =  _DoubleValue * _Multiplier;
                                w.NewValue = _OriginalValue * _Multiplier;

                                if (w.ShowDialog() == DialogResult.OK)
                                {
                                    this.FloatValue = (float)(w.NewValue / _Multiplier);
                                    ReadOnlyColour = FebEditColourType.Normal;
                                    this.ReadOnly = false;
                                    OnValidating(e);
                                }
                                else
                                {
                                    this._FloatValue = (float)(w.NewValue / _Multiplier);
                                    this.Text = _OldText;
                                    ReadOnlyColour = FebEditColourType.Normal;
                                    this.ReadOnly = false;
                                    this.SelectionStart = 0;
                                    this.SelectionLength = this.Text.Length;
                                }
                            }
                            else if (FebEditValidating != null)
                            {
                                this.SelectionStart = 0;
                                this.SelectionLength = this.Text.Length;
                                FebEditValidating(this, e);
                            }
                        }
                        else if (FebEditValidating != null)
                        {
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                            FebEditValidating(this, e);
                        }
                        break;

                    case FebEditValueType.StringValue:      
                        if (FebEditValidating != null)
                        {
                            this.SelectionStart = 0;
                            this.SelectionLength = this.Text.Length;
                            FebEditValidating(this, e);
                        }
                        break;
                }

                // Marks the check as done, so until the next edit or value assignment later
                // Validating events take the else branch.
                _HandledMinMax = true;
            }
            else
            {
                if (FebEditValidating != null)
                {
                    this.SelectionStart = 0;
                    this.SelectionLength = this.Text.Length;
                    FebEditValidating(this, e);
                }
            }

            // Leaves the whole text selected on every path that reaches here.
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;
        }

        private void FebEdit_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Set for every key, so TabPressed becomes false after any non-Tab key.
            FebEdit.TabPressed = (e.KeyCode == System.Windows.Forms.Keys.Tab);
        }


        #endregion Private Methods

        #region WinForm Specific

        /// <summary>
        /// Only hooks PreviewKeyDown; the Suspend/Resume pair wraps that one step.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FebEdit
            // 
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FebEdit_PreviewKeyDown);

            this.ResumeLayout(false);
        }

        #endregion
    }
}
