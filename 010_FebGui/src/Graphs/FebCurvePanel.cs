/*
 * WinForms panel that paints either one curve or a list of curves through a lazily created
 * CurveDrawer, and lets the user read values off them. Each paint draws first. On the first paint
 * it also creates two numeric entry boxes with two labels, and the drawer positions them. A left
 * click asks the drawer for Y at the clicked X and a right click asks for X at the clicked Y.
 * Values typed into the boxes do the same, but only when they are above the matching lower bound
 * in Dim. Dim and either Curve or CurveList need to be set before the panel paints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil;


namespace FebGui.Graphs
{

    public class FebCurvePanel : Panel
    {
        private CurveDrawer _curveDrawer;
        /// <summary>
        /// These hold the resources of the last custom cursor so they can be disposed once a newer
        /// cursor replaces them.
        /// </summary>
        private Bitmap CursorBitmap;
        private Cursor PrivateCursor;
        public Curve Curve { get; set; }
        /// <summary>
        /// When this list has any entries, painting uses it and ignores Curve.
        /// </summary>
        public List<Curve> CurveList = new List<Curve>();
        public GraphDimensions Dim { get; set; }

        private FebEdit _txtXinput;
        private FebEdit _txtYinput;
        private Label _lblXinput;
        private Label _lblYinput;
        /// <summary>
        /// Last position given to DrawCursorAtPos. Both stay -1 until it is first called.
        /// </summary>
        int PreviousCursorX = -1;
        int PreviousCursorY = -1;

        protected CurveDrawer CurveDrawer
        {
            get
            {
                // The drawer is bound to a Graphics created from the panel at first access.
                // FebCurvePanel_SizeChanged replaces it after a resize.
                if (_curveDrawer == null)
                    _curveDrawer = new CurveDrawer(CreateGraphics());
                return _curveDrawer;
            }
        }

        /// <summary>
        /// Paint returns immediately while this is true, so a paint raised while the child controls
        /// are being created draws nothing.
        /// </summary>
        private bool ControlsBeingDefined;
        private Rectangle CursorClipRect;

        public FebCurvePanel()
        {
            InitializeComponent();
        }

        ~FebCurvePanel()
        {
            if (PrivateCursor != null)
                PrivateCursor.Dispose();
        }

        private void _panel_Paint(object sender, PaintEventArgs e)
        {
            if (ControlsBeingDefined)
                return;
            // The list takes precedence. Otherwise a one-element array is built from Curve, which
            // may be null.
            if (CurveList.Count > 0)
                CurveDrawer.Draw(Dim, CurveList.ToArray());
            else
                CurveDrawer.Draw(Dim, new Curve[] { Curve });
            // Each of the four child controls is created only once, on the first paint, after the
            // curves have been drawn.
            if (_txtXinput == null)
            {    
                ControlsBeingDefined = true;
                _txtXinput = new FebEdit();           
                _txtXinput.Name = "_txtXinput";
                _txtXinput.Font = new Font("Arial", 8);
                _txtXinput.Size = new Size(70, 15);
                _txtXinput.TabStop = false;
                _txtXinput.TabIndex = 0;
                _txtXinput.ValueType = FebEditValueType.FloatValue;
                // Limits the box to three decimals.
                _txtXinput.MaxNumberOfDesimals = 3;
                _txtXinput.FloatValue = 0;
                _txtXinput.FebTextChanged += _txtXinput_FebTextChanged;
                Controls.Add(_txtXinput);
                
            }

            if(_txtYinput == null)
            {
                ControlsBeingDefined = true;
                _txtYinput = new FebEdit();              
                _txtYinput.Name = "_txtYinput";
                _txtYinput.Font = new Font("Arial", 8);
                _txtYinput.Size = new Size(70, 15);
                _txtYinput.TabStop = false;
                _txtYinput.TabIndex = 0;
                _txtYinput.ValueType = FebEditValueType.FloatValue;
                _txtYinput.MaxNumberOfDesimals = 3;
                _txtYinput.FloatValue = 0;
                _txtYinput.FebTextChanged += _txtYinput_FebTextChanged;
                Controls.Add(_txtYinput);

            }

            if (_lblXinput == null)
            {
                ControlsBeingDefined = true;
                _lblXinput = new Label();
                _lblXinput.Name = "_lblXinput";
                _lblXinput.Font = new Font("Arial", 8);
                _lblXinput.Size = new Size(45, 15);
                _lblXinput.TabIndex = 0;
                _lblXinput.BackColor = Color.Transparent;
                _lblXinput.TextAlign = ContentAlignment.MiddleRight;
                Controls.Add(_lblXinput);
            }

            if (_lblYinput == null)
            {
                ControlsBeingDefined = true;
                _lblYinput = new Label();
                _lblYinput.Name = "_lblYinput";
                _lblYinput.Font = new Font("Arial", 8);
                _lblYinput.Size = new Size(45, 15);
                _lblYinput.TabIndex = 0;
                _lblYinput.BackColor = Color.Transparent;
                _lblYinput.TextAlign = ContentAlignment.MiddleRight;
                Controls.Add(_lblYinput);
            }

            // The flag is cleared before the boxes are placed, and PlaceTxtBoxes runs on every
            // paint, not only the first.
            ControlsBeingDefined = false;
            CurveDrawer.PlaceTxtBoxes(_txtXinput, _txtYinput, _lblXinput, _lblYinput);
        }

        private void _Panel_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Cross;
        }
        
        
        /// <summary>
        /// Restores the arrow cursor and releases any custom cursor made by DrawCursorAtPos.
        /// </summary>
        private void _Panel_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            if(PrivateCursor != null)
                PrivateCursor.Dispose();
            PrivateCursor = null;
        }

        /// <summary>
        /// A left click passes the pixel X to get the curve's Y there. A right click passes the
        /// pixel Y to get the matching X. Other buttons do nothing.
        /// </summary>
        private void _panel_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                CurveDrawer.PrintFunctionYcoordinates(e.Location.X);
            }
            else if(e.Button == MouseButtons.Right)
            {
                CurveDrawer.PrintFunctionXcoordinates(e.Location.Y);
            }

        }

        /// <summary>
        /// Every move prints the pointer's coordinates and clears both entry boxes to 0.
        /// </summary>
        private void _panel_MouseMove(object sender, MouseEventArgs e)
        {
            CurveDrawer.PrintXYcoordinates(e.X, e.Y);
            if(_txtXinput != null)
                _txtXinput.FloatValue = 0;
            if(_txtYinput != null)
                _txtYinput.FloatValue = 0;
            
        }

        private void _panel_MouseUp(object sender, MouseEventArgs e)
        {
            CurveDrawer.PrintXYcoordinates(e.Location.X, e.Location.Y);
        }

        /// <summary>
        /// A new drawer is built only when Dim is set. Without Dim, the existing drawer, or a
        /// lazily created one, positions the boxes.
        /// </summary>
        private void FebCurvePanel_SizeChanged(object sender, EventArgs e)
        {
            if (Dim != null)
                _curveDrawer = new CurveDrawer(CreateGraphics());
            if (_txtXinput != null)
                CurveDrawer.PlaceTxtBoxes(_txtXinput, _txtYinput, _lblXinput, _lblYinput);
        }

        private void _txtXinput_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only values strictly above the lower X bound are looked up. For example, with xLower
            // 0.1, typing 0.05 prints nothing.
            if (_txtXinput.FloatValue > Dim.xLower)
            {
                CurveDrawer.PrintFunctionYcoordinates(_txtXinput.FloatValue);
            }
        }
        private void _txtYinput_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            // The same rule applies on the Y axis, against yLower.
            if (_txtYinput.FloatValue > Dim.yLower)
            {
                CurveDrawer.PrintFunctionXcoordinates(_txtYinput.FloatValue);
            }
        }


        /// <summary>
        /// Cursor.Position takes screen coordinates. The same pair is then passed on to draw the
        /// crosshair cursor.
        /// </summary>
        void SetCursorAtPos(int xPos, int yPos)
        {
            System.Windows.Forms.Cursor.Position = new Point(xPos, yPos);
            DrawCursorAtPos(xPos, yPos);
        }

        /// <summary>
        /// Builds a cursor image twice the size of CursorClipRect with one white horizontal and one
        /// white vertical line. For a 100x80 rect and xPos 30, the horizontal line runs from x 70
        /// to 170 at y 80. The vertical line works the same way using yPos and the height.
        /// </summary>
        private void DrawCursorAtPos(int xPos, int yPos)
        {
            PreviousCursorX = xPos;
            PreviousCursorY = yPos;
            FebDokGraphicInstance.ScreenResolutionRatioHorizontal = 1;
            FebDokGraphicInstance.ScreenResolutionRatioVertical = 1;
            Bitmap b = new Bitmap(2 * CursorClipRect.Width, 2 * CursorClipRect.Height);
            Graphics g = Graphics.FromImage(b);
            GraphicsPath HorGP = new GraphicsPath();
            HorGP.AddLine(CursorClipRect.Width - xPos, CursorClipRect.Height, 2 * CursorClipRect.Width - xPos, CursorClipRect.Height);
            g.DrawPath(Pens.White, HorGP);
            GraphicsPath VertGP = new GraphicsPath();
            VertGP.AddLine(CursorClipRect.Width, CursorClipRect.Height - yPos, CursorClipRect.Width, 2 * CursorClipRect.Height - yPos);
            g.DrawPath(Pens.White, VertGP);

            // The new cursor is assigned before the old one is disposed, so the panel never holds
            // a disposed cursor. The bitmap it was made from is kept until the next replacement.
            Cursor _c = new Cursor(b.GetHicon());
            this.Cursor = _c;
            if (PrivateCursor != null)
                PrivateCursor.Dispose();
            PrivateCursor = _c;
            if (CursorBitmap != null)
                CursorBitmap.Dispose();
            CursorBitmap = b;
            g.Dispose();
            GC.Collect();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        

        /// <summary>
        /// Sets the white background and hooks the size, paint and mouse events to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent() {
            this._panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.BackColor = System.Drawing.Color.White;
            this._panel.Location = new System.Drawing.Point(0, 0);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(200, 100);
            this._panel.TabIndex = 0;
            // 
            // FebCurvePanel
            // 
            this.BackColor = System.Drawing.Color.White;
            this.SizeChanged += new System.EventHandler(this.FebCurvePanel_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this._panel_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this._panel_MouseDown);
            this.MouseEnter += new System.EventHandler(this._Panel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this._Panel_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this._panel_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this._panel_MouseUp);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private Panel _panel;
    }
}
