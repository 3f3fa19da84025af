/*
 * Sets up the distribution-board and busbar-trunking input controls: their layout, default text,
 * numeric limits and event handlers.
 */
namespace EvdeZa
{
    using FebGui;
    using FebGui.WinForms;
    using System.Windows.Forms;
    using FebUtil;
    using RenroLin;

    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Cos and factor boxes are set to bounds of 0.1 to 1, and the temperature box to -60 to
        /// 100.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // txtPg1_Db_Sn
            // 
            this.txtPg1_Db_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_Sn.IntegerValue = 0;
            this.txtPg1_Db_Sn.Location = new System.Drawing.Point(465, 108);
            this.txtPg1_Db_Sn.MaxDoubleValue = 0D;
            this.txtPg1_Db_Sn.MaxFloatValue = 0F;
            this.txtPg1_Db_Sn.MaxIntValue = 0;
            this.txtPg1_Db_Sn.MaxNumberOfDesimals = 3;
            this.txtPg1_Db_Sn.MaxValueSet = false;
            this.txtPg1_Db_Sn.MinDoubleValue = 0D;
            this.txtPg1_Db_Sn.MinFloatValue = 0F;
            this.txtPg1_Db_Sn.MinIntValue = 0;
            this.txtPg1_Db_Sn.MinValueSet = true;
            this.txtPg1_Db_Sn.Multiplier = 1D;
            this.txtPg1_Db_Sn.Name = "txtPg1_Db_Sn";
            this.txtPg1_Db_Sn.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_Sn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_Sn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_Sn.StringValue = "";
            this.txtPg1_Db_Sn.TabIndex = 147;
            this.txtPg1_Db_Sn.TabStop = false;
            this.txtPg1_Db_Sn.Text = "0";
            this.txtPg1_Db_Sn.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_Sn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Sn_FebEditValidating);
            this.txtPg1_Db_Sn.Enter += new System.EventHandler(this.txtPg1_Sn_Enter);
            // 
            // lblPg1_Db_EN61439
            // 
            this.lblPg1_Db_EN61439.Location = new System.Drawing.Point(10, 184);
            this.lblPg1_Db_EN61439.Name = "lblPg1_Db_EN61439";
            this.lblPg1_Db_EN61439.Size = new System.Drawing.Size(313, 78);
            this.lblPg1_Db_EN61439.TabIndex = 0;
            this.lblPg1_Db_EN61439.Text = "IDS_MSG_UNSKILLED_DB";
            // 
            // lblPg1_Db_Sn_Unit
            // 
            this.lblPg1_Db_Sn_Unit.AutoSize = true;
            this.lblPg1_Db_Sn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_Sn_Unit.Location = new System.Drawing.Point(524, 112);
            this.lblPg1_Db_Sn_Unit.Name = "lblPg1_Db_Sn_Unit";
            this.lblPg1_Db_Sn_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg1_Db_Sn_Unit.TabIndex = 170;
            this.lblPg1_Db_Sn_Unit.Text = "kVA";
            // 
            // txtPg1_Db_Pn
            // 
            this.txtPg1_Db_Pn.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_Pn.DoubleValue = 0;
            this.txtPg1_Db_Pn.FloatValue = ((float)(0));
            this.txtPg1_Db_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_Pn.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_Pn.IntegerValue = 0;
            this.txtPg1_Db_Pn.Location = new System.Drawing.Point(465, 82);
            this.txtPg1_Db_Pn.MaxDoubleValue = 0D;
            this.txtPg1_Db_Pn.MaxFloatValue = 0F;
            this.txtPg1_Db_Pn.MaxIntValue = 0;
            this.txtPg1_Db_Pn.MaxNumberOfDesimals = 3;
            this.txtPg1_Db_Pn.MaxValueSet = false;
            this.txtPg1_Db_Pn.MinDoubleValue = 0D;
            this.txtPg1_Db_Pn.MinFloatValue = 0F;
            this.txtPg1_Db_Pn.MinIntValue = 0;
            this.txtPg1_Db_Pn.MinValueSet = true;
            this.txtPg1_Db_Pn.Multiplier = 1D;
            this.txtPg1_Db_Pn.Name = "txtPg1_Db_Pn";
            this.txtPg1_Db_Pn.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_Pn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_Pn.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_Pn.StringValue = "";
            this.txtPg1_Db_Pn.TabIndex = 145;
            this.txtPg1_Db_Pn.TabStop = false;
            this.txtPg1_Db_Pn.Text = "0";
            this.txtPg1_Db_Pn.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_Pn.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Pn_FebEditValidating);
            this.txtPg1_Db_Pn.Enter += new System.EventHandler(this.txtPg1_Pn_Enter);
            // 
            // lblPg1_Db_Text
            // 
            this.lblPg1_Db_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_Text.Location = new System.Drawing.Point(0, 0);
            this.lblPg1_Db_Text.Name = "lblPg1_Db_Text";
            this.lblPg1_Db_Text.Size = new System.Drawing.Size(971, 16);
            this.lblPg1_Db_Text.TabIndex = 173;
            this.lblPg1_Db_Text.Text = "Distribution board data";
            this.lblPg1_Db_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPg1_Db_Cosphi
            // 
            this.txtPg1_Db_Cosphi.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_Cosphi.DoubleValue = 0;
            this.txtPg1_Db_Cosphi.FloatValue = ((float)(0));
            this.txtPg1_Db_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_Cosphi.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_Cosphi.IntegerValue = 0;
            this.txtPg1_Db_Cosphi.Location = new System.Drawing.Point(465, 56);
            this.txtPg1_Db_Cosphi.MaxDoubleValue = 1D;
            this.txtPg1_Db_Cosphi.MaxFloatValue = 0F;
            this.txtPg1_Db_Cosphi.MaxIntValue = 0;
            this.txtPg1_Db_Cosphi.MaxNumberOfDesimals = 3;
            this.txtPg1_Db_Cosphi.MaxValueSet = true;
            this.txtPg1_Db_Cosphi.MinDoubleValue = 0.1D;
            this.txtPg1_Db_Cosphi.MinFloatValue = 0F;
            this.txtPg1_Db_Cosphi.MinIntValue = 0;
            this.txtPg1_Db_Cosphi.MinValueSet = true;
            this.txtPg1_Db_Cosphi.Multiplier = 1D;
            this.txtPg1_Db_Cosphi.Name = "txtPg1_Db_Cosphi";
            this.txtPg1_Db_Cosphi.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_Cosphi.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_Cosphi.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_Cosphi.StringValue = "";
            this.txtPg1_Db_Cosphi.TabIndex = 143;
            this.txtPg1_Db_Cosphi.TabStop = false;
            this.txtPg1_Db_Cosphi.Text = "0.9";
            this.txtPg1_Db_Cosphi.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_Cosphi.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Cosphi_FebEditValidating);
            // 
            // lblPg1_Load_Pn_Unit
            // 
            this.lblPg1_Load_Pn_Unit.AutoSize = true;
            this.lblPg1_Load_Pn_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Pn_Unit.Location = new System.Drawing.Point(524, 85);
            this.lblPg1_Load_Pn_Unit.Name = "lblPg1_Load_Pn_Unit";
            this.lblPg1_Load_Pn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg1_Load_Pn_Unit.TabIndex = 169;
            this.lblPg1_Load_Pn_Unit.Text = "kW";
            // 
            // lblPg1_Load_Ib_Unit
            // 
            this.lblPg1_Load_Ib_Unit.AutoSize = true;
            this.lblPg1_Load_Ib_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Ib_Unit.Location = new System.Drawing.Point(524, 33);
            this.lblPg1_Load_Ib_Unit.Name = "lblPg1_Load_Ib_Unit";
            this.lblPg1_Load_Ib_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Load_Ib_Unit.TabIndex = 168;
            this.lblPg1_Load_Ib_Unit.Text = "A";
            // 
            // lblPg1_Db_TerminationPoint
            // 
            this.lblPg1_Db_TerminationPoint.AutoSize = true;
            this.lblPg1_Db_TerminationPoint.Location = new System.Drawing.Point(8, 33);
            this.lblPg1_Db_TerminationPoint.Name = "lblPg1_Db_TerminationPoint";
            this.lblPg1_Db_TerminationPoint.Size = new System.Drawing.Size(139, 13);
            this.lblPg1_Db_TerminationPoint.TabIndex = 136;
            this.lblPg1_Db_TerminationPoint.Text = "Circuit termination point type";
            // 
            // lblPg1_Db_LiveConductorArrangement
            // 
            this.lblPg1_Db_LiveConductorArrangement.AutoSize = true;
            this.lblPg1_Db_LiveConductorArrangement.Location = new System.Drawing.Point(7, 85);
            this.lblPg1_Db_LiveConductorArrangement.Name = "lblPg1_Db_LiveConductorArrangement";
            this.lblPg1_Db_LiveConductorArrangement.Size = new System.Drawing.Size(140, 13);
            this.lblPg1_Db_LiveConductorArrangement.TabIndex = 139;
            this.lblPg1_Db_LiveConductorArrangement.Text = "Live conductor arrangement";
            //
            // cboPg1_Db_TerminationPoint
            //
            this.cboPg1_Db_TerminationPoint.DataSource = null;
            this.cboPg1_Db_TerminationPoint.DisplayMember = "";
            this.cboPg1_Db_TerminationPoint.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Db_TerminationPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Db_TerminationPoint.FormattingEnabled = true;
            this.cboPg1_Db_TerminationPoint.Location = new System.Drawing.Point(196, 30);
            this.cboPg1_Db_TerminationPoint.Name = "cboPg1_Db_TerminationPoint";
            this.cboPg1_Db_TerminationPoint.SelectedIndex = -1;
            this.cboPg1_Db_TerminationPoint.SelectedItem = null;
            this.cboPg1_Db_TerminationPoint.SelectedValue = null;
            this.cboPg1_Db_TerminationPoint.Size = new System.Drawing.Size(142, 21);
            this.cboPg1_Db_TerminationPoint.TabIndex = 135;
            this.cboPg1_Db_TerminationPoint.TabStop = false;
            this.cboPg1_Db_TerminationPoint.ValueMember = "";
            this.cboPg1_Db_TerminationPoint.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Db_TerminationPoint_SelectionChangeCommitted);
            //
            // cboPg1_Db_LiveConductorArrangement
            //
            this.cboPg1_Db_LiveConductorArrangement.DataSource = null;
            this.cboPg1_Db_LiveConductorArrangement.DisplayMember = "";
            this.cboPg1_Db_LiveConductorArrangement.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Db_LiveConductorArrangement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Db_LiveConductorArrangement.FormattingEnabled = true;
            this.cboPg1_Db_LiveConductorArrangement.Location = new System.Drawing.Point(196, 82);
            this.cboPg1_Db_LiveConductorArrangement.Name = "cboPg1_Db_LiveConductorArrangement";
            this.cboPg1_Db_LiveConductorArrangement.SelectedIndex = -1;
            this.cboPg1_Db_LiveConductorArrangement.SelectedItem = null;
            this.cboPg1_Db_LiveConductorArrangement.SelectedValue = null;
            this.cboPg1_Db_LiveConductorArrangement.Size = new System.Drawing.Size(142, 21);
            this.cboPg1_Db_LiveConductorArrangement.TabIndex = 140;
            this.cboPg1_Db_LiveConductorArrangement.TabStop = false;
            this.cboPg1_Db_LiveConductorArrangement.ValueMember = "";
            this.cboPg1_Db_LiveConductorArrangement.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Db_LiveConductorArrangement_SelectionChangeCommitted);
            // 
            // txtPg1_Db_DiversityFactor
            // 
            this.txtPg1_Db_DiversityFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_DiversityFactor.DoubleValue = 0;
            this.txtPg1_Db_DiversityFactor.FloatValue = ((float)(0));
            this.txtPg1_Db_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_DiversityFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_DiversityFactor.IntegerValue = 0;
            this.txtPg1_Db_DiversityFactor.Location = new System.Drawing.Point(815, 55);
            this.txtPg1_Db_DiversityFactor.MaxDoubleValue = 1D;
            this.txtPg1_Db_DiversityFactor.MaxFloatValue = 0F;
            this.txtPg1_Db_DiversityFactor.MaxIntValue = 0;
            this.txtPg1_Db_DiversityFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Db_DiversityFactor.MaxValueSet = true;
            this.txtPg1_Db_DiversityFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Db_DiversityFactor.MinFloatValue = 0F;
            this.txtPg1_Db_DiversityFactor.MinIntValue = 0;
            this.txtPg1_Db_DiversityFactor.MinValueSet = true;
            this.txtPg1_Db_DiversityFactor.Multiplier = 1D;
            this.txtPg1_Db_DiversityFactor.Name = "txtPg1_Db_DiversityFactor";
            this.txtPg1_Db_DiversityFactor.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_DiversityFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_DiversityFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_DiversityFactor.StringValue = "";
            this.txtPg1_Db_DiversityFactor.TabIndex = 159;
            this.txtPg1_Db_DiversityFactor.TabStop = false;
            this.txtPg1_Db_DiversityFactor.Text = "1";
            this.txtPg1_Db_DiversityFactor.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_DiversityFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_DiversityFactor_FebEditValidating);
            // 
            // txtPg1_Db_Un
            // 
            this.txtPg1_Db_Un.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Db_Un.DoubleValue = 0;
            this.txtPg1_Db_Un.FloatValue = ((float)(0));
            this.txtPg1_Db_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_Un.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_Un.IntegerValue = 0;
            this.txtPg1_Db_Un.Location = new System.Drawing.Point(465, 134);
            this.txtPg1_Db_Un.MaxDoubleValue = 0D;
            this.txtPg1_Db_Un.MaxFloatValue = 0F;
            this.txtPg1_Db_Un.MaxIntValue = 0;
            this.txtPg1_Db_Un.MaxNumberOfDesimals = 0;
            this.txtPg1_Db_Un.MaxValueSet = false;
            this.txtPg1_Db_Un.MinDoubleValue = 1D;
            this.txtPg1_Db_Un.MinFloatValue = 0F;
            this.txtPg1_Db_Un.MinIntValue = 0;
            this.txtPg1_Db_Un.MinValueSet = true;
            this.txtPg1_Db_Un.Multiplier = 1D;
            this.txtPg1_Db_Un.Name = "txtPg1_Db_Un";
            this.txtPg1_Db_Un.ReadOnly = true;
            this.txtPg1_Db_Un.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_Un.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_Un.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_Un.StringValue = "";
            this.txtPg1_Db_Un.TabIndex = 149;
            this.txtPg1_Db_Un.TabStop = false;
            this.txtPg1_Db_Un.Text = "1";
            this.txtPg1_Db_Un.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_Un.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Un_FebEditValidating);
            // 
            // txtPg1_Db_Tmp
            // 
            this.txtPg1_Db_Tmp.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_Tmp.DoubleValue = 0;
            this.txtPg1_Db_Tmp.FloatValue = ((float)(0));
            this.txtPg1_Db_Tmp.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_Tmp.IntegerValue = 0;
            this.txtPg1_Db_Tmp.Location = new System.Drawing.Point(196, 109);
            this.txtPg1_Db_Tmp.MaxDoubleValue = 100D;
            this.txtPg1_Db_Tmp.MaxFloatValue = 0F;
            this.txtPg1_Db_Tmp.MaxIntValue = 0;
            this.txtPg1_Db_Tmp.MaxNumberOfDesimals = 1;
            this.txtPg1_Db_Tmp.MaxValueSet = true;
            this.txtPg1_Db_Tmp.MinDoubleValue = -60D;
            this.txtPg1_Db_Tmp.MinFloatValue = 0F;
            this.txtPg1_Db_Tmp.MinIntValue = 0;
            this.txtPg1_Db_Tmp.MinValueSet = true;
            this.txtPg1_Db_Tmp.Multiplier = 1D;
            this.txtPg1_Db_Tmp.Name = "txtPg1_Db_Tmp";
            this.txtPg1_Db_Tmp.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_Tmp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_Tmp.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_Tmp.StringValue = "";
            this.txtPg1_Db_Tmp.TabIndex = 153;
            this.txtPg1_Db_Tmp.TabStop = false;
            this.txtPg1_Db_Tmp.Text = "0";
            this.txtPg1_Db_Tmp.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_Tmp.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Db_Tmp_FebEditValidating);
            // 
            // lblPg1_Db_DiversityFactor
            // 
            this.lblPg1_Db_DiversityFactor.AutoSize = true;
            this.lblPg1_Db_DiversityFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_DiversityFactor.Location = new System.Drawing.Point(680, 58);
            this.lblPg1_Db_DiversityFactor.Name = "lblPg1_Db_DiversityFactor";
            this.lblPg1_Db_DiversityFactor.Size = new System.Drawing.Size(77, 13);
            this.lblPg1_Db_DiversityFactor.TabIndex = 160;
            this.lblPg1_Db_DiversityFactor.Text = "Diversity factor";
            // 
            // lblPg1_DbTmp
            // 
            this.lblPg1_DbTmp.AutoSize = true;
            this.lblPg1_DbTmp.Location = new System.Drawing.Point(8, 112);
            this.lblPg1_DbTmp.Name = "lblPg1_DbTmp";
            this.lblPg1_DbTmp.Size = new System.Drawing.Size(97, 13);
            this.lblPg1_DbTmp.TabIndex = 154;
            this.lblPg1_DbTmp.Text = "Temperature inside";
            // 
            // txtPg1_Db_Ib
            // 
            this.txtPg1_Db_Ib.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_Ib.DoubleValue = 0;
            this.txtPg1_Db_Ib.FloatValue = ((float)(0));
            this.txtPg1_Db_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_Ib.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_Ib.IntegerValue = 0;
            this.txtPg1_Db_Ib.Location = new System.Drawing.Point(465, 30);
            this.txtPg1_Db_Ib.MaxDoubleValue = 0D;
            this.txtPg1_Db_Ib.MaxFloatValue = 0F;
            this.txtPg1_Db_Ib.MaxIntValue = 0;
            this.txtPg1_Db_Ib.MaxNumberOfDesimals = 3;
            this.txtPg1_Db_Ib.MaxValueSet = false;
            this.txtPg1_Db_Ib.MinDoubleValue = 0D;
            this.txtPg1_Db_Ib.MinFloatValue = 0F;
            this.txtPg1_Db_Ib.MinIntValue = 0;
            this.txtPg1_Db_Ib.MinValueSet = true;
            this.txtPg1_Db_Ib.Multiplier = 1D;
            this.txtPg1_Db_Ib.Name = "txtPg1_Db_Ib";
            this.txtPg1_Db_Ib.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_Ib.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_Ib.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_Ib.StringValue = "";
            this.txtPg1_Db_Ib.TabIndex = 141;
            this.txtPg1_Db_Ib.TabStop = false;
            this.txtPg1_Db_Ib.Text = "0";
            this.txtPg1_Db_Ib.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_Ib.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_Ib_FebEditValidating);
            this.txtPg1_Db_Ib.Enter += new System.EventHandler(this.txtPg1_Ib_Enter);
            // 
            // lblPg1_Db_UtilFactor
            // 
            this.lblPg1_Db_UtilFactor.AutoSize = true;
            this.lblPg1_Db_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_UtilFactor.Location = new System.Drawing.Point(680, 33);
            this.lblPg1_Db_UtilFactor.Name = "lblPg1_Db_UtilFactor";
            this.lblPg1_Db_UtilFactor.Size = new System.Drawing.Size(62, 13);
            this.lblPg1_Db_UtilFactor.TabIndex = 158;
            this.lblPg1_Db_UtilFactor.Text = "Utility factor";
            // 
            // lblPg1_DbTmpUnit
            // 
            this.lblPg1_DbTmpUnit.AutoSize = true;
            this.lblPg1_DbTmpUnit.Location = new System.Drawing.Point(255, 113);
            this.lblPg1_DbTmpUnit.Name = "lblPg1_DbTmpUnit";
            this.lblPg1_DbTmpUnit.Size = new System.Drawing.Size(18, 13);
            this.lblPg1_DbTmpUnit.TabIndex = 172;
            this.lblPg1_DbTmpUnit.Text = "°C";
            // 
            // txtPg1_Db_UtilFactor
            // 
            this.txtPg1_Db_UtilFactor.BackColor = System.Drawing.Color.White;
            this.txtPg1_Db_UtilFactor.DoubleValue = 0;
            this.txtPg1_Db_UtilFactor.FloatValue = ((float)(0));
            this.txtPg1_Db_UtilFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg1_Db_UtilFactor.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Db_UtilFactor.IntegerValue = 0;
            this.txtPg1_Db_UtilFactor.Location = new System.Drawing.Point(815, 30);
            this.txtPg1_Db_UtilFactor.MaxDoubleValue = 1D;
            this.txtPg1_Db_UtilFactor.MaxFloatValue = 0F;
            this.txtPg1_Db_UtilFactor.MaxIntValue = 0;
            this.txtPg1_Db_UtilFactor.MaxNumberOfDesimals = 3;
            this.txtPg1_Db_UtilFactor.MaxValueSet = true;
            this.txtPg1_Db_UtilFactor.MinDoubleValue = 0.1D;
            this.txtPg1_Db_UtilFactor.MinFloatValue = 0F;
            this.txtPg1_Db_UtilFactor.MinIntValue = 0;
            this.txtPg1_Db_UtilFactor.MinValueSet = true;
            this.txtPg1_Db_UtilFactor.Multiplier = 1D;
            this.txtPg1_Db_UtilFactor.Name = "txtPg1_Db_UtilFactor";
            this.txtPg1_Db_UtilFactor.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Db_UtilFactor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Db_UtilFactor.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Db_UtilFactor.StringValue = "";
            this.txtPg1_Db_UtilFactor.TabIndex = 157;
            this.txtPg1_Db_UtilFactor.TabStop = false;
            this.txtPg1_Db_UtilFactor.Text = "1";
            this.txtPg1_Db_UtilFactor.ValueType = FebEditValueType.DoubleValue;
            this.txtPg1_Db_UtilFactor.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg1_UtilFactor_FebEditValidating);
            // 
            // lblPg1_Db_EarthingArrangement
            // 
            this.lblPg1_Db_EarthingArrangement.AutoSize = true;
            this.lblPg1_Db_EarthingArrangement.Location = new System.Drawing.Point(7, 59);
            this.lblPg1_Db_EarthingArrangement.Name = "lblPg1_Db_EarthingArrangement";
            this.lblPg1_Db_EarthingArrangement.Size = new System.Drawing.Size(162, 13);
            this.lblPg1_Db_EarthingArrangement.TabIndex = 1;
            this.lblPg1_Db_EarthingArrangement.Text = "Earthing arrangement at this load";
            // 
            // cboPg1_Db_EarthingArrangement
            // 
            this.cboPg1_Db_EarthingArrangement.BackColor = System.Drawing.Color.White;
            this.cboPg1_Db_EarthingArrangement.DataSource = null;
            this.cboPg1_Db_EarthingArrangement.DisplayMember = "";
            this.cboPg1_Db_EarthingArrangement.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Db_EarthingArrangement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Db_EarthingArrangement.FormattingEnabled = true;
            this.cboPg1_Db_EarthingArrangement.Location = new System.Drawing.Point(196, 56);
            this.cboPg1_Db_EarthingArrangement.Name = "cboPg1_Db_EarthingArrangement";
            this.cboPg1_Db_EarthingArrangement.SelectedIndex = -1;
            this.cboPg1_Db_EarthingArrangement.SelectedItem = null;
            this.cboPg1_Db_EarthingArrangement.SelectedValue = null;
            this.cboPg1_Db_EarthingArrangement.Size = new System.Drawing.Size(142, 21);
            this.cboPg1_Db_EarthingArrangement.TabIndex = 138;
            this.cboPg1_Db_EarthingArrangement.TabStop = false;
            this.cboPg1_Db_EarthingArrangement.ValueMember = "";
            this.cboPg1_Db_EarthingArrangement.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Db_EarthingArrangement_SelectionChangeCommitted);
            // 
            // lblPg1_Load_Ib
            // 
            this.lblPg1_Load_Ib.AutoSize = true;
            this.lblPg1_Load_Ib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Ib.Location = new System.Drawing.Point(424, 33);
            this.lblPg1_Load_Ib.Name = "lblPg1_Load_Ib";
            this.lblPg1_Load_Ib.Size = new System.Drawing.Size(16, 13);
            this.lblPg1_Load_Ib.TabIndex = 142;
            this.lblPg1_Load_Ib.Text = "Ib";
            // 
            // lblPg1_Load_Un
            // 
            this.lblPg1_Load_Un.AutoSize = true;
            this.lblPg1_Load_Un.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Un.Location = new System.Drawing.Point(424, 137);
            this.lblPg1_Load_Un.Name = "lblPg1_Load_Un";
            this.lblPg1_Load_Un.Size = new System.Drawing.Size(21, 13);
            this.lblPg1_Load_Un.TabIndex = 150;
            this.lblPg1_Load_Un.Text = "Un";
            // 
            // lblPg1_Db_Cosphi
            // 
            this.lblPg1_Db_Cosphi.AutoSize = true;
            this.lblPg1_Db_Cosphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_Cosphi.Location = new System.Drawing.Point(424, 59);
            this.lblPg1_Db_Cosphi.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPg1_Db_Cosphi.Name = "lblPg1_Db_Cosphi";
            this.lblPg1_Db_Cosphi.Size = new System.Drawing.Size(25, 13);
            this.lblPg1_Db_Cosphi.TabIndex = 144;
            this.lblPg1_Db_Cosphi.Text = "Cos";
            // 
            // lblPg1_Load_Pn
            // 
            this.lblPg1_Load_Pn.AutoSize = true;
            this.lblPg1_Load_Pn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Load_Pn.Location = new System.Drawing.Point(424, 85);
            this.lblPg1_Load_Pn.Name = "lblPg1_Load_Pn";
            this.lblPg1_Load_Pn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Load_Pn.TabIndex = 146;
            this.lblPg1_Load_Pn.Text = "Pn";
            // 
            // lblPg1_Db_Sn
            // 
            this.lblPg1_Db_Sn.AutoSize = true;
            this.lblPg1_Db_Sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Db_Sn.Location = new System.Drawing.Point(424, 112);
            this.lblPg1_Db_Sn.Name = "lblPg1_Db_Sn";
            this.lblPg1_Db_Sn.Size = new System.Drawing.Size(20, 13);
            this.lblPg1_Db_Sn.TabIndex = 148;
            this.lblPg1_Db_Sn.Text = "Sn";
            //
            // tabBtnPg1_Bts
            //
            this.tabBtnPg1_Bts.Controls.Add(this.chkPg1_Bts_ReDistribute);
            this.tabBtnPg1_Bts.Controls.Add(this.btnPg1_DataBts);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsIz_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsIz);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_BtsIz);
            this.tabBtnPg1_Bts.Controls.Add(this.btnPg1_RemoveBts);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_LiveConductorArrangement);
            this.tabBtnPg1_Bts.Controls.Add(this.cboPg1_Bts_LiveConductorArrangement);
            this.tabBtnPg1_Bts.Controls.Add(this.pnlPg1_Bts_SumLoad);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsManufacturer);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_BtsManufacturer);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Text);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Un_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Cosphi_Phi);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Sn);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Sn_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Pn);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Cosphi);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Pn_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Ib_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_DiversityFactor);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Un);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Tmp);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_DiversityFactor);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Tmp);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Ib);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_UtilFactor);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Tmp_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_UtilFactor);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Ib);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Un);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Cosphi);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Pn);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_Bts_Sn);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsLengthToLeft_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsLength_Unit);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsLength);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_Length);
            this.tabBtnPg1_Bts.Controls.Add(this.btnPg1_SelectBts);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsNoOfTapoffs);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsLengthToLeft);
            this.tabBtnPg1_Bts.Controls.Add(this.chkPg1_Bts_EndFed);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_BtsType);
            this.tabBtnPg1_Bts.Controls.Add(this.lblPg1_DistrTypeBts);
            this.tabBtnPg1_Bts.Controls.Add(this.cboPg1_Bts_EarthingArrangement);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_NoOfTapoffs);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_Bts_LengthToLeft);
            this.tabBtnPg1_Bts.Controls.Add(this.txtPg1_BtsType);
            this.tabBtnPg1_Bts.Location = new System.Drawing.Point(4, 4);
            this.tabBtnPg1_Bts.Margin = new Padding(2);
            this.tabBtnPg1_Bts.Name = "tabBtnPg1_Bts";
            this.tabBtnPg1_Bts.Padding = new Padding(3);
            this.tabBtnPg1_Bts.Size = new System.Drawing.Size(924, 265);
            this.tabBtnPg1_Bts.TabIndex = 1;
            this.tabBtnPg1_Bts.Text = "BTS";
            this.tabBtnPg1_Bts.UseVisualStyleBackColor = true;
            // 
            // chkPg1_Bts_ReDistribute
            // 
            this.chkPg1_Bts_ReDistribute.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPg1_Bts_ReDistribute.Location = new System.Drawing.Point(260, 236);
            this.chkPg1_Bts_ReDistribute.Name = "chkPg1_Bts_ReDistribute";
            this.chkPg1_Bts_ReDistribute.Size = new System.Drawing.Size(262, 24);
            this.chkPg1_Bts_ReDistribute.TabIndex = 220;
            this.chkPg1_Bts_ReDistribute.TabStop = false;
            this.chkPg1_Bts_ReDistribute.Text = "Redistribute tap-offs along the BTS";
            this.chkPg1_Bts_ReDistribute.UseVisualStyleBackColor = true;
            this.chkPg1_Bts_ReDistribute.Click += new System.EventHandler(this.chkPg1_Bts_ReDistribute_Click);
            // 
            // btnPg1_DataBts
            // 
            this.btnPg1_DataBts.Location = new System.Drawing.Point(335, 131);
            this.btnPg1_DataBts.Margin = new Padding(0);
            this.btnPg1_DataBts.Name = "btnPg1_DataBts";
            this.btnPg1_DataBts.Size = new System.Drawing.Size(74, 22);
            this.btnPg1_DataBts.TabIndex = 219;
            this.btnPg1_DataBts.TabStop = false;
            this.btnPg1_DataBts.Text = "Data";
            this.btnPg1_DataBts.UseVisualStyleBackColor = true;
            this.btnPg1_DataBts.Click += new System.EventHandler(this.btnPg1_DataBts_Click);
            // 
            // lblPg1_BtsIz_Unit
            // 
            this.lblPg1_BtsIz_Unit.AutoSize = true;
            this.lblPg1_BtsIz_Unit.Location = new System.Drawing.Point(236, 137);
            this.lblPg1_BtsIz_Unit.Name = "lblPg1_BtsIz_Unit";
            this.lblPg1_BtsIz_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_BtsIz_Unit.TabIndex = 218;
            this.lblPg1_BtsIz_Unit.Text = "A";
            // 
            // lblPg1_BtsIz
            // 
            this.lblPg1_BtsIz.AutoSize = true;
            this.lblPg1_BtsIz.Location = new System.Drawing.Point(8, 137);
            this.lblPg1_BtsIz.Name = "lblPg1_BtsIz";
            this.lblPg1_BtsIz.Size = new System.Drawing.Size(39, 13);
            this.lblPg1_BtsIz.TabIndex = 217;
            this.lblPg1_BtsIz.Text = "BTS Iz";
            // 
            // txtPg1_BtsIz
            // 
            this.txtPg1_BtsIz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_BtsIz.DoubleValue = 0;
            this.txtPg1_BtsIz.FloatValue = ((float)(0));
            this.txtPg1_BtsIz.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_BtsIz.IntegerValue = 0;
            this.txtPg1_BtsIz.Location = new System.Drawing.Point(177, 134);
            this.txtPg1_BtsIz.MaxDoubleValue = 1000D;
            this.txtPg1_BtsIz.MaxFloatValue = 0F;
            this.txtPg1_BtsIz.MaxIntValue = 0;
            this.txtPg1_BtsIz.MaxNumberOfDesimals = 2;
            this.txtPg1_BtsIz.MaxValueSet = true;
            this.txtPg1_BtsIz.MinDoubleValue = 0D;
            this.txtPg1_BtsIz.MinFloatValue = 0F;
            this.txtPg1_BtsIz.MinIntValue = 0;
            this.txtPg1_BtsIz.MinValueSet = true;
            this.txtPg1_BtsIz.Multiplier = 1D;
            this.txtPg1_BtsIz.Name = "txtPg1_BtsIz";
            this.txtPg1_BtsIz.ReadOnly = true;
            this.txtPg1_BtsIz.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_BtsIz.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_BtsIz.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_BtsIz.StringValue = "";
            this.txtPg1_BtsIz.TabIndex = 216;
            this.txtPg1_BtsIz.TabStop = false;
            this.txtPg1_BtsIz.Text = "1";
            this.txtPg1_BtsIz.ValueType = FebEditValueType.DoubleValue;
            // 
            // btnPg1_RemoveBts
            // 
            this.btnPg1_RemoveBts.Location = new System.Drawing.Point(335, 108);
            this.btnPg1_RemoveBts.Margin = new Padding(0);
            this.btnPg1_RemoveBts.Name = "btnPg1_RemoveBts";
            this.btnPg1_RemoveBts.Size = new System.Drawing.Size(74, 22);
            this.btnPg1_RemoveBts.TabIndex = 215;
            this.btnPg1_RemoveBts.TabStop = false;
            this.btnPg1_RemoveBts.Text = "Remove";
            this.btnPg1_RemoveBts.UseVisualStyleBackColor = true;
            this.btnPg1_RemoveBts.Click += new System.EventHandler(this.btnPg1_RemoveBts_Click);
            // 
            // lblPg1_Bts_LiveConductorArrangement
            // 
            this.lblPg1_Bts_LiveConductorArrangement.AutoSize = true;
            this.lblPg1_Bts_LiveConductorArrangement.Location = new System.Drawing.Point(8, 59);
            this.lblPg1_Bts_LiveConductorArrangement.Name = "lblPg1_Bts_LiveConductorArrangement";
            this.lblPg1_Bts_LiveConductorArrangement.Size = new System.Drawing.Size(140, 13);
            this.lblPg1_Bts_LiveConductorArrangement.TabIndex = 213;
            this.lblPg1_Bts_LiveConductorArrangement.Text = "Live conductor arrangement";
            // 
            // cboPg1_Bts_LiveConductorArrangement
            // 
            this.cboPg1_Bts_LiveConductorArrangement.DataSource = null;
            this.cboPg1_Bts_LiveConductorArrangement.DisplayMember = "";
            this.cboPg1_Bts_LiveConductorArrangement.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg1_Bts_LiveConductorArrangement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg1_Bts_LiveConductorArrangement.FormattingEnabled = true;
            this.cboPg1_Bts_LiveConductorArrangement.Location = new System.Drawing.Point(177, 56);
            this.cboPg1_Bts_LiveConductorArrangement.Name = "cboPg1_Bts_LiveConductorArrangement";
            this.cboPg1_Bts_LiveConductorArrangement.SelectedIndex = -1;
            this.cboPg1_Bts_LiveConductorArrangement.SelectedItem = null;
            this.cboPg1_Bts_LiveConductorArrangement.SelectedValue = null;
            this.cboPg1_Bts_LiveConductorArrangement.Size = new System.Drawing.Size(130, 21);
            this.cboPg1_Bts_LiveConductorArrangement.TabIndex = 214;
            this.cboPg1_Bts_LiveConductorArrangement.TabStop = false;
            this.cboPg1_Bts_LiveConductorArrangement.ValueMember = "";
            this.cboPg1_Bts_LiveConductorArrangement.SelectionChangeCommitted += new System.EventHandler(this.cboPg1_Bts_LiveConductorArrangement_SelectionChangeCommitted);
            // 
            // pnlPg1_Bts_SumLoad
            // 
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.txtPg1_Bts_SumL1);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumL1);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.txtPg1_Bts_SumL2);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumN_Unit);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumL2);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumL3_Unit);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.txtPg1_Bts_SumL3);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumL2_Unit);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumL3);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumL1_Unit);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.txtPg1_Bts_SumN);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumLoad);
            this.pnlPg1_Bts_SumLoad.Controls.Add(this.lblPg1_Bts_SumN);
            this.pnlPg1_Bts_SumLoad.Location = new System.Drawing.Point(738, 98);
            this.pnlPg1_Bts_SumLoad.Name = "pnlPg1_Bts_SumLoad";
            this.pnlPg1_Bts_SumLoad.Size = new System.Drawing.Size(168, 143);
            this.pnlPg1_Bts_SumLoad.TabIndex = 212;
            //
            // txtPg1_Bts_SumL1
            //
            this.txtPg1_Bts_SumL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Bts_SumL1.DoubleValue = 0;
            this.txtPg1_Bts_SumL1.FloatValue = ((float)(0));
            this.txtPg1_Bts_SumL1.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_SumL1.IntegerValue = 0;
            this.txtPg1_Bts_SumL1.Location = new System.Drawing.Point(51, 39);
            this.txtPg1_Bts_SumL1.MaxDoubleValue = 0D;
            this.txtPg1_Bts_SumL1.MaxFloatValue = 0F;
            this.txtPg1_Bts_SumL1.MaxIntValue = 0;
            this.txtPg1_Bts_SumL1.MaxNumberOfDesimals = 2;
            this.txtPg1_Bts_SumL1.MaxValueSet = false;
            this.txtPg1_Bts_SumL1.MinDoubleValue = 0D;
            this.txtPg1_Bts_SumL1.MinFloatValue = 0F;
            this.txtPg1_Bts_SumL1.MinIntValue = 0;
            this.txtPg1_Bts_SumL1.MinValueSet = false;
            this.txtPg1_Bts_SumL1.Multiplier = 1D;
            this.txtPg1_Bts_SumL1.Name = "txtPg1_Bts_SumL1";
            this.txtPg1_Bts_SumL1.ReadOnly = true;
            this.txtPg1_Bts_SumL1.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Bts_SumL1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_SumL1.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_SumL1.StringValue = "";
            this.txtPg1_Bts_SumL1.TabIndex = 164;
            this.txtPg1_Bts_SumL1.TabStop = false;
            this.txtPg1_Bts_SumL1.Text = "0";
            this.txtPg1_Bts_SumL1.ValueType = FebEditValueType.DoubleValue;
            // 
            // lblPg1_Bts_SumL1
            // 
            this.lblPg1_Bts_SumL1.AutoSize = true;
            this.lblPg1_Bts_SumL1.Location = new System.Drawing.Point(26, 42);
            this.lblPg1_Bts_SumL1.Name = "lblPg1_Bts_SumL1";
            this.lblPg1_Bts_SumL1.Size = new System.Drawing.Size(19, 13);
            this.lblPg1_Bts_SumL1.TabIndex = 167;
            this.lblPg1_Bts_SumL1.Text = "L1";
            this.lblPg1_Bts_SumL1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg1_Bts_SumL2
            // 
            this.txtPg1_Bts_SumL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Bts_SumL2.DoubleValue = 0;
            this.txtPg1_Bts_SumL2.FloatValue = ((float)(0));
            this.txtPg1_Bts_SumL2.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_SumL2.IntegerValue = 0;
            this.txtPg1_Bts_SumL2.Location = new System.Drawing.Point(51, 65);
            this.txtPg1_Bts_SumL2.MaxDoubleValue = 0D;
            this.txtPg1_Bts_SumL2.MaxFloatValue = 0F;
            this.txtPg1_Bts_SumL2.MaxIntValue = 0;
            this.txtPg1_Bts_SumL2.MaxNumberOfDesimals = 2;
            this.txtPg1_Bts_SumL2.MaxValueSet = false;
            this.txtPg1_Bts_SumL2.MinDoubleValue = 0D;
            this.txtPg1_Bts_SumL2.MinFloatValue = 0F;
            this.txtPg1_Bts_SumL2.MinIntValue = 0;
            this.txtPg1_Bts_SumL2.MinValueSet = false;
            this.txtPg1_Bts_SumL2.Multiplier = 1D;
            this.txtPg1_Bts_SumL2.Name = "txtPg1_Bts_SumL2";
            this.txtPg1_Bts_SumL2.ReadOnly = true;
            this.txtPg1_Bts_SumL2.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Bts_SumL2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_SumL2.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_SumL2.StringValue = "";
            this.txtPg1_Bts_SumL2.TabIndex = 168;
            this.txtPg1_Bts_SumL2.TabStop = false;
            this.txtPg1_Bts_SumL2.Text = "0";
            this.txtPg1_Bts_SumL2.ValueType = FebEditValueType.DoubleValue;
            // 
            // lblPg1_Bts_SumN_Unit
            // 
            this.lblPg1_Bts_SumN_Unit.AutoSize = true;
            this.lblPg1_Bts_SumN_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_SumN_Unit.Location = new System.Drawing.Point(111, 119);
            this.lblPg1_Bts_SumN_Unit.Name = "lblPg1_Bts_SumN_Unit";
            this.lblPg1_Bts_SumN_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Bts_SumN_Unit.TabIndex = 209;
            this.lblPg1_Bts_SumN_Unit.Text = "A";
            // 
            // lblPg1_Bts_SumL2
            // 
            this.lblPg1_Bts_SumL2.AutoSize = true;
            this.lblPg1_Bts_SumL2.Location = new System.Drawing.Point(26, 68);
            this.lblPg1_Bts_SumL2.Name = "lblPg1_Bts_SumL2";
            this.lblPg1_Bts_SumL2.Size = new System.Drawing.Size(19, 13);
            this.lblPg1_Bts_SumL2.TabIndex = 169;
            this.lblPg1_Bts_SumL2.Text = "L2";
            this.lblPg1_Bts_SumL2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg1_Bts_SumL3_Unit
            // 
            this.lblPg1_Bts_SumL3_Unit.AutoSize = true;
            this.lblPg1_Bts_SumL3_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_SumL3_Unit.Location = new System.Drawing.Point(111, 94);
            this.lblPg1_Bts_SumL3_Unit.Name = "lblPg1_Bts_SumL3_Unit";
            this.lblPg1_Bts_SumL3_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Bts_SumL3_Unit.TabIndex = 208;
            this.lblPg1_Bts_SumL3_Unit.Text = "A";
            // 
            // txtPg1_Bts_SumL3
            // 
            this.txtPg1_Bts_SumL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Bts_SumL3.DoubleValue = 0;
            this.txtPg1_Bts_SumL3.FloatValue = ((float)(0));
            this.txtPg1_Bts_SumL3.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_SumL3.IntegerValue = 0;
            this.txtPg1_Bts_SumL3.Location = new System.Drawing.Point(51, 91);
            this.txtPg1_Bts_SumL3.MaxDoubleValue = 0D;
            this.txtPg1_Bts_SumL3.MaxFloatValue = 0F;
            this.txtPg1_Bts_SumL3.MaxIntValue = 0;
            this.txtPg1_Bts_SumL3.MaxNumberOfDesimals = 2;
            this.txtPg1_Bts_SumL3.MaxValueSet = false;
            this.txtPg1_Bts_SumL3.MinDoubleValue = 0D;
            this.txtPg1_Bts_SumL3.MinFloatValue = 0F;
            this.txtPg1_Bts_SumL3.MinIntValue = 0;
            this.txtPg1_Bts_SumL3.MinValueSet = false;
            this.txtPg1_Bts_SumL3.Multiplier = 1D;
            this.txtPg1_Bts_SumL3.Name = "txtPg1_Bts_SumL3";
            this.txtPg1_Bts_SumL3.ReadOnly = true;
            this.txtPg1_Bts_SumL3.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Bts_SumL3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_SumL3.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_SumL3.StringValue = "";
            this.txtPg1_Bts_SumL3.TabIndex = 170;
            this.txtPg1_Bts_SumL3.TabStop = false;
            this.txtPg1_Bts_SumL3.Text = "0";
            this.txtPg1_Bts_SumL3.ValueType = FebEditValueType.DoubleValue;
            // 
            // lblPg1_Bts_SumL2_Unit
            // 
            this.lblPg1_Bts_SumL2_Unit.AutoSize = true;
            this.lblPg1_Bts_SumL2_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_SumL2_Unit.Location = new System.Drawing.Point(111, 68);
            this.lblPg1_Bts_SumL2_Unit.Name = "lblPg1_Bts_SumL2_Unit";
            this.lblPg1_Bts_SumL2_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Bts_SumL2_Unit.TabIndex = 207;
            this.lblPg1_Bts_SumL2_Unit.Text = "A";
            // 
            // lblPg1_Bts_SumL3
            // 
            this.lblPg1_Bts_SumL3.AutoSize = true;
            this.lblPg1_Bts_SumL3.Location = new System.Drawing.Point(26, 94);
            this.lblPg1_Bts_SumL3.Name = "lblPg1_Bts_SumL3";
            this.lblPg1_Bts_SumL3.Size = new System.Drawing.Size(19, 13);
            this.lblPg1_Bts_SumL3.TabIndex = 171;
            this.lblPg1_Bts_SumL3.Text = "L3";
            this.lblPg1_Bts_SumL3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg1_Bts_SumL1_Unit
            // 
            this.lblPg1_Bts_SumL1_Unit.AutoSize = true;
            this.lblPg1_Bts_SumL1_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_SumL1_Unit.Location = new System.Drawing.Point(111, 42);
            this.lblPg1_Bts_SumL1_Unit.Name = "lblPg1_Bts_SumL1_Unit";
            this.lblPg1_Bts_SumL1_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg1_Bts_SumL1_Unit.TabIndex = 206;
            this.lblPg1_Bts_SumL1_Unit.Text = "A";
            // 
            // txtPg1_Bts_SumN
            // 
            this.txtPg1_Bts_SumN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_Bts_SumN.DoubleValue = 0;
            this.txtPg1_Bts_SumN.FloatValue = ((float)(0));
            this.txtPg1_Bts_SumN.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_Bts_SumN.IntegerValue = 0;
            this.txtPg1_Bts_SumN.Location = new System.Drawing.Point(51, 117);
            this.txtPg1_Bts_SumN.MaxDoubleValue = 0D;
            this.txtPg1_Bts_SumN.MaxFloatValue = 0F;
            this.txtPg1_Bts_SumN.MaxIntValue = 0;
            this.txtPg1_Bts_SumN.MaxNumberOfDesimals = 2;
            this.txtPg1_Bts_SumN.MaxValueSet = false;
            this.txtPg1_Bts_SumN.MinDoubleValue = 0D;
            this.txtPg1_Bts_SumN.MinFloatValue = 0F;
            this.txtPg1_Bts_SumN.MinIntValue = 0;
            this.txtPg1_Bts_SumN.MinValueSet = false;
            this.txtPg1_Bts_SumN.Multiplier = 1D;
            this.txtPg1_Bts_SumN.Name = "txtPg1_Bts_SumN";
            this.txtPg1_Bts_SumN.ReadOnly = true;
            this.txtPg1_Bts_SumN.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_Bts_SumN.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_Bts_SumN.Size = new System.Drawing.Size(57, 20);
            this.txtPg1_Bts_SumN.StringValue = "";
            this.txtPg1_Bts_SumN.TabIndex = 172;
            this.txtPg1_Bts_SumN.TabStop = false;
            this.txtPg1_Bts_SumN.Text = "0";
            this.txtPg1_Bts_SumN.ValueType = FebEditValueType.DoubleValue;
            // 
            // lblPg1_Bts_SumLoad
            // 
            this.lblPg1_Bts_SumLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_SumLoad.Location = new System.Drawing.Point(3, 0);
            this.lblPg1_Bts_SumLoad.Name = "lblPg1_Bts_SumLoad";
            this.lblPg1_Bts_SumLoad.Size = new System.Drawing.Size(162, 36);
            this.lblPg1_Bts_SumLoad.TabIndex = 205;
            this.lblPg1_Bts_SumLoad.Text = "Sum load current";
            this.lblPg1_Bts_SumLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPg1_Bts_SumN
            // 
            this.lblPg1_Bts_SumN.AutoSize = true;
            this.lblPg1_Bts_SumN.Location = new System.Drawing.Point(26, 120);
            this.lblPg1_Bts_SumN.Name = "lblPg1_Bts_SumN";
            this.lblPg1_Bts_SumN.Size = new System.Drawing.Size(15, 13);
            this.lblPg1_Bts_SumN.TabIndex = 173;
            this.lblPg1_Bts_SumN.Text = "N";
            this.lblPg1_Bts_SumN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg1_BtsManufacturer
            // 
            this.lblPg1_BtsManufacturer.AutoSize = true;
            this.lblPg1_BtsManufacturer.Location = new System.Drawing.Point(8, 86);
            this.lblPg1_BtsManufacturer.Name = "lblPg1_BtsManufacturer";
            this.lblPg1_BtsManufacturer.Size = new System.Drawing.Size(87, 13);
            this.lblPg1_BtsManufacturer.TabIndex = 211;
            this.lblPg1_BtsManufacturer.Text = "Bts manufacturer";
            // 
            // txtPg1_BtsManufacturer
            // 
            this.txtPg1_BtsManufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg1_BtsManufacturer.DoubleValue = 0;
            this.txtPg1_BtsManufacturer.FloatValue = ((float)(0));
            this.txtPg1_BtsManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtPg1_BtsManufacturer.IntegerValue = 0;
            this.txtPg1_BtsManufacturer.Location = new System.Drawing.Point(177, 82);
            this.txtPg1_BtsManufacturer.Margin = new Padding(3, 3, 0, 3);
            this.txtPg1_BtsManufacturer.MaxDoubleValue = 0D;
            this.txtPg1_BtsManufacturer.MaxFloatValue = 0F;
            this.txtPg1_BtsManufacturer.MaxIntValue = 0;
            this.txtPg1_BtsManufacturer.MaxNumberOfDesimals = 0;
            this.txtPg1_BtsManufacturer.MaxValueSet = false;
            this.txtPg1_BtsManufacturer.MinDoubleValue = 0D;
            this.txtPg1_BtsManufacturer.MinFloatValue = 0F;
            this.txtPg1_BtsManufacturer.MinIntValue = 0;
            this.txtPg1_BtsManufacturer.MinValueSet = false;
            this.txtPg1_BtsManufacturer.Multiplier = 1D;
            this.txtPg1_BtsManufacturer.Name = "txtPg1_BtsManufacturer";
            this.txtPg1_BtsManufacturer.ReadOnly = true;
            this.txtPg1_BtsManufacturer.ReadOnlyColour = FebEditColourType.Normal;
            this.txtPg1_BtsManufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg1_BtsManufacturer.Size = new System.Drawing.Size(158, 20);
            this.txtPg1_BtsManufacturer.StringValue = "";
            this.txtPg1_BtsManufacturer.TabIndex = 210;
            this.txtPg1_BtsManufacturer.TabStop = false;
            this.txtPg1_BtsManufacturer.ValueType = FebEditValueType.StringValue;
            // 
            // lblPg1_Bts_Text
            // 
            this.lblPg1_Bts_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1_Bts_Text.Location = new System.Drawing.Point(0, 0);
            this.lblPg1_Bts_Text.Name = "lblPg1_Bts_Text";
            this.lblPg1_Bts_Text.Size = new System.Drawing.Size(971, 16);
            this.lblPg1_Bts_Text.TabIndex = 204;
            this.lblPg1_Bts_Text.Text = "Busbar trunking data";
            this.lblPg1_Bts_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPg1_Bts_Un_Unit
            // 
            this.txtPg1_Bts_Un_Unit.AutoSize = true;
        }

        #endregion
    }
}
